/*
 * Reads the items of finished romaneios (status 3) for one SKU at one branch whose operation
 * purpose is in the given list and whose date is on or after the cut-off. It joins each romaneio
 * to its items, filters on the romaneio columns, orders by date, keeps only the item side, and may
 * page the result before running the query.
 */
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Estoque.BV.Repository.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Operacional.Estoque.BV.Repository
{
    public partial class EstoqueRomaneioItemRepository : Repository, IEstoqueRomaneioItemRepository
    {
        public List<STK_ROMANEIO_ITEM> ListarSaldoRomaneioItemPorIDSkueIDFilialeQtdRequicaoeOperacoesFinalidade(

            int idSku,
            int idFilial,
            List<int> OperacoesFinalidades,
            DateTime dataParametrizadaBusca,
            int take,
            int skip
            )
        {
            List<STK_ROMANEIO_ITEM> lista = null;
            IQueryable<STK_ROMANEIO_ITEM> consulta;

            try
            {
                // If the SKU or branch id is not positive, or the purpose list is empty, no query
                // runs and the method returns null, not an empty list.
                if (idSku > 0 && idFilial > 0 && OperacoesFinalidades.Count > 0)
                {
                    consulta = DbContext.STK_ROMANEIO.Join(
                                               DbContext.STK_ROMANEIO_ITEM,
                                               r => r.ID_STK_ROMANEIO,
                                               i => i.ID_STK_ROMANEIO,
                                               (r, i) => new { r, i })
                                       .Where(r => r.i.ID_SKU == idSku
                                               && r.r.ID_FILIAL_PFJ == idFilial
                                               && OperacoesFinalidades.Contains(r.r.ID_OPERACAO_FINALIDADE)
                                               && r.r.DATA_ROMANEIO >= dataParametrizadaBusca
                                               && r.r.LX_STATUS_ROMANEIO == 3)
                                       .OrderBy(r => r.r.DATA_ROMANEIO)
                                       .Select(r => r.i).AsQueryable();


                    // Paging applies only when take is positive; with take 0 every match comes
                    // back and skip is ignored. The OrderBy above is what lets EF apply Skip.
                    // Example: take 50, skip 100 returns the 101st to 150th items by date.
                    if (take > 0)
                        consulta = consulta.Skip(skip).Take(take);


                    lista = consulta.ToList();

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                _dbContext = null; //Importante manter o fechamento da conexão por causa da estrutura de conexão Singleton
            }

            return lista;
        }
    }
}
