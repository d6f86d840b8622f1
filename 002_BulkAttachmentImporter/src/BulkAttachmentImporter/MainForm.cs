/*
 * Part of the main window class. It wraps four server calls in retry loops: posting an attachment
 * batch, validating a token, checking that all tags are valid and looking up existing tags. Each
 * loop waits a given delay before every attempt and leaves on the first success. Each failure is
 * reported on the UI thread to the import result list and error label, and sets the shared
 * hasError flag. The rest of the file copies the selected line of either result list to the
 * clipboard on Ctrl+C, sets the application combo box to match the chosen form, and disposes the
 * designer components.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Application = System.Windows.Forms.Application;

namespace BulkAttachmentImporter
{
    // The models and WtFormId its usings looked for (Models, PelmeviaCommon.Models[.Form|.Item]) are in this namespace.

    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sends json to the server for parsing
        /// </summary>
        /// <param name="subList">The current batch of attachments</param>
        /// <param name="dict">The attachments by reference id</param>
        /// <param name="stringContent">The current stringContent</param>
        /// <param name="path">the path string</param>
        /// <param name="delay">The delay before each attempt</param>
        async public Task OperationWithRetryForPostAsync(List<AttachmentsUploadAssociatedModel> subList, Dictionary<string, List<AttachmentUploadAttributes>> dict, StringContent stringContent, string path, TimeSpan delay)
        {
            // Attempts are counted against the form's retryCount field; if retryCount is zero or
            // less, the loop body never runs and nothing is posted.
            int currentRetry = 0;

            while (currentRetry < retryCount)
            {
                try
                {
                    // The delay comes before every attempt, the first included, so even a call
                    // that succeeds at once waits the full delay. ConfigureAwait(false) lets the
                    // code after this await continue on a thread-pool thread rather than the UI
                    // thread.
                    await Task.Delay(delay).ConfigureAwait(false);
                    var response = await PostAttachments(subList, dict, stringContent, path).ConfigureAwait(false);
                    // A completed post ends the loop; only an exception from the delay or from
                    // PostAttachments leads to another attempt.
                    break;
                }
                catch (Exception exp)
                {
                    // Only a fixed text goes to the trace; the exception detail is shown in the
                    // result list below.
                    Trace.TraceError("Operation Exception");
                    currentRetry++;

                    // After ConfigureAwait(false) this catch may run off the UI thread, so control
                    // updates go through Invoke, which blocks until the UI thread has run the
                    // delegate.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        // When an inner exception exists, its full ToString (type, message and
                        // stack) is shown. Otherwise the outer message is shown, with an empty
                        // string if that message is null.
                        string msg = exp.InnerException != null ? exp.InnerException.ToString() : exp.Message ?? string.Empty;
                        ImportResultErrorListView.Items.Add(msg);
                        ImportExceptionLabel.Text = "There is an error please check the Result and fix the issue first or contact with Administrator!";
                        ImportExceptionLabel.Visible = true;
                        // Update repaints the label at once, so the error shows while later work
                        // keeps the UI thread busy.
                        ImportExceptionLabel.Update();
                        // hasError is shared by all four retry wrappers, and this code only ever
                        // sets it to true.
                        hasError = true;
                    }));
                    currentRetry++;
                }
            }
        }

        /// <summary>
        /// Validate Token
        /// </summary>
        public async Task<string> OperationWithRetryForPostAsync(string baseurl, string token, TimeSpan delay)
        {
            // maxRetries is a local copy of retryCount, taken once when the method starts.
            int maxRetries = retryCount;
            int currentRetry = 0;

            while (currentRetry < maxRetries)
            {
                try
                {
                    await Task.Delay(delay).ConfigureAwait(false);
                    var response = await TokenValidation(baseurl, token).ConfigureAwait(false);
                    // Returns the TokenValidation result on the first attempt that does not throw.
                    return response;
                }
                catch (Exception exp)
                {
                    Trace.TraceError("Operation Exception");
                    currentRetry++;

                    this.Invoke(new MethodInvoker(() =>
                    {
                        string msg = exp.InnerException != null ? exp.InnerException.ToString() : exp.Message ?? string.Empty;
                        ImportResultErrorListView.Items.Add(msg);
                        ImportExceptionLabel.Text = "There is an error please check the Result and fix the issue first or contact with Administrator!";
                        ImportExceptionLabel.Visible = true;
                        ImportExceptionLabel.Update();
                        hasError = true;
                    }));
                    currentRetry++;
                }
            }
            // Reached only when no attempt succeeded. Because an empty string is returned, a
            // caller cannot tell this case from TokenValidation itself returning an empty string.
            return string.Empty;
        }


        /// <summary>
        /// Check whether tag exists
        /// </summary>
        /// <param name="associatedmodel">The attachments by tag</param>
        /// <param name="currentForm">The current form</param>
        /// <param name="delay">The delay before each attempt</param>
        async public Task OperationWithRetryForPostAsync(List<KeyValuePair<string, List<AttachmentUploadAttributes>>> associatedmodel, WtFormId currentForm, TimeSpan delay)
        {
            // This follows the same retry shape as the batch-post overload, but with ValidAllTags
            // as the operation.
            int maxRetries = retryCount;
            int currentRetry = 0;

            while (currentRetry < maxRetries)
            {
                try
                {
                    await Task.Delay(delay).ConfigureAwait(false);
                    // The result of ValidAllTags is not used here; only an exception from it
                    // counts as failure.
                    var response = await ValidAllTags(associatedmodel, currentForm).ConfigureAwait(false);
                    break;
                }
                catch (Exception exp)
                {
                    Trace.TraceError("Operation Exception");
                    currentRetry++;

                    this.Invoke(new MethodInvoker(() =>
                    {
                        string msg = exp.InnerException != null ? exp.InnerException.ToString() : exp.Message ?? string.Empty;
                        ImportResultErrorListView.Items.Add(msg);
                        ImportExceptionLabel.Text = "There is an error please check the Result and fix the issue first or contact with Administrator!";
                        ImportExceptionLabel.Visible = true;
                        ImportExceptionLabel.Update();
                        hasError = true;
                    }));
                    currentRetry++;
                }
            }
        }

        /// <summary>
        /// Retries ExistedTags with the same delay, loop and error reporting. Its parameter list is
        /// identical to the ValidAllTags overload above, so C# would not allow it as another
        /// overload and it needs its own name.
        /// </summary>
        async public Task OperationForExistedTagAsync(List<KeyValuePair<string, List<AttachmentUploadAttributes>>> associatedmodel, WtFormId currentForm, TimeSpan delay)
        {
            int maxRetries = retryCount;
            int currentRetry = 0;

            while (currentRetry < maxRetries)
            {
                try
                {
                    await Task.Delay(delay).ConfigureAwait(false);
                    // As above, only an exception from ExistedTags marks the attempt as failed.
                    var response = await ExistedTags(associatedmodel, currentForm).ConfigureAwait(false);
                    break;
                }
                catch (Exception exp)
                {
                    Trace.TraceError("Operation Exception");
                    currentRetry++;

                    this.Invoke(new MethodInvoker(() =>
                    {
                        string msg = exp.InnerException != null ? exp.InnerException.ToString() : exp.Message ?? string.Empty;
                        ImportResultErrorListView.Items.Add(msg);
                        ImportExceptionLabel.Text = "There is an error please check the Result and fix the issue first or contact with Administrator!";
                        ImportExceptionLabel.Visible = true;
                        ImportExceptionLabel.Update();
                        hasError = true;
                    }));
                    currentRetry++;
                }
            }
        }

        /// <summary>
        /// To copy the selected result line to the clipboard
        /// </summary>
        private void ExpoResultErrorListView_KeyUp(object sender, KeyEventArgs e)
        {
            // The sender check makes the handler do nothing if it is wired to another control.
            if (sender == ExpoResultErrorListView)
            {
                // e.Control is also true when Shift is held, so Ctrl+Shift+C copies too. Only the
                // first selected item's text is copied, even when several are selected.
                if (e.Control && e.KeyCode == Keys.C && ExpoResultErrorListView.SelectedItems.Count > 0)
                {
                    Clipboard.SetText(ExpoResultErrorListView.SelectedItems[0].Text);
                }
            }
        }
        /// <summary>
        /// Same Ctrl+C copy for the import list, which is where the retry wrappers write their
        /// error messages.
        /// </summary>
        private void ImportResultErrorListView_KeyUp(object sender, KeyEventArgs e)
        {
            if (sender == ImportResultErrorListView)
            {
                if (e.Control && e.KeyCode == Keys.C && ImportResultErrorListView.SelectedItems.Count > 0)
                {
                    Clipboard.SetText(ImportResultErrorListView.SelectedItems[0].Text);
                }
            }
        }

        /// <summary>
        /// To reset the application when the Form changes
        /// </summary>
        private void FormExportcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FormExportcomboBox.SelectedItem != null)
            {
                // The selected item is compared with WtFormId.Item by string, so it matches
                // whether the item is the enum value or a string of the same name. Item selects
                // InventoryControl; any other form selects MobileAsset.
                if (FormExportcomboBox.SelectedItem.ToString() == WtFormId.Item.ToString())
                    ExpApplicationComboBox.SelectedValue = WtExpApplicationId.InventoryControl;

                else ExpApplicationComboBox.SelectedValue = WtExpApplicationId.MobileAsset;
            }
        }

        private void FormImportcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FormImportcomboBox.SelectedItem != null)
            {
                // Same pairing for import: Item selects InventoryCloud, and every other form
                // selects AssetCloud.
                if (FormImportcomboBox.SelectedItem.ToString() == WtFormId.Item.ToString())
                    ImpApplicationComboBox.SelectedValue = WtImpApplicationId.InventoryCloud;

                else ImpApplicationComboBox.SelectedValue = WtImpApplicationId.AssetCloud;
            }
        }

        /// <summary>
        /// To dispose the components created under NET framework
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components may be null, so it is disposed only when it exists. base.Dispose still
            // runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
