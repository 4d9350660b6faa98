// The JSON file at TTHttp.VERSION_CONTROL.
using System.Collections.Generic;

namespace RalmeLin.Object
{
    public class AppVersionControl
    {
        /// <summary>
        /// Version codes arrive as strings, so any numeric comparison needs parsing first; the
        /// obsolete list stays null when the JSON omits it.
        /// </summary>
        public string android_min_code { get; set; }
        public string android_max_code { get; set; }
        public List<string> android_obsolete_code { get; set; }
        public string language { get; set; }
        public string apk_link { get; set; }
    }
}
