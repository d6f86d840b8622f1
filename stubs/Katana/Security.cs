// Stand-in for Katana's Microsoft.Owin.Security (authentication tickets, properties, challenges, the
// authentication middleware/handler base classes and notifications) that parts 006/007 call, which no registry
// serves here. Called members only, written from the callers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Security;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Owin;

namespace Microsoft.Owin.Security
{
    public class AuthenticationProperties
    {
        public AuthenticationProperties() : this(null) { }
        public AuthenticationProperties(IDictionary<string, string> dictionary)
        {
            Dictionary = dictionary ?? new Dictionary<string, string>(StringComparer.Ordinal);
        }
        public IDictionary<string, string> Dictionary { get; }
        public string RedirectUri { get => Get(".redirect"); set => Set(".redirect", value); }
        public DateTimeOffset? IssuedUtc { get => GetDate(".issued"); set => Set(".issued", value?.ToString("r")); }
        public DateTimeOffset? ExpiresUtc { get => GetDate(".expires"); set => Set(".expires", value?.ToString("r")); }
        public bool? AllowRefresh { get => Get(".refresh") is string s ? bool.Parse(s) : (bool?)null; set => Set(".refresh", value?.ToString()); }

        string Get(string key) => Dictionary.TryGetValue(key, out var v) ? v : null;
        DateTimeOffset? GetDate(string key) => Get(key) is string s ? DateTimeOffset.Parse(s) : (DateTimeOffset?)null;
        void Set(string key, string value)
        {
            if (value == null) Dictionary.Remove(key); else Dictionary[key] = value;
        }
    }

    public class AuthenticationTicket
    {
        public AuthenticationTicket(ClaimsIdentity identity, AuthenticationProperties properties)
        {
            Identity = identity;
            Properties = properties ?? new AuthenticationProperties();
        }
        public ClaimsIdentity Identity { get; }
        public AuthenticationProperties Properties { get; }
    }

    public class AuthenticationDescription
    {
        public string AuthenticationType { get; set; }
        public string Caption { get; set; }
    }

    public enum AuthenticationMode { Active, Passive }

    public abstract class AuthenticationOptions
    {
        protected AuthenticationOptions(string authenticationType) { AuthenticationType = authenticationType; }
        public string AuthenticationType { get; set; }
        public AuthenticationMode AuthenticationMode { get; set; }
    }

