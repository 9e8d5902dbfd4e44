/*
 * Empty deduc XML type with no elements or attributes.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
	[Serializable]
	[XmlType("deduc")]
	public class deduc
	{
	}
}
