/*
 * Gathers the reference forms of an NFref element, two as text and three as nested objects; the
 * serializer writes only the ones that are not null, so the caller sets the form it needs.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    [Serializable]
    [XmlType("NFref")]
    public class NFref
    {
        [XmlElement("refNFe")]
        public string refNFe { get; set; }

        [XmlElement("refNF")]
        public refNF refNF { get; set; }

        [XmlElement("refNFP")]
        public refNFP refNFP { get; set; }

        [XmlElement("refCTe")]
        public string refCTe { get; set; }

        [XmlElement("refECF")]
        public refECF refECF { get; set; }
    }
}
