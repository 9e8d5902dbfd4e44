/*
 * Declares the serializable filter class for the vendor attendance query. Its attributes register
 * it as a data contract and as a filter functional point. Construction applies the defaults
 * defined in OnFilterLoad.
 */
using System;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor
{
	/// <summary>
	/// Classe de Filtro para a consulta ConsultaAtendimentoLojaVendedor
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name = "ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedorFiltro")]
	[FunctionalPoint(Name = "ConsultaAtendimentoLojaVendedor_ConsultaAtendimentoLojaVendedorFiltro", DisplayName = "Filtro-ConsultaAtendimentoLojaVendedor", IsFilter = true)]
	public partial class ConsultaAtendimentoLojaVendedorFiltro : Filter
	{
		public ConsultaAtendimentoLojaVendedorFiltro()
		{
			// Runs at construction, so a new filter already holds CODIGO "-1" and a zero
			// attendance range before any caller sets values.
			OnFilterLoad();
		}
	}
}
