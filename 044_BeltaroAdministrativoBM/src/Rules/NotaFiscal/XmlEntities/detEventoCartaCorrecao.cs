/*
 * Uses the same detEvento type name as the other event classes, but carries xCorrecao and xCondUso
 * alongside descEvento.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
	[Serializable]
	[XmlType("detEvento")]
	public class detEventoCartaCorrecao
	{
		[XmlElement("descEvento")]
		public string descEvento { get; set; }
		[XmlElement("xCorrecao")]
		public string xCorrecao { get; set; }
		[XmlElement("xCondUso")]
		public string xCondUso { get; set; }
	}
}
