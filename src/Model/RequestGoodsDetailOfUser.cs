/*
 * Shapes a list of one user's goods requests: TableRequestGoodsDetailOfUser wraps the rows in a
 * table1 array. Each RequestGoodsDetailOfUser row carries the request's IDs, up to four unit and
 * quantity sets, a confirmed unit and quantity, expected dates, status, and create and update
 * audit fields. It also holds location names and addresses and display colors.
 */
using System;

namespace IxteVan.Model
{
    public class TableRequestGoodsDetailOfUser
    {
        /// <summary>
        /// Spelled lower-case table1 here, but Table1 in TableRequestOfUser,
        /// TableTrackingDRAVARIOModel, TableUnitGoods and TableUser.
        /// </summary>
        public RequestGoodsDetailOfUser[] table1 { get; set; }

    }

    public class RequestGoodsDetailOfUser
    {
        public Int32 RequestGoodsID { get; set; }
        public String RequestGoodsCode { get; set; }
        public Int32 RequestCommandID { get; set; }
        public Int32 FromLocationID { get; set; }
        public Int32 ToLocationID { get; set; }
        public Int32 PriorityID { get; set; }
        public String PriorityName { get; set; }
        public Int32 QuotationTypeID { get; set; }
        public Int32 GoodsUnitID { get; set; }
        /// <summary>
        /// Quantities here are Single, so fractional amounts carry binary rounding that the Decimal
        /// quantities in RequestGoodsDetail do not.
        /// </summary>
        public Single QuantityOfGoodsUnit { get; set; }
        public Int32 GoodsUnitID2 { get; set; }
        public Single QuantityOfGoodsUnit2 { get; set; }
        public Int32 GoodsUnitID3 { get; set; }
        public Single QuantityOfGoodsUnit3 { get; set; }
        public Int32 GoodsUnitID4 { get; set; }
        public Single QuantityOfGoodsUnit4 { get; set; }
        public Int32 UnitConfirmID { get; set; }
        public Single QtyConfirm { get; set; }
        public DateTime ExpectedDepartureDate { get; set; }
        public DateTime ExpectedArrivalDate { get; set; }
        public String PO { get; set; }
        public String LOT { get; set; }
        public String RemarksRequester { get; set; }
        public String RemarksCoordinator { get; set; }
        /// <summary>
        /// The numeric status is paired with RequestGoodsStatusName and StatusColor further down.
        /// </summary>
        public Int32 RequestGoodsStatusID { get; set; }
        public DateTime CreateDate { get; set; }
        public Int32 CreateUserID { get; set; }
        public DateTime UpdateDate { get; set; }
        public Int32 UpdateUserID { get; set; }
        public Boolean IsInactiveFlg { get; set; }
        /// <summary>
        /// These four names begin lower-case, unlike FromLocationName and ToLocationName in
        /// RequestGoodsDetail, so moving values between the two types has to map them by hand.
        /// </summary>
        public String fromLocationName { get; set; }
        public String fromLocationAddress { get; set; }
        public String toLocationName { get; set; }
        public String toLocationAddress { get; set; }
        public String QuotationTypeName { get; set; }
        public String GoodsUnitName { get; set; }
        public String GoodsUnitName2 { get; set; }
        public String GoodsUnitName3 { get; set; }
        public String GoodsUnitName4 { get; set; }
        public String RequestGoodsStatusName { get; set; }
        public String RequestCode { get; set; }
        public String UserLogin { get; set; }
        /// <summary>
        /// Colors are kept as strings, not Color values as in TrackingDRAVARIOModel.
        /// </summary>
        public String StatusColor { get; set; }
        public string PriorityColor { get; set; }
    }
}
