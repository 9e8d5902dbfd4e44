using Beltaro.Operacional.BM;
using Beltaro.Operacional.Estoque.BV.Repository.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Operacional.Estoque.BV.Repository
{
    public partial class SaldoSkuRepositoryRepository : RepositoryBase, ISaldoSkuRepositoryRepository
    {
        /// <summary>
        /// Retorna a lista de saldo de SKUs com base no id do SKU fornecido.
        /// </summary>
        /// <param name="idSku">O ID do SKU para o qual listar o saldo.</param>
        /// <returns>Uma lista de objetos STK_SALDO_SKU.</returns>
        public List<STK_SALDO_SKU> ListarSaldoSkuPorIdSku(int idSku)
        {
            // Stays null when idSku is zero or negative, so callers get null rather than an empty
            // list for an invalid id.
            List<STK_SALDO_SKU> saldoSku = null;

            if (idSku > 0)
            {
                // The list is materialized before the context is dropped, because a deferred query
                // could not run once the context is gone.
                saldoSku = DbContext.STK_SALDO_SKU.Where(s => s.ID_SKU == idSku).ToList();
                _dbContext = null; //Importante manter o fechamento da conexão por causa da estrutura de conexão Singleton
            }

            return saldoSku;
        }

    }
}
