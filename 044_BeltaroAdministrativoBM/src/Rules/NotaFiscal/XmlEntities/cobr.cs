/*
 * Groups one fat child and one dup child; dup is a single object, not a collection.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
	[Serializable]
	[XmlType("cobr")]
	public class cobr
	{
		[XmlElement("fat")]
		public fat fat { get; set; }
		[XmlElement("dup")]
		public dup dup { get; set; }
	}
}
