/*
 * Wraps an EventUser array in one property, named Table1 with a capital T.
 */
namespace IxteVan.Model
{
    public class TableEventUser
    {
        public EventUser[] Table1 { get; set; }
    }
}
