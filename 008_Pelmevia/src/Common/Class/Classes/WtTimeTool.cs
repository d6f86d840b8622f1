using System;
using System.Globalization;
using System.Linq;

namespace Pelmevia.Common.Class.Classes
{
    using DiffPlex;
    using DiffPlex.DiffBuilder;
    using DiffPlex.DiffBuilder.Model;
    using DiffPlex.Model;
    using Pelmevia.Common.ADLDS;
    using Pelmevia.Common.Class;
    using Pelmevia.Common.Interface;
    using Pelmevia;


    /// <summary>
    /// Turns typed clock times and hour totals into normalised text, and works out pay-period date
    /// ranges. The parameterless constructor sets only the AM/PM text and date part. The pay-period
    /// constructor sets only the pay-period fields.
    /// </summary>
    public class WtTimeTool
    {
        private Int32 m_nHourPart;
        private Int32 m_nMinutePart;
        private Boolean m_bIsAM;
        /// <summary>
        /// Stored in lower case by the constructor, so the 12-hour output shows it in lower case,
        /// e.g. "7:05 am".
        /// </summary>
        private String m_sAM; //AM
        private String m_sPM; //PM
        private DateTime m_DatePart;

        // used to format time total as decimal or hours and minutes
        private Boolean m_bTotalsDecimal = false;
        public Boolean TotalsDecimal
        {
            get { return m_bTotalsDecimal; }
            set { m_bTotalsDecimal = value; }
        }
        private Boolean m_bMilitary = false;
        public Boolean Military
        {
            get { return m_bMilitary; }
            set { m_bMilitary = value; }
        }


        // used for pay period calc
        private Int32 m_weekStartDay;
        private DateTime m_firstDayPayPeriod;
        private Int32 m_payPeriodDay1;
        private Int32 m_payPeriodDay2;
        private Int32 m_payPeriodType;

        /// <summary>
        /// Marks "no date part". A parsed time moves m_DatePart one day past it, and empty input
        /// puts it back.
        /// </summary>
        public DateTime minDate = new DateTime(1900, 1, 1);


        public WtTimeTool()
        {
            // Taken from the current culture, so the letters that count as am or pm follow the
            // user's culture.
            m_sAM = DateTimeFormatInfo.CurrentInfo.AMDesignator; //AM
            m_sAM = m_sAM.ToLower();
            m_sPM = DateTimeFormatInfo.CurrentInfo.PMDesignator; //PM
            m_sPM = m_sPM.ToLower();
            m_DatePart = minDate;

        }

        /// <summary>
        /// With the parameterless constructor these fields stay 0, which means a Sunday week start
        /// and weekly periods.
        /// </summary>
        public WtTimeTool(int weekStartDay, DateTime firstDayPayPeriod, int payPeriodDay1, int payPeriodDay2, int PayPeriodType)
        {

            // get pay period data
            m_weekStartDay = weekStartDay;
            m_firstDayPayPeriod = firstDayPayPeriod;
            m_payPeriodDay1 = payPeriodDay1;
            m_payPeriodDay2 = payPeriodDay2;
            m_payPeriodType = PayPeriodType;

        }


