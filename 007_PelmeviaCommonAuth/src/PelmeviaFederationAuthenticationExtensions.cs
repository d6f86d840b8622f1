using System;
using Microsoft.Owin;
using Microsoft.Owin.Extensions;
using Owin;
using Pelmevia.Common.Class;
using Pelmevia.Common.Logging;

namespace Pelmevia.Common.Auth
{
    /// <summary>
    /// A static class for holding helper extension methods on <see cref="IAppBuilder"/>
    /// </summary>
    /// <remarks>
    /// The methods of interest are 
    /// 1) <see cref="UsePelmeviaFederationAuthentication(IAppBuilder, PelmeviaFederationAuthenticationOptions)"/> which adds 
    ///  Pelmevia sign-in, which delegates to the signin middleware and
    ///  Pelmevia authentication, which retrieves an identity from a cookie and then invokes the next AppFunc (next middleware).
    /// 2) <see cref="UsePelmeviaFederationAuthentication(IAppBuilder, string, string)"/> which adds a master framework for Pelmevia login to be able to login any Pelmevia ADFS Server.
    /// 3) <see cref="LoadBalenceSyncStage(Owin.IAppBuilder)"/> which sets up the place to check for the Tenant Specific settings for client ID.
    /// </remarks>
    public static class PelmeviaFederationAuthenticationExtensions
    {
#pragma warning disable 1591
		/// <summary>
		/// These are the AuthenticationType values of the two providers, and each must be distinct.
		/// </summary>
		static internal string RootAuthentication = "PELMEVIA_Root.FederationAuthentication";
		static internal string NextAuthentication = "PELMEVIA_Next.FederationAuthentication";
#pragma warning restore 1591
        /// <summary>
        /// Add Federation authentication (for the ADFS server).
        /// </summary>
        /// <param name="app">The <see cref="IAppBuilder"/> passed to the configuration method</param>
        /// <param name="pelmeviaFederationOptions">An <see cref="PelmeviaFederationAuthenticationOptions"/> holding the Options for the Federation Middleware</param>
        /// <returns>A reference to the original <see cref="IAppBuilder"/>.</returns>>
        public static IAppBuilder UsePelmeviaFederationAuthentication(this IAppBuilder app, PelmeviaFederationAuthenticationOptions pelmeviaFederationOptions)
        {
            if (app == null)
            {
                throw new ArgumentNullException("app");
            }
            if (pelmeviaFederationOptions == null)
            {
                throw new ArgumentNullException("wsFederationOptions");
            }

            // When no audience is configured, the realm is used as the expected token audience.
            if (string.IsNullOrWhiteSpace(pelmeviaFederationOptions.TokenValidationParameters.ValidAudience))
            {
                pelmeviaFederationOptions.TokenValidationParameters.ValidAudience = pelmeviaFederationOptions.Wtrealm;
            }

            app.Use(typeof(PelmeviaFederationAuthenticationMiddleware), app, pelmeviaFederationOptions);
            return app;
        }

        /// <summary>
        /// Places a method in the Pipeline to laod the Tenant specific Client Id if any.
        /// </summary>
        /// <param name="app">The <see cref="IAppBuilder"/> passed to the Configure method</param>
        /// <returns>The <see cref="IAppBuilder"/> passed in.</returns>
        public static IAppBuilder LoadBalenceSyncStage(this IAppBuilder app)
        {
            // Runs on every request, but reads cached settings only for login-related paths and
            // the validation method. Settings with a MetadataUrl are handed to the middleware
            // before the next stage runs.
            app.Use((context, next) =>
            {
                // When the cookie is missing this is null, so Read falls back to the tenant key
                // alone.
                var sSessionId = context?.Request?.Cookies["ASP.NET_SessionId"];
                var sPath = context.Request.Path.ToString();
                FederatedStateModel fsmClientId = null;
                if ( sPath.Equals( "/") ||
                  sPath.StartsWith( "/Account/Login") ||
                  sPath.StartsWith( "/Account/Federated") ||
                  sPath.StartsWith(  "/Account/RedirectTo") ||
                  sPath.StartsWith( "/Account/Register") ||
                  sPath.Contains( PelmeviaFederationAuthenticationHandler._JustValidationWithoutLoginMethod))
                    fsmClientId = FederatedStateModel.Read(sSessionId, context?.Request);
                if ( !string.IsNullOrEmpty(fsmClientId?.Model?.MetadataUrl))
                        PelmeviaFederationAuthenticationMiddleware.Set(fsmClientId);
                return next();
            });

            // Middleware registered above this marker runs no later than the MapHandler stage of
            // the integrated pipeline.
            app.UseStageMarker(PipelineStage.MapHandler);
            return app;
        }

