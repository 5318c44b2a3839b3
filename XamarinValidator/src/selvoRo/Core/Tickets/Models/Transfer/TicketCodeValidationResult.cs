namespace selvoRo.Core.Tickets.Models.Transfer
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TicketCodeValidationResult", Namespace="http://schemas.datacontract.org/2004/07/selvoRo.Core.Tickets.Models.Transfer")]
    public class TicketCodeValidationResult : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string blockLabelField;
        
        private string code4x4Field;
        
        private string customerNameField;
        
        private string discountAddition4Field;
        
        private bool discountAuditField;
        
        private string discountNameField;
        
        private string entranceLabelField;
        
        private string eventNameField;
        
        private int orderNumberField;
        
        private System.DateTime performanceDateField;
        
        private int performanceIdField;
        
        private string perfromanceNameField;
        
        private System.Collections.Generic.KeyValuePair<string, string>[] personalisationFieldsField;
        
        private string priceGroupField;
        
        private string promotionIdentField;
        
        private string promotionNameField;
        
        private string rowLabelField;
        
        private int rowNumberField;
        
        private int scannedField;
        
        private string seatLabelField;
        
        private int seatNumberField;
        
        private selvoRo.Core.Tickets.Models.TransferModels.SmartDeviceValidationResultType validationStateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BlockLabel {
            get {
                return this.blockLabelField;
            }
            set {
                this.blockLabelField = value;
            }
        }
        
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
        public string CustomerName {
            get {
                return this.customerNameField;
            }
            set {
                this.customerNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DiscountAddition4 {
            get {
                return this.discountAddition4Field;
            }
            set {
                this.discountAddition4Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DiscountAudit {
            get {
                return this.discountAuditField;
            }
            set {
                this.discountAuditField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DiscountName {
            get {
                return this.discountNameField;
            }
            set {
                this.discountNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EntranceLabel {
            get {
                return this.entranceLabelField;
            }
            set {
                this.entranceLabelField = value;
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
        public int OrderNumber {
            get {
                return this.orderNumberField;
            }
            set {
                this.orderNumberField = value;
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
        public int PerformanceId {
            get {
                return this.performanceIdField;
            }
            set {
                this.performanceIdField = value;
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
        public System.Collections.Generic.KeyValuePair<string, string>[] PersonalisationFields {
            get {
                return this.personalisationFieldsField;
            }
            set {
                this.personalisationFieldsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PriceGroup {
            get {
                return this.priceGroupField;
            }
            set {
                this.priceGroupField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PromotionIdent {
            get {
                return this.promotionIdentField;
            }
            set {
                this.promotionIdentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PromotionName {
            get {
                return this.promotionNameField;
            }
            set {
                this.promotionNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RowLabel {
            get {
                return this.rowLabelField;
            }
            set {
                this.rowLabelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RowNumber {
            get {
                return this.rowNumberField;
            }
            set {
                this.rowNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Scanned {
            get {
                return this.scannedField;
            }
            set {
                this.scannedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SeatLabel {
            get {
                return this.seatLabelField;
            }
            set {
                this.seatLabelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SeatNumber {
            get {
                return this.seatNumberField;
            }
            set {
                this.seatNumberField = value;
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
