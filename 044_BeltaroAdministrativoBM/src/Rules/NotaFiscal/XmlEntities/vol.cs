/*
 * Maps the vol element to six strings plus a nested lacres group. When XmlNFe reads a document it
 * fills only qVol and esp, and the rest stay null.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    [Serializable()]
    [XmlType("vol")]
    public class vol
    {
        [XmlElement("qVol")]
        public string qVol { get; set; }

        [XmlElement("esp")]
        public string esp { get; set; }

        [XmlElement("marca")]
        public string marca { get; set; }

        [XmlElement("nVol")]
        public string nVol { get; set; }

        [XmlElement("pesoL")]
        public string pesoL { get; set; }

        [XmlElement("pesoB")]
        public string pesoB { get; set; }

        [XmlElement("lacres")]
        public lacres lacres { get; set; }
    }
}
