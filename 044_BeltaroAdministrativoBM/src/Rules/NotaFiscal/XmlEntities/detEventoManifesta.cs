/*
 * Smallest detEvento variant: only the descEvento string element is written.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
	[Serializable]
	[XmlType("detEvento")]
	public class detEventoManifesta
	{
		[XmlElement("descEvento")]
		public string descEvento { get; set; }
	}
}
