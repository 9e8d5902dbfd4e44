/*
 * Finds, for each of three tables, the columns whose filtering the EDM reports as disabled and
 * turns each one into two exclusion keys: "Entity|Property" and "Entity|TABLE.COLUMN". It also
 * offers three kinds of lookup for StkPafEcfEstoqueControle, StkPafEcfEstoqueControleItens and
 * LjvLoteBancoLoja, each with a full and a NoAssociations form. The EntitySearchId lookups take
 * two strings from UserServiceHelper's cache and pass them on. The ByExample lookups serialize the
 * query read from a sample entity and pass an empty second string. The ByKey lookups build a
 * one-condition equality search and return the first match or null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.CompilerServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Administrativo.BM;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Federado.BM;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
        
namespace Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle 
{
    /// <summary>
    /// Classe gerada para implementar a interface IDataServiceContext
    /// </summary>
    public partial class PafEcfEstoqueControleDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Obtem uma lista de filtros para excluir do dataservicecontext.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            // A lista que será retornada 
            List<string> lstExcludedFilters = new List<string>();
            // Carrega as listas de filtros desabilitados de cada tabela. 
            string[] lstFilterExcluded_1 = GetEDM().GetFilteringDisabledList("STK_PAF_ECF_ESTOQUE_CONTROLE");
            // The Length test only skips the column checks when the table reports nothing
            // disabled; an empty array would leave the result unchanged even without it. Each
            // Contains is a whole-element, case-sensitive string comparison under the default
            // comparer, so only an exact "TABLE.COLUMN" entry counts. A name not tested in this
            // block is ignored and adds nothing.
            if (lstFilterExcluded_1.Length != 0)
            {
                // Each matched column adds the same exclusion twice, under its property name and
                // under its table.column name. For example, a disabled
                // "STK_PAF_ECF_ESTOQUE_CONTROLE.DATA_REFERENCIA" adds
                // "StkPafEcfEstoqueControle|DataReferencia" and then
                // "StkPafEcfEstoqueControle|STK_PAF_ECF_ESTOQUE_CONTROLE.DATA_REFERENCIA".
                if (lstFilterExcluded_1.Contains("STK_PAF_ECF_ESTOQUE_CONTROLE.DATA_REFERENCIA"))
                {
                     lstExcludedFilters.Add("StkPafEcfEstoqueControle|DataReferencia");
                     lstExcludedFilters.Add("StkPafEcfEstoqueControle|STK_PAF_ECF_ESTOQUE_CONTROLE.DATA_REFERENCIA");
                }
                // The key column IdStkPafEcfEstoqueControle gets no special handling: if the EDM
                // lists it as disabled, its two keys are added like those of any other column.
                if (lstFilterExcluded_1.Contains("STK_PAF_ECF_ESTOQUE_CONTROLE.ID_STK_PAF_ECF_ESTOQUE_CONTROLE"))
                {
                     lstExcludedFilters.Add("StkPafEcfEstoqueControle|IdStkPafEcfEstoqueControle");
                     lstExcludedFilters.Add("StkPafEcfEstoqueControle|STK_PAF_ECF_ESTOQUE_CONTROLE.ID_STK_PAF_ECF_ESTOQUE_CONTROLE");
                }
                if (lstFilterExcluded_1.Contains("STK_PAF_ECF_ESTOQUE_CONTROLE.INDICA_ESTOQUE_VAZIO"))
                {
                     lstExcludedFilters.Add("StkPafEcfEstoqueControle|IndicaEstoqueVazio");
                     lstExcludedFilters.Add("StkPafEcfEstoqueControle|STK_PAF_ECF_ESTOQUE_CONTROLE.INDICA_ESTOQUE_VAZIO");
                }
                if (lstFilterExcluded_1.Contains("STK_PAF_ECF_ESTOQUE_CONTROLE.LX_STATUS_CONTROLE"))
                {
                     lstExcludedFilters.Add("StkPafEcfEstoqueControle|LxStatusControle");
                     lstExcludedFilters.Add("StkPafEcfEstoqueControle|STK_PAF_ECF_ESTOQUE_CONTROLE.LX_STATUS_CONTROLE");
                }
                // Because matching is exact, a disabled
                // "STK_PAF_ECF_ESTOQUE_CONTROLE.QTDE_ESTOQUE" adds only the QtdeEstoque pair.
                // QTDE_ESTOQUE_ADQUIRIDO is excluded only if its own full name appears in the
                // array.
                if (lstFilterExcluded_1.Contains("STK_PAF_ECF_ESTOQUE_CONTROLE.QTDE_ESTOQUE"))
                {
                     lstExcludedFilters.Add("StkPafEcfEstoqueControle|QtdeEstoque");
                     lstExcludedFilters.Add("StkPafEcfEstoqueControle|STK_PAF_ECF_ESTOQUE_CONTROLE.QTDE_ESTOQUE");
                }
                if (lstFilterExcluded_1.Contains("STK_PAF_ECF_ESTOQUE_CONTROLE.QTDE_ESTOQUE_ADQUIRIDO"))
                {
                     lstExcludedFilters.Add("StkPafEcfEstoqueControle|QtdeEstoqueAdquirido");
                     lstExcludedFilters.Add("StkPafEcfEstoqueControle|STK_PAF_ECF_ESTOQUE_CONTROLE.QTDE_ESTOQUE_ADQUIRIDO");
                }
                if (lstFilterExcluded_1.Contains("STK_PAF_ECF_ESTOQUE_CONTROLE.VALOR_AQUISICOES"))
                {
                     lstExcludedFilters.Add("StkPafEcfEstoqueControle|ValorAquisicoes");
                     lstExcludedFilters.Add("StkPafEcfEstoqueControle|STK_PAF_ECF_ESTOQUE_CONTROLE.VALOR_AQUISICOES");
                }
                if (lstFilterExcluded_1.Contains("STK_PAF_ECF_ESTOQUE_CONTROLE.VALOR_BASE_ICMSST"))
                {
                     lstExcludedFilters.Add("StkPafEcfEstoqueControle|ValorBaseIcmsst");
                     lstExcludedFilters.Add("StkPafEcfEstoqueControle|STK_PAF_ECF_ESTOQUE_CONTROLE.VALOR_BASE_ICMSST");
                }
                // VALOR_ICMS and VALOR_ICMSST are likewise independent: disabling one leaves the
                // other's filter in place.
                if (lstFilterExcluded_1.Contains("STK_PAF_ECF_ESTOQUE_CONTROLE.VALOR_ICMS"))
                {
                     lstExcludedFilters.Add("StkPafEcfEstoqueControle|ValorIcms");
                     lstExcludedFilters.Add("StkPafEcfEstoqueControle|STK_PAF_ECF_ESTOQUE_CONTROLE.VALOR_ICMS");
                }
                // Ten columns are tested for this table. A name repeated in the EDM array still
                // adds its pair once, because each block runs a single time.
                if (lstFilterExcluded_1.Contains("STK_PAF_ECF_ESTOQUE_CONTROLE.VALOR_ICMSST"))
                {
                     lstExcludedFilters.Add("StkPafEcfEstoqueControle|ValorIcmsst");
                     lstExcludedFilters.Add("StkPafEcfEstoqueControle|STK_PAF_ECF_ESTOQUE_CONTROLE.VALOR_ICMSST");
                }
            }
            // GetEDM() is called again here rather than reused from the first table. The array is
            // tested only against the eighteen known columns of the Itens table, and the keys take
            // the "StkPafEcfEstoqueControleItens|" prefix.
            string[] lstFilterExcluded_2 = GetEDM().GetFilteringDisabledList("STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS");
            if (lstFilterExcluded_2.Length != 0)
            {
                if (lstFilterExcluded_2.Contains("STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.ALIQUOTA"))
                {
                     lstExcludedFilters.Add("StkPafEcfEstoqueControleItens|Aliquota");
                     lstExcludedFilters.Add("StkPafEcfEstoqueControleItens|STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.ALIQUOTA");
                }
                if (lstFilterExcluded_2.Contains("STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.COD_CEST"))
                {
                     lstExcludedFilters.Add("StkPafEcfEstoqueControleItens|CodCest");
                     lstExcludedFilters.Add("StkPafEcfEstoqueControleItens|STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.COD_CEST");
                }
                if (lstFilterExcluded_2.Contains("STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.COD_CLASSIF_FISCAL"))
                {
                     lstExcludedFilters.Add("StkPafEcfEstoqueControleItens|CodClassifFiscal");
                     lstExcludedFilters.Add("StkPafEcfEstoqueControleItens|STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.COD_CLASSIF_FISCAL");
                }
                if (lstFilterExcluded_2.Contains("STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.COD_SKU"))
                {
                     lstExcludedFilters.Add("StkPafEcfEstoqueControleItens|CodSku");
                     lstExcludedFilters.Add("StkPafEcfEstoqueControleItens|STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.COD_SKU");
                }
                if (lstFilterExcluded_2.Contains("STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.DESC_SKU"))
                {
                     lstExcludedFilters.Add("StkPafEcfEstoqueControleItens|DescSku");
                     lstExcludedFilters.Add("StkPafEcfEstoqueControleItens|STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.DESC_SKU");
                }
                if (lstFilterExcluded_2.Contains("STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.GTIN"))
                {
                     lstExcludedFilters.Add("StkPafEcfEstoqueControleItens|Gtin");
                     lstExcludedFilters.Add("StkPafEcfEstoqueControleItens|STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.GTIN");
                }
                // The Itens key column is handled like the others; excluding it excludes neither
                // the parent table's key column nor any other column.
                if (lstFilterExcluded_2.Contains("STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.ID_STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS"))
                {
                     lstExcludedFilters.Add("StkPafEcfEstoqueControleItens|IdStkPafEcfEstoqueControleItens");
                     lstExcludedFilters.Add("StkPafEcfEstoqueControleItens|STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.ID_STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS");
                }
                if (lstFilterExcluded_2.Contains("STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.INDICA_ARREDONDAMENTO_VALOR_UNITARIO"))
                {
                     lstExcludedFilters.Add("StkPafEcfEstoqueControleItens|IndicaArredondamentoValorUnitario");
                     lstExcludedFilters.Add("StkPafEcfEstoqueControleItens|STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.INDICA_ARREDONDAMENTO_VALOR_UNITARIO");
                }
                if (lstFilterExcluded_2.Contains("STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.INDICA_MARCA_PROPRIA"))
                {
                     lstExcludedFilters.Add("StkPafEcfEstoqueControleItens|IndicaMarcaPropria");
                     lstExcludedFilters.Add("StkPafEcfEstoqueControleItens|STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.INDICA_MARCA_PROPRIA");
                }
                // QTDE_ESTOQUE_ADQUIRIDO_ITEM and QTDE_ESTOQUE_ITEM share a stem but are compared
                // as whole strings, so each needs its own entry to be excluded.
                if (lstFilterExcluded_2.Contains("STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.QTDE_ESTOQUE_ADQUIRIDO_ITEM"))
                {
                     lstExcludedFilters.Add("StkPafEcfEstoqueControleItens|QtdeEstoqueAdquiridoItem");
                     lstExcludedFilters.Add("StkPafEcfEstoqueControleItens|STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.QTDE_ESTOQUE_ADQUIRIDO_ITEM");
                }
                if (lstFilterExcluded_2.Contains("STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.QTDE_ESTOQUE_ITEM"))
                {
                     lstExcludedFilters.Add("StkPafEcfEstoqueControleItens|QtdeEstoqueItem");
                     lstExcludedFilters.Add("StkPafEcfEstoqueControleItens|STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.QTDE_ESTOQUE_ITEM");
                }
                if (lstFilterExcluded_2.Contains("STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.SIMBOLO_UNIDADE"))
                {
                     lstExcludedFilters.Add("StkPafEcfEstoqueControleItens|SimboloUnidade");
                     lstExcludedFilters.Add("StkPafEcfEstoqueControleItens|STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.SIMBOLO_UNIDADE");
                }
                if (lstFilterExcluded_2.Contains("STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.SITUACAO_TRIBUTARIA"))
                {
                     lstExcludedFilters.Add("StkPafEcfEstoqueControleItens|SituacaoTributaria");
                     lstExcludedFilters.Add("StkPafEcfEstoqueControleItens|STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.SITUACAO_TRIBUTARIA");
                }
                if (lstFilterExcluded_2.Contains("STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.VALOR_AQUISICOES_ITEM"))
                {
                     lstExcludedFilters.Add("StkPafEcfEstoqueControleItens|ValorAquisicoesItem");
                     lstExcludedFilters.Add("StkPafEcfEstoqueControleItens|STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.VALOR_AQUISICOES_ITEM");
                }
                // The three ICMS item values (VALOR_BASE_ICMSST_ITEM, VALOR_ICMS_ITEM,
                // VALOR_ICMSST_ITEM) each map to their own pair of keys, and none implies another.
                if (lstFilterExcluded_2.Contains("STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.VALOR_BASE_ICMSST_ITEM"))
                {
                     lstExcludedFilters.Add("StkPafEcfEstoqueControleItens|ValorBaseIcmsstItem");
                     lstExcludedFilters.Add("StkPafEcfEstoqueControleItens|STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.VALOR_BASE_ICMSST_ITEM");
                }
                if (lstFilterExcluded_2.Contains("STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.VALOR_ICMS_ITEM"))
                {
                     lstExcludedFilters.Add("StkPafEcfEstoqueControleItens|ValorIcmsItem");
                     lstExcludedFilters.Add("StkPafEcfEstoqueControleItens|STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.VALOR_ICMS_ITEM");
                }
                if (lstFilterExcluded_2.Contains("STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.VALOR_ICMSST_ITEM"))
                {
                     lstExcludedFilters.Add("StkPafEcfEstoqueControleItens|ValorIcmsstItem");
                     lstExcludedFilters.Add("StkPafEcfEstoqueControleItens|STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.VALOR_ICMSST_ITEM");
                }
                if (lstFilterExcluded_2.Contains("STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.VALOR_UNITARIO"))
                {
                     lstExcludedFilters.Add("StkPafEcfEstoqueControleItens|ValorUnitario");
                     lstExcludedFilters.Add("StkPafEcfEstoqueControleItens|STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.VALOR_UNITARIO");
                }
            }
            // The third table, LJV_LOTE_BANCO_LOJA, is tested against eleven columns, and its keys
            // take the "LjvLoteBancoLoja|" prefix.
            string[] lstFilterExcluded_3 = GetEDM().GetFilteringDisabledList("LJV_LOTE_BANCO_LOJA");
            if (lstFilterExcluded_3.Length != 0)
            {
                if (lstFilterExcluded_3.Contains("LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO"))
                {
                     lstExcludedFilters.Add("LjvLoteBancoLoja|DataHoraRegistro");
                     lstExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO");
                }
                // The numbered filter-key columns GUID1 to GUID3 and INT1 to INT3 are checked one
                // by one; disabling FILTRO_CHAVE_GUID1 does not exclude FILTRO_CHAVE_GUID2 or any
                // other sibling.
                if (lstFilterExcluded_3.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1"))
                {
                     lstExcludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid1");
                     lstExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1");
                }
                if (lstFilterExcluded_3.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2"))
                {
                     lstExcludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid2");
                     lstExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2");
                }
                if (lstFilterExcluded_3.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3"))
                {
                     lstExcludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid3");
                     lstExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3");
                }
                if (lstFilterExcluded_3.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1"))
                {
                     lstExcludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt1");
                     lstExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1");
                }
                if (lstFilterExcluded_3.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2"))
                {
                     lstExcludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt2");
                     lstExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2");
                }
                if (lstFilterExcluded_3.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3"))
                {
                     lstExcludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt3");
                     lstExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3");
                }
                if (lstFilterExcluded_3.Contains("LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA"))
                {
                     lstExcludedFilters.Add("LjvLoteBancoLoja|IdLoteBancoLoja");
                     lstExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA");
                }
                if (lstFilterExcluded_3.Contains("LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO"))
                {
                     lstExcludedFilters.Add("LjvLoteBancoLoja|LxTipoOperacao");
                     lstExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO");
                }
                if (lstFilterExcluded_3.Contains("LJV_LOTE_BANCO_LOJA.NUMERO_LOTE"))
                {
                     lstExcludedFilters.Add("LjvLoteBancoLoja|NumeroLote");
                     lstExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.NUMERO_LOTE");
                }
                if (lstFilterExcluded_3.Contains("LJV_LOTE_BANCO_LOJA.TABELA"))
                {
                     lstExcludedFilters.Add("LjvLoteBancoLoja|Tabela");
                     lstExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.TABELA");
                }
            }
            // Keys come out in a fixed order: by table, then by the order of the tests above, not
            // the order of the EDM arrays. The list is empty when nothing is disabled and holds at
            // most 2 × (10 + 18 + 11) = 78 entries.
            return lstExcludedFilters;
        }
        
        
        #region Methods 
    		/// <summary>
        /// M√©todo de busca para a entidade <see cref="StkPafEcfEstoqueControle"/> utilizando o EntitySearchId
        /// </summary>
        [Ignore]
        public IQueryable<StkPafEcfEstoqueControle> GetStkPafEcfEstoqueControleByEntitySearchId(Guid entitySearchId)
        {
            // Obt√©m os par√¢metros para realizar a busca 
            string[] arrayParametros = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            // The cached array is read at indexes 0 and 1, and both values go on as the two search
            // arguments. If the cache yields null or an array shorter than two, this line throws
            // before any search runs.
            return GetStkPafEcfEstoqueControleByEntitySearch(arrayParametros[0], arrayParametros[1]);
        }

        /// <summary>
        /// M√©todo de busca para a entidade <see cref="StkPafEcfEstoqueControle"/> utilizando o EntitySearchId
        /// </summary>
        [Ignore]
        public IQueryable<StkPafEcfEstoqueControle> GetStkPafEcfEstoqueControleByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Obt√©m os par√¢metros para realizar a busca 
            string[] arrayParametros = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            // Same cached pair as the method above, but sent to the NoAssociations search; the two
            // methods differ only in which search receives it.
            return GetStkPafEcfEstoqueControleByEntitySearchNoAssociations(arrayParametros[0], arrayParametros[1]);
        }
        /// <summary>
        /// M√©todo de busca para a entidade <see cref="StkPafEcfEstoqueControleItens"/> utilizando o EntitySearchId
        /// </summary>
        [Ignore]
        public IQueryable<StkPafEcfEstoqueControleItens> GetStkPafEcfEstoqueControleItensByEntitySearchId(Guid entitySearchId)
        {
            // Obt√©m os par√¢metros para realizar a busca 
            string[] arrayParametros = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            // Same two-element cache read for the Itens entity, passed to its full search.
            return GetStkPafEcfEstoqueControleItensByEntitySearch(arrayParametros[0], arrayParametros[1]);
        }

        /// <summary>
        /// M√©todo de busca para a entidade <see cref="StkPafEcfEstoqueControleItens"/> utilizando o EntitySearchId
        /// </summary>
        [Ignore]
        public IQueryable<StkPafEcfEstoqueControleItens> GetStkPafEcfEstoqueControleItensByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Obt√©m os par√¢metros para realizar a busca 
            string[] arrayParametros = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            // Itens counterpart that hands the cached pair to the NoAssociations search.
            return GetStkPafEcfEstoqueControleItensByEntitySearchNoAssociations(arrayParametros[0], arrayParametros[1]);
        }
        /// <summary>
        /// M√©todo de busca para a entidade <see cref="LjvLoteBancoLoja"/> utilizando o EntitySearchId
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchId(Guid entitySearchId)
        {
            // Obt√©m os par√¢metros para realizar a busca 
            string[] arrayParametros = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            // LjvLoteBancoLoja version of the cached-search lookup. Index 0 and index 1 fill the
            // first and second search arguments, in that order.
            return GetLjvLoteBancoLojaByEntitySearch(arrayParametros[0], arrayParametros[1]);
        }

        /// <summary>
        /// M√©todo de busca para a entidade <see cref="LjvLoteBancoLoja"/> utilizando o EntitySearchId
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Obt√©m os par√¢metros para realizar a busca 
            string[] arrayParametros = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            // Cached pair for LjvLoteBancoLoja, sent to the NoAssociations search; it is subject
            // to the same two-element requirement as the other EntitySearchId methods.
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(arrayParametros[0], arrayParametros[1]);
        }
        /// <summary>
        /// M√©todo de busca para a entidade <see cref="StkPafEcfEstoqueControle"/> pelos campos determinados na entidade passada
        /// </summary>
        [Ignore]
        public IQueryable<StkPafEcfEstoqueControle> GetStkPafEcfEstoqueControleByExample(StkPafEcfEstoqueControle entity)
        {
            // Carrega o EntitySarch com todas as informa√ß√µes do objeto
            List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            // Converte os dados em XML para enviar para a busca
            string strEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            
            // The empty string fills the second argument, which the EntitySearchId path takes from
            // the cache's element 1. The search itself comes only from the values
            // ReadQueryFromEntityObject reads from the sample entity.
            return GetStkPafEcfEstoqueControleByEntitySearch(strEntitySearch, "");
        }

        /// <summary>
        /// M√©todo de busca para a entidade <see cref="StkPafEcfEstoqueControle"/> pelos campos determinados na entidade passada
        /// </summary>
        [Ignore]
        public IQueryable<StkPafEcfEstoqueControle> GetStkPafEcfEstoqueControleByExampleNoAssociations(StkPafEcfEstoqueControle entity)
        {
            // Carrega o EntitySarch com todas as informa√ß√µes do objeto
            List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            // Converte os dados em XML para enviar para a busca
            string strEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            
            // Same sample-entity query as the full ByExample method, sent to the NoAssociations
            // search with an empty second argument.
            return GetStkPafEcfEstoqueControleByEntitySearchNoAssociations(strEntitySearch, "");
        }
        /// <summary>
        /// M√©todo de busca para a entidade <see cref="StkPafEcfEstoqueControleItens"/> pelos campos determinados na entidade passada
        /// </summary>
        [Ignore]
        public IQueryable<StkPafEcfEstoqueControleItens> GetStkPafEcfEstoqueControleItensByExample(StkPafEcfEstoqueControleItens entity)
        {
            // Carrega o EntitySarch com todas as informa√ß√µes do objeto
            List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            // Converte os dados em XML para enviar para a busca
            string strEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            
            // Sample-entity lookup for Itens: the entity's own values become the serialized
            // search, and the second argument is left empty.
            return GetStkPafEcfEstoqueControleItensByEntitySearch(strEntitySearch, "");
        }

        /// <summary>
        /// M√©todo de busca para a entidade <see cref="StkPafEcfEstoqueControleItens"/> pelos campos determinados na entidade passada
        /// </summary>
        [Ignore]
        public IQueryable<StkPafEcfEstoqueControleItens> GetStkPafEcfEstoqueControleItensByExampleNoAssociations(StkPafEcfEstoqueControleItens entity)
        {
            // Carrega o EntitySarch com todas as informa√ß√µes do objeto
            List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            // Converte os dados em XML para enviar para a busca
            string strEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            
            // Itens sample query routed to the NoAssociations search, again with an empty second
            // argument.
            return GetStkPafEcfEstoqueControleItensByEntitySearchNoAssociations(strEntitySearch, "");
        }
        /// <summary>
        /// M√©todo de busca para a entidade <see cref="LjvLoteBancoLoja"/> pelos campos determinados na entidade passada
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExample(LjvLoteBancoLoja entity)
        {
            // Carrega o EntitySarch com todas as informa√ß√µes do objeto
            List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            // Converte os dados em XML para enviar para a busca
            string strEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            
            // LjvLoteBancoLoja sample-entity lookup; it builds its search from the entity's values
            // and passes an empty second string, like the other ByExample methods.
            return GetLjvLoteBancoLojaByEntitySearch(strEntitySearch, "");
        }

        /// <summary>
        /// M√©todo de busca para a entidade <see cref="LjvLoteBancoLoja"/> pelos campos determinados na entidade passada
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExampleNoAssociations(LjvLoteBancoLoja entity)
        {
            // Carrega o EntitySarch com todas as informa√ß√µes do objeto
            List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            // Converte os dados em XML para enviar para a busca
            string strEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            
            // NoAssociations form of the LjvLoteBancoLoja sample-entity lookup.
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(strEntitySearch, "");
        }
            
        /// <summary>
        /// M√©todos para buscar um registro pela chave de <see cref="StkPafEcfEstoqueControle"/>.
        /// </summary>
        [Ignore]
        public StkPafEcfEstoqueControle GetStkPafEcfEstoqueControleByKey(int idStkPafEcfEstoqueControle)
        {

			// Unlike ByExample, the key lookup builds its search by hand, as a single EntitySearch
			// named after the entity.
			List<EntitySearch> lstEntitySearch = new List<EntitySearch>();
			EntitySearch eSearch = new EntitySearch("StkPafEcfEstoqueControle");
			// The three expressions go in the order property, operator, value and form one
			// condition. For example, id 42 gives IdStkPafEcfEstoqueControle == 42.
			eSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdStkPafEcfEstoqueControle"));
			eSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			eSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkPafEcfEstoqueControle));
			// The list holds only this search, so the query has exactly one condition and no
			// others.
			lstEntitySearch.Add(eSearch);
			// Converte os dados em XML para enviar para a busca
            string strEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            
            // Key lookups always go through the NoAssociations search. Select(r => r) is an
            // identity projection, and FirstOrDefault returns the first matching row or null when
            // no row has that key.
            return this.GetStkPafEcfEstoqueControleByEntitySearchNoAssociations(strEntitySearch, "").Select(r => r).FirstOrDefault();
            
        }

        /// <summary>
        /// M√©todos para buscar um registro pela chave de <see cref="StkPafEcfEstoqueControleItens"/>.
        /// </summary>
        [Ignore]
        public StkPafEcfEstoqueControleItens GetStkPafEcfEstoqueControleItensByKey(int idStkPafEcfEstoqueControleItens)
        {

			// Same single-search construction as above, for the Itens entity and its own key
			// property.
			List<EntitySearch> lstEntitySearch = new List<EntitySearch>();
			EntitySearch eSearch = new EntitySearch("StkPafEcfEstoqueControleItens");
			// Property, operator and value in that order give IdStkPafEcfEstoqueControleItens ==
			// idStkPafEcfEstoqueControleItens. For example, id 7 searches for
			// IdStkPafEcfEstoqueControleItens == 7.
			eSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdStkPafEcfEstoqueControleItens"));
			eSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			eSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkPafEcfEstoqueControleItens));
			lstEntitySearch.Add(eSearch);
			// Converte os dados em XML para enviar para a busca
            string strEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            
            // The result is null when no Itens row matches; otherwise it is the first row the
            // NoAssociations search returns.
            return this.GetStkPafEcfEstoqueControleItensByEntitySearchNoAssociations(strEntitySearch, "").Select(r => r).FirstOrDefault();
            
        }
        /// <summary>
        /// M√©todos para buscar um registro pela chave de <see cref="LjvLoteBancoLoja"/>.
        /// </summary>
        [Ignore]
        public LjvLoteBancoLoja GetLjvLoteBancoLojaByKey(long idLoteBancoLoja)
        {

			// The LjvLoteBancoLoja key is a long, unlike the two int keys above; it is placed in
			// the value expression in the same way.
			List<EntitySearch> lstEntitySearch = new List<EntitySearch>();
			EntitySearch eSearch = new EntitySearch("LjvLoteBancoLoja");
			eSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdLoteBancoLoja"));
			eSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			// The long parameter is passed as the value of the single equality condition on
			// IdLoteBancoLoja.
			eSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLoteBancoLoja));
			lstEntitySearch.Add(eSearch);
			// Converte os dados em XML para enviar para a busca
            string strEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            
            // FirstOrDefault yields the matching LjvLoteBancoLoja, or null when the NoAssociations
            // search finds no row with that IdLoteBancoLoja.
            return this.GetLjvLoteBancoLojaByEntitySearchNoAssociations(strEntitySearch, "").Select(r => r).FirstOrDefault();
            
        }

        #endregion
    } // fim da classe
} // fim do namespace
