using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Pelmevia.Authentication.Proxy;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Class.Queuing;
using Pelmevia.Common.Web;
using Pelmevia.MobileAsset.Web.Proxy.Clients;
using Xunit;

namespace Pelmevia.Tests
{
    // 017's clients through 008's WebApiClient against the web API stand-in (stubs/WebApiStandIn) on 127.0.0.1;
    // 006's sign-in service clients.
    public class Part017Tests
    {
        // WebApiClient reads the user's name from the claims of its bearer token (a JSON web token).
        const string Token = "e30.eyJVc2VyTmFtZSI6InRlc3RlciJ9.c2ln";

        [Fact]
        public void MessageQueueClient_Enqueue_DecodesTheEnvelopesDataAndItsErrorMessage()
        {
            using (var server = new WebApiStandIn(Token))
            using (var http = new WebApiClient(server.BaseAddress + "/", Token))
            {
                var client = new MessageQueueClient(http);

                var queued = client.Enqueue(new EnqueueRequestModel { MsgQueueName = "q017", Tenant = "t017", Priority = 1 });
                Assert.Equal("q017", queued.Data.MsgQueueName);
                Assert.True(queued.Data.MsgQueueIdentityId > 0);
                // A reply with no messages gets one made from its HTTP status.
                var status = queued.Messages.Single();
                Assert.Equal(WtResultCode.Success, status.ResultCode);
                Assert.Equal(PelmeviaHttpStatusCodes.OK, status.HttpStatusCode);

                var refused = client.Enqueue(new EnqueueRequestModel { Tenant = "t017" });
                Assert.Null(refused.Data);
                Assert.Equal("MsgQueueName is missing", refused.Messages.Single().Message);
                Assert.True(refused.HasError);
            }
        }

        class MethodRecorder : HttpMessageHandler
        {
            public HttpMethod Method;
            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                Method = request.Method;
                return Task.FromResult(new HttpResponseMessage(HttpStatusCode.OK));
            }
        }

        [Fact]
        public async Task SignInClient_PutAsync_SendsAPut()
        {
            var recorder = new MethodRecorder();
            var client = new Pelmevia.Authentication.Proxy.Clients.ClientBase.AuthHttpClient(new HttpClient(recorder) { BaseAddress = new Uri("http://127.0.0.1/sts/") }, null, CancellationToken.None);

            await client.PutAsync("api/account", new { Name = "n" });
            Assert.Equal(HttpMethod.Put, recorder.Method);
            await client.PutAsync("api/account", new Microsoft.Owin.Security.AuthenticationProperties());
            Assert.Equal(HttpMethod.Put, recorder.Method);
        }

        [Fact]
        public void ProxyClient_LoadFromSecureWebClient_TakesTheSignInServiceAddress()
        {
            var secure = new SecureWebClient(false) { AuthenticationServerUrlBaseAddress = new Uri("http://127.0.0.1/sts/"), ApiServerUrlBaseAddress = new Uri("http://127.0.0.1/api/") };

            Assert.Equal(new Uri("http://127.0.0.1/sts/"), new ProxyClient().LoadFromSecureWebClient(secure).BaseAddress);
        }
    }
}
