/*
 * Produces date or time text from the local clock shifted by Years, Months and Days. Includes
 * picks date or time, and DateFormat or TimeFormat then picks one of three named patterns by its
 * display string. Any combination not listed yields an empty string.
 */
using System;
using System.Data.SqlTypes;
using System.Text;

namespace Pelmevia.MobileAsset.DTO
{
    public class DateTimeCalculatorModel
    {
        private string _includes;
        private string _dateFormat;
        private string _timeFormat;
        private int _years;
        private int _months;
        private int _days;
        public string Includes
        {
            get
            {
                return _includes;
            }
            set
            {
                _includes = value;
            }
        }

        public string DateFormat
        {
            get
            {
                return _dateFormat;
            }
            set
            {
                _dateFormat = value;
            }
        }

        public string TimeFormat
        {
            get
            {
                return _timeFormat;
            }
            set
            {
                _timeFormat = value;
            }
        }

        public int Years
        {
            get
            {
                return _years;
            }
            set
            {
                _years = value;
            }
        }
        public int Months
        {
            get
            {
                return _months;
            }
            set
            {
                _months = value;
            }
        }
        public int Days
        {
            get
            {
                return _days;
            }
            set
            {
                _days = value;
            }
        }

        /// <summary>
        /// Only Includes and DateFormat get defaults, so a new instance yields a compact date;
        /// TimeFormat stays null, which gives empty text if Includes is switched to "Time" without
        /// setting it.
        /// </summary>
        public DateTimeCalculatorModel()
        {
            _includes = "Date";
            _dateFormat = "Short Date";
        }

        /// <summary>
        /// dVal is not used; the result depends only on the clock and the offsets, so two calls can
        /// differ.
        /// </summary>
        public string GetContentGenerated(long dVal)
        {
            StringBuilder sbContent = new StringBuilder();
            DateTime dtTime = DateTime.Now;
            // Offsets apply in the order years, months, days, which matters at month ends: the
            // 31st plus one month lands on the last day of a shorter month before Days is added.
            dtTime = dtTime.AddYears(Years);
            dtTime = dtTime.AddMonths(Months);
            dtTime = dtTime.AddDays(Days);
            switch (Includes)
            {
                case "Date":
                    switch (DateFormat)
                    {
                        case "Long Date":
                            // "D" here and "T" and "t" below follow the current culture; the other
                            // patterns are fixed.
                            sbContent.Append(dtTime.ToString("D"));
                            break;
                        case "Medium Date":
                            sbContent.Append(dtTime.ToString("dd-MMM-yyyy"));
                            break;
                        case "Short Date":
                            // Eight digits, year then month then day, with no separators.
                            sbContent.Append(dtTime.ToString("yyyyMMdd"));
                            break;
                    }
                    break;
                case "Time":
                    switch (TimeFormat)
                    {
                        case "Long Time":
                            // Time results begin with a space, unlike date results.
                            sbContent.Append(" " + dtTime.ToString("T"));
                            break;
                        case "Medium Time":
                            sbContent.Append(" " + dtTime.ToString("t"));
                            break;
                        case "Short Time":
                            sbContent.Append(" " + dtTime.ToString("H:mm"));
                            break;
                    }
                    break;
            }

            return sbContent.ToString();
        }
    }
}
