/*
 * Declares a paged read of RemarcacaoRomaneioItem rows, with skip and take selecting the page,
 * filtered by a SKU query string, a price table and optional ids.
 */
using System.Collections.Generic;
using Beltaro.Opl.Estoque.Inventario.BV.Rules;

namespace Beltaro.Opl.Estoque.Inventario.BV.Repository.Interface
{
    public interface IRemarcacaoPrecoRepository
	{
		List<RemarcacaoRomaneioItem> BuscaRemarcacao(string skusQuery, int idTabPreco, int? idFilialPfj, int? idLoja, int skip, int take);
	}
}
