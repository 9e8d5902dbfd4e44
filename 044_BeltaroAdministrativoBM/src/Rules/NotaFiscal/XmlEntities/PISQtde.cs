/*
 * Carries CST, qBCProd, vAliqProd and vPIS as text and shares only CST and vPIS with PISAliq; null
 * members are dropped from the output.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    [Serializable]
    [XmlType("PISQtde")]
    public class PISQtde
    {
        [XmlElement("CST")]
        public string CST { get; set; }

        [XmlElement("qBCProd")]
        public string qBCProd { get; set; }

        [XmlElement("vAliqProd")]
        public string vAliqProd { get; set; }

        [XmlElement("vPIS")]
        public string vPIS { get; set; }
    }
}
