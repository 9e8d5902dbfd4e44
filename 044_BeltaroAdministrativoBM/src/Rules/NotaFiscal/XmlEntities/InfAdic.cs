/*
 * Wraps the single infCpl text of an InfAdic element; a null value writes no child.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    [Serializable]
    [XmlType("InfAdic")]
    public class InfAdic
    {
        [XmlElement("infCpl")]
        public string infCpl { get; set; }
    }
}
