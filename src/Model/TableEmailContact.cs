/*
 * Wraps an array of EmailContact objects in a single table1 property.
 */
namespace IxteVan.Model
{
    public class TableEmailContact
    {
        public EmailContact[] table1 { get; set; }
    }
}
