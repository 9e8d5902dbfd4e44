/*
 * Four string child elements with no validation or conversion here, so their text, formatting
 * included, comes straight from whoever fills the object.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
	[Serializable]
	[XmlType("COFINSQtde")]
	public class COFINSQtde
	{
		[XmlElement("CST")]
		public string CST { get; set; }

		[XmlElement("qBCProd")]
		public string qBCProd { get; set; }

		[XmlElement("vAliqProd")]
		public string vAliqProd { get; set; }

		[XmlElement("vCOFINS")]
		public string vCOFINS { get; set; }
	}
}
