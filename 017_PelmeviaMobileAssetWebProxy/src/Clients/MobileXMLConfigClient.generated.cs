/*
 * Exposes the api/mobilexmlconfig HTTP endpoints for label names, GS1 barcode configs and RFID
 * configs as typed client methods. Most operations come in five forms: an async call whose
 * response goes through the inherited DecodePelmeviaResult, a generic AsyncAs<TT> form that
 * decodes into a caller-chosen subtype, a Raw form that returns the undecoded HttpResponseMessage,
 * and blocking wrappers over the first two that run them through AsyncPump.Run. Delete has only
 * three forms. Every request goes out through the inherited Client. The explicit IClientBase
 * members at the end forward to the base class, so callers can use the client through that
 * interface.
 */
using Microsoft;
using Pelmevia.MobileAsset.Web.Proxy;
using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    #pragma warning disable 0108 // Member hides inherited member.

    
        /// <summary>
        /// Holds no state of its own; the http client, logger and time zone id all live in
        /// ClientExtensions. Every method is virtual, and each blocking wrapper calls its async
        /// partner through virtual dispatch, so an override of an async method also changes what
        /// the matching blocking method returns.
        /// </summary>
        public class MobileXMLConfigClient : ClientExtensions, Pelmevia.MobileAsset.Web.Proxy.Interfaces.IMobileXMLConfigClient, Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase
        {

    /// <summary>
    /// Logs through a new PelmeviaTraceLogging and passes a null time zone id. Use the other
    /// constructor to supply either one.
    /// </summary>
    public MobileXMLConfigClient(Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient) : base(httpClient, new Pelmevia.Common.Logging.PelmeviaTraceLogging(), null)
    {
    }

    /// <summary>
    /// The time zone id is optional and defaults to null. A call with only an http client binds to
    /// the one-argument constructor above, not to this one.
    /// </summary>
    public MobileXMLConfigClient(Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient, Pelmevia.Common.Interface.IPelmeviaLogging log, Pelmevia.Common.Class.TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId)
    {
    }
    
    /// <summary>
    /// The caller picks TT, which must be LabelNameModel or a subclass, and it decides the list
    /// element type that DecodePelmeviaResult is asked to produce. The non-generic
    /// GetAllLabelNamesAsync sends the same request and fixes the element type at LabelNameModel.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetAllLabelNamesAsyncAs<TT>() where TT : Pelmevia.MobileAsset.DTO.LabelNameModel
    {
        // The request task is handed over without being awaited, so DecodePelmeviaResult awaits it
        // and turns the outcome into a PelmeviaResult. The method name, path and number passed
        // with it are fixed literals and do not depend on this call.
        var result = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.GetAsync("api/mobilexmlconfig/GetAllLabelNames"), "GetAllLabelNamesAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 62359);
        return result;
    }

    /// <summary>
    /// A blocking form of GetAllLabelNamesAsyncAs&lt;TT&gt; that takes the same type argument, for
    /// callers that cannot await.
    /// </summary>
    public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetAllLabelNamesAs<TT>() where TT : Pelmevia.MobileAsset.DTO.LabelNameModel
    {
        // AsyncPump.Run blocks the calling thread until the lambda's task finishes and then hands
        // back the task's result. The lambda is invoked inside Run, so the request starts only
        // once Run is executing.
        return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>>(() => GetAllLabelNamesAsyncAs<TT>());
    }

    /// <summary>
    /// The usual entry point for the label name list. The result type is fixed at
    /// List&lt;LabelNameModel&gt;, so no type argument is needed.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.LabelNameModel>>> GetAllLabelNamesAsync()
    {
        var result = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.LabelNameModel>>(Client.GetAsync("api/mobilexmlconfig/GetAllLabelNames"), "GetAllLabelNamesAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 62377);
        return result;
    }

    /// <summary>
    /// Skips DecodePelmeviaResult, so the caller gets the HTTP response exactly as Client.GetAsync
    /// returned it, with no PelmeviaResult wrapping and no status handling in this method. Nothing
    /// here disposes the response, so the caller holds it after the return.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetAllLabelNamesAsync()
    {
        var response_ = await Client.GetAsync("api/mobilexmlconfig/GetAllLabelNames");
        return response_;
    }

    /// <summary>
    /// The blocking counterpart of GetAllLabelNamesAsync. No blocking wrapper exists for the Raw
    /// form.
    /// </summary>
    public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.LabelNameModel>> GetAllLabelNames()
    {
        return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.LabelNameModel>>>(() => GetAllLabelNamesAsync());
    }

    /// <summary>
    /// Sends the id only in the query string, and this GET carries no body.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> GetLabelNameAsyncAs<TT>(int ID) where TT : Pelmevia.MobileAsset.DTO.LabelNameModel
    {
        // The int is concatenated as is. For example, ID 42 gives
        // "api/mobilexmlconfig/GetLabelName?ID=42", and zero or negative ids go out unchanged
        // because nothing here checks the range.
        var result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/mobilexmlconfig/GetLabelName?ID=" + ID), "GetLabelNameAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 62407);
        return result;
    }

    public virtual Pelmevia.Common.Class.PelmeviaResult<TT> GetLabelNameAs<TT>(int ID) where TT : Pelmevia.MobileAsset.DTO.LabelNameModel
    {
        return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<TT>>(() => GetLabelNameAsyncAs<TT>(ID));
    }

    /// <summary>
    /// Sends the same request as GetLabelNameAsyncAs&lt;TT&gt;, but the result type is fixed at
    /// LabelNameModel.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.LabelNameModel>> GetLabelNameAsync(int ID)
    {
        var result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.LabelNameModel>(Client.GetAsync("api/mobilexmlconfig/GetLabelName?ID=" + ID), "GetLabelNameAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 62427);
        return result;
    }

    /// <summary>
    /// Builds the URL the same way as GetLabelNameAsync and returns the raw response instead of a
    /// decoded result.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetLabelNameAsync(int ID)
    {
        var response_ = await Client.GetAsync("api/mobilexmlconfig/GetLabelName?ID=" + ID);
        return response_;
    }

    public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.LabelNameModel> GetLabelName(int ID)
    {
        return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.LabelNameModel>>(() => GetLabelNameAsync(ID));
    }

    /// <summary>
    /// The parameter stays typed as LabelNameModel whatever TT is, so TT affects only how the reply
    /// is decoded, not what is sent.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> SaveLabelNameAsyncAs<TT>(Pelmevia.MobileAsset.DTO.LabelNameModel LabelName) where TT : Pelmevia.MobileAsset.DTO.LabelNameModel
    {
        // The model object goes to PostAsync unchanged, and the IPelmeviaHttpClient implementation
        // decides how it becomes the request body. A null LabelName is passed through because
        // nothing here checks for it.
        var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/mobilexmlconfig/SaveLabelName", LabelName), "SaveLabelNameAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 62458);
        return result;
    }

    public virtual Pelmevia.Common.Class.PelmeviaResult<TT> SaveLabelNameAs<TT>(Pelmevia.MobileAsset.DTO.LabelNameModel LabelName) where TT : Pelmevia.MobileAsset.DTO.LabelNameModel
    {
        return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<TT>>(() => SaveLabelNameAsyncAs<TT>(LabelName));
    }

    /// <summary>
    /// The reply is decoded as a single LabelNameModel, so a caller that needs a derived model type
    /// should use SaveLabelNameAsyncAs&lt;TT&gt;.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.LabelNameModel>> SaveLabelNameAsync(Pelmevia.MobileAsset.DTO.LabelNameModel LabelName)
    {
        var result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.LabelNameModel>(Client.PostAsync("api/mobilexmlconfig/SaveLabelName", LabelName), "SaveLabelNameAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 62476);
        return result;
    }

    /// <summary>
    /// Posts the same body to the same path as SaveLabelNameAsync and leaves reading and checking
    /// the response to the caller.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawSaveLabelNameAsync(Pelmevia.MobileAsset.DTO.LabelNameModel LabelName)
    {
        var response_ = await Client.PostAsync("api/mobilexmlconfig/SaveLabelName", LabelName);
        return response_;
    }

    /// <summary>
    /// Blocks until SaveLabelNameAsync completes, and that includes the POST itself.
    /// </summary>
    public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.LabelNameModel> SaveLabelName(Pelmevia.MobileAsset.DTO.LabelNameModel LabelName)
    {
        return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.LabelNameModel>>(() => SaveLabelNameAsync(LabelName));
    }

    /// <summary>
    /// Works like the label name list call, but against GetAllGS1BarcodeConfigs, with TT limited to
    /// GS1BarcodeConfigModel or its subclasses.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetAllGS1BarcodeConfigsAsyncAs<TT>() where TT : Pelmevia.MobileAsset.DTO.GS1BarcodeConfigModel
    {
        var result = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.GetAsync("api/mobilexmlconfig/GetAllGS1BarcodeConfigs"), "GetAllGS1BarcodeConfigsAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 62505);
        return result;
    }

    public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetAllGS1BarcodeConfigsAs<TT>() where TT : Pelmevia.MobileAsset.DTO.GS1BarcodeConfigModel
    {
        return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>>(() => GetAllGS1BarcodeConfigsAsyncAs<TT>());
    }

    /// <summary>
    /// The non-generic GS1 list call, which decodes into List&lt;GS1BarcodeConfigModel&gt;.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.GS1BarcodeConfigModel>>> GetAllGS1BarcodeConfigsAsync()
    {
        var result = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.GS1BarcodeConfigModel>>(Client.GetAsync("api/mobilexmlconfig/GetAllGS1BarcodeConfigs"), "GetAllGS1BarcodeConfigsAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 62523);
        return result;
    }

    /// <summary>
    /// Returns the HTTP response for the GS1 list without decoding it, so a failing status reaches
    /// the caller only through the message itself.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetAllGS1BarcodeConfigsAsync()
    {
        var response_ = await Client.GetAsync("api/mobilexmlconfig/GetAllGS1BarcodeConfigs");
        return response_;
    }

    public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.GS1BarcodeConfigModel>> GetAllGS1BarcodeConfigs()
    {
        return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.GS1BarcodeConfigModel>>>(() => GetAllGS1BarcodeConfigsAsync());
    }

    /// <summary>
    /// Fetches one GS1 barcode config by id, with the id placed in the query string the same way as
    /// for label names.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> GetGS1BarcodeConfigAsyncAs<TT>(int ID) where TT : Pelmevia.MobileAsset.DTO.GS1BarcodeConfigModel
    {
        var result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/mobilexmlconfig/GetGS1BarcodeConfig?ID=" + ID), "GetGS1BarcodeConfigAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 62553);
        return result;
    }

    public virtual Pelmevia.Common.Class.PelmeviaResult<TT> GetGS1BarcodeConfigAs<TT>(int ID) where TT : Pelmevia.MobileAsset.DTO.GS1BarcodeConfigModel
    {
        return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<TT>>(() => GetGS1BarcodeConfigAsyncAs<TT>(ID));
    }

    /// <summary>
    /// Sends the same request as GetGS1BarcodeConfigAsyncAs&lt;TT&gt;, with the result type fixed
    /// at GS1BarcodeConfigModel.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.GS1BarcodeConfigModel>> GetGS1BarcodeConfigAsync(int ID)
    {
        var result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.GS1BarcodeConfigModel>(Client.GetAsync("api/mobilexmlconfig/GetGS1BarcodeConfig?ID=" + ID), "GetGS1BarcodeConfigAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 62573);
        return result;
    }

    /// <summary>
    /// Sends a GET with the raw id in the query string and hands back the unread response.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetGS1BarcodeConfigAsync(int ID)
    {
        var response_ = await Client.GetAsync("api/mobilexmlconfig/GetGS1BarcodeConfig?ID=" + ID);
        return response_;
    }

    public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.GS1BarcodeConfigModel> GetGS1BarcodeConfig(int ID)
    {
        return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.GS1BarcodeConfigModel>>(() => GetGS1BarcodeConfigAsync(ID));
    }

    /// <summary>
    /// Posts the given config to SaveGS1BarcodeConfig, and TT chooses only the type the reply is
    /// decoded into.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> SaveGS1BarcodeConfigAsyncAs<TT>(Pelmevia.MobileAsset.DTO.GS1BarcodeConfigModel GS1BarcodeConfig) where TT : Pelmevia.MobileAsset.DTO.GS1BarcodeConfigModel
    {
        var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/mobilexmlconfig/SaveGS1BarcodeConfig", GS1BarcodeConfig), "SaveGS1BarcodeConfigAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 62604);
        return result;
    }

    public virtual Pelmevia.Common.Class.PelmeviaResult<TT> SaveGS1BarcodeConfigAs<TT>(Pelmevia.MobileAsset.DTO.GS1BarcodeConfigModel GS1BarcodeConfig) where TT : Pelmevia.MobileAsset.DTO.GS1BarcodeConfigModel
    {
        return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<TT>>(() => SaveGS1BarcodeConfigAsyncAs<TT>(GS1BarcodeConfig));
    }

    /// <summary>
    /// Passes the model to PostAsync as is and decodes the reply as a GS1BarcodeConfigModel.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.GS1BarcodeConfigModel>> SaveGS1BarcodeConfigAsync(Pelmevia.MobileAsset.DTO.GS1BarcodeConfigModel GS1BarcodeConfig)
    {
        var result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.GS1BarcodeConfigModel>(Client.PostAsync("api/mobilexmlconfig/SaveGS1BarcodeConfig", GS1BarcodeConfig), "SaveGS1BarcodeConfigAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 62622);
        return result;
    }

    /// <summary>
    /// Gives the caller the HTTP response for the GS1 save directly, for cases where the status or
    /// headers matter more than the decoded body.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawSaveGS1BarcodeConfigAsync(Pelmevia.MobileAsset.DTO.GS1BarcodeConfigModel GS1BarcodeConfig)
    {
        var response_ = await Client.PostAsync("api/mobilexmlconfig/SaveGS1BarcodeConfig", GS1BarcodeConfig);
        return response_;
    }

    public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.GS1BarcodeConfigModel> SaveGS1BarcodeConfig(Pelmevia.MobileAsset.DTO.GS1BarcodeConfigModel GS1BarcodeConfig)
    {
        return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.GS1BarcodeConfigModel>>(() => SaveGS1BarcodeConfigAsync(GS1BarcodeConfig));
    }

    /// <summary>
    /// Works like the other list calls, but for RFID configs, with TT limited to RFIDConfigModel or
    /// its subclasses.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetAllRFIDConfigsAsyncAs<TT>() where TT : Pelmevia.MobileAsset.DTO.RFIDConfigModel
    {
        var result = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.GetAsync("api/mobilexmlconfig/GetAllRFIDConfigs"), "GetAllRFIDConfigsAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 62651);
        return result;
    }

    public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetAllRFIDConfigsAs<TT>() where TT : Pelmevia.MobileAsset.DTO.RFIDConfigModel
    {
        return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>>(() => GetAllRFIDConfigsAsyncAs<TT>());
    }

    /// <summary>
    /// Decodes the RFID config list into List&lt;RFIDConfigModel&gt;.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.RFIDConfigModel>>> GetAllRFIDConfigsAsync()
    {
        var result = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.RFIDConfigModel>>(Client.GetAsync("api/mobilexmlconfig/GetAllRFIDConfigs"), "GetAllRFIDConfigsAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 62669);
        return result;
    }

    /// <summary>
    /// Returns the undecoded response for the RFID config list.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetAllRFIDConfigsAsync()
    {
        var response_ = await Client.GetAsync("api/mobilexmlconfig/GetAllRFIDConfigs");
        return response_;
    }

    public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.RFIDConfigModel>> GetAllRFIDConfigs()
    {
        return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.RFIDConfigModel>>>(() => GetAllRFIDConfigsAsync());
    }

    /// <summary>
    /// Fetches one RFID config, with the id appended to the query string without any check.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> GetRFIDConfigAsyncAs<TT>(int ID) where TT : Pelmevia.MobileAsset.DTO.RFIDConfigModel
    {
        var result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/mobilexmlconfig/GetRFIDConfig?ID=" + ID), "GetRFIDConfigAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 62699);
        return result;
    }

    public virtual Pelmevia.Common.Class.PelmeviaResult<TT> GetRFIDConfigAs<TT>(int ID) where TT : Pelmevia.MobileAsset.DTO.RFIDConfigModel
    {
        return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<TT>>(() => GetRFIDConfigAsyncAs<TT>(ID));
    }

    /// <summary>
    /// Sends the same request as GetRFIDConfigAsyncAs&lt;TT&gt;, with the result type fixed at
    /// RFIDConfigModel.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.RFIDConfigModel>> GetRFIDConfigAsync(int ID)
    {
        var result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.RFIDConfigModel>(Client.GetAsync("api/mobilexmlconfig/GetRFIDConfig?ID=" + ID), "GetRFIDConfigAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 62719);
        return result;
    }

    /// <summary>
    /// Sends the RFID lookup and returns the response without reading the body.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetRFIDConfigAsync(int ID)
    {
        var response_ = await Client.GetAsync("api/mobilexmlconfig/GetRFIDConfig?ID=" + ID);
        return response_;
    }

    public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.RFIDConfigModel> GetRFIDConfig(int ID)
    {
        return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.RFIDConfigModel>>(() => GetRFIDConfigAsync(ID));
    }

    /// <summary>
    /// Posts to SaveRFIDConfig. CreateRFIDConfigAsyncAs&lt;TT&gt; below takes the same argument
    /// type but posts to a different path.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> SaveRFIDConfigAsyncAs<TT>(Pelmevia.MobileAsset.DTO.RFIDConfigModel RFIDConfig) where TT : Pelmevia.MobileAsset.DTO.RFIDConfigModel
    {
        var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/mobilexmlconfig/SaveRFIDConfig", RFIDConfig), "SaveRFIDConfigAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 62750);
        return result;
    }

    public virtual Pelmevia.Common.Class.PelmeviaResult<TT> SaveRFIDConfigAs<TT>(Pelmevia.MobileAsset.DTO.RFIDConfigModel RFIDConfig) where TT : Pelmevia.MobileAsset.DTO.RFIDConfigModel
    {
        return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<TT>>(() => SaveRFIDConfigAsyncAs<TT>(RFIDConfig));
    }

    /// <summary>
    /// Decodes the reply from SaveRFIDConfig as a single RFIDConfigModel.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.RFIDConfigModel>> SaveRFIDConfigAsync(Pelmevia.MobileAsset.DTO.RFIDConfigModel RFIDConfig)
    {
        var result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.RFIDConfigModel>(Client.PostAsync("api/mobilexmlconfig/SaveRFIDConfig", RFIDConfig), "SaveRFIDConfigAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 62768);
        return result;
    }

    /// <summary>
    /// Returns the raw response from SaveRFIDConfig, and nothing here disposes it.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawSaveRFIDConfigAsync(Pelmevia.MobileAsset.DTO.RFIDConfigModel RFIDConfig)
    {
        var response_ = await Client.PostAsync("api/mobilexmlconfig/SaveRFIDConfig", RFIDConfig);
        return response_;
    }

    public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.RFIDConfigModel> SaveRFIDConfig(Pelmevia.MobileAsset.DTO.RFIDConfigModel RFIDConfig)
    {
        return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.RFIDConfigModel>>(() => SaveRFIDConfigAsync(RFIDConfig));
    }

    /// <summary>
    /// Posts the model to CreateRFIDConfig rather than SaveRFIDConfig. What the server does
    /// differently for each path is not visible here.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> CreateRFIDConfigAsyncAs<TT>(Pelmevia.MobileAsset.DTO.RFIDConfigModel RFIDConfig) where TT : Pelmevia.MobileAsset.DTO.RFIDConfigModel
    {
        var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/mobilexmlconfig/CreateRFIDConfig", RFIDConfig), "CreateRFIDConfigAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 62797);
        return result;
    }

    public virtual Pelmevia.Common.Class.PelmeviaResult<TT> CreateRFIDConfigAs<TT>(Pelmevia.MobileAsset.DTO.RFIDConfigModel RFIDConfig) where TT : Pelmevia.MobileAsset.DTO.RFIDConfigModel
    {
        return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<TT>>(() => CreateRFIDConfigAsyncAs<TT>(RFIDConfig));
    }

    /// <summary>
    /// Decodes the reply from CreateRFIDConfig as an RFIDConfigModel.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.RFIDConfigModel>> CreateRFIDConfigAsync(Pelmevia.MobileAsset.DTO.RFIDConfigModel RFIDConfig)
    {
        var result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.RFIDConfigModel>(Client.PostAsync("api/mobilexmlconfig/CreateRFIDConfig", RFIDConfig), "CreateRFIDConfigAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 62815);
        return result;
    }

    /// <summary>
    /// Returns the undecoded response from the create call.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawCreateRFIDConfigAsync(Pelmevia.MobileAsset.DTO.RFIDConfigModel RFIDConfig)
    {
        var response_ = await Client.PostAsync("api/mobilexmlconfig/CreateRFIDConfig", RFIDConfig);
        return response_;
    }

    /// <summary>
    /// The blocking counterpart of CreateRFIDConfigAsync.
    /// </summary>
    public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.RFIDConfigModel> CreateRFIDConfig(Pelmevia.MobileAsset.DTO.RFIDConfigModel RFIDConfig)
    {
        return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.RFIDConfigModel>>(() => CreateRFIDConfigAsync(RFIDConfig));
    }

    /// <summary>
    /// Has no AsyncAs&lt;TT&gt; or As&lt;TT&gt; form, because the result is a plain int rather than
    /// a model type.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<int>> DeleteRFIDConfigAsync(int ID)
    {
        // A POST whose only data is the id in the query string, since the content argument is
        // null. For example, ID 7 posts to "api/mobilexmlconfig/DeleteRFIDConfig?ID=7" with no
        // body.
        var result = await DecodePelmeviaResult<int>(Client.PostAsync("api/mobilexmlconfig/DeleteRFIDConfig?ID=" + ID, null), "DeleteRFIDConfigAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 62846);
        return result;
    }

    /// <summary>
    /// Sends the same body-less POST as DeleteRFIDConfigAsync and returns the response unread.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawDeleteRFIDConfigAsync(int ID)
    {
        var response_ = await Client.PostAsync("api/mobilexmlconfig/DeleteRFIDConfig?ID=" + ID, null);
        return response_;
    }

    /// <summary>
    /// Blocks until DeleteRFIDConfigAsync finishes and returns its PelmeviaResult&lt;int&gt;.
    /// </summary>
    public virtual Pelmevia.Common.Class.PelmeviaResult<int> DeleteRFIDConfig(int ID)
    {
        return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<int>>(() => DeleteRFIDConfigAsync(ID));
    }
        /// <summary>
        /// Implements the interface member explicitly by returning the base class's Client, the
        /// same object that every request in this class goes through.
        /// </summary>
        Pelmevia.Common.Interface.IPelmeviaHttpClient Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Client => base.Client;

        /// <summary>
        /// Returns the logger held by the base class, which is either the one passed to the
        /// constructor or the PelmeviaTraceLogging created by the one-argument constructor.
        /// </summary>
        Pelmevia.Common.Interface.IPelmeviaLogging Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Log => base.Log;

        /// <summary>
        /// Reads whatever the base class currently holds in Response. Nothing in this class assigns
        /// it.
        /// </summary>
        System.Net.Http.HttpResponseMessage Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Response => base.Response;

        /// <summary>
        /// Forwards the message list to the base implementation unchanged, so any handling of null
        /// or empty lists happens there.
        /// </summary>
        string Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.ExtractMessages(System.Collections.Generic.List<Pelmevia.Common.Class.WtResult> Messages) => base.ExtractMessages(Messages);
    
        }
    
    #pragma warning restore 1591
}
