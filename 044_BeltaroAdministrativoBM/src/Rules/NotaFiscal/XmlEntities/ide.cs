/*
 * Maps the ide element, mixing text with byte, int and long fields; non-nullable numbers are
 * always written, as 0 when unset, while strings and the list are skipped when null. Its XML type
 * name ide is the same as ideV200's, so the two cannot be reached from one serializer's type
 * graph, because XmlSerializer rejects duplicate type names in a namespace.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    [Serializable]
    [XmlType("ide")]
    public class ide
    {
        [XmlElement("cUF")]
        public byte cUF { get; set; }

        [XmlElement("cNF")]
        public string cNF { get; set; }

        [XmlElement("natOp")]
        public string natOp { get; set; }

        /// <summary>
        /// It is nullable so it can stay unset; it has no ShouldSerialize companion, so a null
        /// value is written as an indPag element marked xsi:nil instead of being left out.
        /// </summary>
        [XmlElement("indPag")]
        public byte? indPag { get; set; }

        [XmlElement("mod")]
        public byte mod { get; set; }

        /// <summary>
        /// As an int, serie loses leading zeros on a round trip, so 001 read in comes back as 1.
        /// </summary>
        [XmlElement("serie")]
        public int serie { get; set; }

        [XmlElement("nNF")]
        public long nNF { get; set; }

        [XmlElement("dhEmi")]
        public string dhEmi { get; set; }

        [XmlElement("dEmi")]
        public string dEmi { get; set; }

        [XmlElement("dhSaiEnt")]
        public string dhSaiEnt { get; set; }

        [XmlElement("dSaiEnt")]
        public string dSaiEnt { get; set; }

        [XmlElement("hSaiEnt")]
        public string hSaiEnt { get; set; }

        [XmlElement("dPrevEntrega")]
        public string dPrevEntrega { get; set; }

        [XmlElement("tpNF")]
        public byte tpNF { get; set; }

        [XmlElement("idDest")]
        public string idDest { get; set; }

        [XmlElement("cMunFG")]
        public int cMunFG { get; set; }

        [XmlElement("tpImp")]
        public byte tpImp { get; set; }

        [XmlElement("tpEmis")]
        public byte tpEmis { get; set; }

        [XmlElement("cDV")]
        public byte cDV { get; set; }

        [XmlElement("tpAmb")]
        public byte tpAmb { get; set; }

        [XmlElement("finNFe")]
        public byte finNFe { get; set; }

        [XmlElement("tpNFDebito")]
        public string tpNFDebito { get; set; }

        [XmlElement("tpNFCredito")]
        public string tpNFCredito { get; set; }

        [XmlElement("indFinal")]
        public string indFinal { get; set; }

        [XmlElement("indPres")]
        public string indPres { get; set; }

        [XmlElement("indIntermed")]
        public int? indIntermed { get; set; }
        /// <summary>
        /// The XmlSerializer finds this method by its ShouldSerializeindIntermed name; returning
        /// false when indIntermed has no value drops the element entirely instead of writing a nil
        /// one.
        /// </summary>
        public bool ShouldSerializeindIntermed() { return indIntermed.HasValue; }

        [XmlElement("procEmi")]
        public byte procEmi { get; set; }

        [XmlElement("verProc")]
        public string verProc { get; set; }

        [XmlElement("dhCont")]
        public string dhCont { get; set; }

        [XmlElement("xJust")]
        public string xJust { get; set; }

        /// <summary>
        /// Each list item becomes its own NFref element directly under ide, with no wrapper
        /// element; a null or empty list writes none.
        /// </summary>
        [XmlElement("NFref")]
        public List<NFref> NFref { get; set; }

        [XmlElement("idNFe")]
        public string idNFe { get; set; }
    }
}
