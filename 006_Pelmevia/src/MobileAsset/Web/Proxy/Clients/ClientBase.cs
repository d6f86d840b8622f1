#region Usings

using System;
using System.Linq;
using System.Net.Http;
using Pelmevia.Common.Interface;
using System.Threading.Tasks;
using System.Text;
using Pelmevia.Common.Class;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Net.Http.Headers;
using Pelmevia.Common.ExtensionMethods;

#endregion Usings

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
	public abstract class ClientBase : IDisposable
  {
    #region Properties

    public IPelmeviaHttpClient Client { get; protected set; }
    public IPelmeviaLogging   Log    { get; protected set; }
    public HttpResponseMessage Response { get; protected set; }


    public TimeZoneInfoId TimeZoneDifference { get; set; }

    public TimeZoneInfoId UtcOffset
			{
				get { return this.TimeZoneDifference; }
				// Setting a null zone through this property is ignored and the current zone is
				// kept. The TimeZoneDifference setter accepts null, which turns conversion off.
				set { if (!TimeZoneInfoId.IsNull(value)) this.TimeZoneDifference = value; }
    }

    #endregion Properties

    protected DateTime In(DateTime dt)
			{
				// The MinValue and MaxValue sentinels are passed through unchanged, because
				// shifting them by an offset could go out of the DateTime range.
				if (null != TimeZoneDifference && !DateTime.MaxValue.Equals(dt) && !DateTime.MinValue.Equals(dt))
				{
					dt = TimeZoneDifference.LocalToUTC(dt);
				}

				return dt;
			}
			
			protected DateTime Out(DateTime dt)
			{
				if (null != TimeZoneDifference && !DateTime.MaxValue.Equals(dt) && !DateTime.MinValue.Equals(dt))
				{
					// Dates with no kind are taken to be UTC before conversion, because values
					// read back from the service are UTC.
					if (DateTimeKind.Unspecified == dt.Kind)
						dt = DateTime.SpecifyKind(dt, DateTimeKind.Utc);
					dt = TimeZoneDifference.UTCToLocal(dt);
				}

				return dt;
			}
			
			protected DateTime? In(DateTime? dt)
			{
				if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference) && dt.HasValue && dt.HasValue && !DateTime.MaxValue.Equals(dt) && !DateTime.MinValue.Equals(dt))
				{
					dt = TimeZoneDifference.LocalToUTC(dt.Value);
				}

				return dt;
			}
			
			protected DateTime? Out(DateTime? dt)
			{
				if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference) && dt.HasValue && dt.HasValue && !DateTime.MaxValue.Equals(dt) && !DateTime.MinValue.Equals(dt))
				{
					if (DateTimeKind.Unspecified == dt.Value.Kind)
						dt = DateTime.SpecifyKind(dt.Value, DateTimeKind.Utc);
					dt = TimeZoneDifference.UTCToLocal(dt.Value);
				}

				return dt;
			}
			
			protected List<Dictionary<String, Object>> In(List<Dictionary<String, Object>> list)
			{
				if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference) && null != list)
				{
					list = TimeZoneDifference.LocalToUTC(list);
				}

				return list;
			}
			
			protected List<Dictionary<String, Object>> Out(List<Dictionary<String, Object>> list)
			{
				if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference) && null != list)
				{
					list = TimeZoneDifference.UTCToLocal(list);
				}

				return list;
			}
			
			protected InvariantCultureIgnoreCaseDictionary In(InvariantCultureIgnoreCaseDictionary list)
			{
				if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference) && null != list)
				{
					list = TimeZoneDifference.LocalToUTC(list);
				}

				return list;
			}
			
			protected InvariantCultureIgnoreCaseDictionary Out(InvariantCultureIgnoreCaseDictionary list)
			{
				if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference) && null != list)
				{
					list = TimeZoneDifference.UTCToLocal(list);
				}

				return list;
			}
			
    #region Initialization

    protected ClientBase(
      IPelmeviaHttpClient    httpClient
    , IPelmeviaLogging       log
    ,  TimeZoneInfoId timezoneInfoId = null
    )
    {
      this.Client   = httpClient;
      // When no logger is given, the HTTP client's logger is used, so httpClient must not be null
      // in that case.
      this.Log      = log ?? httpClient.Logger;
      this.TimeZoneDifference = timezoneInfoId;
    }

    #endregion Initialization

    #region Async Task

    /// <summary>
    /// Log Http operations coming out of an async task
    /// </summary>
    public async Task<HttpResponseMessage> DecodeVoid(
      Task<HttpResponseMessage> lTask
    , [CallerMemberName] String sFunction = ""
    , [CallerFilePath] String sPath = ""
    , [CallerLineNumber] int sourceLineNumber = 0
    )
    {
      // simplify our tracing and logging context
      String sCallContext = String.Format("{0}({1})\r\n{2} ", sPath, sourceLineNumber, sFunction);
      Log.Verbose(sCallContext + "[in]");

      // Only the latest response is kept. The previous one is disposed here, so a response
      // returned by an earlier call must not be used after another decode on the same client.
      if (null != Response)
        (Response as System.IDisposable)?.Dispose();

      // now that we started our logging context, decode the response
      Response = await lTask;

      String sUriTrace = Response.RequestMessage.RequestUri?.ToString() + " ";

      // now that we finished the response, finish the logging context
      sCallContext += sUriTrace; // join it into the full message context

      // Logging only.  The actual logic decision is left to the caller
      if (Response.IsSuccessStatusCode)
        Log.Verbose(sCallContext + "[out]: Response is success: " + Response.ReasonPhrase + "\r\n" + Response.ToString());
      else
        Log.Error(sCallContext + "[out]: Response is not success: " + Response.ReasonPhrase + "\r\n" + Response.ToString());

      return Response;
  	}

  	/// <summary>
  	/// Log Http operations coming out of an async task on blind objects
  	/// </summary>
  	public T Deserialize<T>(String s, TimeZoneInfoId timeZoneDifference)
  	{
  	    try
  		    {
              // Deserialization does not use the time zone argument. Any conversion of dates is
              // left to the In and Out helpers.
              return UTCSerializer.Deserialize<T>(s);
  		    }
        catch (Exception e)
            {

                // The raw body and the target type are logged before the exception is rethrown
                // unchanged, so the caller still sees the original failure.
                String sMessage = String.Format(" Cannot deserialize '{0}' into a {1}\r\n{2}\r\n\r\n{3}", s, typeof(T).FullName, e.Message, e.StackTrace);
                Log.Error(sMessage);
                throw;
        }
  	}

    public async Task<T> DecodeResult<T>(
      Task<HttpResponseMessage> lTask
    , [CallerMemberName] String sFunction = ""
    , [CallerFilePath] String sPath = ""
    , [CallerLineNumber] int sourceLineNumber = 0
    )
      where T : class
    {
      Boolean bServerError = false;

      // simplify our tracing and logging context
      String sCallContext = String.Format("{0}({1})\r\n{2} ", sPath, sourceLineNumber, sFunction);
      Log.Verbose(sCallContext + "[in]");

      // dispose of any existing outstanding response object
      if (null != Response)
        (Response as System.IDisposable)?.Dispose();

      // now that we started our logging context, decode the response
      Response = await lTask;

      // Note: then this object is a HttpResponseMessage return it as-is
      if (typeof(T).IsAssignableFrom(Response.GetType()))
        return Response as T;

      String sUriTrace = Response.RequestMessage.RequestUri?.ToString() + " ";

      // now that we finished the response, finish the logging context
      sCallContext += sUriTrace; // join it into the full message context

      // Logging only.  The actual logic decision is left to the caller
      if (Response.IsSuccessStatusCode)
        Log.Verbose(sCallContext + "[out]: Response is success: " + Response.ReasonPhrase + "\r\n" + Response.ToString());
      else
        Log.Error(sCallContext + "[out]: Response is not success: " + Response.ReasonPhrase + "\r\n" + Response.ToString());

      // Get the object parameter back as a string
      String sAsString = await Response.Content.ReadAsStringAsync();

      // Logging only.  The actual logic decision is left to the caller
      if (Response.IsSuccessStatusCode)
        Log.Verbose(sCallContext + "[out]: Response: \r\n" + sAsString);
      else
        Log.Error(sCallContext + "[out]: Response: \r\n" + sAsString);

      // if our http return code is a server error, be sure to write it to the log
      if (500 <= (int)Response.StatusCode && 600 > (int)Response.StatusCode)
        bServerError = true;

      // De-serialize the JSON back into an object
      // Note that String cannot be deserialized, it will return NULL, instead check for NULL
      // or rely on the caller to check for EmptyResult or AllRows and un-Wrap
      // In this library
      // - String cannot be deserialized, the caller MUST cast (string)obj
      T result = Deserialize<T>(sAsString, TimeZoneDifference);

      if (bServerError)
          Log.Error(sCallContext + "Error Response: " + sAsString);
      else if (null == result)
        Log.Info(sCallContext + "[out]: " + typeof(T).Name + " is null");
      else
      {
          var iGotThaaang = result as IReceiveProcessing;

          iGotThaaang?.OnReceive();

          Log.Verbose(sCallContext + "[out]: Json Deserialized User List Result:" + result?.ToString());
      }

      return result;
		}

      public String ExtractMessages(List<WtResult> Messages)
			{
				if (null == Messages || Messages.Count < 1)
					return "";

				// The text starts with one space so that it reads apart from the log text it is
				// appended to. Each message is followed by a line break.
				var sb = new StringBuilder(" ");

				foreach (var Message in Messages)
					sb.AppendLine(Message.Message);

				return sb.ToString();
			}
			
			
	    public async Task<PelmeviaResult<T>> DecodePelmeviaResult<T>(
	      Task<HttpResponseMessage> lTask
	    , [CallerMemberName] String middlewareMarker = ""
	    , [CallerFilePath] String sourcePath = ""
	    , [CallerLineNumber] int sourceLine = 0
	    )
    {
      Boolean bServerError = false;

      // simplify our tracing and logging context
      String sCallContext = String.Format("{0}({1})\r\n{2} ", sourcePath, sourceLine, middlewareMarker);
      Log.Verbose(sCallContext + "[in]");

      if (null != Response)
        Response.Dispose();

      // now that we started our logging context, decode the response
      Response = await lTask;

      String sUriTrace = Response.RequestMessage.RequestUri?.ToString() + " ";

      // now that we finished the response, finish the logging context
      sCallContext += sUriTrace; // join it into the full message context

			      PelmeviaResult<T> processResult = null;

      // Logging only.  The actual logic decision is left to the caller
      if (Response.IsSuccessStatusCode)
        Log.Verbose(sCallContext + "[out]: Response is success: " + Response.ReasonPhrase + "\r\n" + Response.ToString());
      else
        Log.Error(sCallContext + "[out]: Response is not success: " + Response.ReasonPhrase + "\r\n" + Response.ToString());

      // Get the object parameter back as a string
      String sAsString = await Response.Content.ReadAsStringAsync();

      // Logging only.  The actual logic decision is left to the caller
      if (Response.IsSuccessStatusCode)
        Log.Verbose(sCallContext + "[out]: Response: \r\n" + sAsString);
      else
        Log.Error(sCallContext + "[out]: Response: \r\n" + sAsString);

            String sResultType = "";
			// The header value selects how the body is read: "data" is a bare T, "Messages" is a
			// bare message list, anything else is a full wrapped result. The comparison is
			// case-sensitive, and only the first header value is used.
			if (Response.Headers.TryGetValues("PelmeviaResult", out IEnumerable<String> values))
					if (values.Any())
						sResultType = values.FirstOrDefault();
      
      // if our http return code is a server error, be sure to write it to the log
      if (500 <= (int)Response.StatusCode && 600 > (int)Response.StatusCode)
        bServerError = true;
      else if (String.Equals("data", sResultType))
      {
        processResult = typeof(PelmeviaResult<T>).CreateInstanceFromType() as PelmeviaResult<T>;
        processResult.Messages = null;
        processResult.Data = Deserialize<T>(sAsString, this.TimeZoneDifference);
      }
      else if (String.Equals("Messages", sResultType))
      {
        processResult = typeof(PelmeviaResult<T>).CreateInstanceFromType() as PelmeviaResult<T>;
        processResult.Messages = Deserialize<List<WtResult>>(sAsString, this.TimeZoneDifference);
        processResult.Data = default(T);
      }
      else if (!String.IsNullOrEmpty(sAsString) && sAsString.StartsWith("<html>"))
        bServerError = true;
      else
      // De-serialize the JSON back into an object
      // Note that String cannot be deserialized, it will return NULL, instead check for NULL
      // or rely on the caller to check for EmptyResult or AllRows and un-Wrap
      // In this library
      // - String cannot be deserialized, the caller MUST cast (string)obj
      processResult = Deserialize<PelmeviaResult<T>>(sAsString, this.TimeZoneDifference);

      if (bServerError)
          Log.Error(sCallContext + "Error Response: " + sAsString);
      else if (null == processResult)
        Log.Info(sCallContext + "[out]: " + typeof(PelmeviaResult<T>).Name + " is null");
      else if (null == processResult.Data)
        Log.Info(sCallContext + "[out]: " + typeof(T).Name + " is null");
      else
          Log.Verbose(sCallContext + "[out]: Json Deserialized User List Result:" + processResult.ToString() + ExtractMessages(processResult.Messages));

      if (null != processResult)
      {
        // Messages is set to an empty list before the count check, so callers never get a null
        // message list on a non-null result.
        if (null == processResult.Messages)
          processResult.Messages = new List<WtResult>();

		// Receive hooks run on the data itself or on each element of an enumerable of hook
		// objects. A single object that is also such an enumerable gets only its own hook.
		var iGotThaaang = processResult.Data as IReceiveProcessing;
		if (null != iGotThaaang)
					iGotThaaang.OnReceive();
		else
		{
          var iGotAnotherThaaang = processResult.Data as IEnumerable<IReceiveProcessing>;
          if (null != iGotAnotherThaaang)
						EnumeratorExtensions.ForEach(iGotAnotherThaaang, true, (i, thaaang) =>
						{
							thaaang.OnReceive();
						});
		}

		// When the reply carries no messages, one is built from the HTTP status, so a caller that
		// reads only Messages still sees Ok or Fail together with the reason phrase.
		if (0 >= processResult.Messages.Count)
        {
          Log.Debug(sCallContext + "[out]: Appending Result:" + Response.ReasonPhrase);
          processResult.AddMessage(
            new WtResult(
              Response.IsSuccessStatusCode ? WtResultCode.Success : WtResultCode.Error
            , Response.ReasonPhrase
            , (PelmeviaHttpStatusCodes)Response.StatusCode
            ));
        }
      }

      return processResult;
    }

    /// <summary>
    /// This releases only the last response. The HTTP client is not disposed here.
    /// </summary>
    public void Dispose()
    {
      if (null != Response)
        Response.Dispose();
    }
    #endregion Async Task
  }
}
