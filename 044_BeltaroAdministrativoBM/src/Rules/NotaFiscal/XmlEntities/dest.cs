/*
 * Describes the dest element: identification strings, xNome, a nested enderDest object and further
 * string fields. CNPJ, CPF and idEstrangeiro are independent properties, so nothing here ensures
 * that only one is set. Null ones are omitted from the output.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
	[Serializable]
	[XmlType("dest")]
	public class dest
	{
		[XmlElement("CNPJ")]
		public string CNPJ { get; set; }
		[XmlElement("CPF")]
		public string CPF { get; set; }
		[XmlElement("idEstrangeiro")]
		public string idEstrangeiro { get; set; }
		[XmlElement("xNome")]
		public string xNome { get; set; }
		[XmlElement("enderDest")]
		public enderDest enderDest { get; set; }
		[XmlElement("indIEDest")]
		public string indIEDest { get; set; }
		[XmlElement("IE")]
		public string IE { get; set; }
		[XmlElement("ISUF")]
		public string ISUF { get; set; }
		[XmlElement("IM")]
		public string IM { get; set; }
		[XmlElement("email")]
		public string email { get; set; }
	}
}