        // This function is used to parse time starting with the earliest time, allowing us to set m_bModeIsAM properly.
        public String ParseTime(String sTime)
        {
            // Reset on every call, so nothing from an earlier parse carries over into this one.
            m_bIsAM = true;
            //parse and number into part before : as hours and parth after as min
            //if the value is more than 3 digits, assume the first digit or first two are hour and second two are minutes
            //clean out AM or PM to retain them.

            if (sTime.Length > 0)
            {
                // FIRST - try to set the m_bModeIsAM to false if we see PM in tss, or t, so that it works going forward
                m_bIsAM = true;
                string fraction = "";
                string character = "";
                // Digits, '.' and ':' go to fraction and ASCII letters go to character. Everything
                // else, such as spaces, is dropped. "7:30 pm" gives "7:30" and "pm".
                foreach (char uTime in sTime)
                {
                    if (IsNumeric(uTime))
                        fraction += uTime.ToString();
                    else if (IsCharacter(uTime))
                        character += uTime.ToString();
                }

                int nHours = 0;
                int nMinutes = 0;
                String sAMPM = "";
                // Input that is only letters, or only ".", has no number and falls to the empty
                // result below.
                if (fraction.Length > 0 && fraction != ".")
                {
                    if (character.Length > 0)
                    {
                        //fullstring compares between moment and AM for determining AM.
                        if (character.IndexOf(m_sAM, StringComparison.CurrentCultureIgnoreCase) > -1 || character.ToLower().IndexOf(m_sAM.Substring(0, 1).ToLower()) > -1)
                        {
                            sAMPM = m_sAM;
                            m_bIsAM = true;
                        }
                        else if (character.IndexOf(m_sPM, StringComparison.CurrentCultureIgnoreCase) > -1 || character.ToLower().IndexOf(m_sPM.Substring(0, 1).ToLower()) > -1)
                        {
                            sAMPM = m_sPM;
                            m_bIsAM = false;
                        }
                    }

                    // if time (hour portion) is a decimal then translate to military time
                    if (fraction.IndexOf('.') > -1)
                    {

                        // if this fraction has more than two numbers before '.' then ignor it
                        if (fraction.IndexOf('.', fraction.IndexOf('.') + 1) > -1)
                        {
                            //ignore characters passed first two decimal places
                            fraction = fraction.Substring(0, fraction.IndexOf('.', fraction.IndexOf('.') + 1));
                        }

                        if ((fraction.IndexOf('.')) > 0)
                        {
                            String sHour = fraction.Substring(0, fraction.IndexOf('.'));
                            if (sHour.Length > 0)
                                Int32.TryParse(sHour, System.Globalization.NumberStyles.None, CultureInfo.InvariantCulture, out nHours);
                        }
                        else
                            nHours = 0;
                        decimal nTime = 0m;
                        if (fraction.Length > 0)
                            Decimal.TryParse(fraction, System.Globalization.NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out nTime);

                        // Only the fraction is left here. 7.25 - 7 = 0.25, which times 60 is 15
                        // minutes, rounded to the nearest minute.
                        nTime -= nHours; // this will be decimal of the float passed
                        nMinutes = (Int32)Math.Round(nTime * 60); // ger the number of minutes
                    }
                    else if (fraction.IndexOf(':') > -1)
                    {
                        //if user types 7:30 assume hours as military hours
                        //if : used more than once then ignore the rest
                        String sHour;
                        String sMinutes;

                        // Anything from a second colon on is dropped, so "7:30:15" is read as
                        // "7:30".
                        if (fraction.IndexOf(':', fraction.IndexOf(':') + 1) > -1)
                        {
                            // if time (actual time), has two colons then override to first colon
                            // fixes problem where duplicate colon causes exception
                            int pos = fraction.IndexOf(':', fraction.IndexOf(':') + 1);// find 
                            fraction = fraction.Substring(0, pos); //ignore characters passed second decimal place
                        }


                        sHour = fraction.Substring(0, fraction.IndexOf(':')); //get hours portion (numbers before colon)
                        if (sHour.Length > 0)
                        {
                            try
                            {
                                // A failed parse, such as a digit run too long for Int32, leaves
                                // the hours at 0. ":30" also gives 0 hours.
                                nHours = Int32.Parse(sHour);
                            }
                            catch
                            {
                                // ignore exception from small hour value
                            }
                        }
                        sMinutes = fraction.Substring(fraction.IndexOf(':') + 1, fraction.Length - fraction.IndexOf(':') - 1);
                        if (sMinutes.Length > 0)
                        {
                            //minutes portion of time
                            try
                            {
                                nMinutes = Int32.Parse(sMinutes);
                            }
                            catch
                            {
                            }
                        }

                    }
                    else if (fraction.Length >= 4)
                    {
                        // if time has more than 3 numebrs with no colon or decimal point then split at second char to get hours and minutes
                        nHours = Int32.Parse(fraction.Substring(0, 2));
                        nMinutes = Int32.Parse(fraction.Substring(2, 2));
                    }
                    else if (fraction.Length == 3)
                    {
                        // Three digits mean one hour digit: "730" gives 7:30.
                        nHours = Int32.Parse(fraction.Substring(0, 1));
                        nMinutes = Int32.Parse(fraction.Substring(1, 2));
                    }
                    else if (fraction.Length == 2)
                    {
                        // Two digits are all hours: "15" gives 15:00 before the 12-hour
                        // conversion.
                        nHours = Int32.Parse(fraction.Substring(0, 2));
                        nMinutes = 0;
                    }
                    else if (fraction.Length == 1)
                    {
                        nHours = Int32.Parse(fraction.Substring(0, 1));
                        nMinutes = 0;
                    }

                    // Extra minutes carry into hours. "7:90" becomes 8:30, and "7.999" rounds to
                    // 60 minutes and becomes 8:00.
                    if (nMinutes >= 60)
                    {
                        int nIncrementHours = nMinutes / 60;  // get hours to increment
                        nMinutes = nMinutes - (nIncrementHours * 60); // update minutes value
                        nHours += nIncrementHours;
                    }

                    if (!this.Military)
                    {
                        // In 12-hour mode, hours 13 to 24 drop by 12 and become pm, so "24" shows
                        // as "12:00 pm".
                        if (nHours > 12)
                        {
                            if (nHours <= 24)
                            {
                                nHours -= 12;
                                sAMPM = m_sPM;
                                m_bIsAM = false;
                            }
                            else  // if we exceed 24 hours, then this is a time total, usually on a clock-out punch, such as 26 hours, its not a valid time, 
                            {
                                // so we use the timestamp of the clock out punch as the amount
                                DateTime dateTimeTSS = new DateTime();
                                nHours = dateTimeTSS.Hour;
                                if (nHours > 12)
                                {
                                    nHours -= 12;
                                    sAMPM = m_sPM;
                                    m_bIsAM = false;
                                }
                                else
                                {
                                    sAMPM = m_sAM;
                                    m_bIsAM = true;
                                }
                            }
                        }
                        else if (sAMPM.Length == 0) // no am or pm designated, so compute for am or pmx
                        {
                            if (nHours != 12)
                            {
                                sAMPM = m_sAM;
                                m_bIsAM = true;
                            }
                            else
                            {
                                sAMPM = m_sPM;
                                m_bIsAM = false;
                            }
                        }

                        // This runs after the designator logic and overrides it: "0:15 pm" becomes
                        // "12:15 am".
                        if (nHours == 0)
                        {
                            // for final value, hour can never be zero, 12 am is 12:00 AM
                            nHours = 12;
                            sAMPM = m_sAM;
                            m_bIsAM = true;
                        }
                    }
                    else
                    {
                        // military time, so convert to 24 hours clock
                        if (!m_bIsAM)// if TSS string does not mak4e this am, then we assume is time of day based on am and pm passed with time
                        {
                            // "7:30p" becomes 19:30. With no letter, m_bIsAM is still true, so the
                            // hour stays as typed.
                            if (nHours < 12)
                            {
                                nHours += 12;
                            }
                        }
                        // limit military time to 24 hours, if it rolls over set it to 0 and set am
                        if (nHours >= 24)
                        {
                            nHours = 0;
                            sAMPM = m_sAM;
                            m_bIsAM = true;
                        }
                    }

                    // either way formated string hour and minutes need to be parsed again
                    if (Military)
                    {
                        // Here m_bIsAM is worked out again from the 24-hour value. 12 or later
                        // counts as pm unless an am letter was typed, in which case 12 becomes 0:
                        // "12:15a" gives 00:15.
                        m_bIsAM = true;
                        if (nHours >= 12)
                        {
                            // military, when we cut records we need to know if is AM or PM regardless of the view.
                            if (sAMPM != m_sAM) // if not cleared by "a" which indicated am time of day.
                            {
                                m_bIsAM = false;
                            }
                            else
                            {
                                if (nHours == 12)
                                {
                                    nHours = 0; // if time was reset to 12 because of am, return to military value of zero for hours
                                }
                            }
                        }
                        // 24-hour text always has two-digit hours, e.g. "07:05". The 12-hour text
                        // below has no leading zero.
                        sTime = String.Format("{0:00}:{1:00}", nHours, nMinutes);
                    }
                    else
                    {
                        sTime = String.Format("{0:0}:{1:00} {2}", nHours, nMinutes, sAMPM);
                    }

                    // set values for time part
                    m_nHourPart = nHours;
                    m_nMinutePart = nMinutes;

                    // datepart can be added later if min does not decide to pass this by outputting a value to get this
                    if (m_DatePart == minDate)
                    {
                        m_DatePart = minDate.AddDays(1);
                    }
                }
                else // if no fraction then we are dealing with other characters, such as just AM or just PM
                {
                    // Unlike ParseHours, empty or number-free input here sets m_bIsAM to false.
                    // The hour and minute parts keep their earlier values.
                    sTime = "";
                    m_bIsAM = false;
                    m_DatePart = minDate;
                }
            }
            else
            {
                sTime = "";
                m_bIsAM = false;
                m_DatePart = minDate;
            }
            return sTime;
        }


