// The app's settings, kept in Application.Current.Properties; the login fills the user's values.
using System.Collections.Generic;
using Xamarin.Forms;

namespace RalmeLin.General
{
    public static class SettingInfo
    {
        /// <summary>
        /// Every stored key gets this prefix, so reads and removals touch only these entries in the
        /// shared Properties dictionary.
        /// </summary>
        const string PREFIX = "SettingInfo.";
        /// <summary>
        /// The order must match the values array in StoreCurrentSetting, because that loop pairs
        /// keys and values by index; IsDebug, isLive and languageVersion are not stored.
        /// </summary>
        static readonly string[] StoredKeys = { nameof(UserName), nameof(Password), nameof(Name), nameof(IsLoggedIn), nameof(User_ID), nameof(Company_ID), nameof(Timezone), nameof(CurrencySymbol), nameof(Language), nameof(maxSize) };

        public static bool IsDebug { get; set; } = false;

        static bool _isLive = true;
        public static bool isLive
        {
            get => _isLive;
            // Switching between live and test rebuilds TTHttp's URLs at once.
            set { _isLive = value; TTHttp.UpdateServiceURL(); }
        }

        public static bool IsLoggedIn { get; set; }
        public static string UserName { get; set; }
        public static string Password { get; set; }
        public static string Name { get; set; }
        public static int User_ID { get; set; }
        public static int Company_ID { get; set; }
        public static string Timezone { get; set; }
        public static string CurrencySymbol { get; set; }
        public static string Language { get; set; }
        public static string languageVersion { get; set; }
        public static int maxSize { get; set; }

        static IDictionary<string, object> Properties => Application.Current.Properties;

        /// <summary>
        /// A missing key or a null value reads as null.
        /// </summary>
        static string Read(string key) => Properties.TryGetValue(PREFIX + key, out var value) ? value?.ToString() : null;

        /// <summary>
        /// Missing or non-numeric values read as 0.
        /// </summary>
        static int ReadInt(string key) => int.TryParse(Read(key), out var value) ? value : 0;

        public static void Refresh()
        {
            UserName = Read(nameof(UserName));
            Password = Read(nameof(Password));
            Name = Read(nameof(Name));
            // True only for stored text that bool.TryParse accepts as true, such as "True"; a
            // missing entry gives false.
            IsLoggedIn = bool.TryParse(Read(nameof(IsLoggedIn)), out var loggedIn) && loggedIn;
            User_ID = ReadInt(nameof(User_ID));
            Company_ID = ReadInt(nameof(Company_ID));
            Timezone = Read(nameof(Timezone));
            CurrencySymbol = Read(nameof(CurrencySymbol));
            Language = Read(nameof(Language));
            maxSize = ReadInt(nameof(maxSize));
        }

        public static void StoreCurrentSetting()
        {
            // Values are stored as text, so true becomes "True" and 42 becomes "42", which Refresh
            // parses back; a null stays a null entry.
            var values = new object[] { UserName, Password, Name, IsLoggedIn, User_ID, Company_ID, Timezone, CurrencySymbol, Language, maxSize };
            for (int i = 0; i < StoredKeys.Length; i++)
                Properties[PREFIX + StoredKeys[i]] = values[i]?.ToString();
            // The save is started but not awaited, so the method returns before it completes.
            _ = Application.Current.SavePropertiesAsync();
        }

        public static void ClearCurrentSetting()
        {
            // Clears only the in-memory values; the entries in Properties stay until
            // ClearUserSettingsInProperty runs.
            UserName = Password = Name = Timezone = CurrencySymbol = null;
            IsLoggedIn = false;
            User_ID = Company_ID = maxSize = 0;
        }

        public static void ClearUserSettingsInProperty()
        {
            foreach (var key in StoredKeys)
                Properties.Remove(PREFIX + key);
            _ = Application.Current.SavePropertiesAsync();
        }

        /// <summary>
        /// Uses only the in-memory UserName, so after start-up it reflects stored values only once
        /// Refresh has run.
        /// </summary>
        public static bool DoCredentialsExist() => !string.IsNullOrEmpty(UserName);
    }
}
