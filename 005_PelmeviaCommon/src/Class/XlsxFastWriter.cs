/*
 * Creates or opens an .xlsx file on top of the inherited reader, adds rows or headings to the
 * active worksheet, and writes it back to the file. Constructors make sure the file exists by
 * writing the __BLANK_WORKSHEET1_BYTES__ template, then open it through FastExcel and load
 * worksheet 1. Callers add rows and then call WorksheetSaveCurrentWorksheet, since rows stay in
 * the loaded worksheet until it is written. CreateXlsxFromCsvFile runs this read/add/save loop to
 * convert a CSV file.
 */
using FastExcel;
using Pelmevia.Common.ExtensionMethods;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Pelmevia.Common.Class
{
    public class XlsxFastWriter : XlsxFastReader
    {
        protected internal MemoryStream TemplateStream { get; set; }

        /// <summary>
        /// Lets the base class release its resources first, then disposes the template stream and
        /// sets it to null, so a second Dispose call skips it.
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

        public XlsxFastWriter(string xlsxOutputFullPathName, bool deleteIfExists)
        {
            xlsxOutputFullPathName = xlsxOutputFullPathName.FallbackIfNullEmptyWhitespacesStringEx(null);
            // With no usable path, builds a timestamped name under %ProgramData%, with the colons
            // of the round-trip time replaced so the name is a valid file name.
            xlsxOutputFullPathName = xlsxOutputFullPathName ?? "%ProgramData%\\_FastExcel_Xlsx_" + DateTime.UtcNow.ToString("o").Replace(":", "_").Replace("//", "_") + ".xlsx";
            xlsxOutputFullPathName = Environment.ExpandEnvironmentVariables(xlsxOutputFullPathName);

            var xlsxOut = new FileInfo(xlsxOutputFullPathName);
            if (!Directory.Exists(xlsxOut.DirectoryName))
                Directory.CreateDirectory(xlsxOut.DirectoryName);

            // Replaces an existing file with the blank template. Once it has run, the Exists check
            // below is already true, so the file is not written twice.
            if (xlsxOut.Exists && deleteIfExists)
            {
                xlsxOut.Delete();
                File.WriteAllBytes(xlsxOut.FullName, __BLANK_WORKSHEET1_BYTES__);
                xlsxOut.Refresh();
            }

            if (!xlsxOut.Exists)
            {
                File.WriteAllBytes(xlsxOut.FullName, __BLANK_WORKSHEET1_BYTES__);
                xlsxOut.Refresh();
            }

            _fastXlsx = new FastExcel.FastExcel(xlsxOut, false);

            LoadWorksheet(1);
        }

        /// <summary>
        /// Unlike the path constructor, this one never overwrites an existing file and never
        /// creates a missing folder.
        /// </summary>
        public XlsxFastWriter(FileInfo fileToWriteTo)
        {
            if (!fileToWriteTo.Exists)
            {
                File.WriteAllBytes(fileToWriteTo.FullName, __BLANK_WORKSHEET1_BYTES__);
                fileToWriteTo.Refresh();
            }

            _fastXlsx = new FastExcel.FastExcel(fileToWriteTo, false);

            LoadWorksheet(1);
        }

        public static FileInfo CreateXlsxFromCsvFile(FileInfo csvSourceFile, FileInfo xlsxDestinationFile = null)
        {
            if (csvSourceFile == null)
                throw new ArgumentNullException(nameof(csvSourceFile));

            if (!csvSourceFile.Exists)
                throw new FileNotFoundException("CSV file not found", csvSourceFile.FullName);

            if (xlsxDestinationFile == null)
                xlsxDestinationFile = new FileInfo(csvSourceFile.FullName + "~conversion.xlsx");

            // Rows are written to a separate "~inprogress.xlsx" file. The destination is only
            // replaced once conversion has completed.
            FileInfo xlsxFile4conversion = CreateEmptyWorksheet(xlsxDestinationFile.FullName + "~inprogress.xlsx");

            using (var csvReader = new XlsxFastReader(csvSourceFile, 1, true))
            {
                // Clears only the dontSkipFirstRow bit and leaves every other reader flag as it
                // is.
                csvReader.BehaviorFlag &= ~CsvRfc4180ReadFormatter.BehaviorFlag.dontSkipFirstRow;

                using (var fastwriter = new XlsxFastWriter(xlsxFile4conversion))
                {
                    ReadRowResult rr1 = csvReader.Read(false);

                    while (rr1 != null && rr1.IsValid)
                    {
                        // Drops the first value of each row read before adding the rest to the
                        // sheet.
                        object[] editedRow = rr1.Values.Skip(1).ToArray();
                        fastwriter.WorksheetActiveSheetAddRow(editedRow);

                        rr1 = csvReader.Read(false);
                    }

                    fastwriter.WorksheetSaveCurrentWorksheet();
                }
            }

            //Delete/rename existing xlsx:
            if (xlsxDestinationFile.Exists)
            {
                // Removes an older ".old" backup so the move below has a free name. A failed
                // delete is ignored.
                try { File.Delete(xlsxDestinationFile.FullName + ".old"); } catch { /*Discard*/ }

                //Keep the previous file incase:
                var sourcePath = xlsxDestinationFile.FullName;
                xlsxDestinationFile.MoveTo(xlsxDestinationFile.FullName + ".old");
                // MoveTo repoints the FileInfo at the ".old" path, so a new FileInfo is built to
                // target the original destination path again.
                xlsxDestinationFile = new FileInfo(sourcePath);
            }

            xlsxFile4conversion.MoveTo(xlsxDestinationFile.FullName);
            xlsxDestinationFile.Refresh();

            return xlsxDestinationFile;
        }

        public static FileInfo CreateEmptyWorksheet(string xlsxFileFullPathName)
        {
            File.WriteAllBytes(xlsxFileFullPathName, __BLANK_WORKSHEET1_BYTES__);
            return new FileInfo(xlsxFileFullPathName);
        }

        /// <summary>
        /// Call this once to save the current worksheet
        /// </summary>
        public virtual void WorksheetSaveCurrentWorksheet()
        {
            if (_worksheet == null)
                LoadWorksheet(1);

            // Writes the whole worksheet in one call. Rows added after this are not saved until it
            // is called again.
            _fastXlsx.Write(_worksheet);
        }

        public virtual int WorksheetActiveSheetAddHeaderRow(params string[] columnHeaderDisplayTexts)
        {
            if (columnHeaderDisplayTexts.CountEx(0) <= 0)
                return 0;

            var stringsByXX = columnHeaderDisplayTexts?.Select(xx => (object)xx.FallbackIfNullEmptyWhitespacesStringEx("")).ToArray();

            return WorksheetActiveSheetAddRow(stringsByXX);
        }

        public virtual int WorksheetActiveSheetAddRow(IList<object> rowData)
        {
            if (_worksheet == null)
                LoadWorksheet(1);

            var objArr = rowData as object[] ?? rowData.ToArray();

            _worksheet.AddRow(objArr);

            // Returns the sheet's row count after the add, e.g. 3 after the third row, or 0 if
            // Rows is null.
            int ret = _worksheet.Rows?.Count() ?? 0;

            return ret;
        }

        public virtual IList<string> WorksheetActiveSheetHeaders(IList<string> newValues)
        {
            if (_worksheet == null)
                LoadWorksheet(1);

            // Captures the old headings before any change, so the caller gets the previous values
            // back.
            var ret = _worksheet.Headings?.ToList();

            if (newValues != null && newValues.Count > 0)
            {
                // Fills blank entries in place, 1-based, so the caller's list is changed: ["Id",
                // "", "Name"] becomes ["Id", "Column2", "Name"].
                for (int xx = newValues.Count - 1; xx >= 0; xx--)
                {
                    var newHeaderValue = newValues[xx];

                    if (newHeaderValue.FallbackIfNullEmptyWhitespacesStringEx(null) == null)
                    {
                        newValues[xx] = string.Format("Column{0}", xx + 1);
                    }
                }

                _worksheet.Headings = newValues;
            }

            return ret;
        }
    }
}
