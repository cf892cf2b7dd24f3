/*
 * Wraps a Location array in one property, named Table1 with a capital T.
 */
namespace IxteVan.Model
{
    public class TableLocation
    {
        public Location[] Table1 { get; set; }
    }
}
