namespace IxteVan {
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public partial class MobileServiceClient : System.ServiceModel.ClientBase<IMobileService>, IMobileService {
    
    private BeginOperationDelegate onBeginUser_loginDelegate;
    
    private EndOperationDelegate onEndUser_loginDelegate;
    
    private System.Threading.SendOrPostCallback onUser_loginCompletedDelegate;

    private BeginOperationDelegate onBeginGetRequestListDelegate;

    private EndOperationDelegate onEndGetRequestListDelegate;

    private System.Threading.SendOrPostCallback onGetRequestListCompletedDelegate;

    private BeginOperationDelegate onBeginGet_User_ContactDelegate;

    private EndOperationDelegate onEndGet_User_ContactDelegate;

    private System.Threading.SendOrPostCallback onGet_User_ContactCompletedDelegate;

    private BeginOperationDelegate onBeginGettblLocationDelegate;

    private EndOperationDelegate onEndGettblLocationDelegate;

    private System.Threading.SendOrPostCallback onGettblLocationCompletedDelegate;

    private BeginOperationDelegate onBeginGettblClassDetailDelegate;

    private EndOperationDelegate onEndGettblClassDetailDelegate;

    private System.Threading.SendOrPostCallback onGettblClassDetailCompletedDelegate;

    private BeginOperationDelegate onBeginAddtblRequestCommandDelegate;

    private EndOperationDelegate onEndAddtblRequestCommandDelegate;

    private System.Threading.SendOrPostCallback onAddtblRequestCommandCompletedDelegate;

    private BeginOperationDelegate onBeginAddtblRequestGoodsDelegate;

    private EndOperationDelegate onEndAddtblRequestGoodsDelegate;

    private System.Threading.SendOrPostCallback onAddtblRequestGoodsCompletedDelegate;

    private BeginOperationDelegate onBeginDeletetblRequestGoodsDelegate;

    private EndOperationDelegate onEndDeletetblRequestGoodsDelegate;

    private System.Threading.SendOrPostCallback onDeletetblRequestGoodsCompletedDelegate;

    private BeginOperationDelegate onBeginDeletetblRequestCommandDelegate;

    private EndOperationDelegate onEndDeletetblRequestCommandDelegate;

    private System.Threading.SendOrPostCallback onDeletetblRequestCommandCompletedDelegate;

    private BeginOperationDelegate onBeginGetRequestDetailGoodsListDelegate;

    private EndOperationDelegate onEndGetRequestDetailGoodsListDelegate;

    private System.Threading.SendOrPostCallback onGetRequestDetailGoodsListCompletedDelegate;

    private BeginOperationDelegate onBeginGetRequestGoodsByCodeDelegate;

    private EndOperationDelegate onEndGetRequestGoodsByCodeDelegate;

    private System.Threading.SendOrPostCallback onGetRequestGoodsByCodeCompletedDelegate;

    private BeginOperationDelegate onBeginGetRequestGoodsByCommandIDDelegate;

    private EndOperationDelegate onEndGetRequestGoodsByCommandIDDelegate;

    private System.Threading.SendOrPostCallback onGetRequestGoodsByCommandIDCompletedDelegate;

    private BeginOperationDelegate onBeginGetRequestGoodsByLocationDelegate;

    private EndOperationDelegate onEndGetRequestGoodsByLocationDelegate;

    private System.Threading.SendOrPostCallback onGetRequestGoodsByLocationCompletedDelegate;

    private BeginOperationDelegate onBeginGetRequestGoodsByQuotationTypeIDDelegate;

    private EndOperationDelegate onEndGetRequestGoodsByQuotationTypeIDDelegate;

    private System.Threading.SendOrPostCallback onGetRequestGoodsByQuotationTypeIDCompletedDelegate;

    private BeginOperationDelegate onBeginGetRequestGoodsByDateDelegate;

    private EndOperationDelegate onEndGetRequestGoodsByDateDelegate;

    private System.Threading.SendOrPostCallback onGetRequestGoodsByDateCompletedDelegate;

    private BeginOperationDelegate onBeginGetRequestGoodsByGoodsStatusIDDelegate;

    private EndOperationDelegate onEndGetRequestGoodsByGoodsStatusIDDelegate;
    
    private System.Threading.SendOrPostCallback onGetRequestGoodsByGoodsStatusIDCompletedDelegate;
    
    private BeginOperationDelegate onBeginAddtblTripRouteGoodsCheckInDelegate;
    
    private EndOperationDelegate onEndAddtblTripRouteGoodsCheckInDelegate;
    
    private System.Threading.SendOrPostCallback onAddtblTripRouteGoodsCheckInCompletedDelegate;

    private BeginOperationDelegate onBeginAddtblTripRouteGoodsCheckOutDelegate;

    private EndOperationDelegate onEndAddtblTripRouteGoodsCheckOutDelegate;

    private System.Threading.SendOrPostCallback onAddtblTripRouteGoodsCheckOutCompletedDelegate;

    private BeginOperationDelegate onBeginGettblTripbyTripCodeDelegate;

    private EndOperationDelegate onEndGettblTripbyTripCodeDelegate;

    private System.Threading.SendOrPostCallback onGettblTripbyTripCodeCompletedDelegate;

    private BeginOperationDelegate onBeginGetResponeGoodsbyTripIDDelegate;

    private EndOperationDelegate onEndGetResponeGoodsbyTripIDDelegate;

    private System.Threading.SendOrPostCallback onGetResponeGoodsbyTripIDCompletedDelegate;

    private BeginOperationDelegate onBeginDecryptDelegate;

    private EndOperationDelegate onEndDecryptDelegate;

    private System.Threading.SendOrPostCallback onDecryptCompletedDelegate;

    private BeginOperationDelegate onBeginEncryptDelegate;

    private EndOperationDelegate onEndEncryptDelegate;

    private System.Threading.SendOrPostCallback onEncryptCompletedDelegate;

    private BeginOperationDelegate onBeginGetRoleByUserIDDelegate;

    private EndOperationDelegate onEndGetRoleByUserIDDelegate;

    private System.Threading.SendOrPostCallback onGetRoleByUserIDCompletedDelegate;
    
    private BeginOperationDelegate onBeginGettblTripRouteGoodsCheckInDelegate;
    
    private EndOperationDelegate onEndGettblTripRouteGoodsCheckInDelegate;
    
    private System.Threading.SendOrPostCallback onGettblTripRouteGoodsCheckInCompletedDelegate;
    
    private BeginOperationDelegate onBeginGettblTripRouteGoodsCheckOutDelegate;
    
    private EndOperationDelegate onEndGettblTripRouteGoodsCheckOutDelegate;
    
    private System.Threading.SendOrPostCallback onGettblTripRouteGoodsCheckOutCompletedDelegate;
    
    private BeginOperationDelegate onBeginSendMailToCheckerDelegate;
    
    private EndOperationDelegate onEndSendMailToCheckerDelegate;
    
    private System.Threading.SendOrPostCallback onSendMailToCheckerCompletedDelegate;
    
    private BeginOperationDelegate onBeginGetRequestProcessDelegate;
    
    private EndOperationDelegate onEndGetRequestProcessDelegate;
    
    private System.Threading.SendOrPostCallback onGetRequestProcessCompletedDelegate;
    
    private BeginOperationDelegate onBeginGetPlayStoreVersionDelegate;
    
    private EndOperationDelegate onEndGetPlayStoreVersionDelegate;
    
    private System.Threading.SendOrPostCallback onGetPlayStoreVersionCompletedDelegate;
    
    private BeginOperationDelegate onBeginAddtblUser_RelativeEmailDelegate;
    
    private EndOperationDelegate onEndAddtblUser_RelativeEmailDelegate;
    
    private System.Threading.SendOrPostCallback onAddtblUser_RelativeEmailCompletedDelegate;
    
    private BeginOperationDelegate onBeginUpdatetblUser_RelativeEmailDelegate;
    
    private EndOperationDelegate onEndUpdatetblUser_RelativeEmailDelegate;
    
    private System.Threading.SendOrPostCallback onUpdatetblUser_RelativeEmailCompletedDelegate;
    
    private BeginOperationDelegate onBeginDeletetblUser_RelativeEmailDelegate;
    
    private EndOperationDelegate onEndDeletetblUser_RelativeEmailDelegate;
    
    private System.Threading.SendOrPostCallback onDeletetblUser_RelativeEmailCompletedDelegate;
    
    private BeginOperationDelegate onBeginGetUser_RelativeEmailDelegate;
    
    private EndOperationDelegate onEndGetUser_RelativeEmailDelegate;
    
    private System.Threading.SendOrPostCallback onGetUser_RelativeEmailCompletedDelegate;
    
    private BeginOperationDelegate onBeginGetRelativeEmailEventDelegate;
    
    private EndOperationDelegate onEndGetRelativeEmailEventDelegate;
    
    private System.Threading.SendOrPostCallback onGetRelativeEmailEventCompletedDelegate;

    private BeginOperationDelegate onBeginChangetblUser_RelativeEmailDelegate;

    private EndOperationDelegate onEndChangetblUser_RelativeEmailDelegate;

    private System.Threading.SendOrPostCallback onChangetblUser_RelativeEmailCompletedDelegate;

    private BeginOperationDelegate onBeginAddtblRequestAttachFileDelegate;

    private EndOperationDelegate onEndAddtblRequestAttachFileDelegate;

    private System.Threading.SendOrPostCallback onAddtblRequestAttachFileCompletedDelegate;

    private BeginOperationDelegate onBeginSentMailBookingAlertDelegate;

    private EndOperationDelegate onEndSentMailBookingAlertDelegate;

    private System.Threading.SendOrPostCallback onSentMailBookingAlertCompletedDelegate;

    private BeginOperationDelegate onBeginSendmailToRecipientDelegate;

    private EndOperationDelegate onEndSendmailToRecipientDelegate;

    private System.Threading.SendOrPostCallback onSendmailToRecipientCompletedDelegate;

    private BeginOperationDelegate onBeginGetUSStateListDelegate;

    private EndOperationDelegate onEndGetUSStateListDelegate;

    private System.Threading.SendOrPostCallback onGetUSStateListCompletedDelegate;

    private BeginOperationDelegate onBeginGetAlltblCountriesDelegate;

    private EndOperationDelegate onEndGetAlltblCountriesDelegate;

    private System.Threading.SendOrPostCallback onGetAlltblCountriesCompletedDelegate;

    private BeginOperationDelegate onBeginGettblRequestForwarderDelegate;

    private EndOperationDelegate onEndGettblRequestForwarderDelegate;

    private System.Threading.SendOrPostCallback onGettblRequestForwarderCompletedDelegate;

    private BeginOperationDelegate onBeginGettblRequestForwarderDetailDelegate;

    private EndOperationDelegate onEndGettblRequestForwarderDetailDelegate;

    private System.Threading.SendOrPostCallback onGettblRequestForwarderDetailCompletedDelegate;

    private BeginOperationDelegate onBeginApproveForwarderDelegate;

    private EndOperationDelegate onEndApproveForwarderDelegate;

    private System.Threading.SendOrPostCallback onApproveForwarderCompletedDelegate;

    private BeginOperationDelegate onBeginForwarderTrackingDelegate;

    private EndOperationDelegate onEndForwarderTrackingDelegate;

    private System.Threading.SendOrPostCallback onForwarderTrackingCompletedDelegate;

    private BeginOperationDelegate onBeginUpdateUserPincodeDelegate;

    private EndOperationDelegate onEndUpdateUserPincodeDelegate;

    private System.Threading.SendOrPostCallback onUpdateUserPincodeCompletedDelegate;
    
    private BeginOperationDelegate onBeginUpdateRequestGoodsDelegate;
    
    private EndOperationDelegate onEndUpdateRequestGoodsDelegate;
    
    private System.Threading.SendOrPostCallback onUpdateRequestGoodsCompletedDelegate;
    
    private BeginOperationDelegate onBeginGetAllUserDepartmentDelegate;
    
    private EndOperationDelegate onEndGetAllUserDepartmentDelegate;
    
    private System.Threading.SendOrPostCallback onGetAllUserDepartmentCompletedDelegate;
    
    private BeginOperationDelegate onBeginRunAutoManagerApproveDelegate;
    
    private EndOperationDelegate onEndRunAutoManagerApproveDelegate;
    
    private System.Threading.SendOrPostCallback onRunAutoManagerApproveCompletedDelegate;

    private BeginOperationDelegate onBeginPauseAutoManagerApproveDelegate;
    
    private EndOperationDelegate onEndPauseAutoManagerApproveDelegate;
    
    private System.Threading.SendOrPostCallback onPauseAutoManagerApproveCompletedDelegate;
    
    private BeginOperationDelegate onBeginAbortAutoManagerApproveDelegate;
    
    private EndOperationDelegate onEndAbortAutoManagerApproveDelegate;
    
    private System.Threading.SendOrPostCallback onAbortAutoManagerApproveCompletedDelegate;
    
    private BeginOperationDelegate onBeginGetAutoManagerApproveDelegate;
    
    private EndOperationDelegate onEndGetAutoManagerApproveDelegate;
    
    private System.Threading.SendOrPostCallback onGetAutoManagerApproveCompletedDelegate;
    
    private BeginOperationDelegate onBeginIsRealDRAVARIOManagerDelegate;
    
    private EndOperationDelegate onEndIsRealDRAVARIOManagerDelegate;
    
    private System.Threading.SendOrPostCallback onIsRealDRAVARIOManagerCompletedDelegate;
    
    private BeginOperationDelegate onBeginTestPuDelegate;
    
    private EndOperationDelegate onEndTestPuDelegate;
    
    private System.Threading.SendOrPostCallback onTestPuCompletedDelegate;
    
    private BeginOperationDelegate onBeginOpenDelegate;
    
    private EndOperationDelegate onEndOpenDelegate;
    
    private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
    
    private BeginOperationDelegate onBeginCloseDelegate;
    
    private EndOperationDelegate onEndCloseDelegate;
    
    private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
    
    public MobileServiceClient() {
    }
    
    public MobileServiceClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public MobileServiceClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public MobileServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public MobileServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    /// <summary>
    /// Gets or sets the CookieContainer of the underlying HTTP channel, if the binding provides one.
    /// </summary>
    public System.Net.CookieContainer CookieContainer {
        get {
            System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
            if ((httpCookieContainerManager != null)) {
                return httpCookieContainerManager.CookieContainer;
            }
            else {
                return null;
            }
        }
        set {
            System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
            if ((httpCookieContainerManager != null)) {
                httpCookieContainerManager.CookieContainer = value;
            }
            else {
                throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieCo" +
                        "ntainerBindingElement.");
            }
        }
    }
    
