/*
 * Maps a prod element: most values are text that the serializer passes through unchanged, CFOP and
 * indTot are numbers that are always written, and gCred and DI are lists whose items repeat as
 * sibling elements. veicProd is a nested object written only when set.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    [Serializable]
    [XmlType("prod")]
    public class prod
    {
        [XmlElement("cProd")]
        public string cProd { get; set; }

        [XmlElement("cEAN")]
        public string cEAN { get; set; }

        [XmlElement("xProd")]
        public string xProd { get; set; }

        [XmlElement("NCM")]
        public string NCM { get; set; }

        [XmlElement("CEST")]
        public string CEST { get; set; }

        /// <summary>
        /// Each gCred item is written as its own gCred element at this point, with no wrapper; a
        /// null or empty list writes none.
        /// </summary>
        [XmlElement("gCred")]
        public List<gCred> gCred { get; set; }

        [XmlElement("indEscala")]
        public string indEscala { get; set; }

        [XmlElement("CNPJFab")]
        public string CNPJFab { get; set; }

        [XmlElement("cBenef")]
        public string cBenef { get; set; }

        [XmlElement("EXTIPI")]
        public string EXTIPI { get; set; }

        /// <summary>
        /// As an int, CFOP cannot be left out and cannot keep leading zeros; 5102 round-trips as
        /// is, but text that is not a number makes deserialization fail.
        /// </summary>
        [XmlElement("CFOP")]
        public int CFOP { get; set; }

        [XmlElement("uCom")]
        public string uCom { get; set; }

        [XmlElement("qCom")]
        public string qCom { get; set; }

        [XmlElement("vUnCom")]
        public string vUnCom { get; set; }

        [XmlElement("vProd")]
        public string vProd { get; set; }

        [XmlElement("cEANTrib")]
        public string cEANTrib { get; set; }

        [XmlElement("uTrib")]
        public string uTrib { get; set; }

        [XmlElement("qTrib")]
        public string qTrib { get; set; }

        [XmlElement("vUnTrib")]
        public string vUnTrib { get; set; }

        [XmlElement("vFrete")]
        public string vFrete { get; set; }

        [XmlElement("vSeg")]
        public string vSeg { get; set; }

        [XmlElement("vDesc")]
        public string vDesc { get; set; }

        [XmlElement("vOutro")]
        public string vOutro { get; set; }

        /// <summary>
        /// A byte, so the value read must fit 0 to 255, and it is written as 0 if never set.
        /// </summary>
        [XmlElement("indTot")]
        public byte indTot { get; set; }

        [XmlElement("DI")]
        public List<DI> DI { get; set; }

        [XmlElement("xPed")]
        public string xPed { get; set; }

        [XmlElement("nItemPed")]
        public string nItemPed { get; set; }

        [XmlElement("veicProd")]
        public veicProd veicProd { get; set; }
    }
}
