/*
 * Loads a fiscal note's line items by note id, trying outgoing-note items first and, only when
 * none match, incoming-note items. Both queries join each item to its tax rows and project into
 * ItemSaidaEntrada, leaving the unused side's note id null. Any failure is rethrown as a new
 * Exception naming this method.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Framework.BV;
using Beltaro.Tools;
using Beltaro.Adm.NF.BV.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
namespace Beltaro.Adm.NF.BV.Repository
{
    public class ItemSaidaEntradaRepository : Repository, IItemSaidaEntradaRepository
    {
        public List<ItemSaidaEntrada> BuscaItemSaidaEntradaPeloIdNotaFiscal(long idNota)
        {
            List<ItemSaidaEntrada> result = null;

            try
            {
                // The inner join drops items without tax rows and yields one entry per tax row, so
                // an item with two tax rows appears twice.
                result = (from saida in DbContext.LNF_NOTA_FISCAL_ITEM_SAIDA
                          join imposto in DbContext.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO on saida.ID_NOTA_FISCAL_ITEM_SAIDA equals imposto.ID_NOTA_FISCAL_ITEM_SAIDA
                          where saida.ID_NOTA_FISCAL_SAIDA == idNota
                          select new ItemSaidaEntrada
                          {
                              ITEM_SEQUENCIA = saida.ITEM_SEQUENCIA,
                              QTDE_ITEM = saida.QTDE_ITEM,
                              COD_ITEM_FISCAL = saida.COD_ITEM_FISCAL,
                              DESC_ITEM_FISCAL = saida.DESC_ITEM_FISCAL,
                              VALOR_ITEM = saida.VALOR_ITEM,
                              UNIDADE_MEDIDA = saida.UNIDADE_MEDIDA_TRIB,
                              VALOR_CBS = imposto.ID_IMPOSTO == 210 ? imposto.VALOR_IMPOSTO : 0,
                              VALOR_IBS = imposto.ID_IMPOSTO == 200 ? imposto.VALOR_IMPOSTO : 0,
                              ID_NOTA_FISCAL_ITEM_SAIDA = saida.ID_NOTA_FISCAL_ITEM_SAIDA,
                              ID_NOTA_FISCAL_ENTRADA = null,
                              ID_NOTA_FISCAL_SAIDA = saida.ID_NOTA_FISCAL_SAIDA
                          }).ToList();

                // ToList yields an empty list, not null, so this runs whenever no outgoing item
                // with tax rows matches; an id found on both sides returns only outgoing items.
                if (result.IsNullOrEmpty() || result.Count == 0)
                {
                    result = (from entrada in DbContext.LNF_NOTA_FISCAL_ITEM_ENTRADA
                              join imposto in DbContext.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO on entrada.ID_NOTA_FISCAL_ITEM_ENTRADA equals imposto.ID_NOTA_FISCAL_ITEM_ENTRADA
                              where entrada.ID_NOTA_FISCAL_ENTRADA == idNota
                              select new ItemSaidaEntrada
                              {
                                  ITEM_SEQUENCIA = entrada.ITEM_SEQUENCIA,
                                  QTDE_ITEM = entrada.QTDE_ITEM,
                                  COD_ITEM_FISCAL = entrada.COD_ITEM_FISCAL,
                                  DESC_ITEM_FISCAL = entrada.DESC_ITEM_FISCAL,
                                  VALOR_ITEM = entrada.VALOR_ITEM,
                                  UNIDADE_MEDIDA = entrada.UNIDADE_MEDIDA_TRIB,
                                  VALOR_CBS = imposto.ID_IMPOSTO == 210 ? imposto.VALOR_IMPOSTO : 0,
                                  VALOR_IBS = imposto.ID_IMPOSTO == 200 ? imposto.VALOR_IMPOSTO : 0,
                                  ID_NOTA_FISCAL_ITEM_ENTRADA = entrada.ID_NOTA_FISCAL_ITEM_ENTRADA,
                                  ID_NOTA_FISCAL_ENTRADA = entrada.ID_NOTA_FISCAL_ENTRADA,
                                  ID_NOTA_FISCAL_SAIDA = null
                              }).ToList();
                }
            }
            catch (Exception ex)
            {
                // Only the original message text is carried over, so callers must catch Exception
                // rather than the original type.
                throw new Exception("Erro no metodo BuscaItemSaidaEntradaPeloIdNotaFiscal (Repository): " + ex.Message);
            }

            return result;
        }
    }
}
