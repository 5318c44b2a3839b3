namespace selvoRo.Core.Passbook.Models.Types {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PassbookImageTypes", Namespace="http://schemas.datacontract.org/2004/07/selvoRo.Core.Passbook.Models.T" +
        "ypes")]
    public enum PassbookImageTypes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Strip = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StripRetina = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Thumbnail = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ThumbnailRetina = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BackgroundImageRetina = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BackgroundImage = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Logo = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LogoRetina = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Icon = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IconRetina = 9,
    }
}