        // This function is used to parse hours , sometimes RIL passes duration or other values as a duration, not valid time
        public String ParseHours(String sTime)
        {
            // Cleared first, so empty or number-free input leaves the parts at 0.
            m_nHourPart = 0;
            m_nMinutePart = 0;
            m_bIsAM = true;
            //parse and number into part before : as hours and parth after as min
            //if the value is more than 3 digits, assume the first digit or first two are hour and second two are minutes
            //clean out AM or PM to retain them.

            if (sTime.Length > 0)
            {
                string fraction = "";
                string character = "";
                foreach (char uTime in sTime)
                {
                    if (IsNumeric(uTime))
                        fraction += uTime.ToString();
                    else if (IsCharacter(uTime))
                        character += uTime;
                }

                int nHours = 0;
                int nMinutes = 0;
                Boolean bIsSingle = false; // this is set if we have a single time value


                if (fraction.Length > 0 && fraction != ".")
                {
                    if (character.Length > 0)
                    {
                        //fullstring compares between moment and AM for determining AM.
                        if (character.IndexOf(m_sAM, StringComparison.CurrentCultureIgnoreCase) > -1 || character.ToLower().IndexOf(m_sAM.Substring(0, 1).ToLower()) > -1)
                        {
                            m_bIsAM = true;
                        }
                        else if (character.IndexOf(m_sPM, StringComparison.CurrentCultureIgnoreCase) > -1 || character.ToLower().IndexOf(m_sPM.Substring(0, 1).ToLower()) > -1)
                        {
                            m_bIsAM = false;
                        }
                    }
                    else
                    {
                        // Without a designator this starts as am. The 12 o'clock rules below can
                        // change it.
                        m_bIsAM = true; // no letter indicating am, so default to am
                    }

                    // if time (hour portion) is a decimal then translate to military time
                    if (fraction.IndexOf('.') > -1)
                    {
                        //this is already a s a fraction, don't add to minutes, just save it 
                        bIsSingle = true;

                        // if this fraction has more than two numbers before '.' then ignor it
                        if (fraction.IndexOf('.', fraction.IndexOf('.') + 1) > -1)
                        {
                            //ignore characters passed first two decimal places
                            fraction = fraction.Substring(0, fraction.IndexOf('.', fraction.IndexOf('.') + 1));
                        }

                        if ((fraction.IndexOf('.')) > 0)
                        {
                            String sHour = fraction.Substring(0, fraction.IndexOf('.'));
                            if (sHour.Length > 0)
                                Int32.TryParse(sHour, out nHours);
                        }
                        else
                            nHours = 0;
                        decimal nTime = 0m;
                        Decimal.TryParse(fraction, out nTime);
                        nTime -= nHours; // this will be decimal of the float passed
                        // 7.25 gives 15 minutes, the same as in ParseTime.
                        nMinutes = (Int32)Math.Round(nTime * 60); // ger the number of minutes
                    }
                    else if (fraction.IndexOf(':') > -1)
                    {
                        //if user types 7:30 assume hours as military hours
                        //if : used more than once then ignore the rest
                        String sHour;
                        String sMinutes;

                        if (fraction.IndexOf(':', fraction.IndexOf(':') + 1) > -1)
                        {
                            // if time (actual time), has two colons then override to first colon
                            // fixes problem where duplicate colon causes exception
                            int pos = fraction.IndexOf(':', fraction.IndexOf(':') + 1);// find 
                            fraction = fraction.Substring(0, pos); //ignore characters passed second decimal place
                        }
                        // get hour and minute values
                        sHour = fraction.Substring(0, fraction.IndexOf(':')); //get hours portion (numbers before colon)
                        nHours = 0;
                        if (sHour.Length > 0)
                        {
                            Int32.TryParse(sHour, out nHours);
                        }

                        // if user enters 12 hours, and does not type a or p, assume they are attempting to add afternoon hours
                        if (nHours == 12 && m_bIsAM && character.Length <= 0)
                        {
                            m_bIsAM = false; // at this point textbox cannot be decimal, the a or p clears the flag that indicates hours are decimal
                        }

                        sMinutes = fraction.Substring(fraction.IndexOf(':') + 1, fraction.Length - fraction.IndexOf(':') - 1);
                        if (sMinutes.Length > 0)
                        {
                            //minutes portion of time
                            Int32.TryParse(sMinutes, out nMinutes);
                        }

                    }
                    else if (fraction.Length >= 4)
                    {
                        // if time has more than 3 numebrs with no colon or decimal point then split at second char to get hours and minutes
                        Int32.TryParse(fraction.Substring(0, 2), out nHours);
                        Int32.TryParse(fraction.Substring(2, 2), out nMinutes);

                        // "0790" becomes 8:30. Only this branch wraps hours past 23: "2530"
                        // becomes 01:30.
                        if (nMinutes > 59)
                        {
                            nHours += (nMinutes / 60);
                            int nIncrementHours = nMinutes / 60;  // get hours to increment
                            nMinutes = nMinutes - (nIncrementHours * 60); // update minutes value
                        }

                        if (nHours > 23)
                        {
                            int nInc = nHours / 24;
                            nHours = nHours - (nInc * 24);
                        }
                    }
                    else if (fraction.Length == 3)
                    {
                        Int32.TryParse(fraction.Substring(0, 1), out nHours);
                        Int32.TryParse(fraction.Substring(1, 2), out nMinutes);
                    }
                    else if (fraction.Length == 2)
                    {
                        // For two digits, 0 to 24 are hours and 25 to 59 are minutes. Values from
                        // 60 up are split into hours and minutes. "08" gives 08:00, "45" gives
                        // 00:45, and "90" gives 01:30.
                        int nValue = 0;
                        nHours = 0;
                        nMinutes = 0;
                        Int32.TryParse(fraction, out nValue);
                        if (nValue > 24)
                        {
                            if (nValue > 59)
                            {
                                nHours = nValue / 60;
                                nMinutes = nValue - (nHours * 60);
                            }
                            else
                            {
                                nMinutes = nValue;
                            }
                        }
                        else
                        {
                            nHours = nValue;
                        }
                    }
                    else if (fraction.Length == 1)
                    {
                        Int32.TryParse(fraction, out nHours);
                        nMinutes = 0;
                    }

                    if (nMinutes >= 60)
                    {
                        int nIncrementHours = nMinutes / 60;  // get hours to increment
                        nMinutes = nMinutes - (nIncrementHours * 60); // update minutes value
                        nHours += nIncrementHours;
                    }

                    // With no letters, an hour under 12 is am and exactly 12 is pm. An hour above
                    // 12 keeps the am default and is not shifted below.
                    if (character.Length == 0 && nHours < 12)
                    {
                        m_bIsAM = true;
                    }
                    else if (character.Length == 0 && nHours == 12)
                    {
                        m_bIsAM = false;
                    }

                    // either way formated string hour and minutes need to be parsed again
                    if (!m_bTotalsDecimal || !bIsSingle)
                    {
                        // Zero returns "0:00" with a one-digit hour. Every other value uses two
                        // digits.
                        if (nHours == 0 && nMinutes == 0)
                        {
                            sTime = "0:00";
                        }
                        else
                        {
                            // military, when we cut records we need to know if is AM or PM regardless of the view.
                            if (!m_bIsAM && nHours < 12)
                            {
                                nHours += 12;
                            }
                            else if (m_bIsAM && nHours == 12 && character.Length > 0)
                            {
                                // time of day designated, so set to 00 hours
                                nHours = 0;
                            }

                            sTime = String.Format("{0:00}:{1:00}", nHours, nMinutes);
                        }
                    }

                    // set values for time part
                    m_nHourPart = nHours;
                    m_nMinutePart = nMinutes;

                    // datepart can be added later if min does not decide to pass this by outputting a value to get this
                    if (m_DatePart.Date == minDate)
                    {
                        m_DatePart = minDate.AddDays(1);
                    }
                }
                else // if no fraction then we are dealing with other characters, such as just AM or just PM, always make it AM
                {
                    // Number-free input returns "" and is treated as am.
                    sTime = "";
                    m_bIsAM = true;
                    m_DatePart = minDate;
                }
            }
            else  // no time passed
            {
                m_DatePart = minDate;
                m_bIsAM = true;
                sTime = "";
            }
            return sTime;
        }

