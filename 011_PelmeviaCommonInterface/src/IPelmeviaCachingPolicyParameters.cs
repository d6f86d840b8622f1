/*
 * Declares cache settings: a mutable list of table names and a sliding expiration TimeSpan.
 */
using System;
using System.Collections.Generic;

namespace Pelmevia.Common.Interface
{
    public interface IPelmeviaCachingPolicyParameters
    {
        List<string> CachedTables { get; set; }

        TimeSpan SlidingExpiration { get; set; } 
        
       
    } // end interface
} // end namespace
