/*
 * The class is PISAliq but its XML type name is PisAliq; inside PIS the element is still named
 * PISAliq, because the parent's XmlElement attribute sets that name.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    [Serializable]
    [XmlType("PisAliq")]
    public class PISAliq
    {
        [XmlElement("CST")]
        public string CST { get; set; }

        [XmlElement("vBC")]
        public string vBC { get; set; }

        [XmlElement("pPIS")]
        public string pPIS { get; set; }

        [XmlElement("vPIS")]
        public string vPIS { get; set; }
    }
}
