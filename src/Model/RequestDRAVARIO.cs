/*
 * Describes one shipment request with its waybill, shipper and consignee details, contents,
 * declared value and currency, billing accounts, piece totals and display properties. Shipper and
 * consignee fields form parallel groups of address ID, company, country, contact ID, name, phone
 * and email.
 */
using System;
using Xamarin.Forms;

namespace IxteVan.Model
{
    public class RequestDRAVARIO
    {
        public int RequestID { get; set; }
        public string WayBill { get; set; }
        public int ShipperAddressID { get; set; }
        public string ShipperComp { get; set; }
        public string ShipperCountry { get; set; }
        public int ShipperContactID { get; set; }
        public string ShipperName { get; set; }
        public string ShipperPhone { get; set; }
        public string ShipperEmail { get; set; }
        public int ConsigneeAddressID { get; set; }
        public string ConsigneeComp { get; set; }
        public string ConsigneeCountry { get; set; }
        public int ConsigneeContactID { get; set; }
        public string ConsigneeName { get; set; }
        public string ConsigneePhone { get; set; }
        public string ConsigneeEmail { get; set; }
        public string Content { get; set; }
        public string Reference { get; set; }
        public DateTime ShipmentDate { get; set; }
        /// <summary>
        /// Decimal keeps amounts such as 0.10 exact; DeclaredCurrencyID and DeclaredCurrencyName
        /// give its currency side by side.
        /// </summary>
        public decimal DeclaredValue { get; set; }
        public int DeclaredCurrencyID { get; set; }
        public string DeclaredCurrencyName { get; set; }
        /// <summary>
        /// BillTo goes with ShipperAccountNumber and BillDutiesTaxesTo with DutyAccountNumber, all
        /// free strings.
        /// </summary>
        public string BillTo { get; set; }
        public string ShipperAccountNumber { get; set; }
        public string BillDutiesTaxesTo { get; set; }
        public string DutyAccountNumber { get; set; }
        /// <summary>
        /// TotalPiece is the number of pieces, and each piece is listed as a RequestDRAVARIODetail row.
        /// </summary>
        public int TotalPiece { get; set; }
        /// <summary>
        /// TotalWeight is a decimal, while RequestDRAVARIODetail.PieceWeight is a float, so sums may
        /// differ slightly after conversion.
        /// </summary>
        public decimal TotalWeight { get; set; }
        public bool IsVisible { get; set; }
        /// <summary>
        /// A Xamarin.Forms Color, which ties this model to that library.
        /// </summary>
        public Color ColorRequest { get; set; }
        public string FullName { get; set; }
    }
}