    public interface ICertificateValidator
    {
        bool Validate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors);
    }

    public interface ISecureDataFormat<TData>
    {
        string Protect(TData data);
        TData Unprotect(string protectedText);
    }

    /// <summary>Protects properties with AES and an HMAC under keys made for this process.</summary>
    public class PropertiesDataFormat : ISecureDataFormat<AuthenticationProperties>
    {
        static readonly byte[] key = RandomBytes(32), macKey = RandomBytes(32);

        static byte[] RandomBytes(int n)
        {
            var b = new byte[n];
            using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(b);
            return b;
        }

        public string Protect(AuthenticationProperties data)
        {
            string plain = string.Join("\n", data.Dictionary.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value ?? string.Empty)));
            using (var aes = Aes.Create())
            {
                aes.Key = key;
                aes.GenerateIV();
                byte[] bytes = Encoding.UTF8.GetBytes(plain);
                byte[] cipher = aes.IV.Concat(aes.CreateEncryptor().TransformFinalBlock(bytes, 0, bytes.Length)).ToArray();
                using (var mac = new HMACSHA256(macKey))
                    return Convert.ToBase64String(cipher.Concat(mac.ComputeHash(cipher)).ToArray()).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            }
        }

        public AuthenticationProperties Unprotect(string protectedText)
        {
            try
            {
                string b64 = protectedText.Replace('-', '+').Replace('_', '/');
                byte[] all = Convert.FromBase64String(b64.PadRight(b64.Length + (4 - b64.Length % 4) % 4, '='));
                byte[] cipher = all.Take(all.Length - 32).ToArray();
                using (var mac = new HMACSHA256(macKey))
                    if (!mac.ComputeHash(cipher).SequenceEqual(all.Skip(all.Length - 32)))
                        return null;
                using (var aes = Aes.Create())
                {
                    aes.Key = key;
                    aes.IV = cipher.Take(16).ToArray();
                    byte[] plain = aes.CreateDecryptor().TransformFinalBlock(cipher, 16, cipher.Length - 16);
                    return new AuthenticationProperties(Encoding.UTF8.GetString(plain).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries)
                        .Select(p => p.Split('=')).ToDictionary(p => Uri.UnescapeDataString(p[0]), p => Uri.UnescapeDataString(p[1])));
                }
            }
            catch (FormatException) { return null; }
            catch (CryptographicException) { return null; }
        }
    }

    public class AuthenticationResponseChallenge
    {
        public AuthenticationResponseChallenge(string[] authenticationTypes, AuthenticationProperties properties)
        {
            AuthenticationTypes = authenticationTypes;
            Properties = properties ?? new AuthenticationProperties();
        }
        public string[] AuthenticationTypes { get; }
        public AuthenticationProperties Properties { get; }
    }

    public class AuthenticationResponseRevoke
    {
        public AuthenticationResponseRevoke(string[] authenticationTypes, AuthenticationProperties properties)
        {
            AuthenticationTypes = authenticationTypes;
            Properties = properties;
        }
        public string[] AuthenticationTypes { get; }
        public AuthenticationProperties Properties { get; }
    }

    public interface IAuthenticationManager
    {
        AuthenticationResponseChallenge AuthenticationResponseChallenge { get; }
        AuthenticationResponseRevoke AuthenticationResponseRevoke { get; }
        ClaimsPrincipal User { get; }
        void Challenge(AuthenticationProperties properties, params string[] authenticationTypes);
        void SignIn(AuthenticationProperties properties, params ClaimsIdentity[] identities);
        void SignOut(AuthenticationProperties properties, params string[] authenticationTypes);
    }

    public class AuthenticationManager : IAuthenticationManager
    {
        public AuthenticationResponseChallenge AuthenticationResponseChallenge { get; private set; }
        public AuthenticationResponseRevoke AuthenticationResponseRevoke { get; private set; }
        public ClaimsPrincipal User { get; private set; }
        public void Challenge(AuthenticationProperties properties, params string[] authenticationTypes)
            => AuthenticationResponseChallenge = new AuthenticationResponseChallenge(authenticationTypes, properties);
        public void SignIn(AuthenticationProperties properties, params ClaimsIdentity[] identities) => User = new ClaimsPrincipal(identities);
        public void SignOut(AuthenticationProperties properties, params string[] authenticationTypes)
            => AuthenticationResponseRevoke = new AuthenticationResponseRevoke(authenticationTypes, properties);
    }

    public class SecurityHelper
    {
        readonly IOwinContext context;
        public SecurityHelper(IOwinContext context) { this.context = context; }

        /// <summary>The challenge for this authentication type: one that names it, or, for an active
        /// middleware, one that names none.</summary>
        public AuthenticationResponseChallenge LookupChallenge(string authenticationType, AuthenticationMode authenticationMode)
        {
            var challenge = context.Authentication.AuthenticationResponseChallenge;
            return challenge != null && Applies(challenge.AuthenticationTypes, authenticationType, authenticationMode) ? challenge : null;
        }

        /// <summary>The sign-out for this authentication type, by the same rule.</summary>
        public AuthenticationResponseRevoke LookupSignOut(string authenticationType, AuthenticationMode authenticationMode)
        {
            var revoke = context.Authentication.AuthenticationResponseRevoke;
            return revoke != null && Applies(revoke.AuthenticationTypes, authenticationType, authenticationMode) ? revoke : null;
        }

        static bool Applies(string[] namedTypes, string authenticationType, AuthenticationMode authenticationMode)
            => namedTypes != null && namedTypes.Length > 0
                ? namedTypes.Contains(authenticationType, StringComparer.Ordinal)
                : authenticationMode == AuthenticationMode.Active;
    }

    public abstract class AuthenticationMiddleware<TOptions> : OwinMiddleware where TOptions : AuthenticationOptions
    {
        protected AuthenticationMiddleware(OwinMiddleware next, TOptions options) : base(next) { Options = options; }
        public TOptions Options { get; set; }
        protected abstract AuthenticationHandler<TOptions> CreateHandler();

        public override async Task Invoke(IOwinContext context)
        {
            AuthenticationHandler<TOptions> handler = CreateHandler();
            handler.Initialize(Options, context);
            if (!await handler.InvokeAsync())
                await Next.Invoke(context);
            await handler.TeardownAsync();
        }
    }

    public abstract class AuthenticationHandler<TOptions> where TOptions : AuthenticationOptions
    {
        Task<AuthenticationTicket> authenticate;
        protected IOwinContext Context { get; private set; }
        protected IOwinRequest Request => Context.Request;
        protected IOwinResponse Response => Context.Response;
        protected TOptions Options { get; private set; }
        protected SecurityHelper Helper { get; private set; }

        internal void Initialize(TOptions options, IOwinContext context)
        {
            Options = options;
            Context = context;
            Helper = new SecurityHelper(context);
        }

        /// <summary>After the rest of the pipeline ran: sign-out/grant first, then the challenge.</summary>
        internal async Task TeardownAsync()
        {
            await ApplyResponseGrantAsync();
            await ApplyResponseChallengeAsync();
        }

        public Task<AuthenticationTicket> AuthenticateAsync() => authenticate ?? (authenticate = AuthenticateCoreAsync());
        protected abstract Task<AuthenticationTicket> AuthenticateCoreAsync();
        public virtual Task<bool> InvokeAsync() => Task.FromResult(false);
        protected virtual Task ApplyResponseChallengeAsync() => Task.FromResult(0);
        protected virtual Task ApplyResponseGrantAsync() => Task.FromResult(0);
    }
}

