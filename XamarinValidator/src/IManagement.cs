#pragma warning disable 1591

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="IManagement")]
public interface IManagement {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IManagement/ValidateTicketCode", ReplyAction="http://tempuri.org/IManagement/ValidateTicketCodeResponse")]
    selvoRo.Core.Tickets.Models.Transfer.TicketCodeValidationResult ValidateTicketCode(string code, System.Nullable<int> performanceId, string accessKey);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IManagement/ValidateTicketCode", ReplyAction="http://tempuri.org/IManagement/ValidateTicketCodeResponse")]
    System.IAsyncResult BeginValidateTicketCode(string code, System.Nullable<int> performanceId, string accessKey, System.AsyncCallback callback, object asyncState);
    
    selvoRo.Core.Tickets.Models.Transfer.TicketCodeValidationResult EndValidateTicketCode(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IManagement/SystemVersion", ReplyAction="http://tempuri.org/IManagement/SystemVersionResponse")]
    string SystemVersion();
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IManagement/SystemVersion", ReplyAction="http://tempuri.org/IManagement/SystemVersionResponse")]
    System.IAsyncResult BeginSystemVersion(System.AsyncCallback callback, object asyncState);
    
    string EndSystemVersion(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IManagement/SetCustomerContingent", ReplyAction="http://tempuri.org/IManagement/SetCustomerContingentResponse")]
    void SetCustomerContingent(System.Nullable<int> customerId, int contingentId, string customerLastName, selvoRo.ServiceContract.Tickets.Models.TransferSalesserver ss);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IManagement/SetCustomerContingent", ReplyAction="http://tempuri.org/IManagement/SetCustomerContingentResponse")]
    System.IAsyncResult BeginSetCustomerContingent(System.Nullable<int> customerId, int contingentId, string customerLastName, selvoRo.ServiceContract.Tickets.Models.TransferSalesserver ss, System.AsyncCallback callback, object asyncState);
    
    void EndSetCustomerContingent(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IManagement/GetTax", ReplyAction="http://tempuri.org/IManagement/GetTaxResponse")]
    selvoRo.ServiceContract.Tickets.Models.TransferTax GetTax(int taxid, selvoRo.ServiceContract.Tickets.Models.TransferSalesserver ss);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IManagement/GetTax", ReplyAction="http://tempuri.org/IManagement/GetTaxResponse")]
    System.IAsyncResult BeginGetTax(int taxid, selvoRo.ServiceContract.Tickets.Models.TransferSalesserver ss, System.AsyncCallback callback, object asyncState);
    
    selvoRo.ServiceContract.Tickets.Models.TransferTax EndGetTax(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IManagement/RegisterSmartDevice", ReplyAction="http://tempuri.org/IManagement/RegisterSmartDeviceResponse")]
    void RegisterSmartDevice(string mac, string name, string accessKey);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IManagement/RegisterSmartDevice", ReplyAction="http://tempuri.org/IManagement/RegisterSmartDeviceResponse")]
    System.IAsyncResult BeginRegisterSmartDevice(string mac, string name, string accessKey, System.AsyncCallback callback, object asyncState);
    
    void EndRegisterSmartDevice(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IManagement/GetPerformancesForDevice", ReplyAction="http://tempuri.org/IManagement/GetPerformancesForDeviceResponse")]
    selvoRo.Core.Tickets.Models.Transfer.SmartDevicePerformance[] GetPerformancesForDevice(System.Nullable<System.DateTime> dateOfPerformances, string accessKey);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IManagement/GetPerformancesForDevice", ReplyAction="http://tempuri.org/IManagement/GetPerformancesForDeviceResponse")]
    System.IAsyncResult BeginGetPerformancesForDevice(System.Nullable<System.DateTime> dateOfPerformances, string accessKey, System.AsyncCallback callback, object asyncState);
    
    selvoRo.Core.Tickets.Models.Transfer.SmartDevicePerformance[] EndGetPerformancesForDevice(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IManagement/GetSeatAllocationsForDevice", ReplyAction="http://tempuri.org/IManagement/GetSeatAllocationsForDeviceResponse")]
    selvoRo.Core.Tickets.Models.Transfer.SmartDeviceSeatAllocation[] GetSeatAllocationsForDevice(int performanceId, string accessKey);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IManagement/GetSeatAllocationsForDevice", ReplyAction="http://tempuri.org/IManagement/GetSeatAllocationsForDeviceResponse")]
    System.IAsyncResult BeginGetSeatAllocationsForDevice(int performanceId, string accessKey, System.AsyncCallback callback, object asyncState);
    
    selvoRo.Core.Tickets.Models.Transfer.SmartDeviceSeatAllocation[] EndGetSeatAllocationsForDevice(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IManagement/ValidateSeatAllocation", ReplyAction="http://tempuri.org/IManagement/ValidateSeatAllocationResponse")]
    selvoRo.Core.Tickets.Models.Transfer.SmartDeviceValidationState ValidateSeatAllocation(string ticketUUID, string accessKey);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IManagement/ValidateSeatAllocation", ReplyAction="http://tempuri.org/IManagement/ValidateSeatAllocationResponse")]
    System.IAsyncResult BeginValidateSeatAllocation(string ticketUUID, string accessKey, System.AsyncCallback callback, object asyncState);
    
    selvoRo.Core.Tickets.Models.Transfer.SmartDeviceValidationState EndValidateSeatAllocation(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IManagement/SynchronizeSeatAllocations", ReplyAction="http://tempuri.org/IManagement/SynchronizeSeatAllocationsResponse")]
    void SynchronizeSeatAllocations(selvoRo.Core.Tickets.Models.Transfer.SmartDeviceSyncableAllocation[] smartDeviceAllocations, string accessKey);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IManagement/SynchronizeSeatAllocations", ReplyAction="http://tempuri.org/IManagement/SynchronizeSeatAllocationsResponse")]
    System.IAsyncResult BeginSynchronizeSeatAllocations(selvoRo.Core.Tickets.Models.Transfer.SmartDeviceSyncableAllocation[] smartDeviceAllocations, string accessKey, System.AsyncCallback callback, object asyncState);
    
    void EndSynchronizeSeatAllocations(System.IAsyncResult result);
}

#pragma warning restore 1591
