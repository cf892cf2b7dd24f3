// Stand-in for the transport desk's web service: each operation the app calls, doing its work on the store.
// Results are JSON strings in the shapes of the app's Model classes; "no rows" is an empty table, never "".
// Mails the service would send are written to the console, which stands in for the mail server.
using System.Globalization;
using System.Text.Json;

namespace MobileService
{
    public class MobileService : IMobileService
    {
        static readonly string[] RequestStatusNames = { "", "Pending", "Coordinated", "In transit", "Delivered", "Cancelled" };
        static readonly string[] GoodsStatusNames = { "", "Waiting", "Assigned", "Checked in", "Checked in (short)", "Checked out", "Checked out (short)" };
        static readonly string[] PriorityNames = { "", "Normal", "High", "Very High" };
        static readonly string[] QuotationNames = { "", "Grafting", "All in" };
        static readonly string[] RouteStatusNames = { "", "Planned", "Running", "Finished" };
        const int BookingEvent = 1, CheckInEvent = 2, DeliveryEvent = 3;

        readonly Store store;

        public MobileService(Store store)
        {
            this.store = store;
        }

        static string Table(string name, IEnumerable<object> rows) =>
            JsonSerializer.Serialize(new Dictionary<string, object> { [name] = rows.ToList() });

        static string Name(string[] names, int id) => id > 0 && id < names.Length ? names[id] : "";

        static DateTime Local(DateTime value) =>
            DateTime.SpecifyKind(value.Kind == DateTimeKind.Utc ? value.ToLocalTime() : value, DateTimeKind.Unspecified);

        UserRecord User(int id) => store.Users.FirstOrDefault(u => u.UserID == id);

        string UnitName(int id) => store.ClassDetails.FirstOrDefault(c => c.ClassCode == 9 && c.ClassDetailCode == id)?.ClassDetailValue;

        string LocationName(int id) => store.Locations.FirstOrDefault(l => l.LocationID == id)?.LocationName;

        IEnumerable<Role> RolesOf(UserRecord user) => store.Roles.Where(r => user.Roles.Contains(r.RoleID)).OrderBy(r => r.RoleID);

        bool HoldsRole(UserRecord user, string role) => RolesOf(user).Any(r => r.RoleName == role);

        object UserRow(UserRecord u) => new
        {
            u.UserID, u.UserLogin, u.UserMenuTypeID, u.PasswordChar, u.PINCode, u.IsLockedFlg, u.FullName, u.PhoneNo1, u.PhoneNo2,
            u.EmailAddress1, u.EmailAddress2, u.SocialNetworkAccount, u.Remarks, u.CreateDate, u.CreateUserID, u.UpdateDate,
            u.UpdateUserID, u.IsInactiveFlg, u.DepartmentID,
            store.Departments.FirstOrDefault(d => d.DepartmentID == u.DepartmentID)?.DepartmentName
        };

        void Mail(IEnumerable<UserRecord> to, string subject, string body)
        {
            var addresses = to.Where(u => u != null).Select(u => u.EmailAddress1).Distinct().ToList();
            Console.WriteLine($"MAIL to {string.Join(", ", addresses)}: {subject}: {body}");
        }

        /// <summary>Whom a user asked to hear about an event (e-mail contacts).</summary>
        IEnumerable<UserRecord> Relatives(int userID, int eventID) =>
            store.RelativeEmails.Where(r => r.UserID == userID && r.EventID == eventID).Select(r => User(r.RelativeUserID));

        // ------------------------------------------------------------------ account

        public string User_login(string UserLogin, string PasswordChar)
        {
            lock (store)
            {
                var user = store.Users.FirstOrDefault(u => u.UserLogin == UserLogin && u.PasswordChar == PasswordChar && !u.IsLockedFlg && !u.IsInactiveFlg);
                return Table("Table1", user == null ? Array.Empty<object>() : new[] { UserRow(user) });
            }
        }