    /// <summary>
    /// An event that is raised when the asynchronous version of the User_login method has completed execution.
    /// </summary>
    public event System.EventHandler<User_loginCompletedEventArgs> User_loginCompleted;
    
    /// <summary>
    /// An event that is raised when the asynchronous version of the GetRequestList method has completed execution.
    /// </summary>
    public event System.EventHandler<GetRequestListCompletedEventArgs> GetRequestListCompleted;

    /// <summary>
    /// An event that is raised when the asynchronous version of the Get_User_Contact method has completed execution.
    /// </summary>
    public event System.EventHandler<Get_User_ContactCompletedEventArgs> Get_User_ContactCompleted;

    /// <summary>
    /// An event that is raised when the asynchronous version of the GettblLocation method has completed execution.
    /// </summary>
    public event System.EventHandler<GettblLocationCompletedEventArgs> GettblLocationCompleted;

    /// <summary>
    /// An event that is raised when the asynchronous version of the GettblClassDetail method has completed execution.
    /// </summary>
    public event System.EventHandler<GettblClassDetailCompletedEventArgs> GettblClassDetailCompleted;

    /// <summary>
    /// An event that is raised when the asynchronous version of the AddtblRequestCommand method has completed execution.
    /// </summary>
    public event System.EventHandler<AddtblRequestCommandCompletedEventArgs> AddtblRequestCommandCompleted;

