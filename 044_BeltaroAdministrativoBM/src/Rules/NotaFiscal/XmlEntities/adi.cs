/*
 * Five string child elements inside one adi element. The class requires none of them, since every
 * null property is left out of the XML.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
	[Serializable]
	[XmlType("adi")]
	public class adi
	{
		[XmlElement("nAdicao")]
		public string nAdicao { get; set; }
		[XmlElement("nSeqAdic")]
		public string nSeqAdic { get; set; }
		[XmlElement("cFabricante")]
		public string cFabricante { get; set; }
		[XmlElement("vDescDI")]
		public string vDescDI { get; set; }
		[XmlElement("nDraw")]
		public string nDraw { get; set; }
	}
}
