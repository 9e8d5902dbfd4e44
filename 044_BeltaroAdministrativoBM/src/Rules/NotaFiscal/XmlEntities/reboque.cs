/*
 * Holds the placa, UF and RNTC text of a reboque element; each null value is left out.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    [Serializable]
    [XmlType("reboque")]
    public class reboque
    {
        [XmlElement("placa")]
        public string placa { get; set; }

        [XmlElement("UF")]
        public string UF { get; set; }

        [XmlElement("RNTC")]
        public string RNTC { get; set; }
    }
}
