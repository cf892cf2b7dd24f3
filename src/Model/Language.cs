/*
 * Pairs a language's display name with its short name.
 */
namespace IxteVan.Model
{
    public class Language
    {
        public string LanguageName { get; set; }
        public string LanguageShortName { get; set; }
    }
}
