namespace selvoRo.Core.Tickets.Models.Transfer
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SmartDeviceValidationState", Namespace="http://schemas.datacontract.org/2004/07/selvoRo.Core.Tickets.Models.Transfer")]
    public class SmartDeviceValidationState : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string code4x4Field;
        
        private string discountField;
        
        private string eventNameField;
        
        private System.DateTime performanceDateField;
        
        private string perfromanceNameField;
        
        private selvoRo.Core.Tickets.Models.TransferModels.SmartDeviceValidationResultType validationStateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code4x4 {
            get {
                return this.code4x4Field;
            }
            set {
                this.code4x4Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EventName {
            get {
                return this.eventNameField;
            }
            set {
                this.eventNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime PerformanceDate {
            get {
                return this.performanceDateField;
            }
            set {
                this.performanceDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PerfromanceName {
            get {
                return this.perfromanceNameField;
            }
            set {
                this.perfromanceNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public selvoRo.Core.Tickets.Models.TransferModels.SmartDeviceValidationResultType ValidationState {
            get {
                return this.validationStateField;
            }
            set {
                this.validationStateField = value;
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
