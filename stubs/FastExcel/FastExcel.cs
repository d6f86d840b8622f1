// Stand-in for the FastExcel library (not served by any registry): the members that
// Pelmevia.Common's XlsxFastReader/XlsxFastWriter call, written from those callers. It reads and
// writes real .xlsx files (Office Open XML packages) through ZipArchive: the workbook's sheet list,
// shared and inline strings and numbers are read; a written sheet holds inline strings and numbers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;

namespace FastExcel
{
    public class FastExcel : IDisposable
    {
        private static readonly XNamespace Main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
        private static readonly XNamespace Rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
        private static readonly XNamespace PackageRel = "http://schemas.openxmlformats.org/package/2006/relationships";

        public FileInfo ExcelFile { get; }
        public bool ReadOnly { get; }

        public FastExcel(FileInfo excelFile, bool readOnly)
        {
            if (excelFile == null) throw new ArgumentNullException(nameof(excelFile));
            if (!excelFile.Exists) throw new FileNotFoundException("Excel file not found", excelFile.FullName);
            ExcelFile = excelFile;
            ReadOnly = readOnly;
        }

        /// <summary>
        /// The sheet at this 1-based position in the workbook; null if there is none.
        /// </summary>
        public Worksheet Read(int sheetNumber)
        {
            using (var zip = ZipFile.OpenRead(ExcelFile.FullName))
            {
                var sheets = Sheets(zip);
                return sheetNumber >= 1 && sheetNumber <= sheets.Count ? Load(zip, sheets[sheetNumber - 1], sheetNumber) : null;
            }
        }

        /// <summary>
        /// The sheet with this name (any case); null if there is none.
        /// </summary>
        public Worksheet Read(string sheetName)
        {
            using (var zip = ZipFile.OpenRead(ExcelFile.FullName))
            {
                var sheets = Sheets(zip);
                int index = sheets.FindIndex(s => string.Equals(s.Item1, sheetName, StringComparison.OrdinalIgnoreCase));
                return index >= 0 ? Load(zip, sheets[index], index + 1) : null;
            }
        }