        /// <summary>
        /// Adds the Federation authentication middleware to your web application pipeline to allow user sign in with a Pelmevia ADFS Identity Provider.
        /// </summary>
        /// <param name="app">The <see cref="IAppBuilder"/> passed to the Configure method</param>
        /// <param name="sValidationWithoutLoginMethod">An String to identify when the login logic should not be called.</param>
        /// <param name="sApplication">A String with the host application with which to configure the SignIn framework.</param>
        /// <returns>The <see cref="IAppBuilder"/> passed in.</returns>
        public static IAppBuilder UsePelmeviaFederationAuthentication(this IAppBuilder app, string sValidationWithoutLoginMethod,
            string sApplication)
        {
            // This is static and shared by all requests, and must be set before the sync stage
            // below compares paths with it.
            PelmeviaFederationAuthenticationHandler._JustValidationWithoutLoginMethod = sValidationWithoutLoginMethod;

            //Everything works on localhost, because we need to know who's callback to use, so we can use our localhost since there's no callback (we're the host).
            string sMvcCallback = TenantExtractor.GetMVCCallbackfromTenantId("localhost", sApplication);
            // Without a callback, the app is returned unchanged and no provider is registered.
            if (string.IsNullOrEmpty(sMvcCallback))
                return app;
            Uri uOurRealmBase = new Uri(sMvcCallback);
            Uri uRootRedirect = new Uri(uOurRealmBase, "Account/LoginCallbackAdfs/PELMEVIA_Root.ADFS");

            // Registered before the /Account map so tenant settings are loaded before either
            // federation middleware runs.
            app = LoadBalenceSyncStage(app);

            const string rootMetadataUrl = "https://root-federation.example/FederationMetadata/2007-06/FederationMetadata.xml";
            var pelmeviaRoot = new PelmeviaFederationAuthenticationOptions
            {
                MetadataAddress = rootMetadataUrl,
                AuthenticationType = RootAuthentication,
                Caption = "Pelmevia Root",
                BackchannelCertificateValidator = new PelmeviaCertificateValidator(rootMetadataUrl),
                Wreply = uRootRedirect.ToString(),
                Wtrealm = uOurRealmBase.AbsoluteUri
            };

            //The realm can be the same for both buy the URL Reply needs to be unique
            Uri uNextRedirect = new Uri(uOurRealmBase, "Account/LoginCallbackAdfs/PELMEVIA_Next.ADFS");
            const string nextMetadataUrl = "https://next-federation.example/FederationMetadata/2007-06/FederationMetadata.xml";
            var pelmeviaNext = new PelmeviaFederationAuthenticationOptions
            {
                MetadataAddress = nextMetadataUrl,
                AuthenticationType = NextAuthentication,
                Caption = "Pelmevia Next",
                BackchannelCertificateValidator = new PelmeviaCertificateValidator(nextMetadataUrl),
                Wreply = uNextRedirect.ToString(),
                Wtrealm = uOurRealmBase.AbsoluteUri
            };
            // Both providers run only under /Account, root first and then next. Inside the map,
            // "/Account" is removed from Request.Path.
            var appiReturn = app.Map("/Account", configuration =>
            {
                configuration.UsePelmeviaFederationAuthentication(pelmeviaRoot);
                configuration.UsePelmeviaFederationAuthentication(pelmeviaNext);
            });

            return appiReturn;
        }
    }
}
