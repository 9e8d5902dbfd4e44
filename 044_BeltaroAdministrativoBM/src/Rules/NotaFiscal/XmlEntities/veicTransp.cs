/*
 * Maps the veicTransp element to three strings, placa, UF and RNTC, which XmlSerializer reads and
 * writes as same-named child elements.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    [Serializable()]
    [XmlType("veicTransp")]
    public class veicTransp
    {
        [XmlElement("placa")]
        public string placa { get; set; }

        [XmlElement("UF")]
        public string UF { get; set; }

        [XmlElement("RNTC")]
        public string RNTC { get; set; }
    }
}
