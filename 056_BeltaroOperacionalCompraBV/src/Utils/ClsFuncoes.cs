/*
 * Wraps ConsultaPrecoDataDomainService to look up SKU prices for a price table and store, always
 * priced at the current local time.
 */
using Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData;
using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.Compra.BV.Utils
{
    public class ClsFuncoes
    {
        public decimal GetPreco(int idTabelaPreco, int idLoja, int idSku)
        {
            // The service takes the store id before the price table id.
            return ConsultaPrecoDataDomainService.ConsultaPrecoDataSku(idLoja, idTabelaPreco, DateTime.Now, idSku);
        }

        public List<PrdSkuPrecoData> GetListaPreco(int idTabelaPreco, int idLoja, List<int> skus)
        {
            return ConsultaPrecoDataDomainService.ConsultaPrecoData(idLoja, idTabelaPreco, DateTime.Now, skus, null);
        }
    }
}
