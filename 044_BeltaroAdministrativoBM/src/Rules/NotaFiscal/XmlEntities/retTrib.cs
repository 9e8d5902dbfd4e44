/*
 * Maps the retTrib element as seven string values for XmlSerializer, each bound to a child element
 * of the same name. Values pass through as text, and null ones are left out on output.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    [Serializable()]
    [XmlType("retTrib")]
    public class retTrib
    {
        [XmlElement("vRetPIS")]
        public string vRetPIS { get; set; }
        [XmlElement("vRetCOFINS")]
        public string vRetCOFINS { get; set; }
        [XmlElement("vRetCSLL")]
        public string vRetCSLL { get; set; }
        [XmlElement("vBCIRRF")]
        public string vBCIRRF { get; set; }
        [XmlElement("vIRRF")]
        public string vIRRF { get; set; }
        [XmlElement("vBCRetPrev")]
        public string vBCRetPrev { get; set; }
        [XmlElement("vRetPrev")]
        public string vRetPrev { get; set; }
    }
}
