using Valdator.Globalization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Valdator.Ixdevik
{
    /// <summary>
    /// De basisklasse voor resource stores.
    /// </summary>
    public class AbstractIxdevikResourceStore : IResourceStore
    {
        /// <summary>
        /// Opgetreden bij het wijzigen van de taal.
        /// </summary>
        public event EventHandler LanguageChanged;

        #region Fields

        /// <summary>
        /// Een veld behorende bij eigenschap <see cref="Language"/>.
        /// </summary>
        protected string m_language = ResourceStringLoader.GetString(12705219);

        /// <summary>
        /// Een veld met beschikbare talen waarvoor een vertaling voorhanden is.
        /// </summary>
        private List<string> m_languages = new List<string>();

        /// <summary>
        /// De eigenlijke vertalingen.
        /// Een dictionary met als sleutel de naam van de sleutel en als waarde een andere dictionary.
        /// Die tweede dictionary bevat een opsomming van talen met de bijbehorende vertaling.
        /// </summary>
        private readonly IDictionary<string, IDictionary<string, string>> m_translations = new Dictionary<string, IDictionary<string, string>>();

        #endregion

        #region ctor

        /// <summary>
        /// Het standaard bouwwerk.
        /// </summary>
        public AbstractIxdevikResourceStore() 
        {
            // Runs while m_translations is still empty, so Get returns null and the thread culture
            // is left unchanged until Language is set after Init.
            InitCulture();
        }

        #endregion

        #region IResourceStore

        /// <summary>
        /// Initialiseert de data van de resourcestore.
        /// </summary>
        /// <param name="data"></param>
        public void Init(string data)
        {
            // Splits on carriage returns only, and the leftover line feed is trimmed per line, so
            // both CRLF and bare CR line endings are accepted.
            string[] lines = data.Split('\r');
            bool firstLine = true;
            foreach (string line in lines)
            {
                var words = line.Trim('\n').Split('#');
                // Split never returns null or an empty array, so this check never skips a line;
                // blank lines are stored under an empty key instead.
                if (words == null || words.Length <= 0)
                    continue;

                if (firstLine)
                {
                    // The first line is the header: the first column is skipped and the remaining
                    // columns name the languages in order.
                    for (int i = 1; i < words.Length; i++)
                        m_languages.Add(words[i]);
                    firstLine = false;
                    continue;
                }

                string key = words[0];
                // On a duplicate key the first occurrence wins, and later rows with it are
                // ignored.
                if (m_translations.ContainsKey(key))
                    continue;

                Dictionary<string, string> translations = new Dictionary<string, string>();
                // Columns beyond the header's language count are dropped; a row with fewer columns
                // just lacks those languages.
                for (int i = 1; i < words.Length && i <= m_languages.Count; i++)
                    translations.Add(m_languages[i - 1], words[i]);

                m_translations.Add(key, translations);
            }
        }

        /// <summary>
        /// Haalt een vertaling op op basis van de naam van de sleutel en de taalcode.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string Get(string key)
        {
            return Get(key, m_language);
        }

        /// <summary>
        /// Haalt een vertaling op op basis van de naam van de sleutel en de taalcode.
        /// Indien de vertaling voor <paramref name="language"/> niet gevonden kan worden
        /// wordt de vertaling voor een standaard taal genomen.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        protected string Get(string key, string language)
        {
            IDictionary<string, string> translations;
            if (!m_translations.TryGetValue(key, out translations))
                return null;

            string message;
            if (!translations.TryGetValue(language, out message))
            {
                // Falls back to the first header language when the requested language has no entry
                // for this key.
                if (m_languages.Count <= 0)
                    return null;
                if (!translations.TryGetValue(m_languages[0], out message))
                    return null;
            }

            message = ResolveForwardings(message, language);
            // Turns the literal two-character sequence \n in the table into a real line break.
            message = message.Replace("\\n", Environment.NewLine);

            return message;
        }

        /// <summary>
        /// Vervangt verwijzingen naar andere vertalingen zoals &lt;"foo"&gt;
        /// </summary>
        /// <param name="message"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        private string ResolveForwardings(string message, string language)
        {
            // Only the first <"key"> reference is replaced, and the target's own references are
            // resolved recursively through Get, so references that form a cycle recurse without
            // end.
            const string startTag = "<\"";
            const string endTag = "\">";
            int leftTagIndex = message.IndexOf(startTag);
            int rightTagIndex = message.IndexOf(endTag);
            if (leftTagIndex > -1 && rightTagIndex > -1 &&
                rightTagIndex > leftTagIndex)
            {
                var translationKey = message.Substring(leftTagIndex + startTag.Length, rightTagIndex - leftTagIndex - startTag.Length);
                var translationValue = Get(translationKey, language);
                // A referenced key that is not found gives a null replacement, which removes the
                // tag from the message.
                message = message.Replace(startTag + translationKey + endTag, translationValue);
            }
            return message;
        }

        /// <summary>
        /// Haalt een lijst van beschikbare talen op.
        /// </summary>
        public IEnumerable<string> Languages
        {
            get { return m_languages; }
        }

        /// <summary>
        /// Haalt of zet de huidige taal voor de resourcestore.
        /// </summary>
        public string Language
        {
            get
            {
                return m_language;
            }

            set
            {
                // Setting the current language again raises no event and does not reset the
                // culture.
                if (m_language == value)
                    return;

                m_language = value;
                InitCulture();
                OnLanguageChanged();
            }
        }
        #endregion

        #region Opvangmethodes

        /// <summary>
        /// Roept het <see cref="LanguageChanged"/>-event aan.
        /// </summary>
        private void OnLanguageChanged()
        {
            var handler = LanguageChanged;
            if (handler != null) 
                handler(this, EventArgs.Empty);
        }
        #endregion

        #region ProtectedMethodes

        /// <summary>
        /// Initialiseert de huidige culture voor het huidige object.
        /// Haalt deze op uit de vertaling van de culturecode.
        /// </summary>
        private void InitCulture()
        {
            string culture = Get("cultureCode");
            if (string.IsNullOrEmpty(culture))
                return;

            // An unknown culture code throws here; the error is ignored and the previous culture
            // stays in place.
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(culture);
            }
            catch
            {
            }
        }

        #endregion
        /// <summary>
        /// Haalt een vertaling op op basis van de naam van de sleutel en de taalcode.
        /// Indien de vertaling niet gevonden kan worden wordt als zekerheid de sleutel
        /// teruggegeven.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string GetSafe(string key)
        {
            return GetSafe(key, m_language);
        }

        /// <summary>
        /// Haalt een vertaling op op basis van de naam van de sleutel en de taalcode.
        /// Indien de vertaling voor <paramref name="language"/> niet gevonden kan worden
        /// wordt de vertaling voor een standaard taal genomen.
        /// Indien de vertaling niet gevonden kan worden wordt als zekerheid de sleutel
        /// teruggegeven.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public string GetSafe(string key, string language)
        {
            var value = Get(key, language);
            return value ?? key;
        }

        /// <summary>
        /// Haalt een format string op op basis van de naam van de sleutel en de taalcode,
        /// en paste de string ook direct toe met de meegegeven argumenten. Wanneer er iets
        /// mis gaat komt er gewoon de sleutel terug.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string GetSafeFormat(string key, params object[] args)
        {
            var value = Get(key, m_language);
            try
            {
                // A missing key passes null to string.Format, which throws, so the key is
                // returned; the null check after it therefore never applies.
                value = string.Format(value, args);
                return value ?? key;
            }
            catch
            {
                return key;
            }
        }
    }
}
