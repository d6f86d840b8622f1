using System;
using System.Collections.Generic;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using System.Linq;
using Microsoft.IdentityModel.Protocols.WsFederation;
using Microsoft.Owin;
using Microsoft.Owin.Builder;
using Microsoft.Owin.Security;
using Owin;
using Pelmevia.Common.Auth;
using Pelmevia.Common.Class;
using Pelmevia.Common.Logging;
using Xunit;

namespace Pelmevia.Tests
{
    public class Part007Tests
    {
        [Fact]
        public void FederatedStateModel_DecodesWhatItEncoded_AndRefusesAStampOlderThan30Minutes()
        {
            string encoded = FederatedStateModel.Encode("tenant-state");
            Assert.Equal("tenant-state", FederatedStateModel.Decode(encoded));

            string old = "_" + WtHelper.Base32Encoding.ToString(BitConverter.GetBytes(DateTime.UtcNow.AddMinutes(-31).Ticks)) + "tenant-state";
            Assert.Null(FederatedStateModel.Decode(old));
            string future = "_" + WtHelper.Base32Encoding.ToString(BitConverter.GetBytes(DateTime.UtcNow.AddMinutes(5).Ticks)) + "tenant-state";
            Assert.Null(FederatedStateModel.Decode(future));
            Assert.Null(FederatedStateModel.Decode("_not-base32-at-all!!"));
        }

        [Fact]
        public async Task Challenge_RedirectsToTheConfiguredEndpoint_WithRealmAndReply()
        {
            var app = new AppBuilder();
            app.UsePelmeviaFederationAuthentication(new PelmeviaFederationAuthenticationOptions
            {
                Configuration = new WsFederationConfiguration { TokenEndpoint = "https://adfs.example.test/adfs/ls/", Issuer = "https://adfs.example.test/" },
                BackchannelCertificateValidator = new PelmeviaCertificateValidator("https://adfs.example.test/metadata.xml", null, false),
            });
            app.Use((context, next) =>
            {
                context.Response.StatusCode = 401;
                context.Authentication.Challenge(new AuthenticationProperties(), "acme_t1.FederationAuthentication");
                return Task.FromResult(0);
            });
            Func<IOwinContext, Task> pipeline = app.Build();
            PelmeviaFederationAuthenticationMiddleware.Set("acme_t1", "https://adfs.example.test/metadata.xml", null, false, new PelmeviaTraceLogging((string)null), false, false);

            var context = new OwinContext("GET", new Uri("https://t1.example.test/Home/Index"), new Dictionary<string, string> { ["ASP.NET_SessionId"] = "s1" });
            await pipeline(context);

            Assert.Equal(302, context.Response.StatusCode);
            var location = new Uri(context.Response.Headers["Location"][0]);
            Assert.Equal("https://adfs.example.test/adfs/ls/", location.GetLeftPart(UriPartial.Path));
            // (not HttpUtility: under Mono its first use switches the test host's configuration to System.Web's)
            var query = location.Query.TrimStart('?').Split('&').Select(p => p.Split('=')).ToDictionary(p => p[0], p => Uri.UnescapeDataString(p[1]));
            Assert.Equal("https://t1.example.test/", query["wtrealm"]);
            Assert.Equal("https://t1.example.test/Account/LoginCallbackAdfs?provider=acme_t1.FederationAuthentication", query["wreply"]);
            Assert.Equal("wsignin1.0", query["wa"]);
        }

        [Fact]
        public async Task MultiTenantSignIn_RegistersEachTenantOnItsLogin_AndSavesOptionsUnderTheRequestsTenant()
        {
            using (new RedisServer())
            {
                var tenants = new[] { "m1", "m2" };
                foreach (var tenant in tenants)
                    FederatedStateModel.NewStateModel(new FederatedModel { MetadataUrl = $"https://adfs.{tenant}.test/metadata.xml" }, "acme_" + tenant, null).Write(null, tenant);
                var app = new AppBuilder();
                app.UsePelmeviaFederationAuthentication("ADFSOptionCallback", "acme");
                app.Use((context, next) =>
                {
                    // the application's page saves the options of the request's tenant
                    var options = PelmeviaFederationAuthenticationMiddleware.Get("acme_" + context.Request.Host.Value.Split('.')[0]).PelmeviaOptions;
                    options.PelmeviaValidator.SSLThumbprintSeen = "AB12";
                    options.Save();
                    return next();
                });
                Func<IOwinContext, Task> pipeline = app.Build();

                foreach (var tenant in tenants)
                {
                    await pipeline(new OwinContext("GET", new Uri($"https://{tenant}.example.test/Account/Login")));
                    Assert.NotNull(PelmeviaFederationAuthenticationMiddleware.Get("acme_" + tenant));
                }
                await pipeline(new OwinContext("GET", new Uri("https://m2.example.test/")));
                Assert.Equal("AB12", FederatedStateModel.Read(null, "m2").SSLThumbprintSeen);
            }
        }

