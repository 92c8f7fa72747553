/// <remarks/>
[global::System.SerializableAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01")]
[global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01", IsNullable=false)]
public enum muvelet {
    
    /// <remarks/>
    importxkr,
}
