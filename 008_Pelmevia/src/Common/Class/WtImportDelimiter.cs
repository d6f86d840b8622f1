/*
 * Names import field separators. Comma is 0 and so is the default, and Custom sits apart at 100.
 */
namespace Pelmevia.Common.Class
{
    public enum WtImportDelimiter
    {
        Comma = 0
      , Dash = 1
      , None = 2
      , SemiColon = 3
      , Slash = 4
      , Space = 5
      , Tab = 6
      , Custom = 100
    }
}
