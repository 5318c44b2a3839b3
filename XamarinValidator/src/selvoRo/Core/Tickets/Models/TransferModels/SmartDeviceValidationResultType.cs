namespace selvoRo.Core.Tickets.Models.TransferModels {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SmartDeviceValidationResultType", Namespace="http://schemas.datacontract.org/2004/07/selvoRo.Core.Tickets.Models.TransferMode" +
        "ls")]
    public enum SmartDeviceValidationResultType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Valid = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Depleted = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PerformanceNotFound = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WrongPerformanceDate = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TicketNotFound = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidCode = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TicketNotSold = 7,
    }
}
