/*
 * Holds only the CST text of a PISNT element, which is left out when null.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    [Serializable]
    [XmlType("PISNT")]
    public class PISNT
    {
        [XmlElement("CST")]
        public string CST { get; set; }
    }
}
