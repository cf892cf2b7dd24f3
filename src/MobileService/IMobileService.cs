namespace IxteVan {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="MobileService.IMobileService")]
    public interface IMobileService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/User_login", ReplyAction="http://tempuri.org/IMobileService/User_loginResponse")]
        System.IAsyncResult BeginUser_login(string UserLogin, string PasswordChar, System.AsyncCallback callback, object asyncState);
        
        string EndUser_login(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/GetRequestList", ReplyAction="http://tempuri.org/IMobileService/GetRequestListResponse")]
        System.IAsyncResult BeginGetRequestList(string user_name, System.AsyncCallback callback, object asyncState);
        
        string EndGetRequestList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/Get_User_Contact", ReplyAction="http://tempuri.org/IMobileService/Get_User_ContactResponse")]
        System.IAsyncResult BeginGet_User_Contact(int UserID, System.AsyncCallback callback, object asyncState);
        
        string EndGet_User_Contact(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/GettblLocation", ReplyAction="http://tempuri.org/IMobileService/GettblLocationResponse")]
        System.IAsyncResult BeginGettblLocation(int LocationID, int start, int totalrows, System.AsyncCallback callback, object asyncState);
        
        string EndGettblLocation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/GettblClassDetail", ReplyAction="http://tempuri.org/IMobileService/GettblClassDetailResponse")]
        System.IAsyncResult BeginGettblClassDetail(int ClassCode, System.AsyncCallback callback, object asyncState);
        
        string EndGettblClassDetail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/AddtblRequestCommand", ReplyAction="http://tempuri.org/IMobileService/AddtblRequestCommandResponse")]
        System.IAsyncResult BeginAddtblRequestCommand(int RequestCommandTypeID, string DeviceInfo, int CreateUserID, System.AsyncCallback callback, object asyncState);
        
        int EndAddtblRequestCommand(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/AddtblRequestGoods", ReplyAction="http://tempuri.org/IMobileService/AddtblRequestGoodsResponse")]
        System.IAsyncResult BeginAddtblRequestGoods(int RequestCommandID, int FromLocationID, int ToLocationID, int QuotationTypeID, int GoodsUnitID, decimal QuantityOfGoodsUnit, int GoodsUnitID2, decimal QuantityOfGoodsUnit2, int GoodsUnitID3, decimal QuantityOfGoodsUnit3, int UnitConfirmID, decimal QtyConfirm, System.DateTime ExpectedDepartureDate, System.DateTime ExpectedArrivalDate, string PO, string LOT, string RemarksRequester, string RemarksCoordinator, int RequestGoodsStatusID, int CreateUserID, int GoodsUnitID4, decimal QuantityOfGoodsUnit4, int PriorityID, System.AsyncCallback callback, object asyncState);
        
        int EndAddtblRequestGoods(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/DeletetblRequestGoods", ReplyAction="http://tempuri.org/IMobileService/DeletetblRequestGoodsResponse")]
        System.IAsyncResult BeginDeletetblRequestGoods(int RequestGoodsID, System.AsyncCallback callback, object asyncState);
        
        int EndDeletetblRequestGoods(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/DeletetblRequestCommand", ReplyAction="http://tempuri.org/IMobileService/DeletetblRequestCommandResponse")]
        System.IAsyncResult BeginDeletetblRequestCommand(int RequestCommandID, System.AsyncCallback callback, object asyncState);
        
        int EndDeletetblRequestCommand(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/GetRequestDetailGoodsList", ReplyAction="http://tempuri.org/IMobileService/GetRequestDetailGoodsListResponse")]
        System.IAsyncResult BeginGetRequestDetailGoodsList(string user_name, int start, int totalrows, System.AsyncCallback callback, object asyncState);
        
        string EndGetRequestDetailGoodsList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/GetRequestGoodsByCode", ReplyAction="http://tempuri.org/IMobileService/GetRequestGoodsByCodeResponse")]
        System.IAsyncResult BeginGetRequestGoodsByCode(string user_name, string RequestGoodsCode, System.AsyncCallback callback, object asyncState);
        
        string EndGetRequestGoodsByCode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/GetRequestGoodsByCommandID", ReplyAction="http://tempuri.org/IMobileService/GetRequestGoodsByCommandIDResponse")]
        System.IAsyncResult BeginGetRequestGoodsByCommandID(string user_name, int RequestCommandID, System.AsyncCallback callback, object asyncState);
        
        string EndGetRequestGoodsByCommandID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/GetRequestGoodsByLocation", ReplyAction="http://tempuri.org/IMobileService/GetRequestGoodsByLocationResponse")]
        System.IAsyncResult BeginGetRequestGoodsByLocation(string user_name, int fromLocationID, int ToLocationID, System.AsyncCallback callback, object asyncState);
        
        string EndGetRequestGoodsByLocation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/GetRequestGoodsByQuotationTypeID", ReplyAction="http://tempuri.org/IMobileService/GetRequestGoodsByQuotationTypeIDResponse")]
        System.IAsyncResult BeginGetRequestGoodsByQuotationTypeID(string user_name, int QuotationTypeID, System.AsyncCallback callback, object asyncState);
        
        string EndGetRequestGoodsByQuotationTypeID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/GetRequestGoodsByDate", ReplyAction="http://tempuri.org/IMobileService/GetRequestGoodsByDateResponse")]
        System.IAsyncResult BeginGetRequestGoodsByDate(string user_name, System.DateTime ExpectedDepartureDate, System.DateTime ExpectedArrivalDate, System.AsyncCallback callback, object asyncState);
        
        string EndGetRequestGoodsByDate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/GetRequestGoodsByGoodsStatusID", ReplyAction="http://tempuri.org/IMobileService/GetRequestGoodsByGoodsStatusIDResponse")]
        System.IAsyncResult BeginGetRequestGoodsByGoodsStatusID(string user_name, int RequestGoodsStatusID, System.AsyncCallback callback, object asyncState);
        
        string EndGetRequestGoodsByGoodsStatusID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/AddtblTripRouteGoodsCheckIn", ReplyAction="http://tempuri.org/IMobileService/AddtblTripRouteGoodsCheckInResponse")]
        System.IAsyncResult BeginAddtblTripRouteGoodsCheckIn(int TripRouteID, int ResponseGoodsID, decimal CheckInQty, bool CheckedInFlg, string Remarks, int CreateUserID, System.AsyncCallback callback, object asyncState);
        
        int EndAddtblTripRouteGoodsCheckIn(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/AddtblTripRouteGoodsCheckOut", ReplyAction="http://tempuri.org/IMobileService/AddtblTripRouteGoodsCheckOutResponse")]
        System.IAsyncResult BeginAddtblTripRouteGoodsCheckOut(int TripRouteID, int ResponseGoodsID, decimal CheckOutQty, bool CheckedOutFlg, string Remarks, int CreateUserID, System.AsyncCallback callback, object asyncState);
        
        int EndAddtblTripRouteGoodsCheckOut(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/GettblTripbyTripCode", ReplyAction="http://tempuri.org/IMobileService/GettblTripbyTripCodeResponse")]
        System.IAsyncResult BeginGettblTripbyTripCode(string TripCode, System.AsyncCallback callback, object asyncState);
        
        string EndGettblTripbyTripCode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/GetResponeGoodsbyTripID", ReplyAction="http://tempuri.org/IMobileService/GetResponeGoodsbyTripIDResponse")]
        System.IAsyncResult BeginGetResponeGoodsbyTripID(int TripID, int LocationID, System.AsyncCallback callback, object asyncState);
        
        string EndGetResponeGoodsbyTripID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/Decrypt", ReplyAction="http://tempuri.org/IMobileService/DecryptResponse")]
        System.IAsyncResult BeginDecrypt(string cipherString, bool useHashing, System.AsyncCallback callback, object asyncState);
        
        string EndDecrypt(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/Encrypt", ReplyAction="http://tempuri.org/IMobileService/EncryptResponse")]
        System.IAsyncResult BeginEncrypt(string toEncrypt, bool useHashing, System.AsyncCallback callback, object asyncState);
        
        string EndEncrypt(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/GetRoleByUserID", ReplyAction="http://tempuri.org/IMobileService/GetRoleByUserIDResponse")]
        System.IAsyncResult BeginGetRoleByUserID(int UserID, System.AsyncCallback callback, object asyncState);
        
        string EndGetRoleByUserID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/GettblTripRouteGoodsCheckIn", ReplyAction="http://tempuri.org/IMobileService/GettblTripRouteGoodsCheckInResponse")]
        System.IAsyncResult BeginGettblTripRouteGoodsCheckIn(int TripRouteID, int ResponseGoodsID, System.AsyncCallback callback, object asyncState);
        
        string EndGettblTripRouteGoodsCheckIn(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/GettblTripRouteGoodsCheckOut", ReplyAction="http://tempuri.org/IMobileService/GettblTripRouteGoodsCheckOutResponse")]
        System.IAsyncResult BeginGettblTripRouteGoodsCheckOut(int TripRouteID, int ResponseGoodsID, System.AsyncCallback callback, object asyncState);
        
        string EndGettblTripRouteGoodsCheckOut(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/SendMailToChecker", ReplyAction="http://tempuri.org/IMobileService/SendMailToCheckerResponse")]
        System.IAsyncResult BeginSendMailToChecker(string st_rspID, int TripID, int UserID, string UserFullName, System.AsyncCallback callback, object asyncState);
        
        int EndSendMailToChecker(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/GetRequestProcess", ReplyAction="http://tempuri.org/IMobileService/GetRequestProcessResponse")]
        System.IAsyncResult BeginGetRequestProcess(int RequestID, System.AsyncCallback callback, object asyncState);
        
        string EndGetRequestProcess(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/GetPlayStoreVersion", ReplyAction="http://tempuri.org/IMobileService/GetPlayStoreVersionResponse")]
        System.IAsyncResult BeginGetPlayStoreVersion(System.AsyncCallback callback, object asyncState);
        
        string EndGetPlayStoreVersion(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/AddtblUser_RelativeEmail", ReplyAction="http://tempuri.org/IMobileService/AddtblUser_RelativeEmailResponse")]
        System.IAsyncResult BeginAddtblUser_RelativeEmail(int UserID, int EventID, int RelativeUserID, string Remarks, int CreateUserID, System.AsyncCallback callback, object asyncState);
        
        int EndAddtblUser_RelativeEmail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/UpdatetblUser_RelativeEmail", ReplyAction="http://tempuri.org/IMobileService/UpdatetblUser_RelativeEmailResponse")]
        System.IAsyncResult BeginUpdatetblUser_RelativeEmail(int EmailID, int UserID, int EventID, int RelativeUserID, string Remarks, int CreateUserID, System.AsyncCallback callback, object asyncState);
        
        int EndUpdatetblUser_RelativeEmail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/DeletetblUser_RelativeEmail", ReplyAction="http://tempuri.org/IMobileService/DeletetblUser_RelativeEmailResponse")]
        System.IAsyncResult BeginDeletetblUser_RelativeEmail(int EmailID, System.AsyncCallback callback, object asyncState);
        
        int EndDeletetblUser_RelativeEmail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/GetUser_RelativeEmail", ReplyAction="http://tempuri.org/IMobileService/GetUser_RelativeEmailResponse")]
        System.IAsyncResult BeginGetUser_RelativeEmail(int UserID, int EventID, int RelativeUserID, System.AsyncCallback callback, object asyncState);
        
        string EndGetUser_RelativeEmail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/GetRelativeEmailEvent", ReplyAction="http://tempuri.org/IMobileService/GetRelativeEmailEventResponse")]
        System.IAsyncResult BeginGetRelativeEmailEvent(int UserID, int EventID, System.AsyncCallback callback, object asyncState);
        
        string EndGetRelativeEmailEvent(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/ChangetblUser_RelativeEmail", ReplyAction="http://tempuri.org/IMobileService/ChangetblUser_RelativeEmailResponse")]
        System.IAsyncResult BeginChangetblUser_RelativeEmail(int[] lst_RelativeUserID, int EventID, int UserID, System.AsyncCallback callback, object asyncState);
        
        int EndChangetblUser_RelativeEmail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/AddtblRequestAttachFile", ReplyAction="http://tempuri.org/IMobileService/AddtblRequestAttachFileResponse")]
        System.IAsyncResult BeginAddtblRequestAttachFile(int RequestGoodsID, string AttachFileName, byte[] FileContent, string Remarks, int CreateUserID, System.AsyncCallback callback, object asyncState);
        
        int EndAddtblRequestAttachFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/SentMailBookingAlert", ReplyAction="http://tempuri.org/IMobileService/SentMailBookingAlertResponse")]
        System.IAsyncResult BeginSentMailBookingAlert(int RequestGoodsID, System.AsyncCallback callback, object asyncState);
        
        int EndSentMailBookingAlert(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/SendmailToRecipient", ReplyAction="http://tempuri.org/IMobileService/SendmailToRecipientResponse")]
        System.IAsyncResult BeginSendmailToRecipient(string st_rspID, int TripID, int UserID, string UserFullName, System.AsyncCallback callback, object asyncState);
        
        int EndSendmailToRecipient(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/GetUSStateList", ReplyAction="http://tempuri.org/IMobileService/GetUSStateListResponse")]
        System.IAsyncResult BeginGetUSStateList(System.AsyncCallback callback, object asyncState);
        
        string EndGetUSStateList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/GetAlltblCountries", ReplyAction="http://tempuri.org/IMobileService/GetAlltblCountriesResponse")]
        System.IAsyncResult BeginGetAlltblCountries(System.AsyncCallback callback, object asyncState);
        
        string EndGetAlltblCountries(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/GettblRequestForwarder", ReplyAction="http://tempuri.org/IMobileService/GettblRequestForwarderResponse")]
        System.IAsyncResult BeginGettblRequestForwarder(int StatusID, int CreatedBy, int DepartmentID, System.AsyncCallback callback, object asyncState);
        
        string EndGettblRequestForwarder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/GettblRequestForwarderDetail", ReplyAction="http://tempuri.org/IMobileService/GettblRequestForwarderDetailResponse")]
        System.IAsyncResult BeginGettblRequestForwarderDetail(int RForwarderID, System.AsyncCallback callback, object asyncState);
        
        string EndGettblRequestForwarderDetail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/ApproveForwarder", ReplyAction="http://tempuri.org/IMobileService/ApproveForwarderResponse")]
        System.IAsyncResult BeginApproveForwarder(int RForwarderID, bool approve, int ManagerID, string ManagerRemarks, System.AsyncCallback callback, object asyncState);
        
        bool EndApproveForwarder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/ForwarderTracking", ReplyAction="http://tempuri.org/IMobileService/ForwarderTrackingResponse")]
        System.IAsyncResult BeginForwarderTracking(string AirwayBill, System.AsyncCallback callback, object asyncState);
        
        string EndForwarderTracking(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/UpdateUserPincode", ReplyAction="http://tempuri.org/IMobileService/UpdateUserPincodeResponse")]
        System.IAsyncResult BeginUpdateUserPincode(int userid, string PinCode, string PinCodeold, System.AsyncCallback callback, object asyncState);
        
        int EndUpdateUserPincode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/UpdateRequestGoods", ReplyAction="http://tempuri.org/IMobileService/UpdateRequestGoodsResponse")]
        System.IAsyncResult BeginUpdateRequestGoods(int RequestGoodID, int FromLocationID, int ToLocationID, int QuotationTypeID, int GoodsUnitID, decimal QuantityOfGoodsUnit, int GoodsUnitID2, decimal QuantityOfGoodsUnit2, int GoodsUnitID3, decimal QuantityOfGoodsUnit3, int UnitConfirmID, decimal QtyConfirm, System.DateTime ExpectedDepartureDate, System.DateTime ExpectedArrivalDate, string PO, string LOT, string RemarksRequester, string RemarksCoordinator, int RequestGoodsStatusID, int CreateUserID, int GoodsUnitID4, decimal QuantityOfGoodsUnit4, int PriorityID, System.AsyncCallback callback, object asyncState);
        
        int EndUpdateRequestGoods(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/GetAllUserDepartment", ReplyAction="http://tempuri.org/IMobileService/GetAllUserDepartmentResponse")]
        System.IAsyncResult BeginGetAllUserDepartment(int DepartmentID, System.AsyncCallback callback, object asyncState);
        
        string EndGetAllUserDepartment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/RunAutoManagerApprove", ReplyAction="http://tempuri.org/IMobileService/RunAutoManagerApproveResponse")]
        System.IAsyncResult BeginRunAutoManagerApprove(System.DateTime BeginDate, System.DateTime EndDate, int CreateUserID, int DelegavyUserID, System.AsyncCallback callback, object asyncState);
        
        int EndRunAutoManagerApprove(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/PauseAutoManagerApprove", ReplyAction="http://tempuri.org/IMobileService/PauseAutoManagerApproveResponse")]
        System.IAsyncResult BeginPauseAutoManagerApprove(System.DateTime BeginDate, System.DateTime EndDate, int CreateUserID, System.AsyncCallback callback, object asyncState);
        
        int EndPauseAutoManagerApprove(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/AbortAutoManagerApprove", ReplyAction="http://tempuri.org/IMobileService/AbortAutoManagerApproveResponse")]
        System.IAsyncResult BeginAbortAutoManagerApprove(System.DateTime BeginDate, System.DateTime EndDate, int CreateUserID, System.AsyncCallback callback, object asyncState);
        
        int EndAbortAutoManagerApprove(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/GetAutoManagerApprove", ReplyAction="http://tempuri.org/IMobileService/GetAutoManagerApproveResponse")]
        System.IAsyncResult BeginGetAutoManagerApprove(int CreateUserID, System.AsyncCallback callback, object asyncState);
        
        string EndGetAutoManagerApprove(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/IsRealDRAVARIOManager", ReplyAction="http://tempuri.org/IMobileService/IsRealDRAVARIOManagerResponse")]
        System.IAsyncResult BeginIsRealDRAVARIOManager(int UserID, System.AsyncCallback callback, object asyncState);
        
        bool EndIsRealDRAVARIOManager(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/TestPu", ReplyAction="http://tempuri.org/IMobileService/TestPuResponse")]
        System.IAsyncResult BeginTestPu(System.AsyncCallback callback, object asyncState);
        
        string EndTestPu(System.IAsyncResult result);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class User_loginCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public User_loginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetRequestListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetRequestListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class Get_User_ContactCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public Get_User_ContactCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GettblLocationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GettblLocationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GettblClassDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GettblClassDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AddtblRequestCommandCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public AddtblRequestCommandCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AddtblRequestGoodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public AddtblRequestGoodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DeletetblRequestGoodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public DeletetblRequestGoodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DeletetblRequestCommandCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public DeletetblRequestCommandCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetRequestDetailGoodsListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetRequestDetailGoodsListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetRequestGoodsByCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetRequestGoodsByCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetRequestGoodsByCommandIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetRequestGoodsByCommandIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetRequestGoodsByLocationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetRequestGoodsByLocationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetRequestGoodsByQuotationTypeIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetRequestGoodsByQuotationTypeIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetRequestGoodsByDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetRequestGoodsByDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetRequestGoodsByGoodsStatusIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetRequestGoodsByGoodsStatusIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AddtblTripRouteGoodsCheckInCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public AddtblTripRouteGoodsCheckInCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AddtblTripRouteGoodsCheckOutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public AddtblTripRouteGoodsCheckOutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GettblTripbyTripCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GettblTripbyTripCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetResponeGoodsbyTripIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetResponeGoodsbyTripIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DecryptCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public DecryptCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class EncryptCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public EncryptCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetRoleByUserIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetRoleByUserIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GettblTripRouteGoodsCheckInCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GettblTripRouteGoodsCheckInCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GettblTripRouteGoodsCheckOutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GettblTripRouteGoodsCheckOutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SendMailToCheckerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SendMailToCheckerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetRequestProcessCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetRequestProcessCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetPlayStoreVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetPlayStoreVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AddtblUser_RelativeEmailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public AddtblUser_RelativeEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class UpdatetblUser_RelativeEmailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public UpdatetblUser_RelativeEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DeletetblUser_RelativeEmailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public DeletetblUser_RelativeEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetUser_RelativeEmailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetUser_RelativeEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetRelativeEmailEventCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetRelativeEmailEventCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ChangetblUser_RelativeEmailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ChangetblUser_RelativeEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AddtblRequestAttachFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public AddtblRequestAttachFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SentMailBookingAlertCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SentMailBookingAlertCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SendmailToRecipientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SendmailToRecipientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetUSStateListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetUSStateListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetAlltblCountriesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetAlltblCountriesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GettblRequestForwarderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GettblRequestForwarderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GettblRequestForwarderDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GettblRequestForwarderDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ApproveForwarderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ApproveForwarderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ForwarderTrackingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ForwarderTrackingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class UpdateUserPincodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public UpdateUserPincodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class UpdateRequestGoodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public UpdateRequestGoodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetAllUserDepartmentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetAllUserDepartmentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class RunAutoManagerApproveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public RunAutoManagerApproveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class PauseAutoManagerApproveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public PauseAutoManagerApproveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AbortAutoManagerApproveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public AbortAutoManagerApproveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetAutoManagerApproveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetAutoManagerApproveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class IsRealDRAVARIOManagerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public IsRealDRAVARIOManagerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class TestPuCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public TestPuCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
