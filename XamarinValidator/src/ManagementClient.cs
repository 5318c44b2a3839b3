using System;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[DebuggerStepThroughAttribute()]
public class ManagementClient : System.ServiceModel.ClientBase<IManagement>, IManagement {
    
    private System.ServiceModel.ClientBase<IManagement>.BeginOperationDelegate onBeginValidateTicketCodeDelegate;
    private System.ServiceModel.ClientBase<IManagement>.EndOperationDelegate onEndValidateTicketCodeDelegate;
    private System.Threading.SendOrPostCallback onValidateTicketCodeCompletedDelegate;
    private System.ServiceModel.ClientBase<IManagement>.BeginOperationDelegate onBeginSystemVersionDelegate;
    private System.ServiceModel.ClientBase<IManagement>.EndOperationDelegate onEndSystemVersionDelegate;
    private System.Threading.SendOrPostCallback onSystemVersionCompletedDelegate;
    private System.ServiceModel.ClientBase<IManagement>.BeginOperationDelegate onBeginSetCustomerContingentDelegate;
    private System.ServiceModel.ClientBase<IManagement>.EndOperationDelegate onEndSetCustomerContingentDelegate;
    private System.Threading.SendOrPostCallback onSetCustomerContingentCompletedDelegate;
    private System.ServiceModel.ClientBase<IManagement>.BeginOperationDelegate onBeginGetTaxDelegate;
    private System.ServiceModel.ClientBase<IManagement>.EndOperationDelegate onEndGetTaxDelegate;
    private System.Threading.SendOrPostCallback onGetTaxCompletedDelegate;
    private System.ServiceModel.ClientBase<IManagement>.BeginOperationDelegate onBeginRegisterSmartDeviceDelegate;
    private System.ServiceModel.ClientBase<IManagement>.EndOperationDelegate onEndRegisterSmartDeviceDelegate;
    private System.Threading.SendOrPostCallback onRegisterSmartDeviceCompletedDelegate;
    private System.ServiceModel.ClientBase<IManagement>.BeginOperationDelegate onBeginGetPerformancesForDeviceDelegate;
    private System.ServiceModel.ClientBase<IManagement>.EndOperationDelegate onEndGetPerformancesForDeviceDelegate;
    private System.Threading.SendOrPostCallback onGetPerformancesForDeviceCompletedDelegate;
    private System.ServiceModel.ClientBase<IManagement>.BeginOperationDelegate onBeginGetSeatAllocationsForDeviceDelegate;
    private System.ServiceModel.ClientBase<IManagement>.EndOperationDelegate onEndGetSeatAllocationsForDeviceDelegate;
    private System.Threading.SendOrPostCallback onGetSeatAllocationsForDeviceCompletedDelegate;
    private System.ServiceModel.ClientBase<IManagement>.BeginOperationDelegate onBeginValidateSeatAllocationDelegate;
    private System.ServiceModel.ClientBase<IManagement>.EndOperationDelegate onEndValidateSeatAllocationDelegate;
    private System.Threading.SendOrPostCallback onValidateSeatAllocationCompletedDelegate;
    private System.ServiceModel.ClientBase<IManagement>.BeginOperationDelegate onBeginSynchronizeSeatAllocationsDelegate;
    private System.ServiceModel.ClientBase<IManagement>.EndOperationDelegate onEndSynchronizeSeatAllocationsDelegate;
    private System.Threading.SendOrPostCallback onSynchronizeSeatAllocationsCompletedDelegate;
    #region Client methods

    public ManagementClient() {
    }
    
    public ManagementClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public ManagementClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public ManagementClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public ManagementClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public event System.EventHandler<ValidateTicketCodeCompletedEventArgs> ValidateTicketCodeCompleted;
    
    public event System.EventHandler<SystemVersionCompletedEventArgs> SystemVersionCompleted;
    
    public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetCustomerContingentCompleted;
    
    public event System.EventHandler<GetTaxCompletedEventArgs> GetTaxCompleted;
    
    public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RegisterSmartDeviceCompleted;
    
    public event System.EventHandler<GetPerformancesForDeviceCompletedEventArgs> GetPerformancesForDeviceCompleted;
    
    public event System.EventHandler<GetSeatAllocationsForDeviceCompletedEventArgs> GetSeatAllocationsForDeviceCompleted;
    
    public event System.EventHandler<ValidateSeatAllocationCompletedEventArgs> ValidateSeatAllocationCompleted;
    
    public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SynchronizeSeatAllocationsCompleted;
    #endregion

    #region IManagement methods