    /// <summary>
    /// An event that is raised when the asynchronous version of the AddtblRequestGoods method has completed execution.
    /// </summary>
    public event System.EventHandler<AddtblRequestGoodsCompletedEventArgs> AddtblRequestGoodsCompleted;

    /// <summary>
    /// An event that is raised when the asynchronous version of the DeletetblRequestGoods method has completed execution.
    /// </summary>
    public event System.EventHandler<DeletetblRequestGoodsCompletedEventArgs> DeletetblRequestGoodsCompleted;

    /// <summary>
    /// An event that is raised when the asynchronous version of the DeletetblRequestCommand method has completed execution.
    /// </summary>
    public event System.EventHandler<DeletetblRequestCommandCompletedEventArgs> DeletetblRequestCommandCompleted;

    /// <summary>
    /// An event that is raised when the asynchronous version of the GetRequestDetailGoodsList method has completed execution.
    /// </summary>
    public event System.EventHandler<GetRequestDetailGoodsListCompletedEventArgs> GetRequestDetailGoodsListCompleted;

    /// <summary>
    /// An event that is raised when the asynchronous version of the GetRequestGoodsByCode method has completed execution.
    /// </summary>
    public event System.EventHandler<GetRequestGoodsByCodeCompletedEventArgs> GetRequestGoodsByCodeCompleted;

