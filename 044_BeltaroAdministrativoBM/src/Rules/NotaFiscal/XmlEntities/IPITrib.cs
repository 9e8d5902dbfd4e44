/*
 * Holds the six text fields of an IPITrib element; the serializer copies each string as given and
 * drops any left null, and no sum between them is checked here.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    [Serializable]
    [XmlType("IPITrib")]
    public class IPITrib
    {
        [XmlElement("CST")]
        public string CST { get; set; }

        [XmlElement("vBC")]
        public string vBC { get; set; }

        [XmlElement("pIPI")]
        public string pIPI { get; set; }

        [XmlElement("qUnid")]
        public string qUnid { get; set; }

        [XmlElement("vUnid")]
        public string vUnid { get; set; }

        [XmlElement("vIPI")]
        public string vIPI { get; set; }
    }
}
