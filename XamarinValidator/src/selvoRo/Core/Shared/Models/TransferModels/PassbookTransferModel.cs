namespace selvoRo.Core.Shared.Models.TransferModels
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PassbookTransferModel", Namespace="http://schemas.datacontract.org/2004/07/selvoRo.Core.Shared.Models.TransferMo" +
        "dels")]
    public class PassbookTransferModel : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private PassbookDataDto dataField;
        
        private string dateFormatField;
        
        private PassbookFieldHolderDto layoutField;
        
        private selvoRo.Core.Passbook.Models.Types.PassbookStyleType passStyleField;
        
        private PassbookSettingsDto settingsField;
        
        private PassbookSkinDto skinField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PassbookDataDto Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DateFormat {
            get {
                return this.dateFormatField;
            }
            set {
                this.dateFormatField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PassbookFieldHolderDto Layout {
            get {
                return this.layoutField;
            }
            set {
                this.layoutField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public selvoRo.Core.Passbook.Models.Types.PassbookStyleType PassStyle {
            get {
                return this.passStyleField;
            }
            set {
                this.passStyleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PassbookSettingsDto Settings {
            get {
                return this.settingsField;
            }
            set {
                this.settingsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PassbookSkinDto Skin {
            get {
                return this.skinField;
            }
            set {
                this.skinField = value;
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
