// Stand-in for the transport desk's web service: the contract of the operations the app calls, named as the
// app's WCF client sends them (SOAP 1.1, namespace http://tempuri.org/, contract IMobileService).
using System.ServiceModel;

namespace MobileService
{
    [ServiceContract(Namespace = "http://tempuri.org/", Name = "IMobileService")]
    public interface IMobileService
    {
        [OperationContract]
        string User_login(string UserLogin, string PasswordChar);

        [OperationContract]
        string GettblLocation(int LocationID, int start, int totalrows);

        [OperationContract]
        string GettblClassDetail(int ClassCode);

        [OperationContract]
        int AddtblRequestCommand(int RequestCommandTypeID, string DeviceInfo, int CreateUserID);

        [OperationContract]
        int AddtblRequestGoods(int RequestCommandID, int FromLocationID, int ToLocationID, int QuotationTypeID, int GoodsUnitID, decimal QuantityOfGoodsUnit, int GoodsUnitID2, decimal QuantityOfGoodsUnit2, int GoodsUnitID3, decimal QuantityOfGoodsUnit3, int UnitConfirmID, decimal QtyConfirm, DateTime ExpectedDepartureDate, DateTime ExpectedArrivalDate, string PO, string LOT, string RemarksRequester, string RemarksCoordinator, int RequestGoodsStatusID, int CreateUserID, int GoodsUnitID4, decimal QuantityOfGoodsUnit4, int PriorityID);

        [OperationContract]
        int DeletetblRequestGoods(int RequestGoodsID);

        [OperationContract]
        string GetRequestDetailGoodsList(string user_name, int start, int totalrows);

        [OperationContract]
        int AddtblTripRouteGoodsCheckIn(int TripRouteID, int ResponseGoodsID, decimal CheckInQty, bool CheckedInFlg, string Remarks, int CreateUserID);

        [OperationContract]
        int AddtblTripRouteGoodsCheckOut(int TripRouteID, int ResponseGoodsID, decimal CheckOutQty, bool CheckedOutFlg, string Remarks, int CreateUserID);

        [OperationContract]
        string GettblTripbyTripCode(string TripCode);

        [OperationContract]
        string GetResponeGoodsbyTripID(int TripID, int LocationID);

        [OperationContract]
        string GetRoleByUserID(int UserID);

        [OperationContract]
        int SendMailToChecker(string st_rspID, int TripID, int UserID, string UserFullName);

        [OperationContract]
        string GetRequestProcess(int RequestID);

        [OperationContract]
        string GetPlayStoreVersion();

        [OperationContract]
        string GetRelativeEmailEvent(int UserID, int EventID);

        [OperationContract]
        int ChangetblUser_RelativeEmail(int[] lst_RelativeUserID, int EventID, int UserID);

        [OperationContract]
        int SentMailBookingAlert(int RequestGoodsID);

        [OperationContract]
        int SendmailToRecipient(string st_rspID, int TripID, int UserID, string UserFullName);

        [OperationContract]
        string GettblRequestForwarder(int StatusID, int CreatedBy, int DepartmentID);

        [OperationContract]
        string GettblRequestForwarderDetail(int RForwarderID);

        [OperationContract]
        bool ApproveForwarder(int RForwarderID, bool approve, int ManagerID, string ManagerRemarks);

        [OperationContract]
        string ForwarderTracking(string AirwayBill);

        [OperationContract]
        int UpdateUserPincode(int userid, string PinCode, string PinCodeold);

        [OperationContract]
        int UpdateRequestGoods(int RequestGoodID, int FromLocationID, int ToLocationID, int QuotationTypeID, int GoodsUnitID, decimal QuantityOfGoodsUnit, int GoodsUnitID2, decimal QuantityOfGoodsUnit2, int GoodsUnitID3, decimal QuantityOfGoodsUnit3, int UnitConfirmID, decimal QtyConfirm, DateTime ExpectedDepartureDate, DateTime ExpectedArrivalDate, string PO, string LOT, string RemarksRequester, string RemarksCoordinator, int RequestGoodsStatusID, int CreateUserID, int GoodsUnitID4, decimal QuantityOfGoodsUnit4, int PriorityID);

        [OperationContract]
        string GetAllUserDepartment(int DepartmentID);

        [OperationContract]
        int RunAutoManagerApprove(DateTime BeginDate, DateTime EndDate, int CreateUserID, int DelegavyUserID);

        [OperationContract]
        int PauseAutoManagerApprove(DateTime BeginDate, DateTime EndDate, int CreateUserID);

        [OperationContract]
        int AbortAutoManagerApprove(DateTime BeginDate, DateTime EndDate, int CreateUserID);

        [OperationContract]
        string GetAutoManagerApprove(int CreateUserID);

        [OperationContract]
        bool IsRealDRAVARIOManager(int UserID);
    }
}
