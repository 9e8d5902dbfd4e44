/*
 * Builds the list of excluded filter keys for LnfOperacaoFiltroW and exposes this domain service's
 * entity-search entry points. GetExcludedFilters reads which LNF_OPERACAO_FILTRO_W columns have
 * filtering disabled and turns each recognized one into a pair of keys. Every search method ends
 * in the same place: a search definition string is handed to the EntitySearch query methods of
 * this service. That string either comes from the web cache, stored under a Guid by
 * AddEntitySearchId and read back by the ById queries, or is serialized on the spot from an
 * example entity. The ById queries therefore depend on AddEntitySearchId having run for the same
 * Guid, until RemoveEntitySearchId drops it.
 */
using Beltaro.Adm.Configuracao.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.Federado.BM;
using Beltaro.Operacional.BM;

namespace Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade
{
    /// <summary>
    /// Classe que manipula as ligações entra FiltroW e Operacao-Finalidade
    /// </summary>
    public partial class FiltroOperacaoFinalidadeDomainService : DomainService, IDataServiceContext
    {
        #region Conversion Methods
        /// <summary>
        /// Returns the filter keys to exclude, in the form "LnfOperacaoFiltroW|&lt;name&gt;", for
        /// every column of LNF_OPERACAO_FILTRO_W listed as filtering-disabled.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            // Starts empty so that a table with nothing disabled yields an empty list rather than
            // null.
            List<string> excludedFilters = new List<string>();

            // The lookup is made by table name, and each entry returned is matched below as a
            // table-qualified column name of the form "LNF_OPERACAO_FILTRO_W.COLUMN".
            String[] disableFilteringArray = GetEDM().GetFilteringDisabledList("LNF_OPERACAO_FILTRO_W");

