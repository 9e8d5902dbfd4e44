/*
 * Declares the price-table inventory adjustment operations: one reads price changes page by page,
 * and the other turns them into a value per item.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using Beltaro.Opl.Estoque.Inventario.BV.Rules;
using Beltaro.Administrativo.BM;
using Beltaro.Operacional.BM;

namespace Beltaro.Opl.Estoque.Inventario.BV.UseCase.Interface {
	public interface IAjusteInventarioPorTabPrecoUseCase {
		/// <summary>
		/// skip and take set the first record and the page size of the first read.
		/// </summary>
		List<RemarcacaoRomaneioItem> BuscaParametroGeraAutRomaneioTabPreco(List<ValorSkuRomaneioItem> skus, int? idFilialPfj, string codTabPreco, int? idLoja, int skip, int take);
		List<ValorSkuRomaneioItem> BuscaValorTabelaPreco(List<ValorSkuRomaneioItem> skus, int? idFilialPfj, string codTabPreco, int? idLoja);
	}
}
