/*
 * A flat record for one goods request that pairs each location, quotation type, priority and goods
 * unit ID with its display name, alongside quantities, expected dates and remarks.
 */
using System;

namespace IxteVan.Model
{
    public class RequestGoodsDetail
    {
        public Int32 RequestCommandID { get; set; }
        public Int32 FromLocationID { get; set; }
        public String FromLocationName { get; set; }
        public Int32 ToLocationID { get; set; }
        public String ToLocationName { get; set; }
        public Int32 QuotationTypeID { get; set; }
        public String QuotationTypeName { get; set; }
        public Int32 PriorityID { get; set; }
        public String PriorityName { get; set; }
        /// <summary>
        /// Holds the unsuffixed unit set, and three more sets numbered 1 to 3 follow in the same
        /// ID, name and quantity pattern; RequestGoodsDetailOfUser numbers its extra sets 2 to 4
        /// instead.
        /// </summary>
        public Int32 GoodsUnitID { get; set; }
        public String GoodsUnitName { get; set; }
        /// <summary>
        /// These quantities are Decimal, while RequestGoodsDetailOfUser uses Single, so copying a
        /// quantity between the two types needs an explicit cast.
        /// </summary>
        public Decimal QuantityOfGoodsUnit { get; set; }
        public Int32 GoodsUnitID1 { get; set; }
        public String GoodsUnitName1 { get; set; }
        public Decimal QuantityOfGoodsUnit1 { get; set; }
        public Int32 GoodsUnitID2 { get; set; }
        public String GoodsUnitName2 { get; set; }
        public Decimal QuantityOfGoodsUnit2 { get; set; }
        public Int32 GoodsUnitID3 { get; set; }
        public String GoodsUnitName3 { get; set; }
        public Decimal QuantityOfGoodsUnit3 { get; set; }
        /// <summary>
        /// Both dates are non-nullable, so a date that is never set reads as DateTime.MinValue.
        /// </summary>
        public DateTime ExpectedDepartureDate { get; set; }
        public DateTime ExpectedArrivalDate { get; set; }
        public String PO { get; set; }
        public String LOT { get; set; }
        public String RemarksRequester { get; set; }
        public String RemarksCoordinator { get; set; }
        public Int32 CreateUserID { get; set; }
    }
}
