/*
 * Lays out the window in code and runs the extraction from its Extract handler. The handler reads
 * [ActiveDirectoryLDSImport] settings through PublicApiHelper.ConfigMgr and queries AD LDS. It
 * then writes a CSV, posts batches to the public API, or does neither. A summary string collects
 * the user count and each output step. At the end it is logged, then shown in a message box or
 * written to the console.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Pelmevia.Common.ADLDS;
using Pelmevia.Common.Interface;

namespace ActiveDirectoryLDSExtractionTool
{
	/// <summary>
	/// The tool's main window, written from what Program calls on it: radio buttons choose students/customers or
	/// employees/staff, and Extract queries AD LDS with the [ActiveDirectoryLDSImport] settings. Called with a FileInfo
	/// it writes the users to that CSV file; with AutoApiSynch it maps them and posts them to the public API.
	/// </summary>
	public class MainForm : Form
	{
		const string Section = "ActiveDirectoryLDSImport";

		readonly RadioButton radioButtonStudents = new RadioButton { Text = "Students / customers", Left = 12, Top = 12, Width = 200, Checked = true };
		readonly RadioButton radioButtonEmployees = new RadioButton { Text = "Employees / staff", Left = 12, Top = 40, Width = 200 };
		readonly Button buttonExtract = new Button { Text = "Extract", Left = 12, Top = 76, Width = 100 };

		public bool AutoApiSynch { get; set; }

		public bool IsInteractiveMode { get; set; }

		public MainForm()
		{
			ClientSize = new System.Drawing.Size(320, 116);
			Controls.AddRange(new Control[] { radioButtonStudents, radioButtonEmployees, buttonExtract });
			buttonExtract.Click += buttonExtract_Click;
		}

		/// <summary>true picks employees/staff, false students/customers.</summary>
		public void DoRadioButtons(bool employeesOrStaff)
		{
			radioButtonEmployees.Checked = employeesOrStaff;
			radioButtonStudents.Checked = !employeesOrStaff;
		}

		public void buttonExtract_Click(object sender, EventArgs e)
		{
			var appIni = PublicApiHelper.ConfigMgr;
			// This one flag picks both the LDAP filter key and the API key.
			bool staff = radioButtonEmployees.Checked;
			// LDAPTimeoutSeconds falls back to 60 seconds when ReadInt gives null. Query progress
			// messages go to the console.
			var users = ADLDSUtils.ExecuteQuery(appIni["LDAPStartPath", Section], null, appIni["LDAPAccountName", Section], appIni["LDAPPassword", Section],
				TimeSpan.FromSeconds(appIni.ReadInt("LDAPTimeoutSeconds", Section) ?? 60),
				new[] { appIni[staff ? "LDAPFilterEmployeesAndStaff" : "LDAPFilterStudents", Section] }, appIni["LDAPPropertiesToLoad", Section],
				userInterfaceCallback: message => Program.ConsoleWriteLine(message));
			var summary = $"{users.Count} {(staff ? "employees/staff" : "students/customers")} found";

			// Passing a FileInfo as sender selects CSV output. This takes precedence over
			// AutoApiSynch, and a button click never matches.
			if (sender is FileInfo csvFile)
			{
				// The header line comes first, followed by one line per user, written as UTF-8.
				File.WriteAllLines(csvFile.FullName, new[] { ADLDSQueryResult.CsvHeaderLine }.Concat(users.Select(user => user.ToCsvLine())), Encoding.UTF8);
				summary += $", written to {csvFile.FullName}";
			}
			else if (AutoApiSynch)
			{
				var mappings = ADLDSUtils.CreateLdapImportMappingsDictionary(appIni["LDAPImportMappings", Section]);
				var api = appIni[staff ? "PublicApiSaveEmployeesOrStaffMembers" : "PublicApiSaveStudents", Section];
				// Pages are requested from 1 upward, and the loop ends at the first empty batch.
				for (int page = 1; ; page++)
				{
					var batch = users.PaginateEx(page, PublicApiHelper.PublicApiRecordsPerBatch);
					if (batch.Count == 0)
						break;
					var body = batch.Select(user => new IgnoreCaseNameValueDictionary<object>(user.MapToImportModel(mappings))).ToList();
					var result = PublicApiHelper.InvokeHttp("POST", api, body, null, null);
					// A failed batch is logged but does not stop the loop. Each batch adds its
					// reason phrase to the summary, such as ", batch 1: OK".
					if (result.wasprsult?.Data == null || result.wasprsult.HasError)
						PublicApiHelper.Logger.LogSerializable(EPelmeviaLogLevel.ERROR, new { api, result.httpReasonPhrase, result.httpData, errors = result.errorsAggregated.Select(x => x.Message).ToList() });
					summary += $", batch {page}: {result.httpReasonPhrase}";
				}
			}

			PublicApiHelper.Logger.Info(summary);
			// In interactive mode the summary appears in a message box owned by this form, and
			// otherwise it goes to the console.
			if (IsInteractiveMode)
				MessageBox.Show(this, summary, Text);
			else
				Program.ConsoleWriteLine(summary);
		}
	}
}