            // With an empty array none of the checks run and the empty list is returned as is.
            if (disableFilteringArray.Count() > 0)
            {

                // Each recognized column adds two keys, one with the entity property name and one
                // with the qualified column name. For example, "LNF_OPERACAO_FILTRO_W.INATIVO"
                // adds "LnfOperacaoFiltroW|Inativo" and
                // "LnfOperacaoFiltroW|LNF_OPERACAO_FILTRO_W.INATIVO".
                if (disableFilteringArray.Contains("LNF_OPERACAO_FILTRO_W.DESC_DOCUMENTO_TIPO"))
                {
                    // Key by property name: the entity name, a pipe, then the column name in
                    // Pascal case without underscores.
                    excludedFilters.Add(@"LnfOperacaoFiltroW|DescDocumentoTipo");
                    // Key by column name: the same entity prefix followed by the exact string that
                    // was matched.
                    excludedFilters.Add(@"LnfOperacaoFiltroW|LNF_OPERACAO_FILTRO_W.DESC_DOCUMENTO_TIPO");
                }

                if (disableFilteringArray.Contains("LNF_OPERACAO_FILTRO_W.DESC_FINALIDADE"))
                {
                    excludedFilters.Add(@"LnfOperacaoFiltroW|DescFinalidade");
                    excludedFilters.Add(@"LnfOperacaoFiltroW|LNF_OPERACAO_FILTRO_W.DESC_FINALIDADE");
                }

                if (disableFilteringArray.Contains("LNF_OPERACAO_FILTRO_W.DESC_OPERACAO"))
                {
                    excludedFilters.Add(@"LnfOperacaoFiltroW|DescOperacao");
                    excludedFilters.Add(@"LnfOperacaoFiltroW|LNF_OPERACAO_FILTRO_W.DESC_OPERACAO");
                }

                if (disableFilteringArray.Contains("LNF_OPERACAO_FILTRO_W.DESC_OPERACAO_DETALHADA"))
                {
                    excludedFilters.Add(@"LnfOperacaoFiltroW|DescOperacaoDetalhada");
                    excludedFilters.Add(@"LnfOperacaoFiltroW|LNF_OPERACAO_FILTRO_W.DESC_OPERACAO_DETALHADA");
                }

                if (disableFilteringArray.Contains("LNF_OPERACAO_FILTRO_W.DESC_OPERACAO_FINALIDADE"))
                {
                    excludedFilters.Add(@"LnfOperacaoFiltroW|DescOperacaoFinalidade");
                    excludedFilters.Add(@"LnfOperacaoFiltroW|LNF_OPERACAO_FILTRO_W.DESC_OPERACAO_FINALIDADE");
                }

                if (disableFilteringArray.Contains("LNF_OPERACAO_FILTRO_W.ID_DOCUMENTO_TIPO"))
                {
                    excludedFilters.Add(@"LnfOperacaoFiltroW|IdDocumentoTipo");
                    excludedFilters.Add(@"LnfOperacaoFiltroW|LNF_OPERACAO_FILTRO_W.ID_DOCUMENTO_TIPO");
                }

                if (disableFilteringArray.Contains("LNF_OPERACAO_FILTRO_W.ID_FINALIDADE"))
                {
                    excludedFilters.Add(@"LnfOperacaoFiltroW|IdFinalidade");
                    excludedFilters.Add(@"LnfOperacaoFiltroW|LNF_OPERACAO_FILTRO_W.ID_FINALIDADE");
                }

                // Follows the same two-key pattern as the other columns, so a filter expressed in
                // either naming is excluded.
                if (disableFilteringArray.Contains("LNF_OPERACAO_FILTRO_W.ID_GPECON"))
                {
                    excludedFilters.Add(@"LnfOperacaoFiltroW|IdGpecon");
                    excludedFilters.Add(@"LnfOperacaoFiltroW|LNF_OPERACAO_FILTRO_W.ID_GPECON");
                }

                if (disableFilteringArray.Contains("LNF_OPERACAO_FILTRO_W.ID_OPERACAO"))
                {
                    excludedFilters.Add(@"LnfOperacaoFiltroW|IdOperacao");
                    excludedFilters.Add(@"LnfOperacaoFiltroW|LNF_OPERACAO_FILTRO_W.ID_OPERACAO");
                }

                if (disableFilteringArray.Contains("LNF_OPERACAO_FILTRO_W.ID_OPERACAO_FINALIDADE"))
                {
                    excludedFilters.Add(@"LnfOperacaoFiltroW|IdOperacaoFinalidade");
                    excludedFilters.Add(@"LnfOperacaoFiltroW|LNF_OPERACAO_FILTRO_W.ID_OPERACAO_FINALIDADE");
                }

                if (disableFilteringArray.Contains("LNF_OPERACAO_FILTRO_W.INATIVO"))
                {
                    excludedFilters.Add(@"LnfOperacaoFiltroW|Inativo");
                    excludedFilters.Add(@"LnfOperacaoFiltroW|LNF_OPERACAO_FILTRO_W.INATIVO");
                }

                if (disableFilteringArray.Contains("LNF_OPERACAO_FILTRO_W.INATIVO_FINALIDADE"))
                {
                    excludedFilters.Add(@"LnfOperacaoFiltroW|InativoFinalidade");
                    excludedFilters.Add(@"LnfOperacaoFiltroW|LNF_OPERACAO_FILTRO_W.INATIVO_FINALIDADE");
                }

                if (disableFilteringArray.Contains("LNF_OPERACAO_FILTRO_W.INATIVO_OPERACAO"))
                {
                    excludedFilters.Add(@"LnfOperacaoFiltroW|InativoOperacao");
                    excludedFilters.Add(@"LnfOperacaoFiltroW|LNF_OPERACAO_FILTRO_W.INATIVO_OPERACAO");
                }

                if (disableFilteringArray.Contains("LNF_OPERACAO_FILTRO_W.INDICA_COMPLEMENTAR"))
                {
                    excludedFilters.Add(@"LnfOperacaoFiltroW|IndicaComplementar");
                    excludedFilters.Add(@"LnfOperacaoFiltroW|LNF_OPERACAO_FILTRO_W.INDICA_COMPLEMENTAR");
                }

                if (disableFilteringArray.Contains("LNF_OPERACAO_FILTRO_W.INDICA_FINANCEIRO"))
                {
                    excludedFilters.Add(@"LnfOperacaoFiltroW|IndicaFinanceiro");
                    excludedFilters.Add(@"LnfOperacaoFiltroW|LNF_OPERACAO_FILTRO_W.INDICA_FINANCEIRO");
                }

                // The Pascal-case property name keeps the column's prefix, so
                // LX_FATOR_STK_MOV_QTDE maps to LxFatorStkMovQtde.
                if (disableFilteringArray.Contains("LNF_OPERACAO_FILTRO_W.LX_FATOR_STK_MOV_QTDE"))
                {
                    excludedFilters.Add(@"LnfOperacaoFiltroW|LxFatorStkMovQtde");
                    excludedFilters.Add(@"LnfOperacaoFiltroW|LNF_OPERACAO_FILTRO_W.LX_FATOR_STK_MOV_QTDE");
                }

                if (disableFilteringArray.Contains("LNF_OPERACAO_FILTRO_W.LX_FATOR_STK_MOV_VALOR"))
                {
                    excludedFilters.Add(@"LnfOperacaoFiltroW|LxFatorStkMovValor");
                    excludedFilters.Add(@"LnfOperacaoFiltroW|LNF_OPERACAO_FILTRO_W.LX_FATOR_STK_MOV_VALOR");
                }

                if (disableFilteringArray.Contains("LNF_OPERACAO_FILTRO_W.LX_TIPO_OPERACAO"))
                {
                    excludedFilters.Add(@"LnfOperacaoFiltroW|LxTipoOperacao");
                    excludedFilters.Add(@"LnfOperacaoFiltroW|LNF_OPERACAO_FILTRO_W.LX_TIPO_OPERACAO");
                }

                if (disableFilteringArray.Contains("LNF_OPERACAO_FILTRO_W.UI_CLASSE_NOME"))
                {
                    excludedFilters.Add(@"LnfOperacaoFiltroW|UiClasseNome");
                    excludedFilters.Add(@"LnfOperacaoFiltroW|LNF_OPERACAO_FILTRO_W.UI_CLASSE_NOME");
                }

                // Abbreviations are cased like ordinary words here, so NF becomes Nf in
                // LxFinalidadeEmissaoNf.
                if (disableFilteringArray.Contains("LNF_OPERACAO_FILTRO_W.LX_FINALIDADE_EMISSAO_NF"))
                {
                    excludedFilters.Add(@"LnfOperacaoFiltroW|LxFinalidadeEmissaoNf");
                    excludedFilters.Add(@"LnfOperacaoFiltroW|LNF_OPERACAO_FILTRO_W.LX_FINALIDADE_EMISSAO_NF");
                }

                if (disableFilteringArray.Contains("LNF_OPERACAO_FILTRO_W.INDICA_ITEM_FISCAL"))
                {
                    excludedFilters.Add(@"LnfOperacaoFiltroW|IndicaItemFiscal");
                    excludedFilters.Add(@"LnfOperacaoFiltroW|LNF_OPERACAO_FILTRO_W.INDICA_ITEM_FISCAL");
                }

                if (disableFilteringArray.Contains("LNF_OPERACAO_FILTRO_W.INDICA_PRODUTO"))
                {
                    excludedFilters.Add(@"LnfOperacaoFiltroW|IndicaProduto");
                    excludedFilters.Add(@"LnfOperacaoFiltroW|LNF_OPERACAO_FILTRO_W.INDICA_PRODUTO");
                }

            }

