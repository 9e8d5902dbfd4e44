/*
 * Holds pDevol and a nested IPIDevol, which is serialized under the element name IPI taken from
 * the property attribute.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
	[Serializable]
	[XmlType("impostoDevol")]
	public class impostoDevol
	{
		[XmlElement("pDevol")]
		public string pDevol { get; set; }
		[XmlElement("IPI")]
		public IPIDevol IPI { get; set; }
	}
}