    /// <summary>
    /// An event that is raised when the asynchronous version of the GetRequestGoodsByCommandID method has completed execution.
    /// </summary>
    public event System.EventHandler<GetRequestGoodsByCommandIDCompletedEventArgs> GetRequestGoodsByCommandIDCompleted;

    /// <summary>
    /// An event that is raised when the asynchronous version of the GetRequestGoodsByLocation method has completed execution.
    /// </summary>
    public event System.EventHandler<GetRequestGoodsByLocationCompletedEventArgs> GetRequestGoodsByLocationCompleted;

    /// <summary>
    /// An event that is raised when the asynchronous version of the GetRequestGoodsByQuotationTypeID method has completed execution.
    /// </summary>
    public event System.EventHandler<GetRequestGoodsByQuotationTypeIDCompletedEventArgs> GetRequestGoodsByQuotationTypeIDCompleted;

    /// <summary>
    /// An event that is raised when the asynchronous version of the GetRequestGoodsByDate method has completed execution.
    /// </summary>
    public event System.EventHandler<GetRequestGoodsByDateCompletedEventArgs> GetRequestGoodsByDateCompleted;

    /// <summary>
    /// An event that is raised when the asynchronous version of the GetRequestGoodsByGoodsStatusID method has completed execution.
    /// </summary>
    public event System.EventHandler<GetRequestGoodsByGoodsStatusIDCompletedEventArgs> GetRequestGoodsByGoodsStatusIDCompleted;
    