        public string GetRoleByUserID(int UserID)
        {
            lock (store)
            {
                var user = User(UserID);
                var roles = user == null ? new List<Role>() : RolesOf(user).ToList();
                // A colleague to whom a manager hands a running approval period is a manager while it covers now.
                var now = Store.Now();
                if (store.ApprovalPeriods.Any(p => p.DelegacyUserID == UserID && p.ActiveStatus != "P" && p.BeginApproval <= now && now <= p.EndApproval)
                    && !roles.Any(r => r.RoleName == "Manager"))
                    roles.AddRange(store.Roles.Where(r => r.RoleName == "Manager"));
                return Table("table1", roles.Select(r => new { r.RoleID, r.RoleName }));
            }
        }

        public string GetPlayStoreVersion()
        {
            lock (store)
                return store.PlayStoreVersion;
        }

        public int UpdateUserPincode(int userid, string PinCode, string PinCodeold)
        {
            lock (store)
            {
                var user = User(userid);
                if (user == null || user.PINCode != PinCodeold || PinCode == null || PinCode.Length != 4 || !PinCode.All(char.IsDigit))
                    return 0;
                user.PINCode = PinCode;
                user.UpdateDate = Store.Now();
                user.UpdateUserID = userid;
                return 1;
            }
        }

        // ------------------------------------------------------------------ goods requests

        public string GettblLocation(int LocationID, int start, int totalrows)
        {
            lock (store)
                return Table("Table1", store.Locations.Where(l => !l.IsInactiveFlg && (LocationID == 0 || l.LocationID == LocationID))
                    .OrderBy(l => l.LocationID).Skip(start).Take(totalrows));
        }

        public string GettblClassDetail(int ClassCode)
        {
            lock (store)
                return Table("Table1", store.ClassDetails.Where(c => c.ClassCode == ClassCode && !c.IsInactiveFlg).OrderBy(c => c.ClassDetailCode));
        }

        public int AddtblRequestCommand(int RequestCommandTypeID, string DeviceInfo, int CreateUserID)
        {
            lock (store)
            {
                var id = store.RequestCommands.Select(r => r.RequestCommandID).DefaultIfEmpty().Max() + 1;
                var now = Store.Now();
                store.RequestCommands.Add(new RequestCommand
                {
                    RequestCommandID = id, RequestCode = $"RQ{now:yyMMdd}-{id:D4}", RequestCommandTypeID = RequestCommandTypeID,
                    RequestDate = now, DeviceInfo = DeviceInfo, CreateUserID = CreateUserID
                });
                return id;
            }
        }

        public int AddtblRequestGoods(int RequestCommandID, int FromLocationID, int ToLocationID, int QuotationTypeID, int GoodsUnitID, decimal QuantityOfGoodsUnit, int GoodsUnitID2, decimal QuantityOfGoodsUnit2, int GoodsUnitID3, decimal QuantityOfGoodsUnit3, int UnitConfirmID, decimal QtyConfirm, DateTime ExpectedDepartureDate, DateTime ExpectedArrivalDate, string PO, string LOT, string RemarksRequester, string RemarksCoordinator, int RequestGoodsStatusID, int CreateUserID, int GoodsUnitID4, decimal QuantityOfGoodsUnit4, int PriorityID)
        {
            lock (store)
            {
                if (!store.RequestCommands.Any(r => r.RequestCommandID == RequestCommandID))
                    return 0;
                var id = store.RequestGoods.Select(r => r.RequestGoodsID).DefaultIfEmpty().Max() + 1;
                var now = Store.Now();
                var line = new RequestGoods { RequestGoodsID = id, RequestGoodsCode = $"RG{id:D6}", RequestCommandID = RequestCommandID, CreateDate = now, CreateUserID = CreateUserID };
                Fill(line, FromLocationID, ToLocationID, QuotationTypeID, GoodsUnitID, QuantityOfGoodsUnit, GoodsUnitID2, QuantityOfGoodsUnit2, GoodsUnitID3, QuantityOfGoodsUnit3,
                    UnitConfirmID, QtyConfirm, ExpectedDepartureDate, ExpectedArrivalDate, PO, LOT, RemarksRequester, RemarksCoordinator, RequestGoodsStatusID, CreateUserID, GoodsUnitID4, QuantityOfGoodsUnit4, PriorityID);
                store.RequestGoods.Add(line);
                return id;
            }
        }

