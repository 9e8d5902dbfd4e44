/*
 * Two optional string elements, CNPJ and idCadIntTran; a null value drops its element from the
 * XML.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
	[Serializable]
	[XmlType("infIntermed")]
	public class infIntermed
	{
		[XmlElement("CNPJ")]
		public string CNPJ { get; set; }
		[XmlElement("idCadIntTran")]
		public string idCadIntTran { get; set; }
	}
}
