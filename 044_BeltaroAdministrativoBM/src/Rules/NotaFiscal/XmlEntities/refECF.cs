/*
 * Pairs a text mod with two int fields, nECF and nCOO, which are always written and are read only
 * as whole numbers.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    [Serializable]
    [XmlType("refECF")]
    public class refECF
    {
        [XmlElement("mod")]
        public string mod { get; set; }

        [XmlElement("nECF")]
        public int nECF { get; set; }

        [XmlElement("nCOO")]
        public int nCOO { get; set; }
    }
}
