/*
 * Wraps the remote IMobileService contract in an event-based asynchronous client built on WCF's
 * ClientBase. Every operation takes the same path. A public ...Async method lazily creates and
 * caches three delegates, packs its arguments into an object array and passes everything to
 * ClientBase.InvokeAsync. InvokeAsync calls the matching OnBegin... method, which unpacks the
 * array by position and starts the call through an explicit interface Begin... method that
 * forwards to the channel. When the reply arrives, OnEnd... collects it through End... into a
 * one-element array, and the On...Completed callback, posted through the synchronization context
 * captured when InvokeAsync ran, raises the public ...Completed event.
 */
namespace IxteVan {
    using System;

    public partial class MobileServiceClient : System.ServiceModel.ClientBase<IxteVan.IMobileService>, IxteVan.IMobileService {

        /// <summary>
        /// Starts the by-code lookup without blocking the caller. The argument array holds
        /// user_name at index 0 and RequestGoodsCode at index 1, and OnBeginGetRequestGoodsByCode
        /// reads them back in that order. userState is not sent to the service; it comes back
        /// unchanged on the completed event args.
        /// </summary>
        public void GetRequestGoodsByCodeAsync(string user_name, string RequestGoodsCode, object userState) {
            // Each of the three delegates is built on the first call and stored in a field, so
            // later calls of this operation on the same instance reuse the same delegate objects.
            if ((this.onBeginGetRequestGoodsByCodeDelegate == null)) {
                this.onBeginGetRequestGoodsByCodeDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.BeginOperationDelegate(this.OnBeginGetRequestGoodsByCode);
            }
            if ((this.onEndGetRequestGoodsByCodeDelegate == null)) {
                this.onEndGetRequestGoodsByCodeDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.EndOperationDelegate(this.OnEndGetRequestGoodsByCode);
            }
            if ((this.onGetRequestGoodsByCodeCompletedDelegate == null)) {
                this.onGetRequestGoodsByCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRequestGoodsByCodeCompleted);
            }
            // InvokeAsync returns at once. The begin delegate starts the request, the end delegate
            // collects the reply, and the completed callback is posted to the synchronization
            // context that was current at this point, which in a UI app is usually the UI thread.
            base.InvokeAsync(this.onBeginGetRequestGoodsByCodeDelegate, new object[] {
                        user_name,
                        RequestGoodsCode}, this.onEndGetRequestGoodsByCodeDelegate, this.onGetRequestGoodsByCodeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This is an explicit interface implementation, so it can be reached only through an
        /// IMobileService reference. callback and asyncState go straight to the channel, which
        /// invokes callback when the reply arrives. The EditorBrowsable Advanced attribute hides it
        /// from default IntelliSense listings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginGetRequestGoodsByCommandID(string user_name, int RequestCommandID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRequestGoodsByCommandID(user_name, RequestCommandID, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by BeginGetRequestGoodsByCommandID. The channel
        /// blocks here if the reply has not arrived yet, and it rethrows any fault or communication
        /// error raised by the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IxteVan.IMobileService.EndGetRequestGoodsByCommandID(System.IAsyncResult result) {
            return base.Channel.EndGetRequestGoodsByCommandID(result);
        }
        