        static void Fill(RequestGoods line, int FromLocationID, int ToLocationID, int QuotationTypeID, int GoodsUnitID, decimal QuantityOfGoodsUnit, int GoodsUnitID2, decimal QuantityOfGoodsUnit2, int GoodsUnitID3, decimal QuantityOfGoodsUnit3, int UnitConfirmID, decimal QtyConfirm, DateTime ExpectedDepartureDate, DateTime ExpectedArrivalDate, string PO, string LOT, string RemarksRequester, string RemarksCoordinator, int RequestGoodsStatusID, int UserID, int GoodsUnitID4, decimal QuantityOfGoodsUnit4, int PriorityID)
        {
            line.FromLocationID = FromLocationID;
            line.ToLocationID = ToLocationID;
            line.QuotationTypeID = QuotationTypeID;
            line.GoodsUnitID = GoodsUnitID;
            line.QuantityOfGoodsUnit = QuantityOfGoodsUnit;
            line.GoodsUnitID2 = GoodsUnitID2;
            line.QuantityOfGoodsUnit2 = QuantityOfGoodsUnit2;
            line.GoodsUnitID3 = GoodsUnitID3;
            line.QuantityOfGoodsUnit3 = QuantityOfGoodsUnit3;
            line.GoodsUnitID4 = GoodsUnitID4;
            line.QuantityOfGoodsUnit4 = QuantityOfGoodsUnit4;
            line.UnitConfirmID = UnitConfirmID;
            line.QtyConfirm = QtyConfirm;
            line.ExpectedDepartureDate = Local(ExpectedDepartureDate);
            line.ExpectedArrivalDate = Local(ExpectedArrivalDate);
            line.PO = PO;
            line.LOT = LOT;
            line.RemarksRequester = RemarksRequester;
            line.RemarksCoordinator = RemarksCoordinator;
            line.RequestGoodsStatusID = RequestGoodsStatusID;
            line.PriorityID = PriorityID;
            line.UpdateDate = Store.Now();
            line.UpdateUserID = UserID;
        }

        public int SentMailBookingAlert(int RequestGoodsID)
        {
            lock (store)
            {
                var line = store.RequestGoods.FirstOrDefault(r => r.RequestGoodsID == RequestGoodsID);
                if (line == null)
                    return 0;
                var requester = User(line.CreateUserID);
                var to = Relatives(line.CreateUserID, BookingEvent).Concat(store.Users.Where(u => u.DepartmentID == requester?.DepartmentID && HoldsRole(u, "Manager")));
                Mail(to, "Booking alert", $"{requester?.FullName} booked {line.RequestGoodsCode}: {LocationName(line.FromLocationID)} -> {LocationName(line.ToLocationID)}, " +
                    $"{line.QuantityOfGoodsUnit.ToString(CultureInfo.InvariantCulture)} {UnitName(line.GoodsUnitID)}, departure {line.ExpectedDepartureDate:yyyy-MM-dd HH:mm}");
                return 1;
            }
        }

