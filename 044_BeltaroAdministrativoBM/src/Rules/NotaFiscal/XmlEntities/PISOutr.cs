/*
 * Has the fields of both PISAliq and PISQtde in one element: CST, vBC and pPIS next to qBCProd and
 * vAliqProd, then vPIS, each kept as text and written only when set.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    [Serializable]
    [XmlType("PISOutr")]
    public class PISOutr
    {
        [XmlElement("CST")]
        public string CST { get; set; }

        [XmlElement("vBC")]
        public string vBC { get; set; }

        [XmlElement("pPIS")]
        public string pPIS { get; set; }

        [XmlElement("qBCProd")]
        public string qBCProd { get; set; }

        [XmlElement("vAliqProd")]
        public string vAliqProd { get; set; }

        [XmlElement("vPIS")]
        public string vPIS { get; set; }
    }
}
