using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using FastExcel;

namespace Pelmevia.Common.Class
{
    /// <summary>
    /// Reads the rows of an .xlsx worksheet (through FastExcel) or of a delimited text file (CSV,
    /// TSV, DSV through CsvRfc4180Reader) as ReadRowResult: Values[0] and "##" hold the 1-based
    /// row number, Values[n] and "##n" the n-th field, and each header name its field.
    /// </summary>
    public class XlsxFastReader : IDisposable
    {
        /// <summary>
        /// An .xlsx file holding one empty worksheet, "Sheet1".
        /// </summary>
        protected static readonly byte[] __BLANK_WORKSHEET1_BYTES__ = CreateBlankWorkbookBytes();

        protected FastExcel.FastExcel _fastXlsx;
        protected Worksheet _worksheet;

        private readonly FileInfo _file;
        private CsvRfc4180Reader _csvReader;
        private Stream _csvStream;
        private int _nextXlsxRow;
        private int _rowIndex1;
        private bool _firstRowDone;
        private string[] _fakeHeaders;
        private List<ReadRowResult.ColumnPropertyMapEntry> _fixedWidthColumns;
        private StreamReader _fixedWidthReader;

        public CsvRfc4180ReadFormatter.BehaviorFlag BehaviorFlag { get; set; } = CsvRfc4180ReadFormatter.BehaviorFlag.dontSkipFirstRow;

        /// <summary>
        /// The column names of the rows read so far (from the header row or ReadFakeHeaderLine).
        /// </summary>
        public string[] LastHeaders { get; protected set; }

        protected XlsxFastReader()
        {
        }

        /// <summary>
        /// An .xlsx file is opened through FastExcel (its sheet loaded when sheetNumber is given);
        /// any other file is read as delimited text, the delimiter going by its extension.
        /// </summary>
        public XlsxFastReader(FileInfo file, int? sheetNumber, bool readOnly)
        {
            _file = file ?? throw new ArgumentNullException(nameof(file));
            if (IsXlsx(file))
            {
                _fastXlsx = new FastExcel.FastExcel(file, readOnly);
                if (sheetNumber != null) LoadWorksheet(sheetNumber.Value);
            }
            else
            {
                _csvStream = file.OpenRead();
                _csvReader = new CsvRfc4180Reader(_csvStream);
                _csvReader.OverrideFieldDelimiterBasedOnFileName(file.FullName);
            }
        }

        /// <summary>
        /// Every row of the file (first sheet of an .xlsx).
        /// </summary>
        public static List<ReadRowResult> ReadAllFromFile(FileInfo file, bool isFirstRowHeader)
        {
            using (var reader = new XlsxFastReader(file, 1, true))
            {
                return reader.Read(isFirstRowHeader, int.MaxValue);
            }
        }

        /// <summary>
        /// (sheet number, sheet name); the number is 0 when there is no such sheet or the file is
        /// not an .xlsx.
        /// </summary>
        public virtual Tuple<int, string> LoadWorksheet(int sheetNumber)
        {
            return UseWorksheet(_fastXlsx?.Read(sheetNumber));
        }

        public virtual Tuple<int, string> LoadWorksheet(string sheetName)
        {
            return UseWorksheet(_fastXlsx?.Read(sheetName));
        }

        private Tuple<int, string> UseWorksheet(Worksheet worksheet)
        {
            if (worksheet == null) return Tuple.Create(0, (string)null);
            _worksheet = worksheet;
            _nextXlsxRow = 0;
            _rowIndex1 = 0;
            _firstRowDone = false;
            return Tuple.Create(worksheet.Index, worksheet.Name);
        }

        /// <summary>
        /// Column names for a file that has no header row.
        /// </summary>
        public virtual void ReadFakeHeaderLine(IList<string> headerItems)
        {
            _fakeHeaders = headerItems?.ToArray() ?? new string[0];
            LastHeaders = _fakeHeaders;
        }

        /// <summary>
        /// Reads the text file as fixed-width lines: each column is cut at its FieldStartPosition0,
        /// FieldMaxFixedLength characters long, and named by its MapFrom.
        /// </summary>
        public virtual void OverrideForNonDelimittedCobolCopybookReport(IList<ReadRowResult.ColumnPropertyMapEntry> columns)
        {
            _fixedWidthColumns = columns?.ToList();
            BehaviorFlag |= CsvRfc4180ReadFormatter.BehaviorFlag.OverrideForNonDelimittedCobolCopybookReport;
            ReadFakeHeaderLine(_fixedWidthColumns?.Select(c => c.MapFrom).ToArray());
        }

        /// <summary>
        /// Up to maxRows rows; an empty list at the end of the file.
        /// </summary>
        public virtual List<ReadRowResult> Read(bool isFirstRowHeader, int maxRows)
        {
            var rows = new List<ReadRowResult>();
            ReadRowResult row;
            while (rows.Count < maxRows && (row = Read(isFirstRowHeader)) != null)
            {
                rows.Add(row);
            }
            return rows;
        }

