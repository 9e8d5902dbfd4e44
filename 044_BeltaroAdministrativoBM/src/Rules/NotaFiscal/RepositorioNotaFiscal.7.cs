/*
 * Loads entry and exit fiscal notes from the shared `contexto`, eagerly bringing in the related
 * lists each caller needs through string `Include` paths. Some methods return unfiltered
 * queryables so callers can compose their own filters. The exit-note lookup by key parses the
 * access key into number and series, then finds the note. It confirms the note by searching its
 * already-loaded items for the requested fiscal item at a matching unit price. If the plain price
 * finds no item, it retries with progressively different price formulas.
 */
using Beltaro.Administrativo.BM.Common;
using Beltaro.Administrativo.BM.Rules.Produto;
using Beltaro.Framework.BV;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM.Contracts;
using Beltaro.Tools;
using System;
using System.Linq;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    public partial class RepositorioNotaFiscal
    {
        /// <summary>
        /// Finds the exit note through one of its items. The item query also pulls in the parent
        /// note's XML list, its issuer and the issuer's federative unit, so those are filled in on
        /// the returned note. Returns null when no item has this id.
        /// </summary>
        public LNF_NOTA_FISCAL_SAIDA GetNotaFiscalSaidaByAnyItem(long idNotaItem)
        {
            var itemNF = contexto.LNF_NOTA_FISCAL_ITEM_SAIDA
                                   .Include("LNF_NOTA_FISCAL_SAIDA")
                                   .Include("LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_XML_LISTA")
                                   .Include("LNF_NOTA_FISCAL_SAIDA.EMISSOR")
                                   .Include("LNF_NOTA_FISCAL_SAIDA.EMISSOR.GEO_UNIDADE_FEDERACAO")
                                   .Where(i => i.ID_NOTA_FISCAL_ITEM_SAIDA == idNotaItem)
                                   .FirstOrDefault();
            return itemNF?.LNF_NOTA_FISCAL_SAIDA;
        }

        public LNF_NOTA_FISCAL_ENTRADA GetNotaFiscalEntrada(long idNota, bool? incluiImpostos = false)
        {
            // Only an explicit false takes the lighter query. Null or true both take the second
            // branch, which also loads each item's taxes and their original tax records. An
            // include path such as FATURA_LISTA.PARCELA_LISTA also loads the intermediate invoice
            // list.
            if (incluiImpostos == false)
                return contexto.LNF_NOTA_FISCAL_ENTRADA.Include("TBC_FILIAL")
                    .Include("TBC_FILIAL.TBC_PFJ")
                    .Include("LCF_OPERACAO_FINALIDADE")
                    .Include("LNF_NOTA_FISCAL_XML_LISTA")
                    .Include("LNF_NOTA_FISCAL_RATEIO_LISTA")
                    .Include("LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA")
                    .Include("LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA")
                    .Include("LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA.LNF_NOTA_FISCAL_ENTRADA_PARCELA_LISTA")
                    .Include("LNF_NOTA_FISCAL_PAGAMENTO_LISTA")
                    .Where(x => x.ID_NOTA_FISCAL_ENTRADA == idNota)
                    .FirstOrDefault();
            else
                return contexto.LNF_NOTA_FISCAL_ENTRADA.Include("TBC_FILIAL")
                    .Include("TBC_FILIAL.TBC_PFJ")
                    .Include("LCF_OPERACAO_FINALIDADE")
                    .Include("LNF_NOTA_FISCAL_XML_LISTA")
                    .Include("LNF_NOTA_FISCAL_RATEIO_LISTA")
                    .Include("LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA")
                    .Include("LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA")
                    .Include("LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA")
                    .Include("LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA")
                    .Include("LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA.LNF_NOTA_FISCAL_ENTRADA_PARCELA_LISTA")
                    .Include("LNF_NOTA_FISCAL_PAGAMENTO_LISTA")
                    .Where(x => x.ID_NOTA_FISCAL_ENTRADA == idNota)
                    .FirstOrDefault();
        }

        /// <summary>
        /// Loads only the items, each item's fiscal item, and its taxes with their original
        /// records, without branch, purpose or payment data. Returns null when the id does not
        /// exist.
        /// </summary>
        public LNF_NOTA_FISCAL_ENTRADA GetNotaFiscalEntradaItemFiscalImposto(long idNota)
        {
            return contexto.LNF_NOTA_FISCAL_ENTRADA
                    .Include("LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA")
                    .Include("LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA")
                    .Include("LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.PRD_ITEM_FISCAL")
                    .Include("LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA")
                    .Where(x => x.ID_NOTA_FISCAL_ENTRADA == idNota)
                    .FirstOrDefault();
         }

        /// <summary>
        ///  Obtém uma lista de notas fiscais de entrada
        /// </summary>
        public IQueryable<LNF_NOTA_FISCAL_ENTRADA> GetNotaFiscalEntrada()
        {
            // The query is not run here; filters a caller adds run in the database when the result
            // is enumerated.
            return contexto.LNF_NOTA_FISCAL_ENTRADA;
        }

        /// <summary>
        /// Obtém uma lista de notas fiscais de saída.
        /// </summary>        
        public IQueryable<LNF_NOTA_FISCAL_SAIDA> GetNotaFiscalSaida()
        {
            return contexto.LNF_NOTA_FISCAL_SAIDA;
        }

        /// <summary>
        ///  Pesquisa uma Nota Saída de acordo com a chave recebida.
        /// </summary>
        /// <param name="chave">Chave da Nota</param>
        public LNF_NOTA_FISCAL_SAIDA GetNotaFiscalSaida(string chave, int idItemFiscal, int exIdItemFiscal, int? exIdSku, decimal quantidade, decimal valoritemfiscal)
        {
            // When the key cannot be parsed, or lacks a number or series, the method returns null.
            DadosChave dc = Util.GetDadosChaveNFe(new DadosChave { Chave = chave });

            if (dc != null && !string.IsNullOrEmpty(dc.nNF) && !string.IsNullOrEmpty(dc.serie))
            {
                // Convert.ToInt64 throws FormatException if the parsed number is not numeric; the
                // series conversion below fails the same way.
                long? _nfNumero = Convert.ToInt64(dc.nNF);
                // Round-tripping the series through short drops leading zeros, so a series of
                // "001" is compared as "1" against NF_SERIE.
                short _nfSerie = Convert.ToInt16(dc.serie);

                // The key, number and series must all match, so a key whose embedded number
                // disagrees with the stored NF_NUMERO finds nothing.
                LNF_NOTA_FISCAL_SAIDA objNotaFiscal = contexto.LNF_NOTA_FISCAL_SAIDA.Include("LNF_NOTA_FISCAL_XML_LISTA")
                    .Include("LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA")
                    .Where(x => x.NF_DANFE_CHAVE == chave
                             && x.NF_NUMERO == _nfNumero
                             && x.NF_SERIE == _nfSerie.ToString())
                    .FirstOrDefault();
                

                if (objNotaFiscal != null)
                {
                    // First pass: the item must match the fiscal item id or external id, and its
                    // unit price, rounded to a whole number, must equal the caller's rounded unit
                    // price. For example 100/3 = 33.33 → 33 and 99.9/3 = 33.3 → 33 match. A zero
                    // quantity on either side throws DivideByZeroException.
                    var item = objNotaFiscal?.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA
                                       .Where(i =>
                                       (
                                       (i.ID_ITEM_FISCAL == idItemFiscal || i.EX_ID_ITEM_FISCAL == exIdItemFiscal) &&
                                       Convert.ToInt64(i.VALOR_ITEM / i.QTDE_ITEM) == Convert.ToInt64(valoritemfiscal / quantidade))
                                       );

                    // Second pass uses the net value: item minus item discount plus item surcharge
                    // minus note discount plus note surcharge, with nulls as 0. For example 100 -
                    // 10 + 0 - 5 + 0 = 85 for one unit.
                    if (item != null && item.Count() == 0)
                        item = objNotaFiscal?.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA
                                    .Where(i =>
                                    (
                                    (i.ID_ITEM_FISCAL == idItemFiscal || i.EX_ID_ITEM_FISCAL == exIdItemFiscal) &&
                                    Convert.ToInt64((((i.VALOR_ITEM - (i.VALOR_DESCONTO_ITEM ?? 0)) + (i.VALOR_ACRESCIMO_ITEM ?? 0)) - (i.VALOR_DESCONTO_NF ?? 0) + (i.VALOR_ACRESCIMO_NF ?? 0)) / i.QTDE_ITEM) == Convert.ToInt64(valoritemfiscal / quantidade))
                                    );

                    // Third pass repeats the first with VALOR_ITEM_ORIGINAL instead of VALOR_ITEM.
                    if (item != null && item.Count() == 0)
                        item = objNotaFiscal?.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA
                                    .Where(i =>
                                    (
                                    (i.ID_ITEM_FISCAL == idItemFiscal || i.EX_ID_ITEM_FISCAL == exIdItemFiscal) &&
                                    Convert.ToInt64(i.VALOR_ITEM_ORIGINAL / i.QTDE_ITEM) == Convert.ToInt64(valoritemfiscal / quantidade))
                                    );

                    // Fourth pass applies the net-value formula of the second pass to
                    // VALOR_ITEM_ORIGINAL.
                    if (item != null && item.Count() == 0)
                        item = objNotaFiscal?.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA
                                    .Where(i =>
                                    (
                                    (i.ID_ITEM_FISCAL == idItemFiscal || i.EX_ID_ITEM_FISCAL == exIdItemFiscal) &&
                                    Convert.ToInt64((((i.VALOR_ITEM_ORIGINAL - (i.VALOR_DESCONTO_ITEM ?? 0)) + (i.VALOR_ACRESCIMO_ITEM ?? 0)) - (i.VALOR_DESCONTO_NF ?? 0) + (i.VALOR_ACRESCIMO_NF ?? 0)) / i.QTDE_ITEM) == Convert.ToInt64(valoritemfiscal / quantidade))
                                    );


                    // When an external SKU is supplied, only candidates whose romaneio list
                    // contains that SKU remain. If none remain, the note is rejected below.
                    if (!exIdSku.IsNullOrEmpty() && item != null && item.Count() > 0)
                                item = item.Where(f => f.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.Any(g => g.EX_ID_SKU == exIdSku));

                    // Any surviving candidate is enough; the whole note is returned, not the
                    // matched item.
                    if (item != null && item.Count() > 0)
                        return objNotaFiscal;
                    else
                        return null;
                }
                else
                    return null;
            }
            else
                return null;
        }
    }
}
