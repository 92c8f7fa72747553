// A KSH iForm űrlapsablon (formTemplate) és a kitöltött űrlap (form) XmlSerializer osztályai,
// az adatszolgáltatás XML-jéhez használt tagokkal.
using System.Xml.Serialization;

namespace Ber.Tarifa
{
    /// <summary>
    /// The root and every type below share the Nevter namespace, so XmlSerializer reads and writes
    /// their elements only in that namespace.
    /// </summary>
    [XmlType(Namespace = form.Nevter)]
    [XmlRoot(Namespace = form.Nevter, IsNullable = false)]
    public class form
    {
        public const string Nevter = "http://iform-html.kdiv.hu/schemas/form";

        /// <summary>
        /// Each entry is written as a "key" child inside a keys wrapper element, carrying name and
        /// value attributes.
        /// </summary>
        [XmlArrayItem("key", IsNullable = false)]
        public formKeyElement[] keys;

        [XmlArrayItem("key", IsNullable = false)]
        public formKeyElement[] templateKeys;

        /// <summary>
        /// Chapters repeat directly under the root, with no wrapper element.
        /// </summary>
        [XmlElement("chapter")]
        public chapter1[] chapter;
    }

    [XmlType(Namespace = form.Nevter)]
    public class formKeyElement
    {
        [XmlAttribute] public string name;
        [XmlAttribute] public string value;
    }

    /// <summary>
    /// The XML name is "chapter", while a separate C# class called chapter exists further down.
    /// </summary>
    [XmlType("chapter", Namespace = form.Nevter)]
    public class chapter1
    {
        /// <summary>
        /// The two XmlElement attributes let Items hold data and nested chapter elements mixed in
        /// document order. The element name decides which type is created for each item.
        /// </summary>
        [XmlElement("data", typeof(data))]
        [XmlElement("chapter", typeof(chapter1))]
        public object[] Items;

        [XmlAttribute] public string identifier;
        [XmlAttribute] public int order;
        /// <summary>
        /// XmlSerializer's Specified pattern: order is written only while orderSpecified is true,
        /// and after reading it shows whether the attribute was present. sSpecified works the same
        /// way for s.
        /// </summary>
        [XmlIgnore] public bool orderSpecified;
        [XmlAttribute] public sourceEnum s;
        [XmlIgnore] public bool sSpecified;
    }

    [XmlType(Namespace = form.Nevter)]
    public class data
    {
        [XmlAttribute] public string identifier;
        [XmlAttribute] public sourceEnum s;
        [XmlIgnore] public bool sSpecified;
        /// <summary>
        /// The element's inner text becomes value.
        /// </summary>
        [XmlText] public string value;
    }

    public class templateKeyElement { [XmlAttribute] public string name; [XmlAttribute] public string value; }
    public class translationTexts { [XmlAttribute] public string language; [XmlText] public string text; }
    public class calculation { [XmlText] public string expression; }

    /// <summary>
    /// The empty classes from here on add no members; they only form a type hierarchy.
    /// </summary>
    public class chapter : element { }
    public abstract class composite : component { }
    public class verticalPanel : composite { }
    public class horizontalPanel : composite { }
    public class plainPanel : composite { }
    public class header : composite { }
    public class wizardHeader : composite { }
    public class footer : composite { }
    public class body : composite { }
    public class numberingField : nonCompositeComponent { }
    public class label : nonCompositeComponent { }
    public class pageNumber : nonCompositeComponent { }
    public class image : nonCompositeComponent { }
    public class radiobutton : selectorComponent { }
    public abstract class filledComponent : nonCompositeComponent { }
    public class qrCode : filledComponent { }
    public class dropDownMenu : filledComponent { }
    public abstract class copyPasteBlockingFilledComponent : filledComponent { }
    public class smartField : copyPasteBlockingFilledComponent { }
    public class numericField : copyPasteBlockingFilledComponent { }
    public class datepickerField : copyPasteBlockingFilledComponent { }
    public class timepickerField : copyPasteBlockingFilledComponent { }
    public class textField : copyPasteBlockingFilledComponent { }
    public class multilineTextField : textField { }
    public class richTextField : textField { }
    public class singleLineTextField : textField { }
}
