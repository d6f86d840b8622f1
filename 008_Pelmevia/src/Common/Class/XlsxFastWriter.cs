/*
 * Writes rows into .xlsx workbooks through the FastExcel library, using the workbook handle
 * _fastXlsx and current sheet _worksheet that the XlsxFastReader base holds. Constructors make
 * sure the target file exists, seeding it from __BLANK_WORKSHEET1_BYTES__ when needed, then open
 * it with FastExcel and load sheet 1; the row, heading and save methods also load sheet 1 if none
 * is loaded. Added rows stay in memory until WorksheetSaveCurrentWorksheet writes the sheet.
 * CreateXlsxFromCsvFile chains the CSV reader and this writer to convert a file, building it under
 * a working name and then moving it into place.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Pelmevia.Common.ExtensionMethods;
using FastExcel;

namespace Pelmevia.Common.Class
{
    public class XlsxFastWriter : XlsxFastReader
    {
        /// <summary>
        /// Disposes base resources first, then the template stream; setting it to null makes a
        /// second Dispose skip it.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            if (TemplateStream != null)
            {
                TemplateStream.Dispose();
                TemplateStream = null;
            }
        }

        protected internal MemoryStream TemplateStream { get; set; } = null;

        public XlsxFastWriter(string xlsxOutputFullPathName, bool deleteIfExists)
        {
            // if empty fall back to a time stamped file under ProgramData
            xlsxOutputFullPathName = xlsxOutputFullPathName.FallbackIfNullEmptyWhitespacesStringEx(
                 $@"%ProgramData%\_FastExcel_Xlsx_{DateTime.UtcNow.ToString("o").Replace(":", "_").Replace("//", "_")}.xlsx");

            // Expands variables such as %ProgramData% in the fallback path or in a caller's path.
            xlsxOutputFullPathName = Environment.ExpandEnvironmentVariables(xlsxOutputFullPathName);

            FileInfo fi = new FileInfo(xlsxOutputFullPathName);
            // Missing folders are created so that the byte write below can succeed.
            if (!Directory.Exists(fi.DirectoryName)) Directory.CreateDirectory(fi.DirectoryName);
            // With deleteIfExists the old file is replaced by the blank bytes; Refresh updates
            // Exists, so the next block does not write them again.
            if (fi.Exists & deleteIfExists)
            {
                fi.Delete();
                File.WriteAllBytes(fi.FullName, __BLANK_WORKSHEET1_BYTES__);
                fi.Refresh();
            }

            if (!fi.Exists)
            {
                File.WriteAllBytes(fi.FullName, __BLANK_WORKSHEET1_BYTES__);
                fi.Refresh();
            }

            // Opens the file with FastExcel, passing false as the second argument, and loads sheet
            // 1 so rows can be added at once.
            _fastXlsx = new FastExcel.FastExcel(fi, false);
            this.LoadWorksheet(1);

        } // ctor



        /// <summary>
        /// Unlike the path constructor, an existing file is opened as it is, and the folder must
        /// already exist.
        /// </summary>
        public XlsxFastWriter(FileInfo fileToWriteTo)
        {
            if (!fileToWriteTo.Exists)
            {
                File.WriteAllBytes(fileToWriteTo.FullName, __BLANK_WORKSHEET1_BYTES__);
                fileToWriteTo.Refresh();
            }

            _fastXlsx = new FastExcel.FastExcel(fileToWriteTo, false);
            this.LoadWorksheet(1);

        } // ctor



        /// <summary>
        /// Reads the CSV with XlsxFastReader, adds each row to a working file named after the
        /// destination plus "~inprogress.xlsx", saves once and then moves that file over the
        /// destination. The destination defaults to the CSV path plus "~conversion.xlsx".
        /// </summary>
        public static FileInfo CreateXlsxFromCsvFile(FileInfo csvSourceFile, FileInfo xlsxDestinationFile = null)
        {
            if (csvSourceFile == null) throw new ArgumentNullException(nameof(csvSourceFile));
            if (!csvSourceFile.Exists) throw new FileNotFoundException("CSV file not found", csvSourceFile.FullName);
            if (xlsxDestinationFile == null) xlsxDestinationFile = new FileInfo(csvSourceFile.FullName + "~conversion.xlsx");

            FileInfo workingXlsxFi = CreateEmptyWorksheet(xlsxDestinationFile.FullName + "~inprogress.xlsx");
            using (XlsxFastReader fastCsvReader = new XlsxFastReader(csvSourceFile, 1, true))
            {
                fastCsvReader.BehaviorFlag &= ~CsvRfc4180ReadFormatter.BehaviorFlag.PredictRowIndexOnNewRow; // disable prediction 
                using (XlsxFastWriter writer = new XlsxFastWriter(workingXlsxFi))
                {
                    for (var row = fastCsvReader.Read(false); row != null && row.IsValid; row = fastCsvReader.Read(false))
                    {
                        var outRowData = row.Values.Skip(1).ToArray(); // first is row index
                        writer.WorksheetActiveSheetAddRow(outRowData);
                    }

                    writer.WorksheetSaveCurrentWorksheet();
                }

            }

            // An existing destination is renamed to ".old" after a best-effort delete of an
            // earlier ".old"; if that delete fails and the file remains, MoveTo throws.
            if (xlsxDestinationFile.Exists)
            {
                try
                {
                    File.Delete(xlsxDestinationFile.FullName + ".old");
                }
                catch { 
                    
                }

                string origDestFullName = xlsxDestinationFile.FullName;

                xlsxDestinationFile.MoveTo(xlsxDestinationFile.FullName + ".old");
                // MoveTo points the FileInfo at the ".old" path, so a new FileInfo is made for the
                // original name.
                xlsxDestinationFile = new FileInfo(origDestFullName);
            }

            workingXlsxFi.MoveTo(xlsxDestinationFile.FullName);
            // The FileInfo may have been created before the file existed; Refresh updates Exists
            // and Length.
            xlsxDestinationFile.Refresh();

            return xlsxDestinationFile;
        } // CreateXlsxFromCsvFile()



        public static FileInfo CreateEmptyWorksheet(string xlsxFileFullPathName)
        {
            File.WriteAllBytes(xlsxFileFullPathName, __BLANK_WORKSHEET1_BYTES__);
            return new FileInfo(xlsxFileFullPathName);
        } // CreateEmptyWorksheet()



        /// <summary>
        /// Writes the current sheet to the workbook file with FastExcel's Write.
        /// </summary>
        public virtual void WorksheetSaveCurrentWorksheet()
        {
            if (_worksheet == null)
                this.LoadWorksheet(1);
             _fastXlsx.Write(_worksheet);
        } // WorksheetSaveCurrentWorksheet()



        /// <summary>
        /// Each header text is passed through FallbackIfNullEmptyWhitespacesStringEx with an
        /// empty-string fallback; no row is added and 0 is returned when CountEx reports no
        /// headers.
        /// </summary>
        public virtual int WorksheetActiveSheetAddHeaderRow(params string[] columnHeaderDisplayTexts)
        {
            if (columnHeaderDisplayTexts.CountEx() <= 0) return 0;

            object[] dataArray = columnHeaderDisplayTexts.Select((xx) => xx.FallbackIfNullEmptyWhitespacesStringEx("")).ToArray();
            return WorksheetActiveSheetAddRow(dataArray);
        } // WorksheetActiveSheetAddHeaderRow()



        /// <summary>
        /// Returns the sheet's row count after the add, or 0 when Rows is null; an object[]
        /// argument is passed on as it is, while other lists are copied into an array.
        /// </summary>
        public virtual int WorksheetActiveSheetAddRow(IList<object> rowData)
        {
            if (_worksheet == null)
                this.LoadWorksheet(1);

            object[] dataArray = rowData as object[] ?? rowData.ToArray(); // ensure an array
            
            _worksheet.AddRow(dataArray);

            return _worksheet.Rows?.Count() ?? 0;

        } // WorksheetActiveSheetAddRow()


        /// <summary>
        /// Returns the previous headings as a ToList copy, or null, and replaces them when
        /// newValues has entries. Entries for which FallbackIfNullEmptyWhitespacesStringEx returns
        /// null are renamed in the caller's own list by 1-based position, so such an entry at index
        /// 1 becomes "Column2".
        /// </summary>
        public virtual IList<string> WorksheetActiveSheetHeaders(IList<string> newValues)
        {
            if (_worksheet == null)
                this.LoadWorksheet(1);

            var currentHeaders = _worksheet.Headings?.ToList();

            if (newValues != null && newValues.Count > 0 )
            {
                // deal with missing headings
                for (int ix = newValues.Count - 1; ix >= 0; ix--)
                {
                    string s = newValues[ix];

                    if (s.FallbackIfNullEmptyWhitespacesStringEx() == null)
                    {
                        newValues[ix] = string.Format("Column{0}", ix + 1);
                    }
                }

                _worksheet.Headings = newValues;
            }

            return currentHeaders;

        } // WorksheetActiveSheetHeaders()


    } // class
} // namespace
