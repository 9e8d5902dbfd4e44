/*
 * Declares two operations taking a SKU list, an optional idFilialPfj, a price table code and an
 * optional idLoja. The second adds skip and take for paging and returns RemarcacaoRomaneioItem
 * rows rather than ValorSkuRomaneioItem values.
 */
using System.Collections.Generic;
using Beltaro.Opl.Estoque.Inventario.BV.Rules;

namespace Beltaro.Opl.Estoque.Inventario.BV.UseCase.Interface
{

    public interface IAjusteInventarioPorTabPrecoUseCase
    {
        List<ValorSkuRomaneioItem> BuscaValorTabelaPreco(List<ValorSkuRomaneioItem> skus, int? idFilialPfj, string codTabPreco, int? idLoja);

        List<RemarcacaoRomaneioItem> BuscaParametroGeraAutRomaneioTabPreco(List<ValorSkuRomaneioItem> skus, int? idFilialPfj, string codTabPreco, int? idLoja, int skip, int take);
    }
}
