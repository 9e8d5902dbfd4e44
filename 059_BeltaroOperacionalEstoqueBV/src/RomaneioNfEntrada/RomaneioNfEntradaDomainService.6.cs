/*
 * Builds the list of filter exclusions for the receipt domain service and provides query entry
 * points that find a search definition and pass it to the matching ByEntitySearch query.
 * GetExcludedFilters adds entries in pairs of the form "Entity|Property" then "Entity|value",
 * where the value is a literal, a computed expression or a qualified column. Some pairs are always
 * added; others are added only when GetEDM reports that filtering is disabled for that column. The
 * ById methods read the search definition from a web cache under the Guid that AddEntitySearchId
 * stored it with. The ByExample methods build the definition by serialising the search read from a
 * sample entity.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
    public partial class RomaneioNfEntradaDomainService : DomainService, IDataServiceContext
    {      
        /// <summary>
        /// Gathers every exclusion pair for the six entity types in a fixed order: StkRomaneio,
        /// StkRomaneioItem, StkRomaneioNotasRelacionadas, StkRomaneioItemRelacao,
        /// StkRomaneioItemCriticas, then StkRomaneioNotasRetornoDevolucao. Each entity gets its
        /// unconditional pairs first and then its conditional pairs. A new list is built on each
        /// call, so adding to the returned list does not change later results.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
			List<string> excludedFilters = new List<string>();
			// Each property here is followed by a literal rather than a column (''/0/false/null).
			// The literal '' appears more than once and List keeps the duplicates, so the entry
			// count grows with each repeat.
			excludedFilters.Add(@"StkRomaneio|CodSkuAdd");
			excludedFilters.Add(@"StkRomaneio|''");
			excludedFilters.Add(@"StkRomaneio|DigitacaoQtde");
			excludedFilters.Add(@"StkRomaneio|0");
			excludedFilters.Add(@"StkRomaneio|DigitacaoSKU");
			excludedFilters.Add(@"StkRomaneio|''");
			excludedFilters.Add(@"StkRomaneio|IdStkRomaneioSaida");
			excludedFilters.Add(@"StkRomaneio|0");
			excludedFilters.Add(@"StkRomaneio|IndicaRelacionaNotasAutomaticamente");
			excludedFilters.Add(@"StkRomaneio|false");
			excludedFilters.Add(@"StkRomaneio|MensagemErro");
			excludedFilters.Add(@"StkRomaneio|''");
			excludedFilters.Add(@"StkRomaneio|NfNumeroNotaRelacionar");
			excludedFilters.Add(@"StkRomaneio|null");
			excludedFilters.Add(@"StkRomaneio|NfSerieNotaRelacionar");
			excludedFilters.Add(@"StkRomaneio|''");
            // Asks the data model which STK_ROMANEIO columns have filtering disabled. The names
            // come back table-qualified, such as "STK_ROMANEIO.DATA_ROMANEIO", which is the form
            // the Contains checks below compare against.
            string[] filterDisabledListSTK_ROMANEIO = GetEDM().GetFilteringDisabledList("STK_ROMANEIO");
            
            // An empty array skips all the column checks, and the entity then keeps only its
            // unconditional pairs.
            if (filterDisabledListSTK_ROMANEIO.Length > 0)
            {            
                // Contains here is the LINQ extension on string[], so the match is exact and
                // case-sensitive. When it matches, the property is paired with the same qualified
                // column name that was tested.
                if (filterDisabledListSTK_ROMANEIO.Contains("STK_ROMANEIO.DATA_ROMANEIO"))
                {
					excludedFilters.Add(@"StkRomaneio|DataRomaneio");
					excludedFilters.Add(@"StkRomaneio|STK_ROMANEIO.DATA_ROMANEIO");
                }
                if (filterDisabledListSTK_ROMANEIO.Contains("STK_ROMANEIO.DATA_STK_MOV"))
                {
					excludedFilters.Add(@"StkRomaneio|DataStkMov");
					excludedFilters.Add(@"StkRomaneio|STK_ROMANEIO.DATA_STK_MOV");
                }
                if (filterDisabledListSTK_ROMANEIO.Contains("STK_ROMANEIO.ID_STK_ROMANEIO"))
                {
					excludedFilters.Add(@"StkRomaneio|IdStkRomaneio");
					excludedFilters.Add(@"StkRomaneio|STK_ROMANEIO.ID_STK_ROMANEIO");
                }
                if (filterDisabledListSTK_ROMANEIO.Contains("STK_ROMANEIO.INDICA_ROMANEIO_SIMBOLICO"))
                {
					excludedFilters.Add(@"StkRomaneio|IndicaRomaneioSimbolico");
					excludedFilters.Add(@"StkRomaneio|STK_ROMANEIO.INDICA_ROMANEIO_SIMBOLICO");
                }
                if (filterDisabledListSTK_ROMANEIO.Contains("STK_ROMANEIO.LX_STATUS_DOCUMENTO"))
                {
					excludedFilters.Add(@"StkRomaneio|LxStatusDocumento");
					excludedFilters.Add(@"StkRomaneio|STK_ROMANEIO.LX_STATUS_DOCUMENTO");
                }
                if (filterDisabledListSTK_ROMANEIO.Contains("STK_ROMANEIO.LX_STATUS_ROMANEIO"))
                {
					excludedFilters.Add(@"StkRomaneio|LxStatusRomaneio");
					excludedFilters.Add(@"StkRomaneio|STK_ROMANEIO.LX_STATUS_ROMANEIO");
                }
                if (filterDisabledListSTK_ROMANEIO.Contains("STK_ROMANEIO.NUMERO_ROMANEIO"))
                {
					excludedFilters.Add(@"StkRomaneio|NumeroRomaneio");
					excludedFilters.Add(@"StkRomaneio|STK_ROMANEIO.NUMERO_ROMANEIO");
                }
            }
			// PrecoUnitario maps to a unit price derived from the stored total. Nulls in acrescimo
			// or desconto count as 0, and a zero quantity divides by 1. For example, total 100,
			// acrescimo 10, desconto 5 and quantity 5 give (100 - 10 + 5) / 5 = 19. With quantity
			// 0 the same values give 95.
			excludedFilters.Add(@"StkRomaneioItem|PrecoUnitario");
			excludedFilters.Add(@"StkRomaneioItem|((STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM - (STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM  is null ? 0 : STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM) + (STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM  is null ? 0 : STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM)) / (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM = 0 ? 1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM))");
            // Queries the disabled-filter list for STK_ROMANEIO_ITEM independently of the
            // STK_ROMANEIO result above.
            string[] filterDisabledListSTK_ROMANEIO_ITEM = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM");
            
            if (filterDisabledListSTK_ROMANEIO_ITEM.Length > 0)
            {            
                // This checks ten STK_ROMANEIO_ITEM columns, each adding its property and
                // qualified column only when that exact name is in the list.
                if (filterDisabledListSTK_ROMANEIO_ITEM.Contains("STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM"))
                {
					excludedFilters.Add(@"StkRomaneioItem|IdStkRomaneioItem");
					excludedFilters.Add(@"StkRomaneioItem|STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM");
                }
                if (filterDisabledListSTK_ROMANEIO_ITEM.Contains("STK_ROMANEIO_ITEM.INDICA_CONSUMO_FINAL"))
                {
					excludedFilters.Add(@"StkRomaneioItem|IndicaConsumoFinal");
					excludedFilters.Add(@"StkRomaneioItem|STK_ROMANEIO_ITEM.INDICA_CONSUMO_FINAL");
                }
                if (filterDisabledListSTK_ROMANEIO_ITEM.Contains("STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE"))
                {
					excludedFilters.Add(@"StkRomaneioItem|LxFatorStkMovQtde");
					excludedFilters.Add(@"StkRomaneioItem|STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE");
                }
                if (filterDisabledListSTK_ROMANEIO_ITEM.Contains("STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR"))
                {
					excludedFilters.Add(@"StkRomaneioItem|LxFatorStkMovValor");
					excludedFilters.Add(@"StkRomaneioItem|STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR");
                }
                if (filterDisabledListSTK_ROMANEIO_ITEM.Contains("STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM"))
                {
					excludedFilters.Add(@"StkRomaneioItem|QtdeRomaneioItem");
					excludedFilters.Add(@"StkRomaneioItem|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM");
                }
                if (filterDisabledListSTK_ROMANEIO_ITEM.Contains("STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO"))
                {
					excludedFilters.Add(@"StkRomaneioItem|QtdeRomaneioItemRetornado");
					excludedFilters.Add(@"StkRomaneioItem|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO");
                }
                if (filterDisabledListSTK_ROMANEIO_ITEM.Contains("STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM"))
                {
					excludedFilters.Add(@"StkRomaneioItem|ValorAcrescimoItem");
					excludedFilters.Add(@"StkRomaneioItem|STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM");
                }
                if (filterDisabledListSTK_ROMANEIO_ITEM.Contains("STK_ROMANEIO_ITEM.VALOR_COMPOE_MEDIO"))
                {
					excludedFilters.Add(@"StkRomaneioItem|ValorCompoeMedio");
					excludedFilters.Add(@"StkRomaneioItem|STK_ROMANEIO_ITEM.VALOR_COMPOE_MEDIO");
                }
                if (filterDisabledListSTK_ROMANEIO_ITEM.Contains("STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM"))
                {
					excludedFilters.Add(@"StkRomaneioItem|ValorDescontoItem");
					excludedFilters.Add(@"StkRomaneioItem|STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM");
                }
                if (filterDisabledListSTK_ROMANEIO_ITEM.Contains("STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM"))
                {
					excludedFilters.Add(@"StkRomaneioItem|ValorRomaneioItem");
					excludedFilters.Add(@"StkRomaneioItem|STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM");
                }
            }
			// Each value of StkRomaneioNotasRelacionadas picks its source with a conditional. When
			// ID_STK_ROMANEIO_ITEM_RELACIONADO is set, the value comes from the related receipt
			// reached through NTS_ROMANEIO_ITEM_RELACIONADO and its NF list. Otherwise it comes
			// from STK_ROMANEIO_NF_RELACIONADA.
			excludedFilters.Add(@"StkRomaneioNotasRelacionadas|ChaveAcessoNf");
			excludedFilters.Add(@"StkRomaneioNotasRelacionadas|STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.CHAVE_ACESSO_NF");
			excludedFilters.Add(@"StkRomaneioNotasRelacionadas|DataEmissaoNf");
			// The same conditional supplies the date. On the related-receipt branch it takes
			// DATA_STK_MOV rather than an emission date field.
			excludedFilters.Add(@"StkRomaneioNotasRelacionadas|STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.DATA_STK_MOV : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.DATA_EMISSAO_NF");
			excludedFilters.Add(@"StkRomaneioNotasRelacionadas|NfNumero");
			excludedFilters.Add(@"StkRomaneioNotasRelacionadas|STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.NUMERO_NF");
			excludedFilters.Add(@"StkRomaneioNotasRelacionadas|NfSerie");
			excludedFilters.Add(@"StkRomaneioNotasRelacionadas|STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.SERIE_NF");
            // StkRomaneioNotasRelacionadas reads its disabled list from the
            // STK_ROMANEIO_ITEM_RELACAO table, not from a table of its own name.
            string[] filterDisabledListSTK_ROMANEIO_ITEM_RELACAO = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM_RELACAO");
            
            if (filterDisabledListSTK_ROMANEIO_ITEM_RELACAO.Length > 0)
            {            
                if (filterDisabledListSTK_ROMANEIO_ITEM_RELACAO.Contains("STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO"))
                {
					excludedFilters.Add(@"StkRomaneioNotasRelacionadas|IdRomaneioItemRelacao");
					excludedFilters.Add(@"StkRomaneioNotasRelacionadas|STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO");
                }
                if (filterDisabledListSTK_ROMANEIO_ITEM_RELACAO.Contains("STK_ROMANEIO_ITEM_RELACAO.QTDE_ROMANEIO_ITEM"))
                {
					excludedFilters.Add(@"StkRomaneioNotasRelacionadas|QtdeRomaneioItem");
					excludedFilters.Add(@"StkRomaneioNotasRelacionadas|STK_ROMANEIO_ITEM_RELACAO.QTDE_ROMANEIO_ITEM");
                }
            }
			// StkRomaneioItemRelacao repeats the NotasRelacionadas conditionals for the key, date
			// and number, but under its own property names (NumeroNf, SerieNf).
			excludedFilters.Add(@"StkRomaneioItemRelacao|ChaveAcessoNf");
			excludedFilters.Add(@"StkRomaneioItemRelacao|STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.CHAVE_ACESSO_NF");
			excludedFilters.Add(@"StkRomaneioItemRelacao|DataEmissaoNf");
			excludedFilters.Add(@"StkRomaneioItemRelacao|STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.DATA_STK_MOV : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.DATA_EMISSAO_NF");
			excludedFilters.Add(@"StkRomaneioItemRelacao|NumeroNf");
			excludedFilters.Add(@"StkRomaneioItemRelacao|STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.NUMERO_NF");
			excludedFilters.Add(@"StkRomaneioItemRelacao|PrecoUnitario");
			// This unit price uses only the item total over quantity, with no acrescimo or
			// desconto adjustment, and reaches the item through STK_ROMANEIO_ITEM_RELACAO. For
			// example, total 100 and quantity 5 give 20, while quantity 0 gives 100.
			excludedFilters.Add(@"StkRomaneioItemRelacao|(STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM  / (STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM = 0 ? 1 : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM))");
			excludedFilters.Add(@"StkRomaneioItemRelacao|SerieNf");
			excludedFilters.Add(@"StkRomaneioItemRelacao|STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.SERIE_NF");
			excludedFilters.Add(@"StkRomaneioItemRelacao|TipoRelacaoNf");
			// TipoRelacaoNf is 1 when ID_ROMANEIO_NF_RELACIONADA is null and 2 otherwise. Both
			// values are cast to short, so the expression yields a short.
			excludedFilters.Add(@"StkRomaneioItemRelacao|(STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_NF_RELACIONADA  is null ? (short)1 : (short)2)");
            // STK_ROMANEIO_ITEM_RELACAO is queried again here, this time for the
            // StkRomaneioItemRelacao properties. The conditional pairs are prefixed with that
            // entity name.
            string[] filterDisabledListSTK_ROMANEIO_ITEM_RELACAO1 = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM_RELACAO");
            
            if (filterDisabledListSTK_ROMANEIO_ITEM_RELACAO1.Length > 0)
            {            
                if (filterDisabledListSTK_ROMANEIO_ITEM_RELACAO1.Contains("STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO"))
                {
					excludedFilters.Add(@"StkRomaneioItemRelacao|IdRomaneioItemRelacao");
					excludedFilters.Add(@"StkRomaneioItemRelacao|STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO");
                }
                if (filterDisabledListSTK_ROMANEIO_ITEM_RELACAO1.Contains("STK_ROMANEIO_ITEM_RELACAO.QTDE_ROMANEIO_ITEM"))
                {
					excludedFilters.Add(@"StkRomaneioItemRelacao|QtdeRomaneioItem");
					excludedFilters.Add(@"StkRomaneioItemRelacao|STK_ROMANEIO_ITEM_RELACAO.QTDE_ROMANEIO_ITEM");
                }
            }
			// StkRomaneioItemCriticas uses the same adjusted unit-price expression as
			// StkRomaneioItem, so the worked example there (19) applies here as well.
			excludedFilters.Add(@"StkRomaneioItemCriticas|PrecoUnitario");
			excludedFilters.Add(@"StkRomaneioItemCriticas|((STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM - (STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM  is null ? 0 : STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM) + (STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM  is null ? 0 : STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM)) / (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM = 0 ? 1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM))");
            // Only three STK_ROMANEIO_ITEM columns are checked for StkRomaneioItemCriticas, even
            // though the table is queried again.
            string[] filterDisabledListSTK_ROMANEIO_ITEM1 = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM");
            
            if (filterDisabledListSTK_ROMANEIO_ITEM1.Length > 0)
            {            
                if (filterDisabledListSTK_ROMANEIO_ITEM1.Contains("STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM"))
                {
					excludedFilters.Add(@"StkRomaneioItemCriticas|IdStkRomaneioItem");
					excludedFilters.Add(@"StkRomaneioItemCriticas|STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM");
                }
                if (filterDisabledListSTK_ROMANEIO_ITEM1.Contains("STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM"))
                {
					excludedFilters.Add(@"StkRomaneioItemCriticas|QtdeRomaneioItem");
					excludedFilters.Add(@"StkRomaneioItemCriticas|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM");
                }
                if (filterDisabledListSTK_ROMANEIO_ITEM1.Contains("STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM"))
                {
					excludedFilters.Add(@"StkRomaneioItemCriticas|ValorRomaneioItem");
					excludedFilters.Add(@"StkRomaneioItemCriticas|STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM");
                }
            }
			// Unlike NotasRelacionadas, the related-receipt branch here follows
			// STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM to its receipt. It does not go through
			// NTS_ROMANEIO_ITEM_RELACIONADO. The null test on ID_STK_ROMANEIO_ITEM_RELACIONADO is
			// the same.
			excludedFilters.Add(@"StkRomaneioNotasRetornoDevolucao|ChaveAcessoNf");
			excludedFilters.Add(@"StkRomaneioNotasRetornoDevolucao|STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.CHAVE_ACESSO_NF");
			excludedFilters.Add(@"StkRomaneioNotasRetornoDevolucao|DataEmissaoNf");
			excludedFilters.Add(@"StkRomaneioNotasRetornoDevolucao|STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.DATA_STK_MOV : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.DATA_EMISSAO_NF");
			excludedFilters.Add(@"StkRomaneioNotasRetornoDevolucao|NfNumero");
			excludedFilters.Add(@"StkRomaneioNotasRetornoDevolucao|STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.NUMERO_NF");
			excludedFilters.Add(@"StkRomaneioNotasRetornoDevolucao|NfSerie");
			excludedFilters.Add(@"StkRomaneioNotasRetornoDevolucao|STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.SERIE_NF");
            // This is the third lookup for STK_ROMANEIO_ITEM_RELACAO. Its results are added under
            // the StkRomaneioNotasRetornoDevolucao prefix.
            string[] filterDisabledListSTK_ROMANEIO_ITEM_RELACAO2 = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM_RELACAO");
            
            if (filterDisabledListSTK_ROMANEIO_ITEM_RELACAO2.Length > 0)
            {            
                if (filterDisabledListSTK_ROMANEIO_ITEM_RELACAO2.Contains("STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO"))
                {
					excludedFilters.Add(@"StkRomaneioNotasRetornoDevolucao|IdRomaneioItemRelacao");
					excludedFilters.Add(@"StkRomaneioNotasRetornoDevolucao|STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO");
                }
                if (filterDisabledListSTK_ROMANEIO_ITEM_RELACAO2.Contains("STK_ROMANEIO_ITEM_RELACAO.QTDE_ROMANEIO_ITEM"))
                {
					excludedFilters.Add(@"StkRomaneioNotasRetornoDevolucao|QtdeRomaneioItem");
					excludedFilters.Add(@"StkRomaneioNotasRetornoDevolucao|STK_ROMANEIO_ITEM_RELACAO.QTDE_ROMANEIO_ITEM");
                }
            }
            // The list may contain repeated entries, and pairs stay adjacent in the order they
            // were added.
            return excludedFilters;
        }

        /// <summary>
        /// In WCF RIA Services, [Ignore] keeps the method from being exposed as a domain operation.
        /// It stays callable only from server code.
        /// </summary>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The Guid is stored as its default string form. The ById getters rebuild that same
            // form, so the key they look up matches the key used here.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // After this removal, the ById getters for this Guid no longer find the stored
            // definition.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Ignore]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchId(Guid entitySearchId)
        {
            // The `as string` cast turns a cached value of another type into null. If nothing was
            // stored for the Guid, the getter passes on whatever the cache returns.
            // AddEntitySearchId must run first for a real definition to reach the search.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The empty second argument is passed in the same way by every ById and ByExample
            // method in this class.
            return GetStkRomaneioByEntitySearch(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // This follows the same cache lookup and cast as GetStkRomaneioByEntitySearchId, with
            // the StkRomaneioItem query as its target.
            return GetStkRomaneioItemByEntitySearch(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetStkRomaneioItemRelacaoByEntitySearch(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadasByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The cached definition is passed unchanged, so one Guid can serve any of the entity
            // types if its stored text suits that query.
            return GetStkRomaneioNotasRelacionadasByEntitySearch(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioItemCriticas> GetStkRomaneioItemCriticasByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // This uses the same lookup pattern, targeting the StkRomaneioItemCriticas query.
            return GetStkRomaneioItemCriticasByEntitySearch(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucaoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // This uses the same lookup pattern, targeting the StkRomaneioNotasRetornoDevolucao
            // query.
            return GetStkRomaneioNotasRetornoDevolucaoByEntitySearch(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The NoAssociations getters read the cache exactly as the getters above do. They
            // differ only in delegating to the NoAssociations form of each query.
            return GetStkRomaneioByEntitySearchNoAssociations(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetStkRomaneioItemByEntitySearchNoAssociations(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // This delegates to the NoAssociations query for StkRomaneioItemRelacao with the
            // cached definition.
            return GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadasByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioItemCriticas> GetStkRomaneioItemCriticasByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // This delegates to the NoAssociations query for StkRomaneioItemCriticas with the
            // cached definition.
            return GetStkRomaneioItemCriticasByEntitySearchNoAssociations(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // This is the last NoAssociations getter. It follows the same lookup and delegation as
            // the others.
            return GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<StkRomaneio> GetStkRomaneioByExample(StkRomaneio entity)
        {
            // Builds the search criteria from the sample entity's values. The serialisation below
            // treats the result as a List<EntitySearch>.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            // Serialising turns the criteria into the same string form that the ById methods read
            // from the cache. Either kind of caller can therefore feed the same ByEntitySearch
            // method.
            string strQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // The query runs without touching the web cache, so this search needs no Guid and no
            // later removal.
            return GetStkRomaneioByEntitySearch(strQuery, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByExample(StkRomaneioItem entity)
        {
            // This builds and serialises the criteria from a StkRomaneioItem sample, as
            // GetStkRomaneioByExample does.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            string strQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetStkRomaneioItemByEntitySearch(strQuery, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoByExample(StkRomaneioItemRelacao entity)
        {
            // This builds and serialises the criteria from a StkRomaneioItemRelacao sample.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            string strQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetStkRomaneioItemRelacaoByEntitySearch(strQuery, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadasByExample(StkRomaneioNotasRelacionadas entity)
        {
            // This builds and serialises the criteria from a StkRomaneioNotasRelacionadas sample
            // before running its query.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            string strQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetStkRomaneioNotasRelacionadasByEntitySearch(strQuery, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioItemCriticas> GetStkRomaneioItemCriticasByExample(StkRomaneioItemCriticas entity)
        {
            // This builds and serialises the criteria from a StkRomaneioItemCriticas sample before
            // running its query.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            string strQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetStkRomaneioItemCriticasByEntitySearch(strQuery, "");
        }
    }
}
