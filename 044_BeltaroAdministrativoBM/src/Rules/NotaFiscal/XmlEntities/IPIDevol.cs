/*
 * Maps one vIPIDevol string element under the XML type name IPI.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
	[Serializable]
	[XmlType("IPI")]
	public class IPIDevol
	{
		[XmlElement("vIPIDevol")]
		public string vIPIDevol { get; set; }
	}
}
