namespace selvoRo.Core.Tickets.Models {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrganizerType", Namespace="http://schemas.datacontract.org/2004/07/selvoRo.Core.Tickets.Models")]
    [System.FlagsAttribute()]
    public enum OrganizerType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Organizer = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Publisher = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DistributionChannel = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Playground = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServiceProvider = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SystemOperator = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PromotionPartner = 64,
    }
}
