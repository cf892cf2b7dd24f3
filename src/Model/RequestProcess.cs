/*
 * A table1 array wrapper, plus a row type for one trip's handling of a request, with quantities,
 * status text, the users involved and their dates.
 */
using System;

namespace IxteVan.Model
{
    public class TableRequestProcess
    {
        public RequestProcess[] table1 { get; set; }
    }

    public class RequestProcess
    {
        public Int32 TripID { get; set; }
        public String TripCode { get; set; }
        /// <summary>
        /// The three quantities are nullable decimals, so a missing value stays null and is kept
        /// apart from zero.
        /// </summary>
        public decimal? QuantityOfGoodsUnit { get; set; }
        public decimal? CheckInQty { get; set; }
        public decimal? CheckOutQty { get; set; }
        public String GoodsUnit { get; set; }
        public String ReponseStatus { get; set; }
        public String CoordinatorName { get; set; }
        public String CheckInUserName { get; set; }
        public String CheckOutUserName { get; set; }
        /// <summary>
        /// CoordinateDate is required, while the check-in and check-out dates are nullable.
        /// </summary>
        public DateTime CoordinateDate { get; set; }
        public DateTime? CheckInDate { get; set; }
        public DateTime? CheckOutDate { get; set; }
    }
}
