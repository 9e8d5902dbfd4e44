/*
 * Holds the values of one ICMSUFDest element as plain text for the XmlSerializer, one child
 * element per property, so amounts and percentages pass through without parsing or formatting.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    [Serializable]
    [XmlType("ICMSUFDest")]
    public class ICMSUFDest
    {
        /// <summary>
        /// The element name comes from each XmlElement attribute, not from the property name, and a
        /// string left null writes no element at all.
        /// </summary>
        [XmlElement("vBCUFDest")]
        public string vBCUFDest { get; set; }

        [XmlElement("vBCFCPUFDest")]
        public string vBCFCPUFDest { get; set; }

        [XmlElement("pFCPUFDest")]
        public string pFCPUFDest { get; set; }

        [XmlElement("pICMSUFDest")]
        public string pICMSUFDest { get; set; }

        [XmlElement("pICMSInter")]
        public string pICMSInter { get; set; }

        [XmlElement("pICMSInterPart")]
        public string pICMSInterPart { get; set; }

        [XmlElement("vFCPUFDest")]
        public string vFCPUFDest { get; set; }

        [XmlElement("vICMSUFDest")]
        public string vICMSUFDest { get; set; }

        [XmlElement("vICMSUFRemet")]
        public string vICMSUFRemet { get; set; }
    }
}
