/*
 * Sets the filter's default values.
 */
using System.ComponentModel.Composition;
using System.Linq.Expressions;
using Beltaro.Business.Common;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor
{
	/// <summary>
	/// Classe Funcional para a consulta 'ConsultaAtendimentoLojaVendedor'
	/// </summary>
	public partial class ConsultaAtendimentoLojaVendedorFiltro : Filter
	{
		public override void OnFilterLoad()
		{
			// The query constructor turns "-1" into an empty code, which removes the vendor
			// restriction.
			Entity.CODIGO = "-1";
			Entity.INICIO_ATENDIMENTO = 0;
			Entity.FINAL_ATENDIMENTO = 0;
		}
	}
}
