/*
 * Holds the language options as three parallel sets of 24 string fields each, keyed by the same
 * language prefix. The sets are a lowercase language-region code, an English display name, and a
 * _coding name. They are linked only by matching field prefixes, so adding or removing a language
 * means editing the matching field in all three. Two extra fields hold labels for human and
 * machine translation, and one more holds a fixed title string.
 */
namespace RalmeLin.Constant
{
    public static class LanguageConstant
    {
        /// <summary>
        /// welberix_officer stands apart from the three language sets and has no code or _coding
        /// partner.
        /// </summary>
        public static readonly string welberix_officer = "WelbeRix Officer";
        /// <summary>
        /// Codes use the language-region form with both parts lowercase, such as en-gb for English
        /// and zh-tw for traChinese.
        /// </summary>
        public static readonly string arabic_code = "ar-ae";
        public static readonly string english_code = "en-gb";
        public static readonly string bulgarian_code = "bg-bg";
        public static readonly string bengali_code = "bn-bd";
        public static readonly string german_code = "de-de";
        public static readonly string spanish_code = "es-es";
        public static readonly string french_code = "fr-fr";
        public static readonly string hindi_code = "hi-in";
        public static readonly string indonesian_code = "id-id";
        public static readonly string italian_code = "it-it";
        public static readonly string japanese_code = "ja-jp";
        public static readonly string korean_code = "ko-kr";
        public static readonly string kurmanji_code = "ar-iq";
        public static readonly string nepali_code = "ne-np";
        public static readonly string malay_code = "ms-my";
        public static readonly string dutch_code = "nl-nl";
        public static readonly string persian_code = "fa-ir";
        public static readonly string portuguese_code = "pt-pt";
        public static readonly string russian_code = "ru-ru";
        public static readonly string thai_code = "th-th";
        public static readonly string turkish_code = "tr-tr";
        public static readonly string vietnamese_code = "vi-vn";
        /// <summary>
        /// The two Chinese entries share the language part zh and differ only in region, so code
        /// that compares only the language part cannot tell them apart.
        /// </summary>
        public static readonly string simChinese_code = "zh-cn";
        public static readonly string traChinese_code = "zh-tw";

        /// <summary>
        /// These two labels sit outside the 24 language names and name a kind of translation rather
        /// than a language.
        /// </summary>
        public static readonly string humanTranslation = "Human Translation";
        public static readonly string machineTranslation = "Machine Translation";

        /// <summary>
        /// Display names are plain English words, with a qualifier in parentheses where one
        /// language has several forms, as for Kurdish and Chinese.
        /// </summary>
        public static readonly string arabic = "Arabic";
        public static readonly string english = "English";
        public static readonly string bulgarian = "Bulgarian";
        public static readonly string bengali = "Bengali";
        public static readonly string german = "German";
        public static readonly string spanish = "Spanish";
        public static readonly string french = "French";
        public static readonly string hindi = "Hindi";
        public static readonly string indonesian = "Indonesian";
        public static readonly string italian = "Italian";
        public static readonly string japanese = "Japanese";
        public static readonly string korean = "Korean";
        public static readonly string kurmanji = "Kurdish (Kurmanji)";
        public static readonly string nepali = "Nepali";
        public static readonly string malay = "Malay";
        public static readonly string dutch = "Dutch";
        public static readonly string persian = "Persian";
        public static readonly string portuguese = "Portuguese";
        public static readonly string russian = "Russian";
        public static readonly string thai = "Thai";
        public static readonly string turkish = "Turkish";
        public static readonly string vietnamese = "Vietnamese";
        public static readonly string simChinese = "Chinese (Simplified)";
        public static readonly string traChinese = "Chinese (Traditional)";

        /// <summary>
        /// The _coding values mostly repeat the display names, but not all of them do: simChinese
        /// is "Chinese (Simplified)" while simChinese_coding is "SimplifiedChinese", so the two
        /// sets are not interchangeable.
        /// </summary>
        public static readonly string arabic_coding = "Arabic";
        public static readonly string english_coding = "English";
        public static readonly string bulgarian_coding = "Bulgarian";
        public static readonly string bengali_coding = "Bengali";
        public static readonly string german_coding = "German";
        public static readonly string spanish_coding = "Spain";
        public static readonly string french_coding = "French";
        public static readonly string hindi_coding = "Hindi";
        public static readonly string indonesian_coding = "Indonesian";
        public static readonly string italian_coding = "Italian";
        public static readonly string japanese_coding = "Japanese";
        public static readonly string korean_coding = "Korean";
        public static readonly string kurmanji_coding = "Kurdish (Kurmanji)";
        public static readonly string nepali_coding = "Nepali";
        public static readonly string malay_coding = "Malay";
        public static readonly string dutch_coding = "Dutch";
        public static readonly string persian_coding = "Persian";
        public static readonly string portuguese_coding = "Portuguese";
        public static readonly string russian_coding = "Russian";
        public static readonly string thai_coding = "Thai";
        public static readonly string turkish_coding = "Turkish";
        public static readonly string vietnamese_coding = "Vietnamese";
        /// <summary>
        /// The Chinese _coding values drop the spaces and parentheses and join the words into one
        /// token.
        /// </summary>
        public static readonly string simChinese_coding = "SimplifiedChinese";
        public static readonly string traChinese_coding = "TraditionalChinese";
    }
}