        [Fact]
        public void CertificateValidator_WithChainErrorsIgnored_AcceptsOnlyTheConfiguredThumbprint()
        {
            // A self-signed test certificate (CN=adfs.example.test), made for this test only.
            var certificate = new X509Certificate2(Convert.FromBase64String(
                "MIICFjCCAX+gAwIBAgIUbkCxHb5pEYdiOKdPiE5AVVzGy9EwDQYJKoZIhvcNAQELBQAwHDEaMBgGA1UEAwwRYWRmcy5leGFtcGxlLnRlc3QwIBcNMjYxMjEzMTAzMzAxWhgPMjEyNjExMTkxMDMzMDFaMBwxGjAYBgNVBAMMEWFkZnMuZXhhbXBsZS50ZXN0MIGfMA0GCSqGSIb3DQEBAQUAA4GNADCBiQKBgQCsULX0d8Bhe3Ln7WTtHRaUYf4YiMLHWvCty0XgJyMwnC888IE6UKL3lqaWnczP3LWh36JHRX/WwxQKgKruM+KnCk4V1Cn42TtJTK9x1Dmlv5Ppueusl1k+cR+3UH4cC1cmzDCmrM6tfaR+kzKughBKgkVP/ZK4vz8xLz8jKSx0UwIDAQABo1MwUTAdBgNVHQ4EFgQUpOYbPT89EN2G+3mM59bGEComcCQwHwYDVR0jBBgwFoAUpOYbPT89EN2G+3mM59bGEComcCQwDwYDVR0TAQH/BAUwAwEB/zANBgkqhkiG9w0BAQsFAAOBgQCOMNYraDM7x2T4hAY4qvE1ZsIjnJDA+3j0AdX7tuUnqbnAj+3sTc8+G27/tr9fGYowXrEiCQW2LDgSWQWmFECfYscoEwBF22ZvV2T7R5NjG37Pyt8whUrEzKFhExNAQ+tag4Ssp48qg5FYaD8eKQX2Zil86OONKhVKUcW6mV8d8A=="));
            var errors = SslPolicyErrors.RemoteCertificateChainErrors;

            Assert.True(new PelmeviaCertificateValidator("u", certificate.GetCertHashString(), true).Validate(null, certificate, null, errors));
            Assert.False(new PelmeviaCertificateValidator("u", "00FF", true).Validate(null, certificate, null, errors));
            Assert.False(new PelmeviaCertificateValidator("u", certificate.GetCertHashString(), false).Validate(null, certificate, null, errors));
            Assert.True(new PelmeviaCertificateValidator("u", "00FF", false).Validate(null, certificate, null, SslPolicyErrors.None));
        }

        [Fact]
        public void CertificateValidator_WithChainErrorsIgnored_StillRefusesACertificateForAnotherHost()
        {
            // The self-signed test certificate of the test above (CN=adfs.example.test).
            var certificate = new X509Certificate2(Convert.FromBase64String(
                "MIICFjCCAX+gAwIBAgIUbkCxHb5pEYdiOKdPiE5AVVzGy9EwDQYJKoZIhvcNAQELBQAwHDEaMBgGA1UEAwwRYWRmcy5leGFtcGxlLnRlc3QwIBcNMjYxMjEzMTAzMzAxWhgPMjEyNjExMTkxMDMzMDFaMBwxGjAYBgNVBAMMEWFkZnMuZXhhbXBsZS50ZXN0MIGfMA0GCSqGSIb3DQEBAQUAA4GNADCBiQKBgQCsULX0d8Bhe3Ln7WTtHRaUYf4YiMLHWvCty0XgJyMwnC888IE6UKL3lqaWnczP3LWh36JHRX/WwxQKgKruM+KnCk4V1Cn42TtJTK9x1Dmlv5Ppueusl1k+cR+3UH4cC1cmzDCmrM6tfaR+kzKughBKgkVP/ZK4vz8xLz8jKSx0UwIDAQABo1MwUTAdBgNVHQ4EFgQUpOYbPT89EN2G+3mM59bGEComcCQwHwYDVR0jBBgwFoAUpOYbPT89EN2G+3mM59bGEComcCQwDwYDVR0TAQH/BAUwAwEB/zANBgkqhkiG9w0BAQsFAAOBgQCOMNYraDM7x2T4hAY4qvE1ZsIjnJDA+3j0AdX7tuUnqbnAj+3sTc8+G27/tr9fGYowXrEiCQW2LDgSWQWmFECfYscoEwBF22ZvV2T7R5NjG37Pyt8whUrEzKFhExNAQ+tag4Ssp48qg5FYaD8eKQX2Zil86OONKhVKUcW6mV8d8A=="));
            var errors = SslPolicyErrors.RemoteCertificateChainErrors | SslPolicyErrors.RemoteCertificateNameMismatch;

            Assert.False(new PelmeviaCertificateValidator("u", certificate.GetCertHashString(), true).Validate(null, certificate, null, errors));
            Assert.False(new PelmeviaCertificateValidator("u", null, true).Validate(null, certificate, null, errors));
        }

        [Fact]
        public void SamlGroupClaims_TakesTheNameOfAGroupWithOrWithoutAPath()
        {
            var groups = OneLogin.Saml.Response.ParseGroupClaims(@"CN=Managers,OU=Groups,DC=example,DC=test;CN=Staff;EXAMPLE\Sales");

            Assert.Equal(new[] { "Managers", "Staff", "Sales" }, groups);
        }
    }
}