        #region utility
        private bool IsNumeric(char cTime)
        {
            // '.' and ':' count as numeric so they stay in the digit string as separators.
            String sTime = "0123456789.:";
            return (sTime.IndexOf(cTime) > -1);
        }

        private bool IsCharacter(char cTime)
        {
            // Only ASCII letters count. Designator letters outside a to z are dropped before
            // matching.
            String sTime = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";
            return (sTime.IndexOf(cTime) > -1);
        }

        // test for odd number
        public static Boolean IsOdd(Int32 nCount)
        {
            Boolean bOdd = false;
            // For Int32.MinValue, Math.Abs throws OverflowException. For -3: 3 / 2 = 1, and 1 * 2
            // = 2, which is not 3, so it is odd.
            nCount = Math.Abs(nCount); // convert to positive only
            int nHalf = nCount / 2; // if we multiply by 2 we should get the same value
            int nTotal = nHalf * 2;
            if (nCount != nTotal)
                bOdd = true;

            return bOdd;
        }

        #region pay period day of week calc

        /// <summary>
        /// Determines the day of week (0=first day of week)
        /// </summary>
        public Int32 DetermineDayOfWeek(DateTimeOffset dateTimePunch)
        {
            // The offset is turned into machine local time first, so the weekday can differ from
            // the weekday of the offset's own date.
            Int32 nDayOfWeek = Convert.ToInt32(dateTimePunch.LocalDateTime.DayOfWeek);  // get DOW as number where 0 is Sunday etc. (Sun=0, Mon=1, Tues=2, Wed=3, Thur=4, Fri=5, Sat=6)
            // With a Monday start (1), Sunday gives 0 - 1 = -1 and then 6. The result is in 0 to 6
            // only when m_weekStartDay is in 0 to 6.
            nDayOfWeek = nDayOfWeek - m_weekStartDay;  // convert the DOW value to relative to first day of week, where an sample with first day being monday would convert to 0 thru 6
            if (nDayOfWeek < 0)
                nDayOfWeek += 7;  // so if we get a negative number, add 7

            return nDayOfWeek;
        }

