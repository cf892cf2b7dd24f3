// Stand-in for the web service's database: the tables its operations read and write, held in memory and
// seeded from a JSON file.
using System.Text.Json;

namespace MobileService
{
    public class Department { public int DepartmentID { get; set; } public string DepartmentName { get; set; } }

    public class Role { public int RoleID { get; set; } public string RoleName { get; set; } }

    public class UserRecord
    {
        public int UserID { get; set; }
        public string UserLogin { get; set; }
        public int UserMenuTypeID { get; set; }
        public string PasswordChar { get; set; }
        public string PINCode { get; set; }
        public bool IsLockedFlg { get; set; }
        public string FullName { get; set; }
        public string PhoneNo1 { get; set; }
        public string PhoneNo2 { get; set; }
        public string EmailAddress1 { get; set; }
        public string EmailAddress2 { get; set; }
        public string SocialNetworkAccount { get; set; }
        public string Remarks { get; set; }
        public DateTime CreateDate { get; set; }
        public int CreateUserID { get; set; }
        public DateTime UpdateDate { get; set; }
        public int UpdateUserID { get; set; }
        public bool IsInactiveFlg { get; set; }
        public int DepartmentID { get; set; }
        public List<int> Roles { get; set; } = new();
    }

    public class LocationRecord
    {
        public int LocationID { get; set; }
        public int LocationTypeID { get; set; }
        public string LocationName { get; set; }
        public string LocationAddress { get; set; }
        public float? Latitude { get; set; }
        public float? Longitude { get; set; }
        public string Remarks { get; set; }
        public DateTime CreateDate { get; set; }
        public int CreateUserID { get; set; }
        public DateTime UpdateDate { get; set; }
        public int UpdateUserID { get; set; }
        public bool IsInactiveFlg { get; set; }
    }

    public class ClassDetail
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

    public class RequestCommand
    {
        public int RequestCommandID { get; set; }
        public string RequestCode { get; set; }
        public int RequestCommandTypeID { get; set; }
        public DateTime RequestDate { get; set; }
        public string DeviceInfo { get; set; }
        public int CreateUserID { get; set; }
    }

    public class RequestGoods
    {
        public int RequestGoodsID { get; set; }
        public string RequestGoodsCode { get; set; }
        public int RequestCommandID { get; set; }
        public int FromLocationID { get; set; }
        public int ToLocationID { get; set; }
        public int PriorityID { get; set; }
        public int QuotationTypeID { get; set; }
        public int GoodsUnitID { get; set; }
        public decimal QuantityOfGoodsUnit { get; set; }
        public int GoodsUnitID2 { get; set; }
        public decimal QuantityOfGoodsUnit2 { get; set; }
        public int GoodsUnitID3 { get; set; }
        public decimal QuantityOfGoodsUnit3 { get; set; }
        public int GoodsUnitID4 { get; set; }
        public decimal QuantityOfGoodsUnit4 { get; set; }
        public int UnitConfirmID { get; set; }
        public decimal QtyConfirm { get; set; }
        public DateTime ExpectedDepartureDate { get; set; }
        public DateTime ExpectedArrivalDate { get; set; }
        public string PO { get; set; }
        public string LOT { get; set; }
        public string RemarksRequester { get; set; }
        public string RemarksCoordinator { get; set; }
        public int RequestGoodsStatusID { get; set; }
        public DateTime CreateDate { get; set; }
        public int CreateUserID { get; set; }
        public DateTime UpdateDate { get; set; }
        public int UpdateUserID { get; set; }
        public bool IsInactiveFlg { get; set; }
    }

    public class Trip
    {
        public int TripID { get; set; }
        public string TripCode { get; set; }
        public int TransportCompanyID { get; set; }
        public string TransportCompanyShortName { get; set; }
        public int VehicleID { get; set; }
        public string LicensePlate { get; set; }
        public int DriverContactID { get; set; }
        public string DriverContactName { get; set; }
        public string DriverPhone1 { get; set; }
        public string DriverPhone2 { get; set; }
    }

    public class TripRoute
    {
        public int TripRouteID { get; set; }
        public int TripID { get; set; }
        public int FromLocationID { get; set; }
        public int TripRouteStatusID { get; set; }
    }

