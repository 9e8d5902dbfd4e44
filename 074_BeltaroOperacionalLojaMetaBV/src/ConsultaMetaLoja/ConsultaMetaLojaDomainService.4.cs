/*
 * Builds the list of "entity|expression" strings that the domain service returns from
 * GetExcludedFilters, covering three entities: WLjvMetaComparaLoja, WLjvMetaComparaLojaVendedor
 * and WLjvMetaComparaLojaAgrupada. Each entity gets some entries no matter what, plus pairs that
 * are added only when the EDM reports a column of the matching view in its filtering-disabled
 * list. The method reads no fields and keeps no state. It calls GetEDM().GetFilteringDisabledList
 * three times, once per block, so it depends only on what those calls return at that moment.
 * Entries are plain strings and normally come in pairs: a property name followed by the column or
 * expression behind it, both under the same entity prefix.
 */
namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    
    public partial class ConsultaMetaLojaDomainService : DomainService, IDataServiceContext
    {
        
        #region Membros Originais (ProcessorOverview)
        
        /// <summary>
        /// Returns a new list on every call, filled in a fixed order: the unconditional
        /// WLjvMetaComparaLoja entries, the optional ones for that view, the unconditional
        /// WLjvMetaComparaLojaVendedor pair, its optional entries, the unconditional
        /// WLjvMetaComparaLojaAgrupada entries, and last that entity's optional entries. The list
        /// never shrinks after an Add and nothing is deduplicated, so callers see every entry in
        /// insertion order. With all three disabled lists empty it holds 58 strings; with every
        /// checked column present it holds 210.
        /// </summary>
        private System.Collections.Generic.List<string> GetExcludedFilters()
        {
            // These four strings are always present for WLjvMetaComparaLoja. DescComissaoPeriodo
            // is paired with the two-character text '' rather than a column.
            // PercAtingimentoReceita is paired with a division expression over the view's columns.
            // Read as written, that expression divides by 1 when VALOR_TOTAL_META is 0. For
            // example, realizado 150 and meta 600 give 150 / 600 * 100 = 25, and realizado 40 with
            // meta 0 gives 40 / 1 * 100 = 4000.
            System.Collections.Generic.List<string> retorno = new System.Collections.Generic.List<string>() {
                    "WLjvMetaComparaLoja|DescComissaoPeriodo",
                    "WLjvMetaComparaLoja|\'\'",
                    "WLjvMetaComparaLoja|PercAtingimentoReceita",
                    "WLjvMetaComparaLoja|(W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_REALIZADO / (W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_META = 0 ? 1 : W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_META) * 100)"};
            // Looks up the disabled columns by the view's database name, not by the entity name
            // used as the prefix. The entries returned are expected in the form VIEW.COLUMN. The
            // code reads .Length directly, so it relies on getting an array and not null.
            string[] filters = this.GetEDM().GetFilteringDisabledList("W_LJV_META_COMPARA_LOJA");
            // With an empty array none of the 33 checks below could match anyway. This guard only
            // skips them, so the block adds nothing and the list keeps just its four fixed
            // entries.
            if ((filters.Length > 0))
            {
                // Enumerable.Contains on a string array uses the default string equality, so a
                // match needs the exact text, case included, and a partial or lower-case column
                // name adds nothing. Every matching column adds exactly two entries: the entity
                // property name first, then the qualified column name.
                if (filters.Contains("W_LJV_META_COMPARA_LOJA.CODIGO_FILIAL"))
                {
                    retorno.Add("WLjvMetaComparaLoja|CodigoFilial");
                    retorno.Add("WLjvMetaComparaLoja|W_LJV_META_COMPARA_LOJA.CODIGO_FILIAL");
                }
                // A column listed more than once in the disabled array still adds its pair only
                // once, because each column is tested by a single Contains check here.
                if (filters.Contains("W_LJV_META_COMPARA_LOJA.COD_LOJA"))
                {
                    retorno.Add("WLjvMetaComparaLoja|CodLoja");
                    retorno.Add("WLjvMetaComparaLoja|W_LJV_META_COMPARA_LOJA.COD_LOJA");
                }
                if (filters.Contains("W_LJV_META_COMPARA_LOJA.DATA_META"))
                {
                    retorno.Add("WLjvMetaComparaLoja|DataMeta");
                    retorno.Add("WLjvMetaComparaLoja|W_LJV_META_COMPARA_LOJA.DATA_META");
                }
                if (filters.Contains("W_LJV_META_COMPARA_LOJA.DESC_CENARIO"))
                {
                    retorno.Add("WLjvMetaComparaLoja|DescCenario");
                    retorno.Add("WLjvMetaComparaLoja|W_LJV_META_COMPARA_LOJA.DESC_CENARIO");
                }
                if (filters.Contains("W_LJV_META_COMPARA_LOJA.DESC_LOJA"))
                {
                    retorno.Add("WLjvMetaComparaLoja|DescLoja");
                    retorno.Add("WLjvMetaComparaLoja|W_LJV_META_COMPARA_LOJA.DESC_LOJA");
                }
                if (filters.Contains("W_LJV_META_COMPARA_LOJA.DESC_META_PERIODO"))
                {
                    retorno.Add("WLjvMetaComparaLoja|DescMetaPeriodo");
                    retorno.Add("WLjvMetaComparaLoja|W_LJV_META_COMPARA_LOJA.DESC_META_PERIODO");
                }
                // IdFilialPfj and IdGpecon keep the property names exactly as spelled here. Any
                // code that splits these strings on "|" must compare against the same text.
                if (filters.Contains("W_LJV_META_COMPARA_LOJA.ID_FILIAL_PFJ"))
                {
                    retorno.Add("WLjvMetaComparaLoja|IdFilialPfj");
                    retorno.Add("WLjvMetaComparaLoja|W_LJV_META_COMPARA_LOJA.ID_FILIAL_PFJ");
                }
                if (filters.Contains("W_LJV_META_COMPARA_LOJA.ID_GPECON"))
                {
                    retorno.Add("WLjvMetaComparaLoja|IdGpecon");
                    retorno.Add("WLjvMetaComparaLoja|W_LJV_META_COMPARA_LOJA.ID_GPECON");
                }
                if (filters.Contains("W_LJV_META_COMPARA_LOJA.ID_LOJA"))
                {
                    retorno.Add("WLjvMetaComparaLoja|IdLoja");
                    retorno.Add("WLjvMetaComparaLoja|W_LJV_META_COMPARA_LOJA.ID_LOJA");
                }
                if (filters.Contains("W_LJV_META_COMPARA_LOJA.ID_META_CENARIO"))
                {
                    retorno.Add("WLjvMetaComparaLoja|IdMetaCenario");
                    retorno.Add("WLjvMetaComparaLoja|W_LJV_META_COMPARA_LOJA.ID_META_CENARIO");
                }
                if (filters.Contains("W_LJV_META_COMPARA_LOJA.ID_META_PERIODO"))
                {
                    retorno.Add("WLjvMetaComparaLoja|IdMetaPeriodo");
                    retorno.Add("WLjvMetaComparaLoja|W_LJV_META_COMPARA_LOJA.ID_META_PERIODO");
                }
                if (filters.Contains("W_LJV_META_COMPARA_LOJA.NOME_FILIAL"))
                {
                    retorno.Add("WLjvMetaComparaLoja|NomeFilial");
                    retorno.Add("WLjvMetaComparaLoja|W_LJV_META_COMPARA_LOJA.NOME_FILIAL");
                }
                // The fidelity, ticket, average-ticket, total-value and volume checks from here
                // down follow a meta/pendente/realizado triple per measure. Each member of a
                // triple is tested on its own, so disabling only the realizado column adds only
                // that one pair.
                if (filters.Contains("W_LJV_META_COMPARA_LOJA.PORC_RECEITA_FIDELIDADE_META"))
                {
                    retorno.Add("WLjvMetaComparaLoja|PorcReceitaFidelidadeMeta");
                    retorno.Add("WLjvMetaComparaLoja|W_LJV_META_COMPARA_LOJA.PORC_RECEITA_FIDELIDADE_META");
                }
                if (filters.Contains("W_LJV_META_COMPARA_LOJA.PORC_RECEITA_FIDELIDADE_PENDENTE"))
                {
                    retorno.Add("WLjvMetaComparaLoja|PorcReceitaFidelidadePendente");
                    retorno.Add("WLjvMetaComparaLoja|W_LJV_META_COMPARA_LOJA.PORC_RECEITA_FIDELIDADE_PENDENTE");
                }
                if (filters.Contains("W_LJV_META_COMPARA_LOJA.PORC_RECEITA_FIDELIDADE_REALIZADO"))
                {
                    retorno.Add("WLjvMetaComparaLoja|PorcReceitaFidelidadeRealizado");
                    retorno.Add("WLjvMetaComparaLoja|W_LJV_META_COMPARA_LOJA.PORC_RECEITA_FIDELIDADE_REALIZADO");
                }
                if (filters.Contains("W_LJV_META_COMPARA_LOJA.PORC_RESGATE_FIDELIDADE_META"))
                {
                    retorno.Add("WLjvMetaComparaLoja|PorcResgateFidelidadeMeta");
                    retorno.Add("WLjvMetaComparaLoja|W_LJV_META_COMPARA_LOJA.PORC_RESGATE_FIDELIDADE_META");
                }
                if (filters.Contains("W_LJV_META_COMPARA_LOJA.PORC_RESGATE_FIDELIDADE_PENDENTE"))
                {
                    retorno.Add("WLjvMetaComparaLoja|PorcResgateFidelidadePendente");
                    retorno.Add("WLjvMetaComparaLoja|W_LJV_META_COMPARA_LOJA.PORC_RESGATE_FIDELIDADE_PENDENTE");
                }
                if (filters.Contains("W_LJV_META_COMPARA_LOJA.PORC_RESGATE_FIDELIDADE_REALIZADO"))
                {
                    retorno.Add("WLjvMetaComparaLoja|PorcResgateFidelidadeRealizado");
                    retorno.Add("WLjvMetaComparaLoja|W_LJV_META_COMPARA_LOJA.PORC_RESGATE_FIDELIDADE_REALIZADO");
                }
                if (filters.Contains("W_LJV_META_COMPARA_LOJA.QTDE_ITEM_TICKET_META"))
                {
                    retorno.Add("WLjvMetaComparaLoja|QtdeItemTicketMeta");
                    retorno.Add("WLjvMetaComparaLoja|W_LJV_META_COMPARA_LOJA.QTDE_ITEM_TICKET_META");
                }
                if (filters.Contains("W_LJV_META_COMPARA_LOJA.QTDE_ITEM_TICKET_PENDENTE"))
                {
                    retorno.Add("WLjvMetaComparaLoja|QtdeItemTicketPendente");
                    retorno.Add("WLjvMetaComparaLoja|W_LJV_META_COMPARA_LOJA.QTDE_ITEM_TICKET_PENDENTE");
                }
                if (filters.Contains("W_LJV_META_COMPARA_LOJA.QTDE_ITEM_TICKET_REALIZADO"))
                {
                    retorno.Add("WLjvMetaComparaLoja|QtdeItemTicketRealizado");
                    retorno.Add("WLjvMetaComparaLoja|W_LJV_META_COMPARA_LOJA.QTDE_ITEM_TICKET_REALIZADO");
                }
                if (filters.Contains("W_LJV_META_COMPARA_LOJA.QTDE_TICKET_META"))
                {
                    retorno.Add("WLjvMetaComparaLoja|QtdeTicketMeta");
                    retorno.Add("WLjvMetaComparaLoja|W_LJV_META_COMPARA_LOJA.QTDE_TICKET_META");
                }
                if (filters.Contains("W_LJV_META_COMPARA_LOJA.QTDE_TICKET_PENDENTE"))
                {
                    retorno.Add("WLjvMetaComparaLoja|QtdeTicketPendente");
                    retorno.Add("WLjvMetaComparaLoja|W_LJV_META_COMPARA_LOJA.QTDE_TICKET_PENDENTE");
                }
                if (filters.Contains("W_LJV_META_COMPARA_LOJA.QTDE_TICKET_REALIZADO"))
                {
                    retorno.Add("WLjvMetaComparaLoja|QtdeTicketRealizado");
                    retorno.Add("WLjvMetaComparaLoja|W_LJV_META_COMPARA_LOJA.QTDE_TICKET_REALIZADO");
                }
                if (filters.Contains("W_LJV_META_COMPARA_LOJA.VALOR_MEDIO_TICKET_META"))
                {
                    retorno.Add("WLjvMetaComparaLoja|ValorMedioTicketMeta");
                    retorno.Add("WLjvMetaComparaLoja|W_LJV_META_COMPARA_LOJA.VALOR_MEDIO_TICKET_META");
                }
                if (filters.Contains("W_LJV_META_COMPARA_LOJA.VALOR_MEDIO_TICKET_PENDENTE"))
                {
                    retorno.Add("WLjvMetaComparaLoja|ValorMedioTicketPendente");
                    retorno.Add("WLjvMetaComparaLoja|W_LJV_META_COMPARA_LOJA.VALOR_MEDIO_TICKET_PENDENTE");
                }
                if (filters.Contains("W_LJV_META_COMPARA_LOJA.VALOR_MEDIO_TICKET_REALIZADO"))
                {
                    retorno.Add("WLjvMetaComparaLoja|ValorMedioTicketRealizado");
                    retorno.Add("WLjvMetaComparaLoja|W_LJV_META_COMPARA_LOJA.VALOR_MEDIO_TICKET_REALIZADO");
                }
                // VALOR_TOTAL_META is also inside the fixed PercAtingimentoReceita expression
                // above. That expression pair is added regardless of this check, and this check
                // only adds the separate ValorTotalMeta pair.
                if (filters.Contains("W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_META"))
                {
                    retorno.Add("WLjvMetaComparaLoja|ValorTotalMeta");
                    retorno.Add("WLjvMetaComparaLoja|W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_META");
                }
                if (filters.Contains("W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_PENDENTE"))
                {
                    retorno.Add("WLjvMetaComparaLoja|ValorTotalPendente");
                    retorno.Add("WLjvMetaComparaLoja|W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_PENDENTE");
                }
                // Same as VALOR_TOTAL_META: disabling VALOR_TOTAL_REALIZADO adds its own pair here
                // but has no effect on whether the fixed PercAtingimentoReceita expression is in
                // the list.
                if (filters.Contains("W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_REALIZADO"))
                {
                    retorno.Add("WLjvMetaComparaLoja|ValorTotalRealizado");
                    retorno.Add("WLjvMetaComparaLoja|W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_REALIZADO");
                }
                if (filters.Contains("W_LJV_META_COMPARA_LOJA.VOLUME_META"))
                {
                    retorno.Add("WLjvMetaComparaLoja|VolumeMeta");
                    retorno.Add("WLjvMetaComparaLoja|W_LJV_META_COMPARA_LOJA.VOLUME_META");
                }
                if (filters.Contains("W_LJV_META_COMPARA_LOJA.VOLUME_TOTAL_PENDENTE"))
                {
                    retorno.Add("WLjvMetaComparaLoja|VolumeTotalPendente");
                    retorno.Add("WLjvMetaComparaLoja|W_LJV_META_COMPARA_LOJA.VOLUME_TOTAL_PENDENTE");
                }
                // Last of the 33 column checks for W_LJV_META_COMPARA_LOJA. When all of them
                // match, this block adds 66 strings after the four fixed ones.
                if (filters.Contains("W_LJV_META_COMPARA_LOJA.VOLUME_TOTAL_REALIZADO"))
                {
                    retorno.Add("WLjvMetaComparaLoja|VolumeTotalRealizado");
                    retorno.Add("WLjvMetaComparaLoja|W_LJV_META_COMPARA_LOJA.VOLUME_TOTAL_REALIZADO");
                }
            }
            // This pair is added for every call, even when the vendedor view's disabled list is
            // empty. It sits before that list is fetched, so its position in the result does not
            // depend on the lookup below.
            retorno.Add("WLjvMetaComparaLojaVendedor|PercAtingimentoReceita");
            // The two literals are joined into one string at compile time. The resulting
            // expression has the same shape as the one for WLjvMetaComparaLoja but names
            // W_LJV_META_COMPARA_LOJA_VENDEDOR columns, so a zero meta again divides by 1.
            retorno.Add("WLjvMetaComparaLojaVendedor|(W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_REALIZADO / (W_LJV_META_COMPARA_LOJA_VENDEDOR" +
                    ".VALOR_TOTAL_META = 0 ? 1 : W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META) * 100)");
            // A separate lookup keyed by the vendedor view name. Its result is unrelated to the
            // one at the top: a column disabled only in W_LJV_META_COMPARA_LOJA adds nothing here,
            // and the reverse also holds.
            string[] filters_1 = this.GetEDM().GetFilteringDisabledList("W_LJV_META_COMPARA_LOJA_VENDEDOR");
            if ((filters_1.Length > 0))
            {
                // Same rule as the first block: an exact, case-sensitive match on VIEW.COLUMN adds
                // the property name and then the qualified column, both under the
                // WLjvMetaComparaLojaVendedor prefix.
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.CODIGO_FILIAL"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|CodigoFilial");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.CODIGO_FILIAL");
                }
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_LOJA"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|CodLoja");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_LOJA");
                }
                // COD_VENDEDOR, CPF, ID_VENDEDOR, NOME_VENDEDOR and PORC_PARTICIPACAO are checked
                // only in this block. That brings it to 38 checks, against 33 for the store view.
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_VENDEDOR"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|CodVendedor");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_VENDEDOR");
                }
                // Cpf is the property name paired with the CPF column. It becomes an entry only
                // when the vendedor view's list contains W_LJV_META_COMPARA_LOJA_VENDEDOR.CPF
                // exactly.
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.CPF"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|Cpf");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.CPF");
                }
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.DATA_META"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|DataMeta");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.DATA_META");
                }
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_CENARIO"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|DescCenario");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_CENARIO");
                }
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_LOJA"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|DescLoja");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_LOJA");
                }
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_META_PERIODO"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|DescMetaPeriodo");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_META_PERIODO");
                }
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_FILIAL_PFJ"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|IdFilialPfj");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_FILIAL_PFJ");
                }
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_GPECON"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|IdGpecon");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_GPECON");
                }
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_LOJA"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|IdLoja");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_LOJA");
                }
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_META_CENARIO"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|IdMetaCenario");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_META_CENARIO");
                }
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_META_PERIODO"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|IdMetaPeriodo");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_META_PERIODO");
                }
                // ID_VENDEDOR follows the same two-entry pattern. Nothing links it to
                // COD_VENDEDOR, so each must be disabled on its own to appear.
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_VENDEDOR"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|IdVendedor");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_VENDEDOR");
                }
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.NOME_FILIAL"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|NomeFilial");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.NOME_FILIAL");
                }
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.NOME_VENDEDOR"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|NomeVendedor");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.NOME_VENDEDOR");
                }
                // PORC_PARTICIPACAO exists only in this vendedor block. The store and grouped
                // blocks never add a PorcParticipacao entry.
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_PARTICIPACAO"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|PorcParticipacao");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_PARTICIPACAO");
                }
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_META"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|PorcReceitaFidelidadeMeta");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_META");
                }
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_PENDENTE"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|PorcReceitaFidelidadePendente");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_PENDENTE");
                }
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_REALIZADO"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|PorcReceitaFidelidadeRealizado");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_REALIZADO");
                }
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_META"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|PorcResgateFidelidadeMeta");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_META");
                }
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_PENDENTE"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|PorcResgateFidelidadePendente");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_PENDENTE");
                }
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_REALIZADO"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|PorcResgateFidelidadeRealizado");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_REALIZADO");
                }
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_META"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|QtdeItemTicketMeta");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_META");
                }
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_PENDENTE"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|QtdeItemTicketPendente");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_PENDENTE");
                }
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_REALIZADO"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|QtdeItemTicketRealizado");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_REALIZADO");
                }
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_META"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|QtdeTicketMeta");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_META");
                }
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_PENDENTE"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|QtdeTicketPendente");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_PENDENTE");
                }
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_REALIZADO"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|QtdeTicketRealizado");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_REALIZADO");
                }
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_META"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|ValorMedioTicketMeta");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_META");
                }
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_PENDENTE"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|ValorMedioTicketPendente");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_PENDENTE");
                }
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_REALIZADO"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|ValorMedioTicketRealizado");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_REALIZADO");
                }
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|ValorTotalMeta");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META");
                }
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_PENDENTE"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|ValorTotalPendente");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_PENDENTE");
                }
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_REALIZADO"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|ValorTotalRealizado");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_REALIZADO");
                }
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_META"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|VolumeMeta");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_META");
                }
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_PENDENTE"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|VolumeTotalPendente");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_PENDENTE");
                }
                // Last vendedor check. With all 38 matching, this block contributes 76 strings
                // after the fixed pair.
                if (filters_1.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_REALIZADO"))
                {
                    retorno.Add("WLjvMetaComparaLojaVendedor|VolumeTotalRealizado");
                    retorno.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_REALIZADO");
                }
            }
            // The 21 measure pairs for WLjvMetaComparaLojaAgrupada are always added, whatever any
            // disabled list holds. Their expression half names W_LJV_META_COMPARA_LOJA columns,
            // not a view of their own. So the same column text can appear twice in the result,
            // once under WLjvMetaComparaLoja (only if disabled) and once here (always), told apart
            // only by the prefix.
            retorno.Add("WLjvMetaComparaLojaAgrupada|PorcReceitaFidelidadeMeta");
            retorno.Add("WLjvMetaComparaLojaAgrupada|W_LJV_META_COMPARA_LOJA.PORC_RECEITA_FIDELIDADE_META");
            retorno.Add("WLjvMetaComparaLojaAgrupada|PorcReceitaFidelidadePendente");
            retorno.Add("WLjvMetaComparaLojaAgrupada|W_LJV_META_COMPARA_LOJA.PORC_RECEITA_FIDELIDADE_PENDENTE");
            retorno.Add("WLjvMetaComparaLojaAgrupada|PorcReceitaFidelidadeRealizado");
            retorno.Add("WLjvMetaComparaLojaAgrupada|W_LJV_META_COMPARA_LOJA.PORC_RECEITA_FIDELIDADE_REALIZADO");
            retorno.Add("WLjvMetaComparaLojaAgrupada|PorcResgateFidelidadeMeta");
            retorno.Add("WLjvMetaComparaLojaAgrupada|W_LJV_META_COMPARA_LOJA.PORC_RESGATE_FIDELIDADE_META");
            retorno.Add("WLjvMetaComparaLojaAgrupada|PorcResgateFidelidadePendente");
            retorno.Add("WLjvMetaComparaLojaAgrupada|W_LJV_META_COMPARA_LOJA.PORC_RESGATE_FIDELIDADE_PENDENTE");
            retorno.Add("WLjvMetaComparaLojaAgrupada|PorcResgateFidelidadeRealizado");
            retorno.Add("WLjvMetaComparaLojaAgrupada|W_LJV_META_COMPARA_LOJA.PORC_RESGATE_FIDELIDADE_REALIZADO");
            // Each measure keeps the meta/pendente/realizado order used in the conditional blocks,
            // two strings per member, so these 42 Add calls form 21 property/column pairs.
            retorno.Add("WLjvMetaComparaLojaAgrupada|QtdeItemTicketMeta");
            retorno.Add("WLjvMetaComparaLojaAgrupada|W_LJV_META_COMPARA_LOJA.QTDE_ITEM_TICKET_META");
            retorno.Add("WLjvMetaComparaLojaAgrupada|QtdeItemTicketPendente");
            retorno.Add("WLjvMetaComparaLojaAgrupada|W_LJV_META_COMPARA_LOJA.QTDE_ITEM_TICKET_PENDENTE");
            retorno.Add("WLjvMetaComparaLojaAgrupada|QtdeItemTicketRealizado");
            retorno.Add("WLjvMetaComparaLojaAgrupada|W_LJV_META_COMPARA_LOJA.QTDE_ITEM_TICKET_REALIZADO");
            retorno.Add("WLjvMetaComparaLojaAgrupada|QtdeTicketMeta");
            retorno.Add("WLjvMetaComparaLojaAgrupada|W_LJV_META_COMPARA_LOJA.QTDE_TICKET_META");
            retorno.Add("WLjvMetaComparaLojaAgrupada|QtdeTicketPendente");
            retorno.Add("WLjvMetaComparaLojaAgrupada|W_LJV_META_COMPARA_LOJA.QTDE_TICKET_PENDENTE");
            retorno.Add("WLjvMetaComparaLojaAgrupada|QtdeTicketRealizado");
            retorno.Add("WLjvMetaComparaLojaAgrupada|W_LJV_META_COMPARA_LOJA.QTDE_TICKET_REALIZADO");
            retorno.Add("WLjvMetaComparaLojaAgrupada|ValorMedioTicketMeta");
            retorno.Add("WLjvMetaComparaLojaAgrupada|W_LJV_META_COMPARA_LOJA.VALOR_MEDIO_TICKET_META");
            retorno.Add("WLjvMetaComparaLojaAgrupada|ValorMedioTicketPendente");
            retorno.Add("WLjvMetaComparaLojaAgrupada|W_LJV_META_COMPARA_LOJA.VALOR_MEDIO_TICKET_PENDENTE");
            retorno.Add("WLjvMetaComparaLojaAgrupada|ValorMedioTicketRealizado");
            retorno.Add("WLjvMetaComparaLojaAgrupada|W_LJV_META_COMPARA_LOJA.VALOR_MEDIO_TICKET_REALIZADO");
            retorno.Add("WLjvMetaComparaLojaAgrupada|ValorTotalMeta");
            retorno.Add("WLjvMetaComparaLojaAgrupada|W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_META");
            retorno.Add("WLjvMetaComparaLojaAgrupada|ValorTotalPendente");
            retorno.Add("WLjvMetaComparaLojaAgrupada|W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_PENDENTE");
            retorno.Add("WLjvMetaComparaLojaAgrupada|ValorTotalRealizado");
            retorno.Add("WLjvMetaComparaLojaAgrupada|W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_REALIZADO");
            // The volume measures close the fixed measure list. Unlike the store block, VolumeMeta
            // here is paired with the store view's VOLUME_META column whether or not that column
            // is disabled.
            retorno.Add("WLjvMetaComparaLojaAgrupada|VolumeMeta");
            retorno.Add("WLjvMetaComparaLojaAgrupada|W_LJV_META_COMPARA_LOJA.VOLUME_META");
            retorno.Add("WLjvMetaComparaLojaAgrupada|VolumeTotalPendente");
            retorno.Add("WLjvMetaComparaLojaAgrupada|W_LJV_META_COMPARA_LOJA.VOLUME_TOTAL_PENDENTE");
            retorno.Add("WLjvMetaComparaLojaAgrupada|VolumeTotalRealizado");
            retorno.Add("WLjvMetaComparaLojaAgrupada|W_LJV_META_COMPARA_LOJA.VOLUME_TOTAL_REALIZADO");
            // Same PercAtingimentoReceita expression text as the WLjvMetaComparaLoja entry, under
            // the grouped prefix. It is built from two literals joined at compile time, and a zero
            // VALOR_TOTAL_META again makes the divisor 1.
            retorno.Add("WLjvMetaComparaLojaAgrupada|PercAtingimentoReceita");
            retorno.Add("WLjvMetaComparaLojaAgrupada|(W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_REALIZADO / (W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_META =" +
                    " 0 ? 1 : W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_META) * 100)");
            // DataInicialPeriodo and DataFinalPeriodo are paired with the literal text null, and
            // MetaAtingida further down with false. For these three the expression half is a
            // constant, not a column, so nothing in the disabled lists can add or remove them.
            retorno.Add("WLjvMetaComparaLojaAgrupada|DataInicialPeriodo");
            retorno.Add("WLjvMetaComparaLojaAgrupada|null");
            retorno.Add("WLjvMetaComparaLojaAgrupada|DataFinalPeriodo");
            retorno.Add("WLjvMetaComparaLojaAgrupada|null");
            // DataMeta is unconditional for the grouped entity. For WLjvMetaComparaLoja it appears
            // only when W_LJV_META_COMPARA_LOJA.DATA_META is in the disabled list.
            retorno.Add("WLjvMetaComparaLojaAgrupada|DataMeta");
            retorno.Add("WLjvMetaComparaLojaAgrupada|W_LJV_META_COMPARA_LOJA.DATA_META");
            retorno.Add("WLjvMetaComparaLojaAgrupada|MetaAtingida");
            retorno.Add("WLjvMetaComparaLojaAgrupada|false");
            // Queries the same view name as the first lookup, and the result is checked
            // independently. For example, if the list holds only W_LJV_META_COMPARA_LOJA.COD_LOJA,
            // the first block adds CodLoja and its column, and this block adds the same pair again
            // under the grouped prefix.
            string[] filters_2 = this.GetEDM().GetFilteringDisabledList("W_LJV_META_COMPARA_LOJA");
            if ((filters_2.Length > 0))
            {
                // Only five identifying columns are checked for the grouped entity: COD_LOJA,
                // DESC_CENARIO, DESC_LOJA, ID_LOJA and ID_META_CENARIO. Columns such as
                // CODIGO_FILIAL or NOME_FILIAL add nothing here even when disabled, though they do
                // add entries under WLjvMetaComparaLoja.
                if (filters_2.Contains("W_LJV_META_COMPARA_LOJA.COD_LOJA"))
                {
                    retorno.Add("WLjvMetaComparaLojaAgrupada|CodLoja");
                    retorno.Add("WLjvMetaComparaLojaAgrupada|W_LJV_META_COMPARA_LOJA.COD_LOJA");
                }
                if (filters_2.Contains("W_LJV_META_COMPARA_LOJA.DESC_CENARIO"))
                {
                    retorno.Add("WLjvMetaComparaLojaAgrupada|DescCenario");
                    retorno.Add("WLjvMetaComparaLojaAgrupada|W_LJV_META_COMPARA_LOJA.DESC_CENARIO");
                }
                if (filters_2.Contains("W_LJV_META_COMPARA_LOJA.DESC_LOJA"))
                {
                    retorno.Add("WLjvMetaComparaLojaAgrupada|DescLoja");
                    retorno.Add("WLjvMetaComparaLojaAgrupada|W_LJV_META_COMPARA_LOJA.DESC_LOJA");
                }
                // ID_LOJA and COD_LOJA are checked separately, so disabling one does not add the
                // other's pair.
                if (filters_2.Contains("W_LJV_META_COMPARA_LOJA.ID_LOJA"))
                {
                    retorno.Add("WLjvMetaComparaLojaAgrupada|IdLoja");
                    retorno.Add("WLjvMetaComparaLojaAgrupada|W_LJV_META_COMPARA_LOJA.ID_LOJA");
                }
                // Last conditional check. With all five present, this block adds 10 strings after
                // the 52 fixed grouped entries.
                if (filters_2.Contains("W_LJV_META_COMPARA_LOJA.ID_META_CENARIO"))
                {
                    retorno.Add("WLjvMetaComparaLojaAgrupada|IdMetaCenario");
                    retorno.Add("WLjvMetaComparaLojaAgrupada|W_LJV_META_COMPARA_LOJA.ID_META_CENARIO");
                }
            }
            // The caller gets the list itself, not a copy, so changes made by the caller affect
            // only that call's result. The next call builds a fresh list from the lookups again.
            return retorno;
        }
        #endregion
    }
}
