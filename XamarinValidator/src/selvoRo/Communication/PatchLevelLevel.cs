namespace selvoRo.Communication {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PatchLevel.Level", Namespace="http://schemas.datacontract.org/2004/07/selvoRo.Communication")]
    public enum PatchLevelLevel : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        unpatched = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        a = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        b = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        c = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        d = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        e = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        f = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        g = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        h = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        i = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        j = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        k = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        l = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        m = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        n = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        o = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        p = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        q = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        r = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        s = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        t = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        u = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        v = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        w = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        x = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        y = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        z = 26,
    }
}
