namespace selvoRo.Core.Shared.Models.TransferModels
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PassbookDataDto", Namespace="http://schemas.datacontract.org/2004/07/selvoRo.Core.Shared.Models.TransferMo" +
        "dels")]
    public class PassbookDataDto : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string barCodeField;
        
        private string blockField;
        
        private string discountField;
        
        private string entrancewayField;
        
        private System.DateTime eventDateField;
        
        private string eventLocationField;
        
        private string eventNameField;
        
        private System.Nullable<decimal> latitudeField;
        
        private string locationCityField;
        
        private string locationStreetField;
        
        private string locationZipCodeField;
        
        private System.Nullable<decimal> longitudeField;
        
        private string performanceDescriptionField;
        
        private string priceGroupField;
        
        private string rowNameField;
        
        private string seatNameField;
        
        private string seatNumberField;
        
        private string seatRowField;
        
        private string uniquePassIdentifierField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BarCode {
            get {
                return this.barCodeField;
            }
            set {
                this.barCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Block {
            get {
                return this.blockField;
            }
            set {
                this.blockField = value;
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
        public string Entranceway {
            get {
                return this.entrancewayField;
            }
            set {
                this.entrancewayField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EventDate {
            get {
                return this.eventDateField;
            }
            set {
                this.eventDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EventLocation {
            get {
                return this.eventLocationField;
            }
            set {
                this.eventLocationField = value;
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
        public System.Nullable<decimal> Latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LocationCity {
            get {
                return this.locationCityField;
            }
            set {
                this.locationCityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LocationStreet {
            get {
                return this.locationStreetField;
            }
            set {
                this.locationStreetField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LocationZipCode {
            get {
                return this.locationZipCodeField;
            }
            set {
                this.locationZipCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PerformanceDescription {
            get {
                return this.performanceDescriptionField;
            }
            set {
                this.performanceDescriptionField = value;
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
        public string RowName {
            get {
                return this.rowNameField;
            }
            set {
                this.rowNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SeatName {
            get {
                return this.seatNameField;
            }
            set {
                this.seatNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SeatNumber {
            get {
                return this.seatNumberField;
            }
            set {
                this.seatNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SeatRow {
            get {
                return this.seatRowField;
            }
            set {
                this.seatRowField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UniquePassIdentifier {
            get {
                return this.uniquePassIdentifierField;
            }
            set {
                this.uniquePassIdentifierField = value;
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
