/*
 * The JSON HTTP call of SecureWebClient is wrapped here in up to three attempts. Only an
 * ObjectDisposedException leads to a retry. Any other exception is logged with the endpoint and
 * STS identity details and rethrown at once. The base call is asked for a raw string, which is
 * checked for null and then deserialized into T. The constructors only forward their arguments to
 * the matching SecureWebClient overloads.
 */
using System;
using System.Threading.Tasks;
using Pelmevia.Common.Interface;

namespace Pelmevia.Common.Class.Queuing
{
    public class MQSecureWebClient : SecureWebClient
    {
        public MQSecureWebClient() {}

        public override async Task<T> InvokeHttpVerbWithJsonAsync<T>(HttpVerb verb,
            string function,
            string json)
        {
            // str stays null unless the base call returns, so null after the loop means the call
            // itself returned null.
            string str = null;
            // With countX running 1 to 3, attempts 1 and 2 swallow an ObjectDisposedException and
            // loop again, while attempt 3 logs it and rethrows.
            for(var countX = 1; countX <= 3; ++countX)
            {
                try
                {
                    if (Logger != null && Logger.IsLoggingVerbose())
                        Logger.LogSerializable(EPelmeviaLogLevel.VERBOSE, new
                        {
                            function,
                            json,
                            AuthenticationServerUrlBaseAddress,
                            ApiServerUrlBaseAddress,
                            StsUserName,
                            StsTenant,
                            StsAppName,
                        });
                    // Asking the base for a string instead of T lets the raw response be logged
                    // and null-checked before it is deserialized.
                    str = await base.InvokeHttpVerbWithJsonAsync<string>(verb, function, json);
                    if (Logger != null && Logger.IsLoggingVerbose())
                        Logger.LogSerializable(EPelmeviaLogLevel.VERBOSE, new
                        {
                            strResult = str,
                        });
                    // Exits on the first call that returns, even when its result is null.
                    break;
                }
                catch (ObjectDisposedException odx)
                {
                    // A failure on an early attempt goes only to debug output, so Logger sees just
                    // the final one.
                    System.Diagnostics.Debug.WriteLine(odx.ToString());
                    if (countX == 3)
                    {
                        if (Logger != null)
                        {
                            Logger.LogSerializable(EPelmeviaLogLevel.ERROR, new
                            {
                                function,
                                json,
                                AuthenticationServerUrlBaseAddress,
                                ApiServerUrlBaseAddress,
                                StsUserName,
                                StsTenant,
                                StsAppName,
                            });
                            Logger.LogException(odx);
                        }
                        throw;
                    }
                }
                catch (Exception x)
                {
                    // Any exception other than ObjectDisposedException gets no retry.
                    if (Logger != null)
                    {
                        Logger.LogSerializable(EPelmeviaLogLevel.ERROR, new
                        {
                            function,
                            json,
                            AuthenticationServerUrlBaseAddress,
                            ApiServerUrlBaseAddress,
                            StsUserName,
                            StsTenant,
                            StsAppName,
                        });
                        Logger.LogException(x);
                    }
                    throw;
                }
            }
            // The loop only ends through the break, because every other failure rethrows or
            // retries, so this check covers a null result.
            if (str == null) throw new ApplicationException(
                string.Format("HTTP {0}:{1} failed with null string result",
                    verb, function));
            T result = JsonSerializer.Instance.Deserialize<T>(str);
            return result;
        }

        public MQSecureWebClient(bool loadFromConfigurationFile) : base(loadFromConfigurationFile){}    

        public MQSecureWebClient(string username,
            string password,
            string tenant,
            string sAppName) : base(username, password, tenant, sAppName){}     

        public MQSecureWebClient(string username,
            string password,
            string tenant,
            string sAppName,
            bool loadFromConfigurationFile) : 
            base(username, password, tenant, sAppName, loadFromConfigurationFile, ""){}     
    }
}
