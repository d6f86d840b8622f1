namespace Pelmevia.Common.Logging
{
   using global::NLog;

   using global::NLog.Targets;

   using Pelmevia.Common.Interface;

   /// <summary>
   ///    The pelmevia n logging.
   /// </summary>
   public class PelmeviaNLogging : PelmeviaMultiInstanceLogger, IPelmeviaLogging
   {
      #region Constructors and Destructors

      /// <summary>
      ///    Initializes a new instance of the <see cref="PelmeviaNLogging" /> class.
      /// </summary>
      public PelmeviaNLogging()
      {

      }

      #endregion
   }
}
