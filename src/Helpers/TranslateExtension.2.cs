/*
 * A XAML markup extension that uses Text as a key into the embedded AppResources resource set for
 * the culture CrossMultilingual reports, and falls back to the key itself when no entry is found.
 */
using System;
using System.Text;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Plugin.Multilingual;
using System.Globalization;
using System.Resources;

namespace IxteVan.Helpers
{
    /// <summary>
    /// Lets markup give the key as the extension's bare content without naming Text.
    /// </summary>
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension
    {

        const string ResourceId = "IxteVan.RESX.AppResources";

        /// <summary>
        /// Lazy builds one ResourceManager on first lookup, and every instance of the extension
        /// shares it.
        /// </summary>
        static readonly Lazy<ResourceManager> resmgr = new Lazy<ResourceManager>(() => new ResourceManager(ResourceId, typeof(TranslateExtension).GetTypeInfo().Assembly));

        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            if (Text == null)
            {
                // A missing key yields an empty string rather than null.
                return "";
            }

            // translate the string
            string translation;

            // replace language with specified language
            CultureInfo ci = CrossMultilingual.Current.CurrentCultureInfo;

            // The culture is read on every call, so a culture change affects only lookups made
            // after it, not values already provided.
            translation = resmgr.Value.GetString(Text, ci);

            // check if string was not found
            if (translation == null)
            {
                translation = Text; // returns the input string
            }

            return translation;
        }
    }
}
