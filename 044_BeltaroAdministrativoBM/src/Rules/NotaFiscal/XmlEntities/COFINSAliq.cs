/*
 * Carries four string child elements. The serializer writes the text as given, so any number
 * formatting must be done before assigning.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
	[Serializable]
	[XmlType("PisAliq")]
	public class COFINSAliq
	{
		[XmlElement("CST")]
        public string CST { get; set; }
		[XmlElement("vBC")]
        public string vBC { get; set; }
		[XmlElement("pCOFINS")]
        public string pCOFINS { get; set; }
		[XmlElement("vCOFINS")]
        public string vCOFINS { get; set; }
	}
}
