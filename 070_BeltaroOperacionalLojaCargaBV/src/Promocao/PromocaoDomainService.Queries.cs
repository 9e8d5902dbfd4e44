/*
 * Declares byte-based enums for a promotion's store, operation and payment filter kinds and its
 * priority, and gives the Promocao domain service read-only queries over the promotion table and
 * seven related tables. Every table follows one path: the [Query] method returns its
 * NoAssociations twin, which sends the whole entity set through a private static Select
 * projection. The ByEntitySearch method returns its own NoAssociations twin, which has
 * SearchExpression turn the serialized and JSON searches into an Entity SQL condition plus a
 * parameter list, applies them with Where and then runs that same projection. The condition and
 * its parameters are built together on each call and must reach Where as a pair.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Promocao
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    // The codes of the promotion's domains that GetPrmPromocaoView compares by name; their values are the ones the service's other
    // pieces compare as numbers (inferred from those literal comparisons: 1 participants, 2 non-participants, 3 all; priority 1 to 5).
    public enum TipoFiltroLoja : byte
    {
        /// <summary>
        /// Starts at 1, so the default value 0 of this enum matches no named member; a zeroed field
        /// reads as none of the three kinds.
        /// </summary>
        LojasParticipantes = 1,
        LojasNaoParticipantes = 2,
        TodasLojas = 3
    }

    /// <summary>
    /// Same 1 to 3 layout as TipoFiltroLoja; the byte base lets a value be cast directly to and
    /// from the byte LxFiltroTipoOperacao field filled in SelectPrmPromocao.
    /// </summary>
    public enum TipoFiltroOperacao : byte
    {
        /// <summary>
        /// Value 0 is left unnamed here too, so an unset byte does not silently mean participants.
        /// </summary>
        OperacoesParticipantes = 1,
        OperacoesNaoParticipantes = 2,
        TodasOperacoes = 3
    }

    /// <summary>
    /// Byte-based like the other filters, so it casts directly to and from the byte
    /// LxFiltroTipoPgto field of PrmPromocao.
    /// </summary>
    public enum TipoFiltroPgto : byte
    {
        TiposParticipantes = 1,
        TiposNaoParticipantes = 2,
        TodosTipos = 3
    }

    /// <summary>
    /// Ordered so that a larger number means a higher priority: MuitoBaixa is 1 and MuitoAlta is 5,
    /// and comparing the byte values ranks them.
    /// </summary>
    public enum PrioridadePromocao : byte
    {
        /// <summary>
        /// Numbering starts at 1; a byte of 0 or above 5 in LxPrioridadePromocao maps to no member,
        /// and Enum.IsDefined on it returns false.
        /// </summary>
        MuitoBaixa = 1,
        Baixa = 2,
        Media = 3,
        Alta = 4,
        MuitoAlta = 5
    }

    /// <summary>
    /// The queries of the Promocao screen that no piece held: the promotion and its child lists (offer types, gifts, filters,
    /// hierarchy) read from their tables, written like the service's other views' queries (the same projection with and without
    /// associations, the search turned into Entity SQL over the view's data keys).
    /// </summary>
    public partial class PromocaoDomainService
    {
        /// <summary>The promotion list; the view has no associations, so it is the same query as GetPrmPromocaoView.</summary>
        [Ignore()]
        public IQueryable<PrmPromocaoView> GetPrmPromocaoViewNoAssociations()
        {
            // Delegates without adding a filter or a projection, so any change to
            // GetPrmPromocaoView reaches this method as well.
            return GetPrmPromocaoView();
        }

        /// <summary>
        /// The Entity SQL condition of a serialized search (and the extra JSON expression) over a view's data keys; "true" when
        /// neither gives a condition.
        /// </summary>
        private string SearchExpression(string serializedEntitySearch, string jEntitySearch, Type viewType, List<System.Data.Entity.Core.Objects.ObjectParameter> parameters)
        {
            // A null or empty search yields an empty list instead of a deserialization call, so
            // the steps below work on no criteria and add nothing to the condition.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Starts empty because GetEntityQueryExpression appends to it through ref; whether it
            // is still empty afterwards decides both the " And " join and the "true" fallback.
            string queryEntitySearch = string.Empty;

            // Runs before the field replacement, so the excluded filters are adjusted on the list
            // as the caller sent it, not on the renamed copy.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Uses the result as a new list, and viewType picks the data keys that replace the
            // field names, so the same search can be sent to any of the views below.
            List<EntitySearch> entitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, viewType);
            // Writes the condition into queryEntitySearch and adds its ObjectParameters to the
            // caller's list; the names in the string only resolve if that same list later reaches
            // Where.
            DbContextExtensions.GetEntityQueryExpression(entitySearchReplaced, ref queryEntitySearch, parameters);

            // jEntitySearch defaults to "" in every caller, so a search that sends only the
            // serialized form skips the JSON conversion entirely.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Appends any parameters it needs to the same list, so both expressions share one
                // parameter set in the final Where call.
                string jEs = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // The " And " separator is added only when the first part is not empty. For
                // example, serialized condition A plus JSON condition B gives "A And B", while B
                // alone stays "B" with no leading "And".
                if (!jEs.IsNullOrEmpty())
                    queryEntitySearch += (queryEntitySearch.IsNullOrEmpty() ? "" : " And ") + jEs;
            }

            // Returns "true" instead of an empty string, so Where still gets a valid Entity SQL
            // predicate that keeps every row when no criteria were given.
            return queryEntitySearch.IsNullOrEmpty() ? "true" : queryEntitySearch;
        }

        #region PrmPromocao

        /// <summary>
        /// The only public, exposed entry point for the promotion rows; it is marked free of side
        /// effects and adds nothing beyond its NoAssociations twin.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<PrmPromocao> GetPrmPromocao()
        {
            // Delegates because the DTO is built flat, with no related rows to include; both
            // methods return the same query.
            return GetPrmPromocaoNoAssociations();
        }

        /// <summary>
        /// [Ignore] keeps this method off the domain service's exposed operations, so only server
        /// code calls it.
        /// </summary>
        [Ignore()]
        public IQueryable<PrmPromocao> GetPrmPromocaoNoAssociations()
        {
            // Passes the whole PRM_PROMOCAO set unfiltered; the projection composes the query and
            // does not read rows here.
            return SelectPrmPromocao(DbContext.PRM_PROMOCAO);
        }

        /// <summary>
        /// Also hidden with [Ignore]; it forwards both search strings unchanged, so its result
        /// depends only on the NoAssociations version.
        /// </summary>
        [Ignore()]
        public IQueryable<PrmPromocao> GetPrmPromocaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetPrmPromocaoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore()]
        public IQueryable<PrmPromocao> GetPrmPromocaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A fresh list on each call, because SearchExpression fills it and the parameters must
            // not carry over from an earlier search.
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // typeof(PrmPromocao) makes the search match on the DTO's data keys, which are then
            // mapped to this table's column names.
            string queryEntitySearch = SearchExpression(serializedEntitySearch, jEntitySearch, typeof(PrmPromocao), parameters);

            // The filter is applied to the raw entity set before the projection, so the condition
            // refers to entity columns rather than DTO properties.
            return SelectPrmPromocao(DbContext.PRM_PROMOCAO.Where(queryEntitySearch, parameters.ToArray()));
        }

        /// <summary>
        /// Static and typed on IQueryable of the entity, so the whole table and the searched subset
        /// share one mapping; a new column only needs to be added here to reach both paths.
        /// </summary>
        private static IQueryable<PrmPromocao> SelectPrmPromocao(IQueryable<PRM_PROMOCAO> query)
        {
            // Each row becomes one PrmPromocao with fields renamed from the upper-case columns; no
            // joins are made, so the row count equals the source count.
            return from entity in query
                   select new PrmPromocao()
                   {
                       // Rows must hold a value for every field cast to a non-nullable type such
                       // as DateTime, int, bool or byte; only IdPromocaoGrupo and
                       // QtdeLimiteAtendimento take int? and carry a null through.
                       DataAtivar = (DateTime)entity.DATA_ATIVAR,
                       DataCadastramento = (DateTime)entity.DATA_CADASTRAMENTO,
                       DataDesativar = (DateTime)entity.DATA_DESATIVAR,
                       DescPromocao = (string)entity.DESC_PROMOCAO,
                       IdBandeiraRede = (int)entity.ID_BANDEIRA_REDE,
                       IdPromocao = (int)entity.ID_PROMOCAO,
                       IdPromocaoGrupo = (int?)entity.ID_PROMOCAO_GRUPO,
                       IndicaCompulsoria = (bool)entity.INDICA_COMPULSORIA,
                       IndicaExclusiva = (bool)entity.INDICA_EXCLUSIVA,
                       IndicaInativo = (bool)entity.INDICA_INATIVO,
                       IndicaMenorValor = (bool)entity.INDICA_MENOR_VALOR,
                       IndicaOcultarPdv = (bool)entity.INDICA_OCULTAR_PDV,
                       IndicaPromocaoPorCliente = (bool)entity.INDICA_PROMOCAO_POR_CLIENTE,
                       LxFiltroTipoLoja = (byte)entity.LX_FILTRO_TIPO_LOJA,
                       LxFiltroTipoOperacao = (byte)entity.LX_FILTRO_TIPO_OPERACAO,
                       LxFiltroTipoPgto = (byte)entity.LX_FILTRO_TIPO_PGTO,
                       LxPrioridadePromocao = (byte)entity.LX_PRIORIDADE_PROMOCAO,
                       LxStatus = (byte)entity.LX_STATUS,
                       QtdeLimiteAtendimento = (int?)entity.QTDE_LIMITE_ATENDIMENTO
                   };
        }

        #endregion

        #region PrmPromocaoArtigoBrinde

        /// <summary>
        /// The gift articles are exposed the same way as the promotion: one public query with no
        /// side effects and no associations.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<PrmPromocaoArtigoBrinde> GetPrmPromocaoArtigoBrinde()
        {
            return GetPrmPromocaoArtigoBrindeNoAssociations();
        }

        [Ignore()]
        public IQueryable<PrmPromocaoArtigoBrinde> GetPrmPromocaoArtigoBrindeNoAssociations()
        {
            // Reads the whole PRM_PROMOCAO_ARTIGO_BRINDE set; narrowing it to one offer is left to
            // the search variant or to the caller's own Where.
            return SelectPrmPromocaoArtigoBrinde(DbContext.PRM_PROMOCAO_ARTIGO_BRINDE);
        }

        [Ignore()]
        public IQueryable<PrmPromocaoArtigoBrinde> GetPrmPromocaoArtigoBrindeByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetPrmPromocaoArtigoBrindeByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore()]
        public IQueryable<PrmPromocaoArtigoBrinde> GetPrmPromocaoArtigoBrindeByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The search is resolved against PrmPromocaoArtigoBrinde's data keys, so its criteria
            // must name fields of this DTO.
            string queryEntitySearch = SearchExpression(serializedEntitySearch, jEntitySearch, typeof(PrmPromocaoArtigoBrinde), parameters);

            return SelectPrmPromocaoArtigoBrinde(DbContext.PRM_PROMOCAO_ARTIGO_BRINDE.Where(queryEntitySearch, parameters.ToArray()));
        }

        private static IQueryable<PrmPromocaoArtigoBrinde> SelectPrmPromocaoArtigoBrinde(IQueryable<PRM_PROMOCAO_ARTIGO_BRINDE> query)
        {
            return from entity in query
                   select new PrmPromocaoArtigoBrinde()
                   {
                       // A gift row hangs off an offer type through IdPrmPromocaoTipoOferta, not
                       // off the promotion itself; its article, SKU, attribute and quantity fields
                       // are all nullable.
                       QtdePecas = (int?)entity.QTDE_PECAS,
                       IdArtigo = (int?)entity.ID_ARTIGO,
                       IdSku = (int?)entity.ID_SKU,
                       IdPromocaoArtigoBrinde = (int)entity.ID_PROMOCAO_ARTIGO_BRINDE,
                       IdAtributo01 = (int?)entity.ID_ATRIBUTO_01,
                       IdPrmPromocaoTipoOferta = (int)entity.ID_PRM_PROMOCAO_TIPO_OFERTA
                   };
        }

        #endregion

        #region PrmPromocaoBrindeTerceiro

        [Query(HasSideEffects = false)]
        public IQueryable<PrmPromocaoBrindeTerceiro> GetPrmPromocaoBrindeTerceiro()
        {
            // Third-party gifts use the same delegation, so the public method and its
            // NoAssociations twin always match.
            return GetPrmPromocaoBrindeTerceiroNoAssociations();
        }

        [Ignore()]
        public IQueryable<PrmPromocaoBrindeTerceiro> GetPrmPromocaoBrindeTerceiroNoAssociations()
        {
            return SelectPrmPromocaoBrindeTerceiro(DbContext.PRM_PROMOCAO_BRINDE_TERCEIRO);
        }

        [Ignore()]
        public IQueryable<PrmPromocaoBrindeTerceiro> GetPrmPromocaoBrindeTerceiroByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetPrmPromocaoBrindeTerceiroByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore()]
        public IQueryable<PrmPromocaoBrindeTerceiro> GetPrmPromocaoBrindeTerceiroByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The parameter list filled here is the one turned into an array in the Where call
            // below; building a second list would leave the condition's names unresolved.
            string queryEntitySearch = SearchExpression(serializedEntitySearch, jEntitySearch, typeof(PrmPromocaoBrindeTerceiro), parameters);

            return SelectPrmPromocaoBrindeTerceiro(DbContext.PRM_PROMOCAO_BRINDE_TERCEIRO.Where(queryEntitySearch, parameters.ToArray()));
        }

        private static IQueryable<PrmPromocaoBrindeTerceiro> SelectPrmPromocaoBrindeTerceiro(IQueryable<PRM_PROMOCAO_BRINDE_TERCEIRO> query)
        {
            return from entity in query
                   select new PrmPromocaoBrindeTerceiro()
                   {
                       // Like the gift articles, a partner gift belongs to an offer type through
                       // IdPrmPromocaoTipoOferta. Nullable<int> and Nullable<Decimal> are the same
                       // types as int? and decimal?, so quantity and cost may be null.
                       CodBrindeParceiro = (int)entity.COD_BRINDE_PARCEIRO,
                       DescBrindeParceiro = (string)entity.DESC_BRINDE_PARCEIRO,
                       IdParceiroEnvio = (int)entity.ID_PARCEIRO_ENVIO,
                       IdPrmPromocaoTipoOferta = (int)entity.ID_PRM_PROMOCAO_TIPO_OFERTA,
                       IdPromocaoBrindeTerceiro = (int)entity.ID_PROMOCAO_BRINDE_TERCEIRO,
                       QtdePecas = (Nullable<int>)entity.QTDE_PECAS,
                       ValorCustoOferta = (Nullable<Decimal>)entity.VALOR_CUSTO_OFERTA
                   };
        }

        #endregion

        #region PrmPromocaoFiltroLoja

        [Query(HasSideEffects = false)]
        public IQueryable<PrmPromocaoFiltroLoja> GetPrmPromocaoFiltroLoja()
        {
            return GetPrmPromocaoFiltroLojaNoAssociations();
        }

        [Ignore()]
        public IQueryable<PrmPromocaoFiltroLoja> GetPrmPromocaoFiltroLojaNoAssociations()
        {
            // Store filters are read in full; each row belongs to one promotion through
            // IdPromocao.
            return SelectPrmPromocaoFiltroLoja(DbContext.PRM_PROMOCAO_FILTRO_LOJA);
        }

        [Ignore()]
        public IQueryable<PrmPromocaoFiltroLoja> GetPrmPromocaoFiltroLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetPrmPromocaoFiltroLojaByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore()]
        public IQueryable<PrmPromocaoFiltroLoja> GetPrmPromocaoFiltroLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Matching on PrmPromocaoFiltroLoja's data keys lets a search restrict store filters,
            // for example to a single IdPromocao.
            string queryEntitySearch = SearchExpression(serializedEntitySearch, jEntitySearch, typeof(PrmPromocaoFiltroLoja), parameters);

            return SelectPrmPromocaoFiltroLoja(DbContext.PRM_PROMOCAO_FILTRO_LOJA.Where(queryEntitySearch, parameters.ToArray()));
        }

        private static IQueryable<PrmPromocaoFiltroLoja> SelectPrmPromocaoFiltroLoja(IQueryable<PRM_PROMOCAO_FILTRO_LOJA> query)
        {
            return from entity in query
                   select new PrmPromocaoFiltroLoja()
                   {
                       // One row can hold a store, channel, municipality, state, country,
                       // commercial region or geographic region, all nullable; IdGpecon is filled
                       // from the ID_GPECON_FILTRO column, and IdUf, IdPais and IdGeoRegiao are
                       // short while the others are int.
                       IdPromocaoFiltroLoja = (int)entity.ID_PROMOCAO_FILTRO_LOJA,
                       IdPromocao = (int)entity.ID_PROMOCAO,
                       IdGpecon = (int?)entity.ID_GPECON_FILTRO,
                       IdLoja = (int?)entity.ID_LOJA,
                       IdLjvCanalVenda = (int?)entity.ID_LJV_CANAL_VENDA,
                       IdMunicipio = (int?)entity.ID_MUNICIPIO,
                       IdUf = (short?)entity.ID_UF,
                       IdPais = (short?)entity.ID_PAIS,
                       IdRegiaoComercial = (int?)entity.ID_REGIAO_COMERCIAL,
                       IdGeoRegiao = (short?)entity.ID_GEO_REGIAO
                   };
        }

        #endregion

        #region PrmPromocaoFiltroProduto

        [Query(HasSideEffects = false)]
        public IQueryable<PrmPromocaoFiltroProduto> GetPrmPromocaoFiltroProduto()
        {
            return GetPrmPromocaoFiltroProdutoNoAssociations();
        }

        [Ignore()]
        public IQueryable<PrmPromocaoFiltroProduto> GetPrmPromocaoFiltroProdutoNoAssociations()
        {
            // Product filters are read in full and keyed to the promotion by IdPromocao, as the
            // store filters are.
            return SelectPrmPromocaoFiltroProduto(DbContext.PRM_PROMOCAO_FILTRO_PRODUTO);
        }

        [Ignore()]
        public IQueryable<PrmPromocaoFiltroProduto> GetPrmPromocaoFiltroProdutoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetPrmPromocaoFiltroProdutoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore()]
        public IQueryable<PrmPromocaoFiltroProduto> GetPrmPromocaoFiltroProdutoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The typeof argument must match the projected DTO, or the search fields would be
            // mapped against another view's data keys.
            string queryEntitySearch = SearchExpression(serializedEntitySearch, jEntitySearch, typeof(PrmPromocaoFiltroProduto), parameters);

            return SelectPrmPromocaoFiltroProduto(DbContext.PRM_PROMOCAO_FILTRO_PRODUTO.Where(queryEntitySearch, parameters.ToArray()));
        }

        private static IQueryable<PrmPromocaoFiltroProduto> SelectPrmPromocaoFiltroProduto(IQueryable<PRM_PROMOCAO_FILTRO_PRODUTO> query)
        {
            return from entity in query
                   select new PrmPromocaoFiltroProduto()
                   {
                       // IndicaExclusao and LxOperador are non-nullable and need a value in every
                       // row, while OrdemFiltro is a nullable byte and the article, attribute, SKU
                       // and quantity may be null.
                       IdArtigo = (int?)entity.ID_ARTIGO,
                       IdAtributo01 = (int?)entity.ID_ATRIBUTO_01,
                       IdPromocao = (int)entity.ID_PROMOCAO,
                       IdPromocaoFiltroProduto = (int)entity.ID_PROMOCAO_FILTRO_PRODUTO,
                       IdSku = (int?)entity.ID_SKU,
                       IndicaExclusao = (bool)entity.INDICA_EXCLUSAO,
                       LxOperador = (byte)entity.LX_OPERADOR,
                       OrdemFiltro = (byte?)entity.ORDEM_FILTRO,
                       QtdePecas = (int?)entity.QTDE_PECAS
                   };
        }

        #endregion

        #region PrmPromocaoFiltroTipoPgto

        [Query(HasSideEffects = false)]
        public IQueryable<PrmPromocaoFiltroTipoPgto> GetPrmPromocaoFiltroTipoPgto()
        {
            return GetPrmPromocaoFiltroTipoPgtoNoAssociations();
        }

        [Ignore()]
        public IQueryable<PrmPromocaoFiltroTipoPgto> GetPrmPromocaoFiltroTipoPgtoNoAssociations()
        {
            // Payment-type filters are read in full; each row belongs to one promotion through
            // IdPromocao.
            return SelectPrmPromocaoFiltroTipoPgto(DbContext.PRM_PROMOCAO_FILTRO_TIPO_PGTO);
        }

        [Ignore()]
        public IQueryable<PrmPromocaoFiltroTipoPgto> GetPrmPromocaoFiltroTipoPgtoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetPrmPromocaoFiltroTipoPgtoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore()]
        public IQueryable<PrmPromocaoFiltroTipoPgto> GetPrmPromocaoFiltroTipoPgtoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Same pairing as elsewhere: the condition and its parameters from SearchExpression go
            // together into the Where below.
            string queryEntitySearch = SearchExpression(serializedEntitySearch, jEntitySearch, typeof(PrmPromocaoFiltroTipoPgto), parameters);

            return SelectPrmPromocaoFiltroTipoPgto(DbContext.PRM_PROMOCAO_FILTRO_TIPO_PGTO.Where(queryEntitySearch, parameters.ToArray()));
        }

        private static IQueryable<PrmPromocaoFiltroTipoPgto> SelectPrmPromocaoFiltroTipoPgto(IQueryable<PRM_PROMOCAO_FILTRO_TIPO_PGTO> query)
        {
            return from entity in query
                   select new PrmPromocaoFiltroTipoPgto()
                   {
                       // BinCartao is a string, so a null column passes through; the card
                       // administrator, installment bounds and percentage bounds are all nullable,
                       // while LxIdTipoPgto must hold a byte.
                       BinCartao = (string)entity.BIN_CARTAO,
                       IdAdmCartao = (Nullable<short>)entity.ID_ADM_CARTAO,
                       IdPromocao = (int)entity.ID_PROMOCAO,
                       IdPromocaoTipoPgto = (int)entity.ID_PROMOCAO_TIPO_PGTO,
                       LxIdTipoPgto = (byte)entity.LX_ID_TIPO_PGTO,
                       ParcelasMaxima = (Nullable<short>)entity.PARCELAS_MAXIMA,
                       ParcelasMinima = (Nullable<short>)entity.PARCELAS_MINIMA,
                       PorcentagemMaxima = (Nullable<decimal>)entity.PORCENTAGEM_MAXIMA,
                       PorcentagemMinima = (Nullable<decimal>)entity.PORCENTAGEM_MINIMA
                   };
        }

        #endregion

        #region PrmPromocaoHierarquia

        [Query(HasSideEffects = false)]
        public IQueryable<PrmPromocaoHierarquia> GetPrmPromocaoHierarquia()
        {
            // The hierarchy rows use the same delegation as every other table in this class.
            return GetPrmPromocaoHierarquiaNoAssociations();
        }

        [Ignore()]
        public IQueryable<PrmPromocaoHierarquia> GetPrmPromocaoHierarquiaNoAssociations()
        {
            return SelectPrmPromocaoHierarquia(DbContext.PRM_PROMOCAO_HIERARQUIA);
        }

        [Ignore()]
        public IQueryable<PrmPromocaoHierarquia> GetPrmPromocaoHierarquiaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetPrmPromocaoHierarquiaByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore()]
        public IQueryable<PrmPromocaoHierarquia> GetPrmPromocaoHierarquiaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Searches here resolve against PrmPromocaoHierarquia's data keys, so criteria use its
            // property names, not the column names.
            string queryEntitySearch = SearchExpression(serializedEntitySearch, jEntitySearch, typeof(PrmPromocaoHierarquia), parameters);

            return SelectPrmPromocaoHierarquia(DbContext.PRM_PROMOCAO_HIERARQUIA.Where(queryEntitySearch, parameters.ToArray()));
        }

        private static IQueryable<PrmPromocaoHierarquia> SelectPrmPromocaoHierarquia(IQueryable<PRM_PROMOCAO_HIERARQUIA> query)
        {
            return from entity in query
                   select new PrmPromocaoHierarquia()
                   {
                       // Each row links two promotions; IdPromocaoHierarquica is filled from the
                       // ID_PROMOCAO_EXCLUSIVA column, so that column is what this property holds.
                       IdPrmPromocaoHierarquia = (int)entity.ID_PRM_PROMOCAO_HIERARQUIA,
                       IdPromocaoExcluida = (int)entity.ID_PROMOCAO_EXCLUIDA,
                       IdPromocaoHierarquica = (int)entity.ID_PROMOCAO_EXCLUSIVA
                   };
        }

        #endregion

        #region PrmPromocaoTipoOferta

        [Query(HasSideEffects = false)]
        public IQueryable<PrmPromocaoTipoOferta> GetPrmPromocaoTipoOferta()
        {
            // Offer types are exposed publicly the same way; both gift tables point to them
            // through IdPrmPromocaoTipoOferta.
            return GetPrmPromocaoTipoOfertaNoAssociations();
        }

        [Ignore()]
        public IQueryable<PrmPromocaoTipoOferta> GetPrmPromocaoTipoOfertaNoAssociations()
        {
            return SelectPrmPromocaoTipoOferta(DbContext.PRM_PROMOCAO_TIPO_OFERTA);
        }

        [Ignore()]
        public IQueryable<PrmPromocaoTipoOferta> GetPrmPromocaoTipoOfertaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetPrmPromocaoTipoOfertaByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore()]
        public IQueryable<PrmPromocaoTipoOferta> GetPrmPromocaoTipoOfertaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The DTO type passed here decides which data keys replace the search's field names
            // for the offer-type table.
            string queryEntitySearch = SearchExpression(serializedEntitySearch, jEntitySearch, typeof(PrmPromocaoTipoOferta), parameters);

            return SelectPrmPromocaoTipoOferta(DbContext.PRM_PROMOCAO_TIPO_OFERTA.Where(queryEntitySearch, parameters.ToArray()));
        }

        private static IQueryable<PrmPromocaoTipoOferta> SelectPrmPromocaoTipoOferta(IQueryable<PRM_PROMOCAO_TIPO_OFERTA> query)
        {
            return from entity in query
                   select new PrmPromocaoTipoOferta()
                   {
                       // Only the three ids and the two flags SolicitaConfirmacaoOperador and
                       // IndicaMultipla are non-nullable; every amount, percentage, quantity and
                       // text is nullable and may come back null.
                       IdPrmPromocaoTipoOferta = (int)entity.ID_PRM_PROMOCAO_TIPO_OFERTA,
                       IdPromocao = (int)entity.ID_PROMOCAO,
                       IdTipoOferta = (int)entity.ID_TIPO_OFERTA,
                       ValorMinimo = (decimal?)entity.VALOR_MINIMO,
                       ValorDesconto = (decimal?)entity.VALOR_DESCONTO,
                       PorcentagemDesconto = (decimal?)entity.PORCENTAGEM_DESCONTO,
                       FatorPontuacaoComissao = (decimal?)entity.FATOR_PONTUACAO_COMISSAO,
                       ValorPontuacaoComissao = (decimal?)entity.VALOR_PONTUACAO_COMISSAO,
                       QtdeBrindeCupom = (short?)entity.QTDE_BRINDE_CUPOM,
                       QtdeMinima = (int?)entity.QTDE_MINIMA,
                       ValorOfertaPrevisto = (decimal?)entity.VALOR_OFERTA_PREVISTO,
                       QtdePecasMaximoCliente = (int?)entity.QTDE_PECAS_MAXIMO_CLIENTE,
                       TextoComprovante = (string)entity.TEXTO_COMPROVANTE,
                       TextoComprovanteOffline = (string)entity.TEXTO_COMPROVANTE_OFFLINE,
                       MsgParaClienteInternet = (string)entity.MSG_PARA_CLIENTE_INTERNET,
                       MsgParaOperador = (string)entity.MSG_PARA_OPERADOR,
                       TextoConfirmacaoOperador = (string)entity.TEXTO_CONFIRMACAO_OPERADOR,
                       DescBeneficioPromocao = (string)entity.DESC_BENEFICIO_PROMOCAO,
                       DescRegraPromocao = (string)entity.DESC_REGRA_PROMOCAO,
                       SolicitaConfirmacaoOperador = (bool)entity.SOLICITA_CONFIRMACAO_OPERADOR,
                       IndicaMultipla = (bool)entity.INDICA_MULTIPLA
                   };
        }

        #endregion
    }
}