    /// <summary>Goods of a request line put on a trip route by a coordinator, with their check-in and check-out.</summary>
    public class ResponseGoods
    {
        public int ResponseGoodsID { get; set; }
        public int TripRouteID { get; set; }
        public int RequestGoodsID { get; set; }
        public int FromLocationID { get; set; }
        public int ToLocationID { get; set; }
        public int GoodsUnitID { get; set; }
        public decimal QuantityOfGoodsUnit { get; set; }
        public decimal CheckinQtyOfGoodsUnit { get; set; }
        public decimal EstimateCost { get; set; }
        public string Remarks { get; set; }
        public int ResponseGoodsStatusID { get; set; }
        public int CoordinatorUserID { get; set; }
        public DateTime CoordinateDate { get; set; }
        public int CheckInUserID { get; set; }
        public DateTime? CheckInDate { get; set; }
        public decimal? CheckOutQty { get; set; }
        public int CheckOutUserID { get; set; }
        public DateTime? CheckOutDate { get; set; }
    }

    public class RelativeEmail { public int UserID { get; set; } public int EventID { get; set; } public int RelativeUserID { get; set; } }

    public class Piece
    {
        public int DetailID { get; set; }
        public int PackageTypeID { get; set; }
        public string PackageType { get; set; }
        public float PieceWeight { get; set; }
        public int PieceWidth { get; set; }
        public int PieceHeight { get; set; }
        public int PieceDepth { get; set; }
        public string PieceContent { get; set; }
    }

    /// <summary>A shipment request to the forwarder, pending (1), approved (2) or denied (3) by a manager.</summary>
    public class Forwarder
    {
        public int RequestID { get; set; }
        public int DepartmentID { get; set; }
        public int CreatedBy { get; set; }
        public int StatusID { get; set; }
        public string WayBill { get; set; }
        public string ShipperComp { get; set; }
        public string ShipperCountry { get; set; }
        public string ShipperName { get; set; }
        public string ShipperPhone { get; set; }
        public string ConsigneeComp { get; set; }
        public string ConsigneeCountry { get; set; }
        public string ConsigneeName { get; set; }
        public string ConsigneePhone { get; set; }
        public string Content { get; set; }
        public string Reference { get; set; }
        /// <summary>Days from the day the service starts; the seed dates shipments this way.</summary>
        public int ShipmentInDays { get; set; }
        public DateTime ShipmentDate { get; set; }
        public decimal DeclaredValue { get; set; }
        public string DeclaredCurrencyName { get; set; }
        public int ManagerID { get; set; }
        public string ManagerRemarks { get; set; }
        public DateTime? DecisionDate { get; set; }
        public List<Piece> Pieces { get; set; } = new();
    }


    public class TrackingRecord { public string WayBill { get; set; } public string Date { get; set; } public string Location { get; set; } public string Checkpoint { get; set; } }

    /// <summary>A manager's approval period, running ("A") or paused ("P"), handed to a colleague or to no one (0).</summary>
    public class ApprovalPeriod
    {
        public int UserID { get; set; }
        public DateTime BeginApproval { get; set; }
        public DateTime EndApproval { get; set; }
        public string ActiveStatus { get; set; }
        public int DelegacyUserID { get; set; }
    }

    public class Store
    {
        public string PlayStoreVersion { get; set; }
        public List<Department> Departments { get; set; } = new();
        public List<Role> Roles { get; set; } = new();
        public List<UserRecord> Users { get; set; } = new();
        public List<LocationRecord> Locations { get; set; } = new();
        public List<ClassDetail> ClassDetails { get; set; } = new();
        public List<RequestCommand> RequestCommands { get; set; } = new();
        public List<RequestGoods> RequestGoods { get; set; } = new();
        public List<Trip> Trips { get; set; } = new();
        public List<TripRoute> TripRoutes { get; set; } = new();
        public List<ResponseGoods> ResponseGoods { get; set; } = new();
        public List<RelativeEmail> RelativeEmails { get; set; } = new();
        public List<Forwarder> Forwarders { get; set; } = new();
        public List<TrackingRecord> Tracking { get; set; } = new();
        public List<ApprovalPeriod> ApprovalPeriods { get; set; } = new();

        public static Store Load(string path)
        {
            var store = JsonSerializer.Deserialize<Store>(File.ReadAllText(path));
            foreach (var forwarder in store.Forwarders)
                forwarder.ShipmentDate = Now().Date.AddDays(forwarder.ShipmentInDays).AddHours(9);
            return store;
        }

        /// <summary>The local time, written without a zone, as the app reads it.</summary>
        public static DateTime Now() => DateTime.SpecifyKind(DateTime.Now, DateTimeKind.Unspecified);
    }
}
