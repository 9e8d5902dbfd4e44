/*
 * Declares one read returning SkuPrecoHistoricoItem rows for a SKU query string, a price table id
 * and optional idFilial and idLoja.
 */
using System.Collections.Generic;
using Beltaro.Opl.Estoque.Inventario.BV.Rules;

namespace Beltaro.Opl.Estoque.Inventario.BV.Repository.Interface
{
    public interface ISkuPrecoHistorico
	{
		List<SkuPrecoHistoricoItem> SkusPrecoHistorico(string skusQuery, int? idFilial, int? idLoja, int idTabPreco);
	}
}
