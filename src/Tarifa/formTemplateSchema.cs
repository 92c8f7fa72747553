namespace Ber.Tarifa {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iform-html.kdiv.hu/schemas/formTemplate")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://iform-html.kdiv.hu/schemas/formTemplate", IsNullable=false)]
    public class checkbox : selectorComponent {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(composite))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(verticalPanel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(horizontalPanel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(plainPanel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(header))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(wizardHeader))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(footer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(body))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(nonCompositeComponent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(numberingField))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(label))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(pageNumber))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(image))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(button))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(filledComponent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(qrCode))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(dropDownMenu))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(copyPasteBlockingFilledComponent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(smartField))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(numericField))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(textField))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(multilineTextField))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(richTextField))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(singleLineTextField))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(timepickerField))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(datepickerField))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(selectorComponent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(radiobutton))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(checkbox))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(attachmentField))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iform-html.kdiv.hu/schemas/formTemplate")]
    public abstract class component : element {
        
        private int xField;

        private bool xFieldSpecified;

        private int yField;

        private bool yFieldSpecified;

        private int widthField;

        private bool widthFieldSpecified;

        private int heightField;

        private bool heightFieldSpecified;

        private border borderField;

        private bool visibilityField;

        private bool visibilityFieldSpecified;

        private bool verticalFixationField;

        private bool verticalFixationFieldSpecified;

        private string textColorField;

        private string backgroundColorField;

        private float backgroundOpacityField;

        private bool backgroundOpacityFieldSpecified;

        private string bubbleField;

        private backgroundImage backgroundImageField;

        private templateKeyElement[] propertiesField;

        public int x {
            get {
                return this.xField;
            }
            set {
                this.xField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xSpecified {
            get {
                return this.xFieldSpecified;
            }
            set {
                this.xFieldSpecified = value;
            }
        }

        public int y {
            get {
                return this.yField;
            }
            set {
                this.yField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ySpecified {
            get {
                return this.yFieldSpecified;
            }
            set {
                this.yFieldSpecified = value;
            }
        }

        public int width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool widthSpecified {
            get {
                return this.widthFieldSpecified;
            }
            set {
                this.widthFieldSpecified = value;
            }
        }

        public int height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool heightSpecified {
            get {
                return this.heightFieldSpecified;
            }
            set {
                this.heightFieldSpecified = value;
            }
        }

        public border border {
            get {
                return this.borderField;
            }
            set {
                this.borderField = value;
            }
        }

        public bool visibility {
            get {
                return this.visibilityField;
            }
            set {
                this.visibilityField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool visibilitySpecified {
            get {
                return this.visibilityFieldSpecified;
            }
            set {
                this.visibilityFieldSpecified = value;
            }
        }

        public bool verticalFixation {
            get {
                return this.verticalFixationField;
            }
            set {
                this.verticalFixationField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool verticalFixationSpecified {
            get {
                return this.verticalFixationFieldSpecified;
            }
            set {
                this.verticalFixationFieldSpecified = value;
            }
        }

        public string textColor {
            get {
                return this.textColorField;
            }
            set {
                this.textColorField = value;
            }
        }

        public string backgroundColor {
            get {
                return this.backgroundColorField;
            }
            set {
                this.backgroundColorField = value;
            }
        }

        public float backgroundOpacity {
            get {
                return this.backgroundOpacityField;
            }
            set {
                this.backgroundOpacityField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool backgroundOpacitySpecified {
            get {
                return this.backgroundOpacityFieldSpecified;
            }
            set {
                this.backgroundOpacityFieldSpecified = value;
            }
        }

        public string bubble {
            get {
                return this.bubbleField;
            }
            set {
                this.bubbleField = value;
            }
        }

        public backgroundImage backgroundImage {
            get {
                return this.backgroundImageField;
            }
            set {
                this.backgroundImageField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("element")]
        public templateKeyElement[] properties {
            get {
                return this.propertiesField;
            }
            set {
                this.propertiesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(chapter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(component))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(composite))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(verticalPanel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(horizontalPanel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(plainPanel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(header))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(wizardHeader))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(footer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(body))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(nonCompositeComponent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(numberingField))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(label))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(pageNumber))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(image))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(button))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(filledComponent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(qrCode))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(dropDownMenu))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(copyPasteBlockingFilledComponent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(smartField))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(numericField))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(textField))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(multilineTextField))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(richTextField))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(singleLineTextField))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(timepickerField))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(datepickerField))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(selectorComponent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(radiobutton))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(checkbox))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(attachmentField))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iform-html.kdiv.hu/schemas/formTemplate")]
    public abstract class element {
        
        private string identifierField;

        private string helpField;

        private string explanatoryNotesField;

        private translationTexts[] translationsField;

        public string identifier {
            get {
                return this.identifierField;
            }
            set {
                this.identifierField = value;
            }
        }

        public string help {
            get {
                return this.helpField;
            }
            set {
                this.helpField = value;
            }
        }

        public string explanatoryNotes {
            get {
                return this.explanatoryNotesField;
            }
            set {
                this.explanatoryNotesField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("texts", IsNullable=false)]
        public translationTexts[] translations {
            get {
                return this.translationsField;
            }
            set {
                this.translationsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iform-html.kdiv.hu/schemas/formTemplate")]
    public class border {
        
        private borderTypeEnum borderTypeField;

        private bool borderTypeFieldSpecified;

        private float thicknessField;

        private bool thicknessFieldSpecified;

        private float thicknessLeftField;

        private bool thicknessLeftFieldSpecified;

        private float thicknessRightField;

        private bool thicknessRightFieldSpecified;

        private float thicknessTopField;

        private bool thicknessTopFieldSpecified;

        private float thicknessBottomField;

        private bool thicknessBottomFieldSpecified;

        private float radiusField;

        private bool radiusFieldSpecified;

        private float radiusLeftTopField;

        private bool radiusLeftTopFieldSpecified;

        private float radiusRightTopField;

        private bool radiusRightTopFieldSpecified;

        private float radiusRightBottomField;

        private bool radiusRightBottomFieldSpecified;

        private float radiusLeftBottomField;

        private bool radiusLeftBottomFieldSpecified;

        private string colorField;

        public borderTypeEnum borderType {
            get {
                return this.borderTypeField;
            }
            set {
                this.borderTypeField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool borderTypeSpecified {
            get {
                return this.borderTypeFieldSpecified;
            }
            set {
                this.borderTypeFieldSpecified = value;
            }
        }

        public float thickness {
            get {
                return this.thicknessField;
            }
            set {
                this.thicknessField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool thicknessSpecified {
            get {
                return this.thicknessFieldSpecified;
            }
            set {
                this.thicknessFieldSpecified = value;
            }
        }

        public float thicknessLeft {
            get {
                return this.thicknessLeftField;
            }
            set {
                this.thicknessLeftField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool thicknessLeftSpecified {
            get {
                return this.thicknessLeftFieldSpecified;
            }
            set {
                this.thicknessLeftFieldSpecified = value;
            }
        }

        public float thicknessRight {
            get {
                return this.thicknessRightField;
            }
            set {
                this.thicknessRightField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool thicknessRightSpecified {
            get {
                return this.thicknessRightFieldSpecified;
            }
            set {
                this.thicknessRightFieldSpecified = value;
            }
        }

        public float thicknessTop {
            get {
                return this.thicknessTopField;
            }
            set {
                this.thicknessTopField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool thicknessTopSpecified {
            get {
                return this.thicknessTopFieldSpecified;
            }
            set {
                this.thicknessTopFieldSpecified = value;
            }
        }

        public float thicknessBottom {
            get {
                return this.thicknessBottomField;
            }
            set {
                this.thicknessBottomField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool thicknessBottomSpecified {
            get {
                return this.thicknessBottomFieldSpecified;
            }
            set {
                this.thicknessBottomFieldSpecified = value;
            }
        }

        public float radius {
            get {
                return this.radiusField;
            }
            set {
                this.radiusField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool radiusSpecified {
            get {
                return this.radiusFieldSpecified;
            }
            set {
                this.radiusFieldSpecified = value;
            }
        }

        public float radiusLeftTop {
            get {
                return this.radiusLeftTopField;
            }
            set {
                this.radiusLeftTopField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool radiusLeftTopSpecified {
            get {
                return this.radiusLeftTopFieldSpecified;
            }
            set {
                this.radiusLeftTopFieldSpecified = value;
            }
        }

        public float radiusRightTop {
            get {
                return this.radiusRightTopField;
            }
            set {
                this.radiusRightTopField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool radiusRightTopSpecified {
            get {
                return this.radiusRightTopFieldSpecified;
            }
            set {
                this.radiusRightTopFieldSpecified = value;
            }
        }

        public float radiusRightBottom {
            get {
                return this.radiusRightBottomField;
            }
            set {
                this.radiusRightBottomField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool radiusRightBottomSpecified {
            get {
                return this.radiusRightBottomFieldSpecified;
            }
            set {
                this.radiusRightBottomFieldSpecified = value;
            }
        }

        public float radiusLeftBottom {
            get {
                return this.radiusLeftBottomField;
            }
            set {
                this.radiusLeftBottomField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool radiusLeftBottomSpecified {
            get {
                return this.radiusLeftBottomFieldSpecified;
            }
            set {
                this.radiusLeftBottomFieldSpecified = value;
            }
        }

        public string color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iform-html.kdiv.hu/schemas/formTemplate")]
    public class backgroundImage {
        
        private string imageNameField;

        private backgroundRepetition repetitionField;

        private bool repetitionFieldSpecified;

        private backgroundHorizontalPosition horizontalPositionField;

        private bool horizontalPositionFieldSpecified;

        private backgroundVerticalPosition verticalPositionField;

        private bool verticalPositionFieldSpecified;

        private backgroundSize sizeField;

        private bool sizeFieldSpecified;

        private int horizontalOffsetField;

        private bool horizontalOffsetFieldSpecified;

        private int verticalOffsetField;

        private bool verticalOffsetFieldSpecified;

        private int horizontalSizeField;

        private bool horizontalSizeFieldSpecified;

        private int verticalSizeField;

        private bool verticalSizeFieldSpecified;

        public string imageName {
            get {
                return this.imageNameField;
            }
            set {
                this.imageNameField = value;
            }
        }

        public backgroundRepetition repetition {
            get {
                return this.repetitionField;
            }
            set {
                this.repetitionField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool repetitionSpecified {
            get {
                return this.repetitionFieldSpecified;
            }
            set {
                this.repetitionFieldSpecified = value;
            }
        }

        public backgroundHorizontalPosition horizontalPosition {
            get {
                return this.horizontalPositionField;
            }
            set {
                this.horizontalPositionField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool horizontalPositionSpecified {
            get {
                return this.horizontalPositionFieldSpecified;
            }
            set {
                this.horizontalPositionFieldSpecified = value;
            }
        }

        public backgroundVerticalPosition verticalPosition {
            get {
                return this.verticalPositionField;
            }
            set {
                this.verticalPositionField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool verticalPositionSpecified {
            get {
                return this.verticalPositionFieldSpecified;
            }
            set {
                this.verticalPositionFieldSpecified = value;
            }
        }

        public backgroundSize size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sizeSpecified {
            get {
                return this.sizeFieldSpecified;
            }
            set {
                this.sizeFieldSpecified = value;
            }
        }

        public int horizontalOffset {
            get {
                return this.horizontalOffsetField;
            }
            set {
                this.horizontalOffsetField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool horizontalOffsetSpecified {
            get {
                return this.horizontalOffsetFieldSpecified;
            }
            set {
                this.horizontalOffsetFieldSpecified = value;
            }
        }

        public int verticalOffset {
            get {
                return this.verticalOffsetField;
            }
            set {
                this.verticalOffsetField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool verticalOffsetSpecified {
            get {
                return this.verticalOffsetFieldSpecified;
            }
            set {
                this.verticalOffsetFieldSpecified = value;
            }
        }

        public int horizontalSize {
            get {
                return this.horizontalSizeField;
            }
            set {
                this.horizontalSizeField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool horizontalSizeSpecified {
            get {
                return this.horizontalSizeFieldSpecified;
            }
            set {
                this.horizontalSizeFieldSpecified = value;
            }
        }

        public int verticalSize {
            get {
                return this.verticalSizeField;
            }
            set {
                this.verticalSizeField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool verticalSizeSpecified {
            get {
                return this.verticalSizeFieldSpecified;
            }
            set {
                this.verticalSizeFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iform-html.kdiv.hu/schemas/formTemplate")]
    public class characterType {
        
        private string typeField;
        
        private int sizeField;
        
        private bool sizeFieldSpecified;
        
        private bool boldField;
        
        private bool boldFieldSpecified;
        
        private bool italicField;
        
        private bool italicFieldSpecified;
        
        private bool strikeTroughField;
        
        private bool strikeTroughFieldSpecified;
        
        private bool underlineField;
        
        private bool underlineFieldSpecified;
        
        private indexPositionEnum indexField;

        private bool indexFieldSpecified;
        
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public int size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sizeSpecified {
            get {
                return this.sizeFieldSpecified;
            }
            set {
                this.sizeFieldSpecified = value;
            }
        }
        
        public bool bold {
            get {
                return this.boldField;
            }
            set {
                this.boldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool boldSpecified {
            get {
                return this.boldFieldSpecified;
            }
            set {
                this.boldFieldSpecified = value;
            }
        }
        
        public bool italic {
            get {
                return this.italicField;
            }
            set {
                this.italicField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool italicSpecified {
            get {
                return this.italicFieldSpecified;
            }
            set {
                this.italicFieldSpecified = value;
            }
        }
        
        public bool strikeTrough {
            get {
                return this.strikeTroughField;
            }
            set {
                this.strikeTroughField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool strikeTroughSpecified {
            get {
                return this.strikeTroughFieldSpecified;
            }
            set {
                this.strikeTroughFieldSpecified = value;
            }
        }
        
        public bool underline {
            get {
                return this.underlineField;
            }
            set {
                this.underlineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool underlineSpecified {
            get {
                return this.underlineFieldSpecified;
            }
            set {
                this.underlineFieldSpecified = value;
            }
        }
        
        public indexPositionEnum index {
            get {
                return this.indexField;
            }
            set {
                this.indexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indexSpecified {
            get {
                return this.indexFieldSpecified;
            }
            set {
                this.indexFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(numberingField))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(label))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(pageNumber))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(image))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(button))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(filledComponent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(qrCode))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(dropDownMenu))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(copyPasteBlockingFilledComponent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(smartField))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(numericField))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(textField))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(multilineTextField))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(richTextField))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(singleLineTextField))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(timepickerField))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(datepickerField))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(selectorComponent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(radiobutton))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(checkbox))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(attachmentField))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iform-html.kdiv.hu/schemas/formTemplate")]
    public abstract class nonCompositeComponent : component {
        
        private int xsColWidthField;
        
        private bool xsColWidthFieldSpecified;
        
        private int xsColOffsetField;
        
        private bool xsColOffsetFieldSpecified;
        
        private int smColWidthField;
        
        private bool smColWidthFieldSpecified;
        
        private int smColOffsetField;
        
        private bool smColOffsetFieldSpecified;
        
        private int mdColWidthField;
        
        private bool mdColWidthFieldSpecified;
        
        private int mdColOffsetField;
        
        private bool mdColOffsetFieldSpecified;
        
        private int lgColWidthField;
        
        private bool lgColWidthFieldSpecified;
        
        private int lgColOffsetField;
        
        private bool lgColOffsetFieldSpecified;
        
        private int orderInRowField;
        
        private bool orderInRowFieldSpecified;
        
        public int xsColWidth {
            get {
                return this.xsColWidthField;
            }
            set {
                this.xsColWidthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xsColWidthSpecified {
            get {
                return this.xsColWidthFieldSpecified;
            }
            set {
                this.xsColWidthFieldSpecified = value;
            }
        }
        
        public int xsColOffset {
            get {
                return this.xsColOffsetField;
            }
            set {
                this.xsColOffsetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xsColOffsetSpecified {
            get {
                return this.xsColOffsetFieldSpecified;
            }
            set {
                this.xsColOffsetFieldSpecified = value;
            }
        }
        
        public int smColWidth {
            get {
                return this.smColWidthField;
            }
            set {
                this.smColWidthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool smColWidthSpecified {
            get {
                return this.smColWidthFieldSpecified;
            }
            set {
                this.smColWidthFieldSpecified = value;
            }
        }
        
        public int smColOffset {
            get {
                return this.smColOffsetField;
            }
            set {
                this.smColOffsetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool smColOffsetSpecified {
            get {
                return this.smColOffsetFieldSpecified;
            }
            set {
                this.smColOffsetFieldSpecified = value;
            }
        }
        
        public int mdColWidth {
            get {
                return this.mdColWidthField;
            }
            set {
                this.mdColWidthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mdColWidthSpecified {
            get {
                return this.mdColWidthFieldSpecified;
            }
            set {
                this.mdColWidthFieldSpecified = value;
            }
        }
        
        public int mdColOffset {
            get {
                return this.mdColOffsetField;
            }
            set {
                this.mdColOffsetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mdColOffsetSpecified {
            get {
                return this.mdColOffsetFieldSpecified;
            }
            set {
                this.mdColOffsetFieldSpecified = value;
            }
        }
        
        public int lgColWidth {
            get {
                return this.lgColWidthField;
            }
            set {
                this.lgColWidthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lgColWidthSpecified {
            get {
                return this.lgColWidthFieldSpecified;
            }
            set {
                this.lgColWidthFieldSpecified = value;
            }
        }
        
        public int lgColOffset {
            get {
                return this.lgColOffsetField;
            }
            set {
                this.lgColOffsetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lgColOffsetSpecified {
            get {
                return this.lgColOffsetFieldSpecified;
            }
            set {
                this.lgColOffsetFieldSpecified = value;
            }
        }
        
        public int orderInRow {
            get {
                return this.orderInRowField;
            }
            set {
                this.orderInRowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool orderInRowSpecified {
            get {
                return this.orderInRowFieldSpecified;
            }
            set {
                this.orderInRowFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iform-html.kdiv.hu/schemas/formTemplate")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://iform-html.kdiv.hu/schemas/formTemplate", IsNullable=false)]
    public class button : nonCompositeComponent {
        
        private string textField;
        
        private characterType characterTypeField;
        
        private calculation calculationField;
        
        private bool editableField;
        
        private bool editableFieldSpecified;
        
        private bool visibleInPDFField;
        
        private bool visibleInPDFFieldSpecified;
        
        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        public characterType characterType {
            get {
                return this.characterTypeField;
            }
            set {
                this.characterTypeField = value;
            }
        }
        
        public calculation calculation {
            get {
                return this.calculationField;
            }
            set {
                this.calculationField = value;
            }
        }
        
        public bool editable {
            get {
                return this.editableField;
            }
            set {
                this.editableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool editableSpecified {
            get {
                return this.editableFieldSpecified;
            }
            set {
                this.editableFieldSpecified = value;
            }
        }
        
        public bool visibleInPDF {
            get {
                return this.visibleInPDFField;
            }
            set {
                this.visibleInPDFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool visibleInPDFSpecified {
            get {
                return this.visibleInPDFFieldSpecified;
            }
            set {
                this.visibleInPDFFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(radiobutton))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(checkbox))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iform-html.kdiv.hu/schemas/formTemplate")]
    public abstract class selectorComponent : filledComponent {
        
        private string textField;
        
        private string selectedValueField;
        
        private string unselectedValueField;
        
        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        public string selectedValue {
            get {
                return this.selectedValueField;
            }
            set {
                this.selectedValueField = value;
            }
        }
        
        public string unselectedValue {
            get {
                return this.unselectedValueField;
            }
            set {
                this.unselectedValueField = value;
            }
        }
    }
}
