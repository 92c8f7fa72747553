namespace Minovel {
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum Item1ChoiceType {
        
        /// <remarks/>
        ellenszamla,
        
        /// <remarks/>
        kovetel,
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum Item2ChoiceType {
        
        /// <remarks/>
        afaszamla_jellege,
        
        /// <remarks/>
        ellenszamla_jellege,
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        /// <remarks/>
        bank_fokszam,
        
        /// <remarks/>
        penztar_fokszam,
        
        /// <remarks/>
        tartozik,
    }
}
