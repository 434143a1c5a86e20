#pragma warning disable 1591

namespace CalroTro.CalroTros.DKWS {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="REInterfaceSoap", Namespace="http://tempuri.org/")]
    public class REInterface : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback LogOnOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogOffOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPrintJobsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetPOSServerResultOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAppUpdatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGiftNotificationDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback NotifyGiftSentOperationCompleted;
        
        private System.Threading.SendOrPostCallback NotificationCustomMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRegistrationReceiptOperationCompleted;
        
        private System.Threading.SendOrPostCallback NotifySentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNotificationTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback NotificationCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNotificationDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUpdatedConstituentKeysOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConstitutantRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteConstituentUsingExternalIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteConstituentOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateExternalConstituentIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateConstitutantLastModifiedDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExternalConstituentUpdateFailedOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppendConstitutantRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateConstitutantRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateConstitutantSuspensionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUpdatedFacilityBookingKeysOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateActivitySuspensionOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateExternalActivityIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateActivityLastModifiedDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteActivityUsingExternalIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteActivityOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExternalActivityUpdateFailedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUpdatedMembershipKeysOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateMembershipRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateMembershipRecordREOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMembershipRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMembershipRecordREOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUpdatedRegistrationKeysOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateRegistrationRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetActivityRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignConstituentToProgramGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignRegistrationToProgramGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProgramGroupRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateProgramGroupRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCalendarListingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback RecordCheckinAttendanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckInOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNextOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLineItemAssociatedMembershipOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateOrderStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExportEventDataDelimitedOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExportEventDataDelimitedDatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClearWaitlistOperationCompleted;
        
        private System.Threading.SendOrPostCallback BackupWebSiteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcessRecurringPaymentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddMessageToLogOperationCompleted;
        
        /// <remarks/>
        public REInterface() {
            this.Url = "http://localhost:22615/xmlresponders/externalinterface.asmx";
        }
        
        /// <remarks/>
        public event LogOnCompletedEventHandler LogOnCompleted;
        
        /// <remarks/>
        public event LogOffCompletedEventHandler LogOffCompleted;
        
        /// <remarks/>
        public event GetPrintJobsCompletedEventHandler GetPrintJobsCompleted;
        
        /// <remarks/>
        public event SetPOSServerResultCompletedEventHandler SetPOSServerResultCompleted;
        
        /// <remarks/>
        public event GetAppUpdatesCompletedEventHandler GetAppUpdatesCompleted;
        
        /// <remarks/>
        public event GetGiftNotificationDataCompletedEventHandler GetGiftNotificationDataCompleted;
        
        /// <remarks/>
        public event NotifyGiftSentCompletedEventHandler NotifyGiftSentCompleted;
        
        /// <remarks/>
        public event NotificationCustomMessageCompletedEventHandler NotificationCustomMessageCompleted;
        
        /// <remarks/>
        public event GetRegistrationReceiptCompletedEventHandler GetRegistrationReceiptCompleted;
        
        /// <remarks/>
        public event NotifySentCompletedEventHandler NotifySentCompleted;
        
        /// <remarks/>
        public event GetNotificationTemplateCompletedEventHandler GetNotificationTemplateCompleted;
        
        /// <remarks/>
        public event NotificationCheckCompletedEventHandler NotificationCheckCompleted;
        
        /// <remarks/>
        public event GetNotificationDataCompletedEventHandler GetNotificationDataCompleted;
        
        /// <remarks/>
        public event GetUpdatedConstituentKeysCompletedEventHandler GetUpdatedConstituentKeysCompleted;
        
        /// <remarks/>
        public event GetConstitutantRecordCompletedEventHandler GetConstitutantRecordCompleted;
        
        /// <remarks/>
        public event DeleteConstituentUsingExternalIDCompletedEventHandler DeleteConstituentUsingExternalIDCompleted;
        
        /// <remarks/>
        public event DeleteConstituentCompletedEventHandler DeleteConstituentCompleted;
        
        /// <remarks/>
        public event UpdateExternalConstituentIDCompletedEventHandler UpdateExternalConstituentIDCompleted;
        
        /// <remarks/>
        public event UpdateConstitutantLastModifiedDateCompletedEventHandler UpdateConstitutantLastModifiedDateCompleted;
        
        /// <remarks/>
        public event ExternalConstituentUpdateFailedCompletedEventHandler ExternalConstituentUpdateFailedCompleted;
        
        /// <remarks/>
        public event AppendConstitutantRecordCompletedEventHandler AppendConstitutantRecordCompleted;
        
        /// <remarks/>
        public event UpdateConstitutantRecordCompletedEventHandler UpdateConstitutantRecordCompleted;
        
        /// <remarks/>
        public event UpdateConstitutantSuspensionCompletedEventHandler UpdateConstitutantSuspensionCompleted;
        
        /// <remarks/>
        public event GetUpdatedFacilityBookingKeysCompletedEventHandler GetUpdatedFacilityBookingKeysCompleted;
        
        /// <remarks/>
        public event UpdateActivitySuspensionCompletedEventHandler UpdateActivitySuspensionCompleted;
        
        /// <remarks/>
        public event UpdateExternalActivityIDCompletedEventHandler UpdateExternalActivityIDCompleted;
        
        /// <remarks/>
        public event UpdateActivityLastModifiedDateCompletedEventHandler UpdateActivityLastModifiedDateCompleted;
        
        /// <remarks/>
        public event DeleteActivityUsingExternalIDCompletedEventHandler DeleteActivityUsingExternalIDCompleted;
        
        /// <remarks/>
        public event DeleteActivityCompletedEventHandler DeleteActivityCompleted;
        
        /// <remarks/>
        public event ExternalActivityUpdateFailedCompletedEventHandler ExternalActivityUpdateFailedCompleted;
        
        /// <remarks/>
        public event GetUpdatedMembershipKeysCompletedEventHandler GetUpdatedMembershipKeysCompleted;
        
        /// <remarks/>
        public event UpdateMembershipRecordCompletedEventHandler UpdateMembershipRecordCompleted;
        
        /// <remarks/>
        public event UpdateMembershipRecordRECompletedEventHandler UpdateMembershipRecordRECompleted;
        
        /// <remarks/>
        public event GetMembershipRecordCompletedEventHandler GetMembershipRecordCompleted;
        
        /// <remarks/>
        public event GetMembershipRecordRECompletedEventHandler GetMembershipRecordRECompleted;
        
        /// <remarks/>
        public event GetUpdatedRegistrationKeysCompletedEventHandler GetUpdatedRegistrationKeysCompleted;
        
        /// <remarks/>
        public event UpdateRegistrationRecordCompletedEventHandler UpdateRegistrationRecordCompleted;
        
        /// <remarks/>
        public event GetActivityRecordCompletedEventHandler GetActivityRecordCompleted;
        
        /// <remarks/>
        public event AssignConstituentToProgramGroupCompletedEventHandler AssignConstituentToProgramGroupCompleted;
        
        /// <remarks/>
        public event AssignRegistrationToProgramGroupCompletedEventHandler AssignRegistrationToProgramGroupCompleted;
        
        /// <remarks/>
        public event GetProgramGroupRecordCompletedEventHandler GetProgramGroupRecordCompleted;
        
        /// <remarks/>
        public event UpdateProgramGroupRecordCompletedEventHandler UpdateProgramGroupRecordCompleted;
        
        /// <remarks/>
        public event GetCalendarListingsCompletedEventHandler GetCalendarListingsCompleted;
        
        /// <remarks/>
        public event RecordCheckinAttendanceCompletedEventHandler RecordCheckinAttendanceCompleted;
        
        /// <remarks/>
        public event CheckInCompletedEventHandler CheckInCompleted;
        
        /// <remarks/>
        public event GetNextOrderCompletedEventHandler GetNextOrderCompleted;
        
        /// <remarks/>
        public event GetLineItemAssociatedMembershipCompletedEventHandler GetLineItemAssociatedMembershipCompleted;
        
        /// <remarks/>
        public event UpdateOrderStatusCompletedEventHandler UpdateOrderStatusCompleted;
        
        /// <remarks/>
        public event ExportEventDataDelimitedCompletedEventHandler ExportEventDataDelimitedCompleted;
        
        /// <remarks/>
        public event ExportEventDataDelimitedDatesCompletedEventHandler ExportEventDataDelimitedDatesCompleted;
        
        /// <remarks/>
        public event ClearWaitlistCompletedEventHandler ClearWaitlistCompleted;
        
        /// <remarks/>
        public event BackupWebSiteCompletedEventHandler BackupWebSiteCompleted;
        
        /// <remarks/>
        public event ProcessRecurringPaymentsCompletedEventHandler ProcessRecurringPaymentsCompleted;
        
        /// <remarks/>
        public event AddMessageToLogCompletedEventHandler AddMessageToLogCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LogOn", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot LogOn(string username, string password) {
            object[] results = this.Invoke("LogOn", new object[] {
                        username,
                        password});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLogOn(string username, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LogOn", new object[] {
                        username,
                        password}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndLogOn(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void LogOnAsync(string username, string password) {
            this.LogOnAsync(username, password, null);
        }
        
        /// <remarks/>
        public void LogOnAsync(string username, string password, object userState) {
            if ((this.LogOnOperationCompleted == null)) {
                this.LogOnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogOnOperationCompleted);
            }
            this.InvokeAsync("LogOn", new object[] {
                        username,
                        password}, this.LogOnOperationCompleted, userState);
        }
        
        private void OnLogOnOperationCompleted(object arg) {
            if ((this.LogOnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogOnCompleted(this, new LogOnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LogOff", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot LogOff() {
            object[] results = this.Invoke("LogOff", new object[0]);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLogOff(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LogOff", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndLogOff(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void LogOffAsync() {
            this.LogOffAsync(null);
        }
        
        /// <remarks/>
        public void LogOffAsync(object userState) {
            if ((this.LogOffOperationCompleted == null)) {
                this.LogOffOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogOffOperationCompleted);
            }
            this.InvokeAsync("LogOff", new object[0], this.LogOffOperationCompleted, userState);
        }
        
        private void OnLogOffOperationCompleted(object arg) {
            if ((this.LogOffCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogOffCompleted(this, new LogOffCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPrintJobs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot GetPrintJobs(long DBSessionCart, int NodeID) {
            object[] results = this.Invoke("GetPrintJobs", new object[] {
                        DBSessionCart,
                        NodeID});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetPrintJobs(long DBSessionCart, int NodeID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPrintJobs", new object[] {
                        DBSessionCart,
                        NodeID}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndGetPrintJobs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void GetPrintJobsAsync(long DBSessionCart, int NodeID) {
            this.GetPrintJobsAsync(DBSessionCart, NodeID, null);
        }
        
        /// <remarks/>
        public void GetPrintJobsAsync(long DBSessionCart, int NodeID, object userState) {
            if ((this.GetPrintJobsOperationCompleted == null)) {
                this.GetPrintJobsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPrintJobsOperationCompleted);
            }
            this.InvokeAsync("GetPrintJobs", new object[] {
                        DBSessionCart,
                        NodeID}, this.GetPrintJobsOperationCompleted, userState);
        }
        
        private void OnGetPrintJobsOperationCompleted(object arg) {
            if ((this.GetPrintJobsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPrintJobsCompleted(this, new GetPrintJobsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetPOSServerResult", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot SetPOSServerResult(int OrgKey, long DBSessionCart, int Terminal, string RequestKey, string Result, string ResultDetails) {
            object[] results = this.Invoke("SetPOSServerResult", new object[] {
                        OrgKey,
                        DBSessionCart,
                        Terminal,
                        RequestKey,
                        Result,
                        ResultDetails});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetPOSServerResult(int OrgKey, long DBSessionCart, int Terminal, string RequestKey, string Result, string ResultDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetPOSServerResult", new object[] {
                        OrgKey,
                        DBSessionCart,
                        Terminal,
                        RequestKey,
                        Result,
                        ResultDetails}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndSetPOSServerResult(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void SetPOSServerResultAsync(int OrgKey, long DBSessionCart, int Terminal, string RequestKey, string Result, string ResultDetails) {
            this.SetPOSServerResultAsync(OrgKey, DBSessionCart, Terminal, RequestKey, Result, ResultDetails, null);
        }
        
        /// <remarks/>
        public void SetPOSServerResultAsync(int OrgKey, long DBSessionCart, int Terminal, string RequestKey, string Result, string ResultDetails, object userState) {
            if ((this.SetPOSServerResultOperationCompleted == null)) {
                this.SetPOSServerResultOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetPOSServerResultOperationCompleted);
            }
            this.InvokeAsync("SetPOSServerResult", new object[] {
                        OrgKey,
                        DBSessionCart,
                        Terminal,
                        RequestKey,
                        Result,
                        ResultDetails}, this.SetPOSServerResultOperationCompleted, userState);
        }
        
        private void OnSetPOSServerResultOperationCompleted(object arg) {
            if ((this.SetPOSServerResultCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetPOSServerResultCompleted(this, new SetPOSServerResultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAppUpdates", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot GetAppUpdates(int OrgKey, string AppName) {
            object[] results = this.Invoke("GetAppUpdates", new object[] {
                        OrgKey,
                        AppName});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAppUpdates(int OrgKey, string AppName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAppUpdates", new object[] {
                        OrgKey,
                        AppName}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndGetAppUpdates(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void GetAppUpdatesAsync(int OrgKey, string AppName) {
            this.GetAppUpdatesAsync(OrgKey, AppName, null);
        }
        
        /// <remarks/>
        public void GetAppUpdatesAsync(int OrgKey, string AppName, object userState) {
            if ((this.GetAppUpdatesOperationCompleted == null)) {
                this.GetAppUpdatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAppUpdatesOperationCompleted);
            }
            this.InvokeAsync("GetAppUpdates", new object[] {
                        OrgKey,
                        AppName}, this.GetAppUpdatesOperationCompleted, userState);
        }
        
        private void OnGetAppUpdatesOperationCompleted(object arg) {
            if ((this.GetAppUpdatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAppUpdatesCompleted(this, new GetAppUpdatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetGiftNotificationData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot GetGiftNotificationData() {
            object[] results = this.Invoke("GetGiftNotificationData", new object[0]);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetGiftNotificationData(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetGiftNotificationData", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndGetGiftNotificationData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void GetGiftNotificationDataAsync() {
            this.GetGiftNotificationDataAsync(null);
        }
        
        /// <remarks/>
        public void GetGiftNotificationDataAsync(object userState) {
            if ((this.GetGiftNotificationDataOperationCompleted == null)) {
                this.GetGiftNotificationDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGiftNotificationDataOperationCompleted);
            }
            this.InvokeAsync("GetGiftNotificationData", new object[0], this.GetGiftNotificationDataOperationCompleted, userState);
        }
        
        private void OnGetGiftNotificationDataOperationCompleted(object arg) {
            if ((this.GetGiftNotificationDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGiftNotificationDataCompleted(this, new GetGiftNotificationDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/NotifyGiftSent", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot NotifyGiftSent(int RegistrationId, int ID) {
            object[] results = this.Invoke("NotifyGiftSent", new object[] {
                        RegistrationId,
                        ID});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginNotifyGiftSent(int RegistrationId, int ID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("NotifyGiftSent", new object[] {
                        RegistrationId,
                        ID}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndNotifyGiftSent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void NotifyGiftSentAsync(int RegistrationId, int ID) {
            this.NotifyGiftSentAsync(RegistrationId, ID, null);
        }
        
        /// <remarks/>
        public void NotifyGiftSentAsync(int RegistrationId, int ID, object userState) {
            if ((this.NotifyGiftSentOperationCompleted == null)) {
                this.NotifyGiftSentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNotifyGiftSentOperationCompleted);
            }
            this.InvokeAsync("NotifyGiftSent", new object[] {
                        RegistrationId,
                        ID}, this.NotifyGiftSentOperationCompleted, userState);
        }
        
        private void OnNotifyGiftSentOperationCompleted(object arg) {
            if ((this.NotifyGiftSentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NotifyGiftSentCompleted(this, new NotifyGiftSentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/NotificationCustomMessage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot NotificationCustomMessage(int MessageID, int ActivityKey) {
            object[] results = this.Invoke("NotificationCustomMessage", new object[] {
                        MessageID,
                        ActivityKey});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginNotificationCustomMessage(int MessageID, int ActivityKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("NotificationCustomMessage", new object[] {
                        MessageID,
                        ActivityKey}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndNotificationCustomMessage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void NotificationCustomMessageAsync(int MessageID, int ActivityKey) {
            this.NotificationCustomMessageAsync(MessageID, ActivityKey, null);
        }
        
        /// <remarks/>
        public void NotificationCustomMessageAsync(int MessageID, int ActivityKey, object userState) {
            if ((this.NotificationCustomMessageOperationCompleted == null)) {
                this.NotificationCustomMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNotificationCustomMessageOperationCompleted);
            }
            this.InvokeAsync("NotificationCustomMessage", new object[] {
                        MessageID,
                        ActivityKey}, this.NotificationCustomMessageOperationCompleted, userState);
        }
        
        private void OnNotificationCustomMessageOperationCompleted(object arg) {
            if ((this.NotificationCustomMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NotificationCustomMessageCompleted(this, new NotificationCustomMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetRegistrationReceipt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot GetRegistrationReceipt(int RegistrationId) {
            object[] results = this.Invoke("GetRegistrationReceipt", new object[] {
                        RegistrationId});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetRegistrationReceipt(int RegistrationId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRegistrationReceipt", new object[] {
                        RegistrationId}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndGetRegistrationReceipt(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void GetRegistrationReceiptAsync(int RegistrationId) {
            this.GetRegistrationReceiptAsync(RegistrationId, null);
        }
        
        /// <remarks/>
        public void GetRegistrationReceiptAsync(int RegistrationId, object userState) {
            if ((this.GetRegistrationReceiptOperationCompleted == null)) {
                this.GetRegistrationReceiptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRegistrationReceiptOperationCompleted);
            }
            this.InvokeAsync("GetRegistrationReceipt", new object[] {
                        RegistrationId}, this.GetRegistrationReceiptOperationCompleted, userState);
        }
        
        private void OnGetRegistrationReceiptOperationCompleted(object arg) {
            if ((this.GetRegistrationReceiptCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRegistrationReceiptCompleted(this, new GetRegistrationReceiptCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/NotifySent", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot NotifySent(int RegistrationId, System.DateTime SentDate, string EmailList, int SentCount) {
            object[] results = this.Invoke("NotifySent", new object[] {
                        RegistrationId,
                        SentDate,
                        EmailList,
                        SentCount});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginNotifySent(int RegistrationId, System.DateTime SentDate, string EmailList, int SentCount, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("NotifySent", new object[] {
                        RegistrationId,
                        SentDate,
                        EmailList,
                        SentCount}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndNotifySent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void NotifySentAsync(int RegistrationId, System.DateTime SentDate, string EmailList, int SentCount) {
            this.NotifySentAsync(RegistrationId, SentDate, EmailList, SentCount, null);
        }
        
        /// <remarks/>
        public void NotifySentAsync(int RegistrationId, System.DateTime SentDate, string EmailList, int SentCount, object userState) {
            if ((this.NotifySentOperationCompleted == null)) {
                this.NotifySentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNotifySentOperationCompleted);
            }
            this.InvokeAsync("NotifySent", new object[] {
                        RegistrationId,
                        SentDate,
                        EmailList,
                        SentCount}, this.NotifySentOperationCompleted, userState);
        }
        
        private void OnNotifySentOperationCompleted(object arg) {
            if ((this.NotifySentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NotifySentCompleted(this, new NotifySentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetNotificationTemplate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot GetNotificationTemplate(int NotificationTypeID, int EventType) {
            object[] results = this.Invoke("GetNotificationTemplate", new object[] {
                        NotificationTypeID,
                        EventType});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetNotificationTemplate(int NotificationTypeID, int EventType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNotificationTemplate", new object[] {
                        NotificationTypeID,
                        EventType}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndGetNotificationTemplate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void GetNotificationTemplateAsync(int NotificationTypeID, int EventType) {
            this.GetNotificationTemplateAsync(NotificationTypeID, EventType, null);
        }
        
        /// <remarks/>
        public void GetNotificationTemplateAsync(int NotificationTypeID, int EventType, object userState) {
            if ((this.GetNotificationTemplateOperationCompleted == null)) {
                this.GetNotificationTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNotificationTemplateOperationCompleted);
            }
            this.InvokeAsync("GetNotificationTemplate", new object[] {
                        NotificationTypeID,
                        EventType}, this.GetNotificationTemplateOperationCompleted, userState);
        }
        
        private void OnGetNotificationTemplateOperationCompleted(object arg) {
            if ((this.GetNotificationTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNotificationTemplateCompleted(this, new GetNotificationTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/NotificationCheck", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot NotificationCheck([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> NotificationDate) {
            object[] results = this.Invoke("NotificationCheck", new object[] {
                        NotificationDate});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginNotificationCheck(System.Nullable<System.DateTime> NotificationDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("NotificationCheck", new object[] {
                        NotificationDate}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndNotificationCheck(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void NotificationCheckAsync(System.Nullable<System.DateTime> NotificationDate) {
            this.NotificationCheckAsync(NotificationDate, null);
        }
        
        /// <remarks/>
        public void NotificationCheckAsync(System.Nullable<System.DateTime> NotificationDate, object userState) {
            if ((this.NotificationCheckOperationCompleted == null)) {
                this.NotificationCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNotificationCheckOperationCompleted);
            }
            this.InvokeAsync("NotificationCheck", new object[] {
                        NotificationDate}, this.NotificationCheckOperationCompleted, userState);
        }
        
        private void OnNotificationCheckOperationCompleted(object arg) {
            if ((this.NotificationCheckCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NotificationCheckCompleted(this, new NotificationCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetNotificationData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot GetNotificationData() {
            object[] results = this.Invoke("GetNotificationData", new object[0]);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetNotificationData(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNotificationData", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndGetNotificationData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void GetNotificationDataAsync() {
            this.GetNotificationDataAsync(null);
        }
        
        /// <remarks/>
        public void GetNotificationDataAsync(object userState) {
            if ((this.GetNotificationDataOperationCompleted == null)) {
                this.GetNotificationDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNotificationDataOperationCompleted);
            }
            this.InvokeAsync("GetNotificationData", new object[0], this.GetNotificationDataOperationCompleted, userState);
        }
        
        private void OnGetNotificationDataOperationCompleted(object arg) {
            if ((this.GetNotificationDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNotificationDataCompleted(this, new GetNotificationDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUpdatedConstituentKeys", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot GetUpdatedConstituentKeys(System.DateTime StartDate, System.DateTime EndDate) {
            object[] results = this.Invoke("GetUpdatedConstituentKeys", new object[] {
                        StartDate,
                        EndDate});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUpdatedConstituentKeys(System.DateTime StartDate, System.DateTime EndDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUpdatedConstituentKeys", new object[] {
                        StartDate,
                        EndDate}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndGetUpdatedConstituentKeys(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void GetUpdatedConstituentKeysAsync(System.DateTime StartDate, System.DateTime EndDate) {
            this.GetUpdatedConstituentKeysAsync(StartDate, EndDate, null);
        }
        
        /// <remarks/>
        public void GetUpdatedConstituentKeysAsync(System.DateTime StartDate, System.DateTime EndDate, object userState) {
            if ((this.GetUpdatedConstituentKeysOperationCompleted == null)) {
                this.GetUpdatedConstituentKeysOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUpdatedConstituentKeysOperationCompleted);
            }
            this.InvokeAsync("GetUpdatedConstituentKeys", new object[] {
                        StartDate,
                        EndDate}, this.GetUpdatedConstituentKeysOperationCompleted, userState);
        }
        
        private void OnGetUpdatedConstituentKeysOperationCompleted(object arg) {
            if ((this.GetUpdatedConstituentKeysCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUpdatedConstituentKeysCompleted(this, new GetUpdatedConstituentKeysCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetConstitutantRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot GetConstitutantRecord(string ConstituentKey) {
            object[] results = this.Invoke("GetConstitutantRecord", new object[] {
                        ConstituentKey});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetConstitutantRecord(string ConstituentKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetConstitutantRecord", new object[] {
                        ConstituentKey}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndGetConstitutantRecord(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void GetConstitutantRecordAsync(string ConstituentKey) {
            this.GetConstitutantRecordAsync(ConstituentKey, null);
        }
        
        /// <remarks/>
        public void GetConstitutantRecordAsync(string ConstituentKey, object userState) {
            if ((this.GetConstitutantRecordOperationCompleted == null)) {
                this.GetConstitutantRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConstitutantRecordOperationCompleted);
            }
            this.InvokeAsync("GetConstitutantRecord", new object[] {
                        ConstituentKey}, this.GetConstitutantRecordOperationCompleted, userState);
        }
        
        private void OnGetConstitutantRecordOperationCompleted(object arg) {
            if ((this.GetConstitutantRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetConstitutantRecordCompleted(this, new GetConstitutantRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteConstituentUsingExternalID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot DeleteConstituentUsingExternalID(string ExternalConstituentId) {
            object[] results = this.Invoke("DeleteConstituentUsingExternalID", new object[] {
                        ExternalConstituentId});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteConstituentUsingExternalID(string ExternalConstituentId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteConstituentUsingExternalID", new object[] {
                        ExternalConstituentId}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndDeleteConstituentUsingExternalID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteConstituentUsingExternalIDAsync(string ExternalConstituentId) {
            this.DeleteConstituentUsingExternalIDAsync(ExternalConstituentId, null);
        }
        
        /// <remarks/>
        public void DeleteConstituentUsingExternalIDAsync(string ExternalConstituentId, object userState) {
            if ((this.DeleteConstituentUsingExternalIDOperationCompleted == null)) {
                this.DeleteConstituentUsingExternalIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteConstituentUsingExternalIDOperationCompleted);
            }
            this.InvokeAsync("DeleteConstituentUsingExternalID", new object[] {
                        ExternalConstituentId}, this.DeleteConstituentUsingExternalIDOperationCompleted, userState);
        }
        
        private void OnDeleteConstituentUsingExternalIDOperationCompleted(object arg) {
            if ((this.DeleteConstituentUsingExternalIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteConstituentUsingExternalIDCompleted(this, new DeleteConstituentUsingExternalIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteConstituent", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot DeleteConstituent(int ConstituentId) {
            object[] results = this.Invoke("DeleteConstituent", new object[] {
                        ConstituentId});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteConstituent(int ConstituentId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteConstituent", new object[] {
                        ConstituentId}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndDeleteConstituent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteConstituentAsync(int ConstituentId) {
            this.DeleteConstituentAsync(ConstituentId, null);
        }
        
        /// <remarks/>
        public void DeleteConstituentAsync(int ConstituentId, object userState) {
            if ((this.DeleteConstituentOperationCompleted == null)) {
                this.DeleteConstituentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteConstituentOperationCompleted);
            }
            this.InvokeAsync("DeleteConstituent", new object[] {
                        ConstituentId}, this.DeleteConstituentOperationCompleted, userState);
        }
        
        private void OnDeleteConstituentOperationCompleted(object arg) {
            if ((this.DeleteConstituentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteConstituentCompleted(this, new DeleteConstituentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateExternalConstituentID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot UpdateExternalConstituentID(int DKConstituentID, string ExternalReference) {
            object[] results = this.Invoke("UpdateExternalConstituentID", new object[] {
                        DKConstituentID,
                        ExternalReference});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateExternalConstituentID(int DKConstituentID, string ExternalReference, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateExternalConstituentID", new object[] {
                        DKConstituentID,
                        ExternalReference}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndUpdateExternalConstituentID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateExternalConstituentIDAsync(int DKConstituentID, string ExternalReference) {
            this.UpdateExternalConstituentIDAsync(DKConstituentID, ExternalReference, null);
        }
        
        /// <remarks/>
        public void UpdateExternalConstituentIDAsync(int DKConstituentID, string ExternalReference, object userState) {
            if ((this.UpdateExternalConstituentIDOperationCompleted == null)) {
                this.UpdateExternalConstituentIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateExternalConstituentIDOperationCompleted);
            }
            this.InvokeAsync("UpdateExternalConstituentID", new object[] {
                        DKConstituentID,
                        ExternalReference}, this.UpdateExternalConstituentIDOperationCompleted, userState);
        }
        
        private void OnUpdateExternalConstituentIDOperationCompleted(object arg) {
            if ((this.UpdateExternalConstituentIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateExternalConstituentIDCompleted(this, new UpdateExternalConstituentIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateConstitutantLastModifiedDate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot UpdateConstitutantLastModifiedDate(int DKConstituentID, System.DateTime LastModifiedByDate) {
            object[] results = this.Invoke("UpdateConstitutantLastModifiedDate", new object[] {
                        DKConstituentID,
                        LastModifiedByDate});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateConstitutantLastModifiedDate(int DKConstituentID, System.DateTime LastModifiedByDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateConstitutantLastModifiedDate", new object[] {
                        DKConstituentID,
                        LastModifiedByDate}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndUpdateConstitutantLastModifiedDate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateConstitutantLastModifiedDateAsync(int DKConstituentID, System.DateTime LastModifiedByDate) {
            this.UpdateConstitutantLastModifiedDateAsync(DKConstituentID, LastModifiedByDate, null);
        }
        
        /// <remarks/>
        public void UpdateConstitutantLastModifiedDateAsync(int DKConstituentID, System.DateTime LastModifiedByDate, object userState) {
            if ((this.UpdateConstitutantLastModifiedDateOperationCompleted == null)) {
                this.UpdateConstitutantLastModifiedDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateConstitutantLastModifiedDateOperationCompleted);
            }
            this.InvokeAsync("UpdateConstitutantLastModifiedDate", new object[] {
                        DKConstituentID,
                        LastModifiedByDate}, this.UpdateConstitutantLastModifiedDateOperationCompleted, userState);
        }
        
        private void OnUpdateConstitutantLastModifiedDateOperationCompleted(object arg) {
            if ((this.UpdateConstitutantLastModifiedDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateConstitutantLastModifiedDateCompleted(this, new UpdateConstitutantLastModifiedDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExternalConstituentUpdateFailed", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot ExternalConstituentUpdateFailed(int DKConstituentID) {
            object[] results = this.Invoke("ExternalConstituentUpdateFailed", new object[] {
                        DKConstituentID});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExternalConstituentUpdateFailed(int DKConstituentID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExternalConstituentUpdateFailed", new object[] {
                        DKConstituentID}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndExternalConstituentUpdateFailed(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void ExternalConstituentUpdateFailedAsync(int DKConstituentID) {
            this.ExternalConstituentUpdateFailedAsync(DKConstituentID, null);
        }
        
        /// <remarks/>
        public void ExternalConstituentUpdateFailedAsync(int DKConstituentID, object userState) {
            if ((this.ExternalConstituentUpdateFailedOperationCompleted == null)) {
                this.ExternalConstituentUpdateFailedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExternalConstituentUpdateFailedOperationCompleted);
            }
            this.InvokeAsync("ExternalConstituentUpdateFailed", new object[] {
                        DKConstituentID}, this.ExternalConstituentUpdateFailedOperationCompleted, userState);
        }
        
        private void OnExternalConstituentUpdateFailedOperationCompleted(object arg) {
            if ((this.ExternalConstituentUpdateFailedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExternalConstituentUpdateFailedCompleted(this, new ExternalConstituentUpdateFailedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AppendConstitutantRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot AppendConstitutantRecord(Constituent constituent) {
            object[] results = this.Invoke("AppendConstitutantRecord", new object[] {
                        constituent});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAppendConstitutantRecord(Constituent constituent, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AppendConstitutantRecord", new object[] {
                        constituent}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndAppendConstitutantRecord(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void AppendConstitutantRecordAsync(Constituent constituent) {
            this.AppendConstitutantRecordAsync(constituent, null);
        }
        
        /// <remarks/>
        public void AppendConstitutantRecordAsync(Constituent constituent, object userState) {
            if ((this.AppendConstitutantRecordOperationCompleted == null)) {
                this.AppendConstitutantRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppendConstitutantRecordOperationCompleted);
            }
            this.InvokeAsync("AppendConstitutantRecord", new object[] {
                        constituent}, this.AppendConstitutantRecordOperationCompleted, userState);
        }
        
        private void OnAppendConstitutantRecordOperationCompleted(object arg) {
            if ((this.AppendConstitutantRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppendConstitutantRecordCompleted(this, new AppendConstitutantRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateConstitutantRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot UpdateConstitutantRecord(Constituent constituent) {
            object[] results = this.Invoke("UpdateConstitutantRecord", new object[] {
                        constituent});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateConstitutantRecord(Constituent constituent, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateConstitutantRecord", new object[] {
                        constituent}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndUpdateConstitutantRecord(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateConstitutantRecordAsync(Constituent constituent) {
            this.UpdateConstitutantRecordAsync(constituent, null);
        }
        
        /// <remarks/>
        public void UpdateConstitutantRecordAsync(Constituent constituent, object userState) {
            if ((this.UpdateConstitutantRecordOperationCompleted == null)) {
                this.UpdateConstitutantRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateConstitutantRecordOperationCompleted);
            }
            this.InvokeAsync("UpdateConstitutantRecord", new object[] {
                        constituent}, this.UpdateConstitutantRecordOperationCompleted, userState);
        }
        
        private void OnUpdateConstitutantRecordOperationCompleted(object arg) {
            if ((this.UpdateConstitutantRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateConstitutantRecordCompleted(this, new UpdateConstitutantRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateConstitutantSuspension", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot UpdateConstitutantSuspension(string ConstituentKey, bool Suspend, int ReasonCode) {
            object[] results = this.Invoke("UpdateConstitutantSuspension", new object[] {
                        ConstituentKey,
                        Suspend,
                        ReasonCode});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateConstitutantSuspension(string ConstituentKey, bool Suspend, int ReasonCode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateConstitutantSuspension", new object[] {
                        ConstituentKey,
                        Suspend,
                        ReasonCode}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndUpdateConstitutantSuspension(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateConstitutantSuspensionAsync(string ConstituentKey, bool Suspend, int ReasonCode) {
            this.UpdateConstitutantSuspensionAsync(ConstituentKey, Suspend, ReasonCode, null);
        }
        
        /// <remarks/>
        public void UpdateConstitutantSuspensionAsync(string ConstituentKey, bool Suspend, int ReasonCode, object userState) {
            if ((this.UpdateConstitutantSuspensionOperationCompleted == null)) {
                this.UpdateConstitutantSuspensionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateConstitutantSuspensionOperationCompleted);
            }
            this.InvokeAsync("UpdateConstitutantSuspension", new object[] {
                        ConstituentKey,
                        Suspend,
                        ReasonCode}, this.UpdateConstitutantSuspensionOperationCompleted, userState);
        }
        
        private void OnUpdateConstitutantSuspensionOperationCompleted(object arg) {
            if ((this.UpdateConstitutantSuspensionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateConstitutantSuspensionCompleted(this, new UpdateConstitutantSuspensionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUpdatedFacilityBookingKeys", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot GetUpdatedFacilityBookingKeys(System.DateTime StartDate, System.DateTime EndDate) {
            object[] results = this.Invoke("GetUpdatedFacilityBookingKeys", new object[] {
                        StartDate,
                        EndDate});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUpdatedFacilityBookingKeys(System.DateTime StartDate, System.DateTime EndDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUpdatedFacilityBookingKeys", new object[] {
                        StartDate,
                        EndDate}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndGetUpdatedFacilityBookingKeys(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void GetUpdatedFacilityBookingKeysAsync(System.DateTime StartDate, System.DateTime EndDate) {
            this.GetUpdatedFacilityBookingKeysAsync(StartDate, EndDate, null);
        }
        
        /// <remarks/>
        public void GetUpdatedFacilityBookingKeysAsync(System.DateTime StartDate, System.DateTime EndDate, object userState) {
            if ((this.GetUpdatedFacilityBookingKeysOperationCompleted == null)) {
                this.GetUpdatedFacilityBookingKeysOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUpdatedFacilityBookingKeysOperationCompleted);
            }
            this.InvokeAsync("GetUpdatedFacilityBookingKeys", new object[] {
                        StartDate,
                        EndDate}, this.GetUpdatedFacilityBookingKeysOperationCompleted, userState);
        }
        
        private void OnGetUpdatedFacilityBookingKeysOperationCompleted(object arg) {
            if ((this.GetUpdatedFacilityBookingKeysCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUpdatedFacilityBookingKeysCompleted(this, new GetUpdatedFacilityBookingKeysCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateActivitySuspension", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot UpdateActivitySuspension(int RegistrationId, bool Suspend, int ReasonCode) {
            object[] results = this.Invoke("UpdateActivitySuspension", new object[] {
                        RegistrationId,
                        Suspend,
                        ReasonCode});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateActivitySuspension(int RegistrationId, bool Suspend, int ReasonCode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateActivitySuspension", new object[] {
                        RegistrationId,
                        Suspend,
                        ReasonCode}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndUpdateActivitySuspension(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateActivitySuspensionAsync(int RegistrationId, bool Suspend, int ReasonCode) {
            this.UpdateActivitySuspensionAsync(RegistrationId, Suspend, ReasonCode, null);
        }
        
        /// <remarks/>
        public void UpdateActivitySuspensionAsync(int RegistrationId, bool Suspend, int ReasonCode, object userState) {
            if ((this.UpdateActivitySuspensionOperationCompleted == null)) {
                this.UpdateActivitySuspensionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateActivitySuspensionOperationCompleted);
            }
            this.InvokeAsync("UpdateActivitySuspension", new object[] {
                        RegistrationId,
                        Suspend,
                        ReasonCode}, this.UpdateActivitySuspensionOperationCompleted, userState);
        }
        
        private void OnUpdateActivitySuspensionOperationCompleted(object arg) {
            if ((this.UpdateActivitySuspensionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateActivitySuspensionCompleted(this, new UpdateActivitySuspensionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateExternalActivityID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot UpdateExternalActivityID(int RegistrationId, string ExternalReference) {
            object[] results = this.Invoke("UpdateExternalActivityID", new object[] {
                        RegistrationId,
                        ExternalReference});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateExternalActivityID(int RegistrationId, string ExternalReference, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateExternalActivityID", new object[] {
                        RegistrationId,
                        ExternalReference}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndUpdateExternalActivityID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateExternalActivityIDAsync(int RegistrationId, string ExternalReference) {
            this.UpdateExternalActivityIDAsync(RegistrationId, ExternalReference, null);
        }
        
        /// <remarks/>
        public void UpdateExternalActivityIDAsync(int RegistrationId, string ExternalReference, object userState) {
            if ((this.UpdateExternalActivityIDOperationCompleted == null)) {
                this.UpdateExternalActivityIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateExternalActivityIDOperationCompleted);
            }
            this.InvokeAsync("UpdateExternalActivityID", new object[] {
                        RegistrationId,
                        ExternalReference}, this.UpdateExternalActivityIDOperationCompleted, userState);
        }
        
        private void OnUpdateExternalActivityIDOperationCompleted(object arg) {
            if ((this.UpdateExternalActivityIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateExternalActivityIDCompleted(this, new UpdateExternalActivityIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateActivityLastModifiedDate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot UpdateActivityLastModifiedDate(int RegistrationId, System.DateTime LastUpdateTimeStamp) {
            object[] results = this.Invoke("UpdateActivityLastModifiedDate", new object[] {
                        RegistrationId,
                        LastUpdateTimeStamp});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateActivityLastModifiedDate(int RegistrationId, System.DateTime LastUpdateTimeStamp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateActivityLastModifiedDate", new object[] {
                        RegistrationId,
                        LastUpdateTimeStamp}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndUpdateActivityLastModifiedDate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateActivityLastModifiedDateAsync(int RegistrationId, System.DateTime LastUpdateTimeStamp) {
            this.UpdateActivityLastModifiedDateAsync(RegistrationId, LastUpdateTimeStamp, null);
        }
        
        /// <remarks/>
        public void UpdateActivityLastModifiedDateAsync(int RegistrationId, System.DateTime LastUpdateTimeStamp, object userState) {
            if ((this.UpdateActivityLastModifiedDateOperationCompleted == null)) {
                this.UpdateActivityLastModifiedDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateActivityLastModifiedDateOperationCompleted);
            }
            this.InvokeAsync("UpdateActivityLastModifiedDate", new object[] {
                        RegistrationId,
                        LastUpdateTimeStamp}, this.UpdateActivityLastModifiedDateOperationCompleted, userState);
        }
        
        private void OnUpdateActivityLastModifiedDateOperationCompleted(object arg) {
            if ((this.UpdateActivityLastModifiedDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateActivityLastModifiedDateCompleted(this, new UpdateActivityLastModifiedDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteActivityUsingExternalID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot DeleteActivityUsingExternalID(string ExternalRegistrationId) {
            object[] results = this.Invoke("DeleteActivityUsingExternalID", new object[] {
                        ExternalRegistrationId});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteActivityUsingExternalID(string ExternalRegistrationId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteActivityUsingExternalID", new object[] {
                        ExternalRegistrationId}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndDeleteActivityUsingExternalID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteActivityUsingExternalIDAsync(string ExternalRegistrationId) {
            this.DeleteActivityUsingExternalIDAsync(ExternalRegistrationId, null);
        }
        
        /// <remarks/>
        public void DeleteActivityUsingExternalIDAsync(string ExternalRegistrationId, object userState) {
            if ((this.DeleteActivityUsingExternalIDOperationCompleted == null)) {
                this.DeleteActivityUsingExternalIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteActivityUsingExternalIDOperationCompleted);
            }
            this.InvokeAsync("DeleteActivityUsingExternalID", new object[] {
                        ExternalRegistrationId}, this.DeleteActivityUsingExternalIDOperationCompleted, userState);
        }
        
        private void OnDeleteActivityUsingExternalIDOperationCompleted(object arg) {
            if ((this.DeleteActivityUsingExternalIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteActivityUsingExternalIDCompleted(this, new DeleteActivityUsingExternalIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteActivity", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot DeleteActivity(int RegistrationId) {
            object[] results = this.Invoke("DeleteActivity", new object[] {
                        RegistrationId});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteActivity(int RegistrationId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteActivity", new object[] {
                        RegistrationId}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndDeleteActivity(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteActivityAsync(int RegistrationId) {
            this.DeleteActivityAsync(RegistrationId, null);
        }
        
        /// <remarks/>
        public void DeleteActivityAsync(int RegistrationId, object userState) {
            if ((this.DeleteActivityOperationCompleted == null)) {
                this.DeleteActivityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteActivityOperationCompleted);
            }
            this.InvokeAsync("DeleteActivity", new object[] {
                        RegistrationId}, this.DeleteActivityOperationCompleted, userState);
        }
        
        private void OnDeleteActivityOperationCompleted(object arg) {
            if ((this.DeleteActivityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteActivityCompleted(this, new DeleteActivityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExternalActivityUpdateFailed", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot ExternalActivityUpdateFailed(int RegistrationId) {
            object[] results = this.Invoke("ExternalActivityUpdateFailed", new object[] {
                        RegistrationId});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExternalActivityUpdateFailed(int RegistrationId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExternalActivityUpdateFailed", new object[] {
                        RegistrationId}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndExternalActivityUpdateFailed(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void ExternalActivityUpdateFailedAsync(int RegistrationId) {
            this.ExternalActivityUpdateFailedAsync(RegistrationId, null);
        }
        
        /// <remarks/>
        public void ExternalActivityUpdateFailedAsync(int RegistrationId, object userState) {
            if ((this.ExternalActivityUpdateFailedOperationCompleted == null)) {
                this.ExternalActivityUpdateFailedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExternalActivityUpdateFailedOperationCompleted);
            }
            this.InvokeAsync("ExternalActivityUpdateFailed", new object[] {
                        RegistrationId}, this.ExternalActivityUpdateFailedOperationCompleted, userState);
        }
        
        private void OnExternalActivityUpdateFailedOperationCompleted(object arg) {
            if ((this.ExternalActivityUpdateFailedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExternalActivityUpdateFailedCompleted(this, new ExternalActivityUpdateFailedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUpdatedMembershipKeys", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot GetUpdatedMembershipKeys(System.DateTime StartDate, System.DateTime EndDate) {
            object[] results = this.Invoke("GetUpdatedMembershipKeys", new object[] {
                        StartDate,
                        EndDate});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUpdatedMembershipKeys(System.DateTime StartDate, System.DateTime EndDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUpdatedMembershipKeys", new object[] {
                        StartDate,
                        EndDate}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndGetUpdatedMembershipKeys(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void GetUpdatedMembershipKeysAsync(System.DateTime StartDate, System.DateTime EndDate) {
            this.GetUpdatedMembershipKeysAsync(StartDate, EndDate, null);
        }
        
        /// <remarks/>
        public void GetUpdatedMembershipKeysAsync(System.DateTime StartDate, System.DateTime EndDate, object userState) {
            if ((this.GetUpdatedMembershipKeysOperationCompleted == null)) {
                this.GetUpdatedMembershipKeysOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUpdatedMembershipKeysOperationCompleted);
            }
            this.InvokeAsync("GetUpdatedMembershipKeys", new object[] {
                        StartDate,
                        EndDate}, this.GetUpdatedMembershipKeysOperationCompleted, userState);
        }
        
        private void OnGetUpdatedMembershipKeysOperationCompleted(object arg) {
            if ((this.GetUpdatedMembershipKeysCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUpdatedMembershipKeysCompleted(this, new GetUpdatedMembershipKeysCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateMembershipRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot UpdateMembershipRecord(Membership Membership) {
            object[] results = this.Invoke("UpdateMembershipRecord", new object[] {
                        Membership});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateMembershipRecord(Membership Membership, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateMembershipRecord", new object[] {
                        Membership}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndUpdateMembershipRecord(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateMembershipRecordAsync(Membership Membership) {
            this.UpdateMembershipRecordAsync(Membership, null);
        }
        
        /// <remarks/>
        public void UpdateMembershipRecordAsync(Membership Membership, object userState) {
            if ((this.UpdateMembershipRecordOperationCompleted == null)) {
                this.UpdateMembershipRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateMembershipRecordOperationCompleted);
            }
            this.InvokeAsync("UpdateMembershipRecord", new object[] {
                        Membership}, this.UpdateMembershipRecordOperationCompleted, userState);
        }
        
        private void OnUpdateMembershipRecordOperationCompleted(object arg) {
            if ((this.UpdateMembershipRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateMembershipRecordCompleted(this, new UpdateMembershipRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateMembershipRecordRE", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot UpdateMembershipRecordRE(MembershipRE Membership) {
            object[] results = this.Invoke("UpdateMembershipRecordRE", new object[] {
                        Membership});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateMembershipRecordRE(MembershipRE Membership, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateMembershipRecordRE", new object[] {
                        Membership}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndUpdateMembershipRecordRE(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateMembershipRecordREAsync(MembershipRE Membership) {
            this.UpdateMembershipRecordREAsync(Membership, null);
        }
        
        /// <remarks/>
        public void UpdateMembershipRecordREAsync(MembershipRE Membership, object userState) {
            if ((this.UpdateMembershipRecordREOperationCompleted == null)) {
                this.UpdateMembershipRecordREOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateMembershipRecordREOperationCompleted);
            }
            this.InvokeAsync("UpdateMembershipRecordRE", new object[] {
                        Membership}, this.UpdateMembershipRecordREOperationCompleted, userState);
        }
        
        private void OnUpdateMembershipRecordREOperationCompleted(object arg) {
            if ((this.UpdateMembershipRecordRECompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateMembershipRecordRECompleted(this, new UpdateMembershipRecordRECompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMembershipRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot GetMembershipRecord(string MembershipKey) {
            object[] results = this.Invoke("GetMembershipRecord", new object[] {
                        MembershipKey});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMembershipRecord(string MembershipKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMembershipRecord", new object[] {
                        MembershipKey}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndGetMembershipRecord(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void GetMembershipRecordAsync(string MembershipKey) {
            this.GetMembershipRecordAsync(MembershipKey, null);
        }
        
        /// <remarks/>
        public void GetMembershipRecordAsync(string MembershipKey, object userState) {
            if ((this.GetMembershipRecordOperationCompleted == null)) {
                this.GetMembershipRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMembershipRecordOperationCompleted);
            }
            this.InvokeAsync("GetMembershipRecord", new object[] {
                        MembershipKey}, this.GetMembershipRecordOperationCompleted, userState);
        }
        
        private void OnGetMembershipRecordOperationCompleted(object arg) {
            if ((this.GetMembershipRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMembershipRecordCompleted(this, new GetMembershipRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMembershipRecordRE", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot GetMembershipRecordRE(string MembershipKey) {
            object[] results = this.Invoke("GetMembershipRecordRE", new object[] {
                        MembershipKey});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMembershipRecordRE(string MembershipKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMembershipRecordRE", new object[] {
                        MembershipKey}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndGetMembershipRecordRE(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void GetMembershipRecordREAsync(string MembershipKey) {
            this.GetMembershipRecordREAsync(MembershipKey, null);
        }
        
        /// <remarks/>
        public void GetMembershipRecordREAsync(string MembershipKey, object userState) {
            if ((this.GetMembershipRecordREOperationCompleted == null)) {
                this.GetMembershipRecordREOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMembershipRecordREOperationCompleted);
            }
            this.InvokeAsync("GetMembershipRecordRE", new object[] {
                        MembershipKey}, this.GetMembershipRecordREOperationCompleted, userState);
        }
        
        private void OnGetMembershipRecordREOperationCompleted(object arg) {
            if ((this.GetMembershipRecordRECompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMembershipRecordRECompleted(this, new GetMembershipRecordRECompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUpdatedRegistrationKeys", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot GetUpdatedRegistrationKeys(System.DateTime StartDate, System.DateTime EndDate) {
            object[] results = this.Invoke("GetUpdatedRegistrationKeys", new object[] {
                        StartDate,
                        EndDate});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUpdatedRegistrationKeys(System.DateTime StartDate, System.DateTime EndDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUpdatedRegistrationKeys", new object[] {
                        StartDate,
                        EndDate}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndGetUpdatedRegistrationKeys(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void GetUpdatedRegistrationKeysAsync(System.DateTime StartDate, System.DateTime EndDate) {
            this.GetUpdatedRegistrationKeysAsync(StartDate, EndDate, null);
        }
        
        /// <remarks/>
        public void GetUpdatedRegistrationKeysAsync(System.DateTime StartDate, System.DateTime EndDate, object userState) {
            if ((this.GetUpdatedRegistrationKeysOperationCompleted == null)) {
                this.GetUpdatedRegistrationKeysOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUpdatedRegistrationKeysOperationCompleted);
            }
            this.InvokeAsync("GetUpdatedRegistrationKeys", new object[] {
                        StartDate,
                        EndDate}, this.GetUpdatedRegistrationKeysOperationCompleted, userState);
        }
        
        private void OnGetUpdatedRegistrationKeysOperationCompleted(object arg) {
            if ((this.GetUpdatedRegistrationKeysCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUpdatedRegistrationKeysCompleted(this, new GetUpdatedRegistrationKeysCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateRegistrationRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot UpdateRegistrationRecord(Activity Registration) {
            object[] results = this.Invoke("UpdateRegistrationRecord", new object[] {
                        Registration});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateRegistrationRecord(Activity Registration, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateRegistrationRecord", new object[] {
                        Registration}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndUpdateRegistrationRecord(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateRegistrationRecordAsync(Activity Registration) {
            this.UpdateRegistrationRecordAsync(Registration, null);
        }
        
        /// <remarks/>
        public void UpdateRegistrationRecordAsync(Activity Registration, object userState) {
            if ((this.UpdateRegistrationRecordOperationCompleted == null)) {
                this.UpdateRegistrationRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateRegistrationRecordOperationCompleted);
            }
            this.InvokeAsync("UpdateRegistrationRecord", new object[] {
                        Registration}, this.UpdateRegistrationRecordOperationCompleted, userState);
        }
        
        private void OnUpdateRegistrationRecordOperationCompleted(object arg) {
            if ((this.UpdateRegistrationRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateRegistrationRecordCompleted(this, new UpdateRegistrationRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetActivityRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot GetActivityRecord(string RegistrationKey) {
            object[] results = this.Invoke("GetActivityRecord", new object[] {
                        RegistrationKey});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetActivityRecord(string RegistrationKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetActivityRecord", new object[] {
                        RegistrationKey}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndGetActivityRecord(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void GetActivityRecordAsync(string RegistrationKey) {
            this.GetActivityRecordAsync(RegistrationKey, null);
        }
        
        /// <remarks/>
        public void GetActivityRecordAsync(string RegistrationKey, object userState) {
            if ((this.GetActivityRecordOperationCompleted == null)) {
                this.GetActivityRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetActivityRecordOperationCompleted);
            }
            this.InvokeAsync("GetActivityRecord", new object[] {
                        RegistrationKey}, this.GetActivityRecordOperationCompleted, userState);
        }
        
        private void OnGetActivityRecordOperationCompleted(object arg) {
            if ((this.GetActivityRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetActivityRecordCompleted(this, new GetActivityRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignConstituentToProgramGroup", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot AssignConstituentToProgramGroup(int DKConstituentId, int GroupNumber) {
            object[] results = this.Invoke("AssignConstituentToProgramGroup", new object[] {
                        DKConstituentId,
                        GroupNumber});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAssignConstituentToProgramGroup(int DKConstituentId, int GroupNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AssignConstituentToProgramGroup", new object[] {
                        DKConstituentId,
                        GroupNumber}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndAssignConstituentToProgramGroup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void AssignConstituentToProgramGroupAsync(int DKConstituentId, int GroupNumber) {
            this.AssignConstituentToProgramGroupAsync(DKConstituentId, GroupNumber, null);
        }
        
        /// <remarks/>
        public void AssignConstituentToProgramGroupAsync(int DKConstituentId, int GroupNumber, object userState) {
            if ((this.AssignConstituentToProgramGroupOperationCompleted == null)) {
                this.AssignConstituentToProgramGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssignConstituentToProgramGroupOperationCompleted);
            }
            this.InvokeAsync("AssignConstituentToProgramGroup", new object[] {
                        DKConstituentId,
                        GroupNumber}, this.AssignConstituentToProgramGroupOperationCompleted, userState);
        }
        
        private void OnAssignConstituentToProgramGroupOperationCompleted(object arg) {
            if ((this.AssignConstituentToProgramGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AssignConstituentToProgramGroupCompleted(this, new AssignConstituentToProgramGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignRegistrationToProgramGroup", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot AssignRegistrationToProgramGroup(int RegistrationId, int GroupNumber) {
            object[] results = this.Invoke("AssignRegistrationToProgramGroup", new object[] {
                        RegistrationId,
                        GroupNumber});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAssignRegistrationToProgramGroup(int RegistrationId, int GroupNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AssignRegistrationToProgramGroup", new object[] {
                        RegistrationId,
                        GroupNumber}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndAssignRegistrationToProgramGroup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void AssignRegistrationToProgramGroupAsync(int RegistrationId, int GroupNumber) {
            this.AssignRegistrationToProgramGroupAsync(RegistrationId, GroupNumber, null);
        }
        
        /// <remarks/>
        public void AssignRegistrationToProgramGroupAsync(int RegistrationId, int GroupNumber, object userState) {
            if ((this.AssignRegistrationToProgramGroupOperationCompleted == null)) {
                this.AssignRegistrationToProgramGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssignRegistrationToProgramGroupOperationCompleted);
            }
            this.InvokeAsync("AssignRegistrationToProgramGroup", new object[] {
                        RegistrationId,
                        GroupNumber}, this.AssignRegistrationToProgramGroupOperationCompleted, userState);
        }
        
        private void OnAssignRegistrationToProgramGroupOperationCompleted(object arg) {
            if ((this.AssignRegistrationToProgramGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AssignRegistrationToProgramGroupCompleted(this, new AssignRegistrationToProgramGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProgramGroupRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot GetProgramGroupRecord(int DKGroupID) {
            object[] results = this.Invoke("GetProgramGroupRecord", new object[] {
                        DKGroupID});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetProgramGroupRecord(int DKGroupID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProgramGroupRecord", new object[] {
                        DKGroupID}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndGetProgramGroupRecord(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void GetProgramGroupRecordAsync(int DKGroupID) {
            this.GetProgramGroupRecordAsync(DKGroupID, null);
        }
        
        /// <remarks/>
        public void GetProgramGroupRecordAsync(int DKGroupID, object userState) {
            if ((this.GetProgramGroupRecordOperationCompleted == null)) {
                this.GetProgramGroupRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProgramGroupRecordOperationCompleted);
            }
            this.InvokeAsync("GetProgramGroupRecord", new object[] {
                        DKGroupID}, this.GetProgramGroupRecordOperationCompleted, userState);
        }
        
        private void OnGetProgramGroupRecordOperationCompleted(object arg) {
            if ((this.GetProgramGroupRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProgramGroupRecordCompleted(this, new GetProgramGroupRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateProgramGroupRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot UpdateProgramGroupRecord(ProgramGroup Group) {
            object[] results = this.Invoke("UpdateProgramGroupRecord", new object[] {
                        Group});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateProgramGroupRecord(ProgramGroup Group, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateProgramGroupRecord", new object[] {
                        Group}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndUpdateProgramGroupRecord(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateProgramGroupRecordAsync(ProgramGroup Group) {
            this.UpdateProgramGroupRecordAsync(Group, null);
        }
        
        /// <remarks/>
        public void UpdateProgramGroupRecordAsync(ProgramGroup Group, object userState) {
            if ((this.UpdateProgramGroupRecordOperationCompleted == null)) {
                this.UpdateProgramGroupRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateProgramGroupRecordOperationCompleted);
            }
            this.InvokeAsync("UpdateProgramGroupRecord", new object[] {
                        Group}, this.UpdateProgramGroupRecordOperationCompleted, userState);
        }
        
        private void OnUpdateProgramGroupRecordOperationCompleted(object arg) {
            if ((this.UpdateProgramGroupRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateProgramGroupRecordCompleted(this, new UpdateProgramGroupRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCalendarListings", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot GetCalendarListings(System.DateTime StartDate, int NumberOfDays, string OrganizationList) {
            object[] results = this.Invoke("GetCalendarListings", new object[] {
                        StartDate,
                        NumberOfDays,
                        OrganizationList});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCalendarListings(System.DateTime StartDate, int NumberOfDays, string OrganizationList, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCalendarListings", new object[] {
                        StartDate,
                        NumberOfDays,
                        OrganizationList}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndGetCalendarListings(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void GetCalendarListingsAsync(System.DateTime StartDate, int NumberOfDays, string OrganizationList) {
            this.GetCalendarListingsAsync(StartDate, NumberOfDays, OrganizationList, null);
        }
        
        /// <remarks/>
        public void GetCalendarListingsAsync(System.DateTime StartDate, int NumberOfDays, string OrganizationList, object userState) {
            if ((this.GetCalendarListingsOperationCompleted == null)) {
                this.GetCalendarListingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCalendarListingsOperationCompleted);
            }
            this.InvokeAsync("GetCalendarListings", new object[] {
                        StartDate,
                        NumberOfDays,
                        OrganizationList}, this.GetCalendarListingsOperationCompleted, userState);
        }
        
        private void OnGetCalendarListingsOperationCompleted(object arg) {
            if ((this.GetCalendarListingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCalendarListingsCompleted(this, new GetCalendarListingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RecordCheckinAttendance", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot RecordCheckinAttendance(Attendee[] Attendees) {
            object[] results = this.Invoke("RecordCheckinAttendance", new object[] {
                        Attendees});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRecordCheckinAttendance(Attendee[] Attendees, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RecordCheckinAttendance", new object[] {
                        Attendees}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndRecordCheckinAttendance(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void RecordCheckinAttendanceAsync(Attendee[] Attendees) {
            this.RecordCheckinAttendanceAsync(Attendees, null);
        }
        
        /// <remarks/>
        public void RecordCheckinAttendanceAsync(Attendee[] Attendees, object userState) {
            if ((this.RecordCheckinAttendanceOperationCompleted == null)) {
                this.RecordCheckinAttendanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRecordCheckinAttendanceOperationCompleted);
            }
            this.InvokeAsync("RecordCheckinAttendance", new object[] {
                        Attendees}, this.RecordCheckinAttendanceOperationCompleted, userState);
        }
        
        private void OnRecordCheckinAttendanceOperationCompleted(object arg) {
            if ((this.RecordCheckinAttendanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RecordCheckinAttendanceCompleted(this, new RecordCheckinAttendanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckIn", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot CheckIn(string CheckInReq) {
            object[] results = this.Invoke("CheckIn", new object[] {
                        CheckInReq});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCheckIn(string CheckInReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckIn", new object[] {
                        CheckInReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndCheckIn(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void CheckInAsync(string CheckInReq) {
            this.CheckInAsync(CheckInReq, null);
        }
        
        /// <remarks/>
        public void CheckInAsync(string CheckInReq, object userState) {
            if ((this.CheckInOperationCompleted == null)) {
                this.CheckInOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckInOperationCompleted);
            }
            this.InvokeAsync("CheckIn", new object[] {
                        CheckInReq}, this.CheckInOperationCompleted, userState);
        }
        
        private void OnCheckInOperationCompleted(object arg) {
            if ((this.CheckInCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckInCompleted(this, new CheckInCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetNextOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot GetNextOrder(int SupplierType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> OrderID) {
            object[] results = this.Invoke("GetNextOrder", new object[] {
                        SupplierType,
                        OrderID});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetNextOrder(int SupplierType, System.Nullable<int> OrderID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNextOrder", new object[] {
                        SupplierType,
                        OrderID}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndGetNextOrder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void GetNextOrderAsync(int SupplierType, System.Nullable<int> OrderID) {
            this.GetNextOrderAsync(SupplierType, OrderID, null);
        }
        
        /// <remarks/>
        public void GetNextOrderAsync(int SupplierType, System.Nullable<int> OrderID, object userState) {
            if ((this.GetNextOrderOperationCompleted == null)) {
                this.GetNextOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNextOrderOperationCompleted);
            }
            this.InvokeAsync("GetNextOrder", new object[] {
                        SupplierType,
                        OrderID}, this.GetNextOrderOperationCompleted, userState);
        }
        
        private void OnGetNextOrderOperationCompleted(object arg) {
            if ((this.GetNextOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNextOrderCompleted(this, new GetNextOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetLineItemAssociatedMembership", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot GetLineItemAssociatedMembership(int IdCartRow) {
            object[] results = this.Invoke("GetLineItemAssociatedMembership", new object[] {
                        IdCartRow});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetLineItemAssociatedMembership(int IdCartRow, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLineItemAssociatedMembership", new object[] {
                        IdCartRow}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndGetLineItemAssociatedMembership(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void GetLineItemAssociatedMembershipAsync(int IdCartRow) {
            this.GetLineItemAssociatedMembershipAsync(IdCartRow, null);
        }
        
        /// <remarks/>
        public void GetLineItemAssociatedMembershipAsync(int IdCartRow, object userState) {
            if ((this.GetLineItemAssociatedMembershipOperationCompleted == null)) {
                this.GetLineItemAssociatedMembershipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLineItemAssociatedMembershipOperationCompleted);
            }
            this.InvokeAsync("GetLineItemAssociatedMembership", new object[] {
                        IdCartRow}, this.GetLineItemAssociatedMembershipOperationCompleted, userState);
        }
        
        private void OnGetLineItemAssociatedMembershipOperationCompleted(object arg) {
            if ((this.GetLineItemAssociatedMembershipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLineItemAssociatedMembershipCompleted(this, new GetLineItemAssociatedMembershipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateOrderStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot UpdateOrderStatus(OrderStatus OrderStatus) {
            object[] results = this.Invoke("UpdateOrderStatus", new object[] {
                        OrderStatus});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateOrderStatus(OrderStatus OrderStatus, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateOrderStatus", new object[] {
                        OrderStatus}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndUpdateOrderStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateOrderStatusAsync(OrderStatus OrderStatus) {
            this.UpdateOrderStatusAsync(OrderStatus, null);
        }
        
        /// <remarks/>
        public void UpdateOrderStatusAsync(OrderStatus OrderStatus, object userState) {
            if ((this.UpdateOrderStatusOperationCompleted == null)) {
                this.UpdateOrderStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateOrderStatusOperationCompleted);
            }
            this.InvokeAsync("UpdateOrderStatus", new object[] {
                        OrderStatus}, this.UpdateOrderStatusOperationCompleted, userState);
        }
        
        private void OnUpdateOrderStatusOperationCompleted(object arg) {
            if ((this.UpdateOrderStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateOrderStatusCompleted(this, new UpdateOrderStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExportEventDataDelimited", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EventDataExport ExportEventDataDelimited(int[] EventIDs, string format) {
            object[] results = this.Invoke("ExportEventDataDelimited", new object[] {
                        EventIDs,
                        format});
            return ((EventDataExport)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExportEventDataDelimited(int[] EventIDs, string format, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExportEventDataDelimited", new object[] {
                        EventIDs,
                        format}, callback, asyncState);
        }
        
        /// <remarks/>
        public EventDataExport EndExportEventDataDelimited(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((EventDataExport)(results[0]));
        }
        
        /// <remarks/>
        public void ExportEventDataDelimitedAsync(int[] EventIDs, string format) {
            this.ExportEventDataDelimitedAsync(EventIDs, format, null);
        }
        
        /// <remarks/>
        public void ExportEventDataDelimitedAsync(int[] EventIDs, string format, object userState) {
            if ((this.ExportEventDataDelimitedOperationCompleted == null)) {
                this.ExportEventDataDelimitedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExportEventDataDelimitedOperationCompleted);
            }
            this.InvokeAsync("ExportEventDataDelimited", new object[] {
                        EventIDs,
                        format}, this.ExportEventDataDelimitedOperationCompleted, userState);
        }
        
        private void OnExportEventDataDelimitedOperationCompleted(object arg) {
            if ((this.ExportEventDataDelimitedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExportEventDataDelimitedCompleted(this, new ExportEventDataDelimitedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExportEventDataDelimitedDates", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EventDataExport ExportEventDataDelimitedDates(int[] EventIDs, string format, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> FromDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> ToDate) {
            object[] results = this.Invoke("ExportEventDataDelimitedDates", new object[] {
                        EventIDs,
                        format,
                        FromDate,
                        ToDate});
            return ((EventDataExport)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExportEventDataDelimitedDates(int[] EventIDs, string format, System.Nullable<System.DateTime> FromDate, System.Nullable<System.DateTime> ToDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExportEventDataDelimitedDates", new object[] {
                        EventIDs,
                        format,
                        FromDate,
                        ToDate}, callback, asyncState);
        }
        
        /// <remarks/>
        public EventDataExport EndExportEventDataDelimitedDates(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((EventDataExport)(results[0]));
        }
        
        /// <remarks/>
        public void ExportEventDataDelimitedDatesAsync(int[] EventIDs, string format, System.Nullable<System.DateTime> FromDate, System.Nullable<System.DateTime> ToDate) {
            this.ExportEventDataDelimitedDatesAsync(EventIDs, format, FromDate, ToDate, null);
        }
        
        /// <remarks/>
        public void ExportEventDataDelimitedDatesAsync(int[] EventIDs, string format, System.Nullable<System.DateTime> FromDate, System.Nullable<System.DateTime> ToDate, object userState) {
            if ((this.ExportEventDataDelimitedDatesOperationCompleted == null)) {
                this.ExportEventDataDelimitedDatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExportEventDataDelimitedDatesOperationCompleted);
            }
            this.InvokeAsync("ExportEventDataDelimitedDates", new object[] {
                        EventIDs,
                        format,
                        FromDate,
                        ToDate}, this.ExportEventDataDelimitedDatesOperationCompleted, userState);
        }
        
        private void OnExportEventDataDelimitedDatesOperationCompleted(object arg) {
            if ((this.ExportEventDataDelimitedDatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExportEventDataDelimitedDatesCompleted(this, new ExportEventDataDelimitedDatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ClearWaitlist", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClearWaitList ClearWaitlist(int EventID) {
            object[] results = this.Invoke("ClearWaitlist", new object[] {
                        EventID});
            return ((ClearWaitList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginClearWaitlist(int EventID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ClearWaitlist", new object[] {
                        EventID}, callback, asyncState);
        }
        
        /// <remarks/>
        public ClearWaitList EndClearWaitlist(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ClearWaitList)(results[0]));
        }
        
        /// <remarks/>
        public void ClearWaitlistAsync(int EventID) {
            this.ClearWaitlistAsync(EventID, null);
        }
        
        /// <remarks/>
        public void ClearWaitlistAsync(int EventID, object userState) {
            if ((this.ClearWaitlistOperationCompleted == null)) {
                this.ClearWaitlistOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClearWaitlistOperationCompleted);
            }
            this.InvokeAsync("ClearWaitlist", new object[] {
                        EventID}, this.ClearWaitlistOperationCompleted, userState);
        }
        
        private void OnClearWaitlistOperationCompleted(object arg) {
            if ((this.ClearWaitlistCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ClearWaitlistCompleted(this, new ClearWaitlistCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BackupWebSite", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot BackupWebSite(int OrgKey) {
            object[] results = this.Invoke("BackupWebSite", new object[] {
                        OrgKey});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBackupWebSite(int OrgKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BackupWebSite", new object[] {
                        OrgKey}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndBackupWebSite(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void BackupWebSiteAsync(int OrgKey) {
            this.BackupWebSiteAsync(OrgKey, null);
        }
        
        /// <remarks/>
        public void BackupWebSiteAsync(int OrgKey, object userState) {
            if ((this.BackupWebSiteOperationCompleted == null)) {
                this.BackupWebSiteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBackupWebSiteOperationCompleted);
            }
            this.InvokeAsync("BackupWebSite", new object[] {
                        OrgKey}, this.BackupWebSiteOperationCompleted, userState);
        }
        
        private void OnBackupWebSiteOperationCompleted(object arg) {
            if ((this.BackupWebSiteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BackupWebSiteCompleted(this, new BackupWebSiteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ProcessRecurringPayments", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot ProcessRecurringPayments(int OrgKey) {
            object[] results = this.Invoke("ProcessRecurringPayments", new object[] {
                        OrgKey});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginProcessRecurringPayments(int OrgKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ProcessRecurringPayments", new object[] {
                        OrgKey}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndProcessRecurringPayments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void ProcessRecurringPaymentsAsync(int OrgKey) {
            this.ProcessRecurringPaymentsAsync(OrgKey, null);
        }
        
        /// <remarks/>
        public void ProcessRecurringPaymentsAsync(int OrgKey, object userState) {
            if ((this.ProcessRecurringPaymentsOperationCompleted == null)) {
                this.ProcessRecurringPaymentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessRecurringPaymentsOperationCompleted);
            }
            this.InvokeAsync("ProcessRecurringPayments", new object[] {
                        OrgKey}, this.ProcessRecurringPaymentsOperationCompleted, userState);
        }
        
        private void OnProcessRecurringPaymentsOperationCompleted(object arg) {
            if ((this.ProcessRecurringPaymentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProcessRecurringPaymentsCompleted(this, new ProcessRecurringPaymentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddMessageToLog", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dknot AddMessageToLog(string Message, int ErrorCode) {
            object[] results = this.Invoke("AddMessageToLog", new object[] {
                        Message,
                        ErrorCode});
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddMessageToLog(string Message, int ErrorCode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddMessageToLog", new object[] {
                        Message,
                        ErrorCode}, callback, asyncState);
        }
        
        /// <remarks/>
        public dknot EndAddMessageToLog(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dknot)(results[0]));
        }
        
        /// <remarks/>
        public void AddMessageToLogAsync(string Message, int ErrorCode) {
            this.AddMessageToLogAsync(Message, ErrorCode, null);
        }
        
        /// <remarks/>
        public void AddMessageToLogAsync(string Message, int ErrorCode, object userState) {
            if ((this.AddMessageToLogOperationCompleted == null)) {
                this.AddMessageToLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddMessageToLogOperationCompleted);
            }
            this.InvokeAsync("AddMessageToLog", new object[] {
                        Message,
                        ErrorCode}, this.AddMessageToLogOperationCompleted, userState);
        }
        
        private void OnAddMessageToLogOperationCompleted(object arg) {
            if ((this.AddMessageToLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddMessageToLogCompleted(this, new AddMessageToLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void LogOnCompletedEventHandler(object sender, LogOnCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class LogOnCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal LogOnCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void LogOffCompletedEventHandler(object sender, LogOffCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class LogOffCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal LogOffCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GetPrintJobsCompletedEventHandler(object sender, GetPrintJobsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPrintJobsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPrintJobsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void SetPOSServerResultCompletedEventHandler(object sender, SetPOSServerResultCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetPOSServerResultCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetPOSServerResultCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GetAppUpdatesCompletedEventHandler(object sender, GetAppUpdatesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetAppUpdatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAppUpdatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GetGiftNotificationDataCompletedEventHandler(object sender, GetGiftNotificationDataCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetGiftNotificationDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGiftNotificationDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void NotifyGiftSentCompletedEventHandler(object sender, NotifyGiftSentCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NotifyGiftSentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal NotifyGiftSentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void NotificationCustomMessageCompletedEventHandler(object sender, NotificationCustomMessageCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NotificationCustomMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal NotificationCustomMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GetRegistrationReceiptCompletedEventHandler(object sender, GetRegistrationReceiptCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetRegistrationReceiptCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRegistrationReceiptCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void NotifySentCompletedEventHandler(object sender, NotifySentCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NotifySentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal NotifySentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GetNotificationTemplateCompletedEventHandler(object sender, GetNotificationTemplateCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetNotificationTemplateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetNotificationTemplateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void NotificationCheckCompletedEventHandler(object sender, NotificationCheckCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NotificationCheckCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal NotificationCheckCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GetNotificationDataCompletedEventHandler(object sender, GetNotificationDataCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetNotificationDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetNotificationDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GetUpdatedConstituentKeysCompletedEventHandler(object sender, GetUpdatedConstituentKeysCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetUpdatedConstituentKeysCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUpdatedConstituentKeysCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GetConstitutantRecordCompletedEventHandler(object sender, GetConstitutantRecordCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetConstitutantRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetConstitutantRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void DeleteConstituentUsingExternalIDCompletedEventHandler(object sender, DeleteConstituentUsingExternalIDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteConstituentUsingExternalIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteConstituentUsingExternalIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void DeleteConstituentCompletedEventHandler(object sender, DeleteConstituentCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteConstituentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteConstituentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void UpdateExternalConstituentIDCompletedEventHandler(object sender, UpdateExternalConstituentIDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateExternalConstituentIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateExternalConstituentIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void UpdateConstitutantLastModifiedDateCompletedEventHandler(object sender, UpdateConstitutantLastModifiedDateCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateConstitutantLastModifiedDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateConstitutantLastModifiedDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void ExternalConstituentUpdateFailedCompletedEventHandler(object sender, ExternalConstituentUpdateFailedCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExternalConstituentUpdateFailedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ExternalConstituentUpdateFailedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void AppendConstitutantRecordCompletedEventHandler(object sender, AppendConstitutantRecordCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AppendConstitutantRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AppendConstitutantRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void UpdateConstitutantRecordCompletedEventHandler(object sender, UpdateConstitutantRecordCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateConstitutantRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateConstitutantRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void UpdateConstitutantSuspensionCompletedEventHandler(object sender, UpdateConstitutantSuspensionCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateConstitutantSuspensionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateConstitutantSuspensionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GetUpdatedFacilityBookingKeysCompletedEventHandler(object sender, GetUpdatedFacilityBookingKeysCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetUpdatedFacilityBookingKeysCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUpdatedFacilityBookingKeysCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void UpdateActivitySuspensionCompletedEventHandler(object sender, UpdateActivitySuspensionCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateActivitySuspensionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateActivitySuspensionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void UpdateExternalActivityIDCompletedEventHandler(object sender, UpdateExternalActivityIDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateExternalActivityIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateExternalActivityIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void UpdateActivityLastModifiedDateCompletedEventHandler(object sender, UpdateActivityLastModifiedDateCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateActivityLastModifiedDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateActivityLastModifiedDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void DeleteActivityUsingExternalIDCompletedEventHandler(object sender, DeleteActivityUsingExternalIDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteActivityUsingExternalIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteActivityUsingExternalIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void DeleteActivityCompletedEventHandler(object sender, DeleteActivityCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteActivityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteActivityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void ExternalActivityUpdateFailedCompletedEventHandler(object sender, ExternalActivityUpdateFailedCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExternalActivityUpdateFailedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ExternalActivityUpdateFailedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GetUpdatedMembershipKeysCompletedEventHandler(object sender, GetUpdatedMembershipKeysCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetUpdatedMembershipKeysCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUpdatedMembershipKeysCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void UpdateMembershipRecordCompletedEventHandler(object sender, UpdateMembershipRecordCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateMembershipRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateMembershipRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void UpdateMembershipRecordRECompletedEventHandler(object sender, UpdateMembershipRecordRECompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateMembershipRecordRECompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateMembershipRecordRECompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GetMembershipRecordCompletedEventHandler(object sender, GetMembershipRecordCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMembershipRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMembershipRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GetMembershipRecordRECompletedEventHandler(object sender, GetMembershipRecordRECompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMembershipRecordRECompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMembershipRecordRECompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GetUpdatedRegistrationKeysCompletedEventHandler(object sender, GetUpdatedRegistrationKeysCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetUpdatedRegistrationKeysCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUpdatedRegistrationKeysCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void UpdateRegistrationRecordCompletedEventHandler(object sender, UpdateRegistrationRecordCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateRegistrationRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateRegistrationRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GetActivityRecordCompletedEventHandler(object sender, GetActivityRecordCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetActivityRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetActivityRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void AssignConstituentToProgramGroupCompletedEventHandler(object sender, AssignConstituentToProgramGroupCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AssignConstituentToProgramGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AssignConstituentToProgramGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void AssignRegistrationToProgramGroupCompletedEventHandler(object sender, AssignRegistrationToProgramGroupCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AssignRegistrationToProgramGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AssignRegistrationToProgramGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GetProgramGroupRecordCompletedEventHandler(object sender, GetProgramGroupRecordCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetProgramGroupRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetProgramGroupRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void UpdateProgramGroupRecordCompletedEventHandler(object sender, UpdateProgramGroupRecordCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateProgramGroupRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateProgramGroupRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GetCalendarListingsCompletedEventHandler(object sender, GetCalendarListingsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCalendarListingsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCalendarListingsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void RecordCheckinAttendanceCompletedEventHandler(object sender, RecordCheckinAttendanceCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RecordCheckinAttendanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RecordCheckinAttendanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void CheckInCompletedEventHandler(object sender, CheckInCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CheckInCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckInCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GetNextOrderCompletedEventHandler(object sender, GetNextOrderCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetNextOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetNextOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GetLineItemAssociatedMembershipCompletedEventHandler(object sender, GetLineItemAssociatedMembershipCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetLineItemAssociatedMembershipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLineItemAssociatedMembershipCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void UpdateOrderStatusCompletedEventHandler(object sender, UpdateOrderStatusCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateOrderStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateOrderStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void ExportEventDataDelimitedCompletedEventHandler(object sender, ExportEventDataDelimitedCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExportEventDataDelimitedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ExportEventDataDelimitedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public EventDataExport Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((EventDataExport)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void ExportEventDataDelimitedDatesCompletedEventHandler(object sender, ExportEventDataDelimitedDatesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExportEventDataDelimitedDatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ExportEventDataDelimitedDatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public EventDataExport Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((EventDataExport)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void ClearWaitlistCompletedEventHandler(object sender, ClearWaitlistCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ClearWaitlistCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ClearWaitlistCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ClearWaitList Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ClearWaitList)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void BackupWebSiteCompletedEventHandler(object sender, BackupWebSiteCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BackupWebSiteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BackupWebSiteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void ProcessRecurringPaymentsCompletedEventHandler(object sender, ProcessRecurringPaymentsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ProcessRecurringPaymentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ProcessRecurringPaymentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void AddMessageToLogCompletedEventHandler(object sender, AddMessageToLogCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddMessageToLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddMessageToLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dknot Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dknot)(this.results[0]));
            }
        }
    }
}

#pragma warning restore 1591
