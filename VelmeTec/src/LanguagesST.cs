/*
 * Switches the user-interface language of the calling thread and saves the choice. A static field
 * creates one instance, reached through Instance, which holds one CultureInfo per supported
 * language plus a trace logger. SetCurrentCultureLanguage reads the thread's current UI culture
 * and picks a Languages value from it. SetLanguage, called from there or directly by the settings
 * form, sets CurrentUICulture, stores the enum value in Settings.Default.Language, saves and logs
 * the change. Only CurrentUICulture changes, so resource lookups follow the new language while
 * CurrentCulture formatting of numbers and dates stays as it was.
 */
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using VelmeTec.Properties;

namespace VelmeTec
{
    //  This class provides a container for all of the languages supported by the template engine.
    internal class LanguagesST
    {
        /// <summary>
        /// Taken in the private constructor, so TracerST must be usable when this type's static
        /// instance is created.
        /// </summary>
        private readonly TracerST _trace;

        //  Culture info for each language supported

        private readonly CultureInfo _englishCulture = new CultureInfo("en-US");
        private readonly CultureInfo _spanishCulture = new CultureInfo("es-ES");
        private readonly CultureInfo _germanCulture = new CultureInfo("de-DE");
        private readonly CultureInfo _frenchCulture = new CultureInfo("fr-FR");
        private readonly CultureInfo _italianCulture = new CultureInfo("it-IT");
        private readonly CultureInfo _japaneseCulture = new CultureInfo("ja-JP");
        private readonly CultureInfo _koreanCulture = new CultureInfo("ko-KR");
        /// <summary>
        /// Some entries here are neutral or older culture names rather than region-specific ones
        /// ("zh-CHS", "no", "pt"); a neutral culture can still serve as CurrentUICulture for
        /// resource lookup.
        /// </summary>
        private readonly CultureInfo _chineseCulture = new CultureInfo("zh-CHS");
        private readonly CultureInfo _chineseTradCulture = new CultureInfo("zh-tw");
        private readonly CultureInfo _dutchCulture = new CultureInfo("nl-NL");
        private readonly CultureInfo _swedishCulture = new CultureInfo("sv-SE");
        private readonly CultureInfo _finnishCulture = new CultureInfo("fi-FI");
        private readonly CultureInfo _danishCulture = new CultureInfo("da-DK");
        private readonly CultureInfo _russianCulture = new CultureInfo("ru-RU");
        private readonly CultureInfo _norwegianCulture = new CultureInfo("no");
        private readonly CultureInfo _czechCulture = new CultureInfo("cs-CZ");
        private readonly CultureInfo _greekCulture = new CultureInfo("el-GR");
        private readonly CultureInfo _portugueseCulture = new CultureInfo("pt");

        /// <summary>
        /// Private, so the static MyInstance is the only instance.
        /// </summary>
        private LanguagesST()
        {
            _trace = TracerST.Instance;
        }

        public static LanguagesST Instance
        {
            get { return MyInstance; }
        }

