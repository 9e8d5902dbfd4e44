/*
 * Builds the list of romaneio entity properties that are kept out of filtering, and offers query
 * entry points for those entities that start from a cached search id or from an example object.
 * GetExcludedFilters puts together "Entity|text" strings from fixed entries, plus entries for any
 * columns the EDM reports as filter-disabled for each table. The ById methods read a search
 * definition string from the web cache, keyed by the Guid's text. They pass it, with an empty
 * second argument, to this class's matching ByEntitySearch or ByEntitySearchNoAssociations method.
 * AddEntitySearchId stores that string under the same key and RemoveEntitySearchId drops it, while
 * the ByExample methods serialize their own definition and never touch the cache.
 */
namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Administrativo.BM;
    using Beltaro.Operacional.BM;
    using Beltaro.Documento.BM;

    public partial class VinculoRetornoMercadoriaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns a flat list whose entries come in consecutive pairs: an entity property name,
        /// then either a fixed value or the column path or expression behind that property. Every
        /// string is prefixed with the entity name and a pipe, so one list covers StkRomaneio,
        /// StkRomaneioItem, StkRomaneioNotasRelacionadas, StkRomaneioItemRelacao,
        /// StkRomaneioItemCriticas and StkRomaneioNotasRetornoDevolucao, in that order. A new list
        /// is built, and the EDM is queried again, on every call.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            // The list is a List rather than a set, so the same text can appear more than once.
            // For example, '' is added four times, each time as the value half of a different
            // StkRomaneio pair.
            List<string> EntityExcludedFilters = new List<string>();
            // These StkRomaneio pairs do not depend on EDM settings and are always added. Each
            // property name is followed by a literal: CodSkuAdd with '', DigitacaoQtde with 0,
            // IndicaRelacionaNotasAutomaticamente with false, NfNumeroNotaRelacionar with null,
            // and so on.
            EntityExcludedFilters.Add("StkRomaneio|CodSkuAdd");
            EntityExcludedFilters.Add("StkRomaneio|''");
            EntityExcludedFilters.Add("StkRomaneio|DigitacaoQtde");
            EntityExcludedFilters.Add("StkRomaneio|0");
            EntityExcludedFilters.Add("StkRomaneio|DigitacaoSKU");
            EntityExcludedFilters.Add("StkRomaneio|''");
            EntityExcludedFilters.Add("StkRomaneio|IndicaRelacionaNotasAutomaticamente");
            EntityExcludedFilters.Add("StkRomaneio|false");
            EntityExcludedFilters.Add("StkRomaneio|MensagemErro");
            EntityExcludedFilters.Add("StkRomaneio|''");
            EntityExcludedFilters.Add("StkRomaneio|NfNumeroNotaRelacionar");
            EntityExcludedFilters.Add("StkRomaneio|null");
            EntityExcludedFilters.Add("StkRomaneio|NfSerieNotaRelacionar");
            EntityExcludedFilters.Add("StkRomaneio|''");
            EntityExcludedFilters.Add("StkRomaneio|IdStkRomaneioSaida");
            EntityExcludedFilters.Add("StkRomaneio|0");
            // Asks the EDM which STK_ROMANEIO columns have filtering disabled. The Contains checks
            // below use exact string equality against TABLE.COLUMN text, so an entry in any other
            // form matches nothing.
            string[] EntityColumnsInDisabledFilters = GetEDM().GetFilteringDisabledList("STK_ROMANEIO");
            // An empty array skips every check, leaving only the fixed StkRomaneio entries above.
            // Each matched column adds two entries, the entity property name and the qualified
            // column name; a column that is not matched adds nothing.
            if (EntityColumnsInDisabledFilters.Length > 0)
            {
                // Example: if the EDM returns only "STK_ROMANEIO.DATA_ROMANEIO", this branch adds
                // "StkRomaneio|DataRomaneio" and "StkRomaneio|STK_ROMANEIO.DATA_ROMANEIO", and the
                // other five checks add nothing.
                if (EntityColumnsInDisabledFilters.Contains("STK_ROMANEIO.DATA_ROMANEIO"))
                {
                    EntityExcludedFilters.Add("StkRomaneio|DataRomaneio");
                    EntityExcludedFilters.Add("StkRomaneio|STK_ROMANEIO.DATA_ROMANEIO");
                }
                if (EntityColumnsInDisabledFilters.Contains("STK_ROMANEIO.DATA_STK_MOV"))
                {
                    EntityExcludedFilters.Add("StkRomaneio|DataStkMov");
                    EntityExcludedFilters.Add("StkRomaneio|STK_ROMANEIO.DATA_STK_MOV");
                }
                if (EntityColumnsInDisabledFilters.Contains("STK_ROMANEIO.ID_STK_ROMANEIO"))
                {
                    EntityExcludedFilters.Add("StkRomaneio|IdStkRomaneio");
                    EntityExcludedFilters.Add("StkRomaneio|STK_ROMANEIO.ID_STK_ROMANEIO");
                }
                if (EntityColumnsInDisabledFilters.Contains("STK_ROMANEIO.LX_STATUS_ROMANEIO"))
                {
                    EntityExcludedFilters.Add("StkRomaneio|LxStatusRomaneio");
                    EntityExcludedFilters.Add("StkRomaneio|STK_ROMANEIO.LX_STATUS_ROMANEIO");
                }
                if (EntityColumnsInDisabledFilters.Contains("STK_ROMANEIO.NUMERO_ROMANEIO"))
                {
                    EntityExcludedFilters.Add("StkRomaneio|NumeroRomaneio");
                    EntityExcludedFilters.Add("StkRomaneio|STK_ROMANEIO.NUMERO_ROMANEIO");
                }
                if (EntityColumnsInDisabledFilters.Contains("STK_ROMANEIO.LX_STATUS_DOCUMENTO"))
                {
                    EntityExcludedFilters.Add("StkRomaneio|LxStatusDocumento");
                    EntityExcludedFilters.Add("StkRomaneio|STK_ROMANEIO.LX_STATUS_DOCUMENTO");
                }
            } 
            // PrecoUnitario is paired with the expression that derives it instead of a plain
            // column, and it is excluded whatever the EDM reports.
            EntityExcludedFilters.Add("StkRomaneioItem|PrecoUnitario");
            // The expression computes (VALOR_ROMANEIO_ITEM - VALOR_ACRESCIMO_ITEM +
            // VALOR_DESCONTO_ITEM) / QTDE_ROMANEIO_ITEM, reading a null VALOR_ACRESCIMO_ITEM or
            // VALOR_DESCONTO_ITEM as 0 and replacing a zero quantity with 1. Example: 110, 10,
            // null and quantity 4 give (110 - 10 + 0) / 4 = 25; with quantity 0 the result would
            // be 100.
            EntityExcludedFilters.Add("StkRomaneioItem|((STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM - (STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM  is null ? 0 : STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM) + (STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM  is null ? 0 : STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM)) / (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM = 0 ? 1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM))");
            // The same variable is reused for the item table. STK_ROMANEIO_ITEM is read here for
            // StkRomaneioItem and read again further down for StkRomaneioItemCriticas, and each
            // block checks its own subset of columns.
            EntityColumnsInDisabledFilters = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM");
            if (EntityColumnsInDisabledFilters.Length > 0)
            {
                // Each of these ten checks maps one STK_ROMANEIO_ITEM column to its
                // StkRomaneioItem property. A disabled column that is not among the ten adds
                // nothing under this prefix.
                if (EntityColumnsInDisabledFilters.Contains("STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM"))
                {
                    EntityExcludedFilters.Add("StkRomaneioItem|IdStkRomaneioItem");
                    EntityExcludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM");
                }
                if (EntityColumnsInDisabledFilters.Contains("STK_ROMANEIO_ITEM.INDICA_CONSUMO_FINAL"))
                {
                    EntityExcludedFilters.Add("StkRomaneioItem|IndicaConsumoFinal");
                    EntityExcludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.INDICA_CONSUMO_FINAL");
                }
                if (EntityColumnsInDisabledFilters.Contains("STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE"))
                {
                    EntityExcludedFilters.Add("StkRomaneioItem|LxFatorStkMovQtde");
                    EntityExcludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE");
                }
                if (EntityColumnsInDisabledFilters.Contains("STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR"))
                {
                    EntityExcludedFilters.Add("StkRomaneioItem|LxFatorStkMovValor");
                    EntityExcludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR");
                }
                if (EntityColumnsInDisabledFilters.Contains("STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM"))
                {
                    EntityExcludedFilters.Add("StkRomaneioItem|QtdeRomaneioItem");
                    EntityExcludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM");
                }
                if (EntityColumnsInDisabledFilters.Contains("STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO"))
                {
                    EntityExcludedFilters.Add("StkRomaneioItem|QtdeRomaneioItemRetornado");
                    EntityExcludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO");
                }
                if (EntityColumnsInDisabledFilters.Contains("STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM"))
                {
                    EntityExcludedFilters.Add("StkRomaneioItem|ValorAcrescimoItem");
                    EntityExcludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM");
                }
                if (EntityColumnsInDisabledFilters.Contains("STK_ROMANEIO_ITEM.VALOR_COMPOE_MEDIO"))
                {
                    EntityExcludedFilters.Add("StkRomaneioItem|ValorCompoeMedio");
                    EntityExcludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.VALOR_COMPOE_MEDIO");
                }
                if (EntityColumnsInDisabledFilters.Contains("STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM"))
                {
                    EntityExcludedFilters.Add("StkRomaneioItem|ValorDescontoItem");
                    EntityExcludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM");
                }
                if (EntityColumnsInDisabledFilters.Contains("STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM"))
                {
                    EntityExcludedFilters.Add("StkRomaneioItem|ValorRomaneioItem");
                    EntityExcludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM");
                }
            } 
            // These four StkRomaneioNotasRelacionadas properties are computed rather than read
            // from one column. Each is paired with its conditional expression and is always
            // excluded.
            EntityExcludedFilters.Add("StkRomaneioNotasRelacionadas|ChaveAcessoNf");
            // The source is chosen by ID_STK_ROMANEIO_ITEM_RELACIONADO. When it is set, the value
            // comes from the NF list of the romaneio reached through
            // NTS_ROMANEIO_ITEM_RELACIONADO; when it is null, it comes from
            // STK_ROMANEIO_NF_RELACIONADA. DataEmissaoNf follows the same rule but takes
            // DATA_STK_MOV from that romaneio itself.
            EntityExcludedFilters.Add("StkRomaneioNotasRelacionadas|STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.CHAVE_ACESSO_NF");
            EntityExcludedFilters.Add("StkRomaneioNotasRelacionadas|DataEmissaoNf");
            EntityExcludedFilters.Add("StkRomaneioNotasRelacionadas|STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.DATA_STK_MOV : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.DATA_EMISSAO_NF");
            EntityExcludedFilters.Add("StkRomaneioNotasRelacionadas|NfNumero");
            EntityExcludedFilters.Add("StkRomaneioNotasRelacionadas|STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.NUMERO_NF");
            EntityExcludedFilters.Add("StkRomaneioNotasRelacionadas|NfSerie");
            EntityExcludedFilters.Add("StkRomaneioNotasRelacionadas|STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.SERIE_NF");
            // Relation-table columns are mapped here for StkRomaneioNotasRelacionadas. The same
            // table is read again for StkRomaneioItemRelacao and StkRomaneioNotasRetornoDevolucao
            // with the same two checks, so one disabled column adds entries under all three
            // prefixes.
            EntityColumnsInDisabledFilters = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM_RELACAO");
            if (EntityColumnsInDisabledFilters.Length > 0)
            {
                if (EntityColumnsInDisabledFilters.Contains("STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO"))
                {
                    EntityExcludedFilters.Add("StkRomaneioNotasRelacionadas|IdRomaneioItemRelacao");
                    EntityExcludedFilters.Add("StkRomaneioNotasRelacionadas|STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO");
                }
                if (EntityColumnsInDisabledFilters.Contains("STK_ROMANEIO_ITEM_RELACAO.QTDE_ROMANEIO_ITEM"))
                {
                    EntityExcludedFilters.Add("StkRomaneioNotasRelacionadas|QtdeRomaneioItem");
                    EntityExcludedFilters.Add("StkRomaneioNotasRelacionadas|STK_ROMANEIO_ITEM_RELACAO.QTDE_ROMANEIO_ITEM");
                }
            } 
            // StkRomaneioItemRelacao repeats the NF expressions used above, but its properties are
            // named NumeroNf and SerieNf instead of NfNumero and NfSerie. Its entries therefore
            // differ in both prefix and property name from the StkRomaneioNotasRelacionadas ones.
            EntityExcludedFilters.Add("StkRomaneioItemRelacao|ChaveAcessoNf");
            EntityExcludedFilters.Add("StkRomaneioItemRelacao|STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.CHAVE_ACESSO_NF");
            EntityExcludedFilters.Add("StkRomaneioItemRelacao|DataEmissaoNf");
            EntityExcludedFilters.Add("StkRomaneioItemRelacao|STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.DATA_STK_MOV : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.DATA_EMISSAO_NF");
            EntityExcludedFilters.Add("StkRomaneioItemRelacao|NumeroNf");
            EntityExcludedFilters.Add("StkRomaneioItemRelacao|STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.NUMERO_NF");
            EntityExcludedFilters.Add("StkRomaneioItemRelacao|PrecoUnitario");
            // Unlike the item-level PrecoUnitario, this expression divides the related item's
            // VALOR_ROMANEIO_ITEM by its quantity with no VALOR_ACRESCIMO_ITEM or
            // VALOR_DESCONTO_ITEM adjustment. Example: 110 over quantity 4 gives 27.5, and a zero
            // quantity is replaced by 1, giving 110.
            EntityExcludedFilters.Add("StkRomaneioItemRelacao|(STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM  / (STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM = 0 ? 1 : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM))");
            EntityExcludedFilters.Add("StkRomaneioItemRelacao|SerieNf");
            EntityExcludedFilters.Add("StkRomaneioItemRelacao|STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.SERIE_NF");
            EntityExcludedFilters.Add("StkRomaneioItemRelacao|TipoRelacaoNf");
            // TipoRelacaoNf is derived as the short value 1 when ID_ROMANEIO_NF_RELACIONADA is
            // null and 2 otherwise.
            EntityExcludedFilters.Add("StkRomaneioItemRelacao|(STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_NF_RELACIONADA  is null ? (short)1 : (short)2)");
            // The relation table is queried again. The checks match the block above except for the
            // StkRomaneioItemRelacao prefix.
            EntityColumnsInDisabledFilters = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM_RELACAO");
            if (EntityColumnsInDisabledFilters.Length > 0)
            {
                if (EntityColumnsInDisabledFilters.Contains("STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO"))
                {
                    EntityExcludedFilters.Add("StkRomaneioItemRelacao|IdRomaneioItemRelacao");
                    EntityExcludedFilters.Add("StkRomaneioItemRelacao|STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO");
                }
                if (EntityColumnsInDisabledFilters.Contains("STK_ROMANEIO_ITEM_RELACAO.QTDE_ROMANEIO_ITEM"))
                {
                    EntityExcludedFilters.Add("StkRomaneioItemRelacao|QtdeRomaneioItem");
                    EntityExcludedFilters.Add("StkRomaneioItemRelacao|STK_ROMANEIO_ITEM_RELACAO.QTDE_ROMANEIO_ITEM");
                }
            } 
            // StkRomaneioItemCriticas carries the same PrecoUnitario expression text as
            // StkRomaneioItem. The two are separate literals, so editing one leaves the other
            // unchanged.
            EntityExcludedFilters.Add("StkRomaneioItemCriticas|PrecoUnitario");
            EntityExcludedFilters.Add("StkRomaneioItemCriticas|((STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM - (STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM  is null ? 0 : STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM) + (STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM  is null ? 0 : STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM)) / (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM = 0 ? 1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM))");
            // Only three item columns are mapped for StkRomaneioItemCriticas:
            // ID_STK_ROMANEIO_ITEM, QTDE_ROMANEIO_ITEM and VALOR_ROMANEIO_ITEM. Other disabled
            // item columns add nothing under this prefix.
            EntityColumnsInDisabledFilters = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM");
            if (EntityColumnsInDisabledFilters.Length > 0)
            {
                if (EntityColumnsInDisabledFilters.Contains("STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM"))
                {
                    EntityExcludedFilters.Add("StkRomaneioItemCriticas|IdStkRomaneioItem");
                    EntityExcludedFilters.Add("StkRomaneioItemCriticas|STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM");
                }
                if (EntityColumnsInDisabledFilters.Contains("STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM"))
                {
                    EntityExcludedFilters.Add("StkRomaneioItemCriticas|QtdeRomaneioItem");
                    EntityExcludedFilters.Add("StkRomaneioItemCriticas|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM");
                }
                if (EntityColumnsInDisabledFilters.Contains("STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM"))
                {
                    EntityExcludedFilters.Add("StkRomaneioItemCriticas|ValorRomaneioItem");
                    EntityExcludedFilters.Add("StkRomaneioItemCriticas|STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM");
                }
            } 
            // These are the same four NF properties as StkRomaneioNotasRelacionadas, but when
            // ID_STK_ROMANEIO_ITEM_RELACIONADO is set the expressions reach the romaneio through
            // STK_ROMANEIO_ITEM rather than NTS_ROMANEIO_ITEM_RELACIONADO. The null branch still
            // reads STK_ROMANEIO_NF_RELACIONADA.
            EntityExcludedFilters.Add("StkRomaneioNotasRetornoDevolucao|ChaveAcessoNf");
            EntityExcludedFilters.Add("StkRomaneioNotasRetornoDevolucao|STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.CHAVE_ACESSO_NF");
            EntityExcludedFilters.Add("StkRomaneioNotasRetornoDevolucao|DataEmissaoNf");
            EntityExcludedFilters.Add("StkRomaneioNotasRetornoDevolucao|STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.DATA_STK_MOV : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.DATA_EMISSAO_NF");
            EntityExcludedFilters.Add("StkRomaneioNotasRetornoDevolucao|NfNumero");
            EntityExcludedFilters.Add("StkRomaneioNotasRetornoDevolucao|STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.NUMERO_NF");
            EntityExcludedFilters.Add("StkRomaneioNotasRetornoDevolucao|NfSerie");
            EntityExcludedFilters.Add("StkRomaneioNotasRetornoDevolucao|STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.SERIE_NF");
            // Third read of the relation table, this time adding the two optional columns under
            // the StkRomaneioNotasRetornoDevolucao prefix.
            EntityColumnsInDisabledFilters = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM_RELACAO");
            if (EntityColumnsInDisabledFilters.Length > 0)
            {
                if (EntityColumnsInDisabledFilters.Contains("STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO"))
                {
                    EntityExcludedFilters.Add("StkRomaneioNotasRetornoDevolucao|IdRomaneioItemRelacao");
                    EntityExcludedFilters.Add("StkRomaneioNotasRetornoDevolucao|STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO");
                }
                if (EntityColumnsInDisabledFilters.Contains("STK_ROMANEIO_ITEM_RELACAO.QTDE_ROMANEIO_ITEM"))
                {
                    EntityExcludedFilters.Add("StkRomaneioNotasRetornoDevolucao|QtdeRomaneioItem");
                    EntityExcludedFilters.Add("StkRomaneioNotasRetornoDevolucao|STK_ROMANEIO_ITEM_RELACAO.QTDE_ROMANEIO_ITEM");
                }
            } 
            // With no disabled columns anywhere, the list holds only the fixed entries: 16 for
            // StkRomaneio, 2 for StkRomaneioItem, 8 for StkRomaneioNotasRelacionadas, 12 for
            // StkRomaneioItemRelacao, 2 for StkRomaneioItemCriticas and 8 for
            // StkRomaneioNotasRetornoDevolucao, 48 in all.
            return EntityExcludedFilters;
        }

        /// <summary>
        /// Ignore keeps this method from being exposed as a domain service operation. It stores the
        /// search definition in the web cache under the Guid's default text form, the same key the
        /// ById methods and RemoveEntitySearchId build. An id must be added here before those
        /// lookups can find its definition. The 8 and null are passed to WebCacheHelper as they
        /// stand.
        /// </summary>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
        }

        /// <summary>
        /// Removes the entry under the same Guid.ToString() key that AddEntitySearchId used. What a
        /// later ById lookup for that id receives depends on what WebCacheHelper returns for an
        /// absent key.
        /// </summary>
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
        }

        /// <summary>
        /// Reads the cached definition back by the Guid's text. The as string cast yields null when
        /// the cached object is not a string, and that null is passed on unchanged. Every lookup
        /// here passes an empty string as the second argument.
        /// </summary>
        [Ignore]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetStkRomaneioByEntitySearch(searchDefinition, "");
        }

        /// <summary>
        /// Same cache lookup and cast as above, routed to the StkRomaneioItem search.
        /// </summary>
        [Ignore]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetStkRomaneioItemByEntitySearch(searchDefinition, "");
        }

        /// <summary>
        /// Same cache lookup and cast, routed to the StkRomaneioItemRelacao search.
        /// </summary>
        [Ignore]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetStkRomaneioItemRelacaoByEntitySearch(searchDefinition, "");
        }

        /// <summary>
        /// Same cache lookup and cast, routed to the StkRomaneioNotasRelacionadas search.
        /// </summary>
        [Ignore]
        public IQueryable<StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadasByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetStkRomaneioNotasRelacionadasByEntitySearch(searchDefinition, "");
        }

        /// <summary>
        /// Same cache lookup and cast, routed to the StkRomaneioItemCriticas search.
        /// </summary>
        [Ignore]
        public IQueryable<StkRomaneioItemCriticas> GetStkRomaneioItemCriticasByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetStkRomaneioItemCriticasByEntitySearch(searchDefinition, "");
        }

        /// <summary>
        /// Same cache lookup and cast, routed to the StkRomaneioNotasRetornoDevolucao search.
        /// </summary>
        [Ignore]
        public IQueryable<StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucaoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetStkRomaneioNotasRetornoDevolucaoByEntitySearch(searchDefinition, "");
        }

        /// <summary>
        /// The NoAssociations variants use the same key, cast and empty second argument, but hand
        /// the definition to each entity's ByEntitySearchNoAssociations method instead of
        /// ByEntitySearch.
        /// </summary>
        [Ignore]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetStkRomaneioByEntitySearchNoAssociations(searchDefinition, "");
        }

        /// <summary>
        /// Same as the StkRomaneioItem lookup, routed to its NoAssociations search.
        /// </summary>
        [Ignore]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetStkRomaneioItemByEntitySearchNoAssociations(searchDefinition, "");
        }

        /// <summary>
        /// Same as the StkRomaneioItemRelacao lookup, routed to its NoAssociations search.
        /// </summary>
        [Ignore]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(searchDefinition, "");
        }

        /// <summary>
        /// Same as the StkRomaneioNotasRelacionadas lookup, routed to its NoAssociations search.
        /// </summary>
        [Ignore]
        public IQueryable<StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadasByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(searchDefinition, "");
        }

        /// <summary>
        /// Same as the StkRomaneioItemCriticas lookup, routed to its NoAssociations search.
        /// </summary>
        [Ignore]
        public IQueryable<StkRomaneioItemCriticas> GetStkRomaneioItemCriticasByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetStkRomaneioItemCriticasByEntitySearchNoAssociations(searchDefinition, "");
        }

        /// <summary>
        /// Same as the StkRomaneioNotasRetornoDevolucao lookup, routed to its NoAssociations
        /// search.
        /// </summary>
        [Ignore]
        public IQueryable<StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(searchDefinition, "");
        }

        /// <summary>
        /// Builds a query from a sample entity instead of a cached id. The entity is read into a
        /// list of EntitySearch terms, and SerializationManager turns that list into the string
        /// form ByEntitySearch takes. That string goes to the same method the ById path uses, so no
        /// cache entry is created or needed.
        /// </summary>
        [Ignore()]
        public IQueryable<StkRomaneio> GetStkRomaneioByExample(StkRomaneio entity)
        {
            List<EntitySearch> list = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return GetStkRomaneioByEntitySearch(searchDefinition, "");
        }

        /// <summary>
        /// Same example-to-definition conversion, routed to the StkRomaneioItem search.
        /// </summary>
        [Ignore()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByExample(StkRomaneioItem entity)
        {
            List<EntitySearch> list = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return GetStkRomaneioItemByEntitySearch(searchDefinition, "");
        }

        /// <summary>
        /// Same example-to-definition conversion, routed to the StkRomaneioItemRelacao search.
        /// </summary>
        [Ignore()]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoByExample(StkRomaneioItemRelacao entity)
        {
            List<EntitySearch> list = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return GetStkRomaneioItemRelacaoByEntitySearch(searchDefinition, "");
        }

        /// <summary>
        /// Same example-to-definition conversion, routed to the StkRomaneioNotasRelacionadas
        /// search.
        /// </summary>
        [Ignore()]
        public IQueryable<StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadasByExample(StkRomaneioNotasRelacionadas entity)
        {
            List<EntitySearch> list = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return GetStkRomaneioNotasRelacionadasByEntitySearch(searchDefinition, "");
        }

        /// <summary>
        /// Same example-to-definition conversion, routed to the StkRomaneioItemCriticas search.
        /// </summary>
        [Ignore()]
        public IQueryable<StkRomaneioItemCriticas> GetStkRomaneioItemCriticasByExample(StkRomaneioItemCriticas entity)
        {
            List<EntitySearch> list = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return GetStkRomaneioItemCriticasByEntitySearch(searchDefinition, "");
        }

        /// <summary>
        /// Same example-to-definition conversion, routed to the StkRomaneioNotasRetornoDevolucao
        /// search. Only ByEntitySearch is reached from here, never the NoAssociations variant.
        /// </summary>
        [Ignore()]
        public IQueryable<StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucaoByExample(StkRomaneioNotasRetornoDevolucao entity)
        {
            List<EntitySearch> list = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return GetStkRomaneioNotasRetornoDevolucaoByEntitySearch(searchDefinition, "");
        }
    }
}
