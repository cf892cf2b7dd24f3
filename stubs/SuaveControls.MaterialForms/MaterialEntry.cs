// Stand-in for SuaveControls.MaterialForms: the material-styled entry, an Entry here.
using Xamarin.Forms;

namespace SuaveControls.MaterialForms
{
    public class MaterialEntry : Entry
    {
    }
}
