/*
 * Declares two operations over a SKU list, IdGpcon and an optional idLoja. One returns
 * ValorSkuRomaneioItem values and the other returns RemarcacaoRomaneioItem rows; their argument
 * orders differ, so positional calls need care.
 */
using System.Collections.Generic;
using Beltaro.Opl.Estoque.Inventario.BV;
using Beltaro.Opl.Estoque.Inventario.BV.Domains;
using Beltaro.Operacional.BM;

namespace Beltaro.Opl.Estoque.Inventario.BV.Interface.UseCase
{
    public interface IBuscaTabelaPrecoUseCase
    {
        List<ValorSkuRomaneioItem> BuscaValorTabelaPreco(List<ValorSkuRomaneioItem> skus, string IdGpcon, int? idLoja);

        List<RemarcacaoRomaneioItem> BuscaParametroGeraAutRomaneioTabPreco(string IdGpcon, List<ValorSkuRomaneioItem> skus, int? idLoja);
    }
}
