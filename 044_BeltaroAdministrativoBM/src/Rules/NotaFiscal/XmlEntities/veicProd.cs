/*
 * Maps the veicProd element to twenty-four string properties, each bound by XmlSerializer to a
 * child element of the same name, with no nested groups. Number-like values such as anoMod,
 * anoFab, pesoL and pesoB are still strings, so their text survives a round trip unchanged and no
 * range check is made.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    [Serializable()]
    [XmlType("veicProd")]
    public class veicProd
    {
        /// <summary>
        /// Null properties are left out of the written element, so a partly filled instance
        /// produces only the elements that were set.
        /// </summary>
        [XmlElement("tpOp")]
        public string tpOp { get; set; }
        [XmlElement("chassi")]
        public string chassi { get; set; }
        [XmlElement("cCor")]
        public string cCor { get; set; }
        [XmlElement("xCor")]
        public string xCor { get; set; }
        [XmlElement("pot")]
        public string pot { get; set; }
        [XmlElement("cilin")]
        public string cilin { get; set; }
        [XmlElement("pesoL")]
        public string pesoL { get; set; }
        [XmlElement("pesoB")]
        public string pesoB { get; set; }
        [XmlElement("nSerie")]
        public string nSerie { get; set; }
        [XmlElement("tpComb")]
        public string tpComb { get; set; }
        [XmlElement("nMotor")]
        public string nMotor { get; set; }
        [XmlElement("CMT")]
        public string CMT { get; set; }
        [XmlElement("dist")]
        public string dist { get; set; }
        [XmlElement("anoMod")]
        public string anoMod { get; set; }
        [XmlElement("anoFab")]
        public string anoFab { get; set; }
        [XmlElement("tpPint")]
        public string tpPint { get; set; }
        [XmlElement("tpVeic")]
        public string tpVeic { get; set; }
        [XmlElement("espVeic")]
        public string espVeic { get; set; }
        /// <summary>
        /// VIN and chassi are separate properties with no link in this class; setting one does not
        /// fill the other.
        /// </summary>
        [XmlElement("VIN")]
        public string VIN { get; set; }
        [XmlElement("condVeic")]
        public string condVeic { get; set; }
        [XmlElement("cMod")]
        public string cMod { get; set; }
        [XmlElement("cCorDENATRAN")]
        public string cCorDENATRAN { get; set; }
        [XmlElement("lota")]
        public string lota { get; set; }
        [XmlElement("tpRest")]
        public string tpRest { get; set; }
    }
}
