/*
 * Records check-in of goods against a trip route: CheckInData holds one entry with quantity, flag,
 * remarks and audit fields, and TableCheckInData wraps an array of them in table1.
 */
using System;
namespace IxteVan.Model
{
    public class TableCheckInData
    {
        public CheckInData[] table1 { get; set; }
    }

    public class CheckInData
    {
        public int TripRouteGoodsCheckInID { get; set; }
        public int TripRouteID { get; set; }
        public int ResponseGoodsID { get; set; }
        /// <summary>
        /// Float, so fractional quantities are stored approximately.
        /// </summary>
        public float CheckInQty { get; set; }
        public bool CheckedInFlg { get; set; }
        public string Remarks { get; set; }
        public DateTime CreateDate { get; set; }
        public int CreateUserID { get; set; }
        public DateTime UpdateDate { get; set; }
        public int UpdateUserID { get; set; }
        public bool IsInactiveFlg { get; set; }
    }
}
