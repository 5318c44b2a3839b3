namespace selvoRo.Communication
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TransportPeer", Namespace="http://schemas.datacontract.org/2004/07/selvoRo.Communication")]
    public class TransportPeer : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int accessLevelValueField;
        
        private System.Nullable<bool> activeField;
        
        private int lanlanexVersionField;
        
        private int cRMField;
        
        private System.Guid gUIDField;
        
        private bool isDirtyField;
        
        private int masterIDField;
        
        private string nameField;
        
        private string ownerField;
        
        private int peerTypeValueField;
        
        private int sIDField;
        
        private bool testServerField;
        
        private string uRLField;
        
        private int usersField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AccessLevelValue {
            get {
                return this.accessLevelValueField;
            }
            set {
                this.accessLevelValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LanlanexVersion {
            get {
                return this.lanlanexVersionField;
            }
            set {
                this.lanlanexVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CRM {
            get {
                return this.cRMField;
            }
            set {
                this.cRMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid GUID {
            get {
                return this.gUIDField;
            }
            set {
                this.gUIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDirty {
            get {
                return this.isDirtyField;
            }
            set {
                this.isDirtyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MasterID {
            get {
                return this.masterIDField;
            }
            set {
                this.masterIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PeerTypeValue {
            get {
                return this.peerTypeValueField;
            }
            set {
                this.peerTypeValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SID {
            get {
                return this.sIDField;
            }
            set {
                this.sIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TestServer {
            get {
                return this.testServerField;
            }
            set {
                this.testServerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string URL {
            get {
                return this.uRLField;
            }
            set {
                this.uRLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Users {
            get {
                return this.usersField;
            }
            set {
                this.usersField = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
}
