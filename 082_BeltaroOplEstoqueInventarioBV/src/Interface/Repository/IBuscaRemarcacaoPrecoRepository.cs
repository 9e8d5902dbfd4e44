/*
 * Internal contract returning RemarcacaoRomaneioItem rows for SKUs passed as one query string,
 * plus a price table id and an optional idLoja.
 */
using System.Collections.Generic;
using Beltaro.Opl.Estoque.Inventario.BV;
using Beltaro.Opl.Estoque.Inventario.BV.Domains;

namespace Beltaro.Opl.Estoque.Inventario.BV.Interface.Repository
{
    internal interface IBuscaRemarcacaoPrecoRepository
	{
		List<RemarcacaoRomaneioItem> BuscaRemarcacao(string skusQuery, int idTabPreco, int? idLoja);
	}
}
