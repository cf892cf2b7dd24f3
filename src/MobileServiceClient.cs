/*
 * Wraps the operations of a WCF service contract in an event-based client, so callers start a
 * call, return at once, and get the outcome later through an operation-specific Completed event.
 * Each public ...Async method packs its arguments into an object array and passes it to
 * ClientBase.InvokeAsync along with three cached delegates: begin, end and completed. The begin
 * delegate unpacks the array by position and calls the explicitly implemented Begin method, which
 * forwards to the channel. When the reply arrives, the end delegate calls the matching End method
 * and wraps its single result in a one-element array. The completed delegate then builds typed
 * event args and raises the event. The delegate fields are created once per client instance and
 * reused, and each ...Async method's packing order must match the indexes its OnBegin method
 * reads.
 */
namespace IxteVan
{
    using System;
    using System.ComponentModel;
    using System.ServiceModel;


    public partial class MobileServiceClient : System.ServiceModel.ClientBase<IxteVan.IMobileService>, IxteVan.IMobileService
    {
        /// <summary>
        /// Starts the update without blocking and returns at once. The six values go into the array
        /// in exactly this order, and InvokeAsync hands that array to
        /// OnBeginUpdatetblUser_RelativeEmail as its inValues, so this order is the order that
        /// method must read. Here EmailID sits at index 0 and CreateUserID at index 5. userState is
        /// not sent to the service; it only rides along so the completion can hand it back.
        /// </summary>
        public void UpdatetblUser_RelativeEmailAsync(int EmailID, int UserID, int EventID, int RelativeUserID, string Remarks, int CreateUserID, object userState)
        {
            // Each of the three delegates is built only the first time this operation runs on this
            // client instance. Later calls reuse the same objects instead of allocating new ones.
            if ((this.onBeginUpdatetblUser_RelativeEmailDelegate == null))
            {
                this.onBeginUpdatetblUser_RelativeEmailDelegate = new BeginOperationDelegate(this.OnBeginUpdatetblUser_RelativeEmail);
            }
            if ((this.onEndUpdatetblUser_RelativeEmailDelegate == null))
            {
                this.onEndUpdatetblUser_RelativeEmailDelegate = new EndOperationDelegate(this.OnEndUpdatetblUser_RelativeEmail);
            }
            if ((this.onUpdatetblUser_RelativeEmailCompletedDelegate == null))
            {
                // The completion step must be a SendOrPostCallback because ClientBase posts it
                // through the synchronization context captured when the call started. A call
                // started on a UI thread therefore raises its Completed event back on that thread.
                this.onUpdatetblUser_RelativeEmailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdatetblUser_RelativeEmailCompleted);
            }
            // InvokeAsync first runs the begin delegate with this array. When the reply arrives it
            // runs the end delegate, then posts the completed delegate with the results, any
            // error, the cancelled flag and userState.
            base.InvokeAsync(this.onBeginUpdatetblUser_RelativeEmailDelegate, new object[] {
                        EmailID,
                        UserID,
                        EventID,
                        RelativeUserID,
                        Remarks,
                        CreateUserID}, this.onEndUpdatetblUser_RelativeEmailDelegate, this.onUpdatetblUser_RelativeEmailCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation, so it can only be reached through an IMobileService
        /// reference; that is why OnBeginDeletetblUser_RelativeEmail casts this before calling it.
        /// It does no work of its own: it hands the request to the channel and returns the
        /// channel's IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginDeletetblUser_RelativeEmail(int EmailID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeletetblUser_RelativeEmail(EmailID, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult that the matching Begin call returned. The int it gives
        /// back is the service's reply to the delete. A fault or communication error from the
        /// channel surfaces as an exception thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int IxteVan.IMobileService.EndDeletetblUser_RelativeEmail(System.IAsyncResult result)
        {
            return base.Channel.EndDeletetblUser_RelativeEmail(result);
        }
        
        /// <summary>
        /// Begin delegate for the delete. inValues is the one-element array built in
        /// DeletetblUser_RelativeEmailAsync, so index 0 is EmailID. The cast unboxes, so that slot
        /// must hold a boxed int; any other type there throws InvalidCastException while the call
        /// is being started.
        /// </summary>
        private System.IAsyncResult OnBeginDeletetblUser_RelativeEmail(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int EmailID = ((int)(inValues[0]));
            // The cast to the interface is required because the Begin method is implemented
            // explicitly and is not visible on the class type. callback and asyncState come from
            // InvokeAsync and are passed on unchanged, since InvokeAsync relies on them to finish
            // the call.
            return ((IxteVan.IMobileService)(this)).BeginDeletetblUser_RelativeEmail(EmailID, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate: converts the typed int result into the object array InvokeAsync expects.
        /// If the End call throws, InvokeAsync reports the exception through the completed args'
        /// Error instead of letting it escape to the caller.
        /// </summary>
        private object[] OnEndDeletetblUser_RelativeEmail(System.IAsyncResult result)
        {
            int retVal = ((IxteVan.IMobileService)(this)).EndDeletetblUser_RelativeEmail(result);
            // Exactly one element, so the completion sees the reply at Results index 0. For
            // example, a service reply of 1 becomes the array {1}.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback, posted through the caller's synchronization context. state is the
        /// InvokeAsyncCompletedEventArgs that InvokeAsync produced for this call, which is why it
        /// can be cast directly.
        /// </summary>
        private void OnDeletetblUser_RelativeEmailCompleted(object state)
        {
            // With no subscriber attached, the reply and any error are dropped without notice.
            if ((this.DeletetblUser_RelativeEmailCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are passed into the operation-specific
                // args type, so handlers receive the outcome in a form tied to this operation.
                this.DeletetblUser_RelativeEmailCompleted(this, new DeletetblUser_RelativeEmailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state. It passes null, so a Completed handler cannot use UserState
        /// to tell this call apart from other pending delete calls.
        /// </summary>
        public void DeletetblUser_RelativeEmailAsync(int EmailID)
        {
            this.DeletetblUser_RelativeEmailAsync(EmailID, null);
        }

        /// <summary>
        /// Packs EmailID as the single element that OnBeginDeletetblUser_RelativeEmail reads at
        /// index 0, then starts the call. The result arrives only through
        /// DeletetblUser_RelativeEmailCompleted.
        /// </summary>
        public void DeletetblUser_RelativeEmailAsync(int EmailID, object userState)
        {
            // The three delegate fields are filled lazily on first use and reused by every later
            // delete call on this instance.
            if ((this.onBeginDeletetblUser_RelativeEmailDelegate == null))
            {
                this.onBeginDeletetblUser_RelativeEmailDelegate = new BeginOperationDelegate(this.OnBeginDeletetblUser_RelativeEmail);
            }
            if ((this.onEndDeletetblUser_RelativeEmailDelegate == null))
            {
                this.onEndDeletetblUser_RelativeEmailDelegate = new EndOperationDelegate(this.OnEndDeletetblUser_RelativeEmail);
            }
            if ((this.onDeletetblUser_RelativeEmailCompletedDelegate == null))
            {
                this.onDeletetblUser_RelativeEmailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletetblUser_RelativeEmailCompleted);
            }
            base.InvokeAsync(this.onBeginDeletetblUser_RelativeEmailDelegate, new object[] {
                        EmailID}, this.onEndDeletetblUser_RelativeEmailDelegate, this.onDeletetblUser_RelativeEmailCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Pass-through to the channel. The three identifiers keep the contract's order, and the
        /// string reply is collected later by EndGetUser_RelativeEmail.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginGetUser_RelativeEmail(int UserID, int EventID, int RelativeUserID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetUser_RelativeEmail(UserID, EventID, RelativeUserID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's reply as a plain string. Nothing in this client parses it, so
        /// interpreting its content is left to whoever handles GetUser_RelativeEmailCompleted.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IxteVan.IMobileService.EndGetUser_RelativeEmail(System.IAsyncResult result)
        {
            return base.Channel.EndGetUser_RelativeEmail(result);
        }
        
        /// <summary>
        /// Worked example: GetUser_RelativeEmailAsync(7, 3, 9) builds the array {7, 3, 9}. Index 0
        /// gives UserID 7, index 1 gives EventID 3 and index 2 gives RelativeUserID 9. All three
        /// slots are ints, so swapping two of them in the packing array would not throw; it would
        /// quietly query with the wrong identifiers.
        /// </summary>
        private System.IAsyncResult OnBeginGetUser_RelativeEmail(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int UserID = ((int)(inValues[0]));
            int EventID = ((int)(inValues[1]));
            int RelativeUserID = ((int)(inValues[2]));
            return ((IxteVan.IMobileService)(this)).BeginGetUser_RelativeEmail(UserID, EventID, RelativeUserID, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply as the single result element for the completed args.
        /// </summary>
        private object[] OnEndGetUser_RelativeEmail(System.IAsyncResult result)
        {
            string retVal = ((IxteVan.IMobileService)(this)).EndGetUser_RelativeEmail(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetUser_RelativeEmailCompleted only when a handler is attached; otherwise the
        /// reply is discarded.
        /// </summary>
        private void OnGetUser_RelativeEmailCompleted(object state)
        {
            if ((this.GetUser_RelativeEmailCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetUser_RelativeEmailCompleted(this, new GetUser_RelativeEmailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the four-argument overload, with userState set to null.
        /// </summary>
        public void GetUser_RelativeEmailAsync(int UserID, int EventID, int RelativeUserID)
        {
            this.GetUser_RelativeEmailAsync(UserID, EventID, RelativeUserID, null);
        }

        /// <summary>
        /// The packing order UserID, EventID, RelativeUserID must match the indexes used in
        /// OnBeginGetUser_RelativeEmail.
        /// </summary>
        public void GetUser_RelativeEmailAsync(int UserID, int EventID, int RelativeUserID, object userState)
        {
            if ((this.onBeginGetUser_RelativeEmailDelegate == null))
            {
                this.onBeginGetUser_RelativeEmailDelegate = new BeginOperationDelegate(this.OnBeginGetUser_RelativeEmail);
            }
            if ((this.onEndGetUser_RelativeEmailDelegate == null))
            {
                this.onEndGetUser_RelativeEmailDelegate = new EndOperationDelegate(this.OnEndGetUser_RelativeEmail);
            }
            if ((this.onGetUser_RelativeEmailCompletedDelegate == null))
            {
                this.onGetUser_RelativeEmailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUser_RelativeEmailCompleted);
            }
            base.InvokeAsync(this.onBeginGetUser_RelativeEmailDelegate, new object[] {
                        UserID,
                        EventID,
                        RelativeUserID}, this.onEndGetUser_RelativeEmailDelegate, this.onGetUser_RelativeEmailCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Pass-through to the channel, with UserID first and EventID second.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginGetRelativeEmailEvent(int UserID, int EventID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetRelativeEmailEvent(UserID, EventID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IxteVan.IMobileService.EndGetRelativeEmailEvent(System.IAsyncResult result)
        {
            return base.Channel.EndGetRelativeEmailEvent(result);
        }
        
        /// <summary>
        /// Reads the two ints at indexes 0 and 1 of the array built in GetRelativeEmailEventAsync.
        /// A call with UserID 12 and EventID 4 arrives here as {12, 4}.
        /// </summary>
        private System.IAsyncResult OnBeginGetRelativeEmailEvent(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int UserID = ((int)(inValues[0]));
            int EventID = ((int)(inValues[1]));
            return ((IxteVan.IMobileService)(this)).BeginGetRelativeEmailEvent(UserID, EventID, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply becomes the one element of the result array.
        /// </summary>
        private object[] OnEndGetRelativeEmailEvent(System.IAsyncResult result)
        {
            string retVal = ((IxteVan.IMobileService)(this)).EndGetRelativeEmailEvent(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds GetRelativeEmailEventCompletedEventArgs from the generic completion data and
        /// raises the event, but only if a handler is attached.
        /// </summary>
        private void OnGetRelativeEmailEventCompleted(object state)
        {
            if ((this.GetRelativeEmailEventCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRelativeEmailEventCompleted(this, new GetRelativeEmailEventCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRelativeEmailEventAsync(int UserID, int EventID)
        {
            this.GetRelativeEmailEventAsync(UserID, EventID, null);
        }

        /// <summary>
        /// Returns immediately. The three delegates are created on the first call and then reused;
        /// the outcome comes through GetRelativeEmailEventCompleted.
        /// </summary>
        public void GetRelativeEmailEventAsync(int UserID, int EventID, object userState)
        {
            if ((this.onBeginGetRelativeEmailEventDelegate == null))
            {
                this.onBeginGetRelativeEmailEventDelegate = new BeginOperationDelegate(this.OnBeginGetRelativeEmailEvent);
            }
            if ((this.onEndGetRelativeEmailEventDelegate == null))
            {
                this.onEndGetRelativeEmailEventDelegate = new EndOperationDelegate(this.OnEndGetRelativeEmailEvent);
            }
            if ((this.onGetRelativeEmailEventCompletedDelegate == null))
            {
                this.onGetRelativeEmailEventCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRelativeEmailEventCompleted);
            }
            base.InvokeAsync(this.onBeginGetRelativeEmailEventDelegate, new object[] {
                        UserID,
                        EventID}, this.onEndGetRelativeEmailEventDelegate, this.onGetRelativeEmailEventCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes lst_RelativeUserID to the channel as given. Nothing here checks it for null or
        /// for its length, so an empty or null array reaches the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginChangetblUser_RelativeEmail(int[] lst_RelativeUserID, int EventID, int UserID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginChangetblUser_RelativeEmail(lst_RelativeUserID, EventID, UserID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int IxteVan.IMobileService.EndChangetblUser_RelativeEmail(System.IAsyncResult result)
        {
            return base.Channel.EndChangetblUser_RelativeEmail(result);
        }
        
        /// <summary>
        /// Index 0 holds the int[] itself, recovered by a reference cast rather than unboxing.
        /// EventID follows at index 1 and UserID at index 2. This operation puts EventID before
        /// UserID, the reverse of GetUser_RelativeEmail, so each packing array has to follow its
        /// own method's signature.
        /// </summary>
        private System.IAsyncResult OnBeginChangetblUser_RelativeEmail(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int[] lst_RelativeUserID = ((int[])(inValues[0]));
            int EventID = ((int)(inValues[1]));
            int UserID = ((int)(inValues[2]));
            return ((IxteVan.IMobileService)(this)).BeginChangetblUser_RelativeEmail(lst_RelativeUserID, EventID, UserID, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the service's int reply as the single result element.
        /// </summary>
        private object[] OnEndChangetblUser_RelativeEmail(System.IAsyncResult result)
        {
            int retVal = ((IxteVan.IMobileService)(this)).EndChangetblUser_RelativeEmail(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Turns the generic completion data into ChangetblUser_RelativeEmailCompletedEventArgs and
        /// raises the event when a handler exists.
        /// </summary>
        private void OnChangetblUser_RelativeEmailCompleted(object state)
        {
            if ((this.ChangetblUser_RelativeEmailCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ChangetblUser_RelativeEmailCompleted(this, new ChangetblUser_RelativeEmailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ChangetblUser_RelativeEmailAsync(int[] lst_RelativeUserID, int EventID, int UserID)
        {
            this.ChangetblUser_RelativeEmailAsync(lst_RelativeUserID, EventID, UserID, null);
        }

        /// <summary>
        /// Packs the array, then EventID, then UserID, in the slots
        /// OnBeginChangetblUser_RelativeEmail reads as 0, 1 and 2.
        /// </summary>
        public void ChangetblUser_RelativeEmailAsync(int[] lst_RelativeUserID, int EventID, int UserID, object userState)
        {
            if ((this.onBeginChangetblUser_RelativeEmailDelegate == null))
            {
                this.onBeginChangetblUser_RelativeEmailDelegate = new BeginOperationDelegate(this.OnBeginChangetblUser_RelativeEmail);
            }
            if ((this.onEndChangetblUser_RelativeEmailDelegate == null))
            {
                this.onEndChangetblUser_RelativeEmailDelegate = new EndOperationDelegate(this.OnEndChangetblUser_RelativeEmail);
            }
            if ((this.onChangetblUser_RelativeEmailCompletedDelegate == null))
            {
                this.onChangetblUser_RelativeEmailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangetblUser_RelativeEmailCompleted);
            }
            base.InvokeAsync(this.onBeginChangetblUser_RelativeEmailDelegate, new object[] {
                        lst_RelativeUserID,
                        EventID,
                        UserID}, this.onEndChangetblUser_RelativeEmailDelegate, this.onChangetblUser_RelativeEmailCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The whole attachment travels as one byte array inside a single request. Its size is
        /// therefore bounded by the message size limits of the binding the channel uses.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginAddtblRequestAttachFile(int RequestGoodsID, string AttachFileName, byte[] FileContent, string Remarks, int CreateUserID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAddtblRequestAttachFile(RequestGoodsID, AttachFileName, FileContent, Remarks, CreateUserID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int IxteVan.IMobileService.EndAddtblRequestAttachFile(System.IAsyncResult result)
        {
            return base.Channel.EndAddtblRequestAttachFile(result);
        }
        
        /// <summary>
        /// Five slots of mixed types: int, string, byte[], string, int. The string and byte[] casts
        /// are reference casts and accept null. The two int slots must hold boxed ints, so a
        /// misplaced string at index 0 or 4 throws InvalidCastException while the call is being
        /// started.
        /// </summary>
        private System.IAsyncResult OnBeginAddtblRequestAttachFile(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int RequestGoodsID = ((int)(inValues[0]));
            string AttachFileName = ((string)(inValues[1]));
            byte[] FileContent = ((byte[])(inValues[2]));
            string Remarks = ((string)(inValues[3]));
            int CreateUserID = ((int)(inValues[4]));
            return ((IxteVan.IMobileService)(this)).BeginAddtblRequestAttachFile(RequestGoodsID, AttachFileName, FileContent, Remarks, CreateUserID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the int the service sent back for the upload, wrapped as the single result
        /// element.
        /// </summary>
        private object[] OnEndAddtblRequestAttachFile(System.IAsyncResult result)
        {
            int retVal = ((IxteVan.IMobileService)(this)).EndAddtblRequestAttachFile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises AddtblRequestAttachFileCompleted with the typed args when a handler is attached.
        /// </summary>
        private void OnAddtblRequestAttachFileCompleted(object state)
        {
            if ((this.AddtblRequestAttachFileCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddtblRequestAttachFileCompleted(this, new AddtblRequestAttachFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that forwards all five values with a null userState.
        /// </summary>
        public void AddtblRequestAttachFileAsync(int RequestGoodsID, string AttachFileName, byte[] FileContent, string Remarks, int CreateUserID)
        {
            this.AddtblRequestAttachFileAsync(RequestGoodsID, AttachFileName, FileContent, Remarks, CreateUserID, null);
        }

        /// <summary>
        /// The slot order RequestGoodsID, AttachFileName, FileContent, Remarks, CreateUserID must
        /// stay aligned with the indexes in OnBeginAddtblRequestAttachFile.
        /// </summary>
        public void AddtblRequestAttachFileAsync(int RequestGoodsID, string AttachFileName, byte[] FileContent, string Remarks, int CreateUserID, object userState)
        {
            if ((this.onBeginAddtblRequestAttachFileDelegate == null))
            {
                this.onBeginAddtblRequestAttachFileDelegate = new BeginOperationDelegate(this.OnBeginAddtblRequestAttachFile);
            }
            if ((this.onEndAddtblRequestAttachFileDelegate == null))
            {
                this.onEndAddtblRequestAttachFileDelegate = new EndOperationDelegate(this.OnEndAddtblRequestAttachFile);
            }
            if ((this.onAddtblRequestAttachFileCompletedDelegate == null))
            {
                this.onAddtblRequestAttachFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddtblRequestAttachFileCompleted);
            }
            base.InvokeAsync(this.onBeginAddtblRequestAttachFileDelegate, new object[] {
                        RequestGoodsID,
                        AttachFileName,
                        FileContent,
                        Remarks,
                        CreateUserID}, this.onEndAddtblRequestAttachFileDelegate, this.onAddtblRequestAttachFileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends only RequestGoodsID; whatever the service does with it happens on the server side.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginSentMailBookingAlert(int RequestGoodsID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSentMailBookingAlert(RequestGoodsID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int IxteVan.IMobileService.EndSentMailBookingAlert(System.IAsyncResult result)
        {
            return base.Channel.EndSentMailBookingAlert(result);
        }
        
        /// <summary>
        /// Single slot: RequestGoodsID at index 0, unboxed as an int.
        /// </summary>
        private System.IAsyncResult OnBeginSentMailBookingAlert(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int RequestGoodsID = ((int)(inValues[0]));
            return ((IxteVan.IMobileService)(this)).BeginSentMailBookingAlert(RequestGoodsID, callback, asyncState);
        }
        
        private object[] OnEndSentMailBookingAlert(System.IAsyncResult result)
        {
            int retVal = ((IxteVan.IMobileService)(this)).EndSentMailBookingAlert(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SentMailBookingAlertCompleted only when someone has subscribed.
        /// </summary>
        private void OnSentMailBookingAlertCompleted(object state)
        {
            if ((this.SentMailBookingAlertCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SentMailBookingAlertCompleted(this, new SentMailBookingAlertCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SentMailBookingAlertAsync(int RequestGoodsID)
        {
            this.SentMailBookingAlertAsync(RequestGoodsID, null);
        }

        /// <summary>
        /// Starts the call with RequestGoodsID as the only array element; the int reply arrives
        /// through the Completed event.
        /// </summary>
        public void SentMailBookingAlertAsync(int RequestGoodsID, object userState)
        {
            if ((this.onBeginSentMailBookingAlertDelegate == null))
            {
                this.onBeginSentMailBookingAlertDelegate = new BeginOperationDelegate(this.OnBeginSentMailBookingAlert);
            }
            if ((this.onEndSentMailBookingAlertDelegate == null))
            {
                this.onEndSentMailBookingAlertDelegate = new EndOperationDelegate(this.OnEndSentMailBookingAlert);
            }
            if ((this.onSentMailBookingAlertCompletedDelegate == null))
            {
                this.onSentMailBookingAlertCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSentMailBookingAlertCompleted);
            }
            base.InvokeAsync(this.onBeginSentMailBookingAlertDelegate, new object[] {
                        RequestGoodsID}, this.onEndSentMailBookingAlertDelegate, this.onSentMailBookingAlertCompletedDelegate, userState);
        }
        
        /// <summary>
        /// st_rspID is a string, unlike the int identifiers elsewhere in this client, and is passed
        /// through without being parsed or checked.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginSendmailToRecipient(string st_rspID, int TripID, int UserID, string UserFullName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSendmailToRecipient(st_rspID, TripID, UserID, UserFullName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int IxteVan.IMobileService.EndSendmailToRecipient(System.IAsyncResult result)
        {
            return base.Channel.EndSendmailToRecipient(result);
        }
        
        /// <summary>
        /// Unpacks string, int, int, string from indexes 0 to 3, matching the order built in
        /// SendmailToRecipientAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSendmailToRecipient(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string st_rspID = ((string)(inValues[0]));
            int TripID = ((int)(inValues[1]));
            int UserID = ((int)(inValues[2]));
            string UserFullName = ((string)(inValues[3]));
            return ((IxteVan.IMobileService)(this)).BeginSendmailToRecipient(st_rspID, TripID, UserID, UserFullName, callback, asyncState);
        }
        
        private object[] OnEndSendmailToRecipient(System.IAsyncResult result)
        {
            int retVal = ((IxteVan.IMobileService)(this)).EndSendmailToRecipient(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds SendmailToRecipientCompletedEventArgs and raises the event when a handler exists.
        /// </summary>
        private void OnSendmailToRecipientCompleted(object state)
        {
            if ((this.SendmailToRecipientCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SendmailToRecipientCompleted(this, new SendmailToRecipientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendmailToRecipientAsync(string st_rspID, int TripID, int UserID, string UserFullName)
        {
            this.SendmailToRecipientAsync(st_rspID, TripID, UserID, UserFullName, null);
        }

        /// <summary>
        /// Packs st_rspID, TripID, UserID and UserFullName in the order OnBeginSendmailToRecipient
        /// reads them.
        /// </summary>
        public void SendmailToRecipientAsync(string st_rspID, int TripID, int UserID, string UserFullName, object userState)
        {
            if ((this.onBeginSendmailToRecipientDelegate == null))
            {
                this.onBeginSendmailToRecipientDelegate = new BeginOperationDelegate(this.OnBeginSendmailToRecipient);
            }
            if ((this.onEndSendmailToRecipientDelegate == null))
            {
                this.onEndSendmailToRecipientDelegate = new EndOperationDelegate(this.OnEndSendmailToRecipient);
            }
            if ((this.onSendmailToRecipientCompletedDelegate == null))
            {
                this.onSendmailToRecipientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendmailToRecipientCompleted);
            }
            base.InvokeAsync(this.onBeginSendmailToRecipientDelegate, new object[] {
                        st_rspID,
                        TripID,
                        UserID,
                        UserFullName}, this.onEndSendmailToRecipientDelegate, this.onSendmailToRecipientCompletedDelegate, userState);
        }
        
        /// <summary>
        /// No request values; only the callback and state that InvokeAsync supplies are forwarded.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginGetUSStateList(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetUSStateList(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IxteVan.IMobileService.EndGetUSStateList(System.IAsyncResult result)
        {
            return base.Channel.EndGetUSStateList(result);
        }
        
        /// <summary>
        /// inValues arrives as null here because GetUSStateListAsync passes null instead of an
        /// array. This method never reads it, so the null is harmless.
        /// </summary>
        private System.IAsyncResult OnBeginGetUSStateList(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return ((IxteVan.IMobileService)(this)).BeginGetUSStateList(callback, asyncState);
        }
        
        private object[] OnEndGetUSStateList(System.IAsyncResult result)
        {
            string retVal = ((IxteVan.IMobileService)(this)).EndGetUSStateList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetUSStateListCompleted with the typed args when a handler is attached.
        /// </summary>
        private void OnGetUSStateListCompleted(object state)
        {
            if ((this.GetUSStateListCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetUSStateListCompleted(this, new GetUSStateListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUSStateListAsync()
        {
            this.GetUSStateListAsync(null);
        }

        public void GetUSStateListAsync(object userState)
        {
            if ((this.onBeginGetUSStateListDelegate == null))
            {
                this.onBeginGetUSStateListDelegate = new BeginOperationDelegate(this.OnBeginGetUSStateList);
            }
            if ((this.onEndGetUSStateListDelegate == null))
            {
                this.onEndGetUSStateListDelegate = new EndOperationDelegate(this.OnEndGetUSStateList);
            }
            if ((this.onGetUSStateListCompletedDelegate == null))
            {
                this.onGetUSStateListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUSStateListCompleted);
            }
            // Passes null as the argument array because there is nothing to send;
            // OnBeginGetUSStateList never reads it.
            base.InvokeAsync(this.onBeginGetUSStateListDelegate, null, this.onEndGetUSStateListDelegate, this.onGetUSStateListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginGetAlltblCountries(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAlltblCountries(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IxteVan.IMobileService.EndGetAlltblCountries(System.IAsyncResult result)
        {
            return base.Channel.EndGetAlltblCountries(result);
        }
        
        /// <summary>
        /// Like the state list, this ignores inValues, which GetAlltblCountriesAsync sets to null.
        /// </summary>
        private System.IAsyncResult OnBeginGetAlltblCountries(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return ((IxteVan.IMobileService)(this)).BeginGetAlltblCountries(callback, asyncState);
        }
        
        /// <summary>
        /// The string reply becomes the single result element.
        /// </summary>
        private object[] OnEndGetAlltblCountries(System.IAsyncResult result)
        {
            string retVal = ((IxteVan.IMobileService)(this)).EndGetAlltblCountries(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAlltblCountriesCompleted(object state)
        {
            if ((this.GetAlltblCountriesCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAlltblCountriesCompleted(this, new GetAlltblCountriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAlltblCountriesAsync()
        {
            this.GetAlltblCountriesAsync(null);
        }

        public void GetAlltblCountriesAsync(object userState)
        {
            if ((this.onBeginGetAlltblCountriesDelegate == null))
            {
                this.onBeginGetAlltblCountriesDelegate = new BeginOperationDelegate(this.OnBeginGetAlltblCountries);
            }
            if ((this.onEndGetAlltblCountriesDelegate == null))
            {
                this.onEndGetAlltblCountriesDelegate = new EndOperationDelegate(this.OnEndGetAlltblCountries);
            }
            if ((this.onGetAlltblCountriesCompletedDelegate == null))
            {
                this.onGetAlltblCountriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAlltblCountriesCompleted);
            }
            // Passes null for the argument array, since the operation takes no parameters.
            base.InvokeAsync(this.onBeginGetAlltblCountriesDelegate, null, this.onEndGetAlltblCountriesDelegate, this.onGetAlltblCountriesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Pass-through with StatusID, CreatedBy and DepartmentID in contract order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVan.IMobileService.BeginGettblRequestForwarder(int StatusID, int CreatedBy, int DepartmentID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGettblRequestForwarder(StatusID, CreatedBy, DepartmentID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IxteVan.IMobileService.EndGettblRequestForwarder(System.IAsyncResult result)
        {
            return base.Channel.EndGettblRequestForwarder(result);
        }
        
        /// <summary>
        /// Three ints at indexes 0 to 2. A call with StatusID 2, CreatedBy 15 and DepartmentID 3
        /// arrives here as {2, 15, 3}.
        /// </summary>
        private System.IAsyncResult OnBeginGettblRequestForwarder(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int StatusID = ((int)(inValues[0]));
            int CreatedBy = ((int)(inValues[1]));
            int DepartmentID = ((int)(inValues[2]));
            return ((IxteVan.IMobileService)(this)).BeginGettblRequestForwarder(StatusID, CreatedBy, DepartmentID, callback, asyncState);
        }
        
        private object[] OnEndGettblRequestForwarder(System.IAsyncResult result)
        {
            string retVal = ((IxteVan.IMobileService)(this)).EndGettblRequestForwarder(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GettblRequestForwarderCompleted with the typed args when a handler is attached;
        /// otherwise the string reply is dropped.
        /// </summary>
        private void OnGettblRequestForwarderCompleted(object state)
        {
            if ((this.GettblRequestForwarderCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GettblRequestForwarderCompleted(this, new GettblRequestForwarderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the four-argument overload with a null userState.
        /// </summary>
        public void GettblRequestForwarderAsync(int StatusID, int CreatedBy, int DepartmentID)
        {
            this.GettblRequestForwarderAsync(StatusID, CreatedBy, DepartmentID, null);
        }
    }
}
