using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Pelmevia.Tests
{
    /// <summary>
    /// 004 ActiveDirectoryLDSExtractionTool: each job run as the README starts it (mono, in a folder holding
    /// PelmeviaUtilities.txt), against the web API stand-in and slapd on 127.0.0.1.
    /// </summary>
    public class Program004Tests : IClassFixture<StandInHosts>
    {
        static readonly string Tool = StandInHosts.Exe("004_ActiveDirectoryLDSExtractionTool", "ActiveDirectoryLDSExtractionTool");
        readonly StandInHosts _hosts;

        public Program004Tests(StandInHosts hosts) => _hosts = hosts;

        /// <summary>A new folder with PelmeviaUtilities.txt: the common keys, then the job's own lines.</summary>
        string Folder(params string[] iniLines)
        {
            var dir = Path.Combine(_hosts.Dir, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllLines(Path.Combine(dir, "PelmeviaUtilities.txt"), new[]
            {
                "[Common]",
                $"PublicApiBaseAdddress={_hosts.ApiBase}",
                $"PublicApiBaseAddress={_hosts.ApiBase}",
                $"PublicApiToken={_hosts.Token}",
                "TokenValidationAPI=public-api/systeminfo/servertype",
                $"LoggerDirectory={dir}/log",
                "[ActiveDirectoryLDSImport]",
                "PublicApiRecordsPerBatch=100",
                $"LDAPStartPath=LDAP://127.0.0.1:{_hosts.LdapPort}/ou=people,dc=pelmevia,dc=test",
                "LDAPAccountName=reader",
                "LDAPFilterEmployeesAndStaff=(&(objectClass=inetOrgPerson)(employeeType=Staff))",
                "LDAPFilterStudents=(&(objectClass=inetOrgPerson)(employeeType=Student))",
                "LDAPImportMappings={Number: employeeNumber}{FirstName: givenName}{LastName: sn}{Email: mail}",
                "PublicApiSaveStudents=public-api/students/SaveStudents",
                "PublicApiSaveEmployeesOrStaffMembers=public-api/staff/SaveStaffMembers",
            }.Concat(iniLines));
            return dir;
        }

        JArray Posted(string path) => (JArray)_hosts.Stored()["Posts"][path] ?? new JArray();

        [Fact]
        public void J1_ConvertsAnXlsxMadeFromACsvBackToCsv()
        {
            var dir = Folder();
            var csv = new FileInfo(Path.Combine(dir, "in.csv"));
            File.WriteAllText(csv.FullName, "Tag,Note\r\nT-1,\"a,b\"\r\nT-2,plain\r\n");
            Pelmevia.Common.Class.XlsxFastWriter.CreateXlsxFromCsvFile(csv, new FileInfo(Path.Combine(dir, "in.xlsx")));

            var output = _hosts.Run(dir, Tool, "-cvtToCsv in.xlsx out.csv");

            // CreateXlsxFromCsvFile leaves the CSV's header row out of the sheet.
            Assert.Equal(File.ReadAllLines(csv.FullName).Skip(1), File.ReadAllLines(Path.Combine(dir, "out.csv")));
            Assert.Contains("exit code = 0", output);
        }

        [Fact]
        public void J2_PostsCsvRowsWithAttachmentChunks()
        {
            var dir = Folder(
                "profilea_ApiFunction=public-api/assets/j2",
                "profilea_FirstRowIsHeader=true",
                "profilea_Mapping={Tag:AssetTag}{Name:Description}{Photo:PhotoFile}",
                "profilea_LoadBinaryFiles=Photo",
                "profilea_JsonTemplate={\"AssetTag\":\"$(tag)\",\"Description\":\"$(name)\"}");
            var photo = Enumerable.Range(0, 500).Select(i => (byte)i).ToArray();
            File.WriteAllBytes(Path.Combine(dir, "photo.bin"), photo);
            File.WriteAllText(Path.Combine(dir, "assets.csv"), $"AssetTag,Description,PhotoFile\r\nT-1,Laptop,{dir}/photo.bin\r\nT-2,Desk,\r\n");

            _hosts.Run(dir, Tool, "-profileaFile assets.csv");

            var posted = Posted("/public-api/assets/j2");
            Assert.Equal(new[] { "T-1", "T-2" }, posted.Select(r => (string)r["AssetTag"]));
            Assert.Equal(new[] { "Laptop", "Desk" }, posted.Select(r => (string)r["Description"]));
            Assert.Equal(3, (int)posted[0]["PhotoMaxChunkCount"]);
            Assert.Equal(photo, Enumerable.Range(1, 3).SelectMany(n => Convert.FromBase64String((string)posted[0]["Photo" + n])));
            Assert.Null(posted[1]["Photo1"]);
            Assert.Equal(3, File.ReadAllLines(Path.Combine(dir, "assets.csv~out.csv")).Count(l => l.Length > 0));
        }

        [Fact]
        public void J2_ChunkSizeIsRoundedToThreeAndRaisedTo30_AndAMissingFileIsMarked()
        {
            var dir = Folder(
                "profileb_ApiFunction=public-api/assets/chunks",
                "profileb_FirstRowIsHeader=true",
                "profileb_Mapping={Tag:AssetTag}{Photo:PhotoFile}",
                "profileb_LoadBinaryFiles=Photo",
                "profileb_ChunkSize=10",
                "profileb_JsonTemplate={\"AssetTag\":\"$(tag)\"}");
            File.WriteAllBytes(Path.Combine(dir, "photo.bin"), new byte[100]);
            File.WriteAllText(Path.Combine(dir, "assets.csv"), $"AssetTag,PhotoFile\r\nT-1,{dir}/photo.bin\r\nT-2,{dir}/missing.bin\r\n");

            _hosts.Run(dir, Tool, "-profilebFile assets.csv");

            var posted = Posted("/public-api/assets/chunks");
            Assert.Equal(4, (int)posted[0]["PhotoMaxChunkCount"]);
            Assert.Equal(new[] { 30, 30, 30, 10 }, Enumerable.Range(1, 4).Select(n => Convert.FromBase64String((string)posted[0]["Photo" + n]).Length));
            Assert.Equal("null", (string)posted[1]["Photo1"]);
            Assert.Equal("-1", (string)posted[1]["PhotoFileSize"]);
        }

        [Fact]
        public void J2_AssetFilePostsThroughGenericSlot1_StudentFileThroughSaveStudentsWithReaderSid()
        {
            var dir = Folder(
                "saveGeneric01UnspecifiedModelApiFunction=public-api/assets/generic1",
                "saveGeneric01UnspecifiedModelFirstRowIsHeader=true",
                "saveGeneric01UnspecifiedModelMapping={Tag:AssetTag}",
                "saveGeneric01UnspecifiedModelJsonTemplate={\"AssetTag\":\"$(tag)\"}",
                "StudentDataColumnMapping={Number:StudentNo}{LastName:Surname}");
            File.WriteAllText(Path.Combine(dir, "assets.csv"), "AssetTag\r\nT-9\r\n");
            File.WriteAllText(Path.Combine(dir, "students.csv"), "StudentNo,Surname\r\nS-1,Doe\r\n");

            _hosts.Run(dir, Tool, "-assetFile assets.csv");
            _hosts.Run(dir, Tool, "-studentFile students.csv");

            Assert.Equal("T-9", (string)Posted("/public-api/assets/generic1").Single()["AssetTag"]);
            var student = (JObject)Posted("/public-api/students/SaveStudents").Single(r => (string)r["number"] == "S-1");
            Assert.Equal(2023.0101m, (decimal)student["XLSX_API_VERSION__"]);
            Assert.StartsWith("ADLS.XLS.READER:C:S-1:Doe(", Encoding.GetEncoding("ISO-8859-1").GetString(Convert.FromBase64String((string)student["ObjectSid"])));
        }

        [Fact]
        public void J2_EnumerateFileSystem_ATagWithoutFilesStillPostsTheFoundFiles()
        {
            var dir = Folder(
                "profilec_ApiFunction=public-api/assets/attach",
                "profilec_FirstRowIsHeader=true",
                "profilec_EnumerateFileSystem=true",
                "profilec_FileTypeMapping={1: .pdf .txt}{2: .jpg}",
                "profilec_Mapping={Tag:AssetTag}{Path:FilePath}",
                "profilec_JsonTemplate={\"AssetTag\":\"$(tag)\",\"FilePath\":\"$(path)\"}");
            foreach (var file in new[] { "R-77/manual.txt", "R-77/photo.jpg", "R-78/skip.doc" })
            {
                Directory.CreateDirectory(Path.Combine(dir, Path.GetDirectoryName(file)));
                File.WriteAllText(Path.Combine(dir, file), "x");
            }
            File.WriteAllText(Path.Combine(dir, "list.csv"), "AssetTag,Folder\r\nT-77,R-77\r\nT-78,R-78\r\n");

            var output = _hosts.Run(dir, Tool, "-profilecFile list.csv");

            Assert.DoesNotContain("InvalidDataException", output);
            var posted = Posted("/public-api/assets/attach");
            Assert.Equal(new[] { "manual.txt", "photo.jpg" }, posted.Select(r => Path.GetFileName((string)r["FilePath"])).OrderBy(n => n));
            Assert.All(posted, r => Assert.Equal("T-77", (string)r["AssetTag"]));
        }

        [Fact]
        public void J3_ExtractsStaffToCsvFile_KeepingTheOldFile()
        {
            var dir = Folder();
            File.WriteAllText(Path.Combine(dir, "staff.csv"), "old");

            _hosts.Run(dir, Tool, "-ExtractADStaffToFile staff.csv");

            Assert.Equal("old", File.ReadAllText(Path.Combine(dir, "staff.csv~old")));
            var lines = File.ReadAllLines(Path.Combine(dir, "staff.csv"));
            Assert.StartsWith("UserAccountControlIsLockedOrDisabled,", lines[0]);
            Assert.Equal(3, lines.Length);
            Assert.Contains(lines, l => l.Contains(",alovelace,"));
            Assert.Contains(lines, l => l.Contains(",ghopper,"));
        }

        [Fact]
        public void J4_ExtractsStaffAndPostsThem()
        {
            var dir = Folder();

            _hosts.Run(dir, Tool, "-staff");

            var posted = Posted("/public-api/staff/SaveStaffMembers").OrderBy(r => (string)r["Number"]).ToList();
            Assert.Equal(new[] { "E1001", "E1002" }, posted.Select(r => (string)r["Number"]));
            Assert.Equal("ghopper", (string)posted[1]["SAMAccountName"]);
            Assert.StartsWith("0x00000202", (string)posted[1]["UserAccountControl"]);
        }

        [Fact]
        public void J5_CsvImportPostsRowsAfterTokenCheck_NamingFieldsByMetadata()
        {
            var dir = Folder(
                "[CSVImport]",
                "PublicApiUpdateAssetSpecificFields=public-api/assets/CsvUpdate",
                "ApiGetMetaDataForMapping=ImportData/GetMetaData",
                "ImportMappings={AssetTag:Tag}{Serial:Serial}{Description:Desc}",
                $"LoggerDirectory={_hosts.Dir}/csvlog");
            File.WriteAllText(Path.Combine(dir, "assets.csv"), "Tag,Serial,Desc\r\nA-1,S-1,Chair\r\nA-2,S-2,Table\r\n");

            _hosts.Run(dir, Tool, "-csv assets.csv", () => Posted("/public-api/assets/CsvUpdate").Count >= 2);

            var posted = Posted("/public-api/assets/CsvUpdate");
            Assert.Equal(new[] { "A-1", "A-2" }, posted.Select(r => (string)r["AssetTag"]));
            Assert.Equal(new[] { "S-1", "S-2" }, posted.Select(r => (string)r["AssetSerialNumber"]));
        }

        [Fact]
        public void J5_CsvImportPostsTheRowsBeforeARowWithAStrayQuote()
        {
            var dir = Folder(
                "[CSVImport]",
                "PublicApiUpdateAssetSpecificFields=public-api/assets/CsvStrayQuote",
                "ApiGetMetaDataForMapping=ImportData/GetMetaData",
                "ImportMappings={AssetTag:Tag}{Serial:Serial}{Description:Desc}",
                $"LoggerDirectory={_hosts.Dir}/csvlog");
            File.WriteAllText(Path.Combine(dir, "assets.csv"), "Tag,Serial,Desc\r\nA-1,S-1,Chair\r\nA-2,S-2,24\" Monitor\r\n");

            _hosts.Run(dir, Tool, "-csv assets.csv", () => Posted("/public-api/assets/CsvStrayQuote").Count >= 1);

            Assert.Equal(new[] { "A-1" }, Posted("/public-api/assets/CsvStrayQuote").Select(r => (string)r["AssetTag"]));
        }

        [Fact]
        public void J5_ATokenTheServerRefusesStopsTheImportBeforeAnyPost()
        {
            var dir = Folder(
                "[CSVImport]",
                "PublicApiUpdateAssetSpecificFields=public-api/assets/CsvRefused",
                "ImportMappings={AssetTag:Tag}");
            var ini = Path.Combine(dir, "PelmeviaUtilities.txt");
            File.WriteAllText(ini, File.ReadAllText(ini).Replace(_hosts.Token, Convert.ToBase64String(Encoding.ASCII.GetBytes("wrong"))));
            File.WriteAllText(Path.Combine(dir, "assets.csv"), "Tag\r\nA-1\r\n");

            _hosts.Run(dir, Tool, "-csv assets.csv");

            Assert.Empty(Posted("/public-api/assets/CsvRefused"));
            Assert.Contains("Validate Token failed", File.ReadAllText(Path.Combine(dir, "log", "Pelmevia.ADLDSExtractionTool.log")));
        }

        [Fact]
        public void J6_GoogleImportPagesTheDirectory_FiltersAndPostsRows()
        {
            var dir = Folder(
                "[GoogleImport]",
                $"GoogleJsonKeyFilePath={_hosts.GoogleKeyFile}",
                "GoogleSuperAdminEmail=admin@stand-in.test",
                "GoogleScopes=https://www.googleapis.com/auth/admin.directory.device.mobile.readonly",
                $"GoogleApiBaseAddress={_hosts.ApiBase}",
                "GoogleRequestApi=admin/directory/v1/customer/my_customer/devices/mobile?maxResults=2",
                "GoogleFilter={status:APPROVED}",
                "ImportMappings={AssetTag:deviceId}{Serial:serialNumber}{Description:model}",
                "PublicApiUpdateAssetSpecificFields=public-api/assets/GoogleUpdate",
                $"LoggerDirectory={_hosts.Dir}/googlelog");

            _hosts.Run(dir, Tool, "-google devices.csv", () => Posted("/public-api/assets/GoogleUpdate").Count >= 2);

            var posted = Posted("/public-api/assets/GoogleUpdate");
            Assert.Equal(new[] { "d1", "d3" }, posted.Select(r => (string)r["AssetTag"]));
            Assert.Equal(new[] { "SN-1", "SN-3" }, posted.Select(r => (string)r["AssetSerialNumber"]));
        }

        [Fact]
        public void J6_AGooglePageThatKeepsFailingEndsThePaging_AndTheRowsReadArePosted()
        {
            // The first page names a next page, which answers 503 every time.
            using (var google = new ReplyServer((context, n) =>
            {
                if (context.Request.QueryString["pageToken"] == null)
                    return "{\"mobiledevices\":[{\"deviceId\":\"p1\",\"serialNumber\":\"SN-P1\",\"model\":\"Pixel 9\",\"status\":\"APPROVED\"}],\"nextPageToken\":\"1\"}";
                context.Response.StatusCode = 503;
                return "{\"error\":{\"code\":503}}";
            }))
            {
                var dir = Folder(
                    "[GoogleImport]",
                    $"GoogleJsonKeyFilePath={_hosts.GoogleKeyFile}",
                    "GoogleSuperAdminEmail=admin@stand-in.test",
                    "GoogleScopes=https://www.googleapis.com/auth/admin.directory.device.mobile.readonly",
                    $"GoogleApiBaseAddress={google.BaseAddress}/",
                    "GoogleRequestApi=admin/directory/v1/customer/my_customer/devices/mobile?maxResults=1",
                    "ImportMappings={AssetTag:deviceId}{Serial:serialNumber}{Description:model}",
                    "PublicApiUpdateAssetSpecificFields=public-api/assets/GoogleFailingPage",
                    $"LoggerDirectory={_hosts.Dir}/googlelog");

                _hosts.Run(dir, Tool, "-google devices.csv", () => Posted("/public-api/assets/GoogleFailingPage").Count >= 1);

                Assert.Equal("p1", (string)Posted("/public-api/assets/GoogleFailingPage").Single()["AssetTag"]);
            }
        }

        [Fact]
        public void J7_PrintsUsage()
        {
            var output = _hosts.Run(Folder(), Tool, "/?");
            Assert.Contains("extracts employees from LDAP server", output);
        }

        [Fact]
        public void J8_OpensTheMainWindow()
        {
            var dir = Folder("MainFormWindowsTitle=J8 window " + _hosts.LdapPort);
            var start = new ProcessStartInfo("mono", $"\"{Tool}\"") { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var tool = Process.Start(start))
            {
                var seen = false;
                for (int i = 0; i < 120 && !seen && !tool.HasExited; i++)
                {
                    Thread.Sleep(500);
                    var xwininfo = Process.Start(new ProcessStartInfo("xwininfo", "-root -tree") { UseShellExecute = false, RedirectStandardOutput = true });
                    seen = xwininfo.StandardOutput.ReadToEnd().Contains("J8 window " + _hosts.LdapPort);
                    xwininfo.WaitForExit();
                }
                if (!tool.HasExited)
                    tool.Kill();
                Assert.True(seen);
            }
        }
    }
}
