namespace IxteVan
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/GTAS_TransportWebServices.Models")]
    public partial class MobileUpload : object, System.ComponentModel.INotifyPropertyChanged {

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        private string RequesterIDField;

        private string ReasonIDField;

        private System.DateTime RequestDateField;

        private int DepartmentIDField;

        private byte PassengerIDField;

        private System.DateTime DateField;

        private System.TimeSpan TimeFromField;

        private System.TimeSpan TimeToField;

        private int PickupIDField;

        private string DropOffIDField;

        private decimal MileageField;

        private string RemarksField;

        private string ClientFingerPrintField;

        private int RequestIDField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RequesterID {
            get {
                return this.RequesterIDField;
            }
            set {
                this.RequesterIDField = value;
                this.RaisePropertyChanged("RequesterID");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ReasonID {
            get {
                return this.ReasonIDField;
            }
            set {
                this.ReasonIDField = value;
                this.RaisePropertyChanged("ReasonID");
            }
        }

        /// <remarks/>
        public System.DateTime RequestDate {
            get {
                return this.RequestDateField;
            }
            set {
                this.RequestDateField = value;
                this.RaisePropertyChanged("RequestDate");
            }
        }

        /// <remarks/>
        public int DepartmentID {
            get {
                return this.DepartmentIDField;
            }
            set {
                this.DepartmentIDField = value;
                this.RaisePropertyChanged("DepartmentID");
            }
        }

        /// <remarks/>
        public byte PassengerID {
            get {
                return this.PassengerIDField;
            }
            set {
                this.PassengerIDField = value;
                this.RaisePropertyChanged("PassengerID");
            }
        }

        /// <remarks/>
        public System.DateTime Date {
            get {
                return this.DateField;
            }
            set {
                this.DateField = value;
                this.RaisePropertyChanged("Date");
            }
        }

        /// <remarks/>
        public System.TimeSpan TimeFrom {
            get {
                return this.TimeFromField;
            }
            set {
                this.TimeFromField = value;
                this.RaisePropertyChanged("TimeFrom");
            }
        }

        /// <remarks/>
        public System.TimeSpan TimeTo {
            get {
                return this.TimeToField;
            }
            set {
                this.TimeToField = value;
                this.RaisePropertyChanged("TimeTo");
            }
        }

        /// <remarks/>
        public int PickupID {
            get {
                return this.PickupIDField;
            }
            set {
                this.PickupIDField = value;
                this.RaisePropertyChanged("PickupID");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DropOffID {
            get {
                return this.DropOffIDField;
            }
            set {
                this.DropOffIDField = value;
                this.RaisePropertyChanged("DropOffID");
            }
        }

        /// <remarks/>
        public decimal Mileage {
            get {
                return this.MileageField;
            }
            set {
                this.MileageField = value;
                this.RaisePropertyChanged("Mileage");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Remarks {
            get {
                return this.RemarksField;
            }
            set {
                this.RemarksField = value;
                this.RaisePropertyChanged("Remarks");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ClientFingerPrint {
            get {
                return this.ClientFingerPrintField;
            }
            set {
                this.ClientFingerPrintField = value;
                this.RaisePropertyChanged("ClientFingerPrint");
            }
        }

        /// <remarks/>
        public int RequestID {
            get {
                return this.RequestIDField;
            }
            set {
                this.RequestIDField = value;
                this.RaisePropertyChanged("RequestID");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/GTAS_TransportWebServices.Models")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MobileUpload))]
    public partial class Request : MobileUpload, System.ComponentModel.INotifyPropertyChanged {

        private string FullNameField;

        private byte RequestTypeIDField;

        private bool IsRegisterMileageField;

        private string ReasonDescField;

        private int TripIDField;

        private System.Nullable<int> MilageField;

        private bool IsUploadField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FullName {
            get {
                return this.FullNameField;
            }
            set {
                this.FullNameField = value;
                this.RaisePropertyChanged("FullName");
            }
        }

        /// <remarks/>
        public byte RequestTypeID {
            get {
                return this.RequestTypeIDField;
            }
            set {
                this.RequestTypeIDField = value;
                this.RaisePropertyChanged("RequestTypeID");
            }
        }

        /// <remarks/>
        public bool IsRegisterMileage {
            get {
                return this.IsRegisterMileageField;
            }
            set {
                this.IsRegisterMileageField = value;
                this.RaisePropertyChanged("IsRegisterMileage");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ReasonDesc {
            get {
                return this.ReasonDescField;
            }
            set {
                this.ReasonDescField = value;
                this.RaisePropertyChanged("ReasonDesc");
            }
        }

        /// <remarks/>
        public int TripID {
            get {
                return this.TripIDField;
            }
            set {
                this.TripIDField = value;
                this.RaisePropertyChanged("TripID");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Milage {
            get {
                return this.MilageField;
            }
            set {
                this.MilageField = value;
                this.RaisePropertyChanged("Milage");
            }
        }

        /// <remarks/>
        public bool IsUpload {
            get {
                return this.IsUploadField;
            }
            set {
                this.IsUploadField = value;
                this.RaisePropertyChanged("IsUpload");
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/GTAS_TransportWebServices.Models")]
    public partial class MobileDownload : object, System.ComponentModel.INotifyPropertyChanged {

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        private System.Nullable<System.DateTime> RequestDateField;
        
        private string FullNameField;
        
        private byte RequestTypeIDField;
        
        private string DepartmentNameField;
        
        private System.Nullable<bool> IsRegisterMileageField;
        
        private string ReasonDescField;
        
        private System.Nullable<System.DateTime> DateField;
        
        private System.Nullable<System.TimeSpan> TimeFromField;
        
        private System.Nullable<System.TimeSpan> TimeToField;
        
        private byte PassengerCountField;
        
        private string PickupNameField;
        
        private string DropOffNameField;
        
        private System.Nullable<decimal> MileageField;
        
        private string RemarksField;
        
        private System.Nullable<int> TripIDField;
        
        private string PersonInchargeField;
        
        private string ContactNoField;
        
        private string StatusField;
        
        private System.Nullable<System.DateTime> StatusDateField;
        
        private string ReasonIDField;
        
        private string ReasonField;
        
        private System.Nullable<System.DateTime> CheckOutField;
        
        private System.Nullable<System.DateTime> CheckInField;
        
        private System.Nullable<System.DateTime> SWABDatetimeField;
        
        private System.Nullable<int> CheckOutByIDField;
        
        private System.Nullable<int> CheckInByIDField;
        
        private System.Nullable<int> SWABByIDField;
        
        private string CheckOutByNameField;
        
        private string CheckInByNameField;
        
        private string SWABByNameField;
        
        private System.Nullable<int> VehLicInField;
        
        private string LicensePlateNoField;
        
        private string DriverNameField;
        
        private string StaffIDField;
        
        private string CheckOutReasonField;
        
        private string CheckInReasonField;
        
        private System.Nullable<int> CheckOutRemarkIDField;
        
        private System.Nullable<int> CheckInRemarkIDField;
        
        private bool IsUploadField; 
        
        ApprovalRemarkFromClient[] approvalRemarkField;
         

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> RequestDate {
            get {
                return this.RequestDateField;
            }
            set {
                this.RequestDateField = value;
                this.RaisePropertyChanged("RequestDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FullName {
            get {
                return this.FullNameField;
            }
            set {
                this.FullNameField = value;
                this.RaisePropertyChanged("FullName");
            }
        }
        
        /// <remarks/>
        public byte RequestTypeID {
            get {
                return this.RequestTypeIDField;
            }
            set {
                this.RequestTypeIDField = value;
                this.RaisePropertyChanged("RequestTypeID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DepartmentName {
            get {
                return this.DepartmentNameField;
            }
            set {
                this.DepartmentNameField = value;
                this.RaisePropertyChanged("DepartmentName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsRegisterMileage {
            get {
                return this.IsRegisterMileageField;
            }
            set {
                this.IsRegisterMileageField = value;
                this.RaisePropertyChanged("IsRegisterMileage");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ReasonDesc {
            get {
                return this.ReasonDescField;
            }
            set {
                this.ReasonDescField = value;
                this.RaisePropertyChanged("ReasonDesc");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Date {
            get {
                return this.DateField;
            }
            set {
                this.DateField = value;
                this.RaisePropertyChanged("Date");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.TimeSpan> TimeFrom {
            get {
                return this.TimeFromField;
            }
            set {
                this.TimeFromField = value;
                this.RaisePropertyChanged("TimeFrom");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.TimeSpan> TimeTo {
            get {
                return this.TimeToField;
            }
            set {
                this.TimeToField = value;
                this.RaisePropertyChanged("TimeTo");
            }
        }
        
        /// <remarks/>
        public byte PassengerCount {
            get {
                return this.PassengerCountField;
            }
            set {
                this.PassengerCountField = value;
                this.RaisePropertyChanged("PassengerCount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PickupName {
            get {
                return this.PickupNameField;
            }
            set {
                this.PickupNameField = value;
                this.RaisePropertyChanged("PickupName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DropOffName {
            get {
                return this.DropOffNameField;
            }
            set {
                this.DropOffNameField = value;
                this.RaisePropertyChanged("DropOffName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Mileage {
            get {
                return this.MileageField;
            }
            set {
                this.MileageField = value;
                this.RaisePropertyChanged("Mileage");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Remarks {
            get {
                return this.RemarksField;
            }
            set {
                this.RemarksField = value;
                this.RaisePropertyChanged("Remarks");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TripID {
            get {
                return this.TripIDField;
            }
            set {
                this.TripIDField = value;
                this.RaisePropertyChanged("TripID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PersonIncharge {
            get {
                return this.PersonInchargeField;
            }
            set {
                this.PersonInchargeField = value;
                this.RaisePropertyChanged("PersonIncharge");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ContactNo {
            get {
                return this.ContactNoField;
            }
            set {
                this.ContactNoField = value;
                this.RaisePropertyChanged("ContactNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> StatusDate {
            get {
                return this.StatusDateField;
            }
            set {
                this.StatusDateField = value;
                this.RaisePropertyChanged("StatusDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ReasonID {
            get {
                return this.ReasonIDField;
            }
            set {
                this.ReasonIDField = value;
                this.RaisePropertyChanged("ReasonID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Reason {
            get {
                return this.ReasonField;
            }
            set {
                this.ReasonField = value;
                this.RaisePropertyChanged("Reason");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CheckOut {
            get {
                return this.CheckOutField;
            }
            set {
                this.CheckOutField = value;
                this.RaisePropertyChanged("CheckOut");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CheckIn {
            get {
                return this.CheckInField;
            }
            set {
                this.CheckInField = value;
                this.RaisePropertyChanged("CheckIn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> SWABDatetime {
            get {
                return this.SWABDatetimeField;
            }
            set {
                this.SWABDatetimeField = value;
                this.RaisePropertyChanged("SWABDatetime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CheckOutByID {
            get {
                return this.CheckOutByIDField;
            }
            set {
                this.CheckOutByIDField = value;
                this.RaisePropertyChanged("CheckOutByID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CheckInByID {
            get {
                return this.CheckInByIDField;
            }
            set {
                this.CheckInByIDField = value;
                this.RaisePropertyChanged("CheckInByID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SWABByID {
            get {
                return this.SWABByIDField;
            }
            set {
                this.SWABByIDField = value;
                this.RaisePropertyChanged("SWABByID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CheckOutByName {
            get {
                return this.CheckOutByNameField;
            }
            set {
                this.CheckOutByNameField = value;
                this.RaisePropertyChanged("CheckOutByName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CheckInByName {
            get {
                return this.CheckInByNameField;
            }
            set {
                this.CheckInByNameField = value;
                this.RaisePropertyChanged("CheckInByName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SWABByName {
            get {
                return this.SWABByNameField;
            }
            set {
                this.SWABByNameField = value;
                this.RaisePropertyChanged("SWABByName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> VehLicIn {
            get {
                return this.VehLicInField;
            }
            set {
                this.VehLicInField = value;
                this.RaisePropertyChanged("VehLicIn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string LicensePlateNo {
            get {
                return this.LicensePlateNoField;
            }
            set {
                this.LicensePlateNoField = value;
                this.RaisePropertyChanged("LicensePlateNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DriverName {
            get {
                return this.DriverNameField;
            }
            set {
                this.DriverNameField = value;
                this.RaisePropertyChanged("DriverName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StaffID {
            get {
                return this.StaffIDField;
            }
            set {
                this.StaffIDField = value;
                this.RaisePropertyChanged("StaffID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CheckOutReason {
            get {
                return this.CheckOutReasonField;
            }
            set {
                this.CheckOutReasonField = value;
                this.RaisePropertyChanged("CheckOutReason");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CheckInReason {
            get {
                return this.CheckInReasonField;
            }
            set {
                this.CheckInReasonField = value;
                this.RaisePropertyChanged("CheckInReason");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CheckOutRemarkID {
            get {
                return this.CheckOutRemarkIDField;
            }
            set {
                this.CheckOutRemarkIDField = value;
                this.RaisePropertyChanged("CheckOutRemarkID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CheckInRemarkID {
            get {
                return this.CheckInRemarkIDField;
            }
            set {
                this.CheckInRemarkIDField = value;
                this.RaisePropertyChanged("CheckInRemarkID");
            }
        }
        
        /// <remarks/>
        public bool IsUpload {
            get {
                return this.IsUploadField;
            }
            set {
                this.IsUploadField = value;
                this.RaisePropertyChanged("IsUpload");
            }
        }


        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ApprovalRemarkFromClient", IsNullable=false)]
        public ApprovalRemarkFromClient[] ApprovalRemark {
            get {
                return this.approvalRemarkField;
            }
            set {
                this.approvalRemarkField = value;
                this.RaisePropertyChanged("ApprovalRemark");
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class ApprovalRemarkFromClient : object, System.ComponentModel.INotifyPropertyChanged {

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        private System.Nullable<int> remarkIDField;
        
        private string remarkField;
        
        private System.Nullable<bool> statusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> remarkID {
            get {
                return this.remarkIDField;
            }
            set {
                this.remarkIDField = value;
                this.RaisePropertyChanged("remarkID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
                this.RaisePropertyChanged("remark");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("status");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/GTAS_TransportWebServices.Models")]
    public partial class Preparation : object, System.ComponentModel.INotifyPropertyChanged {

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        private byte PreparationItemIDField;
        
        private string PreparationItemNameField;
        
        private sbyte PickupCntField;
        
        private sbyte DropOffCntField;
        
        private System.Nullable<bool> IsActiveField;

        /// <remarks/>
        public byte PreparationItemID {
            get {
                return this.PreparationItemIDField;
            }
            set {
                this.PreparationItemIDField = value;
                this.RaisePropertyChanged("PreparationItemID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PreparationItemName {
            get {
                return this.PreparationItemNameField;
            }
            set {
                this.PreparationItemNameField = value;
                this.RaisePropertyChanged("PreparationItemName");
            }
        }
        
        /// <remarks/>
        public sbyte PickupCnt {
            get {
                return this.PickupCntField;
            }
            set {
                this.PickupCntField = value;
                this.RaisePropertyChanged("PickupCnt");
            }
        }
        
        /// <remarks/>
        public sbyte DropOffCnt {
            get {
                return this.DropOffCntField;
            }
            set {
                this.DropOffCntField = value;
                this.RaisePropertyChanged("DropOffCnt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsActive {
            get {
                return this.IsActiveField;
            }
            set {
                this.IsActiveField = value;
                this.RaisePropertyChanged("IsActive");
            }
        }
    }
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class GetRoleByUserIDResult {

        private int roleIDField;

        private string roleNameField;

        private int locationIDField;

        private string locationNameField;

        /// <remarks/>
        public int RoleID {
            get {
                return this.roleIDField;
            }
            set {
                this.roleIDField = value;
            }
        }

        /// <remarks/>
        public string RoleName {
            get {
                return this.roleNameField;
            }
            set {
                this.roleNameField = value;
            }
        }

        /// <remarks/>
        public int LocationID {
            get {
                return this.locationIDField;
            }
            set {
                this.locationIDField = value;
            }
        }

        /// <remarks/>
        public string LocationName {
            get {
                return this.locationNameField;
            }
            set {
                this.locationNameField = value;
            }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/")]
    public partial class User_LoginResult {

        private string xmlDataField;

        /// <remarks/>
        public string XmlData {
            get {
                return this.xmlDataField;
            }
            set {
                this.xmlDataField = value;
            }
        }
    }
}
