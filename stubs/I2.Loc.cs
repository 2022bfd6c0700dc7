// Small working replacement for I2 Localization: its terms, current language and change event.
using System;
using System.Collections.Generic;

namespace I2.Loc
{
    public class TermData
    {
        /// <summary>
        /// Here texts are keyed by language name, while I2's real TermData keeps them in an array
        /// indexed by the language's position.
        /// </summary>
        public Dictionary<string, string> Languages = new Dictionary<string, string>();
    }

    public static class LocalizationManager
    {
        public static Dictionary<string, TermData> Terms = new Dictionary<string, TermData>();
        public static event Action OnLocalizeEvent;
        static string currentLanguage;

        public static string CurrentLanguage
        {
            get
            {
                return currentLanguage;
            }
            set
            {
                currentLanguage = value;
                OnLocalizeEvent?.Invoke();
            }
        }

        public static List<string> GetTermsList()
        {
            return new List<string>(Terms.Keys);
        }

        public static TermData GetTermData(string term)
        {
            return term != null && Terms.TryGetValue(term, out var data) ? data : null;
        }

        public static string GetTermTranslation(string term)
        {
            string translation = null;
            GetTermData(term)?.Languages.TryGetValue(currentLanguage, out translation);
            return translation;
        }
    }
}
