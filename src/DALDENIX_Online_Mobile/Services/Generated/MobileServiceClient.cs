/*
 * Wraps remote service operations in the event-based asynchronous pattern on top of the
 * ClientBase<IMobileService> channel. An operation is built from explicit Begin/End interface
 * members that forward to base.Channel, a private OnBegin adapter that unpacks a positional object
 * array, a private OnEnd adapter that packs the single reply into a one-element array, a private
 * OnCompleted handler that raises the public event, and public XxxAsync overloads that start the
 * call. Control flows from XxxAsync into InvokeAsync, then OnBegin and the channel Begin method.
 * When the reply arrives, InvokeAsync calls OnEnd and posts OnCompleted with the results, error
 * and userState. The cached delegate fields are per-operation state shared by every call made on
 * the same client instance.
 */
namespace IxteVan {
    using System;
    
    
    public partial class MobileServiceClient : System.ServiceModel.ClientBase<IMobileService>, IMobileService {
        /// <summary>
        /// Starts the GetResponeGoodsbyTripID call without blocking. TripID and LocationID are
        /// boxed into an array in that order, so the matching begin handler must read them back at
        /// indices 0 and 1. The outcome arrives later through the completed callback, not as a
        /// return value.
        /// </summary>
        public void GetResponeGoodsbyTripIDAsync(int TripID, int LocationID, object userState) {
            // The three delegates are built on the first call and kept in fields, so later calls
            // on this client reuse the same instances instead of allocating new ones.
            if ((this.onBeginGetResponeGoodsbyTripIDDelegate == null)) {
                this.onBeginGetResponeGoodsbyTripIDDelegate = new System.ServiceModel.ClientBase<IMobileService>.BeginOperationDelegate(this.OnBeginGetResponeGoodsbyTripID);
            }
            if ((this.onEndGetResponeGoodsbyTripIDDelegate == null)) {
                this.onEndGetResponeGoodsbyTripIDDelegate = new System.ServiceModel.ClientBase<IMobileService>.EndOperationDelegate(this.OnEndGetResponeGoodsbyTripID);
            }
            if ((this.onGetResponeGoodsbyTripIDCompletedDelegate == null)) {
                this.onGetResponeGoodsbyTripIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetResponeGoodsbyTripIDCompleted);
            }
            // InvokeAsync drives the whole round trip. It calls the begin delegate with the
            // argument array, calls the end delegate once the reply is in, and posts the completed
            // callback with the end delegate's array as Results and any exception as Error.
            base.InvokeAsync(this.onBeginGetResponeGoodsbyTripIDDelegate, new object[] {
                        TripID,
                        LocationID}, this.onEndGetResponeGoodsbyTripIDDelegate, this.onGetResponeGoodsbyTripIDCompletedDelegate, userState);
        }

        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through an
        /// IMobileService reference. The EditorBrowsable Advanced attribute keeps it out of normal
        /// IntelliSense listings, leaving DecryptAsync as the visible entry point.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileService.BeginDecrypt(string cipherString, bool useHashing, System.AsyncCallback callback, object asyncState) {
            // Forwards unchanged to the channel proxy held by ClientBase. The returned
            // IAsyncResult must later be handed to EndDecrypt to obtain the string.
            return base.Channel.BeginDecrypt(cipherString, useHashing, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the Decrypt reply if it has not arrived yet. An error reported by the service
        /// surfaces here as an exception, which InvokeAsync catches and reports as the event's
        /// Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IMobileService.EndDecrypt(System.IAsyncResult result) {
            return base.Channel.EndDecrypt(result);
        }
        
