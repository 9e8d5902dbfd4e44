/*
 * Wraps a single CST child element; a null CST omits that element.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
	[Serializable]
	[XmlType("COFINSNT")]
	public class COFINSNT
	{
		[XmlElement("CST")]
		public string CST { get; set; }
	}
}
