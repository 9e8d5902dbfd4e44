/*
 * Matches invoice lines to catalogue fiscal items and picks a CEST for an item. Each public entry
 * opens its own BeltaroAdmConfiguracao context, and the batch overloads share one context across
 * all lines. Verifica builds a query of productive items, narrows it step by step and accepts only
 * a single hit. CriaAux copies that hit into PRD_ITEM_FISCAL_AUX, with extra queries for the SKUs,
 * the unit and barcode sharing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Adm.Configuracao.BM.Rules.ConsultaProduto
{
    /// <summary>
    /// Product lookup of the invoices: finds the productive fiscal item (LX_TIPO_ITEM_FISCAL 2) of the product
    /// catalogue for an invoice line, by source SKU when one is given, else by fiscal item code (narrowed by the
    /// barcode when the code is not unique), else by the barcode alone. A lookup that stays ambiguous finds nothing.
    /// </summary>
    public static class VerificacaoItemFiscal
    {
        const byte ITEM_FISCAL_PRODUTIVO = 2;
        /// <summary>
        /// A gtin equal to this text, compared exactly, counts as no barcode.
        /// </summary>
        const string SEM_GTIN = "SEM GTIN";

        public static PRD_ITEM_FISCAL_AUX VerificaItemFiscal(string codigoItemFiscal, string gtin, string cnpjFornecedor, int? idBeltaroOrigem = null, int? idSkuOrigem = null)
        {
            using (var contexto = new BeltaroAdmConfiguracao())
                return Verifica(contexto, codigoItemFiscal, gtin, idBeltaroOrigem, idSkuOrigem);
        }

        /// <summary>The items found, one per line that was found (lines not found are left out).</summary>
        public static List<PRD_ITEM_FISCAL_AUX> VerificaItemFiscal(List<ItemFiscalVerificar> itens)
        {
            var result = new List<PRD_ITEM_FISCAL_AUX>();
            if (itens == null || itens.Count == 0)
                return result;
            // An exception on any line ends the loop, and the items already found are not
            // returned.
            using (var contexto = new BeltaroAdmConfiguracao())
                foreach (var item in itens)
                {
                    var aux = Verifica(contexto, item.CodigoItemFiscal, item.Gtin, item.IdBeltaroOrigem, item.IdSkuOrigem);
                    if (aux != null) result.Add(aux);
                }
            return result;
        }

        public static List<PRD_ITEM_FISCAL_AUX> VerificaItemFiscal(List<PrdItemFiscalParametroParaBuscaItem> parametros)
        {
            var result = new List<PRD_ITEM_FISCAL_AUX>();
            if (parametros == null || parametros.Count == 0)
                return result;
            using (var contexto = new BeltaroAdmConfiguracao())
                foreach (var parametro in parametros)
                {
                    // With no SKU and no barcode, a code found on two productive items stays
                    // ambiguous and finds nothing.
                    var aux = Verifica(contexto, parametro.CodigoItemFiscal, null, parametro.IdBeltaroOrigem, parametro.IdSkuOrigem);
                    if (aux != null) result.Add(aux);
                }
            return result;
        }

        /// <summary>The catalogue's fiscal item of that id (any type); null when unknown.</summary>
        public static PRD_ITEM_FISCAL_AUX VerificaItemFiscalPorIDItemFiscal(int idItemFiscal)
        {
            using (var contexto = new BeltaroAdmConfiguracao())
            {
                var item = contexto.PRD_ITEM_FISCAL.Where(f => f.ID_ITEM_FISCAL == idItemFiscal).FirstOrDefault();
                // EX_ID_SKU_ORIGEM stays null, since no SKU drove the search.
                return item == null ? null : CriaAux(contexto, item, null);
            }
        }

        /// <summary>
        /// The CEST of the item for a state, operation and purpose: the first CEST row matching, from the most
        /// specific filter (all three) down to a single one, else the item's own CEST.
        /// </summary>
        public static int? BuscaCESTItemFiscalPorIDItemFiscal(int idItemFiscal, int? idUF, int? idOperacao, int? idFinalidade)
        {
            using (var contexto = new BeltaroAdmConfiguracao())
            {
                // The item's CEST rows are loaded once and the filters run in memory. There, ==
                // between two nullables is true when both are null, so a null argument matches
                // only null columns.
                var cests = contexto.PRD_ITEM_FISCAL_CEST.Where(f => f.ID_ITEM_FISCAL == idItemFiscal).ToList();
                // Example: UF 35, operation 1 and purpose null, with row A (35, null, null, CEST
                // 111) and row B (35, 1, 2, CEST 222). The first filter fails both rows and the
                // second matches B, giving 222. Without B, A would match at the third filter,
                // because its null purpose equals the null argument.
                var filtros = new List<Func<PRD_ITEM_FISCAL_CEST, bool>>
                {
                    w => w.ID_UF == idUF && w.ID_OPERACAO == idOperacao && w.ID_FINALIDADE == idFinalidade,
                    w => w.ID_UF == idUF && w.ID_OPERACAO == idOperacao,
                    w => w.ID_UF == idUF && w.ID_FINALIDADE == idFinalidade,
                    w => w.ID_OPERACAO == idOperacao && w.ID_FINALIDADE == idFinalidade,
                    w => w.ID_UF == idUF,
                    w => w.ID_OPERACAO == idOperacao,
                    w => w.ID_FINALIDADE == idFinalidade
                };
                foreach (var filtro in filtros)
                {
                    var cest = cests.FirstOrDefault(filtro);
                    if (cest != null)
                        return cest.ID_CEST;
                }
                // Reached when no filter matches, including when the item has no CEST rows.
                // Returns null when the id is unknown.
                var item = contexto.PRD_ITEM_FISCAL.Where(f => f.ID_ITEM_FISCAL == idItemFiscal).FirstOrDefault();
                return item == null ? null : item.ID_CEST;
            }
        }

        static PRD_ITEM_FISCAL_AUX Verifica(BeltaroAdmConfiguracao contexto, string codigoItemFiscal, string gtin, int? idBeltaroOrigem, int? idSkuOrigem)
        {
            // This is still a database query: the Where calls below compose into it and run only
            // at ToList.
            var produtivos = contexto.PRD_ITEM_FISCAL.Where(f => f.LX_TIPO_ITEM_FISCAL == ITEM_FISCAL_PRODUTIVO);
            if (idBeltaroOrigem.HasValue)
                produtivos = produtivos.Where(f => f.EX_ID_BELTARO_ORIGEM == idBeltaroOrigem);
            var temGtin = !string.IsNullOrWhiteSpace(gtin) && gtin != SEM_GTIN;

            List<PRD_ITEM_FISCAL> encontrados;
            if (idSkuOrigem.HasValue)
            {
                // A given SKU wins: the barcode is then never used and the code only breaks ties.
                // Several matches with no code stay ambiguous.
                encontrados = produtivos.Where(f => f.PRD_ITEM_FISCAL_SKU_LISTA.Any(s => s.EX_ID_SKU_ORIGEM == idSkuOrigem)).ToList();
                if (encontrados.Count > 1 && !string.IsNullOrEmpty(codigoItemFiscal))
                    encontrados = encontrados.Where(f => f.COD_ITEM_FISCAL == codigoItemFiscal).ToList();
            }
            else
            {
                encontrados = string.IsNullOrEmpty(codigoItemFiscal) ? new List<PRD_ITEM_FISCAL>() : produtivos.Where(f => f.COD_ITEM_FISCAL == codigoItemFiscal).ToList();
                // Example: code ABC is on two items and barcode 789 is on one of them, so the
                // barcode narrows to that one. If neither has 789, the list empties and the next
                // step searches by 789 alone.
                if (encontrados.Count > 1 && temGtin)
                    encontrados = encontrados.Where(f => f.CODIGO_BARRA_GTIN == gtin).ToList();
                if (encontrados.Count == 0 && temGtin)
                    encontrados = produtivos.Where(f => f.CODIGO_BARRA_GTIN == gtin).ToList();
            }
            // Zero matches and several matches both give null.
            return encontrados.Count == 1 ? CriaAux(contexto, encontrados[0], idSkuOrigem) : null;
        }

        static PRD_ITEM_FISCAL_AUX CriaAux(BeltaroAdmConfiguracao contexto, PRD_ITEM_FISCAL item, int? idSkuOrigem)
        {
            var gtin = item.CODIGO_BARRA_GTIN;
            // Counts productive items across the whole table, not only within the source used by
            // the search. A blank barcode skips the query.
            var gtinCompartilhado = !string.IsNullOrWhiteSpace(gtin)
                && contexto.PRD_ITEM_FISCAL.Count(f => f.CODIGO_BARRA_GTIN == gtin && f.LX_TIPO_ITEM_FISCAL == ITEM_FISCAL_PRODUTIVO) > 1;
            // ID_UNIDADE_MEDIDA_FRANQUEADO stays null here. SKU rows without a source SKU are left
            // out of SKU_LISTA, and the unit is null when no unit row has the item's id.
            return new PRD_ITEM_FISCAL_AUX
            {
                ID_ITEM_FISCAL = item.ID_ITEM_FISCAL,
                COD_ITEM_FISCAL = item.COD_ITEM_FISCAL,
                DESC_ITEM_FISCAL = item.DESC_ITEM_FISCAL,
                INDICA_ITEM_ESTOQUE = item.INDICA_ITEM_ESTOQUE,
                ID_FINALIDADE = item.ID_FINALIDADE,
                ID_ORIGEM_MERCADORIA = item.ID_ORIGEM_MERCADORIA,
                ID_CLASSIF_FISCAL = item.ID_CLASSIF_FISCAL,
                ID_CLASSIF_FISCAL_SERVICO = item.ID_CLASSIF_FISCAL_SERVICO,
                ID_CEST = item.ID_CEST,
                EX_ID_BELTARO_ORIGEM = item.EX_ID_BELTARO_ORIGEM,
                LX_TIPO_ITEM_FISCAL = item.LX_TIPO_ITEM_FISCAL,
                EX_ID_ARTIGO = item.EX_ID_ARTIGO,
                CODIGO_BARRA_GTIN = gtin,
                EX_ID_SKU_ORIGEM = idSkuOrigem,
                SKU_LISTA = contexto.PRD_ITEM_FISCAL_SKU.Where(s => s.ID_ITEM_FISCAL == item.ID_ITEM_FISCAL && s.EX_ID_SKU_ORIGEM != null).Select(s => s.EX_ID_SKU_ORIGEM.Value).ToList(),
                TBC_UNIDADE_MEDIDA_FRANQUEADOR = contexto.TBC_UNIDADE_MEDIDA.Where(u => u.ID_UNIDADE_MEDIDA == item.ID_UNIDADE_MEDIDA).FirstOrDefault(),
                Obs_Log = gtinCompartilhado ? gtin : string.Empty
            };
        }
    }
}
