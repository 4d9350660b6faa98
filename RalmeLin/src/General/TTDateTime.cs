// Display formats, the company-timezone clock and the API date text.
using System;
using System.Globalization;

namespace RalmeLin.General
{
    public enum LanguageType
    {
        Unknown = -1
    }

    public static class TTDateTime
    {
        const string API_FORMAT = "yyyy-MM-dd HH:mm:ss";

        public static CultureInfo ci = CultureInfo.InvariantCulture;

        /// <summary>
        /// The argument is not used; every caller gets day, short month name and year.
        /// </summary>
        public static string getDateFormat(int offset = -1) => "dd MMM yyyy";

        /// <summary>
        /// Casts the language to int and passes it on as the offset.
        /// </summary>
        public static string getDateFormat(LanguageType language) => getDateFormat((int)language);

        /// <summary>
        /// Only is24Hour matters: "HH:mm" for 24-hour, else 12-hour with AM/PM.
        /// </summary>
        public static string getTimeFormat(int offset = -1, bool is24Hour = false) => is24Hour ? "HH:mm" : "hh:mm tt";

        public static string getTimeFormat(LanguageType language, bool is24Hour) => getTimeFormat((int)language, is24Hour);

        // Receipts print "HH:mm dd/MM/yyyy" with the Gregorian calendar and '/' whatever the device culture.
        public static IFormatProvider updateCalendarInfo() => CultureInfo.InvariantCulture;

        /// <summary>
        /// With no company timezone this gives device local time; otherwise it converts UTC now by
        /// that id, and TimeZoneInfo throws for an id the platform does not know.
        /// </summary>
        public static DateTime GetSettingTimeZoneDate()
        {
            if (string.IsNullOrEmpty(SettingInfo.Timezone))
                return DateTime.Now;
            return TimeZoneInfo.ConvertTimeBySystemTimeZoneId(DateTime.UtcNow, SettingInfo.Timezone);
        }

        public static string ConvertToAPIStr(DateTime date) => date.ToString(API_FORMAT, CultureInfo.InvariantCulture);

        public static string getDisplayDate(string apiDate, bool showTime)
        {
            // apiDate must match API_FORMAT exactly, or ParseExact throws FormatException.
            var date = DateTime.ParseExact(apiDate, API_FORMAT, CultureInfo.InvariantCulture);
            // With ci invariant, month names and AM/PM come out in English.
            return date.ToString(showTime ? getDateFormat() + " " + getTimeFormat() : getDateFormat(), ci);
        }
    }
}
