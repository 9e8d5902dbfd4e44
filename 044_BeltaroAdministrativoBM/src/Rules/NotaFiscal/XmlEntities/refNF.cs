/*
 * Maps refNF with cUF as an int and the other five fields as text, so serie and nNF keep any
 * leading zeros while cUF does not, and cUF is written even when 0.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    [Serializable]
    [XmlType("refNF")]
    public class refNF
    {
        [XmlElement("cUF")]
        public int cUF { get; set; }

        [XmlElement("AAMM")]
        public string AAMM { get; set; }

        [XmlElement("CNPJ")]
        public string CNPJ { get; set; }

        [XmlElement("mod")]
        public string mod { get; set; }

        [XmlElement("serie")]
        public string serie { get; set; }

        [XmlElement("nNF")]
        public string nNF { get; set; }
    }
}
