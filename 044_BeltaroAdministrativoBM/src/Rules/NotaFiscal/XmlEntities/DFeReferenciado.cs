/*
 * Pairs chaveAcesso and nItem as two string child elements; each is omitted from the XML when
 * null.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
	[Serializable]
	[XmlType("DFeReferenciado")]
	public class DFeReferenciado
	{
		[XmlElement("chaveAcesso")]
		public string chaveAcesso { get; set; }
		[XmlElement("nItem")]
		public string nItem { get; set; }
	}
}