        /// <summary>
        /// Replaces the sheet's rows in the file with the worksheet's Headings (if any) and Rows.
        /// </summary>
        public void Write(Worksheet worksheet)
        {
            if (ReadOnly) throw new InvalidOperationException("The workbook was opened read-only");
            using (var zip = ZipFile.Open(ExcelFile.FullName, ZipArchiveMode.Update))
            {
                var sheet = Sheets(zip)[worksheet.Index - 1];
                var data = new XElement(Main + "sheetData");
                var rows = new List<IEnumerable<object>>();
                if (worksheet.Headings != null && worksheet.Headings.Count > 0) rows.Add(worksheet.Headings);
                rows.AddRange(worksheet.Rows.Select(r => r.Cells.Select(c => c.Value)));
                for (int r = 0; r < rows.Count; r++)
                {
                    var row = new XElement(Main + "row", new XAttribute("r", r + 1));
                    int c = 0;
                    foreach (var value in rows[r])
                    {
                        c++;
                        if (value == null || value is DBNull) continue;
                        var reference = ColumnName(c) + (r + 1);
                        if (IsNumber(value))
                            row.Add(new XElement(Main + "c", new XAttribute("r", reference), new XElement(Main + "v", Convert.ToString(value, CultureInfo.InvariantCulture))));
                        else
                            row.Add(new XElement(Main + "c", new XAttribute("r", reference), new XAttribute("t", "inlineStr"),
                                new XElement(Main + "is", new XElement(Main + "t", new XAttribute(XNamespace.Xml + "space", "preserve"), Convert.ToString(value, CultureInfo.InvariantCulture)))));
                    }
                    data.Add(row);
                }
                var doc = new XDocument(new XElement(Main + "worksheet", new XAttribute(XNamespace.Xmlns + "r", Rel.NamespaceName), data));
                zip.GetEntry(sheet.Item2)?.Delete();
                using (var stream = zip.CreateEntry(sheet.Item2).Open())
                {
                    doc.Save(stream);
                }
            }
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// (name, path in the package) of each sheet, in workbook order.
        /// </summary>
        private static List<Tuple<string, string>> Sheets(ZipArchive zip)
        {
            var workbook = LoadXml(zip, "xl/workbook.xml");
            var rels = LoadXml(zip, "xl/_rels/workbook.xml.rels");
            var targets = rels.Root.Elements(PackageRel + "Relationship").ToDictionary(e => (string)e.Attribute("Id"), e => (string)e.Attribute("Target"));
            return workbook.Root.Element(Main + "sheets").Elements(Main + "sheet")
                .Select(s => Tuple.Create((string)s.Attribute("name"), PartPath(targets[(string)s.Attribute(Rel + "id")])))
                .ToList();
        }

        private static string PartPath(string target)
        {
            return target.StartsWith("/") ? target.Substring(1) : "xl/" + target;
        }

        private static Worksheet Load(ZipArchive zip, Tuple<string, string> sheet, int index)
        {
            var shared = zip.GetEntry("xl/sharedStrings.xml") == null ? new List<string>()
                : LoadXml(zip, "xl/sharedStrings.xml").Root.Elements(Main + "si").Select(si => string.Concat(si.Descendants(Main + "t").Select(t => t.Value))).ToList();
            var worksheet = new Worksheet { Index = index, Name = sheet.Item1 };
            foreach (var row in LoadXml(zip, sheet.Item2).Descendants(Main + "row"))
            {
                var cells = new List<Cell>();
                int next = 1;
                foreach (var c in row.Elements(Main + "c"))
                {
                    var reference = (string)c.Attribute("r");
                    int column = reference != null ? ColumnNumber(reference) : next;
                    next = column + 1;
                    var type = (string)c.Attribute("t");
                    object value;
                    if (type == "inlineStr") value = string.Concat(c.Descendants(Main + "t").Select(t => t.Value));
                    else if (type == "s") value = shared[int.Parse(c.Element(Main + "v").Value, CultureInfo.InvariantCulture)];
                    else if (type == "str" || type == "b" || type == "e") value = c.Element(Main + "v")?.Value;
                    else value = c.Element(Main + "v") == null ? null : (object)double.Parse(c.Element(Main + "v").Value, CultureInfo.InvariantCulture);
                    cells.Add(new Cell(column, value));
                }
                worksheet.Rows.Add(new Row((int?)row.Attribute("r") ?? worksheet.Rows.Count + 1, cells));
            }
            return worksheet;
        }

        private static XDocument LoadXml(ZipArchive zip, string path)
        {
            var entry = zip.GetEntry(path) ?? throw new InvalidDataException("The workbook has no part " + path);
            using (var stream = entry.Open())
            {
                return XDocument.Load(stream);
            }
        }

        private static bool IsNumber(object value)
        {
            return value is byte || value is short || value is int || value is long || value is float || value is double || value is decimal;
        }

        internal static string ColumnName(int column)
        {
            var name = "";
            for (; column > 0; column = (column - 1) / 26) name = (char)('A' + (column - 1) % 26) + name;
            return name;
        }

        private static int ColumnNumber(string reference)
        {
            int column = 0;
            foreach (var ch in reference.TakeWhile(char.IsLetter)) column = column * 26 + (char.ToUpperInvariant(ch) - 'A' + 1);
            return column;
        }
    }

    public class Worksheet
    {
        public int Index { get; set; } = 1;
        public string Name { get; set; }
        public List<Row> Rows { get; } = new List<Row>();
        public IList<string> Headings { get; set; }

        /// <summary>
        /// Adds a row after the last one; the values go into columns 1, 2, ...
        /// </summary>
        public void AddRow(params object[] cellValues)
        {
            Rows.Add(new Row(Rows.Count + 1, cellValues.Select((v, i) => new Cell(i + 1, v))));
        }
    }

    public class Row
    {
        public Row(int rowNumber, IEnumerable<Cell> cells)
        {
            RowNumber = rowNumber;
            Cells = cells.ToList();
        }

        public int RowNumber { get; }
        public List<Cell> Cells { get; }
    }

    public class Cell
    {
        public Cell(int columnNumber, object value)
        {
            ColumnNumber = columnNumber;
            Value = value;
        }

        public int ColumnNumber { get; }
        public object Value { get; set; }
    }
}
