namespace Ber.Tarifa {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iform-html.kdiv.hu/schemas/formTemplate")]
    public enum borderTypeEnum {
        
        /// <remarks/>
        NO,
        
        /// <remarks/>
        SIMPLE,
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iform-html.kdiv.hu/schemas/formTemplate")]
    public enum pageOrientation {
        
        /// <remarks/>
        PORTRAIT,
        
        /// <remarks/>
        LANDSCAPE,
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iform-html.kdiv.hu/schemas/formTemplate")]
    public enum pageSize {
        
        /// <remarks/>
        A4,
        
        /// <remarks/>
        A3,
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iform-html.kdiv.hu/schemas/formTemplate")]
    public enum prePressingEnum {
        
        /// <remarks/>
        NO,
        
        /// <remarks/>
        NUMBERING,
        
        /// <remarks/>
        CODETABLE,
        
        /// <remarks/>
        GIVEN_VALUES,
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iform-html.kdiv.hu/schemas/form")]
    public enum sourceEnum {
        
        /// <remarks/>
        P,
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iform-html.kdiv.hu/schemas/formTemplate")]
    public enum verticalAlignEnum {
        
        /// <remarks/>
        CENTER,
        
        /// <remarks/>
        TOP,
        
        /// <remarks/>
        BOTTOM,
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iform-html.kdiv.hu/schemas/formTemplate")]
    public enum backgroundHorizontalPosition {
        
        /// <remarks/>
        CENTER,
        
        /// <remarks/>
        OFFSET,
        
        /// <remarks/>
        LEFT,
        
        /// <remarks/>
        RIGHT,
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iform-html.kdiv.hu/schemas/formTemplate")]
    public enum backgroundRepetition {
        
        /// <remarks/>
        NONE,
        
        /// <remarks/>
        REPEAT_Y,
        
        /// <remarks/>
        REPEAT_X,
        
        /// <remarks/>
        TILE,
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iform-html.kdiv.hu/schemas/formTemplate")]
    public enum backgroundSize {
        
        /// <remarks/>
        AUTO,
        
        /// <remarks/>
        PIXEL,
        
        /// <remarks/>
        COVER,
        
        /// <remarks/>
        CONTAIN,
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iform-html.kdiv.hu/schemas/formTemplate")]
    public enum backgroundVerticalPosition {
        
        /// <remarks/>
        OFFSET,
        
        /// <remarks/>
        TOP,
        
        /// <remarks/>
        CENTER,
        
        /// <remarks/>
        BOTTOM,
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iform-html.kdiv.hu/schemas/formTemplate")]
    public enum textAlignEnum {
        
        /// <remarks/>
        LEFT,
        
        /// <remarks/>
        CENTER,
        
        /// <remarks/>
        RIGHT,
        
        /// <remarks/>
        JUSTIFY,
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iform-html.kdiv.hu/schemas/formTemplate")]
    public enum indexPositionEnum {
        
        /// <remarks/>
        NO_INDEX,
        
        /// <remarks/>
        BOTTOM_INDEX,
        
        /// <remarks/>
        TOP_INDEX,
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iform-html.kdiv.hu/schemas/formTemplate")]
    public enum filterBehaviourEnum {
        
        /// <remarks/>
        STRICT,
        
        /// <remarks/>
        SOFT,
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iform-html.kdiv.hu/schemas/formTemplate")]
    public enum smartFieldSearchType {
        
        /// <remarks/>
        NONE,
        
        /// <remarks/>
        START,
        
        /// <remarks/>
        LIKE,
        
        /// <remarks/>
        EXACT,
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iform-html.kdiv.hu/schemas/formTemplate")]
    public enum errorLevelEnum {
        
        /// <remarks/>
        CRITICAL,
        
        /// <remarks/>
        CONFIRM,
        
        /// <remarks/>
        WARNING,
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iform-html.kdiv.hu/schemas/formTemplate")]
    public enum textOrientationEnum {
        
        /// <remarks/>
        HORIZONTAL,
        
        /// <remarks/>
        VERTICAL_LEFT,
        
        /// <remarks/>
        VERTICAL_RIGHT,
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iform-html.kdiv.hu/schemas/formTemplate")]
    public enum directionEnum {
        
        /// <remarks/>
        ASC,
        
        /// <remarks/>
        DESC,
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iform-html.kdiv.hu/schemas/formTemplate")]
    public enum timepickerFormat {
        
        /// <remarks/>
        HOUR_MINUTE,
        
        /// <remarks/>
        HOUR_MINUTE_SECOND,
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iform-html.kdiv.hu/schemas/formTemplate")]
    public enum validationModeEnum {
        
        /// <remarks/>
        FREE,
        
        /// <remarks/>
        STRICT,
    }
}
