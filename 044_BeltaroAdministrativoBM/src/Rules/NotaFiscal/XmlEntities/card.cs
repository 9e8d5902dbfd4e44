/*
 * Six string child elements, reached through detPag.card. Null values are skipped on output, and
 * nothing is checked or converted, so formatting is left to the caller.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
	[Serializable]
	[XmlType("card")]
	public class card
	{
		[XmlElement("tpIntegra")]
		public string tpIntegra { get; set; }
		[XmlElement("CNPJ")]
		public string CNPJ { get; set; }
		[XmlElement("tBand")]
		public string tBand { get; set; }
		[XmlElement("cAut")]
		public string cAut { get; set; }
		[XmlElement("CNPJReceb")]
		public string CNPJReceb { get; set; }
		[XmlElement("idTermPag")]
		public string idTermPag { get; set; }
	}
}
