namespace Pelmevia.Common.ExtensionMethods
{
    #region Using Directives

    using System;

    #endregion


    public static class UriBuilderExtensionMethods
    {
        /// <summary>
        /// Gets the base address from a Uri
        /// <example>
        /// Example:
        /// Input <see cref="Uri"/> = "http://localhost/pelmevia.notificationSvc/svc/":
        /// returns "http://localhost"
        /// </example>
        /// </summary>
        /// <param name="uri">The uri.</param>
        /// <returns>System.Uri.</returns>
        public static Uri GetBaseAddress(this Uri uri)
        {
            // Keeps the scheme, host and port and drops the path, query and fragment. A relative
            // Uri throws InvalidOperationException here.
            string baseUri = uri.GetLeftPart(UriPartial.Authority);
            return new Uri(baseUri);
        }

        /// <summary>
        /// Throws when the Uri is null. A non-empty scheme argument always overrides the Uri's
        /// scheme, and the port is set only when it is positive.
        /// </summary>
        public static UriBuilder ToUriBuilder(
            this Uri allowedHostUri,
            string scheme,
            int optionalPortNumber = -1,
            string relativeApiRoutingPath = null)
        {
            if (ReferenceEquals(allowedHostUri, null))
            {
                throw new ArgumentNullException(nameof(allowedHostUri));
            }

            var uri = allowedHostUri;
            var prototypeScheme = uri.GetLeftPart(UriPartial.Scheme);
            // Only taken when GetLeftPart yields no "://" scheme part. The given scheme, or "http"
            // when it is empty, is then prefixed, adding "://" if it is not already present.
            if (StringBuilderExtensionMethods.IsNullOrEmpty(prototypeScheme) ||
                !prototypeScheme.EndsWith(Uri.SchemeDelimiter, StringComparison.InvariantCultureIgnoreCase))
            {
                string uriNoScheme = uri.AbsoluteUri;
               string sDefaultToScheme = scheme.EvalIfNullOrEmpty(
                    () => { return Uri.UriSchemeHttp; });
                string uriDefaultScheme = sDefaultToScheme
                                          + (sDefaultToScheme.EndsWith(Uri.SchemeDelimiter)
                                                 ? null
                                                 : Uri.SchemeDelimiter)
                                          + uriNoScheme;
                uri = new Uri(uriDefaultScheme);
            }

            if (!string.IsNullOrEmpty(relativeApiRoutingPath))
            {
                // Resolves against the base by RFC 3986 rules. Without a trailing slash on the
                // base path, its last segment is replaced rather than appended to.
                uri = new Uri(uri, relativeApiRoutingPath);
            }

            var builder = new UriBuilder(uri);
            if (!StringBuilderExtensionMethods.IsNullOrEmpty(scheme))
            {
                builder.Scheme = scheme;
                if (uri.IsDefaultPort)
                {
                    builder.Port = -1;
                }
            }

            if ((optionalPortNumber > 0) && (optionalPortNumber < Int32.MaxValue))
            {
                builder.Port = optionalPortNumber;
            }

            return builder;
        }

        /// <summary>
        /// Appends a query argument to the uri of this instance.
        /// </summary>
        /// <remarks>
        /// If the query is already populated, '&' will be appended with the name-value pair,
        /// otherwise '?' will.
        /// </remarks>
        /// <param name="uribuilder">The uribuilder to be extended.</param>
        /// <param name="name">This will not be encoded.</param>
        /// <param name="value">The value must already be encoded, or <paramref name="needToEscape"/> must be true.</param>
        /// <param name="needToEscape">If the value being added needs be escaped before being appended.</param>
        /// <exception cref="System.ArgumentNullException"><paramref name="value" /> might be thrown as it is tested for null indirectly.</exception>
        /// <exception cref="System.UriFormatException">If the resulting URI after all decoration / encoding is too long.</exception>
        /// <returns>UriBuilder.</returns>
        public static UriBuilder AppendQueryArgument(
            this UriBuilder uribuilder,
            string name,
            string value,
            bool needToEscape)
        {
            // An empty name adds nothing. The name is always escaped, while the value is escaped
            // only on request.
            if (!name.IsNullOrEmpty())
            {
                var valEscaped = value.IsNullOrEmpty() ? string.Empty : (needToEscape ? Uri.EscapeDataString(value) : value);
                // UriBuilder.Query returns a leading '?'. It is trimmed so the setter does not end
                // up with "??".
                var query = uribuilder.Query.EvalIfNullOrEmpty(() => string.Empty).TrimStart('?');
                uribuilder.Query = query.IsNullOrEmpty()
                                       ? Uri.EscapeDataString(name) + "=" + valEscaped
                                       : query + "&" + Uri.EscapeDataString(name) + "=" + valEscaped;
            }

            return uribuilder;
        }
    }
}
