using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;

namespace BulkAttachmentImporter
{
    // The window's controls and fields, which MainForm.cs and MainForm.TokenValidation.cs use.
    partial class MainForm
    {
        private IContainer components = null;
        private HttpClient client = new HttpClient();
        private ProductInfoHeaderValue productValue = new ProductInfoHeaderValue("BulkAttachmentImporter", typeof(MainForm).Assembly.GetName().Version.ToString());
        private bool hasError;
        private int retryCount = 3;

        internal TabControl tabControl;
        internal TabPage ExportTabPage, ImportTabPage;
        internal ComboBox FormExportcomboBox, FormImportcomboBox, ExpApplicationComboBox, ImpApplicationComboBox;
        internal ListView ExpoResultErrorListView, ImportResultErrorListView;
        internal ListBox ImportFilesListBox;
        internal Button ChooseFilesButton, ImportButton;
        internal Label ImportExceptionLabel, label1, indexform;
        internal ToolTipLabel labelSelect;

        public MainForm()
        {
            InitializeComponent();
            FormExportcomboBox.DataSource = Enum.GetValues(typeof(WtFormId));
            FormImportcomboBox.DataSource = Enum.GetValues(typeof(WtFormId));
            ExpApplicationComboBox.FillByEnumOrderByName(WtExpApplicationId.MobileAsset);
            ImpApplicationComboBox.FillByEnumOrderByName(WtImpApplicationId.AssetCloud);
        }

        private void InitializeComponent()
        {
            components = new Container();
            tabControl = new TabControl { Dock = DockStyle.Fill };
            ExportTabPage = new TabPage("Export");
            ImportTabPage = new TabPage("Import");
            FormExportcomboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 10), Width = 200 };
            ExpApplicationComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 40), Width = 200 };
            ExpoResultErrorListView = NewResultListView(new Point(10, 75));
            FormImportcomboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 10), Width = 200 };
            ImpApplicationComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 40), Width = 200 };
            ImportFilesListBox = new ListBox { Location = new Point(10, 75), Size = new Size(560, 120), HorizontalScrollbar = true };
            ChooseFilesButton = new Button { Text = "Choose files...", Location = new Point(330, 8), Width = 110 };
            ImportButton = new Button { Text = "Import", Location = new Point(460, 8), Width = 110 };
            labelSelect = new ToolTipLabel(components)
            {
                Text = "Form / application:", Location = new Point(10, 13), AutoSize = true,
                ToolTipTitle = "The token was refused, or is for another application than the one chosen.",
                ToolTipDetail = "The answer to the token check could not be read: check PublicApiBaseAddress and TokenValidationAPI."
            };
            indexform = new Label { Location = new Point(330, 43), AutoSize = true };
            label1 = new Label { Location = new Point(10, 200), Size = new Size(560, 30) };
            ImportExceptionLabel = new Label { Location = new Point(10, 230), Size = new Size(560, 30), ForeColor = Color.Red, Visible = false };
            ImportResultErrorListView = NewResultListView(new Point(10, 265));

            FormExportcomboBox.SelectedIndexChanged += FormExportcomboBox_SelectedIndexChanged;
            FormImportcomboBox.SelectedIndexChanged += FormImportcomboBox_SelectedIndexChanged;
            ExpoResultErrorListView.KeyUp += ExpoResultErrorListView_KeyUp;
            ImportResultErrorListView.KeyUp += ImportResultErrorListView_KeyUp;
            ChooseFilesButton.Click += ChooseFilesButton_Click;
            ImportButton.Click += ImportButton_Click;

            ExportTabPage.Controls.AddRange(new Control[] { FormExportcomboBox, ExpApplicationComboBox, ExpoResultErrorListView });
            ImportTabPage.Controls.AddRange(new Control[] { labelSelect, FormImportcomboBox, ImpApplicationComboBox, indexform,
                ChooseFilesButton, ImportButton, ImportFilesListBox, label1, ImportExceptionLabel, ImportResultErrorListView });
            tabControl.TabPages.AddRange(new[] { ExportTabPage, ImportTabPage });
            tabControl.SelectedTab = ImportTabPage;
            Controls.Add(tabControl);
            Text = "Bulk Attachment Importer";
            ClientSize = new Size(600, 440);
        }

        private static ListView NewResultListView(Point location)
        {
            var listView = new ListView { Location = location, Size = new Size(560, 130), View = View.Details, HeaderStyle = ColumnHeaderStyle.None, FullRowSelect = true };
            listView.Columns.Add("Result", 2000);
            return listView;
        }
    }

    /// <summary>
    /// A label whose tool tip shows ToolTipTitle over ToolTipDetail; TokenValidation shows either text in label1.
    /// </summary>
    internal class ToolTipLabel : Label
    {
        private readonly ToolTip toolTip;
        private string toolTipDetail;

        public ToolTipLabel(IContainer container) { toolTip = new ToolTip(container); }

        public string ToolTipTitle { get { return toolTip.ToolTipTitle; } set { toolTip.ToolTipTitle = value; } }

        public string ToolTipDetail { get { return toolTipDetail; } set { toolTipDetail = value; toolTip.SetToolTip(this, value); } }
    }
}
