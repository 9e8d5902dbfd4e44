/*
 * CNPJ and CPF as optional string elements; nothing here prevents both from being set.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
	[Serializable]
	[XmlType("autXML")]
	public class autXML
	{
		[XmlElement("CNPJ")]
		public string CNPJ { get; set; }
		[XmlElement("CPF")]
		public string CPF { get; set; }
	}
}
