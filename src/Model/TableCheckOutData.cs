/*
 * Records check-out of goods against a trip route: CheckOutData holds one entry with quantity,
 * flag, remarks and audit fields, and TableCheckOutData wraps an array of them in table1.
 */
using System;
namespace IxteVan.Model
{
    public class TableCheckOutData
    {
        public CheckOutData[] table1 { get; set; }
    }

    public class CheckOutData
    {
        public int TripRouteGoodsCheckOutID { get; set; }
        public int TripRouteID { get; set; }
        public int ResponseGoodsID { get; set; }
        /// <summary>
        /// Float, so fractional quantities are stored approximately.
        /// </summary>
        public float CheckOutQty { get; set; }
        public bool CheckedOutFlg { get; set; }
        public string Remarks { get; set; }
        public DateTime CreateDate { get; set; }
        public int CreateUserID { get; set; }
        public DateTime UpdateDate { get; set; }
        public int UpdateUserID { get; set; }
        public bool IsInactiveFlg { get; set; }
    }
}