        public Int32 DetermineDayOfWeek(DateTime dateTimePunch)
        {
            Int32 nDayOfWeek = Convert.ToInt32(dateTimePunch.DayOfWeek); // get DOW as number where 0 is Sunday etc. (Sun=0, Mon=1, Tues=2, Wed=3, Thur=4, Fri=5, Sat=6)
            nDayOfWeek = nDayOfWeek - m_weekStartDay;  // convert the DOW value to relative to first day of week, where an sample with first day being monday would convert to 0 thru 6
            if (nDayOfWeek < 0)
                nDayOfWeek += 7;  // so if we get a negative number, add 7

            return nDayOfWeek;
        }

        public DateTime GetFirstDayOfThisWeek(DateTime? punch = null)
        {
            // Null means today, and the time of day is dropped from the result.
            DateTime date_punch = punch ?? DateTime.Today;
            Int32 nDayOfWeek = this.DetermineDayOfWeek(date_punch);

            date_punch = date_punch.AddDays(-nDayOfWeek);
            return date_punch.Date;
        }

        /// <summary>
        /// nPeriod 0 gives the period that holds today, positive values go forward and negative
        /// values go back. The returned range includes both ends. Returns false only when the week
        /// start is not after minDate.
        /// </summary>
        public Boolean GetPayPeriod(Int32 nPeriod, ref DateTime dtFrom, ref DateTime dtTo)
        {
            Boolean bSuccess = true;
            Int32 nBeginPayPeriod = 1; // used for calculating if we are at the begining or end of the month for pay period type 3
            DateTime dt = DateTime.Today;
            // Types 2 and 3 take their day and month from this local date. Types 0 and 1 use the
            // local week start in dt.
            DateTime dtNow = DateTime.Today;
            Int32 nDaysInMonth = 0;
            Int32 nDaysInPrevMonth = 0;


            if (bSuccess)
            {
                dt = GetFirstDayOfThisWeek();

                nDaysInMonth = DateTime.DaysInMonth(dtNow.Year, dtNow.Month);
                nDaysInPrevMonth = DateTime.DaysInMonth(dtNow.AddMonths(-1).Year, dtNow.AddMonths(-1).Month);
            }

            if (bSuccess)
            {

                if (dt > minDate)
                {
                    if (m_payPeriodType == 0) // weekly
                    {
                        dtFrom = dt;
                        // The range includes both ends, so a Monday start gives Monday to Sunday.
                        dtTo = dtFrom.AddDays(7 - 1); // add x days, -1 to add a full x days

                    }
                    else if (m_payPeriodType == 1) // bi monthly
                    {
                        dtFrom = dt;
                        dtTo = dtFrom.AddDays(7 - 1);

                        // Whole weeks since m_firstDayPayPeriod. An even count means this is the
                        // first week of the two-week period, and an odd count means the second.
                        // The division truncates toward zero, so the six days just before
                        // m_firstDayPayPeriod also count as week 0.
                        Int32 nWeek = (dtFrom.Date - m_firstDayPayPeriod).Days / 7; //7 is one week, if we divide by 2, then there is a remainder, the remainder tells us if we have gone an extra week
                        if (nWeek % 2 == 0)
                        {
                            dtTo = dtTo.AddDays(7); // if we are short one week, add a week
                        }
                        else
                        {
                            dtFrom = dtFrom.AddDays(-7); // if we exceed the number of weeks, remove a week
                        }
                    }
                    else if (m_payPeriodType == 2) // semi monthly
                    {
                        // One period per month, starting on day 1. For day 15, the 10th gives the
                        // 15th of last month to the 14th, and the 20th gives the 15th to the 14th
                        // of next month. Day 1 gives the whole current month. A day that does not
                        // exist in a month involved makes new DateTime throw
                        // ArgumentOutOfRangeException.
                        Int32 nDay1 = m_payPeriodDay1;

                        if (dtNow.Day < nDay1)
                        {
                            dtFrom = new DateTime(dtNow.AddMonths(-1).Year, dtNow.AddMonths(-1).Month, nDay1);
                            dtTo = new DateTime(dtNow.Year, dtNow.Month, nDay1 - 1);

                        }
                        else
                        {
                            dtFrom = new DateTime(dtNow.Year, dtNow.Month, nDay1);

                            if (nDay1 > nBeginPayPeriod)
                            {
                                dtTo = new DateTime(dtNow.AddMonths(1).Year, dtNow.AddMonths(1).Month, nDay1 - 1);
                            }
                            else
                            {

                                dtTo = new DateTime(dtNow.Year, dtNow.Month, nDaysInMonth);
                            }
                        }
                    }
                    else if (m_payPeriodType == 3) // semi monthly on two days
                    {
                        Int32 nDay1 = m_payPeriodDay1;
                        Int32 nDay2 = m_payPeriodDay2;

                        // A second day above 28 means the last day of the month. The second half
                        // then starts on that last day.
                        if (m_payPeriodDay2 > 28)
                        {
                            nDay2 = nDaysInMonth;
                        }

                        // Two periods a month: day1 to day2-1, and day2 to day1-1 of the next
                        // month. For days 5 and 20, the 3rd gives the 20th to the 4th, the 10th
                        // gives the 5th to the 19th, and the 25th gives the 20th to the 4th of
                        // next month.
                        if (dtNow.Day < nDay1)
                        {
                            DateTime pMonth = dtNow.AddMonths(-1);
                            Int32 nDay = nDay2;
                            if (m_payPeriodDay2 > 28)
                            {
                                nDay = nDaysInPrevMonth;
                            }
                            dtFrom = new DateTime(pMonth.Year, pMonth.Month, nDay);
                            dtTo = new DateTime(dtNow.Year, dtNow.Month, nDay1 - 1);
                            // 2 records that the current period is the second half. The shifting
                            // code below depends on this.
                            nBeginPayPeriod = 2;  // show if we are at the begining or end of a month
                        }
                        else if (dtNow.Day >= nDay1 && dtNow.Day < nDay2)
                        {
                            dtFrom = new DateTime(dtNow.Year, dtNow.Month, nDay1);
                            dtTo = new DateTime(dtNow.Year, dtNow.Month, nDay2 - 1);
                        }
                        else
                        {
                            nBeginPayPeriod = 2;
                            dtFrom = new DateTime(dtNow.Year, dtNow.Month, nDay2);

                            // Compared with 1 directly because nBeginPayPeriod was set to 2 just
                            // above.
                            if (nDay1 > 1)
                            {
                                dtTo = new DateTime(dtNow.AddMonths(1).Year, dtNow.AddMonths(1).Month, nDay1 - 1);
                            }
                            else
                            {
                                dtTo = new DateTime(dtNow.Year, dtNow.Month, DateTime.DaysInMonth(dtNow.Year, dtNow.Month));
                            }

                        }
                    }
                }
                else
                {
                    bSuccess = false;
                }
            }


            if (bSuccess)
            {
                if (nPeriod != 0)
                {
                    if (m_payPeriodType == 0)
                    {
                        dtTo = dtTo.AddDays(nPeriod * 7);
                        // Each step is one week for type 0 and two weeks for type 1.
                        dtFrom = dtFrom.AddDays(nPeriod * 7);
                    }
                    else if (m_payPeriodType == 1)
                    {
                        dtTo = dtTo.AddDays(nPeriod * 14);
                        dtFrom = dtFrom.AddDays(nPeriod * 14);
                    }
                    else if (m_payPeriodType == 2)
                    {
                        dtFrom = dtFrom.AddMonths(nPeriod);

                        // if we are dealing with end of month, adding x number of months produced incorrect last day
                        if (m_payPeriodDay1 == 1)
                        {
                            dtTo = new DateTime(dtTo.AddMonths(nPeriod).Year, dtTo.AddMonths(nPeriod).Month, DateTime.DaysInMonth(dtTo.AddMonths(nPeriod).Year, dtTo.AddMonths(nPeriod).Month));
                        }
                        else
                        {
                            dtTo = dtTo.AddMonths(nPeriod);
                        }
                    }
                    else if (m_payPeriodType == 3) // semi monthly on two days
                    {
                        Int32 nDay1 = m_payPeriodDay1;
                        Int32 nDay2 = m_payPeriodDay2;

                        if (m_payPeriodDay2 > 28)
                        {
                            nDay2 = nDaysInMonth;
                        }

                        // Two periods make one month. Division truncates toward zero, so 3 gives 1
                        // and -3 gives -1, which is why negative odd counts take one more month
                        // off below.
                        Int32 nPerVal = nPeriod / 2;  // get integer value, we will add months for periods, we will add month if odd number of periods divided by two

                        if (nBeginPayPeriod == 1)  // determines if the first period is or is not second period
                        {
                            // An even count stays in the same half, so both ends move by whole
                            // months.
                            if (!IsOdd(nPeriod))
                            {
                                // if the  days in the month not correct, ( February 28 vs 29 days etc.)
                                Int32 nDaysInMonth2 = DateTime.DaysInMonth(dtTo.Year, dtTo.Month);
                                // An end one day before the month's last day is re-derived from
                                // the new month's length. Moving Feb 27 (in a 28-day month) by one
                                // month gives Mar 30, not Mar 27.
                                if (dtTo.Day == nDaysInMonth2 - 1)
                                {
                                    if (m_payPeriodDay2 > 28)
                                    {
                                        dtTo = dtTo.AddMonths(nPerVal);
                                        Int32 nAdjustDays = DateTime.DaysInMonth(dtTo.Year, dtTo.Month);
                                        dtTo = new DateTime(dtTo.Year, dtTo.Month, nAdjustDays - 1); // 31 - 1
                                    }
                                    else
                                    {
                                        dtTo = dtTo.AddMonths(nPerVal);
                                    }
                                }
                                else
                                {
                                    dtTo = dtTo.AddMonths(nPerVal);
                                }
                                dtFrom = dtFrom.AddMonths(nPerVal);
                            }
                            else // odd period
                            {
                                Int32 nMonthDays = nDaysInMonth;
                                // When day2 is above 28 the second half is a single day. Both ends
                                // are set to day nMonthDays2, the length of the month nPerVal
                                // months from the week start.
                                if (m_payPeriodDay2 > 28 && dtTo.Day == nMonthDays - 1)
                                {
                                    // this is a special case
                                    dtTo = dtFrom.AddDays(-1); // sub a day from previous period, so we do not go past end of month
                                    if (nPeriod >= 0)
                                        dtTo = dtTo.AddMonths(nPerVal + 1);
                                    else
                                        dtTo = dtTo.AddMonths(nPerVal);
                                    if (nPeriod < 0)
                                        nPerVal--;
                                    Int32 nMonthDays2 = DateTime.DaysInMonth(dt.AddMonths(nPerVal).Year, dt.AddMonths(nPerVal).Month);
                                    dtFrom = new DateTime(dt.AddMonths(nPerVal).Year, dt.AddMonths(nPerVal).Month, nMonthDays2);
                                    dtTo = new DateTime(dtTo.Year, dtTo.Month, nMonthDays2);
                                }
                                else
                                {
                                    // The next second half starts the day after the current end
                                    // and moves by nPerVal months. It ends on day1-1 of the
                                    // following month, or on the month's last day when day1 is 1.
                                    dtFrom = dtTo.AddDays(1);
                                    if (nPeriod < 0)
                                        nPerVal--;

                                    dtFrom = dtFrom.AddMonths(nPerVal);

                                    if (nDay1 > nBeginPayPeriod)
                                    {
                                        // From December, the end falls in January of the next
                                        // year.
                                        if (dtFrom.Month == 12)
                                        {
                                            dtTo = new DateTime(dtFrom.AddYears(1).Year, dtFrom.AddMonths(1).Month, nDay1 - 1); // new year edg
                                        }
                                        else
                                        {
                                            dtTo = new DateTime(dtFrom.Year, dtFrom.AddMonths(1).Month, nDay1 - 1);
                                        }
                                    }
                                    else
                                    {

                                        dtTo = new DateTime(dtFrom.Year, dtFrom.Month, DateTime.DaysInMonth(dtFrom.Year, dtFrom.Month));
                                    }
                                }
                            }
                        }
                        else
                        {
                            // From a second half, a forward odd count reaches a first half in a
                            // later month, hence the extra month. -1 gives 0, which is the first
                            // half in the month where the current period starts.
                            if (nPeriod > 0)
                            {
                                nPerVal += 1;
                            }


                            if (IsOdd(nPeriod))
                            {
                                DateTime dtIncrementValue = DateTime.MinValue;
                                if (nPeriod > 0)
                                {
                                    dtIncrementValue = dtFrom.AddMonths(nPerVal);
                                }
                                else
                                {
                                    dtIncrementValue = dtFrom.AddMonths(nPerVal);
                                }

                                // now we have an incremented month value we can use
                                Int32 nDays2 = nDay2;
                                if (m_payPeriodDay2 > 28)
                                {
                                    nDays2 = DateTime.DaysInMonth(dtIncrementValue.Year, dtIncrementValue.Month);
                                }

                                dtFrom = new DateTime(dtIncrementValue.Year, dtIncrementValue.Month, nDay1);
                                dtTo = new DateTime(dtIncrementValue.Year, dtIncrementValue.Month, nDays2 - 1);

                            }
                            else // even value
                            {
                                if (nDay1 > 1) // eg a period starting on the 6th of month, instead of 1st
                                {
                                    // Day2 above 28 keeps the start pinned to the last day of the
                                    // month. A plain AddMonths from Feb 28 would give Mar 28.
                                    if (m_payPeriodDay2 > 28)
                                    {
                                        Int32 nDays2 = nDay2;
                                        nDays2 = DateTime.DaysInMonth(dtFrom.AddMonths(nPeriod / 2).Year, dtFrom.AddMonths(nPeriod / 2).Month);
                                        dtFrom = new DateTime(dtFrom.AddMonths(nPeriod / 2).Year, dtFrom.AddMonths(nPeriod / 2).Month, nDays2);
                                    }
                                    else
                                    {
                                        dtFrom = dtFrom.AddMonths(nPeriod / 2);

                                    }
                                    dtTo = dtTo.AddMonths(nPeriod / 2);
                                }
                                else
                                {
                                    dtFrom = dtFrom.AddMonths(nPeriod / 2);
                                    // With day1 at 1, the second half ends on the last day of the
                                    // shifted month.
                                    dtTo = new DateTime(dtFrom.Year, dtFrom.Month, DateTime.DaysInMonth(dtTo.AddMonths(nPeriod / 2).Year, dtTo.AddMonths(nPeriod / 2).Month));
                                }
                            }
                        }
                    }
                }
            }
            return bSuccess;
        }




