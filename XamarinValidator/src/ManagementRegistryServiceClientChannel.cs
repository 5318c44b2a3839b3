public partial class ManagementRegistryServiceClient {
    
    private partial class ManagementRegistryServiceClientChannel {
        
        /// <summary>
        /// Synchronous form of the call below: it passes no callback or state to Begin and calls
        /// End at once, so the calling thread waits until the service replies or the call fails.
        /// </summary>
        public selvoRo.ServiceContract.Master.Models.SyncAddressInformation GetDirtyAddressInformationByGuid(System.Guid serverGuid, string accessKey) {
            return this.EndGetDirtyAddressInformationByGuid(this.BeginGetDirtyAddressInformationByGuid(serverGuid, accessKey, null, null));
        }
        
        /// <summary>
        /// Starts the call without waiting; pass a callback to be told when it finishes, then hand
        /// the returned IAsyncResult to End.
        /// </summary>
        public System.IAsyncResult BeginGetDirtyAddressInformationByGuid(System.Guid serverGuid, string accessKey, System.AsyncCallback callback, object asyncState) {
            // Values are matched to the operation's parameters by position, so this order must
            // follow the contract: the server Guid first, the access key second.
            object[] _args = new object[2];
            _args[0] = serverGuid;
            _args[1] = accessKey;
            // The string must equal the contract's operation name exactly, since BeginInvoke uses
            // it to find the operation.
            return base.BeginInvoke("GetDirtyAddressInformationByGuid", _args, callback, asyncState);
        }
        
        public selvoRo.ServiceContract.Master.Models.SyncAddressInformation EndGetDirtyAddressInformationByGuid(System.IAsyncResult result) {
            // The array is empty because the operation has no out or ref parameters for EndInvoke
            // to fill.
            object[] _args = new object[0];
            // EndInvoke waits for the reply if it has not yet arrived and returns it as object,
            // which is cast here to the contract type.
            return ((selvoRo.ServiceContract.Master.Models.SyncAddressInformation)(base.EndInvoke("GetDirtyAddressInformationByGuid", _args, result)));
        }
        
        /// <summary>
        /// Same blocking pattern, but every id in the array goes to the service in one request.
        /// </summary>
        public selvoRo.ServiceContract.Master.Models.SyncAddressInformation[] GetDirtyAddressInformationById(int[] ids, string accessKey) {
            return this.EndGetDirtyAddressInformationById(this.BeginGetDirtyAddressInformationById(ids, accessKey, null, null));
        }
        
        public System.IAsyncResult BeginGetDirtyAddressInformationById(int[] ids, string accessKey, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = ids;
            _args[1] = accessKey;
            return base.BeginInvoke("GetDirtyAddressInformationById", _args, callback, asyncState);
        }
        
        /// <summary>
        /// A null reply casts to null, so callers see null rather than an empty array.
        /// </summary>
        public selvoRo.ServiceContract.Master.Models.SyncAddressInformation[] EndGetDirtyAddressInformationById(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((selvoRo.ServiceContract.Master.Models.SyncAddressInformation[])(base.EndInvoke("GetDirtyAddressInformationById", _args, result)));
        }
        
        /// <summary>
        /// Returns the Peer type from the schemas.datacontract.org namespace, which differs from
        /// the selvoRo.Core.Master.Models.Peer returned by GetTicketServers.
        /// </summary>
        public schemas.datacontract.org._2019._07.selvoRo.Core.Master.Models.Peer[] GetWebshopsByFilter(string filter, string accessKey) {
            return this.EndGetWebshopsByFilter(this.BeginGetWebshopsByFilter(filter, accessKey, null, null));
        }
        
        public System.IAsyncResult BeginGetWebshopsByFilter(string filter, string accessKey, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = filter;
            _args[1] = accessKey;
            return base.BeginInvoke("GetWebshopsByFilter", _args, callback, asyncState);
        }
        
        public schemas.datacontract.org._2019._07.selvoRo.Core.Master.Models.Peer[] EndGetWebshopsByFilter(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((schemas.datacontract.org._2019._07.selvoRo.Core.Master.Models.Peer[])(base.EndInvoke("GetWebshopsByFilter", _args, result)));
        }
        
        /// <summary>
        /// Sends two Guids and the access key, then waits for a single SyncPeer.
        /// </summary>
        public selvoRo.ServiceContract.Master.Models.SyncPeer GetPeer(System.Guid guid, System.Guid serverContractGuid, string accessKey) {
            return this.EndGetPeer(this.BeginGetPeer(guid, serverContractGuid, accessKey, null, null));
        }
        
        public System.IAsyncResult BeginGetPeer(System.Guid guid, System.Guid serverContractGuid, string accessKey, System.AsyncCallback callback, object asyncState) {
            // Three slots, in order: guid, serverContractGuid, accessKey.
            object[] _args = new object[3];
            _args[0] = guid;
            _args[1] = serverContractGuid;
            _args[2] = accessKey;
            return base.BeginInvoke("GetPeer", _args, callback, asyncState);
        }
        
        public selvoRo.ServiceContract.Master.Models.SyncPeer EndGetPeer(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((selvoRo.ServiceContract.Master.Models.SyncPeer)(base.EndInvoke("GetPeer", _args, result)));
        }
        
        /// <summary>
        /// Returns selvoRo.Core.Master.Models.Peer, the type ChoseTicketserverPage takes; the
        /// customer and the access key go out through the matching Begin call.
        /// </summary>
        public selvoRo.Core.Master.Models.Peer[] GetTicketServers(string customer, string accessKey) {
            return this.EndGetTicketServers(this.BeginGetTicketServers(customer, accessKey, null, null));
        }
        
        public schemas.datacontract.org._2019._07.selvoRo.Core.Master.Models.Peer[] GetSalesservers(string filter, string accessKey) {
            return this.EndGetSalesservers(this.BeginGetSalesservers(filter, accessKey, null, null));
        }
        
        public System.IAsyncResult BeginGetSalesservers(string filter, string accessKey, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = filter;
            _args[1] = accessKey;
            // The operation name keeps its exact casing, with a lowercase servers, because it has
            // to match the contract name.
            return base.BeginInvoke("GetSalesservers", _args, callback, asyncState);
        }
        
        public schemas.datacontract.org._2019._07.selvoRo.Core.Master.Models.Peer[] EndGetSalesservers(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((schemas.datacontract.org._2019._07.selvoRo.Core.Master.Models.Peer[])(base.EndInvoke("GetSalesservers", _args, result)));
        }
        
        /// <summary>
        /// Same shape as GetSalesservers; only the operation name sent to the service differs.
        /// </summary>
        public schemas.datacontract.org._2019._07.selvoRo.Core.Master.Models.Peer[] GetTicketserversByFilter(string filter, string accessKey) {
            return this.EndGetTicketserversByFilter(this.BeginGetTicketserversByFilter(filter, accessKey, null, null));
        }
        
        public System.IAsyncResult BeginGetTicketserversByFilter(string filter, string accessKey, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            // Filter first, access key second, as in GetSalesservers.
            _args[0] = filter;
            _args[1] = accessKey;
            return base.BeginInvoke("GetTicketserversByFilter", _args, callback, asyncState);
        }
        
        public schemas.datacontract.org._2019._07.selvoRo.Core.Master.Models.Peer[] EndGetTicketserversByFilter(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((schemas.datacontract.org._2019._07.selvoRo.Core.Master.Models.Peer[])(base.EndInvoke("GetTicketserversByFilter", _args, result)));
        }
        
        /// <summary>
        /// Only the access key goes out, so Begin takes one value before the callback and state.
        /// </summary>
        public selvoRo.Communication.TransportPeer[] GetPeers(string accessKey) {
            return this.EndGetPeers(this.BeginGetPeers(accessKey, null, null));
        }
        
        /// <summary>
        /// Takes no access key: the whole transfer model is the one argument, and raw bytes come
        /// back.
        /// </summary>
        public byte[] GetPassbook(selvoRo.Core.Shared.Models.TransferModels.PassbookTransferModel model) {
            return this.EndGetPassbook(this.BeginGetPassbook(model, null, null));
        }
        
        /// <summary>
        /// The access key comes first here, ahead of the peer, unlike the calls where the key is
        /// the last parameter.
        /// </summary>
        public bool AddPeer(string accessKey, selvoRo.Communication.TransportPeer transPeer) {
            return this.EndAddPeer(this.BeginAddPeer(accessKey, transPeer, null, null));
        }
        
        /// <summary>
        /// Seven values are forwarded in the declared order, with PatchLevel and the access key
        /// last, ahead of the callback and state.
        /// </summary>
        public string RegisterManagementServer(System.Guid GUID, string Url, string Name, int Version, string Owner, selvoRo.Communication.PatchLevelLevel PatchLevel, string accessKey) {
            return this.EndRegisterManagementServer(this.BeginRegisterManagementServer(GUID, Url, Name, Version, Owner, PatchLevel, accessKey, null, null));
        }
    }
}
