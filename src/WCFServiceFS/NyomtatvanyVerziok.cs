/*
 * The DataContract attribute makes the class serializable by DataContractSerializer; it declares
 * no DataMember members.
 */
using System.Runtime.Serialization;

namespace WCFServiceFS
{
    [DataContract]
    public class NyomtatvanyVerziok
    {
    }
}
