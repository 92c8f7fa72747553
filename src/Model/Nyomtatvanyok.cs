// Az ÁNYK importállomány (nyomtatvanyok XML, http://www.apeh.hu/abev/nyomtatvanyok/2005/01) szerkezete.
using System.Xml.Serialization;

namespace Ber.Model.Nyomtatvanyok
{
    /// <summary>
    /// This is the root element of the import file; every type below uses the Nevter namespace, so
    /// the serializer reads and writes all elements in it.
    /// </summary>
    [XmlRoot(Namespace = nyomtatvanyok.Nevter, IsNullable = false)]
    [XmlType(Namespace = nyomtatvanyok.Nevter)]
    public class nyomtatvanyok
    {
        public const string Nevter = "http://www.apeh.hu/abev/nyomtatvanyok/2005/01";

        /// <summary>
        /// The field is initialised, so a newly built document serialises an abev header element.
        /// </summary>
        public abev abev = new abev();

        /// <summary>
        /// Each form is a nyomtatvany element placed directly under the root, with no wrapping list
        /// element.
        /// </summary>
        [XmlElement("nyomtatvany")]
        public nyomtatvany[] nyomtatvany;
    }

    [XmlType(Namespace = nyomtatvanyok.Nevter)]
    public class abev
    {
        public int hibakszama;
        public string hash;
        public string programnev;
    }

    [XmlType(Namespace = nyomtatvanyok.Nevter)]
    public class nyomtatvany
    {
        public nyomtatvanyinformacio nyomtatvanyinformacio;

        /// <summary>
        /// The fields sit inside a mezok wrapper element as repeated mezo elements.
        /// </summary>
        [XmlArrayItem("mezo", IsNullable = false)]
        public mezo[] mezok;
    }

    [XmlType(Namespace = nyomtatvanyok.Nevter)]
    public class nyomtatvanyinformacio
    {
        public string nyomtatvanyazonosito;
        public string nyomtatvanyverzio;
        public adozo adozo;

        /// <summary>
        /// This is a typed object slot: the serializer writes and reads it as a munkavallalo
        /// element when it holds a munkavallalo.
        /// </summary>
        [XmlElement("munkavallalo", typeof(munkavallalo))]
        public object Item;

        public idoszak idoszak;
        public string megjegyzes;
    }

    [XmlType(Namespace = nyomtatvanyok.Nevter)]
    public class adozo
    {
        public string nev;
        public string adoszam;
        public string adoazonosito;
    }

    [XmlType(Namespace = nyomtatvanyok.Nevter)]
    public class munkavallalo
    {
        public string nev;
        public string adoazonosito;
    }

    [XmlType(Namespace = nyomtatvanyok.Nevter)]
    public class idoszak
    {
        public string tol;
        public string ig;
    }

    [XmlType(Namespace = nyomtatvanyok.Nevter)]
    public class mezo
    {
        /// <summary>
        /// The field identifier is an attribute, and Value is the element's text content.
        /// </summary>
        [XmlAttribute]
        public string eazon;

        [XmlText]
        public string Value;
    }
}
