/*
 * Pairs a total count with a list of BlackListSmtpEmailModel rows for a grid.
 */
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO
{
    public class BlacklistedEmailGridResult
    {
        public int TotalCount { get; set; }
        public List<BlackListSmtpEmailModel> Data { get; set; }
        
        public BlacklistedEmailGridResult()
        { }
    }
}
