/*
 * Builds the list of "Entity|Member" strings used as excluded filters, and provides server-side
 * helpers that reach the ByEntitySearch queries in two ways. GetExcludedFilters combines two kinds
 * of entries: some depend on the per-table arrays returned by GetEDM().GetFilteringDisabledList,
 * and others are added on every call. The ...ByEntitySearchId helpers fetch a cached search by
 * Guid and pass its first two items on. The ...ByExample helpers turn an entity instance into a
 * serialized search and pass it with an empty second argument. Each helper has a NoAssociations
 * twin that calls the matching NoAssociations query, and every public helper here carries
 * IgnoreAttribute, so RIA Services does not publish it as a client operation.
 */
using System.Linq;

namespace Beltaro.Operacional.Loja.Carga.BV.Multimidia
{
    [System.ServiceModel.DomainServices.Hosting.EnableClientAccessAttribute()]
    [System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverviewMultimidiaDomainService", CodeProcessor=typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class MultimidiaDomainService : System.ServiceModel.DomainServices.Server.DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Builds a new list on each call, with nothing cached, so GetEDM() is asked seven times
        /// per call, once per table block. Each entry has the form
        /// "&lt;EntityName&gt;|&lt;key&gt;", where the key is either the entity property name or a
        /// TABLE.COLUMN path. The conditional blocks add both forms of a column together, so a
        /// single disabled column produces two strings for each entity that reads it.
        /// </summary>
        private System.Collections.Generic.List<string> GetExcludedFilters()
        {
            // Starts empty and is filled in the order of the Add calls below. Duplicates are not
            // removed, so the same string can appear more than once.
            System.Collections.Generic.List<string> excludedFilters = new System.Collections.Generic.List<string>();
            // Requests the disabled columns of DOC_MULTIMIDIA_TABELA. The entries are matched as
            // full "TABLE.COLUMN" strings, not as bare column names.
            string[] list = GetEDM().GetFilteringDisabledList("DOC_MULTIMIDIA_TABELA");
            // The array is read without a null check, so GetFilteringDisabledList must return an
            // array. An empty array skips this whole block and adds nothing.
            if (list.Length > 0)
            {
                // Enumerable.Contains on a string array uses default string equality, so the match
                // is exact and case-sensitive. For example, "doc_multimidia_tabela.id_chave" would
                // not match and would add nothing.
                if (list.Contains("DOC_MULTIMIDIA_TABELA.ID_CHAVE"))
                {
                    excludedFilters.Add("DocMultimidiaTabelaVarianteValor|IdChave");
                    excludedFilters.Add("DocMultimidiaTabelaVarianteValor|DOC_MULTIMIDIA_TABELA.ID_CHAVE");
                }

                if (list.Contains("DOC_MULTIMIDIA_TABELA.ORDEM_APRESENTACAO"))
                {
                    excludedFilters.Add("DocMultimidiaTabelaVarianteValor|OrdemApresentacao");
                    excludedFilters.Add("DocMultimidiaTabelaVarianteValor|DOC_MULTIMIDIA_TABELA.ORDEM_APRESENTACAO");
                }

                if (list.Contains("DOC_MULTIMIDIA_TABELA.UID_CHAVE"))
                {
                    excludedFilters.Add("DocMultimidiaTabelaVarianteValor|UidChave");
                    excludedFilters.Add("DocMultimidiaTabelaVarianteValor|DOC_MULTIMIDIA_TABELA.UID_CHAVE");
                }

                // Only the DocMultimidiaTabelaVarianteValor block tests UID_DOCUMENTO. The Artigo
                // and Sku blocks below test only the other four columns of the same table.
                if (list.Contains("DOC_MULTIMIDIA_TABELA.UID_DOCUMENTO"))
                {
                    excludedFilters.Add("DocMultimidiaTabelaVarianteValor|UidDocumento");
                    excludedFilters.Add("DocMultimidiaTabelaVarianteValor|DOC_MULTIMIDIA_TABELA.UID_DOCUMENTO");
                }

                if (list.Contains("DOC_MULTIMIDIA_TABELA.UID_TABELA"))
                {
                    excludedFilters.Add("DocMultimidiaTabelaVarianteValor|UidTabela");
                    excludedFilters.Add("DocMultimidiaTabelaVarianteValor|DOC_MULTIMIDIA_TABELA.UID_TABELA");
                }
            }

            // Asks for the same table again but records matches under the
            // DocMultimidiaTabelaArtigo prefix, so one disabled column yields entries for all
            // three DocMultimidiaTabela entities. For example, if each call returns an array
            // holding DOC_MULTIMIDIA_TABELA.UID_TABELA, the three blocks add 2 + 2 + 2 = 6
            // strings.
            string[] list2 = GetEDM().GetFilteringDisabledList("DOC_MULTIMIDIA_TABELA");
            if (list2.Length > 0)
            {
                if (list2.Contains("DOC_MULTIMIDIA_TABELA.ID_CHAVE"))
                {
                    excludedFilters.Add("DocMultimidiaTabelaArtigo|IdChave");
                    excludedFilters.Add("DocMultimidiaTabelaArtigo|DOC_MULTIMIDIA_TABELA.ID_CHAVE");
                }

                if (list2.Contains("DOC_MULTIMIDIA_TABELA.ORDEM_APRESENTACAO"))
                {
                    excludedFilters.Add("DocMultimidiaTabelaArtigo|OrdemApresentacao");
                    excludedFilters.Add("DocMultimidiaTabelaArtigo|DOC_MULTIMIDIA_TABELA.ORDEM_APRESENTACAO");
                }

                if (list2.Contains("DOC_MULTIMIDIA_TABELA.UID_CHAVE"))
                {
                    excludedFilters.Add("DocMultimidiaTabelaArtigo|UidChave");
                    excludedFilters.Add("DocMultimidiaTabelaArtigo|DOC_MULTIMIDIA_TABELA.UID_CHAVE");
                }

                if (list2.Contains("DOC_MULTIMIDIA_TABELA.UID_TABELA"))
                {
                    excludedFilters.Add("DocMultimidiaTabelaArtigo|UidTabela");
                    excludedFilters.Add("DocMultimidiaTabelaArtigo|DOC_MULTIMIDIA_TABELA.UID_TABELA");
                }
            }

            // This is the third pass over DOC_MULTIMIDIA_TABELA, and its matches are recorded
            // under the DocMultimidiaTabelaSku prefix.
            string[] list3 = GetEDM().GetFilteringDisabledList("DOC_MULTIMIDIA_TABELA");
            if (list3.Length > 0)
            {
                if (list3.Contains("DOC_MULTIMIDIA_TABELA.ID_CHAVE"))
                {
                    excludedFilters.Add("DocMultimidiaTabelaSku|IdChave");
                    excludedFilters.Add("DocMultimidiaTabelaSku|DOC_MULTIMIDIA_TABELA.ID_CHAVE");
                }

                if (list3.Contains("DOC_MULTIMIDIA_TABELA.ORDEM_APRESENTACAO"))
                {
                    excludedFilters.Add("DocMultimidiaTabelaSku|OrdemApresentacao");
                    excludedFilters.Add("DocMultimidiaTabelaSku|DOC_MULTIMIDIA_TABELA.ORDEM_APRESENTACAO");
                }

                if (list3.Contains("DOC_MULTIMIDIA_TABELA.UID_CHAVE"))
                {
                    excludedFilters.Add("DocMultimidiaTabelaSku|UidChave");
                    excludedFilters.Add("DocMultimidiaTabelaSku|DOC_MULTIMIDIA_TABELA.UID_CHAVE");
                }

                if (list3.Contains("DOC_MULTIMIDIA_TABELA.UID_TABELA"))
                {
                    excludedFilters.Add("DocMultimidiaTabelaSku|UidTabela");
                    excludedFilters.Add("DocMultimidiaTabelaSku|DOC_MULTIMIDIA_TABELA.UID_TABELA");
                }
            }

            // For PRD_ARTIGO_VARIANTE_VALOR only ID_PRD_VARIANTE_VALOR is tested, so this block
            // adds either zero or two strings.
            string[] list4 = GetEDM().GetFilteringDisabledList("PRD_ARTIGO_VARIANTE_VALOR");
            if (list4.Length > 0)
            {
                if (list4.Contains("PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR"))
                {
                    excludedFilters.Add("PrdArtigoVarianteValor|IdPrdVarianteValor");
                    excludedFilters.Add("PrdArtigoVarianteValor|PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR");
                }
            }

            // ID_ARTIGO and INATIVO are tested independently, so this block adds none, one or both
            // of the pairs (0, 2 or 4 strings).
            string[] list5 = GetEDM().GetFilteringDisabledList("PRD_ARTIGO");
            if (list5.Length > 0)
            {
                if (list5.Contains("PRD_ARTIGO.ID_ARTIGO"))
                {
                    excludedFilters.Add("PrdArtigo|IdArtigo");
                    excludedFilters.Add("PrdArtigo|PRD_ARTIGO.ID_ARTIGO");
                }

                if (list5.Contains("PRD_ARTIGO.INATIVO"))
                {
                    excludedFilters.Add("PrdArtigo|Inativo");
                    excludedFilters.Add("PrdArtigo|PRD_ARTIGO.INATIVO");
                }
            }

            // These ten PrdSkuProduto entries cover the horizontal variant value and the four
            // numbered variant values. They are added on every call, whatever the disabled arrays
            // hold, and they come before the conditional PrdSkuProduto entries below.
            excludedFilters.Add("PrdSkuProduto|IdPrdVarianteValorHorizontal");
            excludedFilters.Add("PrdSkuProduto|PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_HORIZONTAL");
            excludedFilters.Add("PrdSkuProduto|IdPrdVarianteValor01");
            excludedFilters.Add("PrdSkuProduto|PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_01");
            excludedFilters.Add("PrdSkuProduto|IdPrdVarianteValor02");
            excludedFilters.Add("PrdSkuProduto|PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_02");
            excludedFilters.Add("PrdSkuProduto|IdPrdVarianteValor03");
            excludedFilters.Add("PrdSkuProduto|PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_03");
            excludedFilters.Add("PrdSkuProduto|IdPrdVarianteValor04");
            excludedFilters.Add("PrdSkuProduto|PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_04");
            // IdSku and Inativo are added only when PRD_SKU_PRODUTO reports them as disabled.
            // Nothing in this array can remove the fixed entries added just above.
            string[] list6 = GetEDM().GetFilteringDisabledList("PRD_SKU_PRODUTO");
            if (list6.Length > 0)
            {
                if (list6.Contains("PRD_SKU_PRODUTO.ID_SKU"))
                {
                    excludedFilters.Add("PrdSkuProduto|IdSku");
                    excludedFilters.Add("PrdSkuProduto|PRD_SKU_PRODUTO.ID_SKU");
                }

                if (list6.Contains("PRD_SKU_PRODUTO.INATIVO"))
                {
                    excludedFilters.Add("PrdSkuProduto|Inativo");
                    excludedFilters.Add("PrdSkuProduto|PRD_SKU_PRODUTO.INATIVO");
                }
            }

            // Every entry from here to the LjvLoteBancoLoja block is unconditional. The strings
            // keep alternating property then key, and the key may be a column of another table.
            // For example, MultimidiaArtigo|IdBandeiraRede pairs with
            // PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE.
            excludedFilters.Add("MultimidiaArtigo|IdArtigo");
            excludedFilters.Add("MultimidiaArtigo|PRD_ARTIGO.ID_ARTIGO");
            excludedFilters.Add("MultimidiaArtigo|IdBandeiraRede");
            excludedFilters.Add("MultimidiaArtigo|PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE");
            excludedFilters.Add("MultimidiaArtigo|IdLjvCanalVenda");
            excludedFilters.Add("MultimidiaArtigo|PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA");
            excludedFilters.Add("MultimidiaArtigo|IdPrdVarianteValorHorizontal");
            // For the horizontal and numbered variant properties of MultimidiaArtigo, the key
            // after the property is the literal "null", and for IdSku it is "0" instead of a
            // column path. As a result, "MultimidiaArtigo|null" is stored five times.
            excludedFilters.Add("MultimidiaArtigo|null");
            excludedFilters.Add("MultimidiaArtigo|IdSku");
            excludedFilters.Add("MultimidiaArtigo|0");
            excludedFilters.Add("MultimidiaArtigo|IdPrdVarianteValor01");
            excludedFilters.Add("MultimidiaArtigo|null");
            excludedFilters.Add("MultimidiaArtigo|IdPrdVarianteValor02");
            excludedFilters.Add("MultimidiaArtigo|null");
            excludedFilters.Add("MultimidiaArtigo|IdPrdVarianteValor03");
            excludedFilters.Add("MultimidiaArtigo|null");
            excludedFilters.Add("MultimidiaArtigo|IdPrdVarianteValor04");
            excludedFilters.Add("MultimidiaArtigo|null");
            // MultimidiaSku pairs every one of its nine properties with a column path, most of
            // them reached through PRD_SKU_PRODUTO. For example, IdArtigo pairs with
            // PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO.
            excludedFilters.Add("MultimidiaSku|IdArtigo");
            excludedFilters.Add("MultimidiaSku|PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO");
            excludedFilters.Add("MultimidiaSku|IdBandeiraRede");
            excludedFilters.Add("MultimidiaSku|PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE");
            excludedFilters.Add("MultimidiaSku|IdLjvCanalVenda");
            excludedFilters.Add("MultimidiaSku|PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA");
            excludedFilters.Add("MultimidiaSku|IdPrdVarianteValor01");
            excludedFilters.Add("MultimidiaSku|PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_01");
            excludedFilters.Add("MultimidiaSku|IdPrdVarianteValor02");
            excludedFilters.Add("MultimidiaSku|PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_02");
            excludedFilters.Add("MultimidiaSku|IdPrdVarianteValor03");
            excludedFilters.Add("MultimidiaSku|PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_03");
            excludedFilters.Add("MultimidiaSku|IdPrdVarianteValor04");
            excludedFilters.Add("MultimidiaSku|PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_04");
            excludedFilters.Add("MultimidiaSku|IdPrdVarianteValorHorizontal");
            excludedFilters.Add("MultimidiaSku|PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_HORIZONTAL");
            excludedFilters.Add("MultimidiaSku|IdSku");
            excludedFilters.Add("MultimidiaSku|PRD_SKU_PRODUTO.ID_SKU");
            // MultimidiaVarianteValor mixes both styles. IdArtigo, IdBandeiraRede, IdLjvCanalVenda
            // and the horizontal variant map to column paths, the four numbered variants pair with
            // "null", and IdSku pairs with "0". As a result, "MultimidiaVarianteValor|null" is
            // stored four times.
            excludedFilters.Add("MultimidiaVarianteValor|IdArtigo");
            excludedFilters.Add("MultimidiaVarianteValor|PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO");
            excludedFilters.Add("MultimidiaVarianteValor|IdBandeiraRede");
            excludedFilters.Add("MultimidiaVarianteValor|PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE");
            excludedFilters.Add("MultimidiaVarianteValor|IdLjvCanalVenda");
            excludedFilters.Add("MultimidiaVarianteValor|PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA");
            excludedFilters.Add("MultimidiaVarianteValor|IdPrdVarianteValor01");
            excludedFilters.Add("MultimidiaVarianteValor|null");
            excludedFilters.Add("MultimidiaVarianteValor|IdPrdVarianteValor02");
            excludedFilters.Add("MultimidiaVarianteValor|null");
            excludedFilters.Add("MultimidiaVarianteValor|IdPrdVarianteValor03");
            excludedFilters.Add("MultimidiaVarianteValor|null");
            excludedFilters.Add("MultimidiaVarianteValor|IdPrdVarianteValor04");
            excludedFilters.Add("MultimidiaVarianteValor|null");
            excludedFilters.Add("MultimidiaVarianteValor|IdPrdVarianteValorHorizontal");
            // The horizontal variant maps to PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR, the
            // column that the PrdArtigoVarianteValor block tests conditionally. Here it is added
            // unconditionally, under a different entity prefix.
            excludedFilters.Add("MultimidiaVarianteValor|PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR");
            excludedFilters.Add("MultimidiaVarianteValor|IdSku");
            excludedFilters.Add("MultimidiaVarianteValor|0");
            // LJV_LOTE_BANCO_LOJA is the last table read. Each of its eleven tested columns adds
            // its pair on its own, so this block contributes between 0 and 22 strings.
            string[] list7 = GetEDM().GetFilteringDisabledList("LJV_LOTE_BANCO_LOJA");
            if (list7.Length > 0)
            {
                if (list7.Contains("LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO"))
                {
                    excludedFilters.Add("LjvLoteBancoLoja|DataHoraRegistro");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO");
                }

                // The three GUID and three INT filter-key columns are checked one at a time. For
                // example, disabling FILTRO_CHAVE_GUID1 adds only its own pair and leaves GUID2
                // and GUID3 untouched.
                if (list7.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1"))
                {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid1");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1");
                }

                if (list7.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2"))
                {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid2");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2");
                }

                if (list7.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3"))
                {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid3");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3");
                }

                if (list7.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1"))
                {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt1");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1");
                }

                if (list7.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2"))
                {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt2");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2");
                }

                if (list7.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3"))
                {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt3");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3");
                }

                if (list7.Contains("LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA"))
                {
                    excludedFilters.Add("LjvLoteBancoLoja|IdLoteBancoLoja");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA");
                }

                if (list7.Contains("LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO"))
                {
                    excludedFilters.Add("LjvLoteBancoLoja|LxTipoOperacao");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO");
                }

                if (list7.Contains("LJV_LOTE_BANCO_LOJA.NUMERO_LOTE"))
                {
                    excludedFilters.Add("LjvLoteBancoLoja|NumeroLote");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.NUMERO_LOTE");
                }

                if (list7.Contains("LJV_LOTE_BANCO_LOJA.TABELA"))
                {
                    excludedFilters.Add("LjvLoteBancoLoja|Tabela");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.TABELA");
                }
            }

            // Returns the mutable list. Even when every disabled array is empty it holds 64 fixed
            // strings: 10 PrdSkuProduto, 18 MultimidiaArtigo, 18 MultimidiaSku and 18
            // MultimidiaVarianteValor.
            return excludedFilters;
        }

        /// <summary>
        /// Runs the full DocMultimidiaTabelaVarianteValor query using a search stored earlier under
        /// entitySearchId. Because of IgnoreAttribute, only server code can call it, not RIA
        /// clients.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<DocMultimidiaTabelaVarianteValor> GetDocMultimidiaTabelaVarianteValorByEntitySearchId(System.Guid entitySearchId)
        {
            // The cached entry is read by position, and items 0 and 1 become the two arguments of
            // the ByEntitySearch query in that order. The entry must hold at least two items. What
            // an unknown id yields is decided by UserServiceHelper, not here.
            var searchData = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            // Returns the query exactly as built, with no filtering, ordering or paging added, so
            // the caller controls how it is composed further.
            return this.GetDocMultimidiaTabelaVarianteValorByEntitySearch(searchData[0], searchData[1]);
        }

        /// <summary>
        /// Uses the same cache lookup but forwards to the NoAssociations query. Keep the item order
        /// identical to the full variant so that both read the cached search the same way.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<DocMultimidiaTabelaVarianteValor> GetDocMultimidiaTabelaVarianteValorByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var searchData = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetDocMultimidiaTabelaVarianteValorByEntitySearchNoAssociations(searchData[0], searchData[1]);
        }

