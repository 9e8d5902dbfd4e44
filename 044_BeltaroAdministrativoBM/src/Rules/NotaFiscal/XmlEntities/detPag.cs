/*
 * One payment detail: seven string child elements and an optional nested card object. When card is
 * null its whole element is omitted. Every value stays a string, so its text format comes from the
 * caller.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
	[Serializable]
	[XmlType("detPag")]
	public class detPag
	{
		[XmlElement("indPag")]
		public string indPag { get; set; }
		[XmlElement("tPag")]
		public string tPag { get; set; }
		[XmlElement("xPag")]
		public string xPag { get; set; }
		[XmlElement("vPag")]
		public string vPag { get; set; }
		[XmlElement("dPag")]
		public string dPag { get; set; }
		[XmlElement("CNPJPag")]
		public string CNPJPag { get; set; }
		[XmlElement("UFPag")]
		public string UFPag { get; set; }
		[XmlElement("card")]
		public card card { get; set; }
	}
}
