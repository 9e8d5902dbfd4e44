/*
 * Holds four optional child elements for XML serialization; any null property is omitted, so
 * setting just one writes a single child element.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
	[Serializable]
	[XmlType("COFINS")]
	public class COFINS
	{
		[XmlElement("COFINSAliq")]
		public COFINSAliq COFINSAliq { get; set; }

		[XmlElement("COFINSQtde")]
		public COFINSQtde COFINSQtde { get; set; }

		[XmlElement("COFINSNT")]
		public COFINSNT COFINSNT { get; set; }

		[XmlElement("COFINSOutr")]
		public COFINSOutr COFINSOutr { get; set; }
	}
}
