/*
 * An Entry subclass that adds no members; its empty constructor only runs Entry's own.
 */
namespace IxteVan.Controls
{
    public class EntryTextCenter : Xamarin.Forms.Entry
    {
        public EntryTextCenter()
        {
        }
    }
}