        /// <summary>
        /// This is the DocMultimidiaTabelaArtigo version. All twenty ...ByEntitySearchId methods
        /// follow this same two-step pattern, so any change to the layout of cached searches must
        /// be applied to each of them.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<DocMultimidiaTabelaArtigo> GetDocMultimidiaTabelaArtigoByEntitySearchId(System.Guid entitySearchId)
        {
            var searchData = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetDocMultimidiaTabelaArtigoByEntitySearch(searchData[0], searchData[1]);
        }

        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<DocMultimidiaTabelaArtigo> GetDocMultimidiaTabelaArtigoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var searchData = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetDocMultimidiaTabelaArtigoByEntitySearchNoAssociations(searchData[0], searchData[1]);
        }

        /// <summary>
        /// The DocMultimidiaTabelaSku pair reads items 0 and 1 exactly like the pairs above. A
        /// cached entry built for another entity type is not checked here.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<DocMultimidiaTabelaSku> GetDocMultimidiaTabelaSkuByEntitySearchId(System.Guid entitySearchId)
        {
            var searchData = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetDocMultimidiaTabelaSkuByEntitySearch(searchData[0], searchData[1]);
        }

        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<DocMultimidiaTabelaSku> GetDocMultimidiaTabelaSkuByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var searchData = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetDocMultimidiaTabelaSkuByEntitySearchNoAssociations(searchData[0], searchData[1]);
        }

        /// <summary>
        /// This is the PrdArtigoVarianteValor version. It adds no handling of its own and only
        /// passes the two cached items to the query.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<PrdArtigoVarianteValor> GetPrdArtigoVarianteValorByEntitySearchId(System.Guid entitySearchId)
        {
            var searchData = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetPrdArtigoVarianteValorByEntitySearch(searchData[0], searchData[1]);
        }

        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<PrdArtigoVarianteValor> GetPrdArtigoVarianteValorByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var searchData = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetPrdArtigoVarianteValorByEntitySearchNoAssociations(searchData[0], searchData[1]);
        }

        /// <summary>
        /// The PrdArtigo pair forwards the cached search unchanged. Any treatment of PrdArtigo
        /// filters happens inside the called query, not in this method.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<PrdArtigo> GetPrdArtigoByEntitySearchId(System.Guid entitySearchId)
        {
            var searchData = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetPrdArtigoByEntitySearch(searchData[0], searchData[1]);
        }

        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<PrdArtigo> GetPrdArtigoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var searchData = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetPrdArtigoByEntitySearchNoAssociations(searchData[0], searchData[1]);
        }

        /// <summary>
        /// The PrdSkuProduto pair follows the same lookup-then-forward sequence. Nothing is
        /// validated between the two steps.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<PrdSkuProduto> GetPrdSkuProdutoByEntitySearchId(System.Guid entitySearchId)
        {
            var searchData = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetPrdSkuProdutoByEntitySearch(searchData[0], searchData[1]);
        }

        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<PrdSkuProduto> GetPrdSkuProdutoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var searchData = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetPrdSkuProdutoByEntitySearchNoAssociations(searchData[0], searchData[1]);
        }

        /// <summary>
        /// The MultimidiaArtigo pair forwards both cached items as they are to
        /// GetMultimidiaArtigoByEntitySearch or its NoAssociations variant.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<MultimidiaArtigo> GetMultimidiaArtigoByEntitySearchId(System.Guid entitySearchId)
        {
            var searchData = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetMultimidiaArtigoByEntitySearch(searchData[0], searchData[1]);
        }

        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<MultimidiaArtigo> GetMultimidiaArtigoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var searchData = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetMultimidiaArtigoByEntitySearchNoAssociations(searchData[0], searchData[1]);
        }

        /// <summary>
        /// This is the MultimidiaSku version. It follows the same positional reading of the cached
        /// entry, items 0 then 1.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<MultimidiaSku> GetMultimidiaSkuByEntitySearchId(System.Guid entitySearchId)
        {
            var searchData = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetMultimidiaSkuByEntitySearch(searchData[0], searchData[1]);
        }

        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<MultimidiaSku> GetMultimidiaSkuByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var searchData = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetMultimidiaSkuByEntitySearchNoAssociations(searchData[0], searchData[1]);
        }

        /// <summary>
        /// This is the MultimidiaVarianteValor version. It is built exactly like the other
        /// cached-id helpers.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<MultimidiaVarianteValor> GetMultimidiaVarianteValorByEntitySearchId(System.Guid entitySearchId)
        {
            var searchData = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetMultimidiaVarianteValorByEntitySearch(searchData[0], searchData[1]);
        }

        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<MultimidiaVarianteValor> GetMultimidiaVarianteValorByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var searchData = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetMultimidiaVarianteValorByEntitySearchNoAssociations(searchData[0], searchData[1]);
        }

        /// <summary>
        /// LjvLoteBancoLoja is the last entity given cached-id helpers, and both of its methods use
        /// the same positional lookup.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchId(System.Guid entitySearchId)
        {
            var searchData = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetLjvLoteBancoLojaByEntitySearch(searchData[0], searchData[1]);
        }

        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var searchData = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetLjvLoteBancoLojaByEntitySearchNoAssociations(searchData[0], searchData[1]);
        }

        /// <summary>
        /// Implements query by example. The entity's values are read into a list of EntitySearch
        /// items, serialized, and passed to the same ByEntitySearch query that the cached-id
        /// helpers use, so both paths share one query method.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<DocMultimidiaTabelaVarianteValor> GetDocMultimidiaTabelaVarianteValorByExample(DocMultimidiaTabelaVarianteValor entity)
        {
            // ReadQueryFromEntityObject decides which properties of the instance become search
            // items. This method passes the entity exactly as received, without a null check.
            var searchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            // Converts the search list into the string form that the ByEntitySearch query takes as
            // its first argument.
            var serializedSearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(searchList);
            // Passes an empty string as the second argument, where the cached-id helpers pass item
            // 1 of the cached entry.
            return this.GetDocMultimidiaTabelaVarianteValorByEntitySearch(serializedSearch, "");
        }

        /// <summary>
        /// The NoAssociations twin performs the same read and serialization, then calls the
        /// NoAssociations query.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<DocMultimidiaTabelaVarianteValor> GetDocMultimidiaTabelaVarianteValorByExampleNoAssociations(DocMultimidiaTabelaVarianteValor entity)
        {
            var searchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(searchList);
            return this.GetDocMultimidiaTabelaVarianteValorByEntitySearchNoAssociations(serializedSearch, "");
        }

        /// <summary>
        /// This is the DocMultimidiaTabelaArtigo version. The three ByExample pairs differ only in
        /// the entity type and the query they call.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<DocMultimidiaTabelaArtigo> GetDocMultimidiaTabelaArtigoByExample(DocMultimidiaTabelaArtigo entity)
        {
            var searchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(searchList);
            return this.GetDocMultimidiaTabelaArtigoByEntitySearch(serializedSearch, "");
        }

        /// <summary>
        /// The NoAssociations variant for DocMultimidiaTabelaArtigo, built in the same three steps:
        /// read, serialize, forward.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<DocMultimidiaTabelaArtigo> GetDocMultimidiaTabelaArtigoByExampleNoAssociations(DocMultimidiaTabelaArtigo entity)
        {
            var searchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(searchList);
            return this.GetDocMultimidiaTabelaArtigoByEntitySearchNoAssociations(serializedSearch, "");
        }

        /// <summary>
        /// This is the DocMultimidiaTabelaSku version. Its serialized search and empty second
        /// argument are produced the same way as above.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<DocMultimidiaTabelaSku> GetDocMultimidiaTabelaSkuByExample(DocMultimidiaTabelaSku entity)
        {
            var searchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(searchList);
            return this.GetDocMultimidiaTabelaSkuByEntitySearch(serializedSearch, "");
        }

        /// <summary>
        /// The NoAssociations variant for DocMultimidiaTabelaSku. It reads and serializes the
        /// entity the same way before calling the NoAssociations query.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<DocMultimidiaTabelaSku> GetDocMultimidiaTabelaSkuByExampleNoAssociations(DocMultimidiaTabelaSku entity)
        {
            var searchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(searchList);
            // Uses the same empty second argument as the other ByExample helpers, so all six
            // behave alike apart from their target query.
            return this.GetDocMultimidiaTabelaSkuByEntitySearchNoAssociations(serializedSearch, "");
        }
    }
}
