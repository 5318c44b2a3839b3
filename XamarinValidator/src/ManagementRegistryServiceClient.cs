[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public partial class ManagementRegistryServiceClient : System.ServiceModel.ClientBase<IManagementRegistryService>, IManagementRegistryService {
    
    private BeginOperationDelegate onBeginGetDirtyAddressInformationByGuidDelegate;
    
    private EndOperationDelegate onEndGetDirtyAddressInformationByGuidDelegate;
    
    private System.Threading.SendOrPostCallback onGetDirtyAddressInformationByGuidCompletedDelegate;
    
    private BeginOperationDelegate onBeginGetDirtyAddressInformationByIdDelegate;
    
    private EndOperationDelegate onEndGetDirtyAddressInformationByIdDelegate;
    
    private System.Threading.SendOrPostCallback onGetDirtyAddressInformationByIdCompletedDelegate;
    
    private BeginOperationDelegate onBeginGetWebshopsByFilterDelegate;
    
    private EndOperationDelegate onEndGetWebshopsByFilterDelegate;
    
    private System.Threading.SendOrPostCallback onGetWebshopsByFilterCompletedDelegate;
    
    private BeginOperationDelegate onBeginGetPeerDelegate;
    
    private EndOperationDelegate onEndGetPeerDelegate;
    
    private System.Threading.SendOrPostCallback onGetPeerCompletedDelegate;
    
    private BeginOperationDelegate onBeginGetTicketServersDelegate;
    
    private EndOperationDelegate onEndGetTicketServersDelegate;
    
    private System.Threading.SendOrPostCallback onGetTicketServersCompletedDelegate;
    
    private BeginOperationDelegate onBeginGetSalesserversDelegate;
    
    private EndOperationDelegate onEndGetSalesserversDelegate;
    
    private System.Threading.SendOrPostCallback onGetSalesserversCompletedDelegate;
    
    private BeginOperationDelegate onBeginGetTicketserversByFilterDelegate;
    
    private EndOperationDelegate onEndGetTicketserversByFilterDelegate;
    
    private System.Threading.SendOrPostCallback onGetTicketserversByFilterCompletedDelegate;
    
    private BeginOperationDelegate onBeginGetPeersDelegate;
    
    private EndOperationDelegate onEndGetPeersDelegate;
    
    private System.Threading.SendOrPostCallback onGetPeersCompletedDelegate;
    
    private BeginOperationDelegate onBeginGetPassbookDelegate;
    
    private EndOperationDelegate onEndGetPassbookDelegate;
    
    private System.Threading.SendOrPostCallback onGetPassbookCompletedDelegate;
    
    private BeginOperationDelegate onBeginAddPeerDelegate;
    
    private EndOperationDelegate onEndAddPeerDelegate;
    
    private System.Threading.SendOrPostCallback onAddPeerCompletedDelegate;
    
    private BeginOperationDelegate onBeginRegisterManagementServerDelegate;
    
    private EndOperationDelegate onEndRegisterManagementServerDelegate;
    
    private System.Threading.SendOrPostCallback onRegisterManagementServerCompletedDelegate;
    
    public ManagementRegistryServiceClient() {
    }
    
    public ManagementRegistryServiceClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public ManagementRegistryServiceClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public ManagementRegistryServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public ManagementRegistryServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public event System.EventHandler<GetDirtyAddressInformationByGuidCompletedEventArgs> GetDirtyAddressInformationByGuidCompleted;
    
    public event System.EventHandler<GetDirtyAddressInformationByIdCompletedEventArgs> GetDirtyAddressInformationByIdCompleted;
    
    public event System.EventHandler<GetWebshopsByFilterCompletedEventArgs> GetWebshopsByFilterCompleted;
    
    public event System.EventHandler<GetPeerCompletedEventArgs> GetPeerCompleted;
    
    public event System.EventHandler<GetTicketServersCompletedEventArgs> GetTicketServersCompleted;
    
    public event System.EventHandler<GetSalesserversCompletedEventArgs> GetSalesserversCompleted;
    
    public event System.EventHandler<GetTicketserversByFilterCompletedEventArgs> GetTicketserversByFilterCompleted;
    
    public event System.EventHandler<GetPeersCompletedEventArgs> GetPeersCompleted;
    
    public event System.EventHandler<GetPassbookCompletedEventArgs> GetPassbookCompleted;
    
    public event System.EventHandler<AddPeerCompletedEventArgs> AddPeerCompleted;
    
    public event System.EventHandler<RegisterManagementServerCompletedEventArgs> RegisterManagementServerCompleted;
    
    public selvoRo.ServiceContract.Master.Models.SyncAddressInformation GetDirtyAddressInformationByGuid(System.Guid serverGuid, string accessKey) {
        return base.Channel.GetDirtyAddressInformationByGuid(serverGuid, accessKey);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetDirtyAddressInformationByGuid(System.Guid serverGuid, string accessKey, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetDirtyAddressInformationByGuid(serverGuid, accessKey, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public selvoRo.ServiceContract.Master.Models.SyncAddressInformation EndGetDirtyAddressInformationByGuid(System.IAsyncResult result) {
        return base.Channel.EndGetDirtyAddressInformationByGuid(result);
    }
    
    private System.IAsyncResult OnBeginGetDirtyAddressInformationByGuid(object[] inValues, System.AsyncCallback callback, object asyncState) {
        System.Guid serverGuid = ((System.Guid)(inValues[0]));
        string accessKey = ((string)(inValues[1]));
        return this.BeginGetDirtyAddressInformationByGuid(serverGuid, accessKey, callback, asyncState);
    }
    
    private object[] OnEndGetDirtyAddressInformationByGuid(System.IAsyncResult result) {
        selvoRo.ServiceContract.Master.Models.SyncAddressInformation retVal = this.EndGetDirtyAddressInformationByGuid(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetDirtyAddressInformationByGuidCompleted(object state) {
        if ((this.GetDirtyAddressInformationByGuidCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GetDirtyAddressInformationByGuidCompleted(this, new GetDirtyAddressInformationByGuidCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetDirtyAddressInformationByGuidAsync(System.Guid serverGuid, string accessKey) {
        this.GetDirtyAddressInformationByGuidAsync(serverGuid, accessKey, null);
    }
    
    public void GetDirtyAddressInformationByGuidAsync(System.Guid serverGuid, string accessKey, object userState) {
        if ((this.onBeginGetDirtyAddressInformationByGuidDelegate == null)) {
            this.onBeginGetDirtyAddressInformationByGuidDelegate = new BeginOperationDelegate(this.OnBeginGetDirtyAddressInformationByGuid);
        }
        if ((this.onEndGetDirtyAddressInformationByGuidDelegate == null)) {
            this.onEndGetDirtyAddressInformationByGuidDelegate = new EndOperationDelegate(this.OnEndGetDirtyAddressInformationByGuid);
        }
        if ((this.onGetDirtyAddressInformationByGuidCompletedDelegate == null)) {
            this.onGetDirtyAddressInformationByGuidCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDirtyAddressInformationByGuidCompleted);
        }
        base.InvokeAsync(this.onBeginGetDirtyAddressInformationByGuidDelegate, new object[] {
                    serverGuid,
                    accessKey}, this.onEndGetDirtyAddressInformationByGuidDelegate, this.onGetDirtyAddressInformationByGuidCompletedDelegate, userState);
    }
    
    public selvoRo.ServiceContract.Master.Models.SyncAddressInformation[] GetDirtyAddressInformationById(int[] ids, string accessKey) {
        return base.Channel.GetDirtyAddressInformationById(ids, accessKey);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetDirtyAddressInformationById(int[] ids, string accessKey, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetDirtyAddressInformationById(ids, accessKey, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public selvoRo.ServiceContract.Master.Models.SyncAddressInformation[] EndGetDirtyAddressInformationById(System.IAsyncResult result) {
        return base.Channel.EndGetDirtyAddressInformationById(result);
    }
    
    private System.IAsyncResult OnBeginGetDirtyAddressInformationById(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int[] ids = ((int[])(inValues[0]));
        string accessKey = ((string)(inValues[1]));
        return this.BeginGetDirtyAddressInformationById(ids, accessKey, callback, asyncState);
    }
    
    private object[] OnEndGetDirtyAddressInformationById(System.IAsyncResult result) {
        selvoRo.ServiceContract.Master.Models.SyncAddressInformation[] retVal = this.EndGetDirtyAddressInformationById(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetDirtyAddressInformationByIdCompleted(object state) {
        if ((this.GetDirtyAddressInformationByIdCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GetDirtyAddressInformationByIdCompleted(this, new GetDirtyAddressInformationByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetDirtyAddressInformationByIdAsync(int[] ids, string accessKey) {
        this.GetDirtyAddressInformationByIdAsync(ids, accessKey, null);
    }
    
    public void GetDirtyAddressInformationByIdAsync(int[] ids, string accessKey, object userState) {
        if ((this.onBeginGetDirtyAddressInformationByIdDelegate == null)) {
            this.onBeginGetDirtyAddressInformationByIdDelegate = new BeginOperationDelegate(this.OnBeginGetDirtyAddressInformationById);
        }
        if ((this.onEndGetDirtyAddressInformationByIdDelegate == null)) {
            this.onEndGetDirtyAddressInformationByIdDelegate = new EndOperationDelegate(this.OnEndGetDirtyAddressInformationById);
        }
        if ((this.onGetDirtyAddressInformationByIdCompletedDelegate == null)) {
            this.onGetDirtyAddressInformationByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDirtyAddressInformationByIdCompleted);
        }
        base.InvokeAsync(this.onBeginGetDirtyAddressInformationByIdDelegate, new object[] {
                    ids,
                    accessKey}, this.onEndGetDirtyAddressInformationByIdDelegate, this.onGetDirtyAddressInformationByIdCompletedDelegate, userState);
    }
    
    public schemas.datacontract.org._2019._07.selvoRo.Core.Master.Models.Peer[] GetWebshopsByFilter(string filter, string accessKey) {
        return base.Channel.GetWebshopsByFilter(filter, accessKey);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetWebshopsByFilter(string filter, string accessKey, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetWebshopsByFilter(filter, accessKey, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public schemas.datacontract.org._2019._07.selvoRo.Core.Master.Models.Peer[] EndGetWebshopsByFilter(System.IAsyncResult result) {
        return base.Channel.EndGetWebshopsByFilter(result);
    }
    
    private System.IAsyncResult OnBeginGetWebshopsByFilter(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string filter = ((string)(inValues[0]));
        string accessKey = ((string)(inValues[1]));
        return this.BeginGetWebshopsByFilter(filter, accessKey, callback, asyncState);
    }
    
    private object[] OnEndGetWebshopsByFilter(System.IAsyncResult result) {
        schemas.datacontract.org._2019._07.selvoRo.Core.Master.Models.Peer[] retVal = this.EndGetWebshopsByFilter(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetWebshopsByFilterCompleted(object state) {
        if ((this.GetWebshopsByFilterCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GetWebshopsByFilterCompleted(this, new GetWebshopsByFilterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetWebshopsByFilterAsync(string filter, string accessKey) {
        this.GetWebshopsByFilterAsync(filter, accessKey, null);
    }
    
    public void GetWebshopsByFilterAsync(string filter, string accessKey, object userState) {
        if ((this.onBeginGetWebshopsByFilterDelegate == null)) {
            this.onBeginGetWebshopsByFilterDelegate = new BeginOperationDelegate(this.OnBeginGetWebshopsByFilter);
        }
        if ((this.onEndGetWebshopsByFilterDelegate == null)) {
            this.onEndGetWebshopsByFilterDelegate = new EndOperationDelegate(this.OnEndGetWebshopsByFilter);
        }
        if ((this.onGetWebshopsByFilterCompletedDelegate == null)) {
            this.onGetWebshopsByFilterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWebshopsByFilterCompleted);
        }
        base.InvokeAsync(this.onBeginGetWebshopsByFilterDelegate, new object[] {
                    filter,
                    accessKey}, this.onEndGetWebshopsByFilterDelegate, this.onGetWebshopsByFilterCompletedDelegate, userState);
    }
    
    public selvoRo.ServiceContract.Master.Models.SyncPeer GetPeer(System.Guid guid, System.Guid serverContractGuid, string accessKey) {
        return base.Channel.GetPeer(guid, serverContractGuid, accessKey);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetPeer(System.Guid guid, System.Guid serverContractGuid, string accessKey, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetPeer(guid, serverContractGuid, accessKey, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public selvoRo.ServiceContract.Master.Models.SyncPeer EndGetPeer(System.IAsyncResult result) {
        return base.Channel.EndGetPeer(result);
    }
    
    private System.IAsyncResult OnBeginGetPeer(object[] inValues, System.AsyncCallback callback, object asyncState) {
        System.Guid guid = ((System.Guid)(inValues[0]));
        System.Guid serverContractGuid = ((System.Guid)(inValues[1]));
        string accessKey = ((string)(inValues[2]));
        return this.BeginGetPeer(guid, serverContractGuid, accessKey, callback, asyncState);
    }
    
    private object[] OnEndGetPeer(System.IAsyncResult result) {
        selvoRo.ServiceContract.Master.Models.SyncPeer retVal = this.EndGetPeer(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetPeerCompleted(object state) {
        if ((this.GetPeerCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GetPeerCompleted(this, new GetPeerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetPeerAsync(System.Guid guid, System.Guid serverContractGuid, string accessKey) {
        this.GetPeerAsync(guid, serverContractGuid, accessKey, null);
    }
    
    public void GetPeerAsync(System.Guid guid, System.Guid serverContractGuid, string accessKey, object userState) {
        if ((this.onBeginGetPeerDelegate == null)) {
            this.onBeginGetPeerDelegate = new BeginOperationDelegate(this.OnBeginGetPeer);
        }
        if ((this.onEndGetPeerDelegate == null)) {
            this.onEndGetPeerDelegate = new EndOperationDelegate(this.OnEndGetPeer);
        }
        if ((this.onGetPeerCompletedDelegate == null)) {
            this.onGetPeerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPeerCompleted);
        }
        base.InvokeAsync(this.onBeginGetPeerDelegate, new object[] {
                    guid,
                    serverContractGuid,
                    accessKey}, this.onEndGetPeerDelegate, this.onGetPeerCompletedDelegate, userState);
    }
    
    public selvoRo.Core.Master.Models.Peer[] GetTicketServers(string customer, string accessKey) {
        return base.Channel.GetTicketServers(customer, accessKey);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetTicketServers(string customer, string accessKey, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetTicketServers(customer, accessKey, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public selvoRo.Core.Master.Models.Peer[] EndGetTicketServers(System.IAsyncResult result) {
        return base.Channel.EndGetTicketServers(result);
    }
    
    private System.IAsyncResult OnBeginGetTicketServers(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string customer = ((string)(inValues[0]));
        string accessKey = ((string)(inValues[1]));
        return this.BeginGetTicketServers(customer, accessKey, callback, asyncState);
    }
    
    private object[] OnEndGetTicketServers(System.IAsyncResult result) {
        selvoRo.Core.Master.Models.Peer[] retVal = this.EndGetTicketServers(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetTicketServersCompleted(object state) {
        if ((this.GetTicketServersCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GetTicketServersCompleted(this, new GetTicketServersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetTicketServersAsync(string customer, string accessKey) {
        this.GetTicketServersAsync(customer, accessKey, null);
    }
    
    public void GetTicketServersAsync(string customer, string accessKey, object userState) {
        if ((this.onBeginGetTicketServersDelegate == null)) {
            this.onBeginGetTicketServersDelegate = new BeginOperationDelegate(this.OnBeginGetTicketServers);
        }
        if ((this.onEndGetTicketServersDelegate == null)) {
            this.onEndGetTicketServersDelegate = new EndOperationDelegate(this.OnEndGetTicketServers);
        }
        if ((this.onGetTicketServersCompletedDelegate == null)) {
            this.onGetTicketServersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTicketServersCompleted);
        }
        base.InvokeAsync(this.onBeginGetTicketServersDelegate, new object[] {
                    customer,
                    accessKey}, this.onEndGetTicketServersDelegate, this.onGetTicketServersCompletedDelegate, userState);
    }
    
    public schemas.datacontract.org._2019._07.selvoRo.Core.Master.Models.Peer[] GetSalesservers(string filter, string accessKey) {
        return base.Channel.GetSalesservers(filter, accessKey);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetSalesservers(string filter, string accessKey, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetSalesservers(filter, accessKey, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public schemas.datacontract.org._2019._07.selvoRo.Core.Master.Models.Peer[] EndGetSalesservers(System.IAsyncResult result) {
        return base.Channel.EndGetSalesservers(result);
    }
    
    private System.IAsyncResult OnBeginGetSalesservers(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string filter = ((string)(inValues[0]));
        string accessKey = ((string)(inValues[1]));
        return this.BeginGetSalesservers(filter, accessKey, callback, asyncState);
    }
    
    private object[] OnEndGetSalesservers(System.IAsyncResult result) {
        schemas.datacontract.org._2019._07.selvoRo.Core.Master.Models.Peer[] retVal = this.EndGetSalesservers(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetSalesserversCompleted(object state) {
        if ((this.GetSalesserversCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GetSalesserversCompleted(this, new GetSalesserversCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetSalesserversAsync(string filter, string accessKey) {
        this.GetSalesserversAsync(filter, accessKey, null);
    }
    
    public void GetSalesserversAsync(string filter, string accessKey, object userState) {
        if ((this.onBeginGetSalesserversDelegate == null)) {
            this.onBeginGetSalesserversDelegate = new BeginOperationDelegate(this.OnBeginGetSalesservers);
        }
        if ((this.onEndGetSalesserversDelegate == null)) {
            this.onEndGetSalesserversDelegate = new EndOperationDelegate(this.OnEndGetSalesservers);
        }
        if ((this.onGetSalesserversCompletedDelegate == null)) {
            this.onGetSalesserversCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSalesserversCompleted);
        }
        base.InvokeAsync(this.onBeginGetSalesserversDelegate, new object[] {
                    filter,
                    accessKey}, this.onEndGetSalesserversDelegate, this.onGetSalesserversCompletedDelegate, userState);
    }
    
    public schemas.datacontract.org._2019._07.selvoRo.Core.Master.Models.Peer[] GetTicketserversByFilter(string filter, string accessKey) {
        return base.Channel.GetTicketserversByFilter(filter, accessKey);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetTicketserversByFilter(string filter, string accessKey, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetTicketserversByFilter(filter, accessKey, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public schemas.datacontract.org._2019._07.selvoRo.Core.Master.Models.Peer[] EndGetTicketserversByFilter(System.IAsyncResult result) {
        return base.Channel.EndGetTicketserversByFilter(result);
    }
    
    private System.IAsyncResult OnBeginGetTicketserversByFilter(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string filter = ((string)(inValues[0]));
        string accessKey = ((string)(inValues[1]));
        return this.BeginGetTicketserversByFilter(filter, accessKey, callback, asyncState);
    }
    
    private object[] OnEndGetTicketserversByFilter(System.IAsyncResult result) {
        schemas.datacontract.org._2019._07.selvoRo.Core.Master.Models.Peer[] retVal = this.EndGetTicketserversByFilter(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetTicketserversByFilterCompleted(object state) {
        if ((this.GetTicketserversByFilterCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GetTicketserversByFilterCompleted(this, new GetTicketserversByFilterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetTicketserversByFilterAsync(string filter, string accessKey) {
        this.GetTicketserversByFilterAsync(filter, accessKey, null);
    }
    
    public void GetTicketserversByFilterAsync(string filter, string accessKey, object userState) {
        if ((this.onBeginGetTicketserversByFilterDelegate == null)) {
            this.onBeginGetTicketserversByFilterDelegate = new BeginOperationDelegate(this.OnBeginGetTicketserversByFilter);
        }
        if ((this.onEndGetTicketserversByFilterDelegate == null)) {
            this.onEndGetTicketserversByFilterDelegate = new EndOperationDelegate(this.OnEndGetTicketserversByFilter);
        }
        if ((this.onGetTicketserversByFilterCompletedDelegate == null)) {
            this.onGetTicketserversByFilterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTicketserversByFilterCompleted);
        }
        base.InvokeAsync(this.onBeginGetTicketserversByFilterDelegate, new object[] {
                    filter,
                    accessKey}, this.onEndGetTicketserversByFilterDelegate, this.onGetTicketserversByFilterCompletedDelegate, userState);
    }
    
    public selvoRo.Communication.TransportPeer[] GetPeers(string accessKey) {
        return base.Channel.GetPeers(accessKey);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetPeers(string accessKey, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetPeers(accessKey, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public selvoRo.Communication.TransportPeer[] EndGetPeers(System.IAsyncResult result) {
        return base.Channel.EndGetPeers(result);
    }
    
    private System.IAsyncResult OnBeginGetPeers(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string accessKey = ((string)(inValues[0]));
        return this.BeginGetPeers(accessKey, callback, asyncState);
    }
    
    private object[] OnEndGetPeers(System.IAsyncResult result) {
        selvoRo.Communication.TransportPeer[] retVal = this.EndGetPeers(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetPeersCompleted(object state) {
        if ((this.GetPeersCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GetPeersCompleted(this, new GetPeersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetPeersAsync(string accessKey) {
        this.GetPeersAsync(accessKey, null);
    }
    
    public void GetPeersAsync(string accessKey, object userState) {
        if ((this.onBeginGetPeersDelegate == null)) {
            this.onBeginGetPeersDelegate = new BeginOperationDelegate(this.OnBeginGetPeers);
        }
        if ((this.onEndGetPeersDelegate == null)) {
            this.onEndGetPeersDelegate = new EndOperationDelegate(this.OnEndGetPeers);
        }
        if ((this.onGetPeersCompletedDelegate == null)) {
            this.onGetPeersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPeersCompleted);
        }
        base.InvokeAsync(this.onBeginGetPeersDelegate, new object[] {
                    accessKey}, this.onEndGetPeersDelegate, this.onGetPeersCompletedDelegate, userState);
    }
    
    public byte[] GetPassbook(selvoRo.Core.Shared.Models.TransferModels.PassbookTransferModel model) {
        return base.Channel.GetPassbook(model);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetPassbook(selvoRo.Core.Shared.Models.TransferModels.PassbookTransferModel model, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetPassbook(model, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public byte[] EndGetPassbook(System.IAsyncResult result) {
        return base.Channel.EndGetPassbook(result);
    }
    
    private System.IAsyncResult OnBeginGetPassbook(object[] inValues, System.AsyncCallback callback, object asyncState) {
        selvoRo.Core.Shared.Models.TransferModels.PassbookTransferModel model = ((selvoRo.Core.Shared.Models.TransferModels.PassbookTransferModel)(inValues[0]));
        return this.BeginGetPassbook(model, callback, asyncState);
    }
    
    private object[] OnEndGetPassbook(System.IAsyncResult result) {
        byte[] retVal = this.EndGetPassbook(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetPassbookCompleted(object state) {
        if ((this.GetPassbookCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GetPassbookCompleted(this, new GetPassbookCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetPassbookAsync(selvoRo.Core.Shared.Models.TransferModels.PassbookTransferModel model) {
        this.GetPassbookAsync(model, null);
    }
    
    public void GetPassbookAsync(selvoRo.Core.Shared.Models.TransferModels.PassbookTransferModel model, object userState) {
        if ((this.onBeginGetPassbookDelegate == null)) {
            this.onBeginGetPassbookDelegate = new BeginOperationDelegate(this.OnBeginGetPassbook);
        }
        if ((this.onEndGetPassbookDelegate == null)) {
            this.onEndGetPassbookDelegate = new EndOperationDelegate(this.OnEndGetPassbook);
        }
        if ((this.onGetPassbookCompletedDelegate == null)) {
            this.onGetPassbookCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPassbookCompleted);
        }
        base.InvokeAsync(this.onBeginGetPassbookDelegate, new object[] {
                    model}, this.onEndGetPassbookDelegate, this.onGetPassbookCompletedDelegate, userState);
    }
    
    public bool AddPeer(string accessKey, selvoRo.Communication.TransportPeer transPeer) {
        return base.Channel.AddPeer(accessKey, transPeer);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginAddPeer(string accessKey, selvoRo.Communication.TransportPeer transPeer, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginAddPeer(accessKey, transPeer, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool EndAddPeer(System.IAsyncResult result) {
        return base.Channel.EndAddPeer(result);
    }
    
    private System.IAsyncResult OnBeginAddPeer(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string accessKey = ((string)(inValues[0]));
        selvoRo.Communication.TransportPeer transPeer = ((selvoRo.Communication.TransportPeer)(inValues[1]));
        return this.BeginAddPeer(accessKey, transPeer, callback, asyncState);
    }
    
    private object[] OnEndAddPeer(System.IAsyncResult result) {
        bool retVal = this.EndAddPeer(result);
        return new object[] {
                retVal};
    }
    
    private void OnAddPeerCompleted(object state) {
        if ((this.AddPeerCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.AddPeerCompleted(this, new AddPeerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void AddPeerAsync(string accessKey, selvoRo.Communication.TransportPeer transPeer) {
        this.AddPeerAsync(accessKey, transPeer, null);
    }
    
    public void AddPeerAsync(string accessKey, selvoRo.Communication.TransportPeer transPeer, object userState) {
        if ((this.onBeginAddPeerDelegate == null)) {
            this.onBeginAddPeerDelegate = new BeginOperationDelegate(this.OnBeginAddPeer);
        }
        if ((this.onEndAddPeerDelegate == null)) {
            this.onEndAddPeerDelegate = new EndOperationDelegate(this.OnEndAddPeer);
        }
        if ((this.onAddPeerCompletedDelegate == null)) {
            this.onAddPeerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddPeerCompleted);
        }
        base.InvokeAsync(this.onBeginAddPeerDelegate, new object[] {
                    accessKey,
                    transPeer}, this.onEndAddPeerDelegate, this.onAddPeerCompletedDelegate, userState);
    }
    
    public string RegisterManagementServer(System.Guid GUID, string Url, string Name, int Version, string Owner, selvoRo.Communication.PatchLevelLevel PatchLevel, string accessKey) {
        return base.Channel.RegisterManagementServer(GUID, Url, Name, Version, Owner, PatchLevel, accessKey);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginRegisterManagementServer(System.Guid GUID, string Url, string Name, int Version, string Owner, selvoRo.Communication.PatchLevelLevel PatchLevel, string accessKey, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginRegisterManagementServer(GUID, Url, Name, Version, Owner, PatchLevel, accessKey, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public string EndRegisterManagementServer(System.IAsyncResult result) {
        return base.Channel.EndRegisterManagementServer(result);
    }
    
    private System.IAsyncResult OnBeginRegisterManagementServer(object[] inValues, System.AsyncCallback callback, object asyncState) {
        System.Guid GUID = ((System.Guid)(inValues[0]));
        string Url = ((string)(inValues[1]));
        string Name = ((string)(inValues[2]));
        int Version = ((int)(inValues[3]));
        string Owner = ((string)(inValues[4]));
        selvoRo.Communication.PatchLevelLevel PatchLevel = ((selvoRo.Communication.PatchLevelLevel)(inValues[5]));
        string accessKey = ((string)(inValues[6]));
        return this.BeginRegisterManagementServer(GUID, Url, Name, Version, Owner, PatchLevel, accessKey, callback, asyncState);
    }
    
    private object[] OnEndRegisterManagementServer(System.IAsyncResult result) {
        string retVal = this.EndRegisterManagementServer(result);
        return new object[] {
                retVal};
    }
    
    private void OnRegisterManagementServerCompleted(object state) {
        if ((this.RegisterManagementServerCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.RegisterManagementServerCompleted(this, new RegisterManagementServerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void RegisterManagementServerAsync(System.Guid GUID, string Url, string Name, int Version, string Owner, selvoRo.Communication.PatchLevelLevel PatchLevel, string accessKey) {
        this.RegisterManagementServerAsync(GUID, Url, Name, Version, Owner, PatchLevel, accessKey, null);
    }
    
    public void RegisterManagementServerAsync(System.Guid GUID, string Url, string Name, int Version, string Owner, selvoRo.Communication.PatchLevelLevel PatchLevel, string accessKey, object userState) {
        if ((this.onBeginRegisterManagementServerDelegate == null)) {
            this.onBeginRegisterManagementServerDelegate = new BeginOperationDelegate(this.OnBeginRegisterManagementServer);
        }
        if ((this.onEndRegisterManagementServerDelegate == null)) {
            this.onEndRegisterManagementServerDelegate = new EndOperationDelegate(this.OnEndRegisterManagementServer);
        }
        if ((this.onRegisterManagementServerCompletedDelegate == null)) {
            this.onRegisterManagementServerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRegisterManagementServerCompleted);
        }
        base.InvokeAsync(this.onBeginRegisterManagementServerDelegate, new object[] {
                    GUID,
                    Url,
                    Name,
                    Version,
                    Owner,
                    PatchLevel,
                    accessKey}, this.onEndRegisterManagementServerDelegate, this.onRegisterManagementServerCompletedDelegate, userState);
    }
    
    protected override IManagementRegistryService CreateChannel() {
        return new ManagementRegistryServiceClientChannel(this);
    }
    
    private partial class ManagementRegistryServiceClientChannel : ChannelBase<IManagementRegistryService>, IManagementRegistryService {
        
        public ManagementRegistryServiceClientChannel(System.ServiceModel.ClientBase<IManagementRegistryService> client) : 
                base(client) {
        }
        
        public System.IAsyncResult BeginGetTicketServers(string customer, string accessKey, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = customer;
            _args[1] = accessKey;
            return base.BeginInvoke("GetTicketServers", _args, callback, asyncState);
        }
        
        public selvoRo.Core.Master.Models.Peer[] EndGetTicketServers(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((selvoRo.Core.Master.Models.Peer[])(base.EndInvoke("GetTicketServers", _args, result)));
        }
        
        public System.IAsyncResult BeginGetPeers(string accessKey, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = accessKey;
            return base.BeginInvoke("GetPeers", _args, callback, asyncState);
        }
        
        public selvoRo.Communication.TransportPeer[] EndGetPeers(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((selvoRo.Communication.TransportPeer[])(base.EndInvoke("GetPeers", _args, result)));
        }
        
        public System.IAsyncResult BeginGetPassbook(selvoRo.Core.Shared.Models.TransferModels.PassbookTransferModel model, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = model;
            return base.BeginInvoke("GetPassbook", _args, callback, asyncState);
        }
        
        public byte[] EndGetPassbook(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((byte[])(base.EndInvoke("GetPassbook", _args, result)));
        }
        
        public System.IAsyncResult BeginAddPeer(string accessKey, selvoRo.Communication.TransportPeer transPeer, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = accessKey;
            _args[1] = transPeer;
            return base.BeginInvoke("AddPeer", _args, callback, asyncState);
        }
        
        public bool EndAddPeer(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((bool)(base.EndInvoke("AddPeer", _args, result)));
        }
        
        public System.IAsyncResult BeginRegisterManagementServer(System.Guid GUID, string Url, string Name, int Version, string Owner, selvoRo.Communication.PatchLevelLevel PatchLevel, string accessKey, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[7];
            _args[0] = GUID;
            _args[1] = Url;
            _args[2] = Name;
            _args[3] = Version;
            _args[4] = Owner;
            _args[5] = PatchLevel;
            _args[6] = accessKey;
            return base.BeginInvoke("RegisterManagementServer", _args, callback, asyncState);
        }
        
        public string EndRegisterManagementServer(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((string)(base.EndInvoke("RegisterManagementServer", _args, result)));
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public partial class GetDirtyAddressInformationByGuidCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    public GetDirtyAddressInformationByGuidCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    public selvoRo.ServiceContract.Master.Models.SyncAddressInformation Result {
        get {
            base.RaiseExceptionIfNecessary();
            return ((selvoRo.ServiceContract.Master.Models.SyncAddressInformation)(this.results[0]));
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public partial class GetDirtyAddressInformationByIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    public GetDirtyAddressInformationByIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    public selvoRo.ServiceContract.Master.Models.SyncAddressInformation[] Result {
        get {
            base.RaiseExceptionIfNecessary();
            return ((selvoRo.ServiceContract.Master.Models.SyncAddressInformation[])(this.results[0]));
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public partial class GetWebshopsByFilterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    public GetWebshopsByFilterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    public schemas.datacontract.org._2019._07.selvoRo.Core.Master.Models.Peer[] Result {
        get {
            base.RaiseExceptionIfNecessary();
            return ((schemas.datacontract.org._2019._07.selvoRo.Core.Master.Models.Peer[])(this.results[0]));
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public partial class GetPeerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    public GetPeerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    public selvoRo.ServiceContract.Master.Models.SyncPeer Result {
        get {
            base.RaiseExceptionIfNecessary();
            return ((selvoRo.ServiceContract.Master.Models.SyncPeer)(this.results[0]));
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public partial class GetTicketServersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    public GetTicketServersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    public selvoRo.Core.Master.Models.Peer[] Result {
        get {
            base.RaiseExceptionIfNecessary();
            return ((selvoRo.Core.Master.Models.Peer[])(this.results[0]));
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public partial class GetSalesserversCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    public GetSalesserversCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    public schemas.datacontract.org._2019._07.selvoRo.Core.Master.Models.Peer[] Result {
        get {
            base.RaiseExceptionIfNecessary();
            return ((schemas.datacontract.org._2019._07.selvoRo.Core.Master.Models.Peer[])(this.results[0]));
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public partial class GetTicketserversByFilterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    public GetTicketserversByFilterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    public schemas.datacontract.org._2019._07.selvoRo.Core.Master.Models.Peer[] Result {
        get {
            base.RaiseExceptionIfNecessary();
            return ((schemas.datacontract.org._2019._07.selvoRo.Core.Master.Models.Peer[])(this.results[0]));
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public partial class GetPeersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    public GetPeersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    public selvoRo.Communication.TransportPeer[] Result {
        get {
            base.RaiseExceptionIfNecessary();
            return ((selvoRo.Communication.TransportPeer[])(this.results[0]));
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public partial class GetPassbookCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    public GetPassbookCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    public byte[] Result {
        get {
            base.RaiseExceptionIfNecessary();
            return ((byte[])(this.results[0]));
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public partial class AddPeerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    public AddPeerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    public bool Result {
        get {
            base.RaiseExceptionIfNecessary();
            return ((bool)(this.results[0]));
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public partial class RegisterManagementServerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    public RegisterManagementServerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