    /// <summary>
    /// An event that is raised when the asynchronous version of the AddtblTripRouteGoodsCheckIn method has completed execution.
    /// </summary>
    public event System.EventHandler<AddtblTripRouteGoodsCheckInCompletedEventArgs> AddtblTripRouteGoodsCheckInCompleted;
    
    /// <summary>
    /// An event that is raised when the asynchronous version of the AddtblTripRouteGoodsCheckOut method has completed execution.
    /// </summary>
    public event System.EventHandler<AddtblTripRouteGoodsCheckOutCompletedEventArgs> AddtblTripRouteGoodsCheckOutCompleted;

    /// <summary>
    /// An event that is raised when the asynchronous version of the GettblTripbyTripCode method has completed execution.
    /// </summary>
    public event System.EventHandler<GettblTripbyTripCodeCompletedEventArgs> GettblTripbyTripCodeCompleted;

    /// <summary>
    /// An event that is raised when the asynchronous version of the GetResponeGoodsbyTripID method has completed execution.
    /// </summary>
    public event System.EventHandler<GetResponeGoodsbyTripIDCompletedEventArgs> GetResponeGoodsbyTripIDCompleted;
    
    /// <summary>
    /// An event that is raised when the asynchronous version of the Decrypt method has completed execution.
    /// </summary>
    public event System.EventHandler<DecryptCompletedEventArgs> DecryptCompleted;
    