    public selvoRo.Core.Tickets.Models.Transfer.TicketCodeValidationResult ValidateTicketCode(string code, System.Nullable<int> performanceId, string accessKey) {
        return base.Channel.ValidateTicketCode(code, performanceId, accessKey);
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginValidateTicketCode(string code, System.Nullable<int> performanceId, string accessKey, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginValidateTicketCode(code, performanceId, accessKey, callback, asyncState);
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public selvoRo.Core.Tickets.Models.Transfer.TicketCodeValidationResult EndValidateTicketCode(System.IAsyncResult result) {
        return base.Channel.EndValidateTicketCode(result);
    }
    
    private System.IAsyncResult OnBeginValidateTicketCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string code = ((string)(inValues[0]));
        System.Nullable<int> performanceId = ((System.Nullable<int>)(inValues[1]));
        string accessKey = ((string)(inValues[2]));
        return this.BeginValidateTicketCode(code, performanceId, accessKey, callback, asyncState);
    }
    
    private object[] OnEndValidateTicketCode(System.IAsyncResult result) {
        selvoRo.Core.Tickets.Models.Transfer.TicketCodeValidationResult retVal = this.EndValidateTicketCode(result);
        return new object[] {
                retVal};
    }
    
    private void OnValidateTicketCodeCompleted(object state) {
        if ((this.ValidateTicketCodeCompleted != null)) {
            System.ServiceModel.ClientBase<IManagement>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IManagement>.InvokeAsyncCompletedEventArgs)(state));
            this.ValidateTicketCodeCompleted(this, new ValidateTicketCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void ValidateTicketCodeAsync(string code, System.Nullable<int> performanceId, string accessKey) {
        this.ValidateTicketCodeAsync(code, performanceId, accessKey, null);
    }
    
    public void ValidateTicketCodeAsync(string code, System.Nullable<int> performanceId, string accessKey, object userState) {
        if ((this.onBeginValidateTicketCodeDelegate == null)) {
            this.onBeginValidateTicketCodeDelegate = new System.ServiceModel.ClientBase<IManagement>.BeginOperationDelegate(this.OnBeginValidateTicketCode);
        }
        if ((this.onEndValidateTicketCodeDelegate == null)) {
            this.onEndValidateTicketCodeDelegate = new System.ServiceModel.ClientBase<IManagement>.EndOperationDelegate(this.OnEndValidateTicketCode);
        }
        if ((this.onValidateTicketCodeCompletedDelegate == null)) {
            this.onValidateTicketCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateTicketCodeCompleted);
        }
        base.InvokeAsync(this.onBeginValidateTicketCodeDelegate, new object[] {
                    code,
                    performanceId,
                    accessKey}, this.onEndValidateTicketCodeDelegate, this.onValidateTicketCodeCompletedDelegate, userState);
    }
    
    public string SystemVersion() {
        return base.Channel.SystemVersion();
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginSystemVersion(System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginSystemVersion(callback, asyncState);
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public string EndSystemVersion(System.IAsyncResult result) {
        return base.Channel.EndSystemVersion(result);
    }
    
    private System.IAsyncResult OnBeginSystemVersion(object[] inValues, System.AsyncCallback callback, object asyncState) {
        return this.BeginSystemVersion(callback, asyncState);
    }
    
    private object[] OnEndSystemVersion(System.IAsyncResult result) {
        string retVal = this.EndSystemVersion(result);
        return new object[] {
                retVal};
    }
    
    private void OnSystemVersionCompleted(object state) {
        if ((this.SystemVersionCompleted != null)) {
            System.ServiceModel.ClientBase<IManagement>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IManagement>.InvokeAsyncCompletedEventArgs)(state));
            this.SystemVersionCompleted(this, new SystemVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void SystemVersionAsync() {
        this.SystemVersionAsync(null);
    }
    
    public void SystemVersionAsync(object userState) {
        if ((this.onBeginSystemVersionDelegate == null)) {
            this.onBeginSystemVersionDelegate = new System.ServiceModel.ClientBase<IManagement>.BeginOperationDelegate(this.OnBeginSystemVersion);
        }
        if ((this.onEndSystemVersionDelegate == null)) {
            this.onEndSystemVersionDelegate = new System.ServiceModel.ClientBase<IManagement>.EndOperationDelegate(this.OnEndSystemVersion);
        }
        if ((this.onSystemVersionCompletedDelegate == null)) {
            this.onSystemVersionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSystemVersionCompleted);
        }
        base.InvokeAsync(this.onBeginSystemVersionDelegate, null, this.onEndSystemVersionDelegate, this.onSystemVersionCompletedDelegate, userState);
    }
    
    public void SetCustomerContingent(System.Nullable<int> customerId, int contingentId, string customerLastName, selvoRo.ServiceContract.Tickets.Models.TransferSalesserver ss) {
        base.Channel.SetCustomerContingent(customerId, contingentId, customerLastName, ss);
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginSetCustomerContingent(System.Nullable<int> customerId, int contingentId, string customerLastName, selvoRo.ServiceContract.Tickets.Models.TransferSalesserver ss, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginSetCustomerContingent(customerId, contingentId, customerLastName, ss, callback, asyncState);
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public void EndSetCustomerContingent(System.IAsyncResult result) {
        base.Channel.EndSetCustomerContingent(result);
    }
    
    private System.IAsyncResult OnBeginSetCustomerContingent(object[] inValues, System.AsyncCallback callback, object asyncState) {
        System.Nullable<int> customerId = ((System.Nullable<int>)(inValues[0]));
        int contingentId = ((int)(inValues[1]));
        string customerLastName = ((string)(inValues[2]));
        selvoRo.ServiceContract.Tickets.Models.TransferSalesserver ss = ((selvoRo.ServiceContract.Tickets.Models.TransferSalesserver)(inValues[3]));
        return this.BeginSetCustomerContingent(customerId, contingentId, customerLastName, ss, callback, asyncState);
    }
    
    private object[] OnEndSetCustomerContingent(System.IAsyncResult result) {
        this.EndSetCustomerContingent(result);
        return null;
    }
    
    private void OnSetCustomerContingentCompleted(object state) {
        if ((this.SetCustomerContingentCompleted != null)) {
            System.ServiceModel.ClientBase<IManagement>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IManagement>.InvokeAsyncCompletedEventArgs)(state));
            this.SetCustomerContingentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void SetCustomerContingentAsync(System.Nullable<int> customerId, int contingentId, string customerLastName, selvoRo.ServiceContract.Tickets.Models.TransferSalesserver ss) {
        this.SetCustomerContingentAsync(customerId, contingentId, customerLastName, ss, null);
    }
    
    public void SetCustomerContingentAsync(System.Nullable<int> customerId, int contingentId, string customerLastName, selvoRo.ServiceContract.Tickets.Models.TransferSalesserver ss, object userState) {
        if ((this.onBeginSetCustomerContingentDelegate == null)) {
            this.onBeginSetCustomerContingentDelegate = new System.ServiceModel.ClientBase<IManagement>.BeginOperationDelegate(this.OnBeginSetCustomerContingent);
        }
        if ((this.onEndSetCustomerContingentDelegate == null)) {
            this.onEndSetCustomerContingentDelegate = new System.ServiceModel.ClientBase<IManagement>.EndOperationDelegate(this.OnEndSetCustomerContingent);
        }
        if ((this.onSetCustomerContingentCompletedDelegate == null)) {
            this.onSetCustomerContingentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetCustomerContingentCompleted);
        }
        base.InvokeAsync(this.onBeginSetCustomerContingentDelegate, new object[] {
                    customerId,
                    contingentId,
                    customerLastName,
                    ss}, this.onEndSetCustomerContingentDelegate, this.onSetCustomerContingentCompletedDelegate, userState);
    }
    
    public selvoRo.ServiceContract.Tickets.Models.TransferTax GetTax(int taxid, selvoRo.ServiceContract.Tickets.Models.TransferSalesserver ss) {
        return base.Channel.GetTax(taxid, ss);
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetTax(int taxid, selvoRo.ServiceContract.Tickets.Models.TransferSalesserver ss, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetTax(taxid, ss, callback, asyncState);
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public selvoRo.ServiceContract.Tickets.Models.TransferTax EndGetTax(System.IAsyncResult result) {
        return base.Channel.EndGetTax(result);
    }
    
    private System.IAsyncResult OnBeginGetTax(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int taxid = ((int)(inValues[0]));
        selvoRo.ServiceContract.Tickets.Models.TransferSalesserver ss = ((selvoRo.ServiceContract.Tickets.Models.TransferSalesserver)(inValues[1]));
        return this.BeginGetTax(taxid, ss, callback, asyncState);
    }
    
    private object[] OnEndGetTax(System.IAsyncResult result) {
        selvoRo.ServiceContract.Tickets.Models.TransferTax retVal = this.EndGetTax(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetTaxCompleted(object state) {
        if ((this.GetTaxCompleted != null)) {
            System.ServiceModel.ClientBase<IManagement>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IManagement>.InvokeAsyncCompletedEventArgs)(state));
            this.GetTaxCompleted(this, new GetTaxCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetTaxAsync(int taxid, selvoRo.ServiceContract.Tickets.Models.TransferSalesserver ss) {
        this.GetTaxAsync(taxid, ss, null);
    }
    
    public void GetTaxAsync(int taxid, selvoRo.ServiceContract.Tickets.Models.TransferSalesserver ss, object userState) {
        if ((this.onBeginGetTaxDelegate == null)) {
            this.onBeginGetTaxDelegate = new System.ServiceModel.ClientBase<IManagement>.BeginOperationDelegate(this.OnBeginGetTax);
        }
        if ((this.onEndGetTaxDelegate == null)) {
            this.onEndGetTaxDelegate = new System.ServiceModel.ClientBase<IManagement>.EndOperationDelegate(this.OnEndGetTax);
        }
        if ((this.onGetTaxCompletedDelegate == null)) {
            this.onGetTaxCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTaxCompleted);
        }
        base.InvokeAsync(this.onBeginGetTaxDelegate, new object[] {
                    taxid,
                    ss}, this.onEndGetTaxDelegate, this.onGetTaxCompletedDelegate, userState);
    }
    
    public void RegisterSmartDevice(string mac, string name, string accessKey) {
        base.Channel.RegisterSmartDevice(mac, name, accessKey);
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginRegisterSmartDevice(string mac, string name, string accessKey, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginRegisterSmartDevice(mac, name, accessKey, callback, asyncState);
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public void EndRegisterSmartDevice(System.IAsyncResult result) {
        base.Channel.EndRegisterSmartDevice(result);
    }
    
    private System.IAsyncResult OnBeginRegisterSmartDevice(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string mac = ((string)(inValues[0]));
        string name = ((string)(inValues[1]));
        string accessKey = ((string)(inValues[2]));
        return this.BeginRegisterSmartDevice(mac, name, accessKey, callback, asyncState);
    }
    
    private object[] OnEndRegisterSmartDevice(System.IAsyncResult result) {
        this.EndRegisterSmartDevice(result);
        return null;
    }
    
    private void OnRegisterSmartDeviceCompleted(object state) {
        if ((this.RegisterSmartDeviceCompleted != null)) {
            System.ServiceModel.ClientBase<IManagement>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IManagement>.InvokeAsyncCompletedEventArgs)(state));
            this.RegisterSmartDeviceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void RegisterSmartDeviceAsync(string mac, string name, string accessKey) {
        this.RegisterSmartDeviceAsync(mac, name, accessKey, null);
    }
    
    public void RegisterSmartDeviceAsync(string mac, string name, string accessKey, object userState) {
        if ((this.onBeginRegisterSmartDeviceDelegate == null)) {
            this.onBeginRegisterSmartDeviceDelegate = new System.ServiceModel.ClientBase<IManagement>.BeginOperationDelegate(this.OnBeginRegisterSmartDevice);
        }
        if ((this.onEndRegisterSmartDeviceDelegate == null)) {
            this.onEndRegisterSmartDeviceDelegate = new System.ServiceModel.ClientBase<IManagement>.EndOperationDelegate(this.OnEndRegisterSmartDevice);
        }
        if ((this.onRegisterSmartDeviceCompletedDelegate == null)) {
            this.onRegisterSmartDeviceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRegisterSmartDeviceCompleted);
        }
        base.InvokeAsync(this.onBeginRegisterSmartDeviceDelegate, new object[] {
                    mac,
                    name,
                    accessKey}, this.onEndRegisterSmartDeviceDelegate, this.onRegisterSmartDeviceCompletedDelegate, userState);
    }
    
    public selvoRo.Core.Tickets.Models.Transfer.SmartDevicePerformance[] GetPerformancesForDevice(System.Nullable<System.DateTime> dateOfPerformances, string accessKey) {
        return base.Channel.GetPerformancesForDevice(dateOfPerformances, accessKey);
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetPerformancesForDevice(System.Nullable<System.DateTime> dateOfPerformances, string accessKey, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetPerformancesForDevice(dateOfPerformances, accessKey, callback, asyncState);
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public selvoRo.Core.Tickets.Models.Transfer.SmartDevicePerformance[] EndGetPerformancesForDevice(System.IAsyncResult result) {
        return base.Channel.EndGetPerformancesForDevice(result);
    }
    
    private System.IAsyncResult OnBeginGetPerformancesForDevice(object[] inValues, System.AsyncCallback callback, object asyncState) {
        System.Nullable<System.DateTime> dateOfPerformances = ((System.Nullable<System.DateTime>)(inValues[0]));
        string accessKey = ((string)(inValues[1]));
        return this.BeginGetPerformancesForDevice(dateOfPerformances, accessKey, callback, asyncState);
    }
    
    private object[] OnEndGetPerformancesForDevice(System.IAsyncResult result) {
        selvoRo.Core.Tickets.Models.Transfer.SmartDevicePerformance[] retVal = this.EndGetPerformancesForDevice(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetPerformancesForDeviceCompleted(object state) {
        if ((this.GetPerformancesForDeviceCompleted != null)) {
            System.ServiceModel.ClientBase<IManagement>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IManagement>.InvokeAsyncCompletedEventArgs)(state));
            this.GetPerformancesForDeviceCompleted(this, new GetPerformancesForDeviceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetPerformancesForDeviceAsync(System.Nullable<System.DateTime> dateOfPerformances, string accessKey) {
        this.GetPerformancesForDeviceAsync(dateOfPerformances, accessKey, null);
    }
    
    public void GetPerformancesForDeviceAsync(System.Nullable<System.DateTime> dateOfPerformances, string accessKey, object userState) {
        if ((this.onBeginGetPerformancesForDeviceDelegate == null)) {
            this.onBeginGetPerformancesForDeviceDelegate = new System.ServiceModel.ClientBase<IManagement>.BeginOperationDelegate(this.OnBeginGetPerformancesForDevice);
        }
        if ((this.onEndGetPerformancesForDeviceDelegate == null)) {
            this.onEndGetPerformancesForDeviceDelegate = new System.ServiceModel.ClientBase<IManagement>.EndOperationDelegate(this.OnEndGetPerformancesForDevice);
        }
        if ((this.onGetPerformancesForDeviceCompletedDelegate == null)) {
            this.onGetPerformancesForDeviceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPerformancesForDeviceCompleted);
        }
        base.InvokeAsync(this.onBeginGetPerformancesForDeviceDelegate, new object[] {
                    dateOfPerformances,
                    accessKey}, this.onEndGetPerformancesForDeviceDelegate, this.onGetPerformancesForDeviceCompletedDelegate, userState);
    }
    
    public selvoRo.Core.Tickets.Models.Transfer.SmartDeviceSeatAllocation[] GetSeatAllocationsForDevice(int performanceId, string accessKey) {
        return base.Channel.GetSeatAllocationsForDevice(performanceId, accessKey);
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetSeatAllocationsForDevice(int performanceId, string accessKey, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetSeatAllocationsForDevice(performanceId, accessKey, callback, asyncState);
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public selvoRo.Core.Tickets.Models.Transfer.SmartDeviceSeatAllocation[] EndGetSeatAllocationsForDevice(System.IAsyncResult result) {
        return base.Channel.EndGetSeatAllocationsForDevice(result);
    }
    
    private System.IAsyncResult OnBeginGetSeatAllocationsForDevice(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int performanceId = ((int)(inValues[0]));
        string accessKey = ((string)(inValues[1]));
        return this.BeginGetSeatAllocationsForDevice(performanceId, accessKey, callback, asyncState);
    }
    
    private object[] OnEndGetSeatAllocationsForDevice(System.IAsyncResult result) {
        selvoRo.Core.Tickets.Models.Transfer.SmartDeviceSeatAllocation[] retVal = this.EndGetSeatAllocationsForDevice(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetSeatAllocationsForDeviceCompleted(object state) {
        if ((this.GetSeatAllocationsForDeviceCompleted != null)) {
            System.ServiceModel.ClientBase<IManagement>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IManagement>.InvokeAsyncCompletedEventArgs)(state));
            this.GetSeatAllocationsForDeviceCompleted(this, new GetSeatAllocationsForDeviceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetSeatAllocationsForDeviceAsync(int performanceId, string accessKey) {
        this.GetSeatAllocationsForDeviceAsync(performanceId, accessKey, null);
    }
    
    public void GetSeatAllocationsForDeviceAsync(int performanceId, string accessKey, object userState) {
        if ((this.onBeginGetSeatAllocationsForDeviceDelegate == null)) {
            this.onBeginGetSeatAllocationsForDeviceDelegate = new System.ServiceModel.ClientBase<IManagement>.BeginOperationDelegate(this.OnBeginGetSeatAllocationsForDevice);
        }
        if ((this.onEndGetSeatAllocationsForDeviceDelegate == null)) {
            this.onEndGetSeatAllocationsForDeviceDelegate = new System.ServiceModel.ClientBase<IManagement>.EndOperationDelegate(this.OnEndGetSeatAllocationsForDevice);
        }
        if ((this.onGetSeatAllocationsForDeviceCompletedDelegate == null)) {
            this.onGetSeatAllocationsForDeviceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSeatAllocationsForDeviceCompleted);
        }
        base.InvokeAsync(this.onBeginGetSeatAllocationsForDeviceDelegate, new object[] {
                    performanceId,
                    accessKey}, this.onEndGetSeatAllocationsForDeviceDelegate, this.onGetSeatAllocationsForDeviceCompletedDelegate, userState);
    }
    
    public selvoRo.Core.Tickets.Models.Transfer.SmartDeviceValidationState ValidateSeatAllocation(string ticketUUID, string accessKey) {
        return base.Channel.ValidateSeatAllocation(ticketUUID, accessKey);
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginValidateSeatAllocation(string ticketUUID, string accessKey, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginValidateSeatAllocation(ticketUUID, accessKey, callback, asyncState);
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public selvoRo.Core.Tickets.Models.Transfer.SmartDeviceValidationState EndValidateSeatAllocation(System.IAsyncResult result) {
        return base.Channel.EndValidateSeatAllocation(result);
    }
    
    private System.IAsyncResult OnBeginValidateSeatAllocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string ticketUUID = ((string)(inValues[0]));
        string accessKey = ((string)(inValues[1]));
        return this.BeginValidateSeatAllocation(ticketUUID, accessKey, callback, asyncState);
    }
    
    private object[] OnEndValidateSeatAllocation(System.IAsyncResult result) {
        selvoRo.Core.Tickets.Models.Transfer.SmartDeviceValidationState retVal = this.EndValidateSeatAllocation(result);
        return new object[] {
                retVal};
    }
    
    private void OnValidateSeatAllocationCompleted(object state) {
        if ((this.ValidateSeatAllocationCompleted != null)) {
            System.ServiceModel.ClientBase<IManagement>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IManagement>.InvokeAsyncCompletedEventArgs)(state));
            this.ValidateSeatAllocationCompleted(this, new ValidateSeatAllocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void ValidateSeatAllocationAsync(string ticketUUID, string accessKey) {
        this.ValidateSeatAllocationAsync(ticketUUID, accessKey, null);
    }
    
    public void ValidateSeatAllocationAsync(string ticketUUID, string accessKey, object userState) {
        if ((this.onBeginValidateSeatAllocationDelegate == null)) {
            this.onBeginValidateSeatAllocationDelegate = new System.ServiceModel.ClientBase<IManagement>.BeginOperationDelegate(this.OnBeginValidateSeatAllocation);
        }
        if ((this.onEndValidateSeatAllocationDelegate == null)) {
            this.onEndValidateSeatAllocationDelegate = new System.ServiceModel.ClientBase<IManagement>.EndOperationDelegate(this.OnEndValidateSeatAllocation);
        }
        if ((this.onValidateSeatAllocationCompletedDelegate == null)) {
            this.onValidateSeatAllocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateSeatAllocationCompleted);
        }
        base.InvokeAsync(this.onBeginValidateSeatAllocationDelegate, new object[] {
                    ticketUUID,
                    accessKey}, this.onEndValidateSeatAllocationDelegate, this.onValidateSeatAllocationCompletedDelegate, userState);
    }
    
    public void SynchronizeSeatAllocations(selvoRo.Core.Tickets.Models.Transfer.SmartDeviceSyncableAllocation[] smartDeviceAllocations, string accessKey) {
        base.Channel.SynchronizeSeatAllocations(smartDeviceAllocations, accessKey);
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginSynchronizeSeatAllocations(selvoRo.Core.Tickets.Models.Transfer.SmartDeviceSyncableAllocation[] smartDeviceAllocations, string accessKey, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginSynchronizeSeatAllocations(smartDeviceAllocations, accessKey, callback, asyncState);
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public void EndSynchronizeSeatAllocations(System.IAsyncResult result) {
        base.Channel.EndSynchronizeSeatAllocations(result);
    }
    
    private System.IAsyncResult OnBeginSynchronizeSeatAllocations(object[] inValues, System.AsyncCallback callback, object asyncState) {
        selvoRo.Core.Tickets.Models.Transfer.SmartDeviceSyncableAllocation[] smartDeviceAllocations = ((selvoRo.Core.Tickets.Models.Transfer.SmartDeviceSyncableAllocation[])(inValues[0]));
        string accessKey = ((string)(inValues[1]));
        return this.BeginSynchronizeSeatAllocations(smartDeviceAllocations, accessKey, callback, asyncState);
    }
    
    private object[] OnEndSynchronizeSeatAllocations(System.IAsyncResult result) {
        this.EndSynchronizeSeatAllocations(result);
        return null;
    }
    
    private void OnSynchronizeSeatAllocationsCompleted(object state) {
        if ((this.SynchronizeSeatAllocationsCompleted != null)) {
            System.ServiceModel.ClientBase<IManagement>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IManagement>.InvokeAsyncCompletedEventArgs)(state));
            this.SynchronizeSeatAllocationsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void SynchronizeSeatAllocationsAsync(selvoRo.Core.Tickets.Models.Transfer.SmartDeviceSyncableAllocation[] smartDeviceAllocations, string accessKey) {
        this.SynchronizeSeatAllocationsAsync(smartDeviceAllocations, accessKey, null);
    }
    
    public void SynchronizeSeatAllocationsAsync(selvoRo.Core.Tickets.Models.Transfer.SmartDeviceSyncableAllocation[] smartDeviceAllocations, string accessKey, object userState) {
        if ((this.onBeginSynchronizeSeatAllocationsDelegate == null)) {
            this.onBeginSynchronizeSeatAllocationsDelegate = new System.ServiceModel.ClientBase<IManagement>.BeginOperationDelegate(this.OnBeginSynchronizeSeatAllocations);
        }
        if ((this.onEndSynchronizeSeatAllocationsDelegate == null)) {
            this.onEndSynchronizeSeatAllocationsDelegate = new System.ServiceModel.ClientBase<IManagement>.EndOperationDelegate(this.OnEndSynchronizeSeatAllocations);
        }
        if ((this.onSynchronizeSeatAllocationsCompletedDelegate == null)) {
            this.onSynchronizeSeatAllocationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSynchronizeSeatAllocationsCompleted);
        }
        base.InvokeAsync(this.onBeginSynchronizeSeatAllocationsDelegate, new object[] {
                    smartDeviceAllocations,
                    accessKey}, this.onEndSynchronizeSeatAllocationsDelegate, this.onSynchronizeSeatAllocationsCompletedDelegate, userState);
    }
    #endregion

    protected override IManagement CreateChannel() {
        return new ManagementClientChannel(this);
    }
    
    private class ManagementClientChannel : ChannelBase<IManagement>, IManagement {
        
        public ManagementClientChannel(System.ServiceModel.ClientBase<IManagement> client) : 
                base(client) {
        }
        
        public System.IAsyncResult BeginRegisterSmartDevice(string mac, string name, string accessKey, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[3];
            _args[0] = mac;
            _args[1] = name;
            _args[2] = accessKey;
            System.IAsyncResult _result = base.BeginInvoke("RegisterSmartDevice", _args, callback, asyncState);
            return _result;
        }
        
        public void EndRegisterSmartDevice(System.IAsyncResult result) {
            object[] _args = new object[0];
            base.EndInvoke("RegisterSmartDevice", _args, result);
        }

        public selvoRo.Core.Tickets.Models.Transfer.SmartDevicePerformance[] GetPerformancesForDevice(System.Nullable<System.DateTime> dateOfPerformances, string accessKey) {
            return this.EndGetPerformancesForDevice(this.BeginGetPerformancesForDevice(dateOfPerformances, accessKey, null, null));
        }

        public System.IAsyncResult BeginGetPerformancesForDevice(System.Nullable<System.DateTime> dateOfPerformances, string accessKey, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = dateOfPerformances;
            _args[1] = accessKey;
            System.IAsyncResult _result = base.BeginInvoke("GetPerformancesForDevice", _args, callback, asyncState);
            return _result;
        }
        
        public selvoRo.Core.Tickets.Models.Transfer.SmartDevicePerformance[] EndGetPerformancesForDevice(System.IAsyncResult result) {
            object[] _args = new object[0];
            selvoRo.Core.Tickets.Models.Transfer.SmartDevicePerformance[] _result = ((selvoRo.Core.Tickets.Models.Transfer.SmartDevicePerformance[])(base.EndInvoke("GetPerformancesForDevice", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginGetSeatAllocationsForDevice(int performanceId, string accessKey, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = performanceId;
            _args[1] = accessKey;
            System.IAsyncResult _result = base.BeginInvoke("GetSeatAllocationsForDevice", _args, callback, asyncState);
            return _result;
        }
        
        public selvoRo.Core.Tickets.Models.Transfer.SmartDeviceSeatAllocation[] EndGetSeatAllocationsForDevice(System.IAsyncResult result) {
            object[] _args = new object[0];
            selvoRo.Core.Tickets.Models.Transfer.SmartDeviceSeatAllocation[] _result = ((selvoRo.Core.Tickets.Models.Transfer.SmartDeviceSeatAllocation[])(base.EndInvoke("GetSeatAllocationsForDevice", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginValidateSeatAllocation(string ticketUUID, string accessKey, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = ticketUUID;
            _args[1] = accessKey;
            System.IAsyncResult _result = base.BeginInvoke("ValidateSeatAllocation", _args, callback, asyncState);
            return _result;
        }
        
        public selvoRo.Core.Tickets.Models.Transfer.SmartDeviceValidationState EndValidateSeatAllocation(System.IAsyncResult result) {
            object[] _args = new object[0];
            selvoRo.Core.Tickets.Models.Transfer.SmartDeviceValidationState _result = ((selvoRo.Core.Tickets.Models.Transfer.SmartDeviceValidationState)(base.EndInvoke("ValidateSeatAllocation", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginSynchronizeSeatAllocations(selvoRo.Core.Tickets.Models.Transfer.SmartDeviceSyncableAllocation[] smartDeviceAllocations, string accessKey, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = smartDeviceAllocations;
            _args[1] = accessKey;
            System.IAsyncResult _result = base.BeginInvoke("SynchronizeSeatAllocations", _args, callback, asyncState);
            return _result;
        }
        
        public void EndSynchronizeSeatAllocations(System.IAsyncResult result) {
            object[] _args = new object[0];
            base.EndInvoke("SynchronizeSeatAllocations", _args, result);
        }

        public selvoRo.Core.Tickets.Models.Transfer.TicketCodeValidationResult ValidateTicketCode(string code, System.Nullable<int> performanceId, string accessKey) {
            return this.EndValidateTicketCode(this.BeginValidateTicketCode(code, performanceId, accessKey, null, null));
        }

        public System.IAsyncResult BeginValidateTicketCode(string code, System.Nullable<int> performanceId, string accessKey, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[3];
            _args[0] = code;
            _args[1] = performanceId;
            _args[2] = accessKey;
            System.IAsyncResult _result = base.BeginInvoke("ValidateTicketCode", _args, callback, asyncState);
            return _result;
        }

        public selvoRo.Core.Tickets.Models.Transfer.TicketCodeValidationResult EndValidateTicketCode(System.IAsyncResult result) {
            object[] _args = new object[0];
            selvoRo.Core.Tickets.Models.Transfer.TicketCodeValidationResult _result = ((selvoRo.Core.Tickets.Models.Transfer.TicketCodeValidationResult)(base.EndInvoke("ValidateTicketCode", _args, result)));
            return _result;
        }

        public string SystemVersion() {
            return this.EndSystemVersion(this.BeginSystemVersion(null, null));
        }

        public System.IAsyncResult BeginSystemVersion(System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[0];
            System.IAsyncResult _result = base.BeginInvoke("SystemVersion", _args, callback, asyncState);
            return _result;
        }

        public string EndSystemVersion(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("SystemVersion", _args, result)));
            return _result;
        }

        public void SetCustomerContingent(System.Nullable<int> customerId, int contingentId, string customerLastName, selvoRo.ServiceContract.Tickets.Models.TransferSalesserver ss) {
            this.EndSetCustomerContingent(this.BeginSetCustomerContingent(customerId, contingentId, customerLastName, ss, null, null));
        }

        public System.IAsyncResult BeginSetCustomerContingent(System.Nullable<int> customerId, int contingentId, string customerLastName, selvoRo.ServiceContract.Tickets.Models.TransferSalesserver ss, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[4];
            _args[0] = customerId;
            _args[1] = contingentId;
            _args[2] = customerLastName;
            _args[3] = ss;
            System.IAsyncResult _result = base.BeginInvoke("SetCustomerContingent", _args, callback, asyncState);
            return _result;
        }

        public void EndSetCustomerContingent(System.IAsyncResult result) {
            object[] _args = new object[0];
            base.EndInvoke("SetCustomerContingent", _args, result);
        }

        public selvoRo.ServiceContract.Tickets.Models.TransferTax GetTax(int taxid, selvoRo.ServiceContract.Tickets.Models.TransferSalesserver ss) {
            return this.EndGetTax(this.BeginGetTax(taxid, ss, null, null));
        }

        public System.IAsyncResult BeginGetTax(int taxid, selvoRo.ServiceContract.Tickets.Models.TransferSalesserver ss, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = taxid;
            _args[1] = ss;
            System.IAsyncResult _result = base.BeginInvoke("GetTax", _args, callback, asyncState);
            return _result;
        }

        public selvoRo.ServiceContract.Tickets.Models.TransferTax EndGetTax(System.IAsyncResult result) {
            object[] _args = new object[0];
            selvoRo.ServiceContract.Tickets.Models.TransferTax _result = ((selvoRo.ServiceContract.Tickets.Models.TransferTax)(base.EndInvoke("GetTax", _args, result)));
            return _result;
        }

        public void RegisterSmartDevice(string mac, string name, string accessKey) {
            this.EndRegisterSmartDevice(this.BeginRegisterSmartDevice(mac, name, accessKey, null, null));
        }

        public selvoRo.Core.Tickets.Models.Transfer.SmartDeviceSeatAllocation[] GetSeatAllocationsForDevice(int performanceId, string accessKey) {
            return this.EndGetSeatAllocationsForDevice(this.BeginGetSeatAllocationsForDevice(performanceId, accessKey, null, null));
        }

        public selvoRo.Core.Tickets.Models.Transfer.SmartDeviceValidationState ValidateSeatAllocation(string ticketUUID, string accessKey) {
            return this.EndValidateSeatAllocation(this.BeginValidateSeatAllocation(ticketUUID, accessKey, null, null));
        }

        public void SynchronizeSeatAllocations(selvoRo.Core.Tickets.Models.Transfer.SmartDeviceSyncableAllocation[] smartDeviceAllocations, string accessKey) {
            this.EndSynchronizeSeatAllocations(this.BeginSynchronizeSeatAllocations(smartDeviceAllocations, accessKey, null, null));
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public partial class ValidateTicketCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    public ValidateTicketCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    public selvoRo.Core.Tickets.Models.Transfer.TicketCodeValidationResult Result {
        get {
            base.RaiseExceptionIfNecessary();
            return ((selvoRo.Core.Tickets.Models.Transfer.TicketCodeValidationResult)(this.results[0]));
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public partial class SystemVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    public SystemVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    public string Result {
        get {
            base.RaiseExceptionIfNecessary();
            return ((string)(this.results[0]));
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public partial class GetTaxCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    public GetTaxCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    public selvoRo.ServiceContract.Tickets.Models.TransferTax Result {
        get {
            base.RaiseExceptionIfNecessary();
            return ((selvoRo.ServiceContract.Tickets.Models.TransferTax)(this.results[0]));
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public partial class GetPerformancesForDeviceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    public GetPerformancesForDeviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    public selvoRo.Core.Tickets.Models.Transfer.SmartDevicePerformance[] Result {
        get {
            base.RaiseExceptionIfNecessary();
            return ((selvoRo.Core.Tickets.Models.Transfer.SmartDevicePerformance[])(this.results[0]));
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public partial class GetSeatAllocationsForDeviceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    public GetSeatAllocationsForDeviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    public selvoRo.Core.Tickets.Models.Transfer.SmartDeviceSeatAllocation[] Result {
        get {
            base.RaiseExceptionIfNecessary();
            return ((selvoRo.Core.Tickets.Models.Transfer.SmartDeviceSeatAllocation[])(this.results[0]));
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public partial class ValidateSeatAllocationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    public ValidateSeatAllocationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    public selvoRo.Core.Tickets.Models.Transfer.SmartDeviceValidationState Result {
        get {
            base.RaiseExceptionIfNecessary();
            return ((selvoRo.Core.Tickets.Models.Transfer.SmartDeviceValidationState)(this.results[0]));
        }
    }
}
