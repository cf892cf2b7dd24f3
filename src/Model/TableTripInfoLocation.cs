/*
 * A table1 array wrapper, plus a row describing a trip's starting location, transport company,
 * vehicle, driver and route status.
 */
using System;

namespace IxteVan.Model
{
    public class TableTripInfoLocation
    {
        public TripInfoLocation[] table1 { get; set; }
    }

    public class TripInfoLocation
    {
        public Int32 TripID { get; set; }
        public Int32 FromLocationID { get; set; }
        public String LocationName { get; set; }
        public Int32 TransportCompanyID { get; set; }
        public String TransportCompanyShortName { get; set; }
        public Int32 VehicleID { get; set; }
        public Int32 DriverContactID { get; set; }
        public String DriverContactName { get; set; }
        public Int32 TripRouteStatusID { get; set; }
        public String TripRouteStatusName { get; set; }
        /// <summary>
        /// The plate and both phone numbers are strings, so leading zeros and symbols are kept as
        /// given.
        /// </summary>
        public String LicensePlate { get; set; }
        public String DriverPhone1 { get; set; }
        public String DriverPhone2 { get; set; }
    }
}
