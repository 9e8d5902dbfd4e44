/*
 * Maps an ide element with a smaller set of fields than the ide class: it has no dPrevEntrega,
 * tpNFDebito, tpNFCredito or indIntermed, indPag is a plain byte, and NFref is a single object
 * instead of a list. Numeric fields are always written, as 0 when unset, and strings only when not
 * null.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    [Serializable]
    [XmlType("ide")]
    public class ideV200
    {
        [XmlElement("cUF")]
        public byte cUF { get; set; }

        [XmlElement("cNF")]
        public string cNF { get; set; }

        [XmlElement("natOp")]
        public string natOp { get; set; }

        /// <summary>
        /// This is a byte rather than byte?, so there is no unset state: a value never assigned
        /// still goes out as 0.
        /// </summary>
        [XmlElement("indPag")]
        public byte indPag { get; set; }

        [XmlElement("mod")]
        public byte mod { get; set; }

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

        [XmlElement("tpNF")]
        public byte tpNF { get; set; }

        [XmlElement("idDest")]
        public string idDest { get; set; }

        [XmlElement("cMunFG")]
        public int cMunFG { get; set; }

        /// <summary>
        /// It is declared between cMunFG and tpImp, so on output the NFref element appears at that
        /// place and at most once, not near the end as in ide.
        /// </summary>
        [XmlElement("NFref")]
        public NFref NFref { get; set; }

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

        [XmlElement("indFinal")]
        public string indFinal { get; set; }

        [XmlElement("indPres")]
        public string indPres { get; set; }

        [XmlElement("procEmi")]
        public byte procEmi { get; set; }

        [XmlElement("verProc")]
        public string verProc { get; set; }

        [XmlElement("dhCont")]
        public string dhCont { get; set; }

        [XmlElement("xJust")]
        public string xJust { get; set; }

        [XmlElement("idNFe")]
        public string idNFe { get; set; }
    }
}
