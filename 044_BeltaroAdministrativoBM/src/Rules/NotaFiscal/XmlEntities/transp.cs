/*
 * Maps the transp element. modFrete is an int, so deserializing non-integer text fails, and a
 * value of 0 is still written. transporta, retTransp, veicTransp, reboque and vol are nested
 * objects that stay null when absent.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    [Serializable()]
    [XmlType("transp")]
    public class transp
    {
        [XmlElement("modFrete")]
        public int modFrete { get; set; }

        [XmlElement("transporta")]
        public transporta transporta { get; set; }

        [XmlElement("retTransp")]
        public retTransp retTransp { get; set; }

        [XmlElement("veicTransp")]
        public veicTransp veicTransp { get; set; }

        [XmlElement("reboque")]
        public reboque reboque { get; set; }

        [XmlElement("vol")]
        public vol vol { get; set; }       
    }
}
