namespace IxteVan.RESX {
    /// <summary>
    ///   Một lớp có kiểu mạnh để tra cứu các chuỗi được bản địa hóa, v.v.
    /// </summary>
    // Lớp này được tự động tạo bởi lớp StronglyTypedResourceBuilder
    // bởi một công cụ như ResGen hoặc Visual Studio.
    // Để thêm hoặc loại bỏ thành viên, hãy chỉnh sửa tệp .ResX của bạn rồi chạy lại ResGen
    // với tùy chọn /str, hoặc xây dựng lại dự án VS của bạn.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class AppResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AppResources() {
        }
        
        /// <summary>
        ///   Trả về thể hiện bộ đệm ResourceManager được lưu trữ trong bộ nhớ cache bởi lớp này.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IxteVan.RESX.AppResources", typeof(AppResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Ghi đè thuộc tính CurrentUICulture của luồng hiện tại cho tất cả
        ///   tra cứu tài nguyên bằng cách sử dụng lớp tài nguyên kiểu mạnh này.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string Abort {
            get {
                return ResourceManager.GetString("Abort", resourceCulture);
            }
        }
        
        internal static string Add {
            get {
                return ResourceManager.GetString("Add", resourceCulture);
            }
        }
        
        internal static string AirwayBill {
            get {
                return ResourceManager.GetString("AirwayBill", resourceCulture);
            }
        }
        
        internal static string Alert {
            get {
                return ResourceManager.GetString("Alert", resourceCulture);
            }
        }
        
        internal static string Approve {
            get {
                return ResourceManager.GetString("Approve", resourceCulture);
            }
        }
        
        internal static string AreYouSure {
            get {
                return ResourceManager.GetString("AreYouSure", resourceCulture);
            }
        }
        
        internal static string AreYouSure1 {
            get {
                return ResourceManager.GetString("AreYouSure1", resourceCulture);
            }
        }
        
        internal static string ArrivalDate {
            get {
                return ResourceManager.GetString("ArrivalDate", resourceCulture);
            }
        }
        
        internal static string ArrivalDate1 {
            get {
                return ResourceManager.GetString("ArrivalDate1", resourceCulture);
            }
        }
        
        internal static string BarcodeText {
            get {
                return ResourceManager.GetString("BarcodeText", resourceCulture);
            }
        }
        
        internal static string CameraDenied {
            get {
                return ResourceManager.GetString("CameraDenied", resourceCulture);
            }
        }
        
        internal static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        internal static string Cancelled {
            get {
                return ResourceManager.GetString("Cancelled", resourceCulture);
            }
        }
        
        internal static string CannotContinue {
            get {
                return ResourceManager.GetString("CannotContinue", resourceCulture);
            }
        }
        
        internal static string CantGetVersionFormServer {
            get {
                return ResourceManager.GetString("CantGetVersionFormServer", resourceCulture);
            }
        }
        
        internal static string ChangeFailPIN {
            get {
                return ResourceManager.GetString("ChangeFailPIN", resourceCulture);
            }
        }
        
        internal static string ChangePIN {
            get {
                return ResourceManager.GetString("ChangePIN", resourceCulture);
            }
        }
        
        internal static string ChangePINCode {
            get {
                return ResourceManager.GetString("ChangePINCode", resourceCulture);
            }
        }
        
        internal static string ChangeSuccess {
            get {
                return ResourceManager.GetString("ChangeSuccess", resourceCulture);
            }
        }
        
        internal static string CheckedInDate1 {
            get {
                return ResourceManager.GetString("CheckedInDate1", resourceCulture);
            }
        }
        
        internal static string CheckedInQty1 {
            get {
                return ResourceManager.GetString("CheckedInQty1", resourceCulture);
            }
        }
        
        internal static string CheckedInUser1 {
            get {
                return ResourceManager.GetString("CheckedInUser1", resourceCulture);
            }
        }
        
        internal static string CheckedOutDate1 {
            get {
                return ResourceManager.GetString("CheckedOutDate1", resourceCulture);
            }
        }
        
        internal static string CheckedOutQty1 {
            get {
                return ResourceManager.GetString("CheckedOutQty1", resourceCulture);
            }
        }
        
        internal static string CheckedOutUser1 {
            get {
                return ResourceManager.GetString("CheckedOutUser1", resourceCulture);
            }
        }
        
        internal static string CheckIn {
            get {
                return ResourceManager.GetString("CheckIn", resourceCulture);
            }
        }
        
        internal static string CheckInOut {
            get {
                return ResourceManager.GetString("CheckInOut", resourceCulture);
            }
        }
        
        internal static string CheckInOutTips {
            get {
                return ResourceManager.GetString("CheckInOutTips", resourceCulture);
            }
        }
        
        internal static string CheckInternet {
            get {
                return ResourceManager.GetString("CheckInternet", resourceCulture);
            }
        }
        
        internal static string CheckOut {
            get {
                return ResourceManager.GetString("CheckOut", resourceCulture);
            }
        }
        
        internal static string ChooseLanguage {
            get {
                return ResourceManager.GetString("ChooseLanguage", resourceCulture);
            }
        }
        
        internal static string ChoosePriority {
            get {
                return ResourceManager.GetString("ChoosePriority", resourceCulture);
            }
        }
        
        internal static string ChooseUnitOrChangeQty {
            get {
                return ResourceManager.GetString("ChooseUnitOrChangeQty", resourceCulture);
            }
        }
        
        internal static string Confirm {
            get {
                return ResourceManager.GetString("Confirm", resourceCulture);
            }
        }
        
        internal static string Confirmation {
            get {
                return ResourceManager.GetString("Confirmation", resourceCulture);
            }
        }
        
        internal static string ConfirmComplete {
            get {
                return ResourceManager.GetString("ConfirmComplete", resourceCulture);
            }
        }
        
        internal static string ConfirmFail {
            get {
                return ResourceManager.GetString("ConfirmFail", resourceCulture);
            }
        }
        
        internal static string Consignee1 {
            get {
                return ResourceManager.GetString("Consignee1", resourceCulture);
            }
        }
        
        internal static string Content1 {
            get {
                return ResourceManager.GetString("Content1", resourceCulture);
            }
        }
        
        internal static string CoordinateDate1 {
            get {
                return ResourceManager.GetString("CoordinateDate1", resourceCulture);
            }
        }
        
        internal static string Coordinator1 {
            get {
                return ResourceManager.GetString("Coordinator1", resourceCulture);
            }
        }
        
        internal static string Country1 {
            get {
                return ResourceManager.GetString("Country1", resourceCulture);
            }
        }
        
        internal static string CreateDate1 {
            get {
                return ResourceManager.GetString("CreateDate1", resourceCulture);
            }
        }
        
        internal static string Date1 {
            get {
                return ResourceManager.GetString("Date1", resourceCulture);
            }
        }
        
        internal static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        
        internal static string DeleteComplete {
            get {
                return ResourceManager.GetString("DeleteComplete", resourceCulture);
            }
        }
        
        internal static string Deny {
            get {
                return ResourceManager.GetString("Deny", resourceCulture);
            }
        }
        
        internal static string DepartureDate {
            get {
                return ResourceManager.GetString("DepartureDate", resourceCulture);
            }
        }
        
        internal static string DepartureDate1 {
            get {
                return ResourceManager.GetString("DepartureDate1", resourceCulture);
            }
        }
        
        internal static string Detail {
            get {
                return ResourceManager.GetString("Detail", resourceCulture);
            }
        }
        
        internal static string Driver {
            get {
                return ResourceManager.GetString("Driver", resourceCulture);
            }
        }
        
        internal static string Edit {
            get {
                return ResourceManager.GetString("Edit", resourceCulture);
            }
        }
        
        internal static string EMail {
            get {
                return ResourceManager.GetString("EMail", resourceCulture);
            }
        }
        
        internal static string EmailSetting {
            get {
                return ResourceManager.GetString("EmailSetting", resourceCulture);
            }
        }
        
        internal static string EndDate1 {
            get {
                return ResourceManager.GetString("EndDate1", resourceCulture);
            }
        }
        
        internal static string English {
            get {
                return ResourceManager.GetString("English", resourceCulture);
            }
        }
        
        internal static string EnterPIN {
            get {
                return ResourceManager.GetString("EnterPIN", resourceCulture);
            }
        }
        
        internal static string EnterPINCode {
            get {
                return ResourceManager.GetString("EnterPINCode", resourceCulture);
            }
        }
        
        internal static string EnterUserAndPass {
            get {
                return ResourceManager.GetString("EnterUserAndPass", resourceCulture);
            }
        }
        
        internal static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        internal static string Event1 {
            get {
                return ResourceManager.GetString("Event1", resourceCulture);
            }
        }
        
        internal static string ExpectedQty1 {
            get {
                return ResourceManager.GetString("ExpectedQty1", resourceCulture);
            }
        }
        
        internal static string Fingerprint {
            get {
                return ResourceManager.GetString("Fingerprint", resourceCulture);
            }
        }
        
        internal static string From1 {
            get {
                return ResourceManager.GetString("From1", resourceCulture);
            }
        }
        
        internal static string FromLocation {
            get {
                return ResourceManager.GetString("FromLocation", resourceCulture);
            }
        }
        
        internal static string FromLocation1 {
            get {
                return ResourceManager.GetString("FromLocation1", resourceCulture);
            }
        }
        
        internal static string FullName {
            get {
                return ResourceManager.GetString("FullName", resourceCulture);
            }
        }
        
        internal static string General {
            get {
                return ResourceManager.GetString("General", resourceCulture);
            }
        }
        
        internal static string Goods {
            get {
                return ResourceManager.GetString("Goods", resourceCulture);
            }
        }
        
        internal static string Gotostore {
            get {
                return ResourceManager.GetString("Gotostore", resourceCulture);
            }
        }
        
        internal static string HaveNoRequestDetail {
            get {
                return ResourceManager.GetString("HaveNoRequestDetail", resourceCulture);
            }
        }
        
        internal static string High {
            get {
                return ResourceManager.GetString("High", resourceCulture);
            }
        }
        
        internal static string Home {
            get {
                return ResourceManager.GetString("Home", resourceCulture);
            }
        }
        
        internal static string HomeIns1 {
            get {
                return ResourceManager.GetString("HomeIns1", resourceCulture);
            }
        }
        
        internal static string HomeIns2 {
            get {
                return ResourceManager.GetString("HomeIns2", resourceCulture);
            }
        }
        
        internal static string InDevelopment {
            get {
                return ResourceManager.GetString("InDevelopment", resourceCulture);
            }
        }
        
        internal static string Login {
            get {
                return ResourceManager.GetString("Login", resourceCulture);
            }
        }
        
        internal static string LoginFail {
            get {
                return ResourceManager.GetString("LoginFail", resourceCulture);
            }
        }
        
        internal static string LoginPINFail {
            get {
                return ResourceManager.GetString("LoginPINFail", resourceCulture);
            }
        }
        
        internal static string Logout {
            get {
                return ResourceManager.GetString("Logout", resourceCulture);
            }
        }
        
        internal static string NeedCameraPermission {
            get {
                return ResourceManager.GetString("NeedCameraPermission", resourceCulture);
            }
        }
        
        internal static string NewDetailGoods {
            get {
                return ResourceManager.GetString("NewDetailGoods", resourceCulture);
            }
        }
        
        internal static string NewPIN {
            get {
                return ResourceManager.GetString("NewPIN", resourceCulture);
            }
        }
        
        internal static string NewRequest {
            get {
                return ResourceManager.GetString("NewRequest", resourceCulture);
            }
        }
        
        internal static string NewVersionAvaliable {
            get {
                return ResourceManager.GetString("NewVersionAvaliable", resourceCulture);
            }
        }
        
        internal static string NoData {
            get {
                return ResourceManager.GetString("NoData", resourceCulture);
            }
        }
        
        internal static string Normal {
            get {
                return ResourceManager.GetString("Normal", resourceCulture);
            }
        }
        
        internal static string NothingToConfirm {
            get {
                return ResourceManager.GetString("NothingToConfirm", resourceCulture);
            }
        }
        
        internal static string OldPIN {
            get {
                return ResourceManager.GetString("OldPIN", resourceCulture);
            }
        }
        
        internal static string Other {
            get {
                return ResourceManager.GetString("Other", resourceCulture);
            }
        }
        
        internal static string OutOfTime {
            get {
                return ResourceManager.GetString("OutOfTime", resourceCulture);
            }
        }
        
        internal static string PackageType1 {
            get {
                return ResourceManager.GetString("PackageType1", resourceCulture);
            }
        }
        
        internal static string Passenger {
            get {
                return ResourceManager.GetString("Passenger", resourceCulture);
            }
        }
        
        internal static string Password {
            get {
                return ResourceManager.GetString("Password", resourceCulture);
            }
        }
        
        internal static string Pause {
            get {
                return ResourceManager.GetString("Pause", resourceCulture);
            }
        }
        
        internal static string Phone {
            get {
                return ResourceManager.GetString("Phone", resourceCulture);
            }
        }
        
        internal static string Piece {
            get {
                return ResourceManager.GetString("Piece", resourceCulture);
            }
        }
        
        internal static string PieceContent1 {
            get {
                return ResourceManager.GetString("PieceContent1", resourceCulture);
            }
        }
        
        internal static string PieceDepth1 {
            get {
                return ResourceManager.GetString("PieceDepth1", resourceCulture);
            }
        }
        
        internal static string PieceHeight1 {
            get {
                return ResourceManager.GetString("PieceHeight1", resourceCulture);
            }
        }
        
        internal static string PieceWeight1 {
            get {
                return ResourceManager.GetString("PieceWeight1", resourceCulture);
            }
        }
        
        internal static string PieceWidth1 {
            get {
                return ResourceManager.GetString("PieceWidth1", resourceCulture);
            }
        }
        
        internal static string PINMustHas4 {
            get {
                return ResourceManager.GetString("PINMustHas4", resourceCulture);
            }
        }
        
        internal static string PleaseChooseYourLocation {
            get {
                return ResourceManager.GetString("PleaseChooseYourLocation", resourceCulture);
            }
        }
        
        internal static string PleaseFillAllRequiredFields {
            get {
                return ResourceManager.GetString("PleaseFillAllRequiredFields", resourceCulture);
            }
        }
        
        internal static string PleaseUpdate {
            get {
                return ResourceManager.GetString("PleaseUpdate", resourceCulture);
            }
        }
        
        internal static string Priority1 {
            get {
                return ResourceManager.GetString("Priority1", resourceCulture);
            }
        }
        
        internal static string Qty0 {
            get {
                return ResourceManager.GetString("Qty0", resourceCulture);
            }
        }
        
        internal static string Qty01 {
            get {
                return ResourceManager.GetString("Qty01", resourceCulture);
            }
        }
        
        internal static string Qty1 {
            get {
                return ResourceManager.GetString("Qty1", resourceCulture);
            }
        }
        
        internal static string Qty11 {
            get {
                return ResourceManager.GetString("Qty11", resourceCulture);
            }
        }
        
        internal static string Qty2 {
            get {
                return ResourceManager.GetString("Qty2", resourceCulture);
            }
        }
        
        internal static string Qty21 {
            get {
                return ResourceManager.GetString("Qty21", resourceCulture);
            }
        }
        
        internal static string Qty3 {
            get {
                return ResourceManager.GetString("Qty3", resourceCulture);
            }
        }
        
        internal static string Qty31 {
            get {
                return ResourceManager.GetString("Qty31", resourceCulture);
            }
        }
        
        internal static string Quantity1 {
            get {
                return ResourceManager.GetString("Quantity1", resourceCulture);
            }
        }
        
        internal static string Reason {
            get {
                return ResourceManager.GetString("Reason", resourceCulture);
            }
        }
        
        internal static string Reference1 {
            get {
                return ResourceManager.GetString("Reference1", resourceCulture);
            }
        }
        
        internal static string Remark {
            get {
                return ResourceManager.GetString("Remark", resourceCulture);
            }
        }
        
        internal static string Remark1 {
            get {
                return ResourceManager.GetString("Remark1", resourceCulture);
            }
        }
        
        internal static string RemarkMustNotNull {
            get {
                return ResourceManager.GetString("RemarkMustNotNull", resourceCulture);
            }
        }
        
        internal static string Request {
            get {
                return ResourceManager.GetString("Request", resourceCulture);
            }
        }
        
        internal static string Requester1 {
            get {
                return ResourceManager.GetString("Requester1", resourceCulture);
            }
        }
        
        internal static string RequestGoodsCode1 {
            get {
                return ResourceManager.GetString("RequestGoodsCode1", resourceCulture);
            }
        }
        
        internal static string RequestHistory {
            get {
                return ResourceManager.GetString("RequestHistory", resourceCulture);
            }
        }
        
        internal static string ResultMail {
            get {
                return ResourceManager.GetString("ResultMail", resourceCulture);
            }
        }
        
        internal static string RetypeNewPIN {
            get {
                return ResourceManager.GetString("RetypeNewPIN", resourceCulture);
            }
        }
        
        internal static string RetypePassword {
            get {
                return ResourceManager.GetString("RetypePassword", resourceCulture);
            }
        }
        
        internal static string RetypePasswordDoesntMatch {
            get {
                return ResourceManager.GetString("RetypePasswordDoesntMatch", resourceCulture);
            }
        }
        
        internal static string ReTypePINDoesntMatch {
            get {
                return ResourceManager.GetString("ReTypePINDoesntMatch", resourceCulture);
            }
        }
        
        internal static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        internal static string Saved {
            get {
                return ResourceManager.GetString("Saved", resourceCulture);
            }
        }
        
        internal static string ScanEnterAwayBill {
            get {
                return ResourceManager.GetString("ScanEnterAwayBill", resourceCulture);
            }
        }
        
        internal static string ScanEnterTripCode {
            get {
                return ResourceManager.GetString("ScanEnterTripCode", resourceCulture);
            }
        }
        
        internal static string ScanHere {
            get {
                return ResourceManager.GetString("ScanHere", resourceCulture);
            }
        }
        
        internal static string ScaningFingerprint {
            get {
                return ResourceManager.GetString("ScaningFingerprint", resourceCulture);
            }
        }
        
        internal static string Scanning {
            get {
                return ResourceManager.GetString("Scanning", resourceCulture);
            }
        }
        
        internal static string SearchEmail {
            get {
                return ResourceManager.GetString("SearchEmail", resourceCulture);
            }
        }
        
        internal static string SeeTripPermission {
            get {
                return ResourceManager.GetString("SeeTripPermission", resourceCulture);
            }
        }
        
        internal static string SeeTripPermission1 {
            get {
                return ResourceManager.GetString("SeeTripPermission1", resourceCulture);
            }
        }
        
        internal static string SeeTripPermission2 {
            get {
                return ResourceManager.GetString("SeeTripPermission2", resourceCulture);
            }
        }
        
        internal static string Setting {
            get {
                return ResourceManager.GetString("Setting", resourceCulture);
            }
        }
        
        internal static string Shipper1 {
            get {
                return ResourceManager.GetString("Shipper1", resourceCulture);
            }
        }
        
        internal static string SignIn {
            get {
                return ResourceManager.GetString("SignIn", resourceCulture);
            }
        }
        
        internal static string Start {
            get {
                return ResourceManager.GetString("Start", resourceCulture);
            }
        }
        
        internal static string StartDate1 {
            get {
                return ResourceManager.GetString("StartDate1", resourceCulture);
            }
        }
        
        internal static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }
        
        internal static string Status1 {
            get {
                return ResourceManager.GetString("Status1", resourceCulture);
            }
        }
        
        internal static string TipPINCode {
            get {
                return ResourceManager.GetString("TipPINCode", resourceCulture);
            }
        }
        
        internal static string To1 {
            get {
                return ResourceManager.GetString("To1", resourceCulture);
            }
        }
        
        internal static string ToLocation {
            get {
                return ResourceManager.GetString("ToLocation", resourceCulture);
            }
        }
        
        internal static string ToLocation1 {
            get {
                return ResourceManager.GetString("ToLocation1", resourceCulture);
            }
        }
        
        internal static string TotalPiece1 {
            get {
                return ResourceManager.GetString("TotalPiece1", resourceCulture);
            }
        }
        
        internal static string TotalWeight1 {
            get {
                return ResourceManager.GetString("TotalWeight1", resourceCulture);
            }
        }
        
        internal static string TrackingDRAVARIO {
            get {
                return ResourceManager.GetString("TrackingDRAVARIO", resourceCulture);
            }
        }
        
        internal static string Transport {
            get {
                return ResourceManager.GetString("Transport", resourceCulture);
            }
        }
        
        internal static string TripCode {
            get {
                return ResourceManager.GetString("TripCode", resourceCulture);
            }
        }
        
        internal static string TripCode1 {
            get {
                return ResourceManager.GetString("TripCode1", resourceCulture);
            }
        }
        
        internal static string Unavaliable {
            get {
                return ResourceManager.GetString("Unavaliable", resourceCulture);
            }
        }
        
        internal static string Uncompleted {
            get {
                return ResourceManager.GetString("Uncompleted", resourceCulture);
            }
        }
        
        internal static string Unit0 {
            get {
                return ResourceManager.GetString("Unit0", resourceCulture);
            }
        }
        
        internal static string Unit1 {
            get {
                return ResourceManager.GetString("Unit1", resourceCulture);
            }
        }
        
        internal static string Unit2 {
            get {
                return ResourceManager.GetString("Unit2", resourceCulture);
            }
        }
        
        internal static string Unit3 {
            get {
                return ResourceManager.GetString("Unit3", resourceCulture);
            }
        }
        
        internal static string UpdateCheckIn {
            get {
                return ResourceManager.GetString("UpdateCheckIn", resourceCulture);
            }
        }
        
        internal static string Username {
            get {
                return ResourceManager.GetString("Username", resourceCulture);
            }
        }
        
        internal static string Vehicle {
            get {
                return ResourceManager.GetString("Vehicle", resourceCulture);
            }
        }
        
        internal static string Version1 {
            get {
                return ResourceManager.GetString("Version1", resourceCulture);
            }
        }
        
        internal static string VeryHigh {
            get {
                return ResourceManager.GetString("VeryHigh", resourceCulture);
            }
        }
        
        internal static string Vietnamese {
            get {
                return ResourceManager.GetString("Vietnamese", resourceCulture);
            }
        }
        
        internal static string WrongDate {
            get {
                return ResourceManager.GetString("WrongDate", resourceCulture);
            }
        }
        
        internal static string WrongFingerprintAlert {
            get {
                return ResourceManager.GetString("WrongFingerprintAlert", resourceCulture);
            }
        }
        
        internal static string WrongFromLocationOrToLocation {
            get {
                return ResourceManager.GetString("WrongFromLocationOrToLocation", resourceCulture);
            }
        }
        
        internal static string YouCantDeleteThisRequest {
            get {
                return ResourceManager.GetString("YouCantDeleteThisRequest", resourceCulture);
            }
        }
        
        internal static string YouCantEditThisRequest {
            get {
                return ResourceManager.GetString("YouCantEditThisRequest", resourceCulture);
            }
        }
    }
}
