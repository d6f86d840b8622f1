using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Metadata;

namespace Pelmevia.Common.Class
{
    /// <summary>
    /// NakedBody Parameter Binding Class.  Supports WebAPI
    /// Source:  http://stackoverflow.com/questions/22273890/web-api-2-receiving-simple-string-value
    /// </summary>
    public partial class NakedBodyParameterBinding : HttpParameterBinding { // derived parameter binding class.

        public NakedBodyParameterBinding(HttpParameterDescriptor descriptor)
            : base(descriptor) { }

        public override Task ExecuteBindingAsync(ModelMetadataProvider metadataProvider, HttpActionContext actionContext, CancellationToken cancellationToken) {
            var abind = actionContext.ActionDescriptor.ActionBinding;
            // Binds only when this is the action's sole parameter; otherwise it completes without
            // reading the body.
            if (abind.ParameterBindings.Length > 1)	    // after current binding existing bindings will
                return EmptyTask.Start();			    // execute, such as FormDataStream, JSON, etc.
            if (actionContext.Request.Method == HttpMethod.Get)
                return EmptyTask.Start();			    // only POST, not interested in GETs

            var parmType = abind.ParameterBindings[0].Descriptor.ParameterType;  // test parameter type
            if (parmType == typeof(string)) {		    // CONTENT-TYPE: application/x-www-form-urlencoded
                // The continuation reads task.Result, so a faulted read rethrows as an
                // AggregateException.
                return actionContext.Request.Content.ReadAsStringAsync().ContinueWith((task) => {
                    var stringResult = task.Result;		// set naked body to string result
                    SetValue(actionContext, stringResult);
                }, cancellationToken);
            } else if (parmType == typeof(Byte[])) {    // CONTENT-TYPE: application/octet-stream
                return actionContext.Request.Content.ReadAsByteArrayAsync().ContinueWith((task) => {
                    var byteResult = task.Result;       // set naked body to byte array
                    SetValue(actionContext, byteResult);
                }, cancellationToken);
            } else {
                // Any other parameter type fails when binding runs, not when the attribute is
                // applied.
                throw new InvalidOperationException("Only string and byte[] are supported for [NakedBody] parameters");
            }
        }

        /// <summary>
        /// Tells Web API that this binding consumes the request body.
        /// </summary>
        public override bool WillReadBody {
            get {
                return true;
            }
        }

        // this solution needs a Task.FromResult helper for .NET 4 targets:
        public partial class EmptyTask {
            /// <summary>
            /// Returns an already-completed task.
            /// </summary>
            public static Task Start() {
                var tcs = new TaskCompletionSource<AsyncVoid>();
                tcs.SetResult(default(AsyncVoid));
                return tcs.Task;
            }
        }
    }

    /// <summary>
    /// Attribute to enable NakedBody parameter binding
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Parameter, AllowMultiple = false, Inherited = true)]
    public sealed class NakedBodyAttribute : ParameterBindingAttribute {

        public override HttpParameterBinding GetBinding(HttpParameterDescriptor parameter) {
            if (parameter == null) throw new ArgumentException("Invalid parameter");

            return new NakedBodyParameterBinding(parameter);
        }
    }
}
