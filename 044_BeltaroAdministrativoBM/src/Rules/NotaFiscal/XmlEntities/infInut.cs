/*
 * Maps an infInut element of text, int and long fields; the numeric ones are always written and
 * the strings only when not null.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    [Serializable]
    [XmlType("infInut")]
    public class infInut
    {
        [XmlElement("tpAmb")]
        public int tpAmb { get; set; }

        [XmlElement("xServ")]
        public string xServ { get; set; }

        [XmlElement("cUF")]
        public int cUF { get; set; }

        [XmlElement("ano")]
        public int ano { get; set; }

        [XmlElement("CNPJ")]
        public string CNPJ { get; set; }

        [XmlElement("mod")]
        public int mod { get; set; }

        [XmlElement("serie")]
        public int serie { get; set; }

        /// <summary>
        /// nNFIni and nNFFin are long, so values past the int range fit; they are written as plain
        /// digits, so 000123 read in comes back as 123.
        /// </summary>
        [XmlElement("nNFIni")]
        public long nNFIni { get; set; }

        [XmlElement("nNFFin")]
        public long nNFFin { get; set; }

        [XmlElement("xJust")]
        public string xJust { get; set; }
    }
}
