/*
 * Empty comb type carrying XML attributes but no members.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
	[Serializable]
	[XmlType("comb")]
	internal class comb
	{
	}
}
