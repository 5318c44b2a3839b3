[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="IManagementRegistryService")]
public interface IManagementRegistryService {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IManagementRegistryService/GetDirtyAddressInformationByGuid", ReplyAction="http://tempuri.org/IManagementRegistryService/GetDirtyAddressInformationByGuidResponse")]
    selvoRo.ServiceContract.Master.Models.SyncAddressInformation GetDirtyAddressInformationByGuid(System.Guid serverGuid, string accessKey);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IManagementRegistryService/GetDirtyAddressInformationByGuid", ReplyAction="http://tempuri.org/IManagementRegistryService/GetDirtyAddressInformationByGuidResponse")]
    System.IAsyncResult BeginGetDirtyAddressInformationByGuid(System.Guid serverGuid, string accessKey, System.AsyncCallback callback, object asyncState);
    
    selvoRo.ServiceContract.Master.Models.SyncAddressInformation EndGetDirtyAddressInformationByGuid(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IManagementRegistryService/GetDirtyAddressInformationById", ReplyAction="http://tempuri.org/IManagementRegistryService/GetDirtyAddressInformationByIdResponse")]
    selvoRo.ServiceContract.Master.Models.SyncAddressInformation[] GetDirtyAddressInformationById(int[] ids, string accessKey);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IManagementRegistryService/GetDirtyAddressInformationById", ReplyAction="http://tempuri.org/IManagementRegistryService/GetDirtyAddressInformationByIdResponse")]
    System.IAsyncResult BeginGetDirtyAddressInformationById(int[] ids, string accessKey, System.AsyncCallback callback, object asyncState);
    
    selvoRo.ServiceContract.Master.Models.SyncAddressInformation[] EndGetDirtyAddressInformationById(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IManagementRegistryService/GetWebshopsByFilter", ReplyAction="http://tempuri.org/IManagementRegistryService/GetWebshopsByFilterResponse")]
    schemas.datacontract.org._2019._07.selvoRo.Core.Master.Models.Peer[] GetWebshopsByFilter(string filter, string accessKey);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IManagementRegistryService/GetWebshopsByFilter", ReplyAction="http://tempuri.org/IManagementRegistryService/GetWebshopsByFilterResponse")]
    System.IAsyncResult BeginGetWebshopsByFilter(string filter, string accessKey, System.AsyncCallback callback, object asyncState);
    
    schemas.datacontract.org._2019._07.selvoRo.Core.Master.Models.Peer[] EndGetWebshopsByFilter(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IManagementRegistryService/GetPeer", ReplyAction="http://tempuri.org/IManagementRegistryService/GetPeerResponse")]
    selvoRo.ServiceContract.Master.Models.SyncPeer GetPeer(System.Guid guid, System.Guid serverContractGuid, string accessKey);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IManagementRegistryService/GetPeer", ReplyAction="http://tempuri.org/IManagementRegistryService/GetPeerResponse")]
    System.IAsyncResult BeginGetPeer(System.Guid guid, System.Guid serverContractGuid, string accessKey, System.AsyncCallback callback, object asyncState);
    
    selvoRo.ServiceContract.Master.Models.SyncPeer EndGetPeer(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IManagementRegistryService/GetTicketServers", ReplyAction="http://tempuri.org/IManagementRegistryService/GetTicketServersResponse")]
    selvoRo.Core.Master.Models.Peer[] GetTicketServers(string customer, string accessKey);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IManagementRegistryService/GetTicketServers", ReplyAction="http://tempuri.org/IManagementRegistryService/GetTicketServersResponse")]
    System.IAsyncResult BeginGetTicketServers(string customer, string accessKey, System.AsyncCallback callback, object asyncState);
    
    selvoRo.Core.Master.Models.Peer[] EndGetTicketServers(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IManagementRegistryService/GetSalesservers", ReplyAction="http://tempuri.org/IManagementRegistryService/GetSalesserversResponse")]
    schemas.datacontract.org._2019._07.selvoRo.Core.Master.Models.Peer[] GetSalesservers(string filter, string accessKey);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IManagementRegistryService/GetSalesservers", ReplyAction="http://tempuri.org/IManagementRegistryService/GetSalesserversResponse")]
    System.IAsyncResult BeginGetSalesservers(string filter, string accessKey, System.AsyncCallback callback, object asyncState);
    
    schemas.datacontract.org._2019._07.selvoRo.Core.Master.Models.Peer[] EndGetSalesservers(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IManagementRegistryService/GetTicketserversByFilter", ReplyAction="http://tempuri.org/IManagementRegistryService/GetTicketserversByFilterResponse")]
    schemas.datacontract.org._2019._07.selvoRo.Core.Master.Models.Peer[] GetTicketserversByFilter(string filter, string accessKey);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IManagementRegistryService/GetTicketserversByFilter", ReplyAction="http://tempuri.org/IManagementRegistryService/GetTicketserversByFilterResponse")]
    System.IAsyncResult BeginGetTicketserversByFilter(string filter, string accessKey, System.AsyncCallback callback, object asyncState);
    
    schemas.datacontract.org._2019._07.selvoRo.Core.Master.Models.Peer[] EndGetTicketserversByFilter(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IManagementRegistryService/GetPeers", ReplyAction="http://tempuri.org/IManagementRegistryService/GetPeersResponse")]
    selvoRo.Communication.TransportPeer[] GetPeers(string accessKey);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IManagementRegistryService/GetPeers", ReplyAction="http://tempuri.org/IManagementRegistryService/GetPeersResponse")]
    System.IAsyncResult BeginGetPeers(string accessKey, System.AsyncCallback callback, object asyncState);
    
    selvoRo.Communication.TransportPeer[] EndGetPeers(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IManagementRegistryService/GetPassbook", ReplyAction="http://tempuri.org/IManagementRegistryService/GetPassbookResponse")]
    byte[] GetPassbook(selvoRo.Core.Shared.Models.TransferModels.PassbookTransferModel model);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IManagementRegistryService/GetPassbook", ReplyAction="http://tempuri.org/IManagementRegistryService/GetPassbookResponse")]
    System.IAsyncResult BeginGetPassbook(selvoRo.Core.Shared.Models.TransferModels.PassbookTransferModel model, System.AsyncCallback callback, object asyncState);
    
    byte[] EndGetPassbook(System.IAsyncResult result);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IManagementRegistryService/AddPeer", ReplyAction="http://tempuri.org/IManagementRegistryService/AddPeerResponse")]
    bool AddPeer(string accessKey, selvoRo.Communication.TransportPeer transPeer);

    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IManagementRegistryService/AddPeer", ReplyAction="http://tempuri.org/IManagementRegistryService/AddPeerResponse")]
    System.IAsyncResult BeginAddPeer(string accessKey, selvoRo.Communication.TransportPeer transPeer, System.AsyncCallback callback, object asyncState);
    
    bool EndAddPeer(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IManagementRegistryService/RegisterManagementServer", ReplyAction="http://tempuri.org/IManagementRegistryService/RegisterManagementServerResponse")]
    string RegisterManagementServer(System.Guid GUID, string Url, string Name, int Version, string Owner, selvoRo.Communication.PatchLevelLevel PatchLevel, string accessKey);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IManagementRegistryService/RegisterManagementServer", ReplyAction="http://tempuri.org/IManagementRegistryService/RegisterManagementServerResponse")]
    System.IAsyncResult BeginRegisterManagementServer(System.Guid GUID, string Url, string Name, int Version, string Owner, selvoRo.Communication.PatchLevelLevel PatchLevel, string accessKey, System.AsyncCallback callback, object asyncState);
    
    string EndRegisterManagementServer(System.IAsyncResult result);
}
