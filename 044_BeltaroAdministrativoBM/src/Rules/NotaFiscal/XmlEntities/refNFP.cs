/*
 * Like refNF but with CPF, IE and refCTe added; cUF is the only int and is always written, while
 * each text field, CNPJ and CPF included, appears only when set, so setting both writes both.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    [Serializable]
    [XmlType("refNFP")]
    public class refNFP
    {
        [XmlElement("cUF")]
        public int cUF { get; set; }

        [XmlElement("AAMM")]
        public string AAMM { get; set; }

        [XmlElement("CNPJ")]
        public string CNPJ { get; set; }

        [XmlElement("CPF")]
        public string CPF { get; set; }

        [XmlElement("IE")]
        public string IE { get; set; }

        [XmlElement("mod")]
        public string mod { get; set; }

        [XmlElement("serie")]
        public string serie { get; set; }

        [XmlElement("nNF")]
        public string nNF { get; set; }

        [XmlElement("refCTe")]
        public string refCTe { get; set; }
    }
}