        /// <summary>
        /// This is the same as above, but uses a specific day given instead of using TODAY as the default
        /// </summary>
        /// <param name="punch"></param>
        /// <param name="dtFrom"></param>
        /// <param name="dtTo"></param>
        /// <returns></returns>
        public Boolean GetRelativePayPeriod(DateTimeOffset punch, ref DateTime dtFrom, ref DateTime dtTo)
        {
            Boolean bSuccess = true;
            Int32 nBeginPayPeriod = 1; // used for calculating if we are at the begining or end of the month for pay period type 3

            // Both the week and the month calculations use the date in the punch's own offset.
            DateTime dt = punch.Date;
            DateTime dtNow = punch.Date;
            Int32 nDaysInMonth = 0;
            Int32 nDaysInPrevMonth = 0;

            if (bSuccess)
            {
                dt = GetFirstDayOfThisWeek(punch.Date);

                nDaysInMonth = DateTime.DaysInMonth(dtNow.Year, dtNow.Month);
                nDaysInPrevMonth = DateTime.DaysInMonth(dtNow.AddMonths(-1).Year, dtNow.AddMonths(-1).Month);
            }

            if (bSuccess)
            {
                if (dt > minDate)
                {
                    if (m_payPeriodType == 0) // weekly
                    {
                        dtFrom = dt;
                        dtTo = dtFrom.AddDays(7 - 1); // add x days, -1 to add a full x days

                    }
                    else if (m_payPeriodType == 1) // bi monthly
                    {
                        dtFrom = dt;
                        dtTo = dtFrom.AddDays(7 - 1);

                        Int32 nWeek = (dtFrom.Date - m_firstDayPayPeriod).Days / 7; //7 is one week, if we divide by 2, then there is a remainder, the remainder tells us if we have gone an extra week
                        if (nWeek % 2 == 0)
                        {
                            dtTo = dtTo.AddDays(7); // if we are short one week, add a week
                        }
                        else
                        {
                            dtFrom = dtFrom.AddDays(-7); // if we exceed the number of weeks, remove a week
                        }
                    }
                    else if (m_payPeriodType == 2) // semi monthly
                    {
                        Int32 nDay1 = m_payPeriodDay1;

                        if (dtNow.Day < nDay1)
                        {
                            dtFrom = new DateTime(dtNow.AddMonths(-1).Year, dtNow.AddMonths(-1).Month, nDay1);
                            dtTo = new DateTime(dtNow.Year, dtNow.Month, nDay1 - 1);

                        }
                        else
                        {
                            dtFrom = new DateTime(dtNow.Year, dtNow.Month, nDay1);

                            if (nDay1 > nBeginPayPeriod)
                            {
                                dtTo = new DateTime(dtNow.AddMonths(1).Year, dtNow.AddMonths(1).Month, nDay1 - 1);
                            }
                            else
                            {

                                dtTo = new DateTime(dtNow.Year, dtNow.Month, nDaysInMonth);
                            }
                        }
                    }
                    else if (m_payPeriodType == 3) // semi monthly on two days
                    {
                        Int32 nDay1 = m_payPeriodDay1;
                        Int32 nDay2 = m_payPeriodDay2;

                        if (m_payPeriodDay2 > 28)
                        {
                            nDay2 = nDaysInMonth;
                        }

                        if (dtNow.Day < nDay1)
                        {
                            DateTime pMonth = dtNow.AddMonths(-1);
                            Int32 nDay = nDay2;
                            if (m_payPeriodDay2 > 28)
                            {
                                nDay = nDaysInPrevMonth;
                            }
                            dtFrom = new DateTime(pMonth.Year, pMonth.Month, nDay);
                            dtTo = new DateTime(dtNow.Year, dtNow.Month, nDay1 - 1);
                        }
                        else if (dtNow.Day >= nDay1 && dtNow.Day < nDay2)
                        {
                            dtFrom = new DateTime(dtNow.Year, dtNow.Month, nDay1);
                            dtTo = new DateTime(dtNow.Year, dtNow.Month, nDay2 - 1);
                        }
                        else
                        {
                            dtFrom = new DateTime(dtNow.Year, dtNow.Month, nDay2);

                            // nBeginPayPeriod is still 1 here, so this is the same check as day1 >
                            // 1.
                            if (nDay1 > nBeginPayPeriod)
                            {
                                dtTo = new DateTime(dtNow.AddMonths(1).Year, dtNow.AddMonths(1).Month, nDay1 - 1);
                            }
                            else
                            {
                                dtTo = new DateTime(dtNow.Year, dtNow.Month, DateTime.DaysInMonth(dtNow.Year, dtNow.Month));
                            }

                        }
                    }
                }
                else
                {
                    bSuccess = false;
                }
            }

            return bSuccess;
        }
        #endregion
        #endregion
    }
}
