/*
 * Holds six string child elements, the combined fields of COFINSAliq and COFINSQtde; any null
 * property is left out of the serialized XML.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
	[Serializable]
	[XmlType("COFINSOutr")]
	public class COFINSOutr
	{
		[XmlElement("CST")]
		public string CST { get; set; }
		[XmlElement("vBC")]
		public string vBC { get; set; }
		[XmlElement("pCOFINS")]
		public string pCOFINS { get; set; }
		[XmlElement("qBCProd")]
		public string qBCProd { get; set; }
		[XmlElement("vAliqProd")]
		public string vAliqProd { get; set; }
		[XmlElement("vCOFINS")]
		public string vCOFINS { get; set; }
	}
}
