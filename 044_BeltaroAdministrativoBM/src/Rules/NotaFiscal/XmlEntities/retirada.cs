/*
 * Maps a retirada element of text fields plus cMun as an int; cMun is always written, as 0 if
 * unset, while CNPJ, CPF and the other strings appear only when set.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    [Serializable]
    [XmlType("retirada")]
    public class retirada
    {
        [XmlElement("CNPJ")]
        public string CNPJ { get; set; }

        [XmlElement("CPF")]
        public string CPF { get; set; }

        [XmlElement("xLgr")]
        public string xLgr { get; set; }

        [XmlElement("nro")]
        public string nro { get; set; }

        [XmlElement("xCpl")]
        public string xCpl { get; set; }

        [XmlElement("xBairro")]
        public string xBairro { get; set; }

        /// <summary>
        /// As an int, a code read as 0001 is written back as 1, and text that is not a number fails
        /// on reading.
        /// </summary>
        [XmlElement("cMun")]
        public int cMun { get; set; }

        [XmlElement("xMun")]
        public string xMun { get; set; }

        [XmlElement("UF")]
        public string UF { get; set; }
    }
}
