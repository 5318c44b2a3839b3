namespace schemas.datacontract.org._2019._07.selvoRo.Core.Master.Models
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Peer", Namespace="http://schemas.datacontract.org/2019/07/selvoRo.Core.Master.Models")]
    public class Peer : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int accessLevelValueField;
        
        private byte lanlanexVersionField;
        
        private int peerTypeValueField;
        
        private System.Nullable<int> sIDField;
        
        private bool testServerField;
        
        private System.Guid selvoRoCoreSharedModelsIPeerGUIDField;
        
        private int serverSIDField;
        
        private System.Guid gUIDField;
        
        private System.Nullable<int> iDField;
        
        private string nameField;
        
        private string uRLField;
        
        private byte peerTypeField;
        
        private byte accessLevelField;
        
        private byte testField;
        
        private System.Nullable<int> versionField;
        
        private int usersField;
        
        private int cRMField;
        
        private string ownerField;
        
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
        public byte LanlanexVersion {
            get {
                return this.lanlanexVersionField;
            }
            set {
                this.lanlanexVersionField = value;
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
        public System.Nullable<int> SID {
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
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="selvoRo.Core.Shared.Models.IPeer.GUID")]
        public System.Guid selvoRoCoreSharedModelsIPeerGUID {
            get {
                return this.selvoRoCoreSharedModelsIPeerGUIDField;
            }
            set {
                this.selvoRoCoreSharedModelsIPeerGUIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int ServerSID {
            get {
                return this.serverSIDField;
            }
            set {
                this.serverSIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public System.Guid GUID {
            get {
                return this.gUIDField;
            }
            set {
                this.gUIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public System.Nullable<int> ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string URL {
            get {
                return this.uRLField;
            }
            set {
                this.uRLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public byte PeerType {
            get {
                return this.peerTypeField;
            }
            set {
                this.peerTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public byte AccessLevel {
            get {
                return this.accessLevelField;
            }
            set {
                this.accessLevelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public byte Test {
            get {
                return this.testField;
            }
            set {
                this.testField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public System.Nullable<int> Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public int Users {
            get {
                return this.usersField;
            }
            set {
                this.usersField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public int CRM {
            get {
                return this.cRMField;
            }
            set {
                this.cRMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
    }
}
