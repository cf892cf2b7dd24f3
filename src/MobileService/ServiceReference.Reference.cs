/*
 * Exposes the operations of IMobileService in the event-based asynchronous style. Each public
 * XAsync method packs its arguments into an object array and hands ClientBase.InvokeAsync three
 * delegates that are cached per operation. ClientBase calls the OnBegin delegate, which unpacks
 * the array by position and starts the call through the explicit Begin member on the channel. When
 * the call finishes, the OnEnd delegate wraps the result in a one-element array. The completion
 * callback then raises the matching Completed event with that array, any error, the cancel flag
 * and the caller's userState. The delegate fields are shared by every call of the same operation
 * and are created on first use.
 */
namespace IxteVan {


    public partial class MobileServiceClient : System.ServiceModel.ClientBase<IxteVan.IMobileService>, IxteVan.IMobileService {
        /// <summary>
        /// Starts the request-list call and returns at once. The outcome is not returned here; it
        /// arrives later through the completion delegate created below, after the end delegate has
        /// run.
        /// </summary>
        public void GetRequestListAsync(string user_name, object userState) {
            // Each of the three delegate fields is null only until the first call, so later calls
            // reuse the same delegate objects instead of allocating new ones.
            if ((this.onBeginGetRequestListDelegate == null)) {
                this.onBeginGetRequestListDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.BeginOperationDelegate(this.OnBeginGetRequestList);
            }
            if ((this.onEndGetRequestListDelegate == null)) {
                this.onEndGetRequestListDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.EndOperationDelegate(this.OnEndGetRequestList);
            }
            if ((this.onGetRequestListCompletedDelegate == null)) {
                this.onGetRequestListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRequestListCompleted);
            }
            // InvokeAsync runs the begin delegate with the packed array, runs the end delegate
            // when the channel signals completion, and then posts the completion delegate with the
            // outcome and userState. The array holds only user_name, so the begin handler must
            // read it from index 0.
            base.InvokeAsync(this.onBeginGetRequestListDelegate, new object[] {
                        user_name}, this.onEndGetRequestListDelegate, this.onGetRequestListCompletedDelegate, userState);
        }

        /// <summary>
        /// EditorBrowsableState.Advanced lets editors that honour this attribute hide the member
        /// from ordinary member lists. The event-based Get_User_ContactAsync wraps this Begin/End
        /// pair.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginGet_User_Contact(int UserID, System.AsyncCallback callback, object asyncState) {
            // This is an explicit interface member, reachable only through an IMobileService
            // reference, which is why OnBeginGet_User_Contact casts this to that interface. It
            // forwards straight to the channel, and callback and asyncState are passed along so
            // ClientBase can pick up the completion.
            return base.Channel.BeginGet_User_Contact(UserID, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IxteVan.IMobileService.EndGet_User_Contact(System.IAsyncResult result) {
            // Must receive the IAsyncResult returned by the matching Begin call. The channel
            // finishes the call here, and a fault from the service surfaces as an exception thrown
            // from this call.
            return base.Channel.EndGet_User_Contact(result);
        }

        /// <summary>
        /// inValues is the array built in Get_User_ContactAsync, with UserID boxed at index 0. The
        /// (int) unbox needs a boxed int exactly, so a different boxed type at that slot would
        /// throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginGet_User_Contact(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int UserID = ((int)(inValues[0]));
            return ((IxteVan.IMobileService)(this)).BeginGet_User_Contact(UserID, callback, asyncState);
        }

