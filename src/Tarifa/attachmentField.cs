using System;
using System.Xml.Serialization;

namespace Ber.Tarifa
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iform-html.kdiv.hu/schemas/formTemplate")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://iform-html.kdiv.hu/schemas/formTemplate", IsNullable=false)]
    public partial class attachmentField : filledComponent {
        
        private string nameField;
        
        private string[] extensionField;
        
        private int sumFileSizeLimitField;
        
        private bool sumFileSizeLimitFieldSpecified;
        
        private int fileSizeLimitField;
        
        private bool fileSizeLimitFieldSpecified;
        
        private int maxFileCountField;
        
        private bool maxFileCountFieldSpecified;
        
        private int minFileCountField;
        
        private bool minFileCountFieldSpecified;
        
        private bool multipleAttachmentField;
        
        private bool multipleAttachmentFieldSpecified;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("extension")]
        public string[] extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
        
        public int sumFileSizeLimit {
            get {
                return this.sumFileSizeLimitField;
            }
            set {
                this.sumFileSizeLimitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sumFileSizeLimitSpecified {
            get {
                return this.sumFileSizeLimitFieldSpecified;
            }
            set {
                this.sumFileSizeLimitFieldSpecified = value;
            }
        }
        
        public int fileSizeLimit {
            get {
                return this.fileSizeLimitField;
            }
            set {
                this.fileSizeLimitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fileSizeLimitSpecified {
            get {
                return this.fileSizeLimitFieldSpecified;
            }
            set {
                this.fileSizeLimitFieldSpecified = value;
            }
        }
        
        public int maxFileCount {
            get {
                return this.maxFileCountField;
            }
            set {
                this.maxFileCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxFileCountSpecified {
            get {
                return this.maxFileCountFieldSpecified;
            }
            set {
                this.maxFileCountFieldSpecified = value;
            }
        }
        
        public int minFileCount {
            get {
                return this.minFileCountField;
            }
            set {
                this.minFileCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool minFileCountSpecified {
            get {
                return this.minFileCountFieldSpecified;
            }
            set {
                this.minFileCountFieldSpecified = value;
            }
        }
        
        public bool multipleAttachment {
            get {
                return this.multipleAttachmentField;
            }
            set {
                this.multipleAttachmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool multipleAttachmentSpecified {
            get {
                return this.multipleAttachmentFieldSpecified;
            }
            set {
                this.multipleAttachmentFieldSpecified = value;
            }
        }
    }
}
