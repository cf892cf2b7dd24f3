/*
 * Holds one approval period from BeginApproval to EndApproval for a user, with a status and a
 * DelegacyUserID.
 */
using System;
namespace IxteVan.Model
{
    public class ApprovalRecord
    {
        public DateTime BeginApproval { get; set; }
        public DateTime EndApproval { get; set; }
        public int UserID { get; set; }
        public string ActiveStatus { get; set; }
        public int DelegacyUserID { get; set; }
    }
}