        /// <summary>
        /// Matches on the two-letter ISO code of the current UI culture, so an OS set to de-AT, for
        /// example, yields German. Any code not listed, including every English variant, ends in
        /// English and thus en-US. Because SetLanguage saves, calling this overwrites any language
        /// stored earlier.
        /// </summary>
        public void SetCurrentCultureLanguage()
        {
            // For Chinese, ThreeLetterWindowsLanguageName "CHS" picks Simplified, and any other
            // Chinese culture, such as zh-TW, picks Traditional.
            if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "es")
                SetLanguage(Languages.Spanish);
            else if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "de")
                SetLanguage(Languages.German);
            else if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "fr")
                SetLanguage(Languages.French);
            else if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "it")
                SetLanguage(Languages.Italian);
            else if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "ja")
                SetLanguage(Languages.Japanese);
            else if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "ko")
                SetLanguage(Languages.Korean);
            else if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "zh")
                SetLanguage(Thread.CurrentThread.CurrentUICulture.ThreeLetterWindowsLanguageName == "CHS"
                                ? Languages.ChineseSimp
                                : Languages.ChineseTrad);
            else if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "nl")
                SetLanguage(Languages.Dutch);
            else if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "sv")
                SetLanguage(Languages.Swedish);
            else if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "fi")
                SetLanguage(Languages.Finnish);
            else if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "da")
                SetLanguage(Languages.Danish);
            else if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "ru")
                SetLanguage(Languages.Russian);
            else if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "no")
                SetLanguage(Languages.Norwegian);
            else if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "cs")
                SetLanguage(Languages.Czech);
            else if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "el")
                SetLanguage(Languages.Greek);
            else if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "pt")
                SetLanguage(Languages.Portuguese);
            else
                SetLanguage(Languages.English);
        }

        /// <summary>
        /// Sets only the calling thread's CurrentUICulture, so other threads keep their culture.
        /// Controls already built keep their text until relabeled, as FormSettings does with
        /// UpdateStrings after raising LanguageChanged.
        /// </summary>
        public void SetLanguage(Languages lang)
        {
            // Any value not listed, English included, falls through to en-US.
            if (lang == Languages.Spanish)
                Thread.CurrentThread.CurrentUICulture = _spanishCulture;
            else if (lang == Languages.German)
                Thread.CurrentThread.CurrentUICulture = _germanCulture;
            else if (lang == Languages.French)
                Thread.CurrentThread.CurrentUICulture = _frenchCulture;
            else if (lang == Languages.Italian)
                Thread.CurrentThread.CurrentUICulture = _italianCulture;
            else if (lang == Languages.Japanese)
                Thread.CurrentThread.CurrentUICulture = _japaneseCulture;
            else if (lang == Languages.Korean)
                Thread.CurrentThread.CurrentUICulture = _koreanCulture;
            else if (lang == Languages.ChineseTrad)
                Thread.CurrentThread.CurrentUICulture = _chineseTradCulture;
            else if (lang == Languages.ChineseSimp)
                Thread.CurrentThread.CurrentUICulture = _chineseCulture;
            else if (lang == Languages.Czech)
                Thread.CurrentThread.CurrentUICulture = _czechCulture;
            else if (lang == Languages.Dutch)
                Thread.CurrentThread.CurrentUICulture = _dutchCulture;
            else if (lang == Languages.Swedish)
                Thread.CurrentThread.CurrentUICulture = _swedishCulture;
            else if (lang == Languages.Finnish)
                Thread.CurrentThread.CurrentUICulture = _finnishCulture;
            else if (lang == Languages.Danish)
                Thread.CurrentThread.CurrentUICulture = _danishCulture;
            else if (lang == Languages.Russian)
                Thread.CurrentThread.CurrentUICulture = _russianCulture;
            else if (lang == Languages.Norwegian)
                Thread.CurrentThread.CurrentUICulture = _norwegianCulture;
            else if (lang == Languages.Greek)
                Thread.CurrentThread.CurrentUICulture = _greekCulture;
            else if (lang == Languages.Portuguese)
                Thread.CurrentThread.CurrentUICulture = _portugueseCulture;
            else
                Thread.CurrentThread.CurrentUICulture = _englishCulture;
            // Stored as the enum's integer, which FormSettings turns into a combobox index by
            // subtracting 1.
            Settings.Default.Language = (int)lang;
            Settings.Default.Save();
            // The banner of asterisks and line breaks sets the change apart in the trace log.
            _trace.LogMsg("\r\n**********************\r\nSet Language = " + lang.ToString() + "\r\n****************************");
        }

        /// <summary>
        /// This static readonly initializer creates the single instance when the type is
        /// initialized, and Instance just returns it.
        /// </summary>
        private static readonly LanguagesST MyInstance = new LanguagesST();
    }
}