    /// <summary>
    /// An event that is raised when the asynchronous version of the Encrypt method has completed execution.
    /// </summary>
    public event System.EventHandler<EncryptCompletedEventArgs> EncryptCompleted;
    
    /// <summary>
    /// An event that is raised when the asynchronous version of the GetRoleByUserID method has completed execution.
    /// </summary>
    public event System.EventHandler<GetRoleByUserIDCompletedEventArgs> GetRoleByUserIDCompleted;
    
    /// <summary>
    /// An event that is raised when the asynchronous version of the GettblTripRouteGoodsCheckIn method has completed execution.
    /// </summary>
    public event System.EventHandler<GettblTripRouteGoodsCheckInCompletedEventArgs> GettblTripRouteGoodsCheckInCompleted;
    
    /// <summary>
    /// An event that is raised when the asynchronous version of the GettblTripRouteGoodsCheckOut method has completed execution.
    /// </summary>
    public event System.EventHandler<GettblTripRouteGoodsCheckOutCompletedEventArgs> GettblTripRouteGoodsCheckOutCompleted;
    
    /// <summary>
    /// An event that is raised when the asynchronous version of the SendMailToChecker method has completed execution.
    /// </summary>
    public event System.EventHandler<SendMailToCheckerCompletedEventArgs> SendMailToCheckerCompleted;
    
    /// <summary>
    /// An event that is raised when the asynchronous version of the GetRequestProcess method has completed execution.
    /// </summary>
    public event System.EventHandler<GetRequestProcessCompletedEventArgs> GetRequestProcessCompleted;
    
    /// <summary>
    /// An event that is raised when the asynchronous version of the GetPlayStoreVersion method has completed execution.
    /// </summary>
    public event System.EventHandler<GetPlayStoreVersionCompletedEventArgs> GetPlayStoreVersionCompleted;
    
    /// <summary>
    /// An event that is raised when the asynchronous version of the AddtblUser_RelativeEmail method has completed execution.
    /// </summary>
    public event System.EventHandler<AddtblUser_RelativeEmailCompletedEventArgs> AddtblUser_RelativeEmailCompleted;
    
    /// <summary>
    /// An event that is raised when the asynchronous version of the UpdatetblUser_RelativeEmail method has completed execution.
    /// </summary>
    public event System.EventHandler<UpdatetblUser_RelativeEmailCompletedEventArgs> UpdatetblUser_RelativeEmailCompleted;
    
    /// <summary>
    /// An event that is raised when the asynchronous version of the DeletetblUser_RelativeEmail method has completed execution.
    /// </summary>
    public event System.EventHandler<DeletetblUser_RelativeEmailCompletedEventArgs> DeletetblUser_RelativeEmailCompleted;
    
    /// <summary>
    /// An event that is raised when the asynchronous version of the GetUser_RelativeEmail method has completed execution.
    /// </summary>
    public event System.EventHandler<GetUser_RelativeEmailCompletedEventArgs> GetUser_RelativeEmailCompleted;
    
