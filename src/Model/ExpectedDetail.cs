/*
 * Describes goods lines on a trip route with expected and checked-in quantities, and
 * TableCheckInOutDetail only wraps an array of them in table1. Each CheckInOutDetail pairs its IDs
 * with display names and carries audit fields and an inactive flag.
 */
using System;
namespace IxteVan.Model
{
    public class TableCheckInOutDetail
    {
        public CheckInOutDetail[] table1 { get; set; }
    }

    public class CheckInOutDetail
    {
        public int ResponseGoodsID { get; set; }
        public int TripRouteID { get; set; }
        public int RequestGoodsID { get; set; }
        public int GoodsUnitID { get; set; }
        /// <summary>
        /// Both quantities are float, so a fractional amount such as 0.1 is held only
        /// approximately; CheckQty beside them is a string, not a number.
        /// </summary>
        public float QuantityOfGoodsUnit { get; set; }
        public float CheckinQtyOfGoodsUnit { get; set; }
        public string CheckQty { get; set; }
        public bool CheckedInFlg { get; set; }
        public float EstimateCost { get; set; }
        public string Remarks { get; set; }
        public int ResponseGoodsStatusID { get; set; }
        public DateTime CreateDate { get; set; }
        public int CreateUserID { get; set; }
        public DateTime UpdateDate { get; set; }
        public int UpdateUserID { get; set; }
        public bool IsInactiveFlg { get; set; }

        /// <summary>
        /// These names sit beside the IDs above: ResponseGoodsStatusName with
        /// ResponseGoodsStatusID, GoodsUnitName with GoodsUnitID, and the location names with their
        /// location IDs.
        /// </summary>
        public string ResponseGoodsStatusName { get; set; }
        public string GoodsUnitName { get; set; }
        public string UserLogin { get; set; }
        public int FromLocationID { get; set; }
        public int ToLocationID { get; set; }

        public string FromLocationName { get; set; }
        public string ToLocationName { get; set; }
        public string Note { get; set; }
    }
}
