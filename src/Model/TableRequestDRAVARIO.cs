/*
 * Wraps an array of RequestDRAVARIO objects in a single table1 property.
 */
namespace IxteVan.Model
{
    public class TableRequestDRAVARIO
    {
        public RequestDRAVARIO[] table1 { get; set; }
    }
}
