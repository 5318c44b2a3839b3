namespace selvoRo.Core.Shared.Models {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PeerType", Namespace="http://schemas.datacontract.org/2004/07/selvoRo.Core.Shared.Models")]
    public enum PeerType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Master = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sales = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ticket = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Webshop = 3,
    }
}
