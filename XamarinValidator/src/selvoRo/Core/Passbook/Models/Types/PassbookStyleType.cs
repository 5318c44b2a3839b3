namespace selvoRo.Core.Passbook.Models.Types {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PassbookStyleType", Namespace="http://schemas.datacontract.org/2004/07/selvoRo.Core.Passbook.Models.T" +
        "ypes")]
    public enum PassbookStyleType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Generic = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BoardingPass = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Coupon = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EventTicket = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StoreCard = 4,
    }
}
