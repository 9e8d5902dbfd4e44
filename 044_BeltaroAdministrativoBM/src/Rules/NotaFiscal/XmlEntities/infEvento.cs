/*
 * Maps an infEvento element in which cOrgao, tpAmb, tpEvento and nSeqEvento are ints and the rest
 * are text; the ints are always written, as 0 when unset, and must hold whole numbers when read.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    [Serializable]
    [XmlType("infEvento")]
    public class infEvento
    {
        [XmlElement("cOrgao")]
        public int cOrgao { get; set; }

        [XmlElement("tpAmb")]
        public int tpAmb { get; set; }

        [XmlElement("CNPJ")]
        public string CNPJ { get; set; }

        [XmlElement("chNFe")]
        public string chNFe { get; set; }

        [XmlElement("dhEvento")]
        public string dhEvento { get; set; }

        [XmlElement("tpEvento")]
        public int tpEvento { get; set; }

        [XmlElement("nSeqEvento")]
        public int nSeqEvento { get; set; }

        [XmlElement("verEvento")]
        public string verEvento { get; set; }
    }
}
