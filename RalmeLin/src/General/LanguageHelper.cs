/*
 * Keeps a table of translated texts, keyed by text key, in line with SettingInfo.Language and
 * SettingInfo.languageVersion, and keeps the culture used by the ResourceLoader instances in line
 * with the same setting. InitDict decides whether to refresh. It downloads when nothing is held,
 * when the held set's version or language differs from the settings, or when the set is more than
 * a day old. SetNewLanguage then downloads through TTHttp, rebuilds LangDict, caches the LangObj
 * as JSON in Application.Current.Properties and calls UpdateLocalLanguage, which switches
 * cultures, may raise OnLanguageUpdate and falls back to the cached copy when nothing is in
 * memory. All state lives on the one lazily created Instance, and four static lookup chains
 * convert between codes, display names and long server codings, each falling back to English.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using Newtonsoft.Json;
using RalmeLin.Constant;
using RalmeLin.SystemService;

namespace RalmeLin.General
{
    /// <summary>
    /// Holds one language set at a time, in langObj and in its flattened form LangDict; GetString
    /// reads LangDict, and every other member either refreshes these two fields or converts
    /// language identifiers.
    /// </summary>
    public class LanguageHelper
    {
        /// <summary>
        /// Built once, when the type is first used: the RALMELIN_CDN_URL environment variable, if
        /// set, replaces the default base, so changing the variable afterwards does not alter this
        /// value. The {version} and {LanguageCode} tokens stay literal here and are filled on each
        /// request by GetCDNLink.
        /// </summary>
        private static readonly string CDNLink = (Environment.GetEnvironmentVariable("RALMELIN_CDN_URL") ?? "https://cdn.example") + "/parking/language/{version}/lang-{LanguageCode}.json";

        /// <summary>
        /// The set last downloaded or loaded from the Properties cache, with its language code,
        /// version, download time and entries. It stays null until one of those succeeds, and
        /// InitDict treats null as needing a download; a failed download leaves the previous value
        /// in place.
        /// </summary>
        private LangObj langObj;

        /// <summary>
        /// Static, so subscribers need no reference to Instance; it is raised with a null sender
        /// and EventArgs.Empty.
        /// </summary>
        public static event EventHandler OnLanguageUpdate;

        private static LanguageHelper _instance;
        /// <summary>
        /// Created on the first read; the private constructor makes this the only way to get an
        /// instance, so every static member here works on the same langObj and LangDict.
        /// </summary>
        public static LanguageHelper Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new LanguageHelper();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Maps text key to translated text and is rebuilt from langObj by UpdateDict. It is always
        /// replaced by a new dictionary rather than edited, so a reader in GetString sees either
        /// the old set or the new one. After a failed download it is an empty dictionary, and
        /// GetString then returns null for every key.
        /// </summary>
        private Dictionary<string, string> LangDict = new Dictionary<string, string>();
        /// <summary>
        /// Properties key for the JSON-serialized LangObj; SaveLanguageToDisk, StoreLanguage,
        /// LoadLanguageFromDisk and ClearLanguageInProperty all use it, so a set written by one is
        /// what the others read or remove.
        /// </summary>
        private static string key = "LanguageKey";

        private LanguageHelper() { }

        /// <summary>
        /// Go to Cache Language Json to update LangDict texts
        /// If Language Version does not match or expired, download from CDN
        /// </summary>
        /// <returns></returns>
        public static async System.Threading.Tasks.Task InitDict()
        {
            // A download is needed when nothing is held, or when the held set was fetched for a
            // different version or language than the current settings. object.Equals treats two
            // nulls as equal, so a null version on both sides does not by itself trigger a
            // download.
            if (Instance.langObj == null || !Equals(Instance.langObj.version, SettingInfo.languageVersion) || !Equals(Instance.langObj.languageCode, SettingInfo.Language))
            {
                // SetNewLanguage also reapplies the culture, so a language change in the settings
                // reaches the resource loaders through this call.
                await SetNewLanguage();
            }
            else
            {
                //If expired: lastUpdate is the download time, and the texts keep for a day after it
                if (DateTime.UtcNow > Instance.langObj.lastUpdate.AddDays(1))
                {
                    // Example: a set downloaded at 08:00 UTC is reused until 08:00 UTC the next
                    // day and is refreshed on the first InitDict after that. Both sides of the
                    // comparison are UTC values, since lastUpdate comes from DateTime.UtcNow at
                    // download.
                    await SetNewLanguage();
                }
            }
        }

        /// <summary>
        /// Points both ResourceLoader instances at the culture named by SettingInfo.Language,
        /// notifies subscribers, and finally loads the cached set if none is in memory. It runs
        /// after every download in SetNewLanguage, and being public it can also be called alone to
        /// apply a setting change without downloading.
        /// </summary>
        public static void UpdateLocalLanguage()
        {
            try
            {
                // The CultureInfo constructor throws for a null name or a name the platform does
                // not know, and the catch below then applies the English code instead.
                var cInfo = new CultureInfo(SettingInfo.Language);
                // Both loaders receive the same CultureInfo object.
                ResourceLoader.Instance.SetCultureInfo(cInfo);
                ResourceLoader.AllCapsInstance.SetCultureInfo(cInfo);
                // Subscribers are notified only while the main page is a TabbedPage; with any
                // other main page, or none, the cultures still change but no event is raised.
                if (Application.Current.MainPage is TabbedPage)
                {
                    // The null-conditional invoke makes this a no-op when nobody has subscribed.
                    OnLanguageUpdate?.Invoke(null, EventArgs.Empty);
                }
            }
            catch
            {
                // Any exception from the block above lands here and resets both loaders to
                // English, including one thrown by an OnLanguageUpdate subscriber after the
                // cultures were already set; the event is not raised on this path.
                var cInfo = new CultureInfo(LanguageConstant.english_code);
                ResourceLoader.Instance.SetCultureInfo(cInfo);
                ResourceLoader.AllCapsInstance.SetCultureInfo(cInfo);
            }

            // Load From Local cache if we want
            if (Instance.langObj == null)
            {
                // Runs only when no set is in memory, which after SetNewLanguage means no download
                // has ever succeeded; the cached copy then replaces the empty LangDict. A held
                // set, even an outdated one, is never replaced from the cache here.
                LoadLanguageFromDisk();
            }
        }
        /// <summary>
        /// Download Updated Language Data from CDN
        /// </summary>
        /// <returns></returns>
        public async System.Threading.Tasks.Task DownloadLanguageFromCDNAsync()
        {
            // The t parameter carries the current local time, so each request URL differs from the
            // previous one.
            string URL = GetCDNLink() + "?t=" + DateTime.Now.ToString();
            // With ConfigureAwait(false), the rest of this method, including UpdateDict and
            // SaveLanguageToDisk, may continue on a thread-pool thread instead of the caller's
            // context.
            string resJson = await TTHttp.Instance.GETRAW(URL, false).ConfigureAwait(false);
            // A null response counts as a failed download: the else branch empties LangDict and
            // langObj keeps its previous value.
            if (resJson != null)
            {
                try
                {
                    // The body must be a JSON array of LangJson items. Malformed JSON raises
                    // JsonReaderException, caught below before langObj is touched. A well-formed
                    // body of another shape, such as a single object, raises
                    // JsonSerializationException instead, which is not caught here and reaches the
                    // caller.
                    List<LangJson> dataJson = JsonConvert.DeserializeObject<List<LangJson>>(resJson);
                    // Taken after the response has arrived, so the one-day expiry counts from when
                    // the texts were received.
                    var now = DateTime.UtcNow;

                    // Stamped with the current SettingInfo.Language and languageVersion, which
                    // InitDict compares on its next call, and with the UTC time that starts the
                    // one-day expiry.
                    langObj = new LangObj(SettingInfo.Language, SettingInfo.languageVersion, dataJson, now);

                    // UpdateDict runs before the save, so LangDict already reflects the new set. A
                    // duplicate textkey makes it throw ArgumentException, which this catch does
                    // not handle; langObj is then new, LangDict is still the old dictionary and
                    // nothing is saved.
                    UpdateDict();
                    SaveLanguageToDisk();
                }
                catch (JsonReaderException)
                {
                    // Malformed JSON clears the texts, so GetString returns null for every key,
                    // while langObj keeps the earlier set.
                    LangDict = new Dictionary<string, string>();
                }
            }
            else
            {
                LangDict = new Dictionary<string, string>();
            }
        }

        /// <summary>
        /// Load previously saved language json
        /// </summary>
        private static void LoadLanguageFromDisk()
        {
            // When no cached copy exists nothing happens, and langObj stays null and LangDict
            // stays as it was.
            if (Application.Current.Properties.ContainsKey(key))
            {
                // The stored value is cast to string because SaveLanguageToDisk and StoreLanguage
                // both write the LangObj as a JSON string.
                Instance.langObj = JsonConvert.DeserializeObject<LangObj>((string)(Application.Current.Properties[key]));
                // Rebuilds LangDict from the cached entries so that GetString serves them at once.
                Instance.UpdateDict();
            }
        }

        /// <summary>
        /// Save Recent Language Json to local file
        /// </summary>
        private void SaveLanguageToDisk()
        {
            // With no set in memory nothing is written, and an existing cached copy is left as it
            // is.
            if (langObj != null)
            {
                // Serializes the whole set, entries included, so LoadLanguageFromDisk can restore
                // both langObj and LangDict from this one string.
                string langSSetting = JsonConvert.SerializeObject(langObj);

                // Replaces the cached JSON when present, otherwise adds it under the same key.
                if (Application.Current.Properties.ContainsKey(key))
                {
                    Application.Current.Properties[key] = langSSetting;
                }
                else
                {
                    Application.Current.Properties.Add(key, langSSetting);
                }

                // SavePropertiesAsync is started on the thread pool and not awaited, so this
                // method returns before the properties are written, and a failure while saving
                // does not reach the caller.
                Task.Run(async () => await Application.Current.SavePropertiesAsync());

            }

        }

        /// <summary>
        /// Downloads first, then applies the culture, because UpdateLocalLanguage checks the result
        /// of the download to decide whether to fall back to the cached set. This await has no
        /// ConfigureAwait(false), so UpdateLocalLanguage resumes on the context that called
        /// SetNewLanguage.
        /// </summary>
        private static async Task SetNewLanguage()
        {
            await Instance.DownloadLanguageFromCDNAsync();
            UpdateLocalLanguage();
        }

        private string GetCDNLink()
        {
            // Fills the two tokens of CDNLink. Example: with languageVersion "2" and a language
            // that GetLanguageCDNCode maps to "fr", the path ends in /2/lang-fr.json, and
            // DownloadLanguageFromCDNAsync then appends the t query. String.Replace with a null
            // replacement removes the token, so a null version leaves an empty path segment.
            return (CDNLink.Replace("{version}", SettingInfo.languageVersion).Replace("{LanguageCode}", GetLanguageCDNCode()));
        }
        /// <summary>
        /// Update LangDict with LanguageOjb data
        /// </summary>
        private void UpdateDict()
        {
            // Built in a local dictionary and swapped in only at the end, so a failure part way
            // through leaves the previous LangDict in place.
            Dictionary<string, string> nextDict = new Dictionary<string, string>();
            foreach (LangJson j in langObj.data)
            {
                // Add throws ArgumentException on a repeated textkey and ArgumentNullException on
                // a null one, and either stops the rebuild.
                nextDict.Add(j.textkey, j.description);
            }

            LangDict = nextDict;
        }

        /// <summary>
        /// Returns the text for a key of the current set, or null when the key is absent, which
        /// includes every key while LangDict is empty. A null textkey makes ContainsKey throw
        /// ArgumentNullException.
        /// </summary>
        public string GetString(string textkey)
        {
            if (LangDict.ContainsKey(textkey) == true)
            {
                return LangDict[textkey];
            }
            return null;
        }

        /// <summary>
        /// Store language data to the application properties
        /// </summary>
        /// <param name="lang"></param>
        public void StoreLanguage(LangObj lang)
        {
            // Writes the given set to the cache under the same key SaveLanguageToDisk uses, but
            // leaves langObj and LangDict alone. The stored set reaches LangDict only through
            // LoadLanguageFromDisk, which runs only while langObj is null. The save is started
            // without being awaited, as in SaveLanguageToDisk.
            string langSSetting = JsonConvert.SerializeObject(lang);

            if (Application.Current.Properties.ContainsKey(key))
            {
                Application.Current.Properties[key] = langSSetting;
            }
            else
            {
                Application.Current.Properties.Add(key, langSSetting);
            }
            Task.Run(async () => await Application.Current.SavePropertiesAsync());
        }

        /// <summary>
        /// Removes the cached set and persists the removal without waiting; when no cached copy
        /// exists nothing is saved. The in-memory langObj and LangDict are untouched, so GetString
        /// keeps returning texts until the next download.
        /// </summary>
        public static void ClearLanguageInProperty()
        {
            if (Application.Current.Properties.ContainsKey(key))
            {
                Application.Current.Properties.Remove(key);
                Task.Run(async () => await Application.Current.SavePropertiesAsync());
            }
        }

        // Matching HTTP request standard with mobile standard
        private string GetLanguageCDNCode() {
            // Mapping in two steps: the short code in SettingInfo.Language becomes its long server
            // coding, and the switch below turns that into the file code used in the CDN path. An
            // unmatched code becomes English at either step.
            string SettingLanguageCode = getLanguageCodingForServer(SettingInfo.Language);
            // The 24 cases compare exact, case-sensitive strings, unlike the lookup chains below,
            // and any value that matches none of them yields "en". Example: "French" gives "fr",
            // while "french" falls to the default.
            switch (SettingLanguageCode)
            {
                case "English":
                    return "en";
                case "Spain":
                    return "es";
                case "Indonesian":
                    return "id";
                case "Malay":
                    return "my";
                case "TraditionalChinese":
                    return "cht";
                case "SimplifiedChinese":
                    return "chs";
                case "Thai":
                    return "th";
                case "Arabic":
                    return "ar";
                case "Vietnamese":
                    return "vn";
                case "German":
                    return "de";
                case "Portuguese":
                    return "pt";
                case "Hindi":
                    return "in";
                case "Japanese":
                    return "jpn";
                case "Turkish":
                    return "trk";
                case "Bengali":
                    return "ben";
                case "Bulgarian":
                    return "bul";
                case "Dutch":
                    return "dut";
                case "French":
                    return "fr";
                case "Italian":
                    return "it";
                case "Korean":
                    return "kor";
                case "Kurdish (Kurmanji)":
                    return "kur";
                case "Nepali":
                    return "nep";
                case "Persian":
                    return "fa";
                case "Russian":
                    return "rus";
                default:
                    return "en";
            }
        }

        /// <summary>
        /// Maps a short language code to its display name by testing each code constant in turn,
        /// ignoring case under the current culture's casing rules. The first match wins, and null
        /// or an unknown code returns the English name.
        /// </summary>
        public static string getLanguageName(string languageCode)
        {
            // English is tested first and is also returned by the final else, so an English code
            // and any unrecognised input give the same result.
            if(string.Equals(languageCode, LanguageConstant.english_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.english;
            }
            else if (string.Equals(languageCode, LanguageConstant.arabic_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.arabic;
            }
            else if (string.Equals(languageCode, LanguageConstant.bulgarian_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.bulgarian;
            }
            else if (string.Equals(languageCode, LanguageConstant.bengali_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.bengali;
            }
            else if (string.Equals(languageCode, LanguageConstant.german_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.german;
            }
            else if (string.Equals(languageCode, LanguageConstant.spanish_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.spanish;
            }
            else if (string.Equals(languageCode, LanguageConstant.french_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.french;
            }
            else if (string.Equals(languageCode, LanguageConstant.hindi_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.hindi;
            }
            else if (string.Equals(languageCode, LanguageConstant.indonesian_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.indonesian;
            }
            else if (string.Equals(languageCode, LanguageConstant.italian_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.italian;
            }
            else if (string.Equals(languageCode, LanguageConstant.japanese_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.japanese;
            }
            else if (string.Equals(languageCode, LanguageConstant.korean_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.korean;
            }
            else if (string.Equals(languageCode, LanguageConstant.kurmanji_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.kurmanji;
            }
            else if (string.Equals(languageCode, LanguageConstant.nepali_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.nepali;
            }
            else if (string.Equals(languageCode, LanguageConstant.malay_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.malay;
            }
            else if (string.Equals(languageCode, LanguageConstant.dutch_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.dutch;
            }
            else if (string.Equals(languageCode, LanguageConstant.persian_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.persian;
            }
            else if (string.Equals(languageCode, LanguageConstant.portuguese_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.portuguese;
            }
            else if (string.Equals(languageCode, LanguageConstant.russian_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.russian;
            }
            else if (string.Equals(languageCode, LanguageConstant.thai_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.thai;
            }
            else if (string.Equals(languageCode, LanguageConstant.turkish_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.turkish;
            }
            else if (string.Equals(languageCode, LanguageConstant.vietnamese_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.vietnamese;
            }
            else if(string.Equals(languageCode, LanguageConstant.simChinese_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.simChinese;
            }
            else if (string.Equals(languageCode, LanguageConstant.traChinese_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.traChinese;
            }
            else
            {
                return LanguageConstant.english;
            }
        }

        /// <summary>
        /// Maps a display name back to its code, checking the same 24 name constants in the same
        /// order and defaulting to the English code for null or unknown names. Since both
        /// directions fall back to English, a round trip through getLanguageName and
        /// getLanguageCode turns an unknown code into the English code rather than failing.
        /// </summary>
        public static string getLanguageCode(string languageName) 
        {
            if (string.Equals(languageName, LanguageConstant.english, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.english_code;
            }
            else if (string.Equals(languageName, LanguageConstant.arabic, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.arabic_code;
            }
            else if (string.Equals(languageName, LanguageConstant.bulgarian, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.bulgarian_code;
            }
            else if (string.Equals(languageName, LanguageConstant.bengali, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.bengali_code;
            }
            else if (string.Equals(languageName, LanguageConstant.german, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.german_code;
            }
            else if (string.Equals(languageName, LanguageConstant.spanish, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.spanish_code;
            }
            else if (string.Equals(languageName, LanguageConstant.french, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.french_code;
            }
            else if (string.Equals(languageName, LanguageConstant.hindi, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.hindi_code;
            }
            else if (string.Equals(languageName, LanguageConstant.indonesian, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.indonesian_code;
            }
            else if (string.Equals(languageName, LanguageConstant.italian, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.italian_code;
            }
            else if (string.Equals(languageName, LanguageConstant.japanese, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.japanese_code;
            }
            else if (string.Equals(languageName, LanguageConstant.korean, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.korean_code;
            }
            else if (string.Equals(languageName, LanguageConstant.kurmanji, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.kurmanji_code;
            }
            else if (string.Equals(languageName, LanguageConstant.nepali, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.nepali_code;
            }
            else if (string.Equals(languageName, LanguageConstant.malay, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.malay_code;
            }
            else if (string.Equals(languageName, LanguageConstant.dutch, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.dutch_code;
            }
            else if (string.Equals(languageName, LanguageConstant.persian, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.persian_code;
            }
            else if (string.Equals(languageName, LanguageConstant.portuguese, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.portuguese_code;
            }
            else if (string.Equals(languageName, LanguageConstant.russian, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.russian_code;
            }
            else if (string.Equals(languageName, LanguageConstant.thai, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.thai_code;
            }
            else if (string.Equals(languageName, LanguageConstant.turkish, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.turkish_code;
            }
            else if (string.Equals(languageName, LanguageConstant.vietnamese, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.vietnamese_code;
            }
            else if(string.Equals(languageName, LanguageConstant.simChinese, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.simChinese_code;
            }
            else if (string.Equals(languageName, LanguageConstant.traChinese, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.traChinese_code;
            }
            else
            {
                return LanguageConstant.english_code;
            }
        }

        //Convert from short to long
        //Name here is Intentionally to have "Coding" in it to differentiate from the getLanguageCode
        public static string getLanguageCodingForServer(string languageCoding)
        {
            // Turns a short code into the long coding for the server across the same 24 languages.
            // GetLanguageCDNCode depends on it, and null or an unknown code gives the English
            // coding, which the switch there resolves to "en" whether it matches the English case
            // or falls to the default.
            if (string.Equals(languageCoding, LanguageConstant.english_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.english_coding;
            }
            else if (string.Equals(languageCoding, LanguageConstant.arabic_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.arabic_coding;
            }
            else if (string.Equals(languageCoding, LanguageConstant.bulgarian_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.bulgarian_coding;
            }
            else if (string.Equals(languageCoding, LanguageConstant.bengali_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.bengali_coding;
            }
            else if (string.Equals(languageCoding, LanguageConstant.german_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.german_coding;
            }
            else if (string.Equals(languageCoding, LanguageConstant.spanish_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.spanish_coding;
            }
            else if (string.Equals(languageCoding, LanguageConstant.french_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.french_coding;
            }
            else if (string.Equals(languageCoding, LanguageConstant.hindi_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.hindi_coding;
            }
            else if (string.Equals(languageCoding, LanguageConstant.indonesian_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.indonesian_coding;
            }
            else if (string.Equals(languageCoding, LanguageConstant.italian_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.italian_coding;
            }
            else if (string.Equals(languageCoding, LanguageConstant.japanese_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.japanese_coding;
            }
            else if (string.Equals(languageCoding, LanguageConstant.korean_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.korean_coding;
            }
            else if (string.Equals(languageCoding, LanguageConstant.kurmanji_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.kurmanji_coding;
            }
            else if (string.Equals(languageCoding, LanguageConstant.nepali_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.nepali_coding;
            }
            else if (string.Equals(languageCoding, LanguageConstant.malay_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.malay_coding;
            }
            else if (string.Equals(languageCoding, LanguageConstant.dutch_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.dutch_coding;
            }
            else if (string.Equals(languageCoding, LanguageConstant.persian_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.persian_coding;
            }
            else if (string.Equals(languageCoding, LanguageConstant.portuguese_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.portuguese_coding;
            }
            else if (string.Equals(languageCoding, LanguageConstant.russian_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.russian_coding;
            }
            else if (string.Equals(languageCoding, LanguageConstant.thai_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.thai_coding;
            }
            else if (string.Equals(languageCoding, LanguageConstant.turkish_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.turkish_coding;
            }
            else if (string.Equals(languageCoding, LanguageConstant.vietnamese_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.vietnamese_coding;
            }
            else if(string.Equals(languageCoding, LanguageConstant.simChinese_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.simChinese_coding;
            }
            else if (string.Equals(languageCoding, LanguageConstant.traChinese_code, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.traChinese_coding;
            }
            else
            {
                return LanguageConstant.english_coding;
            }
        }

        //Convert from lang coding to code
        //Name here is Intentionally to have "Coding" in it to differentiate from the getLanguageCode
        public static string getLanguageCodingToCode(string languageCode)
        {
            // Reverses getLanguageCodingForServer: a long coding goes back to its short code, and
            // null or unknown input becomes the English code. Matching ignores case, so a coding
            // written in any letter case maps back, unlike in the case-sensitive switch of
            // GetLanguageCDNCode.
            if (string.Equals(languageCode, LanguageConstant.english_coding, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.english_code;
            }
            else if (string.Equals(languageCode, LanguageConstant.arabic_coding, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.arabic_code;
            }
            else if (string.Equals(languageCode, LanguageConstant.bulgarian_coding, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.bulgarian_code;
            }
            else if (string.Equals(languageCode, LanguageConstant.bengali_coding, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.bengali_code;
            }
            else if (string.Equals(languageCode, LanguageConstant.german_coding, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.german_code;
            }
            else if (string.Equals(languageCode, LanguageConstant.spanish_coding, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.spanish_code;
            }
            else if (string.Equals(languageCode, LanguageConstant.french_coding, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.french_code;
            }
            else if (string.Equals(languageCode, LanguageConstant.hindi_coding, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.hindi_code;
            }
            else if (string.Equals(languageCode, LanguageConstant.indonesian_coding, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.indonesian_code;
            }
            else if (string.Equals(languageCode, LanguageConstant.italian_coding, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.italian_code;
            }
            else if (string.Equals(languageCode, LanguageConstant.japanese_coding, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.japanese_code;
            }
            else if (string.Equals(languageCode, LanguageConstant.korean_coding, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.korean_code;
            }
            else if (string.Equals(languageCode, LanguageConstant.kurmanji_coding, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.kurmanji_code;
            }
            else if (string.Equals(languageCode, LanguageConstant.nepali_coding, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.nepali_code;
            }
            else if (string.Equals(languageCode, LanguageConstant.malay_coding, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.malay_code;
            }
            else if (string.Equals(languageCode, LanguageConstant.dutch_coding, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.dutch_code;
            }
            else if (string.Equals(languageCode, LanguageConstant.persian_coding, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.persian_code;
            }
            else if (string.Equals(languageCode, LanguageConstant.portuguese_coding, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.portuguese_code;
            }
            else if (string.Equals(languageCode, LanguageConstant.russian_coding, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.russian_code;
            }
            else if (string.Equals(languageCode, LanguageConstant.thai_coding, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.thai_code;
            }
            else if (string.Equals(languageCode, LanguageConstant.turkish_coding, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.turkish_code;
            }
            else if (string.Equals(languageCode, LanguageConstant.vietnamese_coding, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.vietnamese_code;
            }
            else if(string.Equals(languageCode, LanguageConstant.simChinese_coding, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.simChinese_code;
            }
            else if (string.Equals(languageCode, LanguageConstant.traChinese_coding, StringComparison.CurrentCultureIgnoreCase))
            {
                return LanguageConstant.traChinese_code;
            }
            else
            {
                return LanguageConstant.english_code;
            }
        }
    }
}
