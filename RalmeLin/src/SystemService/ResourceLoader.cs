/*
 * Serves localized strings to bindings through an indexer, looking in LanguageHelper first and
 * then in the AppResources .resx for the chosen culture. Two shared instances exist, one returning
 * text as found and one upper-cased.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Globalization;
using System.Resources;

using RalmeLin.General;
using RalmeLin.Resx;


namespace RalmeLin.SystemService
{
    /// <summary>   
    /// This class loads strings from .resx and applies data-bindings
    /// </summary>
    public class ResourceLoader : INotifyPropertyChanged
    {
        #region Fields

        public static ResourceLoader Instance { get; private set; } = new ResourceLoader();
        public static ResourceLoader AllCapsInstance { get; private set; } = new ResourceLoader(true);

        private ResourceManager manager;
        private CultureInfo cultureInfo;
        private bool allCaps;

        #endregion

        #region Constructors

        /// <summary>
        /// Each construction replaces the matching static instance, so the last loader created with
        /// a given allCaps value becomes the shared one. The culture starts as the current UI
        /// culture.
        /// </summary>
        public ResourceLoader(bool allCaps = false)
        {
            this.allCaps = allCaps;
            manager = AppResources.ResourceManager;
            if (allCaps) ResourceLoader.AllCapsInstance = this;
            else ResourceLoader.Instance = this;

            cultureInfo = CultureInfo.CurrentUICulture;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Non-empty LanguageHelper text wins and skips newline conversion. Otherwise the .resx
        /// value for cultureInfo is used, with each literal backslash-n turned into a newline. A
        /// missing or empty value returns the key itself, so "Save" with no entry shows "Save".
        /// </summary>
        public string GetString(string resourceName)
        {
            string stringFromLoader = LanguageHelper.Instance.GetString(resourceName);

            if (!string.IsNullOrEmpty(stringFromLoader))
            {
                if (allCaps) return stringFromLoader.ToUpper();
                return stringFromLoader;
            }

            string val = manager.GetString(resourceName, cultureInfo);
            if (string.IsNullOrEmpty(val)) return resourceName;
            val = val.Replace("\\n", Environment.NewLine);
            if (allCaps) return val.ToUpper();
            return val;
        }

        /// <summary>
        /// Lets bindings fetch a string through an indexer path with the resource key.
        /// </summary>
        public string this[string key]
        {
            get
            {
                return GetString(key);
            }
        }

        /// <summary>
        /// Changes only the .resx lookup culture; LanguageHelper results are unaffected.
        /// </summary>
        public void SetCultureInfo(CultureInfo cultureInfo)
        {
            this.cultureInfo = cultureInfo;

            // Trigger the change handler for all properties
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(null));
        }

        public CultureInfo getCultureInfo()
        {
            return this.cultureInfo;
        }

        #endregion

        #region INotifyPropertyChanged implementation

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
    }


}
