namespace CalroTro {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Web.Services.Protocols;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Membership))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MembershipRE))]
    public partial class Activity : obtazo {
        
        private System.Nullable<int> registrationIdField;
        
        private string externalRegistrationIdField;
        
        private string descriptionField;
        
        private System.DateTime dateCreatedField;
        
        private int createdByField;
        
        private System.Nullable<System.DateTime> dateModifiedField;
        
        private int modifiedByField;
        
        private System.Nullable<int> groupIDField;
        
        private System.Nullable<int> eventIDField;
        
        private int ownerConstituentIDField;
        
        private string ownerExternalConstituentIdField;
        
        private Registrant[] registrantsField;
        
        private AtendeeTypeCDT[] registrantTypesField;
        
        private string paymentMethodField;
        
        private string accountNumberField;
        
        private string expirationDateField;
        
        private string accountHolderField;
        
        private decimal totalCostField;
        
        private decimal amountPaidField;
        
        private decimal discountAmountField;
        
        private Discount[] discountsField;
        
        private System.Nullable<int> maximumRegistrantsField;
        
        private System.Nullable<int> giftField;
        
        private System.Nullable<int> originalOrderIDField;
        
        private System.Nullable<int> orderIDField;
        
        private string originalOrderID_RegistrationIdField;
        
        private Attribute[] attributesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> RegistrationId {
            get {
                return this.registrationIdField;
            }
            set {
                this.registrationIdField = value;
            }
        }
        
        /// <remarks/>
        public string ExternalRegistrationId {
            get {
                return this.externalRegistrationIdField;
            }
            set {
                this.externalRegistrationIdField = value;
            }
        }
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DateCreated {
            get {
                return this.dateCreatedField;
            }
            set {
                this.dateCreatedField = value;
            }
        }
        
        /// <remarks/>
        public int CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DateModified {
            get {
                return this.dateModifiedField;
            }
            set {
                this.dateModifiedField = value;
            }
        }
        
        /// <remarks/>
        public int ModifiedBy {
            get {
                return this.modifiedByField;
            }
            set {
                this.modifiedByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> GroupID {
            get {
                return this.groupIDField;
            }
            set {
                this.groupIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> EventID {
            get {
                return this.eventIDField;
            }
            set {
                this.eventIDField = value;
            }
        }
        
        /// <remarks/>
        public int OwnerConstituentID {
            get {
                return this.ownerConstituentIDField;
            }
            set {
                this.ownerConstituentIDField = value;
            }
        }
        
        /// <remarks/>
        public string OwnerExternalConstituentId {
            get {
                return this.ownerExternalConstituentIdField;
            }
            set {
                this.ownerExternalConstituentIdField = value;
            }
        }
        
        /// <remarks/>
        public Registrant[] Registrants {
            get {
                return this.registrantsField;
            }
            set {
                this.registrantsField = value;
            }
        }
        
        /// <remarks/>
        public AtendeeTypeCDT[] RegistrantTypes {
            get {
                return this.registrantTypesField;
            }
            set {
                this.registrantTypesField = value;
            }
        }
        
        /// <remarks/>
        public string PaymentMethod {
            get {
                return this.paymentMethodField;
            }
            set {
                this.paymentMethodField = value;
            }
        }
        
        /// <remarks/>
        public string AccountNumber {
            get {
                return this.accountNumberField;
            }
            set {
                this.accountNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
            }
        }
        
        /// <remarks/>
        public string AccountHolder {
            get {
                return this.accountHolderField;
            }
            set {
                this.accountHolderField = value;
            }
        }
        
        /// <remarks/>
        public decimal TotalCost {
            get {
                return this.totalCostField;
            }
            set {
                this.totalCostField = value;
            }
        }
        
        /// <remarks/>
        public decimal AmountPaid {
            get {
                return this.amountPaidField;
            }
            set {
                this.amountPaidField = value;
            }
        }
        
        /// <remarks/>
        public decimal DiscountAmount {
            get {
                return this.discountAmountField;
            }
            set {
                this.discountAmountField = value;
            }
        }
        
        /// <remarks/>
        public Discount[] Discounts {
            get {
                return this.discountsField;
            }
            set {
                this.discountsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> MaximumRegistrants {
            get {
                return this.maximumRegistrantsField;
            }
            set {
                this.maximumRegistrantsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Gift {
            get {
                return this.giftField;
            }
            set {
                this.giftField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> OriginalOrderID {
            get {
                return this.originalOrderIDField;
            }
            set {
                this.originalOrderIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> OrderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
            }
        }
        
        /// <remarks/>
        public string OriginalOrderID_RegistrationId {
            get {
                return this.originalOrderID_RegistrationIdField;
            }
            set {
                this.originalOrderID_RegistrationIdField = value;
            }
        }
        
        /// <remarks/>
        public Attribute[] Attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MembershipRE))]
    public partial class Membership : Activity {
        
        private System.Nullable<int> purgedField;
        
        private System.Nullable<System.DateTime> purgedDateField;
        
        private System.Nullable<int> purgedByField;
        
        private System.DateTime membershipStartDateField;
        
        private System.DateTime membershipEndDateField;
        
        private System.Nullable<int> suspendedField;
        
        private System.Nullable<int> renewedField;
        
        private int upgradeField;
        
        private int downgradeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Purged {
            get {
                return this.purgedField;
            }
            set {
                this.purgedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> PurgedDate {
            get {
                return this.purgedDateField;
            }
            set {
                this.purgedDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PurgedBy {
            get {
                return this.purgedByField;
            }
            set {
                this.purgedByField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime MembershipStartDate {
            get {
                return this.membershipStartDateField;
            }
            set {
                this.membershipStartDateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime MembershipEndDate {
            get {
                return this.membershipEndDateField;
            }
            set {
                this.membershipEndDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Suspended {
            get {
                return this.suspendedField;
            }
            set {
                this.suspendedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Renewed {
            get {
                return this.renewedField;
            }
            set {
                this.renewedField = value;
            }
        }
        
        /// <remarks/>
        public int Upgrade {
            get {
                return this.upgradeField;
            }
            set {
                this.upgradeField = value;
            }
        }
        
        /// <remarks/>
        public int Downgrade {
            get {
                return this.downgradeField;
            }
            set {
                this.downgradeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MembershipRE : Membership {
        
        private string programField;
        
        private string categoryField;
        
        private string subCategoryField;
        
        private int dKPrimaryRegistrantConstituentIdField;
        
        private int dKSecondaryRegistrantConstitutentIdField;
        
        private string campaignField;
        
        private string fundField;
        
        private string appealField;
        
        private string packageField;
        
        private int totalMembersAllowedField;
        
        private int totalChildrenAllowedField;
        
        /// <remarks/>
        public string Program {
            get {
                return this.programField;
            }
            set {
                this.programField = value;
            }
        }
        
        /// <remarks/>
        public string Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        /// <remarks/>
        public string SubCategory {
            get {
                return this.subCategoryField;
            }
            set {
                this.subCategoryField = value;
            }
        }
        
        /// <remarks/>
        public int DKPrimaryRegistrantConstituentId {
            get {
                return this.dKPrimaryRegistrantConstituentIdField;
            }
            set {
                this.dKPrimaryRegistrantConstituentIdField = value;
            }
        }
        
        /// <remarks/>
        public int DKSecondaryRegistrantConstitutentId {
            get {
                return this.dKSecondaryRegistrantConstitutentIdField;
            }
            set {
                this.dKSecondaryRegistrantConstitutentIdField = value;
            }
        }
        
        /// <remarks/>
        public string Campaign {
            get {
                return this.campaignField;
            }
            set {
                this.campaignField = value;
            }
        }
        
        /// <remarks/>
        public string Fund {
            get {
                return this.fundField;
            }
            set {
                this.fundField = value;
            }
        }
        
        /// <remarks/>
        public string Appeal {
            get {
                return this.appealField;
            }
            set {
                this.appealField = value;
            }
        }
        
        /// <remarks/>
        public string Package {
            get {
                return this.packageField;
            }
            set {
                this.packageField = value;
            }
        }
        
        /// <remarks/>
        public int TotalMembersAllowed {
            get {
                return this.totalMembersAllowedField;
            }
            set {
                this.totalMembersAllowedField = value;
            }
        }
        
        /// <remarks/>
        public int TotalChildrenAllowed {
            get {
                return this.totalChildrenAllowedField;
            }
            set {
                this.totalChildrenAllowedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdatedRegistrationKeys : obtazo {
        
        private UpdatedRegistrations registrationIDsField;
        
        /// <remarks/>
        public UpdatedRegistrations RegistrationIDs {
            get {
                return this.registrationIDsField;
            }
            set {
                this.registrationIDsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ProgramGroup : obtazo {
        
        private string groupNameField;
        
        private string externalGroupNumberField;
        
        private System.Nullable<int> groupNumberField;
        
        private string addressField;
        
        private string cityField;
        
        private string stateField;
        
        private string postal_CodeField;
        
        private string countryField;
        
        private System.Nullable<int> dKConstituentIdField;
        
        private string phone1Field;
        
        private string phone2Field;
        
        private string email1Field;
        
        private string email2Field;
        
        private System.Nullable<System.DateTime> createDateField;
        
        private System.Nullable<System.DateTime> modifiedDateField;
        
        private string firstNameField;
        
        private string lastNameField;
        
        private string adminNoteField;
        
        private string generic1Field;
        
        private string generic2Field;
        
        private string generic3Field;
        
        private string generic4Field;
        
        private string generic5Field;
        
        private int deletedField;
        
        /// <remarks/>
        public string GroupName {
            get {
                return this.groupNameField;
            }
            set {
                this.groupNameField = value;
            }
        }
        
        /// <remarks/>
        public string ExternalGroupNumber {
            get {
                return this.externalGroupNumberField;
            }
            set {
                this.externalGroupNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> GroupNumber {
            get {
                return this.groupNumberField;
            }
            set {
                this.groupNumberField = value;
            }
        }
        
        /// <remarks/>
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        /// <remarks/>
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        /// <remarks/>
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        public string Postal_Code {
            get {
                return this.postal_CodeField;
            }
            set {
                this.postal_CodeField = value;
            }
        }
        
        /// <remarks/>
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> DKConstituentId {
            get {
                return this.dKConstituentIdField;
            }
            set {
                this.dKConstituentIdField = value;
            }
        }
        
        /// <remarks/>
        public string Phone1 {
            get {
                return this.phone1Field;
            }
            set {
                this.phone1Field = value;
            }
        }
        
        /// <remarks/>
        public string Phone2 {
            get {
                return this.phone2Field;
            }
            set {
                this.phone2Field = value;
            }
        }
        
        /// <remarks/>
        public string Email1 {
            get {
                return this.email1Field;
            }
            set {
                this.email1Field = value;
            }
        }
        
        /// <remarks/>
        public string Email2 {
            get {
                return this.email2Field;
            }
            set {
                this.email2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ModifiedDate {
            get {
                return this.modifiedDateField;
            }
            set {
                this.modifiedDateField = value;
            }
        }
        
        /// <remarks/>
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        /// <remarks/>
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        /// <remarks/>
        public string AdminNote {
            get {
                return this.adminNoteField;
            }
            set {
                this.adminNoteField = value;
            }
        }
        
        /// <remarks/>
        public string Generic1 {
            get {
                return this.generic1Field;
            }
            set {
                this.generic1Field = value;
            }
        }
        
        /// <remarks/>
        public string Generic2 {
            get {
                return this.generic2Field;
            }
            set {
                this.generic2Field = value;
            }
        }
        
        /// <remarks/>
        public string Generic3 {
            get {
                return this.generic3Field;
            }
            set {
                this.generic3Field = value;
            }
        }
        
        /// <remarks/>
        public string Generic4 {
            get {
                return this.generic4Field;
            }
            set {
                this.generic4Field = value;
            }
        }
        
        /// <remarks/>
        public string Generic5 {
            get {
                return this.generic5Field;
            }
            set {
                this.generic5Field = value;
            }
        }
        
        /// <remarks/>
        public int Deleted {
            get {
                return this.deletedField;
            }
            set {
                this.deletedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdatedGroupProgram : obtazo {
        
        private int groupIDField;
        
        /// <remarks/>
        public int GroupID {
            get {
                return this.groupIDField;
            }
            set {
                this.groupIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Calendar : obtazo {
        
        private CalendarEvent[] calendarEventsField;
        
        /// <remarks/>
        public CalendarEvent[] CalendarEvents {
            get {
                return this.calendarEventsField;
            }
            set {
                this.calendarEventsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CheckInResponse : obtazo {
        
        private string nameField;
        
        private System.Nullable<int> registrastionKeyField;
        
        private string eventNameField;
        
        private System.Nullable<System.DateTime> eventDateField;
        
        private int checkinStatusField;
        
        private string checkinMessageField;
        
        private System.Nullable<decimal> balanceDueField;
        
        private System.Nullable<int> numberOfPersonsField;
        
        private string ticketNumberField;
        
        private System.Nullable<TicketTypeDetail> ticketTypeDetailField;
        
        private System.Nullable<bool> promptForAttendanceField;
        
        private Attendee[] attendeesField;
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> RegistrastionKey {
            get {
                return this.registrastionKeyField;
            }
            set {
                this.registrastionKeyField = value;
            }
        }
        
        /// <remarks/>
        public string EventName {
            get {
                return this.eventNameField;
            }
            set {
                this.eventNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EventDate {
            get {
                return this.eventDateField;
            }
            set {
                this.eventDateField = value;
            }
        }
        
        /// <remarks/>
        public int CheckinStatus {
            get {
                return this.checkinStatusField;
            }
            set {
                this.checkinStatusField = value;
            }
        }
        
        /// <remarks/>
        public string CheckinMessage {
            get {
                return this.checkinMessageField;
            }
            set {
                this.checkinMessageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> BalanceDue {
            get {
                return this.balanceDueField;
            }
            set {
                this.balanceDueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> NumberOfPersons {
            get {
                return this.numberOfPersonsField;
            }
            set {
                this.numberOfPersonsField = value;
            }
        }
        
        /// <remarks/>
        public string TicketNumber {
            get {
                return this.ticketNumberField;
            }
            set {
                this.ticketNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<TicketTypeDetail> ticketTypeDetail {
            get {
                return this.ticketTypeDetailField;
            }
            set {
                this.ticketTypeDetailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> PromptForAttendance {
            get {
                return this.promptForAttendanceField;
            }
            set {
                this.promptForAttendanceField = value;
            }
        }
        
        /// <remarks/>
        public Attendee[] Attendees {
            get {
                return this.attendeesField;
            }
            set {
                this.attendeesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ExternalOrderCDT : obtazo {
        
        private bool passEventDateField;
        
        private bool passGroupVisitInfoField;
        
        private float paymentAmountField;
        
        private System.DateTime paymentDateField;
        
        private int paymentIDField;
        
        private string orderReferenceField;
        
        private string paymentDescriptionField;
        
        private string phoneField;
        
        private string emailField;
        
        private string billingNameField;
        
        private string billingAddressField;
        
        private string billingCityField;
        
        private string billingStateField;
        
        private string billingPostalCodeField;
        
        private string billingCountryField;
        
        private string billingMethodField;
        
        private string shipToStateField;
        
        private string shipToNameField;
        
        private string shipToLastNameField;
        
        private string shipToAddressField;
        
        private string shipToCityField;
        
        private string shipToPostalCodeField;
        
        private string shipToCountryField;
        
        private string shippingMethodField;
        
        private string notesField;
        
        private int oFIdField;
        
        private int idOrderField;
        
        private System.DateTime fulfillDateField;
        
        private bool reIssueField;
        
        private int externalOrderIdField;
        
        private int ep_xref_IDField;
        
        private System.DateTime ticketDateField;
        
        private ExternalOrderItemCDT[] itemsField;
        
        private System.DateTime visitDateField;
        
        private int expectedNumGuestField;
        
        private string groupVisitDescriptionField;
        
        private int dKConstituentIDField;
        
        private string externalSessionIDField;
        
        /// <remarks/>
        public bool PassEventDate {
            get {
                return this.passEventDateField;
            }
            set {
                this.passEventDateField = value;
            }
        }
        
        /// <remarks/>
        public bool PassGroupVisitInfo {
            get {
                return this.passGroupVisitInfoField;
            }
            set {
                this.passGroupVisitInfoField = value;
            }
        }
        
        /// <remarks/>
        public float PaymentAmount {
            get {
                return this.paymentAmountField;
            }
            set {
                this.paymentAmountField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime PaymentDate {
            get {
                return this.paymentDateField;
            }
            set {
                this.paymentDateField = value;
            }
        }
        
        /// <remarks/>
        public int PaymentID {
            get {
                return this.paymentIDField;
            }
            set {
                this.paymentIDField = value;
            }
        }
        
        /// <remarks/>
        public string OrderReference {
            get {
                return this.orderReferenceField;
            }
            set {
                this.orderReferenceField = value;
            }
        }
        
        /// <remarks/>
        public string PaymentDescription {
            get {
                return this.paymentDescriptionField;
            }
            set {
                this.paymentDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public string BillingName {
            get {
                return this.billingNameField;
            }
            set {
                this.billingNameField = value;
            }
        }
        
        /// <remarks/>
        public string BillingAddress {
            get {
                return this.billingAddressField;
            }
            set {
                this.billingAddressField = value;
            }
        }
        
        /// <remarks/>
        public string BillingCity {
            get {
                return this.billingCityField;
            }
            set {
                this.billingCityField = value;
            }
        }
        
        /// <remarks/>
        public string BillingState {
            get {
                return this.billingStateField;
            }
            set {
                this.billingStateField = value;
            }
        }
        
        /// <remarks/>
        public string BillingPostalCode {
            get {
                return this.billingPostalCodeField;
            }
            set {
                this.billingPostalCodeField = value;
            }
        }
        
        /// <remarks/>
        public string BillingCountry {
            get {
                return this.billingCountryField;
            }
            set {
                this.billingCountryField = value;
            }
        }
        
        /// <remarks/>
        public string BillingMethod {
            get {
                return this.billingMethodField;
            }
            set {
                this.billingMethodField = value;
            }
        }
        
        /// <remarks/>
        public string ShipToState {
            get {
                return this.shipToStateField;
            }
            set {
                this.shipToStateField = value;
            }
        }
        
        /// <remarks/>
        public string ShipToName {
            get {
                return this.shipToNameField;
            }
            set {
                this.shipToNameField = value;
            }
        }
        
        /// <remarks/>
        public string ShipToLastName {
            get {
                return this.shipToLastNameField;
            }
            set {
                this.shipToLastNameField = value;
            }
        }
        
        /// <remarks/>
        public string ShipToAddress {
            get {
                return this.shipToAddressField;
            }
            set {
                this.shipToAddressField = value;
            }
        }
        
        /// <remarks/>
        public string ShipToCity {
            get {
                return this.shipToCityField;
            }
            set {
                this.shipToCityField = value;
            }
        }
        
        /// <remarks/>
        public string ShipToPostalCode {
            get {
                return this.shipToPostalCodeField;
            }
            set {
                this.shipToPostalCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ShipToCountry {
            get {
                return this.shipToCountryField;
            }
            set {
                this.shipToCountryField = value;
            }
        }
        
        /// <remarks/>
        public string ShippingMethod {
            get {
                return this.shippingMethodField;
            }
            set {
                this.shippingMethodField = value;
            }
        }
        
        /// <remarks/>
        public string Notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
            }
        }
        
        /// <remarks/>
        public int OFId {
            get {
                return this.oFIdField;
            }
            set {
                this.oFIdField = value;
            }
        }
        
        /// <remarks/>
        public int IdOrder {
            get {
                return this.idOrderField;
            }
            set {
                this.idOrderField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime FulfillDate {
            get {
                return this.fulfillDateField;
            }
            set {
                this.fulfillDateField = value;
            }
        }
        
        /// <remarks/>
        public bool ReIssue {
            get {
                return this.reIssueField;
            }
            set {
                this.reIssueField = value;
            }
        }
        
        /// <remarks/>
        public int ExternalOrderId {
            get {
                return this.externalOrderIdField;
            }
            set {
                this.externalOrderIdField = value;
            }
        }
        
        /// <remarks/>
        public int Ep_xref_ID {
            get {
                return this.ep_xref_IDField;
            }
            set {
                this.ep_xref_IDField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime TicketDate {
            get {
                return this.ticketDateField;
            }
            set {
                this.ticketDateField = value;
            }
        }
        
        /// <remarks/>
        public ExternalOrderItemCDT[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime VisitDate {
            get {
                return this.visitDateField;
            }
            set {
                this.visitDateField = value;
            }
        }
        
        /// <remarks/>
        public int ExpectedNumGuest {
            get {
                return this.expectedNumGuestField;
            }
            set {
                this.expectedNumGuestField = value;
            }
        }
        
        /// <remarks/>
        public string GroupVisitDescription {
            get {
                return this.groupVisitDescriptionField;
            }
            set {
                this.groupVisitDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public int DKConstituentID {
            get {
                return this.dKConstituentIDField;
            }
            set {
                this.dKConstituentIDField = value;
            }
        }
        
        /// <remarks/>
        public string ExternalSessionID {
            get {
                return this.externalSessionIDField;
            }
            set {
                this.externalSessionIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ExternalOrderItemCDT : obtazo {
        
        private float discountField;
        
        private string discountIDsField;
        
        private string discountDescriptionsField;
        
        private float taxField;
        
        private int oFIDField;
        
        private int idCartRowField;
        
        private int idProductField;
        
        private int quantityField;
        
        private float listPriceField;
        
        private float unitPriceField;
        
        private int idSupplierField;
        
        private string descriptionField;
        
        private string skuField;
        
        private int idDbSessionCartField;
        
        private int idOrderField;
        
        private int idCustomerField;
        
        private string shippingMethodDescriptionField;
        
        private string shippingNameField;
        
        private string shippingLastNameField;
        
        private string shippingAddressField;
        
        private string shippingStateCodeField;
        
        private string shippingStateField;
        
        private string shippingCityField;
        
        private string shippingCountryCodeField;
        
        private string shippingZipField;
        
        private string rosterEmail1Field;
        
        private string rosterPhone11Field;
        
        private bool reIssueField;
        
        private System.DateTime ticketDateField;
        
        private bool passEventDateField;
        
        private string externalEventIDField;
        
        private string locationIDField;
        
        private string productTypeField;
        
        private int referenceIDField;
        
        private bool usePackagePriceField;
        
        /// <remarks/>
        public float Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }
        
        /// <remarks/>
        public string DiscountIDs {
            get {
                return this.discountIDsField;
            }
            set {
                this.discountIDsField = value;
            }
        }
        
        /// <remarks/>
        public string DiscountDescriptions {
            get {
                return this.discountDescriptionsField;
            }
            set {
                this.discountDescriptionsField = value;
            }
        }
        
        /// <remarks/>
        public float Tax {
            get {
                return this.taxField;
            }
            set {
                this.taxField = value;
            }
        }
        
        /// <remarks/>
        public int OFID {
            get {
                return this.oFIDField;
            }
            set {
                this.oFIDField = value;
            }
        }
        
        /// <remarks/>
        public int IdCartRow {
            get {
                return this.idCartRowField;
            }
            set {
                this.idCartRowField = value;
            }
        }
        
        /// <remarks/>
        public int IdProduct {
            get {
                return this.idProductField;
            }
            set {
                this.idProductField = value;
            }
        }
        
        /// <remarks/>
        public int Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <remarks/>
        public float ListPrice {
            get {
                return this.listPriceField;
            }
            set {
                this.listPriceField = value;
            }
        }
        
        /// <remarks/>
        public float UnitPrice {
            get {
                return this.unitPriceField;
            }
            set {
                this.unitPriceField = value;
            }
        }
        
        /// <remarks/>
        public int IdSupplier {
            get {
                return this.idSupplierField;
            }
            set {
                this.idSupplierField = value;
            }
        }
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public string Sku {
            get {
                return this.skuField;
            }
            set {
                this.skuField = value;
            }
        }
        
        /// <remarks/>
        public int IdDbSessionCart {
            get {
                return this.idDbSessionCartField;
            }
            set {
                this.idDbSessionCartField = value;
            }
        }
        
        /// <remarks/>
        public int IdOrder {
            get {
                return this.idOrderField;
            }
            set {
                this.idOrderField = value;
            }
        }
        
        /// <remarks/>
        public int IdCustomer {
            get {
                return this.idCustomerField;
            }
            set {
                this.idCustomerField = value;
            }
        }
        
        /// <remarks/>
        public string ShippingMethodDescription {
            get {
                return this.shippingMethodDescriptionField;
            }
            set {
                this.shippingMethodDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public string ShippingName {
            get {
                return this.shippingNameField;
            }
            set {
                this.shippingNameField = value;
            }
        }
        
        /// <remarks/>
        public string ShippingLastName {
            get {
                return this.shippingLastNameField;
            }
            set {
                this.shippingLastNameField = value;
            }
        }
        
        /// <remarks/>
        public string ShippingAddress {
            get {
                return this.shippingAddressField;
            }
            set {
                this.shippingAddressField = value;
            }
        }
        
        /// <remarks/>
        public string ShippingStateCode {
            get {
                return this.shippingStateCodeField;
            }
            set {
                this.shippingStateCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ShippingState {
            get {
                return this.shippingStateField;
            }
            set {
                this.shippingStateField = value;
            }
        }
        
        /// <remarks/>
        public string ShippingCity {
            get {
                return this.shippingCityField;
            }
            set {
                this.shippingCityField = value;
            }
        }
        
        /// <remarks/>
        public string ShippingCountryCode {
            get {
                return this.shippingCountryCodeField;
            }
            set {
                this.shippingCountryCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ShippingZip {
            get {
                return this.shippingZipField;
            }
            set {
                this.shippingZipField = value;
            }
        }
        
        /// <remarks/>
        public string RosterEmail1 {
            get {
                return this.rosterEmail1Field;
            }
            set {
                this.rosterEmail1Field = value;
            }
        }
        
        /// <remarks/>
        public string RosterPhone11 {
            get {
                return this.rosterPhone11Field;
            }
            set {
                this.rosterPhone11Field = value;
            }
        }
        
        /// <remarks/>
        public bool ReIssue {
            get {
                return this.reIssueField;
            }
            set {
                this.reIssueField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime TicketDate {
            get {
                return this.ticketDateField;
            }
            set {
                this.ticketDateField = value;
            }
        }
        
        /// <remarks/>
        public bool PassEventDate {
            get {
                return this.passEventDateField;
            }
            set {
                this.passEventDateField = value;
            }
        }
        
        /// <remarks/>
        public string ExternalEventID {
            get {
                return this.externalEventIDField;
            }
            set {
                this.externalEventIDField = value;
            }
        }
        
        /// <remarks/>
        public string LocationID {
            get {
                return this.locationIDField;
            }
            set {
                this.locationIDField = value;
            }
        }
        
        /// <remarks/>
        public string ProductType {
            get {
                return this.productTypeField;
            }
            set {
                this.productTypeField = value;
            }
        }
        
        /// <remarks/>
        public int ReferenceID {
            get {
                return this.referenceIDField;
            }
            set {
                this.referenceIDField = value;
            }
        }
        
        /// <remarks/>
        public bool UsePackagePrice {
            get {
                return this.usePackagePriceField;
            }
            set {
                this.usePackagePriceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class EventDataExport : obtazo {
        
        private int[] eventIDsField;
        
        private Row[] resultsField;
        
        private string strResultsField;
        
        /// <remarks/>
        public int[] EventIDs {
            get {
                return this.eventIDsField;
            }
            set {
                this.eventIDsField = value;
            }
        }
        
        /// <remarks/>
        public Row[] Results {
            get {
                return this.resultsField;
            }
            set {
                this.resultsField = value;
            }
        }
        
        /// <remarks/>
        public string StrResults {
            get {
                return this.strResultsField;
            }
            set {
                this.strResultsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Activity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Membership))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MembershipRE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UpdatedRegistrationKeys))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProgramGroup))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UpdatedGroupProgram))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Calendar))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CheckInResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExternalOrderCDT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExternalOrderItemCDT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EventDataExport))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Constituent))]
    public partial class obtazo {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class dknot {
        
        private int resultCodeField;
        
        private string resultTextField;
        
        private obtazo[] dataField;
        
        /// <remarks/>
        public int ResultCode {
            get {
                return this.resultCodeField;
            }
            set {
                this.resultCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ResultText {
            get {
                return this.resultTextField;
            }
            set {
                this.resultTextField = value;
            }
        }
        
        /// <remarks/>
        public obtazo[] Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Constituent : obtazo {
        
        private int dKConstituentIdField;
        
        private string externalConstituentIdField;
        
        private string firstNameField;
        
        private string lastNameField;
        
        /// <remarks/>
        public int DKConstituentId {
            get {
                return this.dKConstituentIdField;
            }
            set {
                this.dKConstituentIdField = value;
            }
        }
        
        /// <remarks/>
        public string ExternalConstituentId {
            get {
                return this.externalConstituentIdField;
            }
            set {
                this.externalConstituentIdField = value;
            }
        }
        
        /// <remarks/>
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        /// <remarks/>
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdatedRegistrations {
        
        private int[] registrationIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RegistrationId")]
        public int[] RegistrationId {
            get {
                return this.registrationIdField;
            }
            set {
                this.registrationIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ClearWaitList {
        
        private int eventIDField;
        
        /// <remarks/>
        public int EventID {
            get {
                return this.eventIDField;
            }
            set {
                this.eventIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Attendee {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Registrant {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Discount {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AtendeeTypeCDT {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CalendarEvent {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Row {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Attribute {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum TicketTypeDetail {
        
        /// <remarks/>
        None,
    }
}