        /// <summary>
        /// Casts this to IMobileService because the Begin method is implemented explicitly and
        /// cannot be called on the class directly. Positions must match the array built in
        /// GetRequestGoodsByCommandIDAsync, because unboxing inValues[1] as int throws
        /// InvalidCastException if it holds anything other than a boxed int.
        /// </summary>
        private System.IAsyncResult OnBeginGetRequestGoodsByCommandID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string user_name = ((string)(inValues[0]));
            int RequestCommandID = ((int)(inValues[1]));
            return ((IxteVan.IMobileService)(this)).BeginGetRequestGoodsByCommandID(user_name, RequestCommandID, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single string reply in a one-element array because InvokeAsync carries results
        /// as object[]. That array becomes Results on the completed event args. If
        /// EndGetRequestGoodsByCommandID throws, InvokeAsync reports the exception through Error
        /// instead of a result.
        /// </summary>
        private object[] OnEndGetRequestGoodsByCommandID(System.IAsyncResult result) {
            string retVal = ((IxteVan.IMobileService)(this)).EndGetRequestGoodsByCommandID(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the posted context after the call has finished. If nothing is subscribed to
        /// GetRequestGoodsByCommandIDCompleted, the outcome is dropped here, including any error.
        /// </summary>
        private void OnGetRequestGoodsByCommandIDCompleted(object state) {
            if ((this.GetRequestGoodsByCommandIDCompleted != null)) {
                // ClientBase passes its InvokeAsyncCompletedEventArgs as the state. Its Results,
                // Error, Cancelled and UserState are handed to the operation-specific args type so
                // that handlers receive a typed result.
                System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRequestGoodsByCommandIDCompleted(this, new GetRequestGoodsByCommandIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes null as userState. With several calls of this operation
        /// in flight, handlers then cannot tell the replies apart by UserState.
        /// </summary>
        public void GetRequestGoodsByCommandIDAsync(string user_name, int RequestCommandID) {
            this.GetRequestGoodsByCommandIDAsync(user_name, RequestCommandID, null);
        }
        
        /// <summary>
        /// Runs the same pipeline as the by-code lookup, with the command ID boxed as an int at
        /// index 1 of the argument array.
        /// </summary>
        public void GetRequestGoodsByCommandIDAsync(string user_name, int RequestCommandID, object userState) {
            if ((this.onBeginGetRequestGoodsByCommandIDDelegate == null)) {
                this.onBeginGetRequestGoodsByCommandIDDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.BeginOperationDelegate(this.OnBeginGetRequestGoodsByCommandID);
            }
            if ((this.onEndGetRequestGoodsByCommandIDDelegate == null)) {
                this.onEndGetRequestGoodsByCommandIDDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.EndOperationDelegate(this.OnEndGetRequestGoodsByCommandID);
            }
            if ((this.onGetRequestGoodsByCommandIDCompletedDelegate == null)) {
                this.onGetRequestGoodsByCommandIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRequestGoodsByCommandIDCompleted);
            }
            // The array order here, user_name and then RequestCommandID, is the order in which
            // OnBeginGetRequestGoodsByCommandID reads the values back. Changing one side without
            // the other breaks the cast.
            base.InvokeAsync(this.onBeginGetRequestGoodsByCommandIDDelegate, new object[] {
                        user_name,
                        RequestCommandID}, this.onEndGetRequestGoodsByCommandIDDelegate, this.onGetRequestGoodsByCommandIDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Both location IDs go to the channel unchanged; no check is made here on their values or
        /// on whether they differ.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginGetRequestGoodsByLocation(string user_name, int fromLocationID, int ToLocationID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRequestGoodsByLocation(user_name, fromLocationID, ToLocationID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply from the channel. It has to be called exactly once for the
        /// IAsyncResult that the matching Begin call produced.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IxteVan.IMobileService.EndGetRequestGoodsByLocation(System.IAsyncResult result) {
            return base.Channel.EndGetRequestGoodsByLocation(result);
        }
        
        /// <summary>
        /// Reads back the three values in the order GetRequestGoodsByLocationAsync stored them. For
        /// a call with ("u", 3, 7), inValues[1] is 3 and becomes fromLocationID, and inValues[2] is
        /// 7 and becomes ToLocationID. Because both values are ints, swapping the two array entries
        /// would not fail a cast and would silently reverse the route.
        /// </summary>
        private System.IAsyncResult OnBeginGetRequestGoodsByLocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string user_name = ((string)(inValues[0]));
            int fromLocationID = ((int)(inValues[1]));
            int ToLocationID = ((int)(inValues[2]));
            return ((IxteVan.IMobileService)(this)).BeginGetRequestGoodsByLocation(user_name, fromLocationID, ToLocationID, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply becomes the only element of the result array that InvokeAsync hands to
        /// the completed callback.
        /// </summary>
        private object[] OnEndGetRequestGoodsByLocation(System.IAsyncResult result) {
            string retVal = ((IxteVan.IMobileService)(this)).EndGetRequestGoodsByLocation(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Checks for a subscriber first, because raising a null event would throw
        /// NullReferenceException on the posted context.
        /// </summary>
        private void OnGetRequestGoodsByLocationCompleted(object state) {
            if ((this.GetRequestGoodsByLocationCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRequestGoodsByLocationCompleted(this, new GetRequestGoodsByLocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState to the four-argument overload.
        /// </summary>
        public void GetRequestGoodsByLocationAsync(string user_name, int fromLocationID, int ToLocationID) {
            this.GetRequestGoodsByLocationAsync(user_name, fromLocationID, ToLocationID, null);
        }
        
        /// <summary>
        /// Follows the same lazy-delegate-then-InvokeAsync sequence, this time with three request
        /// values.
        /// </summary>
        public void GetRequestGoodsByLocationAsync(string user_name, int fromLocationID, int ToLocationID, object userState) {
            if ((this.onBeginGetRequestGoodsByLocationDelegate == null)) {
                this.onBeginGetRequestGoodsByLocationDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.BeginOperationDelegate(this.OnBeginGetRequestGoodsByLocation);
            }
            if ((this.onEndGetRequestGoodsByLocationDelegate == null)) {
                this.onEndGetRequestGoodsByLocationDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.EndOperationDelegate(this.OnEndGetRequestGoodsByLocation);
            }
            if ((this.onGetRequestGoodsByLocationCompletedDelegate == null)) {
                this.onGetRequestGoodsByLocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRequestGoodsByLocationCompleted);
            }
            // fromLocationID must stay at index 1 and ToLocationID at index 2 to match
            // OnBeginGetRequestGoodsByLocation.
            base.InvokeAsync(this.onBeginGetRequestGoodsByLocationDelegate, new object[] {
                        user_name,
                        fromLocationID,
                        ToLocationID}, this.onEndGetRequestGoodsByLocationDelegate, this.onGetRequestGoodsByLocationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts the quotation-type lookup on the channel. InvokeAsync later passes the returned
        /// IAsyncResult to EndGetRequestGoodsByQuotationTypeID.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginGetRequestGoodsByQuotationTypeID(string user_name, int QuotationTypeID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRequestGoodsByQuotationTypeID(user_name, QuotationTypeID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IxteVan.IMobileService.EndGetRequestGoodsByQuotationTypeID(System.IAsyncResult result) {
            return base.Channel.EndGetRequestGoodsByQuotationTypeID(result);
        }
        
        /// <summary>
        /// Index 0 holds user_name and index 1 holds the boxed QuotationTypeID. Since
        /// GetRequestGoodsByQuotationTypeIDAsync takes an int parameter, index 1 always holds a
        /// boxed int and never null.
        /// </summary>
        private System.IAsyncResult OnBeginGetRequestGoodsByQuotationTypeID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string user_name = ((string)(inValues[0]));
            int QuotationTypeID = ((int)(inValues[1]));
            return ((IxteVan.IMobileService)(this)).BeginGetRequestGoodsByQuotationTypeID(user_name, QuotationTypeID, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the string reply for InvokeAsync; the typed event args receive this array as their
        /// Results.
        /// </summary>
        private object[] OnEndGetRequestGoodsByQuotationTypeID(System.IAsyncResult result) {
            string retVal = ((IxteVan.IMobileService)(this)).EndGetRequestGoodsByQuotationTypeID(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the generic completion args into
        /// GetRequestGoodsByQuotationTypeIDCompletedEventArgs and raises the event, but only when a
        /// handler is attached.
        /// </summary>
        private void OnGetRequestGoodsByQuotationTypeIDCompleted(object state) {
            if ((this.GetRequestGoodsByQuotationTypeIDCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRequestGoodsByQuotationTypeIDCompleted(this, new GetRequestGoodsByQuotationTypeIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the overload that takes userState, passing null.
        /// </summary>
        public void GetRequestGoodsByQuotationTypeIDAsync(string user_name, int QuotationTypeID) {
            this.GetRequestGoodsByQuotationTypeIDAsync(user_name, QuotationTypeID, null);
        }
        
        /// <summary>
        /// Uses its own three delegate fields, so the quotation-type lookup never shares callbacks
        /// with the other operations.
        /// </summary>
        public void GetRequestGoodsByQuotationTypeIDAsync(string user_name, int QuotationTypeID, object userState) {
            if ((this.onBeginGetRequestGoodsByQuotationTypeIDDelegate == null)) {
                this.onBeginGetRequestGoodsByQuotationTypeIDDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.BeginOperationDelegate(this.OnBeginGetRequestGoodsByQuotationTypeID);
            }
            if ((this.onEndGetRequestGoodsByQuotationTypeIDDelegate == null)) {
                this.onEndGetRequestGoodsByQuotationTypeIDDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.EndOperationDelegate(this.OnEndGetRequestGoodsByQuotationTypeID);
            }
            if ((this.onGetRequestGoodsByQuotationTypeIDCompletedDelegate == null)) {
                this.onGetRequestGoodsByQuotationTypeIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRequestGoodsByQuotationTypeIDCompleted);
            }
            // The two-element array must keep user_name first and QuotationTypeID second for the
            // unpacking in OnBeginGetRequestGoodsByQuotationTypeID.
            base.InvokeAsync(this.onBeginGetRequestGoodsByQuotationTypeIDDelegate, new object[] {
                        user_name,
                        QuotationTypeID}, this.onEndGetRequestGoodsByQuotationTypeIDDelegate, this.onGetRequestGoodsByQuotationTypeIDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes both DateTime values to the channel as given. Their Kind is not adjusted here,
        /// and nothing checks that departure falls before arrival.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginGetRequestGoodsByDate(string user_name, System.DateTime ExpectedDepartureDate, System.DateTime ExpectedArrivalDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRequestGoodsByDate(user_name, ExpectedDepartureDate, ExpectedArrivalDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IxteVan.IMobileService.EndGetRequestGoodsByDate(System.IAsyncResult result) {
            return base.Channel.EndGetRequestGoodsByDate(result);
        }
        
        /// <summary>
        /// DateTime is a value type, so both dates were boxed into the array. Each one unboxes back
        /// from its own index, departure from 1 and arrival from 2; swapping them would pass the
        /// cast unnoticed.
        /// </summary>
        private System.IAsyncResult OnBeginGetRequestGoodsByDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string user_name = ((string)(inValues[0]));
            System.DateTime ExpectedDepartureDate = ((System.DateTime)(inValues[1]));
            System.DateTime ExpectedArrivalDate = ((System.DateTime)(inValues[2]));
            return ((IxteVan.IMobileService)(this)).BeginGetRequestGoodsByDate(user_name, ExpectedDepartureDate, ExpectedArrivalDate, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the reply string as the single result entry.
        /// </summary>
        private object[] OnEndGetRequestGoodsByDate(System.IAsyncResult result) {
            string retVal = ((IxteVan.IMobileService)(this)).EndGetRequestGoodsByDate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetRequestGoodsByDateCompleted with the reply, error, cancel flag and userState;
        /// with no subscriber the outcome is discarded.
        /// </summary>
        private void OnGetRequestGoodsByDateCompleted(object state) {
            if ((this.GetRequestGoodsByDateCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRequestGoodsByDateCompleted(this, new GetRequestGoodsByDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null userState and otherwise behaves exactly like the four-argument overload.
        /// </summary>
        public void GetRequestGoodsByDateAsync(string user_name, System.DateTime ExpectedDepartureDate, System.DateTime ExpectedArrivalDate) {
            this.GetRequestGoodsByDateAsync(user_name, ExpectedDepartureDate, ExpectedArrivalDate, null);
        }
        
        /// <summary>
        /// Creates the begin, end and completed delegates on first use, then starts the call.
        /// </summary>
        public void GetRequestGoodsByDateAsync(string user_name, System.DateTime ExpectedDepartureDate, System.DateTime ExpectedArrivalDate, object userState) {
            if ((this.onBeginGetRequestGoodsByDateDelegate == null)) {
                this.onBeginGetRequestGoodsByDateDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.BeginOperationDelegate(this.OnBeginGetRequestGoodsByDate);
            }
            if ((this.onEndGetRequestGoodsByDateDelegate == null)) {
                this.onEndGetRequestGoodsByDateDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.EndOperationDelegate(this.OnEndGetRequestGoodsByDate);
            }
            if ((this.onGetRequestGoodsByDateCompletedDelegate == null)) {
                this.onGetRequestGoodsByDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRequestGoodsByDateCompleted);
            }
            // Departure goes at index 1 and arrival at index 2, matching
            // OnBeginGetRequestGoodsByDate.
            base.InvokeAsync(this.onBeginGetRequestGoodsByDateDelegate, new object[] {
                        user_name,
                        ExpectedDepartureDate,
                        ExpectedArrivalDate}, this.onEndGetRequestGoodsByDateDelegate, this.onGetRequestGoodsByDateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the status ID to the channel; the value is not range-checked on the client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginGetRequestGoodsByGoodsStatusID(string user_name, int RequestGoodsStatusID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRequestGoodsByGoodsStatusID(user_name, RequestGoodsStatusID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IxteVan.IMobileService.EndGetRequestGoodsByGoodsStatusID(System.IAsyncResult result) {
            return base.Channel.EndGetRequestGoodsByGoodsStatusID(result);
        }
        
        /// <summary>
        /// Unboxes RequestGoodsStatusID from index 1. The int parameter of
        /// GetRequestGoodsByGoodsStatusIDAsync guarantees that a boxed int is stored there.
        /// </summary>
        private System.IAsyncResult OnBeginGetRequestGoodsByGoodsStatusID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string user_name = ((string)(inValues[0]));
            int RequestGoodsStatusID = ((int)(inValues[1]));
            return ((IxteVan.IMobileService)(this)).BeginGetRequestGoodsByGoodsStatusID(user_name, RequestGoodsStatusID, callback, asyncState);
        }
        
        /// <summary>
        /// Moves the string reply into the one-element result array.
        /// </summary>
        private object[] OnEndGetRequestGoodsByGoodsStatusID(System.IAsyncResult result) {
            string retVal = ((IxteVan.IMobileService)(this)).EndGetRequestGoodsByGoodsStatusID(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Only a subscribed handler ever sees the result or the error of this lookup.
        /// </summary>
        private void OnGetRequestGoodsByGoodsStatusIDCompleted(object state) {
            if ((this.GetRequestGoodsByGoodsStatusIDCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRequestGoodsByGoodsStatusIDCompleted(this, new GetRequestGoodsByGoodsStatusIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Short form with a null userState.
        /// </summary>
        public void GetRequestGoodsByGoodsStatusIDAsync(string user_name, int RequestGoodsStatusID) {
            this.GetRequestGoodsByGoodsStatusIDAsync(user_name, RequestGoodsStatusID, null);
        }
        
        /// <summary>
        /// Runs the same pipeline as the other lookups, keyed by user name and goods status ID.
        /// </summary>
        public void GetRequestGoodsByGoodsStatusIDAsync(string user_name, int RequestGoodsStatusID, object userState) {
            if ((this.onBeginGetRequestGoodsByGoodsStatusIDDelegate == null)) {
                this.onBeginGetRequestGoodsByGoodsStatusIDDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.BeginOperationDelegate(this.OnBeginGetRequestGoodsByGoodsStatusID);
            }
            if ((this.onEndGetRequestGoodsByGoodsStatusIDDelegate == null)) {
                this.onEndGetRequestGoodsByGoodsStatusIDDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.EndOperationDelegate(this.OnEndGetRequestGoodsByGoodsStatusID);
            }
            if ((this.onGetRequestGoodsByGoodsStatusIDCompletedDelegate == null)) {
                this.onGetRequestGoodsByGoodsStatusIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRequestGoodsByGoodsStatusIDCompleted);
            }
            // The order user_name and then RequestGoodsStatusID must match the reads in
            // OnBeginGetRequestGoodsByGoodsStatusID.
            base.InvokeAsync(this.onBeginGetRequestGoodsByGoodsStatusIDDelegate, new object[] {
                        user_name,
                        RequestGoodsStatusID}, this.onEndGetRequestGoodsByGoodsStatusIDDelegate, this.onGetRequestGoodsByGoodsStatusIDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes the six values to the channel in declaration order. CheckInQty is a decimal, so a
        /// fractional quantity such as 2.5 is passed on without rounding.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginAddtblTripRouteGoodsCheckIn(int TripRouteID, int ResponseGoodsID, decimal CheckInQty, bool CheckedInFlg, string Remarks, int CreateUserID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddtblTripRouteGoodsCheckIn(TripRouteID, ResponseGoodsID, CheckInQty, CheckedInFlg, Remarks, CreateUserID, callback, asyncState);
        }
        
        /// <summary>
        /// Unlike the lookups, this operation's reply is an int rather than a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int IxteVan.IMobileService.EndAddtblTripRouteGoodsCheckIn(System.IAsyncResult result) {
            return base.Channel.EndAddtblTripRouteGoodsCheckIn(result);
        }
        
        /// <summary>
        /// Unpacks six positional values. Index 2 must hold a boxed decimal, which the decimal
        /// parameter of AddtblTripRouteGoodsCheckInAsync guarantees; an int boxed there would fail
        /// to unbox even though the number fits. Remarks at index 4 is the only reference-typed
        /// value and may be null.
        /// </summary>
        private System.IAsyncResult OnBeginAddtblTripRouteGoodsCheckIn(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int TripRouteID = ((int)(inValues[0]));
            int ResponseGoodsID = ((int)(inValues[1]));
            decimal CheckInQty = ((decimal)(inValues[2]));
            bool CheckedInFlg = ((bool)(inValues[3]));
            string Remarks = ((string)(inValues[4]));
            int CreateUserID = ((int)(inValues[5]));
            return ((IxteVan.IMobileService)(this)).BeginAddtblTripRouteGoodsCheckIn(TripRouteID, ResponseGoodsID, CheckInQty, CheckedInFlg, Remarks, CreateUserID, callback, asyncState);
        }
        
        /// <summary>
        /// The int reply is boxed into the result array, so handlers see an int, not a string.
        /// </summary>
        private object[] OnEndAddtblTripRouteGoodsCheckIn(System.IAsyncResult result) {
            int retVal = ((IxteVan.IMobileService)(this)).EndAddtblTripRouteGoodsCheckIn(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Hands the outcome to AddtblTripRouteGoodsCheckInCompleted handlers. If none are
        /// attached, any error from the insert call goes unreported.
        /// </summary>
        private void OnAddtblTripRouteGoodsCheckInCompleted(object state) {
            if ((this.AddtblTripRouteGoodsCheckInCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.AddtblTripRouteGoodsCheckInCompleted(this, new AddtblTripRouteGoodsCheckInCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes the six check-in values with a null userState.
        /// </summary>
        public void AddtblTripRouteGoodsCheckInAsync(int TripRouteID, int ResponseGoodsID, decimal CheckInQty, bool CheckedInFlg, string Remarks, int CreateUserID) {
            this.AddtblTripRouteGoodsCheckInAsync(TripRouteID, ResponseGoodsID, CheckInQty, CheckedInFlg, Remarks, CreateUserID, null);
        }
        
        /// <summary>
        /// Same delegate caching as the lookups, with its own set of fields for check-in.
        /// </summary>
        public void AddtblTripRouteGoodsCheckInAsync(int TripRouteID, int ResponseGoodsID, decimal CheckInQty, bool CheckedInFlg, string Remarks, int CreateUserID, object userState) {
            if ((this.onBeginAddtblTripRouteGoodsCheckInDelegate == null)) {
                this.onBeginAddtblTripRouteGoodsCheckInDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.BeginOperationDelegate(this.OnBeginAddtblTripRouteGoodsCheckIn);
            }
            if ((this.onEndAddtblTripRouteGoodsCheckInDelegate == null)) {
                this.onEndAddtblTripRouteGoodsCheckInDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.EndOperationDelegate(this.OnEndAddtblTripRouteGoodsCheckIn);
            }
            if ((this.onAddtblTripRouteGoodsCheckInCompletedDelegate == null)) {
                this.onAddtblTripRouteGoodsCheckInCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddtblTripRouteGoodsCheckInCompleted);
            }
            // The six entries must stay in the order TripRouteID, ResponseGoodsID, CheckInQty,
            // CheckedInFlg, Remarks, CreateUserID. The two leading ints could be swapped without
            // any cast failing.
            base.InvokeAsync(this.onBeginAddtblTripRouteGoodsCheckInDelegate, new object[] {
                        TripRouteID,
                        ResponseGoodsID,
                        CheckInQty,
                        CheckedInFlg,
                        Remarks,
                        CreateUserID}, this.onEndAddtblTripRouteGoodsCheckInDelegate, this.onAddtblTripRouteGoodsCheckInCompletedDelegate, userState);
        }
        /// <summary>
        /// Mirrors the check-in call with CheckOutQty and CheckedOutFlg in its place; the arguments
        /// go to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginAddtblTripRouteGoodsCheckOut(int TripRouteID, int ResponseGoodsID, decimal CheckOutQty, bool CheckedOutFlg, string Remarks, int CreateUserID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddtblTripRouteGoodsCheckOut(TripRouteID, ResponseGoodsID, CheckOutQty, CheckedOutFlg, Remarks, CreateUserID, callback, asyncState);
        }
        /// <summary>
        /// Returns the int reply of the check-out call and rethrows any error the call produced.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int IxteVan.IMobileService.EndAddtblTripRouteGoodsCheckOut(System.IAsyncResult result) {
            return base.Channel.EndAddtblTripRouteGoodsCheckOut(result);
        }
        
        /// <summary>
        /// Reads the same six positions as the check-in unpacking, so the two operations can share
        /// argument layouts only while both Async methods keep this order.
        /// </summary>
        private System.IAsyncResult OnBeginAddtblTripRouteGoodsCheckOut(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int TripRouteID = ((int)(inValues[0]));
            int ResponseGoodsID = ((int)(inValues[1]));
            decimal CheckOutQty = ((decimal)(inValues[2]));
            bool CheckedOutFlg = ((bool)(inValues[3]));
            string Remarks = ((string)(inValues[4]));
            int CreateUserID = ((int)(inValues[5]));
            return ((IxteVan.IMobileService)(this)).BeginAddtblTripRouteGoodsCheckOut(TripRouteID, ResponseGoodsID, CheckOutQty, CheckedOutFlg, Remarks, CreateUserID, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the int reply as the single result.
        /// </summary>
        private object[] OnEndAddtblTripRouteGoodsCheckOut(System.IAsyncResult result) {
            int retVal = ((IxteVan.IMobileService)(this)).EndAddtblTripRouteGoodsCheckOut(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises AddtblTripRouteGoodsCheckOutCompleted only when a handler is attached.
        /// </summary>
        private void OnAddtblTripRouteGoodsCheckOutCompleted(object state) {
            if ((this.AddtblTripRouteGoodsCheckOutCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.AddtblTripRouteGoodsCheckOutCompleted(this, new AddtblTripRouteGoodsCheckOutCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the seven-argument overload with a null userState.
        /// </summary>
        public void AddtblTripRouteGoodsCheckOutAsync(int TripRouteID, int ResponseGoodsID, decimal CheckOutQty, bool CheckedOutFlg, string Remarks, int CreateUserID) {
            this.AddtblTripRouteGoodsCheckOutAsync(TripRouteID, ResponseGoodsID, CheckOutQty, CheckedOutFlg, Remarks, CreateUserID, null);
        }
        
        /// <summary>
        /// Uses delegate fields separate from check-in, so a pending check-in and a pending
        /// check-out report through different events.
        /// </summary>
        public void AddtblTripRouteGoodsCheckOutAsync(int TripRouteID, int ResponseGoodsID, decimal CheckOutQty, bool CheckedOutFlg, string Remarks, int CreateUserID, object userState) {
            if ((this.onBeginAddtblTripRouteGoodsCheckOutDelegate == null)) {
                this.onBeginAddtblTripRouteGoodsCheckOutDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.BeginOperationDelegate(this.OnBeginAddtblTripRouteGoodsCheckOut);
            }
            if ((this.onEndAddtblTripRouteGoodsCheckOutDelegate == null)) {
                this.onEndAddtblTripRouteGoodsCheckOutDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.EndOperationDelegate(this.OnEndAddtblTripRouteGoodsCheckOut);
            }
            if ((this.onAddtblTripRouteGoodsCheckOutCompletedDelegate == null)) {
                this.onAddtblTripRouteGoodsCheckOutCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddtblTripRouteGoodsCheckOutCompleted);
            }
            // The array layout here must match OnBeginAddtblTripRouteGoodsCheckOut index by index.
            base.InvokeAsync(this.onBeginAddtblTripRouteGoodsCheckOutDelegate, new object[] {
                        TripRouteID,
                        ResponseGoodsID,
                        CheckOutQty,
                        CheckedOutFlg,
                        Remarks,
                        CreateUserID}, this.onEndAddtblTripRouteGoodsCheckOutDelegate, this.onAddtblTripRouteGoodsCheckOutCompletedDelegate, userState);
        }
        /// <summary>
        /// Takes only the trip code, with no user name, and forwards it to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginGettblTripbyTripCode(string TripCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGettblTripbyTripCode(TripCode, callback, asyncState);
        }
        /// <summary>
        /// Returns the string reply for the trip-code lookup.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IxteVan.IMobileService.EndGettblTripbyTripCode(System.IAsyncResult result) {
            return base.Channel.EndGettblTripbyTripCode(result);
        }
        
        /// <summary>
        /// The array built by GettblTripbyTripCodeAsync has a single entry, so TripCode is always
        /// at index 0; a null code passes through the cast unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginGettblTripbyTripCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string TripCode = ((string)(inValues[0]));
            return ((IxteVan.IMobileService)(this)).BeginGettblTripbyTripCode(TripCode, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the string reply into a one-element array for InvokeAsync.
        /// </summary>
        private object[] OnEndGettblTripbyTripCode(System.IAsyncResult result) {
            string retVal = ((IxteVan.IMobileService)(this)).EndGettblTripbyTripCode(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GettblTripbyTripCodeCompleted with the typed args when a handler is attached.
        /// </summary>
        private void OnGettblTripbyTripCodeCompleted(object state) {
            if ((this.GettblTripbyTripCodeCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.GettblTripbyTripCodeCompleted(this, new GettblTripbyTripCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void GettblTripbyTripCodeAsync(string TripCode) {
            this.GettblTripbyTripCodeAsync(TripCode, null);
        }
        
        /// <summary>
        /// Caches its three delegates on first use, as the other operations do.
        /// </summary>
        public void GettblTripbyTripCodeAsync(string TripCode, object userState) {
            if ((this.onBeginGettblTripbyTripCodeDelegate == null)) {
                this.onBeginGettblTripbyTripCodeDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.BeginOperationDelegate(this.OnBeginGettblTripbyTripCode);
            }
            if ((this.onEndGettblTripbyTripCodeDelegate == null)) {
                this.onEndGettblTripbyTripCodeDelegate = new System.ServiceModel.ClientBase<IxteVan.IMobileService>.EndOperationDelegate(this.OnEndGettblTripbyTripCode);
            }
            if ((this.onGettblTripbyTripCodeCompletedDelegate == null)) {
                this.onGettblTripbyTripCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGettblTripbyTripCodeCompleted);
            }
            // Sends a one-element argument array holding only TripCode.
            base.InvokeAsync(this.onBeginGettblTripbyTripCodeDelegate, new object[] {
                        TripCode}, this.onEndGettblTripbyTripCodeDelegate, this.onGettblTripbyTripCodeCompletedDelegate, userState);
        }
        /// <summary>
        /// Takes TripID and LocationID with no user name; both go to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginGetResponeGoodsbyTripID(int TripID, int LocationID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetResponeGoodsbyTripID(TripID, LocationID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply for the trip and location pair.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IxteVan.IMobileService.EndGetResponeGoodsbyTripID(System.IAsyncResult result) {
            return base.Channel.EndGetResponeGoodsbyTripID(result);
        }
        
        /// <summary>
        /// TripID is at index 0 and LocationID at index 1; both are ints, so exchanging them in the
        /// array would not be caught by the casts.
        /// </summary>
        private System.IAsyncResult OnBeginGetResponeGoodsbyTripID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int TripID = ((int)(inValues[0]));
            int LocationID = ((int)(inValues[1]));
            return ((IxteVan.IMobileService)(this)).BeginGetResponeGoodsbyTripID(TripID, LocationID, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the string reply as the only result entry.
        /// </summary>
        private object[] OnEndGetResponeGoodsbyTripID(System.IAsyncResult result) {
            string retVal = ((IxteVan.IMobileService)(this)).EndGetResponeGoodsbyTripID(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a subscriber to GetResponeGoodsbyTripIDCompleted, the reply and any error are
        /// dropped.
        /// </summary>
        private void OnGetResponeGoodsbyTripIDCompleted(object state) {
            if ((this.GetResponeGoodsbyTripIDCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVan.IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetResponeGoodsbyTripIDCompleted(this, new GetResponeGoodsbyTripIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState on to the overload that also takes one.
        /// </summary>
        public void GetResponeGoodsbyTripIDAsync(int TripID, int LocationID) {
            this.GetResponeGoodsbyTripIDAsync(TripID, LocationID, null);
        }
    }
}
