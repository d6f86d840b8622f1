/*
 * Checks a bearer token against the server and confirms that the server's application matches the
 * one chosen on the Import tab. The check returns "OK" on a match and an empty string otherwise,
 * writing the reason to label1. The selection is read on the UI thread before the request is made.
 * An empty 200 reply is passed on to OperationWithRetryForPostAsync with a wait taken from a
 * response header. The JSON reply's Data names an export application, which is first mapped to its
 * import counterpart by name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Pelmevia.Common.Class;
using Pelmevia.Common.ExtensionMethods;

namespace BulkAttachmentImporter
{
    public partial class MainForm : Form
    {
        public async Task<string> TokenValidation(string baseurl, string token)
        {
            var valid = string.Empty;
            var stat = string.Empty;
                                            
            // The path comes from TokenValidationAPI in the [AttachmentImport] section, or the
            // default path when that key is empty. It is joined to baseurl by plain concatenation,
            // so baseurl needs no trailing slash.
            var ValidationAPI = !string.IsNullOrEmpty(ApplicationIniFile.Default["TokenValidationAPI", "AttachmentImport"]) ? ApplicationIniFile.Default["TokenValidationAPI", "AttachmentImport"] : "/public-api/systeminfo/servertype";
            var bearer = "Bearer" + " " + token;
            var finalurl = baseurl + ValidationAPI;
            // The Uri is built before the try, so a malformed finalurl throws to the caller
            // instead of being reported on label1.
            var serveruri = new Uri(finalurl);                
            var formImpoIndex = 0;
            var appimpoIndex = 0;

            WtExpApplicationId? formImpoItem = null;
            WtImpApplicationId? appimpoItem = null;

            // Invoke runs synchronously on the UI thread, so appimpoItem is set before the request
            // goes out.
            Invoke((MethodInvoker)(
                () =>
                {
                    appimpoItem = (WtImpApplicationId?)ImpApplicationComboBox.SelectedValue;
                    indexform.Text = formImpoItem.ToString();
                }
            ));

            try
            {
                // The client is shared, so its headers are reset on every call. Its base address is
                // set once: HttpClient refuses it after a request, as on the throttled retry below.
                if (client.BaseAddress == null) client.BaseAddress = new Uri(baseurl);
                client.DefaultRequestHeaders.Clear();
                client.DefaultRequestHeaders.CacheControl = new System.Net.Http.Headers.CacheControlHeaderValue() { NoCache = true };
                client.DefaultRequestHeaders.Add("Authorization", bearer);

                client.DefaultRequestHeaders.UserAgent.Add(productValue);

                var response = new HttpResponseMessage();
                string responseData = null;
                // The body is the JSON serialization of an empty string, which is two quote
                // characters.
                var data = new StringContent(JsonConvert.SerializeObject(string.Empty), Encoding.UTF8, "application/json");

                await client.PostAsync(serveruri, data).ContinueWith(responseTask =>
                {
                    // Result rethrows a failed request as an AggregateException, which the outer
                    // catch reports.
                    response = responseTask.Result;
                }).ConfigureAwait(continueOnCapturedContext: false);

                if (response == null) throw new ApplicationException(string.Format("HTTP response from HttpClient.PostAsync() is null: {0}", serveruri));
                if (response.IsSuccessStatusCode && response.ReasonPhrase == "invalid_token") throw new ApplicationException(string.Format("HTTP response from HttpClient.PostAsync() response.ReasonPhrase is invald_token. HTTP Status code: {0}", response?.StatusCode));

                if (response?.Content?.Headers?.ContentLength == 0 && response?.StatusCode == HttpStatusCode.OK)
                {
                    var headervalues = response?.Headers?.WwwAuthenticate?.FirstOrDefault()?.Parameter;
                    var fromservertimeoutduration = TimeSpan.FromSeconds(Convert.ToDouble(headervalues));
                    return await OperationWithRetryForPostAsync(baseurl, token, fromservertimeoutduration).ConfigureAwait(continueOnCapturedContext: false);
                }

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    stat = response.ReasonPhrase;
                }

                responseData = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                // An empty reply goes to the mismatch branch on stat below.
                if (responseData != string.Empty)
                {
                    try
                    {
                        var validationdata = JsonConvert.DeserializeObject<ValidRootObject>(responseData);
                        // Data is compared without regard to case. For example, "mobileasset"
                        // becomes "AssetCloud" and then matches an AssetCloud selection.
                        if (validationdata?.Data?.ToLower() == WtExpApplicationId.MobileAsset.ToString().ToLower())
                        {
                            validationdata.Data = WtImpApplicationId.AssetCloud.ToString();
                        }

                        if (validationdata?.Data?.ToLower() == WtExpApplicationId.InventoryControl.ToString().ToLower())
                        {
                            validationdata.Data = WtImpApplicationId.InventoryCloud.ToString();
                        }

                        // appimpoItem is the application picked on the Import tab.
                        if (validationdata?.Data?.ToLower() == appimpoItem?.ToString().ToLower())
                        {
                            // HttpStatusCode.OK.ToString() gives "OK", which is the only non-empty
                            // value this method returns itself.
                            valid = HttpStatusCode.OK.ToString();
                        }
                        else
                        {
                            Invoke((MethodInvoker)(
                                () =>
                                {
                                    // The application differs from the one selected, so the reply
                                    // is valid but the method still returns an empty string.
                                    label1.Text = $@"{labelSelect.ToolTipTitle}";
                                }
                            ));
                        }
                        validationdata = null;
                    }
                    catch (Exception exp)
                    {
                        Invoke((MethodInvoker)(
                            () =>
                            {
                                // A reply that is not valid JSON for ValidRootObject ends up here.
                                label1.Text = $@"{labelSelect.ToolTipDetail}";
                            }
                        ));
                    }
                }
                else if (stat != string.Empty)
                {
                    // This is reached when the body reads as empty but ContentLength was not zero,
                    // such as when it is unknown. No message is shown when the status was not 200.
                    Invoke((MethodInvoker)(
                        () =>
                        {
                            label1.Text = $@"Response: {stat}, Detail: Bearer Token have mismatch";
                        }
                    ));
                }

                response = null;
                data = null;
            }
            catch (Exception exp)
            {
                // Here any failure from the request or its reading is shown together with the base
                // URL, and valid stays empty.
                Invoke((MethodInvoker)(
                    () =>
                    {
                        label1.Text = $@"Invalid URL: {baseurl}, Detail: {exp.Message}";
                    }
                ));
            }

            return valid;
        }
    }

    internal static class Helper
    {
        /// <summary>
        /// Binds the combo to every value of TEnum, sorted by name, so WtFormId lists Asset,
        /// AssetType, Employee, Item. The enum1 argument becomes the selection.
        /// </summary>
        public static void FillByEnumOrderByName<TEnum>(this ComboBox ctrl, TEnum enum1, bool showValueInDisplay = true) where TEnum : struct
        {
            // The struct constraint still admits non-enum types, so this check runs at runtime.
            if (!typeof(TEnum).IsEnum) throw new ArgumentException("An Enumeration type is required.", "enumObj");

            var source = Enum.GetValues(typeof(TEnum))
                                .Cast<TEnum>()
                                .Select(enumValue => new KeyValuePair<TEnum, string>(enumValue, enumValue.ToString()));

            ctrl.DataSource = source.OrderBy(x => x.Value).ToList();
            ctrl.DisplayMember = "Value";
            ctrl.ValueMember = "Key";
            // This line is set after ValueMember, so enum1 is matched against each pair's Key.
            ctrl.SelectedValue = enum1;
        }
    }

    public enum UploadFileType : int
    {
        Unknown = 0,
        TextFile = 1,
        ImageFile = 2,
        SignatureFile = 3
    }

    /// <summary>
    /// This enum shares the numbers 1 and 2 with WtImpApplicationId, but TokenValidation maps
    /// between the two by name and not by number.
    /// </summary>
    public enum WtExpApplicationId
    {
        MobileAsset = 1, //Asset Cloud
        InventoryControl = 2, //Inventory Cloud
    }

    public enum WtFormId
    {
        Employee = 112,
        Asset = 200,
        AssetType = 201,
        Item = 1101,
    }

    public enum WtImpApplicationId
    {
        AssetCloud = 1, //Asset Cloud
        InventoryCloud = 2, //Inventory Cloud
    }
}
