/*
 * Holds one value keyed by a ClassCode and ClassDetailCode pair, with creating and updating user
 * IDs, their timestamps and an inactive flag.
 */
using System;
namespace IxteVan.Model
{
    public class EventUser
    {
        public int ClassCode { get; set; }
        public int ClassDetailCode { get; set; }
        public string ClassDetailValue { get; set; }

        public DateTime CreateDate { get; set; }
        public int CreateUserID { get; set; }
        public DateTime UpdateDate { get; set; }
        public int UpdateUserID { get; set; }
        public bool IsInactiveFlg { get; set; }
    }
}
