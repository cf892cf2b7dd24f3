using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Plugin.Multilingual;
using System.Resources;
using System.Reflection;
using IxteVan.Language;

namespace IxteVan.Helpers
{
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension
    {
        private const string ResourceId = "IxteVan.Language.Languages";

        public string Text { get; set; }

        readonly CultureInfo ci;

        ResourceManager resmgr = new ResourceManager(ResourceId, typeof(TranslateExtension).GetTypeInfo().Assembly);

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            if (Text == null)
                return "";

            var translation = resmgr.GetString(Text, CrossMultilingual.Current.CurrentCultureInfo);


            if (translation == null)
            {
#if DEBUG
                throw new ArgumentException(
                    String.Format("Key '{0}' was not found in resources '{1}' for culture '{2}'.", Text, ResourceId, CrossMultilingual.Current.CurrentCultureInfo.Name),
                    "Text");
#else
                translation = Text;
#endif
            }
            return translation;
        }    
    }
}
