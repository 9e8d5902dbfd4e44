/*
 * Keeps all six retTransp values, CFOP and cMunFG included, as text, so unlike the int CFOP in
 * prod they round-trip exactly as given and drop out when null.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    [Serializable]
    [XmlType("retTransp")]
    public class retTransp
    {
        [XmlElement("vServ")]
        public string vServ { get; set; }

        [XmlElement("vBCRet")]
        public string vBCRet { get; set; }

        [XmlElement("pICMSRet")]
        public string pICMSRet { get; set; }

        [XmlElement("vICMSRet")]
        public string vICMSRet { get; set; }

        [XmlElement("CFOP")]
        public string CFOP { get; set; }

        [XmlElement("cMunFG")]
        public string cMunFG { get; set; }
    }
}