        public string GetRequestDetailGoodsList(string user_name, int start, int totalrows)
        {
            lock (store)
            {
                var user = store.Users.FirstOrDefault(u => u.UserLogin == user_name);
                var lines = store.RequestGoods.Where(r => user != null && r.CreateUserID == user.UserID && !r.IsInactiveFlg)
                    .OrderByDescending(r => r.RequestGoodsID).Skip(start).Take(totalrows);
                return Table("table1", lines.Select(r =>
                {
                    var from = store.Locations.FirstOrDefault(l => l.LocationID == r.FromLocationID);
                    var to = store.Locations.FirstOrDefault(l => l.LocationID == r.ToLocationID);
                    return new
                    {
                        r.RequestGoodsID, r.RequestGoodsCode, r.RequestCommandID, r.FromLocationID, r.ToLocationID, r.PriorityID,
                        PriorityName = Name(PriorityNames, r.PriorityID), r.QuotationTypeID, r.GoodsUnitID, r.QuantityOfGoodsUnit,
                        r.GoodsUnitID2, r.QuantityOfGoodsUnit2, r.GoodsUnitID3, r.QuantityOfGoodsUnit3, r.GoodsUnitID4, r.QuantityOfGoodsUnit4,
                        r.UnitConfirmID, r.QtyConfirm, r.ExpectedDepartureDate, r.ExpectedArrivalDate, r.PO, r.LOT, r.RemarksRequester,
                        r.RemarksCoordinator, r.RequestGoodsStatusID, r.CreateDate, r.CreateUserID, r.UpdateDate, r.UpdateUserID, r.IsInactiveFlg,
                        fromLocationName = from?.LocationName, fromLocationAddress = from?.LocationAddress,
                        toLocationName = to?.LocationName, toLocationAddress = to?.LocationAddress,
                        QuotationTypeName = Name(QuotationNames, r.QuotationTypeID),
                        GoodsUnitName = UnitName(r.GoodsUnitID), GoodsUnitName2 = UnitName(r.GoodsUnitID2),
                        GoodsUnitName3 = UnitName(r.GoodsUnitID3), GoodsUnitName4 = UnitName(r.GoodsUnitID4),
                        RequestGoodsStatusName = Name(RequestStatusNames, r.RequestGoodsStatusID),
                        store.RequestCommands.FirstOrDefault(c => c.RequestCommandID == r.RequestCommandID)?.RequestCode,
                        user.UserLogin
                    };
                }));
            }
        }

        public int UpdateRequestGoods(int RequestGoodID, int FromLocationID, int ToLocationID, int QuotationTypeID, int GoodsUnitID, decimal QuantityOfGoodsUnit, int GoodsUnitID2, decimal QuantityOfGoodsUnit2, int GoodsUnitID3, decimal QuantityOfGoodsUnit3, int UnitConfirmID, decimal QtyConfirm, DateTime ExpectedDepartureDate, DateTime ExpectedArrivalDate, string PO, string LOT, string RemarksRequester, string RemarksCoordinator, int RequestGoodsStatusID, int CreateUserID, int GoodsUnitID4, decimal QuantityOfGoodsUnit4, int PriorityID)
        {
            lock (store)
            {
                var line = store.RequestGoods.FirstOrDefault(r => r.RequestGoodsID == RequestGoodID);
                if (line == null || line.RequestGoodsStatusID > 2)
                    return 0;
                Fill(line, FromLocationID, ToLocationID, QuotationTypeID, GoodsUnitID, QuantityOfGoodsUnit, GoodsUnitID2, QuantityOfGoodsUnit2, GoodsUnitID3, QuantityOfGoodsUnit3,
                    UnitConfirmID, QtyConfirm, ExpectedDepartureDate, ExpectedArrivalDate, PO, LOT, RemarksRequester, RemarksCoordinator ?? line.RemarksCoordinator,
                    line.RequestGoodsStatusID, CreateUserID, GoodsUnitID4, QuantityOfGoodsUnit4, PriorityID);
                return 1;
            }
        }

        public int DeletetblRequestGoods(int RequestGoodsID)
        {
            lock (store)
            {
                var line = store.RequestGoods.FirstOrDefault(r => r.RequestGoodsID == RequestGoodsID);
                if (line == null || line.RequestGoodsStatusID > 2)
                    return 0;
                line.RequestGoodsStatusID = 5;
                line.UpdateDate = Store.Now();
                return 1;
            }
        }

