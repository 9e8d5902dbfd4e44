/*
 * Wraps one nLacre text value, which is left out of the XML when null.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    [Serializable]
    [XmlType("lacres")]
    public class lacres
    {
        [XmlElement("nLacre")]
        public string nLacre { get; set; }
    }
}
