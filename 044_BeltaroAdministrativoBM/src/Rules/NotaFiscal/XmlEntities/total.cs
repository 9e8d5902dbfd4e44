/*
 * Maps the total element for XmlSerializer as five nested groups. Each group stays null unless its
 * element is present when reading, and null groups are left out when the object is written.
 */
using System;
using System.Xml.Serialization;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.RT;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    [Serializable()]
    [XmlType("total")]
    public class total
    {
        [XmlElement("ICMSTot")]
        public ICMSTot ICMSTot { get; set; }

        [XmlElement("ISSQNtot")]
        public ISSQNTot ISSQNtot { get; set; }

        [XmlElement("retTrib")]
        public retTrib retTrib { get; set; }

        [XmlElement("ISTot")]
        public ISTot ISTot { get; set; }

        [XmlElement("IBSCBSTot")]
        public IBSCBSTot IBSCBSTot { get; set; }
    }
}