        public string GetRequestProcess(int RequestID)
        {
            lock (store)
                return Table("table1", store.ResponseGoods.Where(g => g.RequestGoodsID == RequestID).OrderBy(g => g.ResponseGoodsID).Select(g =>
                {
                    var trip = TripOf(g);
                    return new
                    {
                        trip?.TripID, trip?.TripCode, g.QuantityOfGoodsUnit,
                        CheckInQty = g.CheckInDate == null ? (decimal?)null : g.CheckinQtyOfGoodsUnit, g.CheckOutQty,
                        GoodsUnit = UnitName(g.GoodsUnitID), ReponseStatus = Name(GoodsStatusNames, g.ResponseGoodsStatusID),
                        CoordinatorName = User(g.CoordinatorUserID)?.FullName, CheckInUserName = User(g.CheckInUserID)?.FullName,
                        CheckOutUserName = User(g.CheckOutUserID)?.FullName, g.CoordinateDate, g.CheckInDate, g.CheckOutDate
                    };
                }));
        }

        // ------------------------------------------------------------------ e-mail contacts

        public string GetRelativeEmailEvent(int UserID, int EventID)
        {
            lock (store)
                return Table("table1", store.Users.Where(u => u.UserID != UserID && !u.IsInactiveFlg).OrderBy(u => u.FullName).Select(u => new
                {
                    u.UserID, u.FullName, u.UserLogin, u.PhoneNo1, u.PhoneNo2, u.EmailAddress1, u.EmailAddress2,
                    IsSelected = store.RelativeEmails.Any(r => r.UserID == UserID && r.EventID == EventID && r.RelativeUserID == u.UserID)
                }));
        }

        public int ChangetblUser_RelativeEmail(int[] lst_RelativeUserID, int EventID, int UserID)
        {
            lock (store)
            {
                store.RelativeEmails.RemoveAll(r => r.UserID == UserID && r.EventID == EventID);
                foreach (var id in (lst_RelativeUserID ?? Array.Empty<int>()).Distinct())
                    store.RelativeEmails.Add(new RelativeEmail { UserID = UserID, EventID = EventID, RelativeUserID = id });
                return 1;
            }
        }

        // ------------------------------------------------------------------ check-in and check-out

        Trip TripOf(ResponseGoods goods)
        {
            var route = store.TripRoutes.FirstOrDefault(r => r.TripRouteID == goods.TripRouteID);
            return store.Trips.FirstOrDefault(t => t.TripID == route?.TripID);
        }

        public string GettblTripbyTripCode(string TripCode)
        {
            lock (store)
            {
                var trip = store.Trips.FirstOrDefault(t => string.Equals(t.TripCode, TripCode?.Trim(), StringComparison.OrdinalIgnoreCase));
                var routes = trip == null ? new List<TripRoute>() : store.TripRoutes.Where(r => r.TripID == trip.TripID).OrderBy(r => r.TripRouteID).ToList();
                return Table("table1", routes.Select(r => new
                {
                    trip.TripID, r.FromLocationID, LocationName = LocationName(r.FromLocationID), trip.TransportCompanyID, trip.TransportCompanyShortName,
                    trip.VehicleID, trip.DriverContactID, trip.DriverContactName, r.TripRouteStatusID,
                    TripRouteStatusName = Name(RouteStatusNames, r.TripRouteStatusID), trip.LicensePlate, trip.DriverPhone1, trip.DriverPhone2
                }));
            }
        }

