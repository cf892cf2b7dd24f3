/*
 * Wraps an array of RequestDRAVARIODetail objects in a single table1 property.
 */
namespace IxteVan.Model
{
    public class TableRequestDRAVARIODetail
    {
        public RequestDRAVARIODetail[] table1 { get; set; }
    }
}
