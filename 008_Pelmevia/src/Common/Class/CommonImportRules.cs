using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Pelmevia.Common.Class
{
    /// <summary>
    /// While Fallback is set, every split goes through OldBreakUpString instead of the quote-aware
    /// parser.
    /// </summary>
    public class CommonImportRules
    {
        //TEMPorary Fallback FLAG!!!
        public static bool Fallback = false;

        // *** An overload of DelimitedStringToFieldList(string, string); ***
        // This one streamlines the process of reading messy import data.  Just pass this method an open StreamReader and
        // a delimiter.  It takes care of reading the record and parsing it into fields.
        // ---- i.e. "var genericFields = CommonImportRules.ReadRecord(sr, ",");" will parse a file (sr) which uses commas as delimiters
        public static List<string> ReadRecord(StreamReader sr, string sDelimiter) 
        {
            string inputString = sr.ReadLine();
            // The continuation lines are appended to inputString by ref, so RawRecord in the other
            // overload receives the whole multi-line record.
            return SplitMultiLineDelimitedRecord(ref inputString, sr, sDelimiter);
        }
        // *** An overload of DelimitedStringToFieldList(string, string); ***
        // This one streamlines the process of reading messy import data.  Just pass this method an open StreamReader and
        // a delimiter.  It takes care of reading the record and parsing it into fields.
        // ---- i.e. "var genericFields = CommonImportRules.ReadRecord(sr, ",", out raw);" will parse a file (sr) which uses commas as delimiters
        public static List<string> ReadRecord(StreamReader sr, string sDelimiter, out string RawRecord)
        {
           RawRecord = sr.ReadLine();
           return SplitMultiLineDelimitedRecord(ref RawRecord, sr, sDelimiter);
        }

        // *** An overload of DelimitedStringToFieldList(string, string); ***
        // This one is left in now for backwards compatibility reasons.  Please use the SplitMultiLineDelimitedRecord() 
        public static List<string> DelimitedStringToFieldList(string inputString, string sDelimiter)
        {
            // With no reader, a quoted field left open at the end of the string throws instead of
            // reading more input.
            return SplitMultiLineDelimitedRecord(ref inputString, null, sDelimiter);
        }

        /// <summary>
        /// A quote always toggles quoted mode and is kept in the field. Outer quotes are stripped
        /// and doubled quotes collapsed afterwards. A null inputString throws.
        /// </summary>
        private static List<string> SplitMultiLineDelimitedRecord(ref string inputString, StreamReader sr, string sDelimiter)
        {
            // temp, silently transition to the fallback method in case the new method breaks anything
            if(Fallback) 
                return OldBreakUpString(inputString, sDelimiter);

            // Only the first character of the delimiter is used. An empty delimiter becomes '\0',
            // so the whole line is one field.
            char delimiter = string.IsNullOrEmpty(sDelimiter) ? '\0' : sDelimiter[0];
            List<string> fields = new List<string>();
            StringBuilder buf = new StringBuilder();
 
            int pos = 0;
            bool quoted = false;
            // The length is read again on every pass, so text appended below is scanned in the
            // same loop.
            while (pos < inputString.Length)
            {
                char c = inputString[pos];
                pos++;

                if (c == '"')
                {
                    quoted = !quoted;
                } 

                if (c == delimiter && !quoted)
                {
                    fields.Add(buf.ToString());
                    buf = new StringBuilder();
                }
                else
                {
                    // Don't append Delimiters if they are inside Quotes!
                    buf.Append(c);

                    // Handles an edge case - where Quote is the last character and still Quoted
                    // i.e. 1,2,3," 
                    if(pos == inputString.Length & quoted)
                    {
                        // When the reader runs out with the quote still open, the field ends as it
                        // is and the opening quote is not stripped.
                        if (sr == null)
                            throw new Exception("Delimited record incomplete or malformed.");

                        string additionalInput = sr.ReadLine();
                        if (additionalInput != null)
                        {
                            // A newline joins the lines so the record keeps its line break.
                            // Example: `a,"x` then `y"` gives the fields a and x\ny.
                            inputString += "\n" + additionalInput;
                        } //endif
                    } //endif
                } //endif
            } //endwhile

            // The last field has no delimiter after it, so it is added here. An empty line gives
            // one empty field.
            fields.Add(buf.ToString());

            // Removes quoted tags for each field
            for (var i = 0; i < fields.Count; i++)
            {
                var field = fields[i];
                if (field.Length > 1)
                {
                    // Example: `"a""b"` becomes `a"b`. A lone `"` is left as it is because its
                    // length is 1.
                    if (field.StartsWith("\"", StringComparison.InvariantCulture) && field.EndsWith("\"", StringComparison.InvariantCulture))
                    {
                        fields[i] = field.Substring(1, field.Length - 2).Replace("\"\"", "\"");
                    }
                }
            }

            return fields;
        }

        // This is a "reverse" version of the delimited string to field list.  Checks each field to see if it has a comma (or other delimiter) and then 
        // returns a line - just like the SplitMultiLineDelimitedRecord() method in this class does
        public static string FieldListToDelimitedRecord(List<string> FieldList, string sDelimiter)
        {
            char delimiter = string.IsNullOrEmpty(sDelimiter) ? '\0' : sDelimiter[0];
            var newFieldList = new List<string>();

            char[] delimCharArray = new char[] { delimiter, '\"', '\r', '\n' };

            
            foreach (string f in FieldList)
            {
                if (f.IndexOfAny(delimCharArray) != -1)
                {
                    newFieldList.Add("\"" + f.Replace("\"", "\"\"") + "\"");
                }
                else
                {
                    newFieldList.Add(f);
                }
            }


            return string.Join(sDelimiter, newFieldList);
        }
         



        /// <summary>
        /// Older splitter: it trims the fields and returns null when every field is empty. An
        /// exception part-way through is swallowed, and the fields read so far are returned.
        /// </summary>
        private static List<string> OldBreakUpString(string sOriginalData, string sDelimiter)
        {
            int nFieldCount = 1;
            if (sDelimiter.Length > 0)
            {
                string sRemainingData = sOriginalData;
                // One slot per input character bounds the number of fields the input can produce.
                string[] sOutputFields = new string[sOriginalData.Length];
                for (int i = 0; i < sOutputFields.GetUpperBound(0); i++) sOutputFields[i] = string.Empty;
                try
                {
                    while (sRemainingData.Length >= sDelimiter.Length)
                    {
                        //No substring -> start digging until finding unquoted delimiter
                        switch (sRemainingData.Substring(0, 1))
                        {
                            case "\"": //Found beginning quote -> look for quoted contents '  ""Thing""   '
                                if (sRemainingData.Substring(1, 1) == "\"")
                                {

                                    //We found a possible quoted empty string
                                    if (sRemainingData.Length > 2)
                                    {
                                        if (sRemainingData.Substring(2, sDelimiter.Length) == sDelimiter)
                                        {
                                            sOutputFields[nFieldCount - 1] = "";
                                            sRemainingData = sRemainingData.Substring(2, sRemainingData.Length - 2);
                                        }
                                        else
                                        {
                                            //quotes contained something
                                            int nPos = 2;
                                            sOutputFields[nFieldCount - 1] += sRemainingData.Substring(2, nPos - 2);
                                            sRemainingData = sRemainingData.Substring(nPos, sRemainingData.Length - nPos);
                                        }
                                    }
                                    else
                                    {
                                        sOutputFields[nFieldCount - 1] = "";
                                        sRemainingData = "";
                                    }
                                }
                                else
                                {
                                    //Found data marked with quotes -> begin quoted mode, find cotered contents 'THING ""  ""'
                                    sRemainingData = sRemainingData.Substring(sDelimiter.Length, sRemainingData.Length - sDelimiter.Length);
                                    while (sRemainingData.Length >= sDelimiter.Length)
                                    {
                                        if (sRemainingData.Substring(0, 1) == "\"")
                                        {
                                            if (sRemainingData.Substring(1, 1) == "\"")
                                            {
                                                if (sRemainingData.Length >= 3)
                                                {
                                                    if (sRemainingData.Substring(2, sDelimiter.Length) == sDelimiter)
                                                    {
                                                        sOutputFields[nFieldCount - 1] += sRemainingData.Substring(0, 2);
                                                        sRemainingData = sRemainingData.Substring(2, sRemainingData.Length - 2);
                                                    }
                                                    else
                                                    {
                                                        int nPos = 2;
                                                        if (sRemainingData.Length >= nPos && sRemainingData.Substring(nPos, 1) == sDelimiter)
                                                        {
                                                            sOutputFields[nFieldCount - 1] += sRemainingData.Substring(2, nPos - 2);
                                                            sRemainingData = sRemainingData.Substring(nPos - 1, sRemainingData.Length - (nPos - 1));
                                                        }
                                                        else
                                                        {
                                                            sOutputFields[nFieldCount - 1] += sRemainingData.Substring(1, nPos - 1);
                                                            sRemainingData = sRemainingData.Substring(nPos, sRemainingData.Length - nPos);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    //found quoted empty string
                                                    sOutputFields[nFieldCount - 1] += sRemainingData.Substring(0, 2);
                                                    sRemainingData = sRemainingData.Substring(2, sRemainingData.Length - 2);
                                                }
                                            }
                                            else
                                            {
                                                //Found unquoted delimiter, end quoted mode - field processed!
                                                sRemainingData = sRemainingData.Substring(1, sRemainingData.Length - 1);
                                                break;
                                            }
                                        }
                                        else
                                        {
                                            //Not found quoted delimiter, keep looking
                                            sOutputFields[nFieldCount - 1] += sRemainingData.Substring(0, 1);
                                            sRemainingData = sRemainingData.Substring(1, sRemainingData.Length - 1);
                                        }
                                    }
                                }
                                break;
                            default:
                                //With no quotes, just read until you find the next delimiter
                                if (sRemainingData.Substring(0, sDelimiter.Length) == sDelimiter)
                                {
                                    nFieldCount++;
                                }
                                else
                                {
                                    sOutputFields[nFieldCount - 1] += sRemainingData.Substring(0, sDelimiter.Length);
                                }
                                sRemainingData = sRemainingData.Substring(sDelimiter.Length, sRemainingData.Length - sDelimiter.Length);
                                break;
                        }
                    }
                }
                catch (Exception)
                {
                    //something went wrong!
                }
                //Make sure array is correct size for trimming
                string[] temparray = new string[nFieldCount];
                for (int i = 0; i < nFieldCount; i++)
                {
                    if (i < sOutputFields.LongCount() && sOutputFields[i] != null) temparray[i] = sOutputFields[i].Trim();
                }

                var bad = true;
                // Make sure its a valid line
                foreach (var curr in temparray)
                {
                    if (!string.IsNullOrEmpty(curr))
                    {
                        bad = false;
                        break;
                    }
                }

                if (!bad)
                    return temparray.ToList();
            }
            else
            {
                // An empty delimiter returns the whole input as a single field.
                return new string[] { sOriginalData }.ToList();
            }
            return null;
        }


        /// <summary>
        /// Converts from the existing delimiter field to a string containing the actual delimiter
        /// </summary>
        /// <param name="strDelimiter"></param>
        /// <returns></returns>
        public static string ConvertDelimiter(string strDelimiter)
        {
            if (strDelimiter == WtImportDelimiter.None.ToString())
                return "";
            if (strDelimiter == WtImportDelimiter.Space.ToString())
                return " ";
            if (strDelimiter == WtImportDelimiter.Tab.ToString())
                return "\t";
            if (strDelimiter == WtImportDelimiter.Comma.ToString())
                return ",";
            if (strDelimiter == WtImportDelimiter.Dash.ToString())
                return "-";
            if (strDelimiter == WtImportDelimiter.Slash.ToString())
                return "/";
            if (strDelimiter == WtImportDelimiter.SemiColon.ToString())
                return ";";
            if (strDelimiter == WtImportDelimiter.Custom.ToString())
                return "";

            return strDelimiter;
        }
    }
}
