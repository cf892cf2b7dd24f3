/*
 * Exposes the service's operations as asynchronous Begin/End pairs on a private channel class
 * nested inside the client. Each Begin method copies its parameters into an object array in
 * parameter order. It hands that array to the channel's BeginInvoke along with the operation name,
 * callback and state, and returns the resulting IAsyncResult. The matching End method gives that
 * IAsyncResult and the same operation name to EndInvoke, then casts the returned object to the
 * operation's result type. The operation-name string is the only link between the two halves, so a
 * caller must finish each Begin with the End of the same operation.
 */
namespace IxteVan {
    public partial class MobileServiceClient : System.ServiceModel.ClientBase<IMobileService>, IMobileService {
        
        private partial class MobileServiceClientChannel : System.ServiceModel.ClientBase<IMobileService>.ChannelBase<IMobileService>, IMobileService {
            
            /// <summary>
            /// Sends a single EmailID. The array length of one has to equal the operation's
            /// parameter count, and the callback runs when the reply arrives or the call fails.
            /// </summary>
            public System.IAsyncResult BeginDeletetblUser_RelativeEmail(int EmailID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = EmailID;
                System.IAsyncResult _result = base.BeginInvoke("DeletetblUser_RelativeEmail", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The empty argument array means there are no out or ref values for EndInvoke to copy
            /// back. The reply is unboxed to int, so a null reply throws a NullReferenceException
            /// here rather than becoming zero.
            /// </summary>
            public int EndDeletetblUser_RelativeEmail(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("DeletetblUser_RelativeEmail", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The slots are filled in the order UserID, EventID, RelativeUserID. Swapping two int
            /// slots would still compile and serialize, so a mistake there would only appear as a
            /// wrong answer from the service.
            /// </summary>
            public System.IAsyncResult BeginGetUser_RelativeEmail(int UserID, int EventID, int RelativeUserID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = UserID;
                _args[1] = EventID;
                _args[2] = RelativeUserID;
                System.IAsyncResult _result = base.BeginInvoke("GetUser_RelativeEmail", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The string cast lets a null reply pass through unchanged, so callers may receive
            /// null as well as text.
            /// </summary>
            public string EndGetUser_RelativeEmail(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetUser_RelativeEmail", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same pattern with two int arguments: UserID goes in slot 0 and EventID in slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetRelativeEmailEvent(int UserID, int EventID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = UserID;
                _args[1] = EventID;
                System.IAsyncResult _result = base.BeginInvoke("GetRelativeEmailEvent", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends the call started by BeginGetRelativeEmailEvent and returns the reply as a
            /// string, which may be null.
            /// </summary>
            public string EndGetRelativeEmailEvent(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetRelativeEmailEvent", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The whole int array is stored in slot 0 as one object, not spread across slots. The
            /// operation therefore always receives three arguments, however many IDs the array
            /// holds, and a null array is sent on as null.
            /// </summary>
            public System.IAsyncResult BeginChangetblUser_RelativeEmail(int[] lst_RelativeUserID, int EventID, int UserID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = lst_RelativeUserID;
                _args[1] = EventID;
                _args[2] = UserID;
                System.IAsyncResult _result = base.BeginInvoke("ChangetblUser_RelativeEmail", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is unboxed to int, so a missing or null value throws here instead of
            /// returning a default.
            /// </summary>
            public int EndChangetblUser_RelativeEmail(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("ChangetblUser_RelativeEmail", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// FileContent travels inside the request, so the message grows with the file. The five
            /// slots follow the order RequestGoodsID, AttachFileName, FileContent, Remarks,
            /// CreateUserID.
            /// </summary>
            public System.IAsyncResult BeginAddtblRequestAttachFile(int RequestGoodsID, string AttachFileName, byte[] FileContent, string Remarks, int CreateUserID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = RequestGoodsID;
                _args[1] = AttachFileName;
                _args[2] = FileContent;
                _args[3] = Remarks;
                _args[4] = CreateUserID;
                System.IAsyncResult _result = base.BeginInvoke("AddtblRequestAttachFile", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The int returned by the upload call is read here. The file bytes are not returned.
            /// </summary>
            public int EndAddtblRequestAttachFile(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("AddtblRequestAttachFile", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Only the RequestGoodsID is sent; everything else the operation needs has to be
            /// looked up by the service from that ID.
            /// </summary>
            public System.IAsyncResult BeginSentMailBookingAlert(int RequestGoodsID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = RequestGoodsID;
                System.IAsyncResult _result = base.BeginInvoke("SentMailBookingAlert", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is unboxed to int, like the other End methods with an int result.
            /// </summary>
            public int EndSentMailBookingAlert(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("SentMailBookingAlert", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Unlike the other IDs in this class, st_rspID is passed as a string, followed by
            /// TripID, UserID and UserFullName in that order.
            /// </summary>
            public System.IAsyncResult BeginSendmailToRecipient(string st_rspID, int TripID, int UserID, string UserFullName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = st_rspID;
                _args[1] = TripID;
                _args[2] = UserID;
                _args[3] = UserFullName;
                System.IAsyncResult _result = base.BeginInvoke("SendmailToRecipient", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SendmailToRecipient and returns its int reply; a failure inside the call
            /// surfaces from EndInvoke at this point.
            /// </summary>
            public int EndSendmailToRecipient(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("SendmailToRecipient", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The operation takes no inputs, so an empty array is passed rather than null.
            /// </summary>
            public System.IAsyncResult BeginGetUSStateList(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetUSStateList", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the whole reply as one string, which callers parse themselves.
            /// </summary>
            public string EndGetUSStateList(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetUSStateList", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Like GetUSStateList, this sends an empty argument array and only a callback and
            /// state.
            /// </summary>
            public System.IAsyncResult BeginGetAlltblCountries(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetAlltblCountries", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the countries call; the list arrives as a single string, not as a typed
            /// collection.
            /// </summary>
            public string EndGetAlltblCountries(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetAlltblCountries", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The three filters go in the order StatusID, CreatedBy, DepartmentID. Reordering them
            /// would silently change which filter each value is applied to.
            /// </summary>
            public System.IAsyncResult BeginGettblRequestForwarder(int StatusID, int CreatedBy, int DepartmentID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = StatusID;
                _args[1] = CreatedBy;
                _args[2] = DepartmentID;
                System.IAsyncResult _result = base.BeginInvoke("GettblRequestForwarder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the forwarder list as a string, which may be null.
            /// </summary>
            public string EndGettblRequestForwarder(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GettblRequestForwarder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Looks up a single entry by RForwarderID.
            /// </summary>
            public System.IAsyncResult BeginGettblRequestForwarderDetail(int RForwarderID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = RForwarderID;
                System.IAsyncResult _result = base.BeginInvoke("GettblRequestForwarderDetail", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the detail lookup and returns its string reply unchanged.
            /// </summary>
            public string EndGettblRequestForwarderDetail(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GettblRequestForwarderDetail", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The bool approve flag sits in slot 1, between RForwarderID and ManagerID, and is
            /// boxed like the int arguments.
            /// </summary>
            public System.IAsyncResult BeginApproveForwarder(int RForwarderID, bool approve, int ManagerID, string ManagerRemarks, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = RForwarderID;
                _args[1] = approve;
                _args[2] = ManagerID;
                _args[3] = ManagerRemarks;
                System.IAsyncResult _result = base.BeginInvoke("ApproveForwarder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is unboxed to bool, so a null reply throws a NullReferenceException
            /// instead of being read as false.
            /// </summary>
            public bool EndApproveForwarder(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ApproveForwarder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the AirwayBill string as the only argument; a null value is passed on as null.
            /// </summary>
            public System.IAsyncResult BeginForwarderTracking(string AirwayBill, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = AirwayBill;
                System.IAsyncResult _result = base.BeginInvoke("ForwarderTracking", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the tracking reply as a string.
            /// </summary>
            public string EndForwarderTracking(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("ForwarderTracking", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The new PinCode goes in slot 1 and the old value PinCodeold in slot 2. Both are
            /// strings, so swapping them would compile without any warning.
            /// </summary>
            public System.IAsyncResult BeginUpdateUserPincode(int userid, string PinCode, string PinCodeold, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userid;
                _args[1] = PinCode;
                _args[2] = PinCodeold;
                System.IAsyncResult _result = base.BeginInvoke("UpdateUserPincode", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the pin update and returns its int reply.
            /// </summary>
            public int EndUpdateUserPincode(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("UpdateUserPincode", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The array holds 23 slots, one for each parameter before the callback. For example,
            /// GoodsUnitID4 and QuantityOfGoodsUnit4 sit in slots 20 and 21, after CreateUserID,
            /// not next to the third unit pair, because the slots follow the parameter list
            /// exactly. The decimal and DateTime values are boxed as they are.
            /// </summary>
            public System.IAsyncResult BeginUpdateRequestGoods(int RequestGoodID, int FromLocationID, int ToLocationID, int QuotationTypeID, int GoodsUnitID, decimal QuantityOfGoodsUnit, int GoodsUnitID2, decimal QuantityOfGoodsUnit2, int GoodsUnitID3, decimal QuantityOfGoodsUnit3, int UnitConfirmID, decimal QtyConfirm, System.DateTime ExpectedDepartureDate, System.DateTime ExpectedArrivalDate, string PO, string LOT, string RemarksRequester, string RemarksCoordinator, int RequestGoodsStatusID, int CreateUserID, int GoodsUnitID4, decimal QuantityOfGoodsUnit4, int PriorityID, System.AsyncCallback callback, object asyncState) {
                // The array size must equal the number of parameters the operation expects; adding
                // a parameter means growing this array and adding a slot in the same position.
                object[] _args = new object[23];
                _args[0] = RequestGoodID;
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
                System.IAsyncResult _result = base.BeginInvoke("UpdateRequestGoods", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the goods-request update; the int reply is unboxed and cannot be null.
            /// </summary>
            public int EndUpdateRequestGoods(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("UpdateRequestGoods", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends one DepartmentID.
            /// </summary>
            public System.IAsyncResult BeginGetAllUserDepartment(int DepartmentID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = DepartmentID;
                System.IAsyncResult _result = base.BeginInvoke("GetAllUserDepartment", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the department's user list as a string.
            /// </summary>
            public string EndGetAllUserDepartment(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetAllUserDepartment", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The slots are BeginDate, EndDate, CreateUserID and DelegavyUserID, in that order.
            /// The two dates travel as DateTime values with whatever Kind the caller gave them.
            /// </summary>
            public System.IAsyncResult BeginRunAutoManagerApprove(System.DateTime BeginDate, System.DateTime EndDate, int CreateUserID, int DelegavyUserID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = BeginDate;
                _args[1] = EndDate;
                _args[2] = CreateUserID;
                _args[3] = DelegavyUserID;
                System.IAsyncResult _result = base.BeginInvoke("RunAutoManagerApprove", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes RunAutoManagerApprove with an int reply.
            /// </summary>
            public int EndRunAutoManagerApprove(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("RunAutoManagerApprove", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes the same first three arguments as RunAutoManagerApprove but has no
            /// DelegavyUserID slot, so the array holds three items.
            /// </summary>
            public System.IAsyncResult BeginPauseAutoManagerApprove(System.DateTime BeginDate, System.DateTime EndDate, int CreateUserID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = BeginDate;
                _args[1] = EndDate;
                _args[2] = CreateUserID;
                System.IAsyncResult _result = base.BeginInvoke("PauseAutoManagerApprove", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the pause call and returns its int reply.
            /// </summary>
            public int EndPauseAutoManagerApprove(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("PauseAutoManagerApprove", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The argument layout is identical to PauseAutoManagerApprove; only the operation name
            /// differs, so that string decides which operation runs.
            /// </summary>
            public System.IAsyncResult BeginAbortAutoManagerApprove(System.DateTime BeginDate, System.DateTime EndDate, int CreateUserID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = BeginDate;
                _args[1] = EndDate;
                _args[2] = CreateUserID;
                System.IAsyncResult _result = base.BeginInvoke("AbortAutoManagerApprove", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Must use the same operation name as BeginAbortAutoManagerApprove, or EndInvoke will
            /// not match the pending call.
            /// </summary>
            public int EndAbortAutoManagerApprove(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("AbortAutoManagerApprove", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends only CreateUserID.
            /// </summary>
            public System.IAsyncResult BeginGetAutoManagerApprove(int CreateUserID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = CreateUserID;
                System.IAsyncResult _result = base.BeginInvoke("GetAutoManagerApprove", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the reply as a string.
            /// </summary>
            public string EndGetAutoManagerApprove(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetAutoManagerApprove", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends one UserID.
            /// </summary>
            public System.IAsyncResult BeginIsRealDRAVARIOManager(int UserID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = UserID;
                System.IAsyncResult _result = base.BeginInvoke("IsRealDRAVARIOManager", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the reply to bool; a null reply throws here.
            /// </summary>
            public bool EndIsRealDRAVARIOManager(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("IsRealDRAVARIOManager", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes no inputs and passes an empty array, like the other parameterless calls in
            /// this class.
            /// </summary>
            public System.IAsyncResult BeginTestPu(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("TestPu", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes TestPu and returns its string reply, which may be null.
            /// </summary>
            public string EndTestPu(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("TestPu", _args, result)));
                return _result;
            }
        }
    }
}
