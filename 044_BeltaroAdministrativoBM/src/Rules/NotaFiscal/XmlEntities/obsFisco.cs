/*
 * Same shape as ObsCont: xCampo is written as an XML attribute and xTexto as a child element.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
	[Serializable]
	[XmlType("obsFisco")]
	public class ObsFisco
	{
		[XmlAttribute("xCampo")]
		public string xCampo { get; set; }
		[XmlElement("xTexto")]
		public string xTexto { get; set; }
	}
}
