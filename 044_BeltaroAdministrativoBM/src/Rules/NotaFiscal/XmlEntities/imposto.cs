/*
 * Collects tax groups as child objects next to a vTotTrib text; each group left null is omitted,
 * so the caller chooses which groups appear by setting them.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    [Serializable]
    [XmlType("imposto")]
    public class imposto
    {
        [XmlElement("vTotTrib")]
        public string vTotTrib { get; set; }

        [XmlElement("ICMS")]
        public ICMS ICMS { get; set; }

        [XmlElement("ICMSSN")]
        public ICMSSN ICMSSN { get; set; }

        [XmlElement("ISSQN")]
        public ISSQN ISSQN { get; set; }

        [XmlElement("IPI")]
        public IPI IPI { get; set; }

        [XmlElement("PIS")]
        public PIS PIS { get; set; }

        [XmlElement("COFINS")]
        public COFINS COFINS { get; set; }
    }
}
