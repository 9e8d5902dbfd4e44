/*
 * Builds a list of filter keys to exclude for the artigo domain service, and offers two families
 * of query helpers that hand off to search methods of the same partial class. GetExcludedFilters
 * assembles "Entity|Key" strings. Some are fixed, and others are added only when the per-table
 * array from GetEDM().GetFilteringDisabledList names a column. The ...ByEntitySearchId methods
 * turn a Guid into a cached two-string search and pass both strings on. The ...ByExample methods
 * build the search string from a sample entity and pass it with an empty second argument. No state
 * survives between calls: every method rebuilds or refetches its inputs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;
using Beltaro.Data;

namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewArtigoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class ArtigoDomainService : DomainService
        , Beltaro.Data.IDataServiceContext
    { 
       /// <summary>
       /// Returns strings shaped "EntityName|Key", where each excluded field appears twice: once
       /// with its property name (IdClasse) and once with its table-qualified column path
       /// (PRD_ARTIGO.ID_CLASSE). A lookup by either form therefore matches. Entries are grouped
       /// per entity in a fixed order, and within a group the unconditional pairs come first,
       /// followed by the conditional ones in if-check order. Nothing removes duplicates.
       /// </summary>
       private List<string> GetExcludedFilters()
        {
            // A new list is created on every call, so a caller may modify the result without
            // affecting later calls.
            List<string> excludedFilters = new List<string>();
            // These twelve PrdArtigo entries (six fields, two keys each) are added no matter what
            // the EDM reports.
            excludedFilters.Add("PrdArtigo|IdClasse");
            excludedFilters.Add("PrdArtigo|PRD_ARTIGO.ID_CLASSE");
            excludedFilters.Add("PrdArtigo|IdClasseVariante");
            excludedFilters.Add("PrdArtigo|PRD_ARTIGO.ID_CLASSE_VARIANTE");
            // Property and column names do not line up one-to-one here: IdGpecon pairs with
            // ID_GPECON_FILTRO. Renaming either side means updating both strings.
            excludedFilters.Add("PrdArtigo|IdGpecon");
            excludedFilters.Add("PrdArtigo|PRD_ARTIGO.ID_GPECON_FILTRO");
            excludedFilters.Add("PrdArtigo|IdGrade");
            excludedFilters.Add("PrdArtigo|PRD_ARTIGO.ID_GRADE");
            excludedFilters.Add("PrdArtigo|IdStatus");
            excludedFilters.Add("PrdArtigo|PRD_ARTIGO.ID_STATUS");
            excludedFilters.Add("PrdArtigo|IdUnidadeMedida");
            excludedFilters.Add("PrdArtigo|PRD_ARTIGO.ID_UNIDADE_MEDIDA");
            // The EDM is asked once per table. Its column names are matched with
            // Enumerable.Contains, which uses the default string equality, so a match must be
            // exact and case-sensitive. A null array would throw at the Length check below.
            string[] columnSet0 = GetEDM().GetFilteringDisabledList(@"PRD_ARTIGO");
            // The Length guard only skips the Contains calls; an empty array adds nothing either
            // way. Example: if the array is { "PRD_ARTIGO.INATIVO" }, only the Inativo pair is
            // added, bringing PrdArtigo to fourteen entries.
            if(columnSet0.Length > 0)
            {
                // Each check maps one column to its two keys. A column that the EDM lists but that
                // has no if-check here is never excluded.
                if(columnSet0.Contains(@"PRD_ARTIGO.COD_ARTIGO"))
                {
                    excludedFilters.Add("PrdArtigo|CodArtigo");
                    excludedFilters.Add("PrdArtigo|PRD_ARTIGO.COD_ARTIGO");
                }
                if(columnSet0.Contains(@"PRD_ARTIGO.CTRL_ESTOQUE"))
                {
                    excludedFilters.Add("PrdArtigo|CtrlEstoque");
                    excludedFilters.Add("PrdArtigo|PRD_ARTIGO.CTRL_ESTOQUE");
                }
                // The checks are independent, so several listed columns each add their own pair in
                // the order written, not in the array's order.
                if(columnSet0.Contains(@"PRD_ARTIGO.DESC_ARTIGO"))
                {
                    excludedFilters.Add("PrdArtigo|DescArtigo");
                    excludedFilters.Add("PrdArtigo|PRD_ARTIGO.DESC_ARTIGO");
                }
                if(columnSet0.Contains(@"PRD_ARTIGO.ID_ARTIGO"))
                {
                    excludedFilters.Add("PrdArtigo|IdArtigo");
                    excludedFilters.Add("PrdArtigo|PRD_ARTIGO.ID_ARTIGO");
                }
                if(columnSet0.Contains(@"PRD_ARTIGO.INATIVO"))
                {
                    excludedFilters.Add("PrdArtigo|Inativo");
                    excludedFilters.Add("PrdArtigo|PRD_ARTIGO.INATIVO");
                }
                if(columnSet0.Contains(@"PRD_ARTIGO.LX_INDICADOR_MERCADORIA"))
                {
                    excludedFilters.Add("PrdArtigo|LxIndicadorMercadoria");
                    excludedFilters.Add("PrdArtigo|PRD_ARTIGO.LX_INDICADOR_MERCADORIA");
                }
                if(columnSet0.Contains(@"PRD_ARTIGO.NUMERO_DECIMAIS"))
                {
                    excludedFilters.Add("PrdArtigo|NumeroDecimais");
                    excludedFilters.Add("PrdArtigo|PRD_ARTIGO.NUMERO_DECIMAIS");
                }
                if(columnSet0.Contains(@"PRD_ARTIGO.REF_MARCA_FABRICANTE"))
                {
                    excludedFilters.Add("PrdArtigo|RefMarcaFabricante");
                    excludedFilters.Add("PrdArtigo|PRD_ARTIGO.REF_MARCA_FABRICANTE");
                }
            }
            // The IdArtigo pair of PrdArtigoAplicacao is always excluded; only IdAplicacao depends
            // on the EDM array.
            excludedFilters.Add("PrdArtigoAplicacao|IdArtigo");
            excludedFilters.Add("PrdArtigoAplicacao|PRD_ARTIGO_APLICACAO.ID_ARTIGO");
            string[] columnSet1 = GetEDM().GetFilteringDisabledList(@"PRD_ARTIGO_APLICACAO");
            if(columnSet1.Length > 0)
            {
                if(columnSet1.Contains(@"PRD_ARTIGO_APLICACAO.ID_APLICACAO"))
                {
                    excludedFilters.Add("PrdArtigoAplicacao|IdAplicacao");
                    excludedFilters.Add("PrdArtigoAplicacao|PRD_ARTIGO_APLICACAO.ID_APLICACAO");
                }
            }
            // PrdArtigoAtributo has four fixed fields, eight strings in all, before its
            // conditional columns.
            excludedFilters.Add("PrdArtigoAtributo|IdAtributo");
            excludedFilters.Add("PrdArtigoAtributo|PRD_ARTIGO_ATRIBUTO.ID_ATRIBUTO");
            excludedFilters.Add("PrdArtigoAtributo|IdAtributoDefinicao");
            excludedFilters.Add("PrdArtigoAtributo|PRD_ARTIGO_ATRIBUTO.ID_ATRIBUTO_DEFINICAO");
            excludedFilters.Add("PrdArtigoAtributo|IdGpecon");
            // For IdGpecon and IdStatus the column key runs through the PRD_ARTIGO navigation. The
            // path form therefore names the related artigo's column rather than a column of
            // PRD_ARTIGO_ATRIBUTO.
            excludedFilters.Add("PrdArtigoAtributo|PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.ID_GPECON_FILTRO");
            excludedFilters.Add("PrdArtigoAtributo|IdStatus");
            excludedFilters.Add("PrdArtigoAtributo|PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.ID_STATUS");
            string[] columnSet2 = GetEDM().GetFilteringDisabledList(@"PRD_ARTIGO_ATRIBUTO");
            if(columnSet2.Length > 0)
            {
                // Only the own-table columns ID_ARTIGO_ATRIBUTO and VALOR_INFORMADO are
                // conditional for this entity.
                if(columnSet2.Contains(@"PRD_ARTIGO_ATRIBUTO.ID_ARTIGO_ATRIBUTO"))
                {
                    excludedFilters.Add("PrdArtigoAtributo|IdArtigoAtributo");
                    excludedFilters.Add("PrdArtigoAtributo|PRD_ARTIGO_ATRIBUTO.ID_ARTIGO_ATRIBUTO");
                }
                if(columnSet2.Contains(@"PRD_ARTIGO_ATRIBUTO.VALOR_INFORMADO"))
                {
                    excludedFilters.Add("PrdArtigoAtributo|ValorInformado");
                    excludedFilters.Add("PrdArtigoAtributo|PRD_ARTIGO_ATRIBUTO.VALOR_INFORMADO");
                }
            }
            // Same fixed four-field shape as PrdArtigoAtributo, with the same navigation paths
            // through PRD_ARTIGO for IdGpecon and IdStatus.
            excludedFilters.Add("PrdArtigoVarianteValor|IdAtributo");
            excludedFilters.Add("PrdArtigoVarianteValor|PRD_ARTIGO_VARIANTE_VALOR.ID_ATRIBUTO");
            excludedFilters.Add("PrdArtigoVarianteValor|IdAtributoDefinicao");
            excludedFilters.Add("PrdArtigoVarianteValor|PRD_ARTIGO_VARIANTE_VALOR.ID_ATRIBUTO_DEFINICAO");
            excludedFilters.Add("PrdArtigoVarianteValor|IdGpecon");
            excludedFilters.Add("PrdArtigoVarianteValor|PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_GPECON_FILTRO");
            excludedFilters.Add("PrdArtigoVarianteValor|IdStatus");
            excludedFilters.Add("PrdArtigoVarianteValor|PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_STATUS");
            string[] columnSet3 = GetEDM().GetFilteringDisabledList(@"PRD_ARTIGO_VARIANTE_VALOR");
            if(columnSet3.Length > 0)
            {
                // ID_PRD_VARIANTE_VALOR and LABEL are the only PRD_ARTIGO_VARIANTE_VALOR columns
                // that can be added conditionally.
                if(columnSet3.Contains(@"PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR"))
                {
                    excludedFilters.Add("PrdArtigoVarianteValor|IdPrdVarianteValor");
                    excludedFilters.Add("PrdArtigoVarianteValor|PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR");
                }
                if(columnSet3.Contains(@"PRD_ARTIGO_VARIANTE_VALOR.LABEL"))
                {
                    excludedFilters.Add("PrdArtigoVarianteValor|Label");
                    excludedFilters.Add("PrdArtigoVarianteValor|PRD_ARTIGO_VARIANTE_VALOR.LABEL");
                }
            }
            // CatArtigoAtributoMercadologico has no EDM lookup of its own. Its four fixed keys
            // point two navigation steps deep, into PRD_ARTIGO_BANDEIRA and PRD_ARTIGO_CANAL_VENDA
            // paths.
            excludedFilters.Add("CatArtigoAtributoMercadologico|IdBandeiraRede");
            excludedFilters.Add("CatArtigoAtributoMercadologico|PRD_ARTIGO_BANDEIRA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE");
            excludedFilters.Add("CatArtigoAtributoMercadologico|IdLjvCanalVenda");
            excludedFilters.Add("CatArtigoAtributoMercadologico|PRD_ARTIGO_CANAL_VENDA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA");
            // Both foreign-key fields of PrdArtigoBandeira are fixed; only its own id column
            // depends on the EDM.
            excludedFilters.Add("PrdArtigoBandeira|IdArtigo");
            excludedFilters.Add("PrdArtigoBandeira|PRD_ARTIGO_BANDEIRA.ID_ARTIGO");
            excludedFilters.Add("PrdArtigoBandeira|IdBandeiraRede");
            excludedFilters.Add("PrdArtigoBandeira|PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE");
            string[] columnSet4 = GetEDM().GetFilteringDisabledList(@"PRD_ARTIGO_BANDEIRA");
            if(columnSet4.Length > 0)
            {
                if(columnSet4.Contains(@"PRD_ARTIGO_BANDEIRA.ID_PRD_ARTIGO_BANDEIRA"))
                {
                    excludedFilters.Add("PrdArtigoBandeira|IdPrdArtigoBandeira");
                    excludedFilters.Add("PrdArtigoBandeira|PRD_ARTIGO_BANDEIRA.ID_PRD_ARTIGO_BANDEIRA");
                }
            }
            // PrdArtigoCanalVenda follows the same pattern: two fixed foreign-key pairs, and a
            // conditional pair for its id column.
            excludedFilters.Add("PrdArtigoCanalVenda|IdArtigo");
            excludedFilters.Add("PrdArtigoCanalVenda|PRD_ARTIGO_CANAL_VENDA.ID_ARTIGO");
            excludedFilters.Add("PrdArtigoCanalVenda|IdLjvCanalVenda");
            excludedFilters.Add("PrdArtigoCanalVenda|PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA");
            string[] columnSet5 = GetEDM().GetFilteringDisabledList(@"PRD_ARTIGO_CANAL_VENDA");
            if(columnSet5.Length > 0)
            {
                if(columnSet5.Contains(@"PRD_ARTIGO_CANAL_VENDA.ID_PRD_ARTIGO_CANAL_VENDA"))
                {
                    excludedFilters.Add("PrdArtigoCanalVenda|IdPrdArtigoCanalVenda");
                    excludedFilters.Add("PrdArtigoCanalVenda|PRD_ARTIGO_CANAL_VENDA.ID_PRD_ARTIGO_CANAL_VENDA");
                }
            }
            // LjvLoteBancoLoja has no fixed entries, so with an empty array it contributes
            // nothing. Each of its eleven checked columns adds two strings, so the group ranges
            // from zero to twenty-two entries.
            string[] columnSet6 = GetEDM().GetFilteringDisabledList(@"LJV_LOTE_BANCO_LOJA");
            if(columnSet6.Length > 0)
            {
                if(columnSet6.Contains(@"LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO"))
                {
                    excludedFilters.Add("LjvLoteBancoLoja|DataHoraRegistro");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO");
                }
                // The three GUID and three INT key columns are checked one by one; each appears
                // only if the EDM lists that exact name.
                if(columnSet6.Contains(@"LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1"))
                {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid1");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1");
                }
                if(columnSet6.Contains(@"LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2"))
                {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid2");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2");
                }
                if(columnSet6.Contains(@"LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3"))
                {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid3");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3");
                }
                if(columnSet6.Contains(@"LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1"))
                {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt1");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1");
                }
                if(columnSet6.Contains(@"LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2"))
                {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt2");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2");
                }
                if(columnSet6.Contains(@"LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3"))
                {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt3");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3");
                }
                if(columnSet6.Contains(@"LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA"))
                {
                    excludedFilters.Add("LjvLoteBancoLoja|IdLoteBancoLoja");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA");
                }
                if(columnSet6.Contains(@"LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO"))
                {
                    excludedFilters.Add("LjvLoteBancoLoja|LxTipoOperacao");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO");
                }
                if(columnSet6.Contains(@"LJV_LOTE_BANCO_LOJA.NUMERO_LOTE"))
                {
                    excludedFilters.Add("LjvLoteBancoLoja|NumeroLote");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.NUMERO_LOTE");
                }
                if(columnSet6.Contains(@"LJV_LOTE_BANCO_LOJA.TABELA"))
                {
                    excludedFilters.Add("LjvLoteBancoLoja|Tabela");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.TABELA");
                }
            }
            // PrdMercadologicoNivel likewise has only conditional entries: at most three columns,
            // so zero to six strings.
            string[] columnSet7 = GetEDM().GetFilteringDisabledList(@"PRD_MERCADOLOGICO_NIVEL");
            if(columnSet7.Length > 0)
            {
                if(columnSet7.Contains(@"PRD_MERCADOLOGICO_NIVEL.ID_ATRIBUTO_DEFINICAO"))
                {
                    excludedFilters.Add("PrdMercadologicoNivel|IdAtributoDefinicao");
                    excludedFilters.Add("PrdMercadologicoNivel|PRD_MERCADOLOGICO_NIVEL.ID_ATRIBUTO_DEFINICAO");
                }
                if(columnSet7.Contains(@"PRD_MERCADOLOGICO_NIVEL.ID_PRD_MERCADOLOGICO_NIVEL"))
                {
                    excludedFilters.Add("PrdMercadologicoNivel|IdPrdMercadologicoNivel");
                    excludedFilters.Add("PrdMercadologicoNivel|PRD_MERCADOLOGICO_NIVEL.ID_PRD_MERCADOLOGICO_NIVEL");
                }
                if(columnSet7.Contains(@"PRD_MERCADOLOGICO_NIVEL.NIVEL_MERCADOLOGICO"))
                {
                    excludedFilters.Add("PrdMercadologicoNivel|NivelMercadologico");
                    excludedFilters.Add("PrdMercadologicoNivel|PRD_MERCADOLOGICO_NIVEL.NIVEL_MERCADOLOGICO");
                }
            }
            // With every EDM array empty, the result holds 12 + 2 + 8 + 8 + 4 + 4 + 4 = 42
            // strings, and each listed column adds two more.
            return excludedFilters;
        }

        /// <summary>
        /// [Ignore] keeps WCF RIA Services from exposing this as a client operation, so only
        /// server-side callers holding a search id use it. The id is looked up in
        /// UserServiceHelper's cache, and elements 0 and 1 of the returned array are passed on. An
        /// array shorter than two throws IndexOutOfRangeException; a null one throws
        /// NullReferenceException.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<PrdArtigo> GetPrdArtigoByEntitySearchId(Guid entitySearchId)
        {
            string[] entitySearch = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetPrdArtigoByEntitySearch(entitySearch[0], entitySearch[1]);
        }

        /// <summary>
        /// Same lookup as the overload above, with only the target different. Both must keep
        /// passing elements 0 and 1 in the same order.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<PrdArtigo> GetPrdArtigoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] entitySearch = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetPrdArtigoByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        /// <summary>
        /// Passes the cached pair to the PrdArtigoAplicacao search. The cache is read again on each
        /// call; no result is kept in the service.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<PrdArtigoAplicacao> GetPrdArtigoAplicacaoByEntitySearchId(Guid entitySearchId)
        {
            string[] entitySearch = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetPrdArtigoAplicacaoByEntitySearch(entitySearch[0], entitySearch[1]);
        }

        /// <summary>
        /// NoAssociations form for PrdArtigoAplicacao, taking the same two cached strings as its
        /// sibling.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<PrdArtigoAplicacao> GetPrdArtigoAplicacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] entitySearch = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetPrdArtigoAplicacaoByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        /// <summary>
        /// Declared as IEnumerable&lt;CatArtigo&gt;, although GetCatArtigoByExample shows that
        /// GetCatArtigoByEntitySearch yields an IQueryable. Through this static type, further LINQ
        /// operators bind to Enumerable and run in memory instead of being composed into the query.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<CatArtigo> GetCatArtigoByEntitySearchId(Guid entitySearchId)
        {
            string[] entitySearch = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetCatArtigoByEntitySearch(entitySearch[0], entitySearch[1]);
        }

        /// <summary>
        /// The same widening to IEnumerable applies here, so callers composing on this result also
        /// filter in memory.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<CatArtigo> GetCatArtigoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] entitySearch = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetCatArtigoByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        /// <summary>
        /// Resolves the cached search for PrdArtigoAtributo. The returned IQueryable is passed back
        /// unchanged, so callers can still compose on it.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<PrdArtigoAtributo> GetPrdArtigoAtributoByEntitySearchId(Guid entitySearchId)
        {
            string[] entitySearch = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetPrdArtigoAtributoByEntitySearch(entitySearch[0], entitySearch[1]);
        }

        /// <summary>
        /// NoAssociations counterpart for PrdArtigoAtributo; only the called search method differs.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<PrdArtigoAtributo> GetPrdArtigoAtributoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] entitySearch = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetPrdArtigoAtributoByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        /// <summary>
        /// Returns the PrdArtigoVarianteValor search for the cached pair, failing the same way as
        /// the others when the cache entry has fewer than two elements.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<PrdArtigoVarianteValor> GetPrdArtigoVarianteValorByEntitySearchId(Guid entitySearchId)
        {
            string[] entitySearch = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetPrdArtigoVarianteValorByEntitySearch(entitySearch[0], entitySearch[1]);
        }

        /// <summary>
        /// NoAssociations form for PrdArtigoVarianteValor, with the same argument order.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<PrdArtigoVarianteValor> GetPrdArtigoVarianteValorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] entitySearch = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetPrdArtigoVarianteValorByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        /// <summary>
        /// Forwards the cached strings to the CatArtigoAtributoMercadologico search, keeping the
        /// IQueryable type.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<CatArtigoAtributoMercadologico> GetCatArtigoAtributoMercadologicoByEntitySearchId(Guid entitySearchId)
        {
            string[] entitySearch = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetCatArtigoAtributoMercadologicoByEntitySearch(entitySearch[0], entitySearch[1]);
        }

        /// <summary>
        /// NoAssociations form for CatArtigoAtributoMercadologico.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<CatArtigoAtributoMercadologico> GetCatArtigoAtributoMercadologicoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] entitySearch = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetCatArtigoAtributoMercadologicoByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        /// <summary>
        /// Also typed IEnumerable, like the CatArtigo overloads, so any further filtering after
        /// this call happens in memory.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<CatArtigoVarianteValor> GetCatArtigoVarianteValorByEntitySearchId(Guid entitySearchId)
        {
            string[] entitySearch = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetCatArtigoVarianteValorByEntitySearch(entitySearch[0], entitySearch[1]);
        }

        /// <summary>
        /// NoAssociations form for CatArtigoVarianteValor, with the same IEnumerable return type.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<CatArtigoVarianteValor> GetCatArtigoVarianteValorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] entitySearch = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetCatArtigoVarianteValorByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        /// <summary>
        /// Cached search for PrdArtigoBandeira; element 0 goes first, element 1 second.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<PrdArtigoBandeira> GetPrdArtigoBandeiraByEntitySearchId(Guid entitySearchId)
        {
            string[] entitySearch = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetPrdArtigoBandeiraByEntitySearch(entitySearch[0], entitySearch[1]);
        }

        /// <summary>
        /// NoAssociations form for PrdArtigoBandeira.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<PrdArtigoBandeira> GetPrdArtigoBandeiraByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] entitySearch = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetPrdArtigoBandeiraByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        /// <summary>
        /// Cached search for PrdArtigoCanalVenda, returned as IQueryable.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<PrdArtigoCanalVenda> GetPrdArtigoCanalVendaByEntitySearchId(Guid entitySearchId)
        {
            string[] entitySearch = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetPrdArtigoCanalVendaByEntitySearch(entitySearch[0], entitySearch[1]);
        }

        /// <summary>
        /// NoAssociations form for PrdArtigoCanalVenda.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<PrdArtigoCanalVenda> GetPrdArtigoCanalVendaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] entitySearch = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetPrdArtigoCanalVendaByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        /// <summary>
        /// Cached search for LjvLoteBancoLoja, resolved the same way as the others.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchId(Guid entitySearchId)
        {
            string[] entitySearch = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLoteBancoLojaByEntitySearch(entitySearch[0], entitySearch[1]);
        }

        /// <summary>
        /// NoAssociations form for LjvLoteBancoLoja.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] entitySearch = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        /// <summary>
        /// Cached search for PrdMercadologicoNivel.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<PrdMercadologicoNivel> GetPrdMercadologicoNivelByEntitySearchId(Guid entitySearchId)
        {
            string[] entitySearch = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetPrdMercadologicoNivelByEntitySearch(entitySearch[0], entitySearch[1]);
        }

        /// <summary>
        /// NoAssociations form for PrdMercadologicoNivel, the last of the id-based pairs.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<PrdMercadologicoNivel> GetPrdMercadologicoNivelByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] entitySearch = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetPrdMercadologicoNivelByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        /// <summary>
        /// Builds the search from a sample entity. ReadQueryFromEntityObject turns it into
        /// EntitySearch entries, SerializationManager writes them to a string, and that string
        /// fills the first argument, the slot the ById overloads fill from cache element 0. The
        /// second argument is a literal empty string in place of cached element 1.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<PrdArtigo> GetPrdArtigoByExample(PrdArtigo entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedSearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);
            return GetPrdArtigoByEntitySearch(serializedSearch, "");
        }

        /// <summary>
        /// Same two conversion steps as above, then the NoAssociations target. The entity is only
        /// read to build the search.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<PrdArtigo> GetPrdArtigoByExampleNoAssociations(PrdArtigo entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedSearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);
            return GetPrdArtigoByEntitySearchNoAssociations(serializedSearch, "");
        }

        /// <summary>
        /// Example-based search for PrdArtigoAplicacao. The entity's values are serialized on every
        /// call; nothing is cached.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<PrdArtigoAplicacao> GetPrdArtigoAplicacaoByExample(PrdArtigoAplicacao entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedSearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);
            return GetPrdArtigoAplicacaoByEntitySearch(serializedSearch, "");
        }

        /// <summary>
        /// NoAssociations form of the PrdArtigoAplicacao example search.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<PrdArtigoAplicacao> GetPrdArtigoAplicacaoByExampleNoAssociations(PrdArtigoAplicacao entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedSearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);
            return GetPrdArtigoAplicacaoByEntitySearchNoAssociations(serializedSearch, "");
        }

        /// <summary>
        /// Unlike GetCatArtigoByEntitySearchId, this returns IQueryable&lt;CatArtigo&gt;, so query
        /// composition stays available on this path.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<CatArtigo> GetCatArtigoByExample(CatArtigo entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedSearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);
            return GetCatArtigoByEntitySearch(serializedSearch, "");
        }

        /// <summary>
        /// NoAssociations form for CatArtigo, also typed IQueryable, while its id-based sibling
        /// returns IEnumerable.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<CatArtigo> GetCatArtigoByExampleNoAssociations(CatArtigo entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedSearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);
            return GetCatArtigoByEntitySearchNoAssociations(serializedSearch, "");
        }

        /// <summary>
        /// Example-based search for PrdArtigoAtributo, with an empty second argument as in the
        /// other ByExample methods.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<PrdArtigoAtributo> GetPrdArtigoAtributoByExample(PrdArtigoAtributo entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedSearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);
            return GetPrdArtigoAtributoByEntitySearch(serializedSearch, "");
        }

        /// <summary>
        /// NoAssociations form of the PrdArtigoAtributo example search. It differs from the method
        /// above only in the target it calls.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<PrdArtigoAtributo> GetPrdArtigoAtributoByExampleNoAssociations(PrdArtigoAtributo entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedSearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);
            return GetPrdArtigoAtributoByEntitySearchNoAssociations(serializedSearch, "");
        }
    }
}