        public string GetResponeGoodsbyTripID(int TripID, int LocationID)
        {
            lock (store)
            {
                var routes = store.TripRoutes.Where(r => r.TripID == TripID).Select(r => r.TripRouteID).ToList();
                var goods = store.ResponseGoods.Where(g => routes.Contains(g.TripRouteID) && (g.FromLocationID == LocationID || g.ToLocationID == LocationID));
                return Table("table1", goods.OrderBy(g => g.ResponseGoodsID).Select(g =>
                {
                    var line = store.RequestGoods.FirstOrDefault(r => r.RequestGoodsID == g.RequestGoodsID);
                    return new
                    {
                        g.ResponseGoodsID, g.TripRouteID, g.RequestGoodsID, g.GoodsUnitID, g.QuantityOfGoodsUnit, g.CheckinQtyOfGoodsUnit,
                        CheckQty = (string)null, CheckedInFlg = false, g.EstimateCost, g.Remarks, g.ResponseGoodsStatusID,
                        CreateDate = g.CoordinateDate, CreateUserID = g.CoordinatorUserID, UpdateDate = g.CheckOutDate ?? g.CheckInDate ?? g.CoordinateDate,
                        UpdateUserID = g.CoordinatorUserID, IsInactiveFlg = false,
                        ResponseGoodsStatusName = Name(GoodsStatusNames, g.ResponseGoodsStatusID), GoodsUnitName = UnitName(g.GoodsUnitID),
                        User(line?.CreateUserID ?? 0)?.UserLogin, g.FromLocationID, g.ToLocationID,
                        FromLocationName = LocationName(g.FromLocationID), ToLocationName = LocationName(g.ToLocationID), Note = (string)null
                    };
                }));
            }
        }

        public int AddtblTripRouteGoodsCheckIn(int TripRouteID, int ResponseGoodsID, decimal CheckInQty, bool CheckedInFlg, string Remarks, int CreateUserID)
        {
            lock (store)
            {
                var goods = store.ResponseGoods.FirstOrDefault(g => g.ResponseGoodsID == ResponseGoodsID && g.TripRouteID == TripRouteID);
                if (goods == null || !CheckedInFlg || CheckInQty < 0)
                    return 0;
                // Goods already checked out stay so.
                if (goods.ResponseGoodsStatusID >= 5)
                    return goods.ResponseGoodsID;
                goods.CheckinQtyOfGoodsUnit = CheckInQty;
                goods.ResponseGoodsStatusID = CheckInQty < goods.QuantityOfGoodsUnit ? 4 : 3;
                goods.CheckInUserID = CreateUserID;
                goods.CheckInDate = Store.Now();
                if (!string.IsNullOrEmpty(Remarks))
                    goods.Remarks = Remarks;
                var line = store.RequestGoods.FirstOrDefault(r => r.RequestGoodsID == goods.RequestGoodsID);
                if (line != null && line.RequestGoodsStatusID < 3)
                    line.RequestGoodsStatusID = 3;
                return goods.ResponseGoodsID;
            }
        }

