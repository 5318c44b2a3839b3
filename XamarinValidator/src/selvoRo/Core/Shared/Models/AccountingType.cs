namespace selvoRo.Core.Shared.Models {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountingType", Namespace="http://schemas.datacontract.org/2004/07/selvoRo.Core.Shared.Models")]
    public enum AccountingType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Own = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KIO = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined = 0,
    }
}
