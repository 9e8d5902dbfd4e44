/*
 * Maps a DI XML element for XmlSerializer, binding each property to the child element of the same
 * name; dates and amounts stay as raw strings and are not parsed.
 */
namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType("DI")]
    public class DI
    {
        [XmlElement("nDI")]
        public string nDI { get; set; }
        [XmlElement("dDI")]
        public string dDI { get; set; }
        [XmlElement("xLocDesemb")]
        public string xLocDesemb { get; set; }
        [XmlElement("UFDesemb")]
        public string UFDesemb { get; set; }
        [XmlElement("dDesemb")]
        public string dDesemb { get; set; }
        /// <summary>
        /// As a byte, a non-numeric or out-of-range value here makes deserialization throw;
        /// tpIntermedio behaves the same way.
        /// </summary>
        [XmlElement("tpViaTransp")]
        public byte tpViaTransp { get; set; }
        [XmlElement("vAFRMM")]
        public string vAFRMM { get; set; }
        [XmlElement("tpIntermedio")]
        public byte tpIntermedio { get; set; }
        [XmlElement("CNPJ")]
        public string CNPJ { get; set; }
        [XmlElement("UFTerceiro")]
        public string UFTerceiro { get; set; }
        [XmlElement("cExportador")]
        public string cExportador { get; set; }
        /// <summary>
        /// XmlElement on a list reads each repeated adi child directly under DI, with no wrapping
        /// element.
        /// </summary>
        [XmlElement("adi")]
        public List<adi> adi { get; set; }
    }
}