            // The keys come out in the order of the checks above, not the order of the input. A
            // column listed more than once still adds its pair only once, because each check tests
            // only presence, and names not checked above add nothing.
            return excludedFilters;
        }
        #endregion

        #region Entity Search Methods

        /// <summary>EntitySearch</summary>
        /// <remarks>Método utilizado para incluir um EntitySearchId na memória para que seja endereçado no acesso das entidades</remarks>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
        {
            // The key is the Guid's string form, the same conversion the removal and the ById
            // queries use, so all three address the same cache entry.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        /// <summary>EntitySearch</summary>
        /// <remarks>Método utilizado para remover um EntitySearchId na memória para que seja endereçado no acesso das entidades</remarks>
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Once removed, the ById queries for this Guid find no definition.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>EntitySearch</summary>
        /// <remarks>Método utilizado para consultar pela definição de busca armazenada na memória sob o EntitySearchId</remarks>
        [Ignore]
        public IQueryable<LnfOperacaoFiltroW> GetLnfOperacaoFiltroWByEntitySearchId(Guid entitySearchId)
        {
            // The "as" cast yields null when nothing is cached under the Guid or when the cached
            // value is not a string, and that null is passed on unchanged.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            // Delegates to the query that loads associations, so the ById and ByExample forms
            // share one query path.
            return this.GetLnfOperacaoFiltroWByEntitySearch(searchDefinition);
        }

        /// <summary>EntitySearch</summary>
        /// <remarks>Método utilizado para consultar pela definição de busca armazenada na memória sob o EntitySearchId, sem associações</remarks>
        [Ignore]
        public IQueryable<LnfOperacaoFiltroW> GetLnfOperacaoFiltroWByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup as the associated variant, including the null case.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            // Delegates to the query variant that loads no associations.
            return this.GetLnfOperacaoFiltroWByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>EntitySearch</summary>
        /// <remarks>Método utilizado para consultar a partir de uma entidade de exemplo</remarks>
        [Ignore]
        public IQueryable<LnfOperacaoFiltroW> GetLnfOperacaoFiltroWByExample(LnfOperacaoFiltroW entity)
        {
            // Builds the search criteria from the values set on the example entity.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            // Serializes the criteria into the same string format that is stored in the web cache,
            // so the query sees no difference between the two sources. Nothing is written to the
            // cache here.
            var seachDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetLnfOperacaoFiltroWByEntitySearch(seachDefinition);
        }

        /// <summary>EntitySearch</summary>
        /// <remarks>Método utilizado para consultar a partir de uma entidade de exemplo, sem associações</remarks>
        [Ignore]
        public IQueryable<LnfOperacaoFiltroW> GetLnfOperacaoFiltroWByExampleNoAssociations(LnfOperacaoFiltroW entity)
        {
            // Same criteria reading as GetLnfOperacaoFiltroWByExample; only the final query
            // differs.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string seachDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            // Passes the definition to the query variant that loads no associations.
            return this.GetLnfOperacaoFiltroWByEntitySearchNoAssociations(seachDefinition);
        }

        #endregion Entity Search Methods
    }
}
