/*
 * Maps the transporta element to six strings: CNPJ, xNome, IE, xEnder, xMun and UF. XmlNFe fills
 * all six directly from the document, and XmlSerializer can bind the class as well.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    [Serializable()]
    [XmlType("transporta")]
    public class transporta
    {
        [XmlElement("CNPJ")]
        public string CNPJ { get; set; }

        [XmlElement("xNome")]
        public string xNome { get; set; }

        [XmlElement("IE")]
        public string IE { get; set; }

        [XmlElement("xEnder")]
        public string xEnder { get; set; }

        [XmlElement("xMun")]
        public string xMun { get; set; }

        [XmlElement("UF")]
        public string UF { get; set; }
    }
}