    /// <summary>
    /// An event that is raised when the asynchronous version of the GetRelativeEmailEvent method has completed execution.
    /// </summary>
    public event System.EventHandler<GetRelativeEmailEventCompletedEventArgs> GetRelativeEmailEventCompleted;

    /// <summary>
    /// An event that is raised when the asynchronous version of the ChangetblUser_RelativeEmail method has completed execution.
    /// </summary>
    public event System.EventHandler<ChangetblUser_RelativeEmailCompletedEventArgs> ChangetblUser_RelativeEmailCompleted;

    /// <summary>
    /// An event that is raised when the asynchronous version of the AddtblRequestAttachFile method has completed execution.
    /// </summary>
    public event System.EventHandler<AddtblRequestAttachFileCompletedEventArgs> AddtblRequestAttachFileCompleted;

    /// <summary>
    /// An event that is raised when the asynchronous version of the SentMailBookingAlert method has completed execution.
    /// </summary>
    public event System.EventHandler<SentMailBookingAlertCompletedEventArgs> SentMailBookingAlertCompleted;

    /// <summary>
    /// An event that is raised when the asynchronous version of the SendmailToRecipient method has completed execution.
    /// </summary>
    public event System.EventHandler<SendmailToRecipientCompletedEventArgs> SendmailToRecipientCompleted;

    /// <summary>
    /// An event that is raised when the asynchronous version of the GetUSStateList method has completed execution.
    /// </summary>
    public event System.EventHandler<GetUSStateListCompletedEventArgs> GetUSStateListCompleted;

    /// <summary>
    /// An event that is raised when the asynchronous version of the GetAlltblCountries method has completed execution.
    /// </summary>
    public event System.EventHandler<GetAlltblCountriesCompletedEventArgs> GetAlltblCountriesCompleted;

    /// <summary>
    /// An event that is raised when the asynchronous version of the GettblRequestForwarder method has completed execution.
    /// </summary>
    public event System.EventHandler<GettblRequestForwarderCompletedEventArgs> GettblRequestForwarderCompleted;

    /// <summary>
    /// An event that is raised when the asynchronous version of the GettblRequestForwarderDetail method has completed execution.
    /// </summary>
    public event System.EventHandler<GettblRequestForwarderDetailCompletedEventArgs> GettblRequestForwarderDetailCompleted;

    /// <summary>
    /// An event that is raised when the asynchronous version of the ApproveForwarder method has completed execution.
    /// </summary>
    public event System.EventHandler<ApproveForwarderCompletedEventArgs> ApproveForwarderCompleted;

    /// <summary>
    /// An event that is raised when the asynchronous version of the ForwarderTracking method has completed execution.
    /// </summary>
    public event System.EventHandler<ForwarderTrackingCompletedEventArgs> ForwarderTrackingCompleted;

    /// <summary>
    /// An event that is raised when the asynchronous version of the UpdateUserPincode method has completed execution.
    /// </summary>
    public event System.EventHandler<UpdateUserPincodeCompletedEventArgs> UpdateUserPincodeCompleted;
    
    /// <summary>
    /// An event that is raised when the asynchronous version of the UpdateRequestGoods method has completed execution.
    /// </summary>
    public event System.EventHandler<UpdateRequestGoodsCompletedEventArgs> UpdateRequestGoodsCompleted;
    
    /// <summary>
    /// An event that is raised when the asynchronous version of the GetAllUserDepartment method has completed execution.
    /// </summary>
    public event System.EventHandler<GetAllUserDepartmentCompletedEventArgs> GetAllUserDepartmentCompleted;
    
    /// <summary>
    /// An event that is raised when the asynchronous version of the RunAutoManagerApprove method has completed execution.
    /// </summary>
    public event System.EventHandler<RunAutoManagerApproveCompletedEventArgs> RunAutoManagerApproveCompleted;
    
    /// <summary>
    /// An event that is raised when the asynchronous version of the PauseAutoManagerApprove method has completed execution.
    /// </summary>
    public event System.EventHandler<PauseAutoManagerApproveCompletedEventArgs> PauseAutoManagerApproveCompleted;
    
