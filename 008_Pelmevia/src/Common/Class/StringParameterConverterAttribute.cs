/*
 * Two Web API action filters run before an action and read every PelmeviaEncodedParam request
 * header value as an action argument name. Each matching argument is replaced by its
 * WtHelper.UrlDecode result: one filter handles single string arguments, the other string arrays.
 */
using System.Collections.Generic;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;

namespace Pelmevia.Common.Class
{
	public class StringParameterConverterAttribute : ActionFilterAttribute
	{
		public StringParameterConverterAttribute()
			: base()
		{
		}

		/// <summary>
		/// Each PelmeviaEncodedParam header value names one action argument to decode with
		/// WtHelper.UrlDecode; names with no matching argument are ignored.
		/// </summary>
		public override void OnActionExecuting(HttpActionContext actionContext)
		{
			IEnumerable<string> headerList;
			// When the header is absent, TryGetValue returns false and the arguments stay
			// unchanged.
			var hasExtraHeaders = actionContext.Request.Headers.TryGetValues(
				"PelmeviaEncodedParam", out headerList);
			if (hasExtraHeaders)
			{
				foreach (string name in headerList)
				{
					object objValue;
					if (actionContext.ActionArguments.TryGetValue(name, out objValue))
					{
						// A non-string argument becomes null through the as cast, so null is
						// passed to WtHelper.UrlDecode and the argument is replaced with its
						// result.
						actionContext.ActionArguments[name] = WtHelper.UrlDecode(objValue as string);
					}
				}
			}
		}
	}

	//
	//***************************
	//

	public class StringArrayParameterConverterAttribute : ActionFilterAttribute
	{
		public StringArrayParameterConverterAttribute()
			: base()
		{
		}

		public override void OnActionExecuting(HttpActionContext actionContext)
		{
			IEnumerable<string> headerList;
			var hasExtraHeaders = actionContext.Request.Headers.TryGetValues(
				"PelmeviaEncodedParam", out headerList);
			if (hasExtraHeaders)
			{
				foreach (string name in headerList)
				{
					object objValue;
					if (actionContext.ActionArguments.TryGetValue(name, out objValue))
					{
						// Arguments that are not string arrays are left untouched, as are header
						// names with no matching argument.
						string[] stringValues = objValue as string[];
						if (stringValues != null)
						{
							// Elements are overwritten inside the existing array, so the
							// assignment below stores that same array object again.
							for (int i = 0; i < stringValues.Length; i++)
								stringValues[i] = WtHelper.UrlDecode(stringValues[i]);
							actionContext.ActionArguments[name] = stringValues;
						}
					}
				}
			}
		}
	}
}
