/*
 * Defines two XML shapes, ISSQN with virtual properties and ISSQNTot with plain ones, and the
 * XmlSerializer maps both element by element. All values are text except ISSQN.cMunFG, which is an
 * int and so is always written. The two classes share no code or state, and each is filled and
 * serialized on its own.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    [Serializable]
    [XmlType("ISSQN")]
    public class ISSQN
    {
        /// <summary>
        /// Every ISSQN property is virtual, so a derived class can override its accessors; the
        /// element names still come from these attributes.
        /// </summary>
        [XmlElement("vBC")]
        public virtual string vBC { get; set; }

        [XmlElement("vAliq")]
        public virtual string vAliq { get; set; }

        [XmlElement("vISSQN")]
        public virtual string vISSQN { get; set; }

        /// <summary>
        /// As an int, this element is written even when unset, as 0, and reading fails on text that
        /// is not a whole number; leading zeros are lost, so 0123 read in is written back as 123.
        /// </summary>
        [XmlElement("cMunFG")]
        public virtual int cMunFG { get; set; }

        [XmlElement("cListServ")]
        public virtual string cListServ { get; set; }

        [XmlElement("vDeducao")]
        public virtual string vDeducao { get; set; }

        [XmlElement("vOutro")]
        public virtual string vOutro { get; set; }

        [XmlElement("vDescIncond")]
        public virtual string vDescIncond { get; set; }

        [XmlElement("vDescCond")]
        public virtual string vDescCond { get; set; }

        [XmlElement("vISSRet")]
        public virtual string vISSRet { get; set; }

        [XmlElement("indISS")]
        public virtual string indISS { get; set; }

        [XmlElement("cServico")]
        public virtual string cServico { get; set; }

        [XmlElement("cMun")]
        public virtual string cMun { get; set; }

        [XmlElement("cPais")]
        public virtual string cPais { get; set; }

        [XmlElement("nProcesso")]
        public virtual string nProcesso { get; set; }

        [XmlElement("indIncentivo")]
        public virtual string indIncentivo { get; set; }

        [XmlElement("cSitTrib")]
        public virtual string cSitTrib { get; set; }
    }

    /// <summary>
    /// Unlike ISSQN it has no Serializable attribute, which the XmlSerializer does not need. Its
    /// XML type name is ISSQNtot, while the element name inside a parent comes from that parent's
    /// XmlElement attribute.
    /// </summary>
    [XmlType("ISSQNtot")]
    public class ISSQNTot
    {
        [XmlElement("vServ")]
        public string vServ { get; set; }

        [XmlElement("vBC")]
        public string vBC { get; set; }

        [XmlElement("vISS")]
        public string vISS { get; set; }

        [XmlElement("vPIS")]
        public string vPIS { get; set; }

        [XmlElement("vCOFINS")]
        public string vCOFINS { get; set; }

        [XmlElement("dCompet")]
        public string dCompet { get; set; }

        [XmlElement("vDeducao")]
        public string vDeducao { get; set; }

        [XmlElement("vOutro")]
        public string vOutro { get; set; }

        [XmlElement("vDescIncond")]
        public string vDescIncond { get; set; }

        [XmlElement("vDescCond")]
        public string vDescCond { get; set; }

        [XmlElement("vISSRet")]
        public string vISSRet { get; set; }

        [XmlElement("cRegTrib")]
        public string cRegTrib { get; set; }
    }
}