        IEnumerable<ResponseGoods> GoodsOfList(string st_rspID) =>
            (st_rspID ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
                .Select(s => int.TryParse(s, out var id) ? store.ResponseGoods.FirstOrDefault(g => g.ResponseGoodsID == id) : null)
                .Where(g => g != null).ToList();

        string Describe(IEnumerable<ResponseGoods> goods) => string.Join("; ", goods.Select(g =>
            $"{store.RequestGoods.FirstOrDefault(r => r.RequestGoodsID == g.RequestGoodsID)?.RequestGoodsCode} " +
            $"{g.CheckinQtyOfGoodsUnit.ToString(CultureInfo.InvariantCulture)} {UnitName(g.GoodsUnitID)} ({Name(GoodsStatusNames, g.ResponseGoodsStatusID)})"));

        IEnumerable<UserRecord> Requesters(IEnumerable<ResponseGoods> goods) =>
            goods.Select(g => User(store.RequestGoods.FirstOrDefault(r => r.RequestGoodsID == g.RequestGoodsID)?.CreateUserID ?? 0));

        public int SendMailToChecker(string st_rspID, int TripID, int UserID, string UserFullName)
        {
            lock (store)
            {
                var goods = GoodsOfList(st_rspID).ToList();
                var trip = store.Trips.FirstOrDefault(t => t.TripID == TripID);
                var to = Requesters(goods).Concat(Relatives(UserID, CheckInEvent)).Append(User(UserID));
                Mail(to, "Check-in", $"{UserFullName} checked in on trip {trip?.TripCode}: {(goods.Count == 0 ? "nothing" : Describe(goods))}");
                return Math.Max(1, goods.Count);
            }
        }

        public int AddtblTripRouteGoodsCheckOut(int TripRouteID, int ResponseGoodsID, decimal CheckOutQty, bool CheckedOutFlg, string Remarks, int CreateUserID)
        {
            lock (store)
            {
                var goods = store.ResponseGoods.FirstOrDefault(g => g.ResponseGoodsID == ResponseGoodsID && g.TripRouteID == TripRouteID);
                if (goods == null || !CheckedOutFlg || CheckOutQty < 0 || (goods.ResponseGoodsStatusID != 3 && goods.ResponseGoodsStatusID != 4))
                    return 0;
                goods.CheckOutQty = CheckOutQty;
                goods.ResponseGoodsStatusID = CheckOutQty < goods.CheckinQtyOfGoodsUnit ? 6 : 5;
                goods.CheckOutUserID = CreateUserID;
                goods.CheckOutDate = Store.Now();
                if (!string.IsNullOrEmpty(Remarks))
                    goods.Remarks = Remarks;
                var line = store.RequestGoods.FirstOrDefault(r => r.RequestGoodsID == goods.RequestGoodsID);
                if (line != null && store.ResponseGoods.Where(g => g.RequestGoodsID == line.RequestGoodsID).All(g => g.ResponseGoodsStatusID >= 5))
                    line.RequestGoodsStatusID = 4;
                return goods.ResponseGoodsID;
            }
        }

        public int SendmailToRecipient(string st_rspID, int TripID, int UserID, string UserFullName)
        {
            lock (store)
            {
                var goods = GoodsOfList(st_rspID).ToList();
                var trip = store.Trips.FirstOrDefault(t => t.TripID == TripID);
                var requesters = Requesters(goods).ToList();
                var to = requesters.Concat(requesters.Where(r => r != null).SelectMany(r => Relatives(r.UserID, DeliveryEvent)));
                Mail(to, "Delivery", $"{UserFullName} checked out on trip {trip?.TripCode}: {(goods.Count == 0 ? "nothing" : Describe(goods))}");
                return Math.Max(1, goods.Count);
            }
        }

        // ------------------------------------------------------------------ forwarder approvals and tracking

        public string GettblRequestForwarder(int StatusID, int CreatedBy, int DepartmentID)
        {
            lock (store)
                return Table("table1", store.Forwarders
                    .Where(f => f.StatusID == StatusID && (CreatedBy == 0 || f.CreatedBy == CreatedBy) && (DepartmentID == 0 || f.DepartmentID == DepartmentID))
                    .OrderBy(f => f.ShipmentDate).Select(f => new
                    {
                        f.RequestID, f.WayBill, f.ShipperComp, f.ShipperCountry, f.ShipperName, f.ShipperPhone, f.ConsigneeComp, f.ConsigneeCountry,
                        f.ConsigneeName, f.ConsigneePhone, f.Content, f.Reference, f.ShipmentDate, f.DeclaredValue, f.DeclaredCurrencyName,
                        TotalPiece = f.Pieces.Count, TotalWeight = (decimal)f.Pieces.Sum(p => p.PieceWeight), User(f.CreatedBy)?.FullName
                    }));
        }

        public string GettblRequestForwarderDetail(int RForwarderID)
        {
            lock (store)
            {
                var forwarder = store.Forwarders.FirstOrDefault(f => f.RequestID == RForwarderID);
                return Table("table1", (forwarder?.Pieces ?? new List<Piece>()).Select(p => new
                {
                    p.DetailID, ShipmentID = RForwarderID, p.PackageTypeID, p.PackageType, p.PieceWeight, p.PieceWidth, p.PieceHeight, p.PieceDepth, p.PieceContent
                }));
            }
        }

        public bool ApproveForwarder(int RForwarderID, bool approve, int ManagerID, string ManagerRemarks)
        {
            lock (store)
            {
                var forwarder = store.Forwarders.FirstOrDefault(f => f.RequestID == RForwarderID && f.StatusID == 1);
                if (forwarder == null)
                    return false;
                var now = Store.Now();
                forwarder.StatusID = approve ? 2 : 3;
                forwarder.ManagerID = ManagerID;
                forwarder.ManagerRemarks = ManagerRemarks;
                forwarder.DecisionDate = now;
                if (approve)
                {
                    if (string.IsNullOrEmpty(forwarder.WayBill))
                        forwarder.WayBill = (8000000000L + forwarder.RequestID).ToString(CultureInfo.InvariantCulture);
                    store.Tracking.Add(new TrackingRecord { WayBill = forwarder.WayBill, Date = now.ToString("dd/MM/yyyy HH:mm"), Location = forwarder.ShipperCountry, Checkpoint = "Shipment approved" });
                }
                Mail(new[] { User(forwarder.CreatedBy) }, approve ? "Shipment approved" : "Shipment denied",
                    $"{forwarder.Reference} by {User(ManagerID)?.FullName}" + (string.IsNullOrEmpty(ManagerRemarks) ? "" : ": " + ManagerRemarks));
                return true;
            }
        }

        public bool IsRealDRAVARIOManager(int UserID)
        {
            lock (store)
            {
                var user = User(UserID);
                return user != null && HoldsRole(user, "Manager");
            }
        }

        public string ForwarderTracking(string AirwayBill)
        {
            lock (store)
                return Table("Table1", store.Tracking.Where(t => t.WayBill == AirwayBill?.Trim()).Select(t => new { t.Date, t.Location, t.Checkpoint }));
        }

        public string GetAllUserDepartment(int DepartmentID)
        {
            lock (store)
                return Table("Table1", store.Users.Where(u => u.DepartmentID == DepartmentID && !u.IsInactiveFlg).OrderBy(u => u.UserID).Select(UserRow));
        }

        public string GetAutoManagerApprove(int CreateUserID)
        {
            lock (store)
                return Table("table1", store.ApprovalPeriods.Where(p => p.UserID == CreateUserID)
                    .Select(p => new { p.BeginApproval, p.EndApproval, p.UserID, p.ActiveStatus, p.DelegacyUserID }));
        }

        public int RunAutoManagerApprove(DateTime BeginDate, DateTime EndDate, int CreateUserID, int DelegavyUserID)
        {
            lock (store)
            {
                if (!(BeginDate < EndDate))
                    return 0;
                var period = store.ApprovalPeriods.FirstOrDefault(p => p.UserID == CreateUserID);
                if (period == null)
                    store.ApprovalPeriods.Add(period = new ApprovalPeriod { UserID = CreateUserID });
                period.BeginApproval = Local(BeginDate);
                period.EndApproval = Local(EndDate);
                period.DelegacyUserID = DelegavyUserID;
                period.ActiveStatus = "A";
                return 1;
            }
        }

        public int PauseAutoManagerApprove(DateTime BeginDate, DateTime EndDate, int CreateUserID)
        {
            lock (store)
            {
                var period = store.ApprovalPeriods.FirstOrDefault(p => p.UserID == CreateUserID);
                if (period == null)
                    return 0;
                period.ActiveStatus = "P";
                return 1;
            }
        }

        public int AbortAutoManagerApprove(DateTime BeginDate, DateTime EndDate, int CreateUserID)
        {
            lock (store)
                return store.ApprovalPeriods.RemoveAll(p => p.UserID == CreateUserID) > 0 ? 1 : 0;
        }
    }
}