    /// <summary>
    /// An event that is raised when the asynchronous version of the AbortAutoManagerApprove method has completed execution.
    /// </summary>
    public event System.EventHandler<AbortAutoManagerApproveCompletedEventArgs> AbortAutoManagerApproveCompleted;
    
    /// <summary>
    /// An event that is raised when the asynchronous version of the GetAutoManagerApprove method has completed execution.
    /// </summary>
    public event System.EventHandler<GetAutoManagerApproveCompletedEventArgs> GetAutoManagerApproveCompleted;
    
    /// <summary>
    /// An event that is raised when the asynchronous version of the IsRealDRAVARIOManager method has completed execution.
    /// </summary>
    public event System.EventHandler<IsRealDRAVARIOManagerCompletedEventArgs> IsRealDRAVARIOManagerCompleted;
    
    /// <summary>
    /// An event that is raised when the asynchronous version of the TestPu method has completed execution.
    /// </summary>
    public event System.EventHandler<TestPuCompletedEventArgs> TestPuCompleted;
    
    /// <summary>
    /// An event that is raised when the Open operation has completed.
    /// </summary>
    public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
    
    /// <summary>
    /// An event that is raised when the Close operation has completed.
    /// </summary>
    public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult IMobileService.BeginUser_login(string UserLogin, string PasswordChar, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginUser_login(UserLogin, PasswordChar, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    string IMobileService.EndUser_login(System.IAsyncResult result) {
        return base.Channel.EndUser_login(result);
    }
    
    private System.IAsyncResult OnBeginUser_login(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string UserLogin = ((string)(inValues[0]));
        string PasswordChar = ((string)(inValues[1]));
        return ((IMobileService)(this)).BeginUser_login(UserLogin, PasswordChar, callback, asyncState);
    }
    
    private object[] OnEndUser_login(System.IAsyncResult result) {
        string retVal = ((IMobileService)(this)).EndUser_login(result);
        return new object[] {
                retVal};
    }
    
    private void OnUser_loginCompleted(object state) {
        if ((this.User_loginCompleted != null)) {
            System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs)(state));
            this.User_loginCompleted(this, new User_loginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void User_loginAsync(string UserLogin, string PasswordChar) {
        this.User_loginAsync(UserLogin, PasswordChar, null);
    }
    
    public void User_loginAsync(string UserLogin, string PasswordChar, object userState) {
        if ((this.onBeginUser_loginDelegate == null)) {
            this.onBeginUser_loginDelegate = new BeginOperationDelegate(this.OnBeginUser_login);
        }
        if ((this.onEndUser_loginDelegate == null)) {
            this.onEndUser_loginDelegate = new EndOperationDelegate(this.OnEndUser_login);
        }
        if ((this.onUser_loginCompletedDelegate == null)) {
            this.onUser_loginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUser_loginCompleted);
        }
        base.InvokeAsync(this.onBeginUser_loginDelegate, new object[] {
                    UserLogin,
                    PasswordChar}, this.onEndUser_loginDelegate, this.onUser_loginCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult IMobileService.BeginGetRequestList(string user_name, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetRequestList(user_name, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    string IMobileService.EndGetRequestList(System.IAsyncResult result) {
        return base.Channel.EndGetRequestList(result);
    }
    
    private System.IAsyncResult OnBeginGetRequestList(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string user_name = ((string)(inValues[0]));
        return ((IMobileService)(this)).BeginGetRequestList(user_name, callback, asyncState);
    }
    
    private object[] OnEndGetRequestList(System.IAsyncResult result) {
        string retVal = ((IMobileService)(this)).EndGetRequestList(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetRequestListCompleted(object state) {
        if ((this.GetRequestListCompleted != null)) {
            System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs)(state));
            this.GetRequestListCompleted(this, new GetRequestListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetRequestListAsync(string user_name) {
        this.GetRequestListAsync(user_name, null);
    }
}
}
