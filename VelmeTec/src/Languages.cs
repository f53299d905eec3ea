/*
 * Numbers languages from 1 to 18 and tags each with a Description attribute that holds its name in
 * that language.
 */
using System.ComponentModel;

namespace VelmeTec
{
    public enum Languages
    {
        /// <summary>
        /// Numbering starts at 1, so default(Languages), which is 0, matches no named member.
        /// </summary>
        [Description("English")] 
        English = 1,
        /// <summary>
        /// Each Description value is a DescriptionAttribute from System.ComponentModel and is read
        /// through reflection on the enum field, not through ToString, which returns the member
        /// name.
        /// </summary>
        [Description("Español")] 
        Spanish = 2,                // Espanol
        [Description("Deutsch")] 
        German = 3,                 // Deutsch
        [Description("Français")] 
        French = 4,                 // Francais
        [Description("Italiano")] 
        Italian = 5,
        /// <summary>
        /// Several descriptions use non-Latin scripts, so the source must be saved in an encoding
        /// that keeps these characters intact.
        /// </summary>
        [Description("日本語")] 
        Japanese = 6,           // Nihongo
        [Description("한국어")] 
        Korean = 7,                 // Hankukeo
        [Description("中文(简体)")] 
        ChineseSimp = 8,            // Chinese Simplified: Pin-yin: Zhongwen
        [Description("繁體中文")] 
        ChineseTrad = 9,            // Chinese Traditional
        [Description("Nederlands")] 
        Dutch = 10,                 // Nederlands
        [Description("Svenskt")]        
        Swedish = 11,                // Svenskt
        [Description("Suomi")] 
        Finnish = 12,               // Suomi
        [Description("Dansk")]  
        Danish = 13,                // Dansk
        [Description("русский")] 
        Russian = 14,               // Russian
        [Description("Norske")]  
        Norwegian = 15,              // Norske
        [Description("český")]  
        Czech = 16,                 // Czech
        [Description("ελληνικά")] 
        Greek = 17,                 // Greek
        [Description("Português")] 
        Portuguese = 18,
    }
}
