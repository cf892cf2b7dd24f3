namespace IxteVan
{
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    public partial class MobileServiceClient : System.ServiceModel.ClientBase<IMobileService>, IMobileService {
        
        private void OnAbortAutoManagerApproveCompleted(object state) {
            if ((this.AbortAutoManagerApproveCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.AbortAutoManagerApproveCompleted(this, new AbortAutoManagerApproveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AbortAutoManagerApproveAsync(System.DateTime BeginDate, System.DateTime EndDate, int CreateUserID) {
            this.AbortAutoManagerApproveAsync(BeginDate, EndDate, CreateUserID, null);
        }
        
        public void AbortAutoManagerApproveAsync(System.DateTime BeginDate, System.DateTime EndDate, int CreateUserID, object userState) {
            if ((this.onBeginAbortAutoManagerApproveDelegate == null)) {
                this.onBeginAbortAutoManagerApproveDelegate = new BeginOperationDelegate(this.OnBeginAbortAutoManagerApprove);
            }
            if ((this.onEndAbortAutoManagerApproveDelegate == null)) {
                this.onEndAbortAutoManagerApproveDelegate = new EndOperationDelegate(this.OnEndAbortAutoManagerApprove);
            }
            if ((this.onAbortAutoManagerApproveCompletedDelegate == null)) {
                this.onAbortAutoManagerApproveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAbortAutoManagerApproveCompleted);
            }
            base.InvokeAsync(this.onBeginAbortAutoManagerApproveDelegate, new object[] {
                        BeginDate,
                        EndDate,
                        CreateUserID}, this.onEndAbortAutoManagerApproveDelegate, this.onAbortAutoManagerApproveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginGetAutoManagerApprove(int CreateUserID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAutoManagerApprove(CreateUserID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IxteVan.IMobileService.EndGetAutoManagerApprove(System.IAsyncResult result) {
            return base.Channel.EndGetAutoManagerApprove(result);
        }
        
        private System.IAsyncResult OnBeginGetAutoManagerApprove(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int CreateUserID = ((int)(inValues[0]));
            return ((IxteVan.IMobileService)(this)).BeginGetAutoManagerApprove(CreateUserID, callback, asyncState);
        }
        
        private object[] OnEndGetAutoManagerApprove(System.IAsyncResult result) {
            string retVal = ((IxteVan.IMobileService)(this)).EndGetAutoManagerApprove(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAutoManagerApproveCompleted(object state) {
            if ((this.GetAutoManagerApproveCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAutoManagerApproveCompleted(this, new GetAutoManagerApproveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAutoManagerApproveAsync(int CreateUserID) {
            this.GetAutoManagerApproveAsync(CreateUserID, null);
        }
        
        public void GetAutoManagerApproveAsync(int CreateUserID, object userState) {
            if ((this.onBeginGetAutoManagerApproveDelegate == null)) {
                this.onBeginGetAutoManagerApproveDelegate = new BeginOperationDelegate(this.OnBeginGetAutoManagerApprove);
            }
            if ((this.onEndGetAutoManagerApproveDelegate == null)) {
                this.onEndGetAutoManagerApproveDelegate = new EndOperationDelegate(this.OnEndGetAutoManagerApprove);
            }
            if ((this.onGetAutoManagerApproveCompletedDelegate == null)) {
                this.onGetAutoManagerApproveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAutoManagerApproveCompleted);
            }
            base.InvokeAsync(this.onBeginGetAutoManagerApproveDelegate, new object[] {
                        CreateUserID}, this.onEndGetAutoManagerApproveDelegate, this.onGetAutoManagerApproveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginIsRealDRAVARIOManager(int UserID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsRealDRAVARIOManager(UserID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IxteVan.IMobileService.EndIsRealDRAVARIOManager(System.IAsyncResult result) {
            return base.Channel.EndIsRealDRAVARIOManager(result);
        }
        
        private System.IAsyncResult OnBeginIsRealDRAVARIOManager(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int UserID = ((int)(inValues[0]));
            return ((IxteVan.IMobileService)(this)).BeginIsRealDRAVARIOManager(UserID, callback, asyncState);
        }
        
        private object[] OnEndIsRealDRAVARIOManager(System.IAsyncResult result) {
            bool retVal = ((IxteVan.IMobileService)(this)).EndIsRealDRAVARIOManager(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsRealDRAVARIOManagerCompleted(object state) {
            if ((this.IsRealDRAVARIOManagerCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.IsRealDRAVARIOManagerCompleted(this, new IsRealDRAVARIOManagerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsRealDRAVARIOManagerAsync(int UserID) {
            this.IsRealDRAVARIOManagerAsync(UserID, null);
        }
        
        public void IsRealDRAVARIOManagerAsync(int UserID, object userState) {
            if ((this.onBeginIsRealDRAVARIOManagerDelegate == null)) {
                this.onBeginIsRealDRAVARIOManagerDelegate = new BeginOperationDelegate(this.OnBeginIsRealDRAVARIOManager);
            }
            if ((this.onEndIsRealDRAVARIOManagerDelegate == null)) {
                this.onEndIsRealDRAVARIOManagerDelegate = new EndOperationDelegate(this.OnEndIsRealDRAVARIOManager);
            }
            if ((this.onIsRealDRAVARIOManagerCompletedDelegate == null)) {
                this.onIsRealDRAVARIOManagerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsRealDRAVARIOManagerCompleted);
            }
            base.InvokeAsync(this.onBeginIsRealDRAVARIOManagerDelegate, new object[] {
                        UserID}, this.onEndIsRealDRAVARIOManagerDelegate, this.onIsRealDRAVARIOManagerCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginTestPu(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTestPu(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IxteVan.IMobileService.EndTestPu(System.IAsyncResult result) {
            return base.Channel.EndTestPu(result);
        }
        
        private System.IAsyncResult OnBeginTestPu(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IxteVan.IMobileService)(this)).BeginTestPu(callback, asyncState);
        }
        
        private object[] OnEndTestPu(System.IAsyncResult result) {
            string retVal = ((IxteVan.IMobileService)(this)).EndTestPu(result);
            return new object[] {
                    retVal};
        }
        
        private void OnTestPuCompleted(object state) {
            if ((this.TestPuCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.TestPuCompleted(this, new TestPuCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void TestPuAsync() {
            this.TestPuAsync(null);
        }
        
        public void TestPuAsync(object userState) {
            if ((this.onBeginTestPuDelegate == null)) {
                this.onBeginTestPuDelegate = new BeginOperationDelegate(this.OnBeginTestPu);
            }
            if ((this.onEndTestPuDelegate == null)) {
                this.onEndTestPuDelegate = new EndOperationDelegate(this.OnEndTestPu);
            }
            if ((this.onTestPuCompletedDelegate == null)) {
                this.onTestPuCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTestPuCompleted);
            }
            base.InvokeAsync(this.onBeginTestPuDelegate, null, this.onEndTestPuDelegate, this.onTestPuCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IxteVan.IMobileService CreateChannel() {
            return new MobileServiceClientChannel(this);
        }
        
        private partial class MobileServiceClientChannel : ChannelBase<IxteVan.IMobileService>, IxteVan.IMobileService {
            
            public MobileServiceClientChannel(System.ServiceModel.ClientBase<IxteVan.IMobileService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginUser_login(string UserLogin, string PasswordChar, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = UserLogin;
                _args[1] = PasswordChar;
                System.IAsyncResult _result = base.BeginInvoke("User_login", _args, callback, asyncState);
                return _result;
            }
            
            public string EndUser_login(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("User_login", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRequestList(string user_name, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = user_name;
                System.IAsyncResult _result = base.BeginInvoke("GetRequestList", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetRequestList(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetRequestList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGet_User_Contact(int UserID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = UserID;
                System.IAsyncResult _result = base.BeginInvoke("Get_User_Contact", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGet_User_Contact(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("Get_User_Contact", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGettblLocation(int LocationID, int start, int totalrows, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = LocationID;
                _args[1] = start;
                _args[2] = totalrows;
                System.IAsyncResult _result = base.BeginInvoke("GettblLocation", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGettblLocation(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GettblLocation", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGettblClassDetail(int ClassCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ClassCode;
                System.IAsyncResult _result = base.BeginInvoke("GettblClassDetail", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGettblClassDetail(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GettblClassDetail", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAddtblRequestCommand(int RequestCommandTypeID, string DeviceInfo, int CreateUserID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = RequestCommandTypeID;
                _args[1] = DeviceInfo;
                _args[2] = CreateUserID;
                System.IAsyncResult _result = base.BeginInvoke("AddtblRequestCommand", _args, callback, asyncState);
                return _result;
            }
            
            public int EndAddtblRequestCommand(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("AddtblRequestCommand", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAddtblRequestGoods(int RequestCommandID, int FromLocationID, int ToLocationID, int QuotationTypeID, int GoodsUnitID, decimal QuantityOfGoodsUnit, int GoodsUnitID2, decimal QuantityOfGoodsUnit2, int GoodsUnitID3, decimal QuantityOfGoodsUnit3, int UnitConfirmID, decimal QtyConfirm, System.DateTime ExpectedDepartureDate, System.DateTime ExpectedArrivalDate, string PO, string LOT, string RemarksRequester, string RemarksCoordinator, int RequestGoodsStatusID, int CreateUserID, int GoodsUnitID4, decimal QuantityOfGoodsUnit4, int PriorityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[23];
                _args[0] = RequestCommandID;
                _args[1] = FromLocationID;
                _args[2] = ToLocationID;
                _args[3] = QuotationTypeID;
                _args[4] = GoodsUnitID;
                _args[5] = QuantityOfGoodsUnit;
                _args[6] = GoodsUnitID2;
                _args[7] = QuantityOfGoodsUnit2;
                _args[8] = GoodsUnitID3;
                _args[9] = QuantityOfGoodsUnit3;
                _args[10] = UnitConfirmID;
                _args[11] = QtyConfirm;
                _args[12] = ExpectedDepartureDate;
                _args[13] = ExpectedArrivalDate;
                _args[14] = PO;
                _args[15] = LOT;
                _args[16] = RemarksRequester;
                _args[17] = RemarksCoordinator;
                _args[18] = RequestGoodsStatusID;
                _args[19] = CreateUserID;
                _args[20] = GoodsUnitID4;
                _args[21] = QuantityOfGoodsUnit4;
                _args[22] = PriorityID;
                System.IAsyncResult _result = base.BeginInvoke("AddtblRequestGoods", _args, callback, asyncState);
                return _result;
            }
            
            public int EndAddtblRequestGoods(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("AddtblRequestGoods", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeletetblRequestGoods(int RequestGoodsID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = RequestGoodsID;
                System.IAsyncResult _result = base.BeginInvoke("DeletetblRequestGoods", _args, callback, asyncState);
                return _result;
            }
            
            public int EndDeletetblRequestGoods(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("DeletetblRequestGoods", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeletetblRequestCommand(int RequestCommandID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = RequestCommandID;
                System.IAsyncResult _result = base.BeginInvoke("DeletetblRequestCommand", _args, callback, asyncState);
                return _result;
            }
            
            public int EndDeletetblRequestCommand(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("DeletetblRequestCommand", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRequestDetailGoodsList(string user_name, int start, int totalrows, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = user_name;
                _args[1] = start;
                _args[2] = totalrows;
                System.IAsyncResult _result = base.BeginInvoke("GetRequestDetailGoodsList", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetRequestDetailGoodsList(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetRequestDetailGoodsList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRequestGoodsByCode(string user_name, string RequestGoodsCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = user_name;
                _args[1] = RequestGoodsCode;
                System.IAsyncResult _result = base.BeginInvoke("GetRequestGoodsByCode", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetRequestGoodsByCode(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetRequestGoodsByCode", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRequestGoodsByCommandID(string user_name, int RequestCommandID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = user_name;
                _args[1] = RequestCommandID;
                System.IAsyncResult _result = base.BeginInvoke("GetRequestGoodsByCommandID", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetRequestGoodsByCommandID(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetRequestGoodsByCommandID", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRequestGoodsByLocation(string user_name, int fromLocationID, int ToLocationID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = user_name;
                _args[1] = fromLocationID;
                _args[2] = ToLocationID;
                System.IAsyncResult _result = base.BeginInvoke("GetRequestGoodsByLocation", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetRequestGoodsByLocation(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetRequestGoodsByLocation", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRequestGoodsByQuotationTypeID(string user_name, int QuotationTypeID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = user_name;
                _args[1] = QuotationTypeID;
                System.IAsyncResult _result = base.BeginInvoke("GetRequestGoodsByQuotationTypeID", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetRequestGoodsByQuotationTypeID(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetRequestGoodsByQuotationTypeID", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRequestGoodsByDate(string user_name, System.DateTime ExpectedDepartureDate, System.DateTime ExpectedArrivalDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = user_name;
                _args[1] = ExpectedDepartureDate;
                _args[2] = ExpectedArrivalDate;
                System.IAsyncResult _result = base.BeginInvoke("GetRequestGoodsByDate", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetRequestGoodsByDate(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetRequestGoodsByDate", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRequestGoodsByGoodsStatusID(string user_name, int RequestGoodsStatusID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = user_name;
                _args[1] = RequestGoodsStatusID;
                System.IAsyncResult _result = base.BeginInvoke("GetRequestGoodsByGoodsStatusID", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetRequestGoodsByGoodsStatusID(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetRequestGoodsByGoodsStatusID", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAddtblTripRouteGoodsCheckIn(int TripRouteID, int ResponseGoodsID, decimal CheckInQty, bool CheckedInFlg, string Remarks, int CreateUserID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = TripRouteID;
                _args[1] = ResponseGoodsID;
                _args[2] = CheckInQty;
                _args[3] = CheckedInFlg;
                _args[4] = Remarks;
                _args[5] = CreateUserID;
                System.IAsyncResult _result = base.BeginInvoke("AddtblTripRouteGoodsCheckIn", _args, callback, asyncState);
                return _result;
            }
            
            public int EndAddtblTripRouteGoodsCheckIn(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("AddtblTripRouteGoodsCheckIn", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAddtblTripRouteGoodsCheckOut(int TripRouteID, int ResponseGoodsID, decimal CheckOutQty, bool CheckedOutFlg, string Remarks, int CreateUserID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = TripRouteID;
                _args[1] = ResponseGoodsID;
                _args[2] = CheckOutQty;
                _args[3] = CheckedOutFlg;
                _args[4] = Remarks;
                _args[5] = CreateUserID;
                System.IAsyncResult _result = base.BeginInvoke("AddtblTripRouteGoodsCheckOut", _args, callback, asyncState);
                return _result;
            }
            
            public int EndAddtblTripRouteGoodsCheckOut(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("AddtblTripRouteGoodsCheckOut", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGettblTripbyTripCode(string TripCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = TripCode;
                System.IAsyncResult _result = base.BeginInvoke("GettblTripbyTripCode", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGettblTripbyTripCode(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GettblTripbyTripCode", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetResponeGoodsbyTripID(int TripID, int LocationID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = TripID;
                _args[1] = LocationID;
                System.IAsyncResult _result = base.BeginInvoke("GetResponeGoodsbyTripID", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetResponeGoodsbyTripID(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetResponeGoodsbyTripID", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDecrypt(string cipherString, bool useHashing, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = cipherString;
                _args[1] = useHashing;
                System.IAsyncResult _result = base.BeginInvoke("Decrypt", _args, callback, asyncState);
                return _result;
            }
            
            public string EndDecrypt(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("Decrypt", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginEncrypt(string toEncrypt, bool useHashing, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = toEncrypt;
                _args[1] = useHashing;
                System.IAsyncResult _result = base.BeginInvoke("Encrypt", _args, callback, asyncState);
                return _result;
            }
            
            public string EndEncrypt(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("Encrypt", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRoleByUserID(int UserID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = UserID;
                System.IAsyncResult _result = base.BeginInvoke("GetRoleByUserID", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetRoleByUserID(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetRoleByUserID", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGettblTripRouteGoodsCheckIn(int TripRouteID, int ResponseGoodsID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = TripRouteID;
                _args[1] = ResponseGoodsID;
                System.IAsyncResult _result = base.BeginInvoke("GettblTripRouteGoodsCheckIn", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGettblTripRouteGoodsCheckIn(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GettblTripRouteGoodsCheckIn", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGettblTripRouteGoodsCheckOut(int TripRouteID, int ResponseGoodsID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = TripRouteID;
                _args[1] = ResponseGoodsID;
                System.IAsyncResult _result = base.BeginInvoke("GettblTripRouteGoodsCheckOut", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGettblTripRouteGoodsCheckOut(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GettblTripRouteGoodsCheckOut", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSendMailToChecker(string st_rspID, int TripID, int UserID, string UserFullName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = st_rspID;
                _args[1] = TripID;
                _args[2] = UserID;
                _args[3] = UserFullName;
                System.IAsyncResult _result = base.BeginInvoke("SendMailToChecker", _args, callback, asyncState);
                return _result;
            }
            
            public int EndSendMailToChecker(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("SendMailToChecker", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRequestProcess(int RequestID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = RequestID;
                System.IAsyncResult _result = base.BeginInvoke("GetRequestProcess", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetRequestProcess(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetRequestProcess", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPlayStoreVersion(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetPlayStoreVersion", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetPlayStoreVersion(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetPlayStoreVersion", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAddtblUser_RelativeEmail(int UserID, int EventID, int RelativeUserID, string Remarks, int CreateUserID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = UserID;
                _args[1] = EventID;
                _args[2] = RelativeUserID;
                _args[3] = Remarks;
                _args[4] = CreateUserID;
                System.IAsyncResult _result = base.BeginInvoke("AddtblUser_RelativeEmail", _args, callback, asyncState);
                return _result;
            }
            
            public int EndAddtblUser_RelativeEmail(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("AddtblUser_RelativeEmail", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdatetblUser_RelativeEmail(int EmailID, int UserID, int EventID, int RelativeUserID, string Remarks, int CreateUserID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = EmailID;
                _args[1] = UserID;
                _args[2] = EventID;
                _args[3] = RelativeUserID;
                _args[4] = Remarks;
                _args[5] = CreateUserID;
                System.IAsyncResult _result = base.BeginInvoke("UpdatetblUser_RelativeEmail", _args, callback, asyncState);
                return _result;
            }
            
            public int EndUpdatetblUser_RelativeEmail(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("UpdatetblUser_RelativeEmail", _args, result)));
                return _result;
            }
        }
    }
}
