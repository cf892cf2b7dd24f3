namespace IxteVan {
    /// <remarks/>
    public partial class MobileServiceClient : System.ServiceModel.ClientBase<IxteVan.IMobileService>, IxteVan.IMobileService {

        /// <remarks/>
        public void GettblRequestForwarderAsync(int StatusID, int CreatedBy, int DepartmentID, object userState) {
            if ((this.onBeginGettblRequestForwarderDelegate == null)) {
                this.onBeginGettblRequestForwarderDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.BeginOperationDelegate(this.OnBeginGettblRequestForwarder);
            }
            if ((this.onEndGettblRequestForwarderDelegate == null)) {
                this.onEndGettblRequestForwarderDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.EndOperationDelegate(this.OnEndGettblRequestForwarder);
            }
            if ((this.onGettblRequestForwarderCompletedDelegate == null)) {
                this.onGettblRequestForwarderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGettblRequestForwarderCompleted);
            }
            base.InvokeAsync(this.onBeginGettblRequestForwarderDelegate, new object[] {
                        StatusID,
                        CreatedBy,
                        DepartmentID}, this.onEndGettblRequestForwarderDelegate, this.onGettblRequestForwarderCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginGettblRequestForwarderDetail(int RForwarderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGettblRequestForwarderDetail(RForwarderID, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IxteVan.IMobileService.EndGettblRequestForwarderDetail(System.IAsyncResult result) {
            return base.Channel.EndGettblRequestForwarderDetail(result);
        }

        private System.IAsyncResult OnBeginGettblRequestForwarderDetail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int RForwarderID = ((int)(inValues[0]));
            return ((IxteVan.IMobileService)(this)).BeginGettblRequestForwarderDetail(RForwarderID, callback, asyncState);
        }

        private object[] OnEndGettblRequestForwarderDetail(System.IAsyncResult result) {
            string retVal = ((IxteVan.IMobileService)(this)).EndGettblRequestForwarderDetail(result);
            return new object[] {
                    retVal};
        }

        private void OnGettblRequestForwarderDetailCompleted(object state) {
            if ((this.GettblRequestForwarderDetailCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.GettblRequestForwarderDetailCompleted(this, new GettblRequestForwarderDetailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void GettblRequestForwarderDetailAsync(int RForwarderID) {
            this.GettblRequestForwarderDetailAsync(RForwarderID, null);
        }

        /// <remarks/>
        public void GettblRequestForwarderDetailAsync(int RForwarderID, object userState) {
            if ((this.onBeginGettblRequestForwarderDetailDelegate == null)) {
                this.onBeginGettblRequestForwarderDetailDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.BeginOperationDelegate(this.OnBeginGettblRequestForwarderDetail);
            }
            if ((this.onEndGettblRequestForwarderDetailDelegate == null)) {
                this.onEndGettblRequestForwarderDetailDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.EndOperationDelegate(this.OnEndGettblRequestForwarderDetail);
            }
            if ((this.onGettblRequestForwarderDetailCompletedDelegate == null)) {
                this.onGettblRequestForwarderDetailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGettblRequestForwarderDetailCompleted);
            }
            base.InvokeAsync(this.onBeginGettblRequestForwarderDetailDelegate, new object[] {
                        RForwarderID}, this.onEndGettblRequestForwarderDetailDelegate, this.onGettblRequestForwarderDetailCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginApproveForwarder(int RForwarderID, bool approve, int ManagerID, string ManagerRemarks, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginApproveForwarder(RForwarderID, approve, ManagerID, ManagerRemarks, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IxteVan.IMobileService.EndApproveForwarder(System.IAsyncResult result) {
            return base.Channel.EndApproveForwarder(result);
        }

        private System.IAsyncResult OnBeginApproveForwarder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int RForwarderID = ((int)(inValues[0]));
            bool approve = ((bool)(inValues[1]));
            int ManagerID = ((int)(inValues[2]));
            string ManagerRemarks = ((string)(inValues[3]));
            return ((IxteVan.IMobileService)(this)).BeginApproveForwarder(RForwarderID, approve, ManagerID, ManagerRemarks, callback, asyncState);
        }

        private object[] OnEndApproveForwarder(System.IAsyncResult result) {
            bool retVal = ((IxteVan.IMobileService)(this)).EndApproveForwarder(result);
            return new object[] {
                    retVal};
        }

        private void OnApproveForwarderCompleted(object state) {
            if ((this.ApproveForwarderCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.ApproveForwarderCompleted(this, new ApproveForwarderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void ApproveForwarderAsync(int RForwarderID, bool approve, int ManagerID, string ManagerRemarks) {
            this.ApproveForwarderAsync(RForwarderID, approve, ManagerID, ManagerRemarks, null);
        }

        /// <remarks/>
        public void ApproveForwarderAsync(int RForwarderID, bool approve, int ManagerID, string ManagerRemarks, object userState) {
            if ((this.onBeginApproveForwarderDelegate == null)) {
                this.onBeginApproveForwarderDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.BeginOperationDelegate(this.OnBeginApproveForwarder);
            }
            if ((this.onEndApproveForwarderDelegate == null)) {
                this.onEndApproveForwarderDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.EndOperationDelegate(this.OnEndApproveForwarder);
            }
            if ((this.onApproveForwarderCompletedDelegate == null)) {
                this.onApproveForwarderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnApproveForwarderCompleted);
            }
            base.InvokeAsync(this.onBeginApproveForwarderDelegate, new object[] {
                        RForwarderID,
                        approve,
                        ManagerID,
                        ManagerRemarks}, this.onEndApproveForwarderDelegate, this.onApproveForwarderCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginForwarderTracking(string AirwayBill, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginForwarderTracking(AirwayBill, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IxteVan.IMobileService.EndForwarderTracking(System.IAsyncResult result) {
            return base.Channel.EndForwarderTracking(result);
        }

        private System.IAsyncResult OnBeginForwarderTracking(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AirwayBill = ((string)(inValues[0]));
            return ((IxteVan.IMobileService)(this)).BeginForwarderTracking(AirwayBill, callback, asyncState);
        }

        private object[] OnEndForwarderTracking(System.IAsyncResult result) {
            string retVal = ((IxteVan.IMobileService)(this)).EndForwarderTracking(result);
            return new object[] {
                    retVal};
        }

        private void OnForwarderTrackingCompleted(object state) {
            if ((this.ForwarderTrackingCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.ForwarderTrackingCompleted(this, new ForwarderTrackingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void ForwarderTrackingAsync(string AirwayBill) {
            this.ForwarderTrackingAsync(AirwayBill, null);
        }

        /// <remarks/>
        public void ForwarderTrackingAsync(string AirwayBill, object userState) {
            if ((this.onBeginForwarderTrackingDelegate == null)) {
                this.onBeginForwarderTrackingDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.BeginOperationDelegate(this.OnBeginForwarderTracking);
            }
            if ((this.onEndForwarderTrackingDelegate == null)) {
                this.onEndForwarderTrackingDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.EndOperationDelegate(this.OnEndForwarderTracking);
            }
            if ((this.onForwarderTrackingCompletedDelegate == null)) {
                this.onForwarderTrackingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnForwarderTrackingCompleted);
            }
            base.InvokeAsync(this.onBeginForwarderTrackingDelegate, new object[] {
                        AirwayBill}, this.onEndForwarderTrackingDelegate, this.onForwarderTrackingCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginUpdateUserPincode(int userid, string PinCode, string PinCodeold, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateUserPincode(userid, PinCode, PinCodeold, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int IxteVan.IMobileService.EndUpdateUserPincode(System.IAsyncResult result) {
            return base.Channel.EndUpdateUserPincode(result);
        }

        private System.IAsyncResult OnBeginUpdateUserPincode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userid = ((int)(inValues[0]));
            string PinCode = ((string)(inValues[1]));
            string PinCodeold = ((string)(inValues[2]));
            return ((IxteVan.IMobileService)(this)).BeginUpdateUserPincode(userid, PinCode, PinCodeold, callback, asyncState);
        }

        private object[] OnEndUpdateUserPincode(System.IAsyncResult result) {
            int retVal = ((IxteVan.IMobileService)(this)).EndUpdateUserPincode(result);
            return new object[] {
                    retVal};
        }

        private void OnUpdateUserPincodeCompleted(object state) {
            if ((this.UpdateUserPincodeCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateUserPincodeCompleted(this, new UpdateUserPincodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void UpdateUserPincodeAsync(int userid, string PinCode, string PinCodeold) {
            this.UpdateUserPincodeAsync(userid, PinCode, PinCodeold, null);
        }

        /// <remarks/>
        public void UpdateUserPincodeAsync(int userid, string PinCode, string PinCodeold, object userState) {
            if ((this.onBeginUpdateUserPincodeDelegate == null)) {
                this.onBeginUpdateUserPincodeDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.BeginOperationDelegate(this.OnBeginUpdateUserPincode);
            }
            if ((this.onEndUpdateUserPincodeDelegate == null)) {
                this.onEndUpdateUserPincodeDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.EndOperationDelegate(this.OnEndUpdateUserPincode);
            }
            if ((this.onUpdateUserPincodeCompletedDelegate == null)) {
                this.onUpdateUserPincodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateUserPincodeCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateUserPincodeDelegate, new object[] {
                        userid,
                        PinCode,
                        PinCodeold}, this.onEndUpdateUserPincodeDelegate, this.onUpdateUserPincodeCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginUpdateRequestGoods(int RequestGoodID, int FromLocationID, int ToLocationID, int QuotationTypeID, int GoodsUnitID, decimal QuantityOfGoodsUnit, int GoodsUnitID2, decimal QuantityOfGoodsUnit2, int GoodsUnitID3, decimal QuantityOfGoodsUnit3, int UnitConfirmID, decimal QtyConfirm, System.DateTime ExpectedDepartureDate, System.DateTime ExpectedArrivalDate, string PO, string LOT, string RemarksRequester, string RemarksCoordinator, int RequestGoodsStatusID, int CreateUserID, int GoodsUnitID4, decimal QuantityOfGoodsUnit4, int PriorityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateRequestGoods(RequestGoodID, FromLocationID, ToLocationID, QuotationTypeID, GoodsUnitID, QuantityOfGoodsUnit, GoodsUnitID2, QuantityOfGoodsUnit2, GoodsUnitID3, QuantityOfGoodsUnit3, UnitConfirmID, QtyConfirm, ExpectedDepartureDate, ExpectedArrivalDate, PO, LOT, RemarksRequester, RemarksCoordinator, RequestGoodsStatusID, CreateUserID, GoodsUnitID4, QuantityOfGoodsUnit4, PriorityID, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int IxteVan.IMobileService.EndUpdateRequestGoods(System.IAsyncResult result) {
            return base.Channel.EndUpdateRequestGoods(result);
        }

        private System.IAsyncResult OnBeginUpdateRequestGoods(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int RequestGoodID = ((int)(inValues[0]));
            int FromLocationID = ((int)(inValues[1]));
            int ToLocationID = ((int)(inValues[2]));
            int QuotationTypeID = ((int)(inValues[3]));
            int GoodsUnitID = ((int)(inValues[4]));
            decimal QuantityOfGoodsUnit = ((decimal)(inValues[5]));
            int GoodsUnitID2 = ((int)(inValues[6]));
            decimal QuantityOfGoodsUnit2 = ((decimal)(inValues[7]));
            int GoodsUnitID3 = ((int)(inValues[8]));
            decimal QuantityOfGoodsUnit3 = ((decimal)(inValues[9]));
            int UnitConfirmID = ((int)(inValues[10]));
            decimal QtyConfirm = ((decimal)(inValues[11]));
            System.DateTime ExpectedDepartureDate = ((System.DateTime)(inValues[12]));
            System.DateTime ExpectedArrivalDate = ((System.DateTime)(inValues[13]));
            string PO = ((string)(inValues[14]));
            string LOT = ((string)(inValues[15]));
            string RemarksRequester = ((string)(inValues[16]));
            string RemarksCoordinator = ((string)(inValues[17]));
            int RequestGoodsStatusID = ((int)(inValues[18]));
            int CreateUserID = ((int)(inValues[19]));
            int GoodsUnitID4 = ((int)(inValues[20]));
            decimal QuantityOfGoodsUnit4 = ((decimal)(inValues[21]));
            int PriorityID = ((int)(inValues[22]));
            return ((IxteVan.IMobileService)(this)).BeginUpdateRequestGoods(RequestGoodID, FromLocationID, ToLocationID, QuotationTypeID, GoodsUnitID, QuantityOfGoodsUnit, GoodsUnitID2, QuantityOfGoodsUnit2, GoodsUnitID3, QuantityOfGoodsUnit3, UnitConfirmID, QtyConfirm, ExpectedDepartureDate, ExpectedArrivalDate, PO, LOT, RemarksRequester, RemarksCoordinator, RequestGoodsStatusID, CreateUserID, GoodsUnitID4, QuantityOfGoodsUnit4, PriorityID, callback, asyncState);
        }

        private object[] OnEndUpdateRequestGoods(System.IAsyncResult result) {
            int retVal = ((IxteVan.IMobileService)(this)).EndUpdateRequestGoods(result);
            return new object[] {
                    retVal};
        }

        private void OnUpdateRequestGoodsCompleted(object state) {
            if ((this.UpdateRequestGoodsCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateRequestGoodsCompleted(this, new UpdateRequestGoodsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void UpdateRequestGoodsAsync(int RequestGoodID, int FromLocationID, int ToLocationID, int QuotationTypeID, int GoodsUnitID, decimal QuantityOfGoodsUnit, int GoodsUnitID2, decimal QuantityOfGoodsUnit2, int GoodsUnitID3, decimal QuantityOfGoodsUnit3, int UnitConfirmID, decimal QtyConfirm, System.DateTime ExpectedDepartureDate, System.DateTime ExpectedArrivalDate, string PO, string LOT, string RemarksRequester, string RemarksCoordinator, int RequestGoodsStatusID, int CreateUserID, int GoodsUnitID4, decimal QuantityOfGoodsUnit4, int PriorityID) {
            this.UpdateRequestGoodsAsync(RequestGoodID, FromLocationID, ToLocationID, QuotationTypeID, GoodsUnitID, QuantityOfGoodsUnit, GoodsUnitID2, QuantityOfGoodsUnit2, GoodsUnitID3, QuantityOfGoodsUnit3, UnitConfirmID, QtyConfirm, ExpectedDepartureDate, ExpectedArrivalDate, PO, LOT, RemarksRequester, RemarksCoordinator, RequestGoodsStatusID, CreateUserID, GoodsUnitID4, QuantityOfGoodsUnit4, PriorityID, null);
        }

        /// <remarks/>
        public void UpdateRequestGoodsAsync(int RequestGoodID, int FromLocationID, int ToLocationID, int QuotationTypeID, int GoodsUnitID, decimal QuantityOfGoodsUnit, int GoodsUnitID2, decimal QuantityOfGoodsUnit2, int GoodsUnitID3, decimal QuantityOfGoodsUnit3, int UnitConfirmID, decimal QtyConfirm, System.DateTime ExpectedDepartureDate, System.DateTime ExpectedArrivalDate, string PO, string LOT, string RemarksRequester, string RemarksCoordinator, int RequestGoodsStatusID, int CreateUserID, int GoodsUnitID4, decimal QuantityOfGoodsUnit4, int PriorityID, object userState) {
            if ((this.onBeginUpdateRequestGoodsDelegate == null)) {
                this.onBeginUpdateRequestGoodsDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.BeginOperationDelegate(this.OnBeginUpdateRequestGoods);
            }
            if ((this.onEndUpdateRequestGoodsDelegate == null)) {
                this.onEndUpdateRequestGoodsDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.EndOperationDelegate(this.OnEndUpdateRequestGoods);
            }
            if ((this.onUpdateRequestGoodsCompletedDelegate == null)) {
                this.onUpdateRequestGoodsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateRequestGoodsCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateRequestGoodsDelegate, new object[] {
                        RequestGoodID,
                        FromLocationID,
                        ToLocationID,
                        QuotationTypeID,
                        GoodsUnitID,
                        QuantityOfGoodsUnit,
                        GoodsUnitID2,
                        QuantityOfGoodsUnit2,
                        GoodsUnitID3,
                        QuantityOfGoodsUnit3,
                        UnitConfirmID,
                        QtyConfirm,
                        ExpectedDepartureDate,
                        ExpectedArrivalDate,
                        PO,
                        LOT,
                        RemarksRequester,
                        RemarksCoordinator,
                        RequestGoodsStatusID,
                        CreateUserID,
                        GoodsUnitID4,
                        QuantityOfGoodsUnit4,
                        PriorityID}, this.onEndUpdateRequestGoodsDelegate, this.onUpdateRequestGoodsCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginGetAllUserDepartment(int DepartmentID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUserDepartment(DepartmentID, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IxteVan.IMobileService.EndGetAllUserDepartment(System.IAsyncResult result) {
            return base.Channel.EndGetAllUserDepartment(result);
        }

        private System.IAsyncResult OnBeginGetAllUserDepartment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int DepartmentID = ((int)(inValues[0]));
            return ((IxteVan.IMobileService)(this)).BeginGetAllUserDepartment(DepartmentID, callback, asyncState);
        }

        private object[] OnEndGetAllUserDepartment(System.IAsyncResult result) {
            string retVal = ((IxteVan.IMobileService)(this)).EndGetAllUserDepartment(result);
            return new object[] {
                    retVal};
        }

        private void OnGetAllUserDepartmentCompleted(object state) {
            if ((this.GetAllUserDepartmentCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllUserDepartmentCompleted(this, new GetAllUserDepartmentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void GetAllUserDepartmentAsync(int DepartmentID) {
            this.GetAllUserDepartmentAsync(DepartmentID, null);
        }

        /// <remarks/>
        public void GetAllUserDepartmentAsync(int DepartmentID, object userState) {
            if ((this.onBeginGetAllUserDepartmentDelegate == null)) {
                this.onBeginGetAllUserDepartmentDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.BeginOperationDelegate(this.OnBeginGetAllUserDepartment);
            }
            if ((this.onEndGetAllUserDepartmentDelegate == null)) {
                this.onEndGetAllUserDepartmentDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.EndOperationDelegate(this.OnEndGetAllUserDepartment);
            }
            if ((this.onGetAllUserDepartmentCompletedDelegate == null)) {
                this.onGetAllUserDepartmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllUserDepartmentCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllUserDepartmentDelegate, new object[] {
                        DepartmentID}, this.onEndGetAllUserDepartmentDelegate, this.onGetAllUserDepartmentCompletedDelegate, userState);
        }
    

        //AutoApprove
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginRunAutoManagerApprove(System.DateTime BeginDate, System.DateTime EndDate, int CreateUserID, int DelegavyUserID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginRunAutoManagerApprove(BeginDate, EndDate, CreateUserID, DelegavyUserID, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int IxteVan.IMobileService.EndRunAutoManagerApprove(System.IAsyncResult result)
        {
            return base.Channel.EndRunAutoManagerApprove(result);
        }

        private System.IAsyncResult OnBeginRunAutoManagerApprove(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            System.DateTime BeginDate = ((System.DateTime)(inValues[0]));
            System.DateTime EndDate = ((System.DateTime)(inValues[1]));
            int CreateUserID = ((int)(inValues[2]));
            int DelegavyUserID = ((int)(inValues[3]));
            return ((IxteVan.IMobileService)(this)).BeginRunAutoManagerApprove(BeginDate, EndDate, CreateUserID, DelegavyUserID, callback, asyncState);
        }

        private object[] OnEndRunAutoManagerApprove(System.IAsyncResult result)
        {
            int retVal = ((IxteVan.IMobileService)(this)).EndRunAutoManagerApprove(result);
            return new object[] {
                    retVal};
        }

        private void OnRunAutoManagerApproveCompleted(object state)
        {
            if ((this.RunAutoManagerApproveCompleted != null))
            {
                System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.RunAutoManagerApproveCompleted(this, new RunAutoManagerApproveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void RunAutoManagerApproveAsync(System.DateTime BeginDate, System.DateTime EndDate, int CreateUserID, int DelegavyUserID)
        {
            this.RunAutoManagerApproveAsync(BeginDate, EndDate, CreateUserID, DelegavyUserID, null);
        }

        /// <remarks/>
        public void RunAutoManagerApproveAsync(System.DateTime BeginDate, System.DateTime EndDate, int CreateUserID, int DelegavyUserID, object userState)
        {
            if ((this.onBeginRunAutoManagerApproveDelegate == null))
            {
                this.onBeginRunAutoManagerApproveDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.BeginOperationDelegate(this.OnBeginRunAutoManagerApprove);
            }
            if ((this.onEndRunAutoManagerApproveDelegate == null))
            {
                this.onEndRunAutoManagerApproveDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.EndOperationDelegate(this.OnEndRunAutoManagerApprove);
            }
            if ((this.onRunAutoManagerApproveCompletedDelegate == null))
            {
                this.onRunAutoManagerApproveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRunAutoManagerApproveCompleted);
            }
            base.InvokeAsync(this.onBeginRunAutoManagerApproveDelegate, new object[] {
                        BeginDate,
                        EndDate,
                        CreateUserID,
                        DelegavyUserID}, this.onEndRunAutoManagerApproveDelegate, this.onRunAutoManagerApproveCompletedDelegate, userState);
        }



        //PauseAutoApprove
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginPauseAutoManagerApprove(System.DateTime BeginDate, System.DateTime EndDate, int CreateUserID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginPauseAutoManagerApprove(BeginDate, EndDate, CreateUserID, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int IxteVan.IMobileService.EndPauseAutoManagerApprove(System.IAsyncResult result)
        {
            return base.Channel.EndPauseAutoManagerApprove(result);
        }

        private System.IAsyncResult OnBeginPauseAutoManagerApprove(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            System.DateTime BeginDate = ((System.DateTime)(inValues[0]));
            System.DateTime EndDate = ((System.DateTime)(inValues[1]));
            int CreateUserID = ((int)(inValues[2]));
            return ((IxteVan.IMobileService)(this)).BeginPauseAutoManagerApprove(BeginDate, EndDate, CreateUserID, callback, asyncState);
        }

        private object[] OnEndPauseAutoManagerApprove(System.IAsyncResult result)
        {
            int retVal = ((IxteVan.IMobileService)(this)).EndPauseAutoManagerApprove(result);
            return new object[] {
                    retVal};
        }

        private void OnPauseAutoManagerApproveCompleted(object state)
        {
            if ((this.PauseAutoManagerApproveCompleted != null))
            {
                System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.PauseAutoManagerApproveCompleted(this, new PauseAutoManagerApproveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void PauseAutoManagerApproveAsync(System.DateTime BeginDate, System.DateTime EndDate, int CreateUserID)
        {
            this.PauseAutoManagerApproveAsync(BeginDate, EndDate, CreateUserID, null);
        }

        /// <remarks/>
        public void PauseAutoManagerApproveAsync(System.DateTime BeginDate, System.DateTime EndDate, int CreateUserID, object userState)
        {
            if ((this.onBeginPauseAutoManagerApproveDelegate == null))
            {
                this.onBeginPauseAutoManagerApproveDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.BeginOperationDelegate(this.OnBeginPauseAutoManagerApprove);
            }
            if ((this.onEndPauseAutoManagerApproveDelegate == null))
            {
                this.onEndPauseAutoManagerApproveDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.EndOperationDelegate(this.OnEndPauseAutoManagerApprove);
            }
            if ((this.onPauseAutoManagerApproveCompletedDelegate == null))
            {
                this.onPauseAutoManagerApproveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPauseAutoManagerApproveCompleted);
            }
            base.InvokeAsync(this.onBeginPauseAutoManagerApproveDelegate, new object[] {
                        BeginDate,
                        EndDate,
                        CreateUserID}, this.onEndPauseAutoManagerApproveDelegate, this.onPauseAutoManagerApproveCompletedDelegate, userState);
        }



        //AbortAutoApprove

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginAbortAutoManagerApprove(System.DateTime BeginDate, System.DateTime EndDate, int CreateUserID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAbortAutoManagerApprove(BeginDate, EndDate, CreateUserID, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int IxteVan.IMobileService.EndAbortAutoManagerApprove(System.IAsyncResult result)
        {
            return base.Channel.EndAbortAutoManagerApprove(result);
        }

        private System.IAsyncResult OnBeginAbortAutoManagerApprove(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            System.DateTime BeginDate = ((System.DateTime)(inValues[0]));
            System.DateTime EndDate = ((System.DateTime)(inValues[1]));
            int CreateUserID = ((int)(inValues[2]));
            return ((IxteVan.IMobileService)(this)).BeginAbortAutoManagerApprove(BeginDate, EndDate, CreateUserID, callback, asyncState);
        }

        private object[] OnEndAbortAutoManagerApprove(System.IAsyncResult result)
        {
            int retVal = ((IxteVan.IMobileService)(this)).EndAbortAutoManagerApprove(result);
            return new object[] {
                    retVal};
        }
    }
}
