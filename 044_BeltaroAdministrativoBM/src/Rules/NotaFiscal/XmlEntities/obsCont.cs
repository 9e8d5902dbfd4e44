/*
 * xCampo is written as an attribute on the element, and xTexto as its child element.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
	[Serializable]
	[XmlType("obsCont")]
	public class ObsCont
	{
		[XmlAttribute("xCampo")]
		public string xCampo { get; set; }
		[XmlElement("xTexto")]
		public string xTexto { get; set; }
	}
}
