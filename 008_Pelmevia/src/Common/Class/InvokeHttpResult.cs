/*
 * Holds the outcome of one HTTP call (URL, posted data, status code, reason phrase, response
 * headers, body and any exception) and derives views from it: a flattened header map, a
 * JSON-deserialized body, a diagnostic text dump, a post-back dictionary and a failure test. The
 * members only read these properties, so the properties must be filled in before the members are
 * called. Until then they hold empty strings, an empty case-insensitive header map and a status
 * code of 9999.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;

using static Pelmevia.Common.ExtensionMethods.ValueTypeExtensionMethods;
using Pelmevia.Common.Utility;

namespace Pelmevia.Common.Class
    {
    /// <summary>
    /// HTTPサーバへのリクエストをカプセル化するクラスのような。 現時点では、TWebSMSで使用するために追加され
    /// PelmeviaExceptionCodeとは違い、こちらはHTTPプロトコルによるもので、PelmeviaExceptionCodeは、第二層のアプリケーションで発生を考慮する。
    /// </summary>
    [Serializable]
    public sealed class InvokeHttpResult
        {
        /// <summary>
        /// Flattens the multi-valued headers into one value per name. A null header map or a null
        /// value array adds no entries.
        /// </summary>
        public Dictionary<string, string> GetHttpHeaderDictionary()
            {
            var dict = new OrdinalIgnoreCaseDictionary<string>();
            var headers = this.HttpResponseHeaders;
            if ( null != headers ) {
                foreach ( var kv in headers ) {
                    var key  = kv.Key;
                    var vals = kv.Value;
                    for ( int i = ( vals != null ? vals.Length : 0 ), j = 0; j < i; j++ ) {
                        // Each value overwrites the previous one, so the last value of a header
                        // wins. A null value is stored as an empty string.
                        dict[ kv.Key ] = kv.Value[ j ] ?? string.Empty;
                        }
                    }
                }
            return dict;
            }

        public Exception Error { get; set; }

        public T DeserializeJsonResponseContent<T>()
            where T : class, new()
            {
            // Deserialization is tried only when no exception was recorded and there is body text;
            // otherwise null is returned.
            return ( this.Error == null && !String.IsNullOrEmpty( this.ResponseContent ) )
                       ? JsonSerializer.TryParseDeserialize<T>( this.ResponseContent )
                       : null;
            }

        public override string ToString()
            {
            return this.ToStringBuilder().ToString();
            }

        public StringBuilder ToStringBuilder()
            {
            var sbld = new StringBuilder();
            var sz   = this.ResponseContent ?? string.Empty;
            // The body is cut to its first 4096 characters to keep the dump bounded.
            if ( 4096 <= sz.Length ) {
                sz = sz.Substring( 0, 4096 );
                }
            sbld.AppendLine( "UrlInvoked: "
                             + this.UrlInvoked )
                .AppendLine( "PostData: "
                             + this.PostData )
                .AppendLine( string.Format( "HttpResultCode: {0} ReasonPhrase: {1}",
                                            this.HttpResultCode,
                                            this.HttpResponseReasonPhrase ) )
                .AppendLine( "Exception(Error): "
                             + ( null != this.Error ? this.Error.ToString() : null ) )
                .AppendLine( "ResponseContent: " + sz );
            if ( null != this.HttpResponseHeaders ) {
                foreach ( var pair in this.HttpResponseHeaders ) {
                    sbld.AppendLine( string.Format( "\t[\"{0}\"]={1}", pair.Key, pair.Value ) );
                    var lst = pair.Value;
                    if ( null != lst ) {
                        // Each header value is listed on its own line, indented under its header
                        // name.
                        foreach ( var s in lst ) {
                            sbld.AppendLine( "\t\t" + s );
                            }
                        }
                    }
                }
            return sbld;
            }

        public OrdinalIgnoreCaseDictionary ToPostBackSerializableObject( long calloutTriggerNoticeId )
            {
            var dictsz = new OrdinalIgnoreCaseDictionary {
                { "CalloutTriggerNoticeId", calloutTriggerNoticeId.MinMax( 0, long.MaxValue ) },
                { "HttpStatusCode",         this.HttpResultCode.ToString() },
                { "HttpStatusDescription",  this.HttpResponseReasonPhrase },
                { "HttpMessage",            this.ResponseContent }
                };
            return dictsz;
            }

        public bool IsHttpFailure()
            {
            var nStt = this.HttpResultCode;
            // A recorded exception always counts as failure. Otherwise only codes 100 through 299
            // pass: 204 gives false, 302 and 404 give true, and the default 9999 also gives true.
            return null != Error
                       ? true
                       : nStt > 299
                           ? true
                           : nStt < 100;
            }

        public string UrlInvoked { get; set; } = String.Empty;

        public string PostData { get; set; } = String.Empty;

        /// <summary>
        /// 9999 lies outside the range IsHttpFailure accepts, so a result whose status was never
        /// set reads as a failure.
        /// </summary>
        public int HttpResultCode { get; set; } = 9999;

        public string HttpResponseReasonPhrase { get; set; } = "";

        public Dictionary<string, string[]> HttpResponseHeaders { get; set; } =
            new Dictionary<string, string[]>( StringComparer.OrdinalIgnoreCase );

        public string ResponseContent { get; set; } = String.Empty;
        }
    }
