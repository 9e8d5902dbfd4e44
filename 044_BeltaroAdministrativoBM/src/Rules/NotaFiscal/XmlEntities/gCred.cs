/*
 * Four string child elements in one gCred element. As with the other entity classes, null values
 * are omitted and nothing is converted or checked.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
	[Serializable]
	[XmlType("gCred")]
	public class gCred
	{
		[XmlElement("CNPJFabricante")]
		public string CNPJFabricante { get; set; }
		[XmlElement("cCredPresumido")]
		public string cCredPresumido { get; set; }
		[XmlElement("pCredPresumido")]
		public string pCredPresumido { get; set; }
		[XmlElement("vCredPresumido")]
		public string vCredPresumido { get; set; }
	}
}