namespace Microsoft.Owin.Security.Notifications
{
    public class BaseNotification<TOptions>
    {
        protected BaseNotification(IOwinContext context, TOptions options)
        {
            OwinContext = context;
            Options = options;
        }
        public IOwinContext OwinContext { get; }
        public TOptions Options { get; }
        public bool HandledResponse { get; private set; }
        public bool Skipped { get; private set; }
        public void HandleResponse() => HandledResponse = true;
        public void SkipToNextMiddleware() => Skipped = true;
    }

    public class RedirectToIdentityProviderNotification<TMessage, TOptions> : BaseNotification<TOptions>
    {
        public RedirectToIdentityProviderNotification(IOwinContext context, TOptions options) : base(context, options) { }
        public TMessage ProtocolMessage { get; set; }
    }

    public class MessageReceivedNotification<TMessage, TOptions> : BaseNotification<TOptions>
    {
        public MessageReceivedNotification(IOwinContext context, TOptions options) : base(context, options) { }
        public TMessage ProtocolMessage { get; set; }
    }

    public class SecurityTokenReceivedNotification<TMessage, TOptions> : BaseNotification<TOptions>
    {
        public SecurityTokenReceivedNotification(IOwinContext context, TOptions options) : base(context, options) { }
        public TMessage ProtocolMessage { get; set; }
    }

    public class SecurityTokenValidatedNotification<TMessage, TOptions> : BaseNotification<TOptions>
    {
        public SecurityTokenValidatedNotification(IOwinContext context, TOptions options) : base(context, options) { }
        public AuthenticationTicket AuthenticationTicket { get; set; }
        public TMessage ProtocolMessage { get; set; }
    }

    public class AuthenticationFailedNotification<TMessage, TOptions> : BaseNotification<TOptions>
    {
        public AuthenticationFailedNotification(IOwinContext context, TOptions options) : base(context, options) { }
        public TMessage ProtocolMessage { get; set; }
        public Exception Exception { get; set; }
    }
}