        /// <summary>
        /// The next row; null at the end of the file. The first row is the header row when
        /// isFirstRowHeader is set, and is skipped when dontSkipFirstRow is cleared. A row shorter than
        /// the header holds the fields it has; a longer one is an error unless AllowErraticRowLengthIfAny.
        /// </summary>
        public virtual ReadRowResult Read(bool isFirstRowHeader)
        {
            var fields = ReadFields();
            if (fields != null && !_firstRowDone)
            {
                _firstRowDone = true;
                if (isFirstRowHeader || !BehaviorFlag.HasFlag(CsvRfc4180ReadFormatter.BehaviorFlag.dontSkipFirstRow))
                {
                    if (isFirstRowHeader) LastHeaders = fields.Select(f => ColumnName(f)).ToArray();
                    fields = ReadFields();
                }
            }
            if (fields == null) return null;

            var headers = LastHeaders ?? new string[0];
            if (!BehaviorFlag.HasFlag(CsvRfc4180ReadFormatter.BehaviorFlag.AllowErraticRowLengthIfAny) && headers.Length > 0 && fields.Count > headers.Length)
                throw new InvalidDataException($"Row {_rowIndex1 + 1} of {_file?.Name} has {fields.Count} fields, the header has {headers.Length}");

            var result = new ReadRowResult { RowIndex1 = ++_rowIndex1, Dictionary = new InvariantCultureIgnoreCaseDictionary() };
            var values = new List<object> { result.RowIndex1 };
            result.Dictionary["##"] = result.RowIndex1;
            for (int i = 0; i < fields.Count; i++)
            {
                values.Add(fields[i]);
                result.Dictionary["##" + (i + 1)] = fields[i];
                if (i < headers.Length && !string.IsNullOrEmpty(headers[i])) result.Dictionary[headers[i]] = fields[i];
            }
            result.Values = values;
            return result;
        }

        private string ColumnName(object field)
        {
            var name = Convert.ToString(field) ?? string.Empty;
            if (BehaviorFlag.HasFlag(CsvRfc4180ReadFormatter.BehaviorFlag.DisableColumnNameEscapeFormat)) return name;
            return CsvRfc4180ReadFormatter.FormatValueToEscapedCsv(name, _csvReader?.FieldSeparator ?? ',', '"').ToString();
        }

        /// <summary>
        /// The fields of the next row of the sheet or text file; null at the end.
        /// </summary>
        private List<object> ReadFields()
        {
            if (_fastXlsx != null)
            {
                if (_worksheet == null) LoadWorksheet(1);
                if (_worksheet == null || _nextXlsxRow >= _worksheet.Rows.Count) return null;
                var row = _worksheet.Rows[_nextXlsxRow++];
                var fields = new List<object>();
                foreach (var cell in row.Cells)
                {
                    while (fields.Count < cell.ColumnNumber - 1) fields.Add(string.Empty);
                    fields.Add(cell.Value ?? string.Empty);
                }
                return fields;
            }
            if (_fixedWidthColumns != null)
            {
                _fixedWidthReader = _fixedWidthReader ?? new StreamReader(_csvStream, Encoding.UTF8);
                var line = _fixedWidthReader.ReadLine();
                if (line == null) return null;
                return _fixedWidthColumns.Select(c =>
                {
                    int start = Math.Max(0, c.FieldStartPosition0);
                    if (start >= line.Length) return (object)string.Empty;
                    int length = c.FieldMaxFixedLength < 0 ? line.Length - start : Math.Min(c.FieldMaxFixedLength, line.Length - start);
                    return line.Substring(start, length).Trim();
                }).ToList();
            }
            return _csvReader?.Read();
        }

        private static bool IsXlsx(FileInfo file)
        {
            return string.Equals(file.Extension, ".xlsx", StringComparison.OrdinalIgnoreCase);
        }

        private static byte[] CreateBlankWorkbookBytes()
        {
            var parts = new Dictionary<string, string>
            {
                ["[Content_Types].xml"] = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
                ["_rels/.rels"] = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
                ["xl/workbook.xml"] = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>",
                ["xl/_rels/workbook.xml.rels"] = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
                ["xl/worksheets/sheet1.xml"] = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData/></worksheet>",
            };
            using (var memory = new MemoryStream())
            {
                using (var zip = new ZipArchive(memory, ZipArchiveMode.Create, true))
                {
                    foreach (var part in parts)
                    {
                        using (var writer = new StreamWriter(zip.CreateEntry(part.Key).Open(), new UTF8Encoding(false)))
                        {
                            writer.Write(part.Value);
                        }
                    }
                }
                return memory.ToArray();
            }
        }

        public virtual void Dispose()
        {
            _fixedWidthReader?.Dispose();
            _fixedWidthReader = null;
            _csvReader?.Dispose();
            _csvReader = null;
            _csvStream?.Dispose();
            _csvStream = null;
            _fastXlsx?.Dispose();
            _fastXlsx = null;
        }
    }
}
