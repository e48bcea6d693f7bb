using System;
using System.Net;

namespace JS.Grabbing.Classes
{
    public static class ClsUtils
    {
        private static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// Text as the bookmark files store it: HTML character references (&amp;amp;, &amp;#39;)
        /// decoded, and Opera's line break mark (two 0x02 characters) turned into "\n\n".
        /// </summary>
        public static string ConvertAsciiToText(string text)
        {
            if (string.IsNullOrEmpty(text)) return text;
            return WebUtility.HtmlDecode(text.Replace('\x02', '\n'));
        }

        /// <summary>Seconds since 1970-01-01 UTC to local time.</summary>
        public static DateTime UnixToDateTime(long seconds)
        {
            return UnixEpoch.AddSeconds(seconds).ToLocalTime();
        }

        /// <summary>Local time to seconds since 1970-01-01 UTC.</summary>
        public static long DateTimeToUnix(DateTime date)
        {
            return (long)(date.ToUniversalTime() - UnixEpoch).TotalSeconds;
        }
    }
}
