/*
 * Maps infAdProd text; the XML uses the attribute's name, not the property's spelling InfAdProd.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    [Serializable]
    [XmlType("InfAdicProd")]
    public class InfAdicProd
    {
        [XmlElement("infAdProd")]
        public string InfAdProd { get; set; }
    }
}
