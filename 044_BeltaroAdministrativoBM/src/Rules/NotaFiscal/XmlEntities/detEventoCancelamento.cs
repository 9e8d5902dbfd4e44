/*
 * Event detail with descEvento, nProt and xJust strings. It shares the XML type name detEvento
 * with the other event-detail classes.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
	[Serializable]
	[XmlType("detEvento")]
	public class detEventoCancelamento
	{
		[XmlElement("descEvento")]
		public string descEvento { get; set; }
		[XmlElement("nProt")]
		public string nProt { get; set; }
		[XmlElement("xJust")]
		public string xJust { get; set; }
	}
}
