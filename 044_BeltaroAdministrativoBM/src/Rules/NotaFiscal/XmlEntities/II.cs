/*
 * Carries the four text values of an II element for XML serialization; every field is a string, so
 * any number formatting is up to whoever fills it.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    [Serializable]
    [XmlType("II")]
    public class II
    {
        [XmlElement("vBC")]
        public string vBC { get; set; }

        [XmlElement("vDespAdu")]
        public string vDespAdu { get; set; }

        [XmlElement("vII")]
        public string vII { get; set; }

        [XmlElement("vIOF")]
        public string vIOF { get; set; }
    }
}