        /// <summary>
        /// EndOperationDelegate must return object[], so the single string result is wrapped in a
        /// one-element array. That array is what the completion args receive as e.Results. If
        /// EndGet_User_Contact throws, ClientBase reports the exception as the completion's Error
        /// rather than letting it escape to the caller.
        /// </summary>
        private object[] OnEndGet_User_Contact(System.IAsyncResult result) {
            string retVal = ((IxteVan.IMobileService)(this)).EndGet_User_Contact(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs as the SendOrPostCallback that ClientBase posts once the call is over, so on a
        /// thread with a SynchronizationContext it runs in that context. With no subscriber to
        /// Get_User_ContactCompleted, the outcome is dropped without notice.
        /// </summary>
        private void OnGet_User_ContactCompleted(object state) {
            if ((this.Get_User_ContactCompleted != null)) {
                // state carries the InvokeAsyncCompletedEventArgs that ClientBase built for this
                // call. Its Results, Error, Cancelled and UserState are handed unchanged to the
                // typed event args on the next line.
                System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.Get_User_ContactCompleted(this, new IxteVan.Get_User_ContactCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null as userState, so handlers cannot tell overlapping calls made through this
        /// overload apart by UserState.
        /// </summary>
        public void Get_User_ContactAsync(int UserID) {
            this.Get_User_ContactAsync(UserID, null);
        }

        /// <summary>
        /// userState comes back as UserState on the completion args, which lets a handler match a
        /// result to the call that started it. UserID goes into the argument array at index 0.
        /// </summary>
        public void Get_User_ContactAsync(int UserID, object userState) {
            if ((this.onBeginGet_User_ContactDelegate == null)) {
                this.onBeginGet_User_ContactDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.BeginOperationDelegate(this.OnBeginGet_User_Contact);
            }
            if ((this.onEndGet_User_ContactDelegate == null)) {
                this.onEndGet_User_ContactDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.EndOperationDelegate(this.OnEndGet_User_Contact);
            }
            if ((this.onGet_User_ContactCompletedDelegate == null)) {
                this.onGet_User_ContactCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGet_User_ContactCompleted);
            }
            // The array built here and the index reads in OnBeginGet_User_Contact must stay in
            // step, because nothing but position links them.
            base.InvokeAsync(this.onBeginGet_User_ContactDelegate, new object[] {
                        UserID}, this.onEndGet_User_ContactDelegate, this.onGet_User_ContactCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the paged location query. LocationID, start and totalrows reach the service
        /// unchanged, with no range check on this side, so a negative start or a zero totalrows is
        /// sent as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginGettblLocation(int LocationID, int start, int totalrows, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGettblLocation(LocationID, start, totalrows, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IxteVan.IMobileService.EndGettblLocation(System.IAsyncResult result) {
            // The service's answer is a single string that is passed back without any decoding in
            // this class.
            return base.Channel.EndGettblLocation(result);
        }

        /// <summary>
        /// Reads the three ints back in the order GettblLocationAsync stored them: LocationID at 0,
        /// start at 1, totalrows at 2. Because all three are ints, swapping start and totalrows in
        /// one place but not the other would not throw. It would only request a different page.
        /// </summary>
        private System.IAsyncResult OnBeginGettblLocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int LocationID = ((int)(inValues[0]));
            int start = ((int)(inValues[1]));
            int totalrows = ((int)(inValues[2]));
            return ((IxteVan.IMobileService)(this)).BeginGettblLocation(LocationID, start, totalrows, callback, asyncState);
        }

        /// <summary>
        /// Wraps the string result so ClientBase can carry it to OnGettblLocationCompleted inside
        /// e.Results.
        /// </summary>
        private object[] OnEndGettblLocation(System.IAsyncResult result) {
            string retVal = ((IxteVan.IMobileService)(this)).EndGettblLocation(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GettblLocationCompleted only when it has a subscriber. The cast of state relies
        /// on ClientBase passing its own completion args object.
        /// </summary>
        private void OnGettblLocationCompleted(object state) {
            if ((this.GettblLocationCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.GettblLocationCompleted(this, new IxteVan.GettblLocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience form that supplies null as userState.
        /// </summary>
        public void GettblLocationAsync(int LocationID, int start, int totalrows) {
            this.GettblLocationAsync(LocationID, start, totalrows, null);
        }

        /// <summary>
        /// Builds the three delegates on the first call, then queues the call. For example,
        /// GettblLocationAsync(7, 20, 10) sends the array {7, 20, 10}, which OnBeginGettblLocation
        /// unpacks as LocationID 7, start 20, totalrows 10.
        /// </summary>
        public void GettblLocationAsync(int LocationID, int start, int totalrows, object userState) {
            if ((this.onBeginGettblLocationDelegate == null)) {
                this.onBeginGettblLocationDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.BeginOperationDelegate(this.OnBeginGettblLocation);
            }
            if ((this.onEndGettblLocationDelegate == null)) {
                this.onEndGettblLocationDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.EndOperationDelegate(this.OnEndGettblLocation);
            }
            if ((this.onGettblLocationCompletedDelegate == null)) {
                this.onGettblLocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGettblLocationCompleted);
            }
            base.InvokeAsync(this.onBeginGettblLocationDelegate, new object[] {
                        LocationID,
                        start,
                        totalrows}, this.onEndGettblLocationDelegate, this.onGettblLocationCompletedDelegate, userState);
        }

        /// <summary>
        /// ClassCode is the only input, and it goes straight to the channel together with callback
        /// and asyncState.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginGettblClassDetail(int ClassCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGettblClassDetail(ClassCode, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IxteVan.IMobileService.EndGettblClassDetail(System.IAsyncResult result) {
            // Completes the class-detail call and returns the service's string. A service fault is
            // thrown from here and is then caught by ClientBase on the asynchronous path.
            return base.Channel.EndGettblClassDetail(result);
        }

        /// <summary>
        /// ClassCode sits at index 0 of the single-element array built by GettblClassDetailAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGettblClassDetail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int ClassCode = ((int)(inValues[0]));
            return ((IxteVan.IMobileService)(this)).BeginGettblClassDetail(ClassCode, callback, asyncState);
        }

        /// <summary>
        /// Wraps the string result in a one-element array, as EndOperationDelegate requires.
        /// </summary>
        private object[] OnEndGettblClassDetail(System.IAsyncResult result) {
            string retVal = ((IxteVan.IMobileService)(this)).EndGettblClassDetail(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Converts ClientBase's completion args into GettblClassDetailCompletedEventArgs. It does
        /// nothing when GettblClassDetailCompleted has no handler.
        /// </summary>
        private void OnGettblClassDetailCompleted(object state) {
            if ((this.GettblClassDetailCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.GettblClassDetailCompleted(this, new IxteVan.GettblClassDetailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience form that supplies null as userState.
        /// </summary>
        public void GettblClassDetailAsync(int ClassCode) {
            this.GettblClassDetailAsync(ClassCode, null);
        }

        /// <summary>
        /// The three delegate fields for this operation are created once and then reused by every
        /// later call.
        /// </summary>
        public void GettblClassDetailAsync(int ClassCode, object userState) {
            if ((this.onBeginGettblClassDetailDelegate == null)) {
                this.onBeginGettblClassDetailDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.BeginOperationDelegate(this.OnBeginGettblClassDetail);
            }
            if ((this.onEndGettblClassDetailDelegate == null)) {
                this.onEndGettblClassDetailDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.EndOperationDelegate(this.OnEndGettblClassDetail);
            }
            if ((this.onGettblClassDetailCompletedDelegate == null)) {
                this.onGettblClassDetailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGettblClassDetailCompleted);
            }
            // The argument array holds only ClassCode, matching the single read in
            // OnBeginGettblClassDetail.
            base.InvokeAsync(this.onBeginGettblClassDetailDelegate, new object[] {
                        ClassCode}, this.onEndGettblClassDetailDelegate, this.onGettblClassDetailCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins creating a request command. Unlike the Get operations, the matching End returns
        /// an int rather than a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginAddtblRequestCommand(int RequestCommandTypeID, string DeviceInfo, int CreateUserID, System.AsyncCallback callback, object asyncState) {
            // The three inputs are forwarded in the same order as the interface parameters,
            // followed by callback and asyncState.
            return base.Channel.BeginAddtblRequestCommand(RequestCommandTypeID, DeviceInfo, CreateUserID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int IxteVan.IMobileService.EndAddtblRequestCommand(System.IAsyncResult result) {
            // Returns the int that the service produced for this call. Its meaning is set by the
            // service, not by this class.
            return base.Channel.EndAddtblRequestCommand(result);
        }
        
        /// <summary>
        /// Types differ by slot. Index 1 is cast to string, and a cast of null to string succeeds,
        /// so a null DeviceInfo passes through. Indexes 0 and 2 must hold boxed ints, because
        /// unboxing null or another type to int throws.
        /// </summary>
        private System.IAsyncResult OnBeginAddtblRequestCommand(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int RequestCommandTypeID = ((int)(inValues[0]));
            string DeviceInfo = ((string)(inValues[1]));
            int CreateUserID = ((int)(inValues[2]));
            return ((IxteVan.IMobileService)(this)).BeginAddtblRequestCommand(RequestCommandTypeID, DeviceInfo, CreateUserID, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the int result into a one-element array, so a reader of e.Results must unbox it as
        /// int.
        /// </summary>
        private object[] OnEndAddtblRequestCommand(System.IAsyncResult result) {
            int retVal = ((IxteVan.IMobileService)(this)).EndAddtblRequestCommand(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises AddtblRequestCommandCompleted with the boxed int result, error, cancel flag and
        /// userState. It does nothing when there is no subscriber.
        /// </summary>
        private void OnAddtblRequestCommandCompleted(object state) {
            if ((this.AddtblRequestCommandCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.AddtblRequestCommandCompleted(this, new IxteVan.AddtblRequestCommandCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience form that supplies null as userState.
        /// </summary>
        public void AddtblRequestCommandAsync(int RequestCommandTypeID, string DeviceInfo, int CreateUserID) {
            this.AddtblRequestCommandAsync(RequestCommandTypeID, DeviceInfo, CreateUserID, null);
        }
        
        /// <summary>
        /// Lazily creates the delegates and then queues the call with a three-element argument
        /// array.
        /// </summary>
        public void AddtblRequestCommandAsync(int RequestCommandTypeID, string DeviceInfo, int CreateUserID, object userState) {
            if ((this.onBeginAddtblRequestCommandDelegate == null)) {
                this.onBeginAddtblRequestCommandDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.BeginOperationDelegate(this.OnBeginAddtblRequestCommand);
            }
            if ((this.onEndAddtblRequestCommandDelegate == null)) {
                this.onEndAddtblRequestCommandDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.EndOperationDelegate(this.OnEndAddtblRequestCommand);
            }
            if ((this.onAddtblRequestCommandCompletedDelegate == null)) {
                this.onAddtblRequestCommandCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddtblRequestCommandCompleted);
            }
            // The order here (type id, DeviceInfo, CreateUserID) must match the index reads in
            // OnBeginAddtblRequestCommand.
            base.InvokeAsync(this.onBeginAddtblRequestCommandDelegate, new object[] {
                        RequestCommandTypeID,
                        DeviceInfo,
                        CreateUserID}, this.onEndAddtblRequestCommandDelegate, this.onAddtblRequestCommandCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes 23 service arguments plus callback and asyncState. The channel call passes them by
        /// position, so its order must match the interface signature exactly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginAddtblRequestGoods(int RequestCommandID, int FromLocationID, int ToLocationID, int QuotationTypeID, int GoodsUnitID, decimal QuantityOfGoodsUnit, int GoodsUnitID2, decimal QuantityOfGoodsUnit2, int GoodsUnitID3, decimal QuantityOfGoodsUnit3, int UnitConfirmID, decimal QtyConfirm, System.DateTime ExpectedDepartureDate, System.DateTime ExpectedArrivalDate, string PO, string LOT, string RemarksRequester, string RemarksCoordinator, int RequestGoodsStatusID, int CreateUserID, int GoodsUnitID4, decimal QuantityOfGoodsUnit4, int PriorityID, System.AsyncCallback callback, object asyncState) {
            // All 23 values go to the channel unchanged; no argument is checked or defaulted on
            // the client side.
            return base.Channel.BeginAddtblRequestGoods(RequestCommandID, FromLocationID, ToLocationID, QuotationTypeID, GoodsUnitID, QuantityOfGoodsUnit, GoodsUnitID2, QuantityOfGoodsUnit2, GoodsUnitID3, QuantityOfGoodsUnit3, UnitConfirmID, QtyConfirm, ExpectedDepartureDate, ExpectedArrivalDate, PO, LOT, RemarksRequester, RemarksCoordinator, RequestGoodsStatusID, CreateUserID, GoodsUnitID4, QuantityOfGoodsUnit4, PriorityID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int IxteVan.IMobileService.EndAddtblRequestGoods(System.IAsyncResult result) {
            // Returns the int produced by the service for the added goods request.
            return base.Channel.EndAddtblRequestGoods(result);
        }
        
        /// <summary>
        /// Unpacks 23 positions, from 0 to 22, with ints, decimals, DateTimes and strings
        /// interleaved, so each index must line up with AddtblRequestGoodsAsync. For example,
        /// QtyConfirm is read from 11 and PriorityID from 22. Inserting a value mid-array without
        /// shifting every later read would make a cast meet the wrong boxed type and throw
        /// InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginAddtblRequestGoods(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int RequestCommandID = ((int)(inValues[0]));
            int FromLocationID = ((int)(inValues[1]));
            int ToLocationID = ((int)(inValues[2]));
            int QuotationTypeID = ((int)(inValues[3]));
            int GoodsUnitID = ((int)(inValues[4]));
            // Unboxing to decimal needs a boxed decimal. A boxed int in this slot would throw,
            // even though int converts to decimal implicitly in ordinary code.
            decimal QuantityOfGoodsUnit = ((decimal)(inValues[5]));
            int GoodsUnitID2 = ((int)(inValues[6]));
            decimal QuantityOfGoodsUnit2 = ((decimal)(inValues[7]));
            int GoodsUnitID3 = ((int)(inValues[8]));
            decimal QuantityOfGoodsUnit3 = ((decimal)(inValues[9]));
            int UnitConfirmID = ((int)(inValues[10]));
            decimal QtyConfirm = ((decimal)(inValues[11]));
            // Both DateTime values are unboxed as they were passed in; their Kind is not adjusted
            // here.
            System.DateTime ExpectedDepartureDate = ((System.DateTime)(inValues[12]));
            System.DateTime ExpectedArrivalDate = ((System.DateTime)(inValues[13]));
            // These four string slots may hold null, because casting null to string succeeds, so
            // null PO, LOT or remarks reach the service as null.
            string PO = ((string)(inValues[14]));
            string LOT = ((string)(inValues[15]));
            string RemarksRequester = ((string)(inValues[16]));
            string RemarksCoordinator = ((string)(inValues[17]));
            int RequestGoodsStatusID = ((int)(inValues[18]));
            int CreateUserID = ((int)(inValues[19]));
            // GoodsUnitID4 and QuantityOfGoodsUnit4 come after CreateUserID rather than next to
            // the third unit pair, which matches the parameter order of the Begin member.
            int GoodsUnitID4 = ((int)(inValues[20]));
            decimal QuantityOfGoodsUnit4 = ((decimal)(inValues[21]));
            int PriorityID = ((int)(inValues[22]));
            return ((IxteVan.IMobileService)(this)).BeginAddtblRequestGoods(RequestCommandID, FromLocationID, ToLocationID, QuotationTypeID, GoodsUnitID, QuantityOfGoodsUnit, GoodsUnitID2, QuantityOfGoodsUnit2, GoodsUnitID3, QuantityOfGoodsUnit3, UnitConfirmID, QtyConfirm, ExpectedDepartureDate, ExpectedArrivalDate, PO, LOT, RemarksRequester, RemarksCoordinator, RequestGoodsStatusID, CreateUserID, GoodsUnitID4, QuantityOfGoodsUnit4, PriorityID, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the int result in a one-element array for the completion path.
        /// </summary>
        private object[] OnEndAddtblRequestGoods(System.IAsyncResult result) {
            int retVal = ((IxteVan.IMobileService)(this)).EndAddtblRequestGoods(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises AddtblRequestGoodsCompleted only when it has a subscriber, passing on whatever
        /// Error or Cancelled state ClientBase recorded.
        /// </summary>
        private void OnAddtblRequestGoodsCompleted(object state) {
            if ((this.AddtblRequestGoodsCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.AddtblRequestGoodsCompleted(this, new IxteVan.AddtblRequestGoodsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that forwards all 23 arguments in the same order and supplies null
        /// as userState.
        /// </summary>
        public void AddtblRequestGoodsAsync(int RequestCommandID, int FromLocationID, int ToLocationID, int QuotationTypeID, int GoodsUnitID, decimal QuantityOfGoodsUnit, int GoodsUnitID2, decimal QuantityOfGoodsUnit2, int GoodsUnitID3, decimal QuantityOfGoodsUnit3, int UnitConfirmID, decimal QtyConfirm, System.DateTime ExpectedDepartureDate, System.DateTime ExpectedArrivalDate, string PO, string LOT, string RemarksRequester, string RemarksCoordinator, int RequestGoodsStatusID, int CreateUserID, int GoodsUnitID4, decimal QuantityOfGoodsUnit4, int PriorityID) {
            this.AddtblRequestGoodsAsync(RequestCommandID, FromLocationID, ToLocationID, QuotationTypeID, GoodsUnitID, QuantityOfGoodsUnit, GoodsUnitID2, QuantityOfGoodsUnit2, GoodsUnitID3, QuantityOfGoodsUnit3, UnitConfirmID, QtyConfirm, ExpectedDepartureDate, ExpectedArrivalDate, PO, LOT, RemarksRequester, RemarksCoordinator, RequestGoodsStatusID, CreateUserID, GoodsUnitID4, QuantityOfGoodsUnit4, PriorityID, null);
        }
        
        /// <summary>
        /// Packs the 23 arguments in the order that OnBeginAddtblRequestGoods reads them and then
        /// queues the call. The three delegates are created only on the first call.
        /// </summary>
        public void AddtblRequestGoodsAsync(int RequestCommandID, int FromLocationID, int ToLocationID, int QuotationTypeID, int GoodsUnitID, decimal QuantityOfGoodsUnit, int GoodsUnitID2, decimal QuantityOfGoodsUnit2, int GoodsUnitID3, decimal QuantityOfGoodsUnit3, int UnitConfirmID, decimal QtyConfirm, System.DateTime ExpectedDepartureDate, System.DateTime ExpectedArrivalDate, string PO, string LOT, string RemarksRequester, string RemarksCoordinator, int RequestGoodsStatusID, int CreateUserID, int GoodsUnitID4, decimal QuantityOfGoodsUnit4, int PriorityID, object userState) {
            if ((this.onBeginAddtblRequestGoodsDelegate == null)) {
                this.onBeginAddtblRequestGoodsDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.BeginOperationDelegate(this.OnBeginAddtblRequestGoods);
            }
            if ((this.onEndAddtblRequestGoodsDelegate == null)) {
                this.onEndAddtblRequestGoodsDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.EndOperationDelegate(this.OnEndAddtblRequestGoods);
            }
            if ((this.onAddtblRequestGoodsCompletedDelegate == null)) {
                this.onAddtblRequestGoodsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddtblRequestGoodsCompleted);
            }
            // Array positions follow the list below exactly: RequestCommandID is 0,
            // QuantityOfGoodsUnit is 5, ExpectedDepartureDate is 12, PO is 14 and PriorityID is
            // 22.
            base.InvokeAsync(this.onBeginAddtblRequestGoodsDelegate, new object[] {
                        RequestCommandID,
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
                        PriorityID}, this.onEndAddtblRequestGoodsDelegate, this.onAddtblRequestGoodsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins deleting one goods request, identified by RequestGoodsID.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginDeletetblRequestGoods(int RequestGoodsID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletetblRequestGoods(RequestGoodsID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int IxteVan.IMobileService.EndDeletetblRequestGoods(System.IAsyncResult result) {
            // Returns the int produced by the delete call on the service.
            return base.Channel.EndDeletetblRequestGoods(result);
        }
        
        /// <summary>
        /// RequestGoodsID is read from index 0 and must be a boxed int.
        /// </summary>
        private System.IAsyncResult OnBeginDeletetblRequestGoods(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int RequestGoodsID = ((int)(inValues[0]));
            return ((IxteVan.IMobileService)(this)).BeginDeletetblRequestGoods(RequestGoodsID, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the int result into the single-element results array.
        /// </summary>
        private object[] OnEndDeletetblRequestGoods(System.IAsyncResult result) {
            int retVal = ((IxteVan.IMobileService)(this)).EndDeletetblRequestGoods(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeletetblRequestGoodsCompleted with ClientBase's outcome. With no handler
        /// attached, the result is discarded.
        /// </summary>
        private void OnDeletetblRequestGoodsCompleted(object state) {
            if ((this.DeletetblRequestGoodsCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletetblRequestGoodsCompleted(this, new IxteVan.DeletetblRequestGoodsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience form that supplies null as userState.
        /// </summary>
        public void DeletetblRequestGoodsAsync(int RequestGoodsID) {
            this.DeletetblRequestGoodsAsync(RequestGoodsID, null);
        }
        
        /// <summary>
        /// Creates the delegates on first use and then queues the delete with a one-element array.
        /// </summary>
        public void DeletetblRequestGoodsAsync(int RequestGoodsID, object userState) {
            if ((this.onBeginDeletetblRequestGoodsDelegate == null)) {
                this.onBeginDeletetblRequestGoodsDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.BeginOperationDelegate(this.OnBeginDeletetblRequestGoods);
            }
            if ((this.onEndDeletetblRequestGoodsDelegate == null)) {
                this.onEndDeletetblRequestGoodsDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.EndOperationDelegate(this.OnEndDeletetblRequestGoods);
            }
            if ((this.onDeletetblRequestGoodsCompletedDelegate == null)) {
                this.onDeletetblRequestGoodsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletetblRequestGoodsCompleted);
            }
            base.InvokeAsync(this.onBeginDeletetblRequestGoodsDelegate, new object[] {
                        RequestGoodsID}, this.onEndDeletetblRequestGoodsDelegate, this.onDeletetblRequestGoodsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins deleting a request command by RequestCommandID.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginDeletetblRequestCommand(int RequestCommandID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletetblRequestCommand(RequestCommandID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int IxteVan.IMobileService.EndDeletetblRequestCommand(System.IAsyncResult result) {
            // Returns the int produced by the service for this delete.
            return base.Channel.EndDeletetblRequestCommand(result);
        }
        
        /// <summary>
        /// Reads RequestCommandID from index 0 of the array built by DeletetblRequestCommandAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeletetblRequestCommand(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int RequestCommandID = ((int)(inValues[0]));
            return ((IxteVan.IMobileService)(this)).BeginDeletetblRequestCommand(RequestCommandID, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the int result as EndOperationDelegate requires.
        /// </summary>
        private object[] OnEndDeletetblRequestCommand(System.IAsyncResult result) {
            int retVal = ((IxteVan.IMobileService)(this)).EndDeletetblRequestCommand(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion step for the command delete. It casts state to ClientBase's completion args
        /// and raises the event if it is subscribed.
        /// </summary>
        private void OnDeletetblRequestCommandCompleted(object state) {
            if ((this.DeletetblRequestCommandCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletetblRequestCommandCompleted(this, new IxteVan.DeletetblRequestCommandCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience form that supplies null as userState.
        /// </summary>
        public void DeletetblRequestCommandAsync(int RequestCommandID) {
            this.DeletetblRequestCommandAsync(RequestCommandID, null);
        }
        
        /// <summary>
        /// Follows the same lazy delegate setup, then InvokeAsync with RequestCommandID as the only
        /// argument.
        /// </summary>
        public void DeletetblRequestCommandAsync(int RequestCommandID, object userState) {
            if ((this.onBeginDeletetblRequestCommandDelegate == null)) {
                this.onBeginDeletetblRequestCommandDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.BeginOperationDelegate(this.OnBeginDeletetblRequestCommand);
            }
            if ((this.onEndDeletetblRequestCommandDelegate == null)) {
                this.onEndDeletetblRequestCommandDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.EndOperationDelegate(this.OnEndDeletetblRequestCommand);
            }
            if ((this.onDeletetblRequestCommandCompletedDelegate == null)) {
                this.onDeletetblRequestCommandCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletetblRequestCommandCompleted);
            }
            base.InvokeAsync(this.onBeginDeletetblRequestCommandDelegate, new object[] {
                        RequestCommandID}, this.onEndDeletetblRequestCommandDelegate, this.onDeletetblRequestCommandCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Paged per-user detail list. user_name, start and totalrows go to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginGetRequestDetailGoodsList(string user_name, int start, int totalrows, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRequestDetailGoodsList(user_name, start, totalrows, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IxteVan.IMobileService.EndGetRequestDetailGoodsList(System.IAsyncResult result) {
            // Returns the list as one string taken straight from the channel.
            return base.Channel.EndGetRequestDetailGoodsList(result);
        }
        
        /// <summary>
        /// Index 0 is a string and indexes 1 and 2 are ints. Because start and totalrows share a
        /// type, swapping them in the array would not throw; it would request a different page.
        /// </summary>
        private System.IAsyncResult OnBeginGetRequestDetailGoodsList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string user_name = ((string)(inValues[0]));
            int start = ((int)(inValues[1]));
            int totalrows = ((int)(inValues[2]));
            return ((IxteVan.IMobileService)(this)).BeginGetRequestDetailGoodsList(user_name, start, totalrows, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result for e.Results.
        /// </summary>
        private object[] OnEndGetRequestDetailGoodsList(System.IAsyncResult result) {
            string retVal = ((IxteVan.IMobileService)(this)).EndGetRequestDetailGoodsList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetRequestDetailGoodsListCompleted when subscribed, carrying the caller's
        /// userState back unchanged.
        /// </summary>
        private void OnGetRequestDetailGoodsListCompleted(object state) {
            if ((this.GetRequestDetailGoodsListCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRequestDetailGoodsListCompleted(this, new IxteVan.GetRequestDetailGoodsListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience form that supplies null as userState.
        /// </summary>
        public void GetRequestDetailGoodsListAsync(string user_name, int start, int totalrows) {
            this.GetRequestDetailGoodsListAsync(user_name, start, totalrows, null);
        }
        
        /// <summary>
        /// Creates the delegates on the first call only, then queues the paged request.
        /// </summary>
        public void GetRequestDetailGoodsListAsync(string user_name, int start, int totalrows, object userState) {
            if ((this.onBeginGetRequestDetailGoodsListDelegate == null)) {
                this.onBeginGetRequestDetailGoodsListDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.BeginOperationDelegate(this.OnBeginGetRequestDetailGoodsList);
            }
            if ((this.onEndGetRequestDetailGoodsListDelegate == null)) {
                this.onEndGetRequestDetailGoodsListDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.EndOperationDelegate(this.OnEndGetRequestDetailGoodsList);
            }
            if ((this.onGetRequestDetailGoodsListCompletedDelegate == null)) {
                this.onGetRequestDetailGoodsListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRequestDetailGoodsListCompleted);
            }
            // The order user_name, start, totalrows must match the reads in
            // OnBeginGetRequestDetailGoodsList.
            base.InvokeAsync(this.onBeginGetRequestDetailGoodsListDelegate, new object[] {
                        user_name,
                        start,
                        totalrows}, this.onEndGetRequestDetailGoodsListDelegate, this.onGetRequestDetailGoodsListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Looks up a goods request by its code for the given user. Both inputs are strings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginGetRequestGoodsByCode(string user_name, string RequestGoodsCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRequestGoodsByCode(user_name, RequestGoodsCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IxteVan.IMobileService.EndGetRequestGoodsByCode(System.IAsyncResult result) {
            // Returns the service's string answer for the code lookup.
            return base.Channel.EndGetRequestGoodsByCode(result);
        }
        
        /// <summary>
        /// Both inputs are strings at indexes 0 and 1, so swapping them in the array would not
        /// throw. The service would simply receive the user name as the code.
        /// </summary>
        private System.IAsyncResult OnBeginGetRequestGoodsByCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string user_name = ((string)(inValues[0]));
            string RequestGoodsCode = ((string)(inValues[1]));
            return ((IxteVan.IMobileService)(this)).BeginGetRequestGoodsByCode(user_name, RequestGoodsCode, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result in a one-element array for the completion path.
        /// </summary>
        private object[] OnEndGetRequestGoodsByCode(System.IAsyncResult result) {
            string retVal = ((IxteVan.IMobileService)(this)).EndGetRequestGoodsByCode(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetRequestGoodsByCodeCompleted with the outcome only when a handler is attached.
        /// </summary>
        private void OnGetRequestGoodsByCodeCompleted(object state) {
            if ((this.GetRequestGoodsByCodeCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRequestGoodsByCodeCompleted(this, new IxteVan.GetRequestGoodsByCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience form that supplies null as userState, so the completion args carry no caller
        /// state.
        /// </summary>
        public void GetRequestGoodsByCodeAsync(string user_name, string RequestGoodsCode) {
            this.GetRequestGoodsByCodeAsync(user_name, RequestGoodsCode, null);
        }
    }
}
