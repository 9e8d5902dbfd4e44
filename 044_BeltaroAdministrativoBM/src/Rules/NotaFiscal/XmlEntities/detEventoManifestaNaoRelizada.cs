/*
 * detEvento variant with descEvento and xJust, shaped like the cancellation class but without
 * nProt.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
	[Serializable]
	[XmlType("detEvento")]
	public class detEventoManifestaNaoRelizada
	{
		[XmlElement("descEvento")]
		public string descEvento { get; set; }
		[XmlElement("xJust")]
		public string xJust { get; set; }
	}
}
