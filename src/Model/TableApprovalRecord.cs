/*
 * Wraps an array of ApprovalRecord objects in a single table1 property.
 */
namespace IxteVan.Model
{
    public class TableApprovalRecord
    {
        public ApprovalRecord[] table1 { get; set; }
    }
}
