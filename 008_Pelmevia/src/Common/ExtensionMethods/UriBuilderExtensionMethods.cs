/*
 * Builds and edits URIs. It reduces a URI to its scheme and authority, turns a host URI into a
 * UriBuilder with an optional new scheme, port and relative path, and appends escaped query
 * arguments. Each method returns its input builder or a new object, so calls can be chained.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Linq;
using System.Net.Configuration;
using global::System.Reflection;
using System.Runtime;



namespace Pelmevia.Common.ExtensionMethods
{
  using static global::System.StringComparison;
  using Pelmevia.Common.Interface;


  public static class UriBuilderExtensionMethods
  {
    public static Uri GetBaseAddress( this Uri uri )
    {
      string authority = uri.GetLeftPart( UriPartial.Authority );
      return new Uri( authority );
    }

    public static UriBuilder ToUriBuilder( this Uri allowedHostUri
                                         , string scheme
                                         , int    optionalPortNumber  = -1
                                         , string relativeApiRoutingPath = null)
    {
      if ( allowedHostUri == null )
      {
        throw new ArgumentNullException( nameof( allowedHostUri ) );
      }

      Uri uri = allowedHostUri;
      string specifiedScheme = uri.GetLeftPart( UriPartial.Scheme );
      // A scheme part that is empty or lacks "://" gets the scheme argument, or http through
      // EvalIfNullOrEmpty, placed in front of the absolute URI text before anything else is
      // applied.
      if ( specifiedScheme.IsNullOrEmpty()
           || !specifiedScheme.EndsWith( Uri.SchemeDelimiter
                                       , InvariantCultureIgnoreCase )
      )
      {
        string authorityUriPart = uri.AbsoluteUri;
        string s                = scheme.EvalIfNullOrEmpty( () => Uri.UriSchemeHttp );
        string newUriText       = s + ( s.EndsWith( Uri.SchemeDelimiter )
                                      ? ""
                                      : Uri.SchemeDelimiter
                                  ) + authorityUriPart;
        uri = new Uri( newUriText );
      }

      if ( !string.IsNullOrEmpty( relativeApiRoutingPath ) )
      {
        uri = new Uri( uri, relativeApiRoutingPath );
      }

      var                    uriBuilder = new UriBuilder( uri );

      if ( !scheme.IsNullOrEmpty() )
      {
        uriBuilder.Scheme = scheme;
        if ( uri.IsDefaultPort )
          uriBuilder.Port = -1;
      }

      // Only ports from 1 to int.MaxValue - 1 replace the current one; the default -1 leaves it
      // unchanged.
      if ( optionalPortNumber > 0 && optionalPortNumber < int.MaxValue )
      {
        uriBuilder.Port = optionalPortNumber;
      }

      return uriBuilder;
    }


    /// <summary>
    /// Returns the builder unchanged when the name is empty. The name is always escaped, and the
    /// value only on request; an empty value gives "name=".
    /// </summary>
    public static UriBuilder AppendQueryArgument( this UriBuilder uribuilder, string name, string value, bool needToEscape )
    {
      if ( !name.IsNullOrEmpty() )
      {
        var newValue = value.IsNullOrEmpty() ? string.Empty
                                             : needToEscape ? Uri.EscapeDataString( value )
                                                            : value;
        // The leading '?' that the Query getter returns is trimmed, so "?a=1" plus b = "x y"
        // escaped becomes "a=1&b=x%20y" rather than starting with "??".
        string existingQuery = uribuilder.Query.EvalIfNullOrEmpty( () => string.Empty )
                                         .TrimStart( new[] { '?' } );
        uribuilder.Query = existingQuery.IsNullOrEmpty()
                           ? Uri.EscapeDataString( name ) + "=" + newValue
                           : existingQuery + "&" + Uri.EscapeDataString( name ) + "=" + newValue;
      }

      return uribuilder;
    }
  }

}