        /// <summary>
        /// Has the BeginOperationDelegate shape, so InvokeAsync can start Decrypt from a generic
        /// object array.
        /// </summary>
        private System.IAsyncResult OnBeginDecrypt(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Positions must match DecryptAsync. For DecryptAsync("abc", true) the array is
            // {"abc", true}, so index 0 is cast to string and index 1 is unboxed to bool. Swapping
            // them would throw InvalidCastException.
            string cipherString = ((string)(inValues[0]));
            bool useHashing = ((bool)(inValues[1]));
            return ((IMobileService)(this)).BeginDecrypt(cipherString, useHashing, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result in a one-element array because EndOperationDelegate returns
        /// object[]. This array becomes e.Results in OnDecryptCompleted.
        /// </summary>
        private object[] OnEndDecrypt(System.IAsyncResult result) {
            string retVal = ((IMobileService)(this)).EndDecrypt(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback, so it executes on the synchronization context that
        /// was current when DecryptAsync was called, rather than on the thread that received the
        /// reply.
        /// </summary>
        private void OnDecryptCompleted(object state) {
            // With no subscriber, the result and any error are dropped without notice. Handlers
            // must therefore be attached before the call finishes.
            if ((this.DecryptCompleted != null)) {
                // The cast holds because InvokeAsync hands its completion callback an
                // InvokeAsyncCompletedEventArgs. Its Results, Error, Cancelled and UserState are
                // repackaged into the typed DecryptCompletedEventArgs.
                System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.DecryptCompleted(this, new DecryptCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. With null, overlapping Decrypt calls
        /// cannot be told apart in DecryptCompleted.
        /// </summary>
        public void DecryptAsync(string cipherString, bool useHashing) {
            this.DecryptAsync(cipherString, useHashing, null);
        }
        
        /// <summary>
        /// userState comes back untouched as e.UserState in DecryptCompleted. When several calls
        /// run at once, it can tag each one, for example with a request counter.
        /// </summary>
        public void DecryptAsync(string cipherString, bool useHashing, object userState) {
            // Only the first DecryptAsync on a client creates the three delegates; later calls
            // find the fields already set.
            if ((this.onBeginDecryptDelegate == null)) {
                this.onBeginDecryptDelegate = new System.ServiceModel.ClientBase<IMobileService>.BeginOperationDelegate(this.OnBeginDecrypt);
            }
            if ((this.onEndDecryptDelegate == null)) {
                this.onEndDecryptDelegate = new System.ServiceModel.ClientBase<IMobileService>.EndOperationDelegate(this.OnEndDecrypt);
            }
            if ((this.onDecryptCompletedDelegate == null)) {
                this.onDecryptCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDecryptCompleted);
            }
            // The array order here, cipherString then useHashing, is the contract OnBeginDecrypt
            // depends on.
            base.InvokeAsync(this.onBeginDecryptDelegate, new object[] {
                        cipherString,
                        useHashing}, this.onEndDecryptDelegate, this.onDecryptCompletedDelegate, userState);
        }

        /// <summary>
        /// Hidden explicit member that hands the toEncrypt string and useHashing flag straight to
        /// the channel. EncryptAsync is the visible entry point.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileService.BeginEncrypt(string toEncrypt, bool useHashing, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEncrypt(toEncrypt, useHashing, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IMobileService.EndEncrypt(System.IAsyncResult result) {
            return base.Channel.EndEncrypt(result);
        }
        
        /// <summary>
        /// Mirrors OnBeginDecrypt: index 0 is toEncrypt and index 1 is useHashing, exactly as
        /// EncryptAsync lays them out.
        /// </summary>
        private System.IAsyncResult OnBeginEncrypt(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string toEncrypt = ((string)(inValues[0]));
            bool useHashing = ((bool)(inValues[1]));
            return ((IMobileService)(this)).BeginEncrypt(toEncrypt, useHashing, callback, asyncState);
        }
        
        /// <summary>
        /// An exception from EndEncrypt propagates out of this method to InvokeAsync, which records
        /// it as Error instead of results. On success, retVal is the sole element of Results.
        /// </summary>
        private object[] OnEndEncrypt(System.IAsyncResult result) {
            string retVal = ((IMobileService)(this)).EndEncrypt(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Same dispatch as OnDecryptCompleted but builds EncryptCompletedEventArgs. Subscribers
        /// should check Error before reading the result.
        /// </summary>
        private void OnEncryptCompleted(object state) {
            if ((this.EncryptCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.EncryptCompleted(this, new EncryptCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the three-argument overload with a null userState.
        /// </summary>
        public void EncryptAsync(string toEncrypt, bool useHashing) {
            this.EncryptAsync(toEncrypt, useHashing, null);
        }
        
        /// <summary>
        /// InvokeAsync issues the Begin call and the method then returns. EncryptCompleted later
        /// reports the string or the error.
        /// </summary>
        public void EncryptAsync(string toEncrypt, bool useHashing, object userState) {
            if ((this.onBeginEncryptDelegate == null)) {
                this.onBeginEncryptDelegate = new System.ServiceModel.ClientBase<IMobileService>.BeginOperationDelegate(this.OnBeginEncrypt);
            }
            if ((this.onEndEncryptDelegate == null)) {
                this.onEndEncryptDelegate = new System.ServiceModel.ClientBase<IMobileService>.EndOperationDelegate(this.OnEndEncrypt);
            }
            if ((this.onEncryptCompletedDelegate == null)) {
                this.onEncryptCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEncryptCompleted);
            }
            // The argument order toEncrypt, useHashing must stay aligned with OnBeginEncrypt.
            base.InvokeAsync(this.onBeginEncryptDelegate, new object[] {
                        toEncrypt,
                        useHashing}, this.onEndEncryptDelegate, this.onEncryptCompletedDelegate, userState);
        }

        /// <summary>
        /// Single-integer operation whose reply is a string; it forwards UserID to the channel
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileService.BeginGetRoleByUserID(int UserID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRoleByUserID(UserID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IMobileService.EndGetRoleByUserID(System.IAsyncResult result) {
            return base.Channel.EndGetRoleByUserID(result);
        }
        
        /// <summary>
        /// The one-element array from GetRoleByUserIDAsync is unboxed to int. Because the array is
        /// built from an int parameter, index 0 is never null here.
        /// </summary>
        private System.IAsyncResult OnBeginGetRoleByUserID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int UserID = ((int)(inValues[0]));
            return ((IMobileService)(this)).BeginGetRoleByUserID(UserID, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply becomes the sole Results element handed to
        /// GetRoleByUserIDCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetRoleByUserID(System.IAsyncResult result) {
            string retVal = ((IMobileService)(this)).EndGetRoleByUserID(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Fires GetRoleByUserIDCompleted on the captured context. It is also reached when the call
        /// failed, in which case Error is set.
        /// </summary>
        private void OnGetRoleByUserIDCompleted(object state) {
            if ((this.GetRoleByUserIDCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRoleByUserIDCompleted(this, new GetRoleByUserIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so GetRoleByUserIDCompleted handlers receive e.UserState equal
        /// to null.
        /// </summary>
        public void GetRoleByUserIDAsync(int UserID) {
            this.GetRoleByUserIDAsync(UserID, null);
        }
        
        /// <summary>
        /// Begins the lookup for UserID. Calls with different userState values can overlap on one
        /// client and be matched to their replies through e.UserState.
        /// </summary>
        public void GetRoleByUserIDAsync(int UserID, object userState) {
            if ((this.onBeginGetRoleByUserIDDelegate == null)) {
                this.onBeginGetRoleByUserIDDelegate = new System.ServiceModel.ClientBase<IMobileService>.BeginOperationDelegate(this.OnBeginGetRoleByUserID);
            }
            if ((this.onEndGetRoleByUserIDDelegate == null)) {
                this.onEndGetRoleByUserIDDelegate = new System.ServiceModel.ClientBase<IMobileService>.EndOperationDelegate(this.OnEndGetRoleByUserID);
            }
            if ((this.onGetRoleByUserIDCompletedDelegate == null)) {
                this.onGetRoleByUserIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRoleByUserIDCompleted);
            }
            // UserID is boxed as the only array element, matching OnBeginGetRoleByUserID reading
            // index 0.
            base.InvokeAsync(this.onBeginGetRoleByUserIDDelegate, new object[] {
                        UserID}, this.onEndGetRoleByUserIDDelegate, this.onGetRoleByUserIDCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes two integer keys and yields a string. The CheckOut member below has the same shape
        /// and differs only in which channel method it reaches.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileService.BeginGettblTripRouteGoodsCheckIn(int TripRouteID, int ResponseGoodsID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGettblTripRouteGoodsCheckIn(TripRouteID, ResponseGoodsID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IMobileService.EndGettblTripRouteGoodsCheckIn(System.IAsyncResult result) {
            return base.Channel.EndGettblTripRouteGoodsCheckIn(result);
        }
        
        /// <summary>
        /// TripRouteID comes from index 0 and ResponseGoodsID from index 1. Both are int, so
        /// swapping them in the Async method would still compile and run but send each value to the
        /// other parameter.
        /// </summary>
        private System.IAsyncResult OnBeginGettblTripRouteGoodsCheckIn(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int TripRouteID = ((int)(inValues[0]));
            int ResponseGoodsID = ((int)(inValues[1]));
            return ((IMobileService)(this)).BeginGettblTripRouteGoodsCheckIn(TripRouteID, ResponseGoodsID, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the CheckIn string reply into the array that becomes e.Results.
        /// </summary>
        private object[] OnEndGettblTripRouteGoodsCheckIn(System.IAsyncResult result) {
            string retVal = ((IMobileService)(this)).EndGettblTripRouteGoodsCheckIn(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GettblTripRouteGoodsCheckInCompleted only when a handler is attached.
        /// </summary>
        private void OnGettblTripRouteGoodsCheckInCompleted(object state) {
            if ((this.GettblTripRouteGoodsCheckInCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.GettblTripRouteGoodsCheckInCompleted(this, new GettblTripRouteGoodsCheckInCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState overload for the CheckIn request.
        /// </summary>
        public void GettblTripRouteGoodsCheckInAsync(int TripRouteID, int ResponseGoodsID) {
            this.GettblTripRouteGoodsCheckInAsync(TripRouteID, ResponseGoodsID, null);
        }
        
        /// <summary>
        /// Starts the CheckIn call. It uses its own delegate fields and event, so it never shares
        /// completion handlers with a CheckOut call made with the same two IDs.
        /// </summary>
        public void GettblTripRouteGoodsCheckInAsync(int TripRouteID, int ResponseGoodsID, object userState) {
            if ((this.onBeginGettblTripRouteGoodsCheckInDelegate == null)) {
                this.onBeginGettblTripRouteGoodsCheckInDelegate = new System.ServiceModel.ClientBase<IMobileService>.BeginOperationDelegate(this.OnBeginGettblTripRouteGoodsCheckIn);
            }
            if ((this.onEndGettblTripRouteGoodsCheckInDelegate == null)) {
                this.onEndGettblTripRouteGoodsCheckInDelegate = new System.ServiceModel.ClientBase<IMobileService>.EndOperationDelegate(this.OnEndGettblTripRouteGoodsCheckIn);
            }
            if ((this.onGettblTripRouteGoodsCheckInCompletedDelegate == null)) {
                this.onGettblTripRouteGoodsCheckInCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGettblTripRouteGoodsCheckInCompleted);
            }
            // The order TripRouteID, ResponseGoodsID must match
            // OnBeginGettblTripRouteGoodsCheckIn.
            base.InvokeAsync(this.onBeginGettblTripRouteGoodsCheckInDelegate, new object[] {
                        TripRouteID,
                        ResponseGoodsID}, this.onEndGettblTripRouteGoodsCheckInDelegate, this.onGettblTripRouteGoodsCheckInCompletedDelegate, userState);
        }

        /// <summary>
        /// CheckOut counterpart of the CheckIn member above; it forwards the same two IDs to a
        /// different channel method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileService.BeginGettblTripRouteGoodsCheckOut(int TripRouteID, int ResponseGoodsID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGettblTripRouteGoodsCheckOut(TripRouteID, ResponseGoodsID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IMobileService.EndGettblTripRouteGoodsCheckOut(System.IAsyncResult result) {
            return base.Channel.EndGettblTripRouteGoodsCheckOut(result);
        }
        
        /// <summary>
        /// Same positional unpacking as the CheckIn adapter; keep the two in step if either
        /// signature changes.
        /// </summary>
        private System.IAsyncResult OnBeginGettblTripRouteGoodsCheckOut(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int TripRouteID = ((int)(inValues[0]));
            int ResponseGoodsID = ((int)(inValues[1]));
            return ((IMobileService)(this)).BeginGettblTripRouteGoodsCheckOut(TripRouteID, ResponseGoodsID, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply for GettblTripRouteGoodsCheckOutCompletedEventArgs.
        /// </summary>
        private object[] OnEndGettblTripRouteGoodsCheckOut(System.IAsyncResult result) {
            string retVal = ((IMobileService)(this)).EndGettblTripRouteGoodsCheckOut(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Dispatches on the captured context. A failed CheckOut still reaches this method,
        /// carrying the exception in Error.
        /// </summary>
        private void OnGettblTripRouteGoodsCheckOutCompleted(object state) {
            if ((this.GettblTripRouteGoodsCheckOutCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.GettblTripRouteGoodsCheckOutCompleted(this, new GettblTripRouteGoodsCheckOutCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards both IDs with a null userState.
        /// </summary>
        public void GettblTripRouteGoodsCheckOutAsync(int TripRouteID, int ResponseGoodsID) {
            this.GettblTripRouteGoodsCheckOutAsync(TripRouteID, ResponseGoodsID, null);
        }
        
        /// <summary>
        /// Sets up the CheckOut delegates once per client and starts the request.
        /// </summary>
        public void GettblTripRouteGoodsCheckOutAsync(int TripRouteID, int ResponseGoodsID, object userState) {
            if ((this.onBeginGettblTripRouteGoodsCheckOutDelegate == null)) {
                this.onBeginGettblTripRouteGoodsCheckOutDelegate = new System.ServiceModel.ClientBase<IMobileService>.BeginOperationDelegate(this.OnBeginGettblTripRouteGoodsCheckOut);
            }
            if ((this.onEndGettblTripRouteGoodsCheckOutDelegate == null)) {
                this.onEndGettblTripRouteGoodsCheckOutDelegate = new System.ServiceModel.ClientBase<IMobileService>.EndOperationDelegate(this.OnEndGettblTripRouteGoodsCheckOut);
            }
            if ((this.onGettblTripRouteGoodsCheckOutCompletedDelegate == null)) {
                this.onGettblTripRouteGoodsCheckOutCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGettblTripRouteGoodsCheckOutCompleted);
            }
            // Argument array for CheckOut: index 0 is TripRouteID and index 1 is ResponseGoodsID.
            base.InvokeAsync(this.onBeginGettblTripRouteGoodsCheckOutDelegate, new object[] {
                        TripRouteID,
                        ResponseGoodsID}, this.onEndGettblTripRouteGoodsCheckOutDelegate, this.onGettblTripRouteGoodsCheckOutCompletedDelegate, userState);
        }

        /// <summary>
        /// Four-argument operation that returns an int rather than a string. st_rspID and
        /// UserFullName are strings, while TripID and UserID are ints.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileService.BeginSendMailToChecker(string st_rspID, int TripID, int UserID, string UserFullName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendMailToChecker(st_rspID, TripID, UserID, UserFullName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int IMobileService.EndSendMailToChecker(System.IAsyncResult result) {
            return base.Channel.EndSendMailToChecker(result);
        }
        
        /// <summary>
        /// Four positional reads. For SendMailToCheckerAsync("5", 10, 3, "x"), index 0 is "5", 1 is
        /// 10, 2 is 3 and 3 is "x". A string placed in an int slot would throw InvalidCastException
        /// on unboxing.
        /// </summary>
        private System.IAsyncResult OnBeginSendMailToChecker(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string st_rspID = ((string)(inValues[0]));
            int TripID = ((int)(inValues[1]));
            int UserID = ((int)(inValues[2]));
            string UserFullName = ((string)(inValues[3]));
            return ((IMobileService)(this)).BeginSendMailToChecker(st_rspID, TripID, UserID, UserFullName, callback, asyncState);
        }
        
        /// <summary>
        /// The int reply is boxed as an object inside the one-element array passed on as e.Results.
        /// </summary>
        private object[] OnEndSendMailToChecker(System.IAsyncResult result) {
            int retVal = ((IMobileService)(this)).EndSendMailToChecker(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SendMailToCheckerCompleted with the boxed int result, or with Error set if
        /// EndSendMailToChecker threw.
        /// </summary>
        private void OnSendMailToCheckerCompleted(object state) {
            if ((this.SendMailToCheckerCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.SendMailToCheckerCompleted(this, new SendMailToCheckerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState overload; all four values are passed on unchanged.
        /// </summary>
        public void SendMailToCheckerAsync(string st_rspID, int TripID, int UserID, string UserFullName) {
            this.SendMailToCheckerAsync(st_rspID, TripID, UserID, UserFullName, null);
        }
        
        /// <summary>
        /// Nothing here checks st_rspID or UserFullName. A null string goes into the array as is,
        /// and the string casts in OnBeginSendMailToChecker accept it.
        /// </summary>
        public void SendMailToCheckerAsync(string st_rspID, int TripID, int UserID, string UserFullName, object userState) {
            if ((this.onBeginSendMailToCheckerDelegate == null)) {
                this.onBeginSendMailToCheckerDelegate = new System.ServiceModel.ClientBase<IMobileService>.BeginOperationDelegate(this.OnBeginSendMailToChecker);
            }
            if ((this.onEndSendMailToCheckerDelegate == null)) {
                this.onEndSendMailToCheckerDelegate = new System.ServiceModel.ClientBase<IMobileService>.EndOperationDelegate(this.OnEndSendMailToChecker);
            }
            if ((this.onSendMailToCheckerCompletedDelegate == null)) {
                this.onSendMailToCheckerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendMailToCheckerCompleted);
            }
            // Four-element array in the order OnBeginSendMailToChecker reads it: st_rspID, TripID,
            // UserID, UserFullName.
            base.InvokeAsync(this.onBeginSendMailToCheckerDelegate, new object[] {
                        st_rspID,
                        TripID,
                        UserID,
                        UserFullName}, this.onEndSendMailToCheckerDelegate, this.onSendMailToCheckerCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes RequestID and returns a string, forwarding straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileService.BeginGetRequestProcess(int RequestID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRequestProcess(RequestID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IMobileService.EndGetRequestProcess(System.IAsyncResult result) {
            return base.Channel.EndGetRequestProcess(result);
        }
        
        /// <summary>
        /// Reads a single int from index 0 of the array that GetRequestProcessAsync builds.
        /// </summary>
        private System.IAsyncResult OnBeginGetRequestProcess(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int RequestID = ((int)(inValues[0]));
            return ((IMobileService)(this)).BeginGetRequestProcess(RequestID, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply becomes Results[0] for GetRequestProcessCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetRequestProcess(System.IAsyncResult result) {
            string retVal = ((IMobileService)(this)).EndGetRequestProcess(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion dispatch for GetRequestProcess; nothing is raised when no handler is
        /// attached.
        /// </summary>
        private void OnGetRequestProcessCompleted(object state) {
            if ((this.GetRequestProcessCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRequestProcessCompleted(this, new GetRequestProcessCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState overload for GetRequestProcess.
        /// </summary>
        public void GetRequestProcessAsync(int RequestID) {
            this.GetRequestProcessAsync(RequestID, null);
        }
        
        /// <summary>
        /// Creates the GetRequestProcess delegates on first use, then starts the call.
        /// </summary>
        public void GetRequestProcessAsync(int RequestID, object userState) {
            if ((this.onBeginGetRequestProcessDelegate == null)) {
                this.onBeginGetRequestProcessDelegate = new System.ServiceModel.ClientBase<IMobileService>.BeginOperationDelegate(this.OnBeginGetRequestProcess);
            }
            if ((this.onEndGetRequestProcessDelegate == null)) {
                this.onEndGetRequestProcessDelegate = new System.ServiceModel.ClientBase<IMobileService>.EndOperationDelegate(this.OnEndGetRequestProcess);
            }
            if ((this.onGetRequestProcessCompletedDelegate == null)) {
                this.onGetRequestProcessCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRequestProcessCompleted);
            }
            // RequestID is the only element in the argument array.
            base.InvokeAsync(this.onBeginGetRequestProcessDelegate, new object[] {
                        RequestID}, this.onEndGetRequestProcessDelegate, this.onGetRequestProcessCompletedDelegate, userState);
        }

        /// <summary>
        /// Parameterless operation: only the callback and state reach the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileService.BeginGetPlayStoreVersion(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPlayStoreVersion(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IMobileService.EndGetPlayStoreVersion(System.IAsyncResult result) {
            return base.Channel.EndGetPlayStoreVersion(result);
        }
        
        /// <summary>
        /// Ignores inValues entirely. That is why GetPlayStoreVersionAsync can pass null for the
        /// argument array without causing a NullReferenceException here.
        /// </summary>
        private System.IAsyncResult OnBeginGetPlayStoreVersion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IMobileService)(this)).BeginGetPlayStoreVersion(callback, asyncState);
        }
        
        /// <summary>
        /// Even with no inputs, the reply comes back as a one-element array, so the completed path
        /// stays the same as for the other operations here.
        /// </summary>
        private object[] OnEndGetPlayStoreVersion(System.IAsyncResult result) {
            string retVal = ((IMobileService)(this)).EndGetPlayStoreVersion(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetPlayStoreVersionCompleted with the string reply or the error.
        /// </summary>
        private void OnGetPlayStoreVersionCompleted(object state) {
            if ((this.GetPlayStoreVersionCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPlayStoreVersionCompleted(this, new GetPlayStoreVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no arguments that passes a null userState.
        /// </summary>
        public void GetPlayStoreVersionAsync() {
            this.GetPlayStoreVersionAsync(null);
        }
        
        /// <summary>
        /// Starts the call with no inputs; userState still flows through to e.UserState.
        /// </summary>
        public void GetPlayStoreVersionAsync(object userState) {
            if ((this.onBeginGetPlayStoreVersionDelegate == null)) {
                this.onBeginGetPlayStoreVersionDelegate = new System.ServiceModel.ClientBase<IMobileService>.BeginOperationDelegate(this.OnBeginGetPlayStoreVersion);
            }
            if ((this.onEndGetPlayStoreVersionDelegate == null)) {
                this.onEndGetPlayStoreVersionDelegate = new System.ServiceModel.ClientBase<IMobileService>.EndOperationDelegate(this.OnEndGetPlayStoreVersion);
            }
            if ((this.onGetPlayStoreVersionCompletedDelegate == null)) {
                this.onGetPlayStoreVersionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPlayStoreVersionCompleted);
            }
            // null stands in for the argument array because there is nothing to pass, and
            // OnBeginGetPlayStoreVersion never reads it.
            base.InvokeAsync(this.onBeginGetPlayStoreVersionDelegate, null, this.onEndGetPlayStoreVersionDelegate, this.onGetPlayStoreVersionCompletedDelegate, userState);
        }

        /// <summary>
        /// Five inputs and an int result; Remarks is the only string among them.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileService.BeginAddtblUser_RelativeEmail(int UserID, int EventID, int RelativeUserID, string Remarks, int CreateUserID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddtblUser_RelativeEmail(UserID, EventID, RelativeUserID, Remarks, CreateUserID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int IMobileService.EndAddtblUser_RelativeEmail(System.IAsyncResult result) {
            return base.Channel.EndAddtblUser_RelativeEmail(result);
        }
        
        /// <summary>
        /// Five positional reads in the order AddtblUser_RelativeEmailAsync builds them. UserID,
        /// EventID, RelativeUserID and CreateUserID are all int, so a reordering among them would
        /// not be caught by any cast.
        /// </summary>
        private System.IAsyncResult OnBeginAddtblUser_RelativeEmail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int UserID = ((int)(inValues[0]));
            int EventID = ((int)(inValues[1]));
            int RelativeUserID = ((int)(inValues[2]));
            string Remarks = ((string)(inValues[3]));
            int CreateUserID = ((int)(inValues[4]));
            return ((IMobileService)(this)).BeginAddtblUser_RelativeEmail(UserID, EventID, RelativeUserID, Remarks, CreateUserID, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the int reply into the one-element Results array.
        /// </summary>
        private object[] OnEndAddtblUser_RelativeEmail(System.IAsyncResult result) {
            int retVal = ((IMobileService)(this)).EndAddtblUser_RelativeEmail(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises AddtblUser_RelativeEmailCompleted only when someone has subscribed. Otherwise the
        /// int result and any error go unreported.
        /// </summary>
        private void OnAddtblUser_RelativeEmailCompleted(object state) {
            if ((this.AddtblUser_RelativeEmailCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.AddtblUser_RelativeEmailCompleted(this, new AddtblUser_RelativeEmailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState overload; the arguments pass through in the same order.
        /// </summary>
        public void AddtblUser_RelativeEmailAsync(int UserID, int EventID, int RelativeUserID, string Remarks, int CreateUserID) {
            this.AddtblUser_RelativeEmailAsync(UserID, EventID, RelativeUserID, Remarks, CreateUserID, null);
        }
        
        /// <summary>
        /// Wires the three AddtblUser_RelativeEmail delegates on first use, then starts the
        /// request.
        /// </summary>
        public void AddtblUser_RelativeEmailAsync(int UserID, int EventID, int RelativeUserID, string Remarks, int CreateUserID, object userState) {
            if ((this.onBeginAddtblUser_RelativeEmailDelegate == null)) {
                this.onBeginAddtblUser_RelativeEmailDelegate = new System.ServiceModel.ClientBase<IMobileService>.BeginOperationDelegate(this.OnBeginAddtblUser_RelativeEmail);
            }
            if ((this.onEndAddtblUser_RelativeEmailDelegate == null)) {
                this.onEndAddtblUser_RelativeEmailDelegate = new System.ServiceModel.ClientBase<IMobileService>.EndOperationDelegate(this.OnEndAddtblUser_RelativeEmail);
            }
            if ((this.onAddtblUser_RelativeEmailCompletedDelegate == null)) {
                this.onAddtblUser_RelativeEmailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddtblUser_RelativeEmailCompleted);
            }
            // The array order UserID, EventID, RelativeUserID, Remarks, CreateUserID matches
            // indices 0 to 4 in OnBeginAddtblUser_RelativeEmail.
            base.InvokeAsync(this.onBeginAddtblUser_RelativeEmailDelegate, new object[] {
                        UserID,
                        EventID,
                        RelativeUserID,
                        Remarks,
                        CreateUserID}, this.onEndAddtblUser_RelativeEmailDelegate, this.onAddtblUser_RelativeEmailCompletedDelegate, userState);
        }

        /// <summary>
        /// Like AddtblUser_RelativeEmail but with EmailID prepended, so each of the other arguments
        /// sits one position further along.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileService.BeginUpdatetblUser_RelativeEmail(int EmailID, int UserID, int EventID, int RelativeUserID, string Remarks, int CreateUserID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdatetblUser_RelativeEmail(EmailID, UserID, EventID, RelativeUserID, Remarks, CreateUserID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int IMobileService.EndUpdatetblUser_RelativeEmail(System.IAsyncResult result) {
            return base.Channel.EndUpdatetblUser_RelativeEmail(result);
        }
        
        /// <summary>
        /// Six reads: EmailID at 0, UserID at 1, EventID at 2, RelativeUserID at 3, Remarks at 4
        /// and CreateUserID at 5. Remarks is the only slot cast to string.
        /// </summary>
        private System.IAsyncResult OnBeginUpdatetblUser_RelativeEmail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int EmailID = ((int)(inValues[0]));
            int UserID = ((int)(inValues[1]));
            int EventID = ((int)(inValues[2]));
            int RelativeUserID = ((int)(inValues[3]));
            string Remarks = ((string)(inValues[4]));
            int CreateUserID = ((int)(inValues[5]));
            return ((IMobileService)(this)).BeginUpdatetblUser_RelativeEmail(EmailID, UserID, EventID, RelativeUserID, Remarks, CreateUserID, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the int reply for UpdatetblUser_RelativeEmailCompletedEventArgs.
        /// </summary>
        private object[] OnEndUpdatetblUser_RelativeEmail(System.IAsyncResult result) {
            int retVal = ((IMobileService)(this)).EndUpdatetblUser_RelativeEmail(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion dispatch for the update. The event args carry Results, Error, Cancelled and
        /// UserState straight from InvokeAsync.
        /// </summary>
        private void OnUpdatetblUser_RelativeEmailCompleted(object state) {
            if ((this.UpdatetblUser_RelativeEmailCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdatetblUser_RelativeEmailCompleted(this, new UpdatetblUser_RelativeEmailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards all six values, plus a null userState, to the overload that also takes
        /// userState.
        /// </summary>
        public void UpdatetblUser_RelativeEmailAsync(int EmailID, int UserID, int EventID, int RelativeUserID, string Remarks, int CreateUserID) {
            this.UpdatetblUser_RelativeEmailAsync(EmailID, UserID, EventID, RelativeUserID, Remarks, CreateUserID, null);
        }
    }
}
