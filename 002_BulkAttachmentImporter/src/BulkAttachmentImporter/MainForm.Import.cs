using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pelmevia.Common.Class;

namespace BulkAttachmentImporter
{
    // The Import job: the files chosen, each with the tag of its file name, go to the chosen form in batches.
    public partial class MainForm
    {
        private const string UploadPath = "api/attachments/uplodBatchAttachmentsForForms";
        private const string TagSearchPath = "api/attachments/getAttachmentsByAssociatedTagsList";
        private const int TagsPerBatch = 10;

        private void ChooseFilesButton_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Multiselect = true, Title = "Files named by the tag they belong to" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    ImportFilesListBox.Items.Clear();
                    ImportFilesListBox.Items.AddRange(dialog.FileNames);
                }
            }
        }

        private async void ImportButton_Click(object sender, EventArgs e)
        {
            ImportResultErrorListView.Items.Clear();
            ImportExceptionLabel.Visible = false;
            hasError = false;
            label1.Text = "";
            // TokenValidation sets the client's BaseAddress, which a client that has sent a request refuses.
            client.Dispose();
            client = new HttpClient();
            var currentForm = (WtFormId)FormImportcomboBox.SelectedItem;
            var baseurl = ApplicationIniFile.Default["PublicApiBaseAddress", "AttachmentImport"];
            if (await TokenValidation(baseurl, ApplicationIniFile.Default.PublicApiToken) != HttpStatusCode.OK.ToString())
            {
                ImportResultErrorListView.Items.Add(label1.Text);
                return;
            }

            // A file's tag is its name without extension (A100.jpg and A100.txt both belong to A100).
            var dict = ImportFilesListBox.Items.Cast<string>()
                .GroupBy(file => Path.GetFileNameWithoutExtension(file), StringComparer.OrdinalIgnoreCase)
                .ToDictionary(g => g.Key, g => g.Select(file => new AttachmentUploadAttributes
                {
                    AttachmentFileByteArray = File.ReadAllBytes(file),
                    AttachmentType = Path.GetExtension(file).ToLowerInvariant() == ".txt" ? UploadFileType.TextFile : UploadFileType.ImageFile,
                    AttachmentFileName = Path.GetFileName(file)
                }).ToList());
            await OperationWithRetryForPostAsync(dict.ToList(), currentForm, TimeSpan.Zero);
            await OperationForExistedTagAsync(dict.ToList(), currentForm, TimeSpan.Zero);

            foreach (var batch in dict.Select((pair, index) => new { pair, index }).GroupBy(x => x.index / TagsPerBatch, x => x.pair))
            {
                var subList = batch.Select(pair => new AttachmentsUploadAssociatedModel
                {
                    AttachmentsList = pair.Value,
                    AttachmentFormType = currentForm,
                    AssociatedObjectList = new List<string> { pair.Key }
                }).ToList();
                var stringContent = new StringContent(JsonConvert.SerializeObject(subList), Encoding.UTF8, "application/json");
                await OperationWithRetryForPostAsync(subList, dict, stringContent, UploadPath, TimeSpan.Zero);
            }
        }

        /// <summary>
        /// Posts one batch to the path under the base address that TokenValidation set; an error reply throws.
        /// </summary>
        public async Task<string> PostAttachments(List<AttachmentsUploadAssociatedModel> subList, Dictionary<string, List<AttachmentUploadAttributes>> dict, StringContent stringContent, string path)
        {
            var reply = await PostAsync(stringContent, path).ConfigureAwait(false);
            // The reply's Messages are the server's MessageView lines.
            var messages = JObject.Parse(reply)["Messages"]?.ToObject<List<MessageView>>() ?? new List<MessageView>();
            Invoke((MethodInvoker)(() => ImportResultErrorListView.Items.Add(
                $"Imported {string.Join(", ", subList.SelectMany(x => x.AssociatedObjectList))}: {string.Join("; ", messages.Select(m => m.Message))}")));
            return reply;
        }

        /// <summary>
        /// Asks the server for the attachments stored under the tags on the form; an error reply throws.
        /// </summary>
        public Task<string> ValidAllTags(List<KeyValuePair<string, List<AttachmentUploadAttributes>>> associatedmodel, WtFormId currentForm)
        {
            var search = new AttachmentsSearchByAssociatedTagListModel { AssociatedTags = associatedmodel.Select(x => x.Key).ToList(), FormName = currentForm.ToString() };
            return PostAsync(new StringContent(JsonConvert.SerializeObject(search), Encoding.UTF8, "application/json"), TagSearchPath);
        }

        /// <summary>
        /// Throws, naming them, when tags already have attachments on the form.
        /// </summary>
        public async Task<List<string>> ExistedTags(List<KeyValuePair<string, List<AttachmentUploadAttributes>>> associatedmodel, WtFormId currentForm)
        {
            var stored = JObject.Parse(await ValidAllTags(associatedmodel, currentForm).ConfigureAwait(false))["Data"] as JArray ?? new JArray();
            var existed = stored.Select(x => (string)x["AssociatedTag"]).Distinct().ToList();
            if (existed.Count > 0) throw new ApplicationException($"Attachments exist already for: {string.Join(", ", existed)}");
            return existed;
        }

        private async Task<string> PostAsync(HttpContent content, string path)
        {
            var response = await client.PostAsync(path, content).ConfigureAwait(false);
            var reply = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            if (!response.IsSuccessStatusCode) throw new ApplicationException($"{(int)response.StatusCode} {response.ReasonPhrase}: {reply}");
            return reply;
        }
    }

    public class ValidRootObject
    {
        public string Data { get; set; }
    }
}
