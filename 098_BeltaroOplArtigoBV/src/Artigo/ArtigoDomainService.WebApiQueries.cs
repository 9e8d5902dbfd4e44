// Queries of the Artigo screen's Web API (missing from the first commit): each child view as its parent composition (the
// child's rows with the article's columns, for the screen's grids), the whole sets, and the look-ups, filtered by the
// screen's search and projected by the views' model keys.
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    public partial class ArtigoDomainService
    {
        /// <summary>
        /// [Ignore] keeps this method out of the operations the domain service exposes, so it runs
        /// only when called directly on the service. Each ParentComposition query here follows the
        /// same steps: authorize for the child entity, turn the two search arguments into a where
        /// text plus parameters, filter the child table, then project its rows into the view type.
        /// </summary>
        [Ignore]
        [PrdSkuProdutoQueryCustomAuthorizationAuto]
        public IQueryable<PrdSkuProdutoParentComposition> GetPrdSkuProdutoParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            // The method's own name is passed. In the Authorize methods shown below, that name is
            // compared with the service context's current operation. A match, with an
            // authorization context present, skips the hand-run check.
            AuthorizePrdSkuProduto("GetPrdSkuProdutoParentCompositionByEntitySearchNoAssociations");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            // GetArtigoSearchExpression receives the view type rather than the table. The where
            // text it returns and the parameters it fills are used as a pair on the next line, so
            // they must stay together.
            var expression = GetArtigoSearchExpression(typeof(PrdSkuProdutoParentComposition), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            // The first generic argument of SelectByEdmKey must be the entity of the set being
            // filtered, and the second the view this method returns.
            return DbContext.PRD_SKU_PRODUTO.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_SKU_PRODUTO, PrdSkuProdutoParentComposition>();
        }

        /// <summary>
        /// Same steps as the PrdSkuProduto query, over PRD_SKU_FORNECEDOR with its own Authorize
        /// call. The attribute and the Authorize call both name PrdSkuFornecedor and have to stay
        /// matched.
        /// </summary>
        [Ignore]
        [PrdSkuFornecedorQueryCustomAuthorizationAuto]
        public IQueryable<PrdSkuFornecedorParentComposition> GetPrdSkuFornecedorParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            AuthorizePrdSkuFornecedor("GetPrdSkuFornecedorParentCompositionByEntitySearchNoAssociations");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdSkuFornecedorParentComposition), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            return DbContext.PRD_SKU_FORNECEDOR.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_SKU_FORNECEDOR, PrdSkuFornecedorParentComposition>();
        }

        /// <summary>
        /// The attribute on this method and the check that AuthorizePrdSkuCodigoBarra runs by hand
        /// are the same attribute type, so both paths apply one rule.
        /// </summary>
        [Ignore]
        [PrdSkuCodigoBarraQueryCustomAuthorizationAuto]
        public IQueryable<PrdSkuCodigoBarraParentComposition> GetPrdSkuCodigoBarraParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            // A refusal throws DomainException with the attribute's message before any search is
            // parsed. Once allowed, the call sets IsSecure, which makes the Authorize methods
            // below skip their checks on later calls.
            AuthorizePrdSkuCodigoBarra("GetPrdSkuCodigoBarraParentCompositionByEntitySearchNoAssociations");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdSkuCodigoBarraParentComposition), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            return DbContext.PRD_SKU_CODIGO_BARRA.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_SKU_CODIGO_BARRA, PrdSkuCodigoBarraParentComposition>();
        }

        /// <summary>
        /// Reads PRD_SKU_CEST through its own view. No published-value pass is applied, so view
        /// members without a mapping stay as the projection leaves them.
        /// </summary>
        [Ignore]
        [PrdSkuCestQueryCustomAuthorizationAuto]
        public IQueryable<PrdSkuCestParentComposition> GetPrdSkuCestParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            AuthorizePrdSkuCest("GetPrdSkuCestParentCompositionByEntitySearchNoAssociations");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdSkuCestParentComposition), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            return DbContext.PRD_SKU_CEST.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_SKU_CEST, PrdSkuCestParentComposition>();
        }

        [Ignore]
        [PrdGradeQueryCustomAuthorizationAuto]
        public IQueryable<PrdGradeParentComposition> GetPrdGradeParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            // AuthorizePrdGrade, shown below, runs the PrdGrade query attribute by hand unless
            // IsSecure is already set or the current operation is this one.
            AuthorizePrdGrade("GetPrdGradeParentCompositionByEntitySearchNoAssociations");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdGradeParentComposition), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            // Only this query and the PrdArtigoVarianteValorGrade one wrap their projection in
            // WithPublishedValues. The wrap has to come right after SelectByEdmKey, because it
            // reads that Select call's lambda directly.
            return WithPublishedValues(DbContext.PRD_GRADE.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_GRADE, PrdGradeParentComposition>());
        }

        /// <summary>
        /// Reads PRD_ARTIGO_VARIANTE_VALOR, the same set as the four numbered VarianteValor queries
        /// below and the variant-value look-up. These queries differ in authorization, in the view
        /// type handed to the search and the projection, and, for this one, in the
        /// WithPublishedValues pass.
        /// </summary>
        [Ignore]
        [PrdArtigoVarianteValorGradeQueryCustomAuthorizationAuto]
        public IQueryable<PrdArtigoVarianteValorGradeParentComposition> GetPrdArtigoVarianteValorGradeParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            AuthorizePrdArtigoVarianteValorGrade("GetPrdArtigoVarianteValorGradeParentCompositionByEntitySearchNoAssociations");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdArtigoVarianteValorGradeParentComposition), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            return WithPublishedValues(DbContext.PRD_ARTIGO_VARIANTE_VALOR.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_ARTIGO_VARIANTE_VALOR, PrdArtigoVarianteValorGradeParentComposition>());
        }

        /// <summary>
        /// Valor1 to Valor4 share the table, the steps and the result shape, and differ only in
        /// view type and authorization. A change to the shared steps has to be repeated in each of
        /// the four.
        /// </summary>
        [Ignore]
        [PrdArtigoVarianteValor1QueryCustomAuthorizationAuto]
        public IQueryable<PrdArtigoVarianteValor1ParentComposition> GetPrdArtigoVarianteValor1ParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            AuthorizePrdArtigoVarianteValor1("GetPrdArtigoVarianteValor1ParentCompositionByEntitySearchNoAssociations");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdArtigoVarianteValor1ParentComposition), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            return DbContext.PRD_ARTIGO_VARIANTE_VALOR.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_ARTIGO_VARIANTE_VALOR, PrdArtigoVarianteValor1ParentComposition>();
        }

        [Ignore]
        [PrdArtigoVarianteValor2QueryCustomAuthorizationAuto]
        public IQueryable<PrdArtigoVarianteValor2ParentComposition> GetPrdArtigoVarianteValor2ParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            AuthorizePrdArtigoVarianteValor2("GetPrdArtigoVarianteValor2ParentCompositionByEntitySearchNoAssociations");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdArtigoVarianteValor2ParentComposition), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            return DbContext.PRD_ARTIGO_VARIANTE_VALOR.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_ARTIGO_VARIANTE_VALOR, PrdArtigoVarianteValor2ParentComposition>();
        }

        [Ignore]
        [PrdArtigoVarianteValor3QueryCustomAuthorizationAuto]
        public IQueryable<PrdArtigoVarianteValor3ParentComposition> GetPrdArtigoVarianteValor3ParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            AuthorizePrdArtigoVarianteValor3("GetPrdArtigoVarianteValor3ParentCompositionByEntitySearchNoAssociations");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdArtigoVarianteValor3ParentComposition), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            return DbContext.PRD_ARTIGO_VARIANTE_VALOR.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_ARTIGO_VARIANTE_VALOR, PrdArtigoVarianteValor3ParentComposition>();
        }

        [Ignore]
        [PrdArtigoVarianteValor4QueryCustomAuthorizationAuto]
        public IQueryable<PrdArtigoVarianteValor4ParentComposition> GetPrdArtigoVarianteValor4ParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            AuthorizePrdArtigoVarianteValor4("GetPrdArtigoVarianteValor4ParentCompositionByEntitySearchNoAssociations");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdArtigoVarianteValor4ParentComposition), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            return DbContext.PRD_ARTIGO_VARIANTE_VALOR.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_ARTIGO_VARIANTE_VALOR, PrdArtigoVarianteValor4ParentComposition>();
        }

        [Ignore]
        [PrdArtigoCanalVendaQueryCustomAuthorizationAuto]
        public IQueryable<PrdArtigoCanalVendaParentComposition> GetPrdArtigoCanalVendaParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            AuthorizePrdArtigoCanalVenda("GetPrdArtigoCanalVendaParentCompositionByEntitySearchNoAssociations");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdArtigoCanalVendaParentComposition), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            return DbContext.PRD_ARTIGO_CANAL_VENDA.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_ARTIGO_CANAL_VENDA, PrdArtigoCanalVendaParentComposition>();
        }

        [Ignore]
        [PrdArtigoBandeiraQueryCustomAuthorizationAuto]
        public IQueryable<PrdArtigoBandeiraParentComposition> GetPrdArtigoBandeiraParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            AuthorizePrdArtigoBandeira("GetPrdArtigoBandeiraParentCompositionByEntitySearchNoAssociations");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdArtigoBandeiraParentComposition), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            return DbContext.PRD_ARTIGO_BANDEIRA.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_ARTIGO_BANDEIRA, PrdArtigoBandeiraParentComposition>();
        }

        /// <summary>
        /// Like every composition query except PrdGrade and the grade values, this one returns the
        /// bare SelectByEdmKey projection.
        /// </summary>
        [Ignore]
        [PrdArtigoAtributoQueryCustomAuthorizationAuto]
        public IQueryable<PrdArtigoAtributoParentComposition> GetPrdArtigoAtributoParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            AuthorizePrdArtigoAtributo("GetPrdArtigoAtributoParentCompositionByEntitySearchNoAssociations");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdArtigoAtributoParentComposition), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            return DbContext.PRD_ARTIGO_ATRIBUTO.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_ARTIGO_ATRIBUTO, PrdArtigoAtributoParentComposition>();
        }

        /// <summary>
        /// Whole-set wrappers: each passes a null serialized search and an empty JSON search to the
        /// matching ByEntitySearch method, and the NoAssociations twin does the same through
        /// ByEntitySearchNoAssociations. Any filtering or authorization they get is whatever those
        /// methods do when given no search.
        /// </summary>
        [Ignore]
        public IQueryable<PrdArtigo> GetPrdArtigo() { return GetPrdArtigoByEntitySearch(null, ""); }

        [Ignore]
        public IQueryable<PrdArtigo> GetPrdArtigoNoAssociations() { return GetPrdArtigoByEntitySearchNoAssociations(null, ""); }

        /// <summary>
        /// These pairs over the variant values use the plain view types, such as
        /// PrdArtigoVarianteValorGrade and PrdArtigoVarianteValor1, not the ParentComposition views
        /// above. They therefore reach different ByEntitySearch methods from the composition
        /// queries.
        /// </summary>
        [Ignore]
        public IQueryable<PrdArtigoVarianteValorGrade> GetPrdArtigoVarianteValorGrade() { return GetPrdArtigoVarianteValorGradeByEntitySearch(null, ""); }

        [Ignore]
        public IQueryable<PrdArtigoVarianteValorGrade> GetPrdArtigoVarianteValorGradeNoAssociations() { return GetPrdArtigoVarianteValorGradeByEntitySearchNoAssociations(null, ""); }

        [Ignore]
        public IQueryable<PrdArtigoVarianteValor1> GetPrdArtigoVarianteValor1() { return GetPrdArtigoVarianteValor1ByEntitySearch(null, ""); }

        [Ignore]
        public IQueryable<PrdArtigoVarianteValor1> GetPrdArtigoVarianteValor1NoAssociations() { return GetPrdArtigoVarianteValor1ByEntitySearchNoAssociations(null, ""); }

        [Ignore]
        public IQueryable<PrdArtigoVarianteValor2> GetPrdArtigoVarianteValor2() { return GetPrdArtigoVarianteValor2ByEntitySearch(null, ""); }

        [Ignore]
        public IQueryable<PrdArtigoVarianteValor2> GetPrdArtigoVarianteValor2NoAssociations() { return GetPrdArtigoVarianteValor2ByEntitySearchNoAssociations(null, ""); }

        [Ignore]
        public IQueryable<PrdArtigoVarianteValor3> GetPrdArtigoVarianteValor3() { return GetPrdArtigoVarianteValor3ByEntitySearch(null, ""); }

        [Ignore]
        public IQueryable<PrdArtigoVarianteValor3> GetPrdArtigoVarianteValor3NoAssociations() { return GetPrdArtigoVarianteValor3ByEntitySearchNoAssociations(null, ""); }

        [Ignore]
        public IQueryable<PrdArtigoVarianteValor4> GetPrdArtigoVarianteValor4() { return GetPrdArtigoVarianteValor4ByEntitySearch(null, ""); }

        [Ignore]
        public IQueryable<PrdArtigoVarianteValor4> GetPrdArtigoVarianteValor4NoAssociations() { return GetPrdArtigoVarianteValor4ByEntitySearchNoAssociations(null, ""); }

        [Ignore]
        public IQueryable<PrdSkuProduto> GetPrdSkuProduto() { return GetPrdSkuProdutoByEntitySearch(null, ""); }

        [Ignore]
        public IQueryable<PrdSkuProduto> GetPrdSkuProdutoNoAssociations() { return GetPrdSkuProdutoByEntitySearchNoAssociations(null, ""); }

        [Ignore]
        public IQueryable<PrdSkuFornecedor> GetPrdSkuFornecedor() { return GetPrdSkuFornecedorByEntitySearch(null, ""); }

        [Ignore]
        public IQueryable<PrdSkuFornecedor> GetPrdSkuFornecedorNoAssociations() { return GetPrdSkuFornecedorByEntitySearchNoAssociations(null, ""); }

        [Ignore]
        public IQueryable<PrdSkuCest> GetPrdSkuCest() { return GetPrdSkuCestByEntitySearch(null, ""); }

        [Ignore]
        public IQueryable<PrdSkuCest> GetPrdSkuCestNoAssociations() { return GetPrdSkuCestByEntitySearchNoAssociations(null, ""); }

        [Ignore]
        public IQueryable<PrdArtigoCanalVenda> GetPrdArtigoCanalVenda() { return GetPrdArtigoCanalVendaByEntitySearch(null, ""); }

        [Ignore]
        public IQueryable<PrdArtigoCanalVenda> GetPrdArtigoCanalVendaNoAssociations() { return GetPrdArtigoCanalVendaByEntitySearchNoAssociations(null, ""); }

        [Ignore]
        public IQueryable<PrdArtigoBandeira> GetPrdArtigoBandeira() { return GetPrdArtigoBandeiraByEntitySearch(null, ""); }

        [Ignore]
        public IQueryable<PrdArtigoBandeira> GetPrdArtigoBandeiraNoAssociations() { return GetPrdArtigoBandeiraByEntitySearchNoAssociations(null, ""); }

        [Ignore]
        public IQueryable<PrdArtigoAtributo> GetPrdArtigoAtributo() { return GetPrdArtigoAtributoByEntitySearch(null, ""); }

        [Ignore]
        public IQueryable<PrdArtigoAtributo> GetPrdArtigoAtributoNoAssociations() { return GetPrdArtigoAtributoByEntitySearchNoAssociations(null, ""); }

        /// <summary>
        /// The GetAll look-ups pass null for both propertyName and the search. With a null search,
        /// GetArtigoLookUpExpression returns "true", so every row of the set comes back, projected
        /// into the look-up type.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTcsAtributoPrdArtigoAtributo> GetAllLookUpTcsAtributoPrdArtigoAtributo() { return GetLookUpTcsAtributoPrdArtigoAtributoByEntitySearch(null, null); }

        [Ignore]
        public IQueryable<LookUpTcsAtributoPrdArtigoAtributo> GetLookUpTcsAtributoPrdArtigoAtributoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            List<ObjectParameter> parameters;
            // The EDM name given here is stamped onto every search before mapping and names the
            // same set queried on the next line. LookUpTcsAtributo1 below reads that same
            // TCS_ATRIBUTO set through another look-up type.
            var expression = GetArtigoLookUpExpression(typeof(LookUpTcsAtributoPrdArtigoAtributo), "TCS_ATRIBUTO", serializedEntitySearch, out parameters);
            // parameters is set on every normal return of GetArtigoLookUpExpression, so ToArray
            // gives an empty array when there is no search.
            return DbContext.TCS_ATRIBUTO.Where(expression, parameters.ToArray()).SelectByEdmKey<TCS_ATRIBUTO, LookUpTcsAtributoPrdArtigoAtributo>();
        }

        [Ignore]
        public IQueryable<LookUpTcsAtributoDefinicao> GetAllLookUpTcsAtributoDefinicao() { return GetLookUpTcsAtributoDefinicaoByEntitySearch(null, null); }

        [Ignore]
        public IQueryable<LookUpTcsAtributoDefinicao> GetLookUpTcsAtributoDefinicaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            List<ObjectParameter> parameters;
            var expression = GetArtigoLookUpExpression(typeof(LookUpTcsAtributoDefinicao), "TCS_ATRIBUTO_DEFINICAO", serializedEntitySearch, out parameters);
            return DbContext.TCS_ATRIBUTO_DEFINICAO.Where(expression, parameters.ToArray()).SelectByEdmKey<TCS_ATRIBUTO_DEFINICAO, LookUpTcsAtributoDefinicao>();
        }

        [Ignore]
        public IQueryable<LookUpTcsAtributo1> GetAllLookUpTcsAtributo1() { return GetLookUpTcsAtributo1ByEntitySearch(null, null); }

        [Ignore]
        public IQueryable<LookUpTcsAtributo1> GetLookUpTcsAtributo1ByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            List<ObjectParameter> parameters;
            var expression = GetArtigoLookUpExpression(typeof(LookUpTcsAtributo1), "TCS_ATRIBUTO", serializedEntitySearch, out parameters);
            return DbContext.TCS_ATRIBUTO.Where(expression, parameters.ToArray()).SelectByEdmKey<TCS_ATRIBUTO, LookUpTcsAtributo1>();
        }

        [Ignore]
        public IQueryable<LookUpTbcUnidadeMedida> GetAllLookUpTbcUnidadeMedida() { return GetLookUpTbcUnidadeMedidaByEntitySearch(null, null); }

        [Ignore]
        public IQueryable<LookUpTbcUnidadeMedida> GetLookUpTbcUnidadeMedidaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            List<ObjectParameter> parameters;
            var expression = GetArtigoLookUpExpression(typeof(LookUpTbcUnidadeMedida), "TBC_UNIDADE_MEDIDA", serializedEntitySearch, out parameters);
            return DbContext.TBC_UNIDADE_MEDIDA.Where(expression, parameters.ToArray()).SelectByEdmKey<TBC_UNIDADE_MEDIDA, LookUpTbcUnidadeMedida>();
        }

        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico() { return GetLookUpTbcGrupoEconomicoByEntitySearch(null, null); }

        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            List<ObjectParameter> parameters;
            var expression = GetArtigoLookUpExpression(typeof(LookUpTbcGrupoEconomico), "TBC_GRUPO_ECONOMICO", serializedEntitySearch, out parameters);
            return DbContext.TBC_GRUPO_ECONOMICO.Where(expression, parameters.ToArray()).SelectByEdmKey<TBC_GRUPO_ECONOMICO, LookUpTbcGrupoEconomico>();
        }

        [Ignore]
        public IQueryable<LookUpTbcBandeiraRede> GetAllLookUpTbcBandeiraRede() { return GetLookUpTbcBandeiraRedeByEntitySearch(null, null); }

        [Ignore]
        public IQueryable<LookUpTbcBandeiraRede> GetLookUpTbcBandeiraRedeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            List<ObjectParameter> parameters;
            var expression = GetArtigoLookUpExpression(typeof(LookUpTbcBandeiraRede), "TBC_BANDEIRA_REDE", serializedEntitySearch, out parameters);
            return DbContext.TBC_BANDEIRA_REDE.Where(expression, parameters.ToArray()).SelectByEdmKey<TBC_BANDEIRA_REDE, LookUpTbcBandeiraRede>();
        }

        [Ignore]
        public IQueryable<LookUpPrdStatus> GetAllLookUpPrdStatus() { return GetLookUpPrdStatusByEntitySearch(null, null); }

        [Ignore]
        public IQueryable<LookUpPrdStatus> GetLookUpPrdStatusByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            List<ObjectParameter> parameters;
            var expression = GetArtigoLookUpExpression(typeof(LookUpPrdStatus), "PRD_STATUS", serializedEntitySearch, out parameters);
            return DbContext.PRD_STATUS.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_STATUS, LookUpPrdStatus>();
        }

        [Ignore]
        public IQueryable<LookUpPrdMarcaFabricante> GetAllLookUpPrdMarcaFabricante() { return GetLookUpPrdMarcaFabricanteByEntitySearch(null, null); }

        [Ignore]
        public IQueryable<LookUpPrdMarcaFabricante> GetLookUpPrdMarcaFabricanteByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            List<ObjectParameter> parameters;
            var expression = GetArtigoLookUpExpression(typeof(LookUpPrdMarcaFabricante), "PRD_MARCA_FABRICANTE", serializedEntitySearch, out parameters);
            return DbContext.PRD_MARCA_FABRICANTE.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_MARCA_FABRICANTE, LookUpPrdMarcaFabricante>();
        }

        [Ignore]
        public IQueryable<LookUpPrdGrade> GetAllLookUpPrdGrade() { return GetLookUpPrdGradeByEntitySearch(null, null); }

        [Ignore]
        public IQueryable<LookUpPrdGrade> GetLookUpPrdGradeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            List<ObjectParameter> parameters;
            var expression = GetArtigoLookUpExpression(typeof(LookUpPrdGrade), "PRD_GRADE", serializedEntitySearch, out parameters);
            // PRD_GRADE serves both the PrdGrade composition query, which adds published values,
            // and this look-up, which returns the bare projection.
            return DbContext.PRD_GRADE.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_GRADE, LookUpPrdGrade>();
        }

        [Ignore]
        public IQueryable<LookUpPrdClasseVarianteNivel> GetAllLookUpPrdClasseVarianteNivel() { return GetLookUpPrdClasseVarianteNivelByEntitySearch(null, null); }

        [Ignore]
        public IQueryable<LookUpPrdClasseVarianteNivel> GetLookUpPrdClasseVarianteNivelByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            List<ObjectParameter> parameters;
            var expression = GetArtigoLookUpExpression(typeof(LookUpPrdClasseVarianteNivel), "PRD_CLASSE_VARIANTE_NIVEL", serializedEntitySearch, out parameters);
            return DbContext.PRD_CLASSE_VARIANTE_NIVEL.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_CLASSE_VARIANTE_NIVEL, LookUpPrdClasseVarianteNivel>();
        }

        [Ignore]
        public IQueryable<LookUpPrdClasseVariante> GetAllLookUpPrdClasseVariante() { return GetLookUpPrdClasseVarianteByEntitySearch(null, null); }

        [Ignore]
        public IQueryable<LookUpPrdClasseVariante> GetLookUpPrdClasseVarianteByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            List<ObjectParameter> parameters;
            var expression = GetArtigoLookUpExpression(typeof(LookUpPrdClasseVariante), "PRD_CLASSE_VARIANTE", serializedEntitySearch, out parameters);
            return DbContext.PRD_CLASSE_VARIANTE.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_CLASSE_VARIANTE, LookUpPrdClasseVariante>();
        }

        [Ignore]
        public IQueryable<LookUpPrdArtigoVarianteValor> GetAllLookUpPrdArtigoVarianteValor() { return GetLookUpPrdArtigoVarianteValorByEntitySearch(null, null); }

        [Ignore]
        public IQueryable<LookUpPrdArtigoVarianteValor> GetLookUpPrdArtigoVarianteValorByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            List<ObjectParameter> parameters;
            var expression = GetArtigoLookUpExpression(typeof(LookUpPrdArtigoVarianteValor), "PRD_ARTIGO_VARIANTE_VALOR", serializedEntitySearch, out parameters);
            // This look-up reads PRD_ARTIGO_VARIANTE_VALOR like the five variant views above. It
            // filters through GetArtigoLookUpExpression, with searches stamped as
            // LookUpPrdArtigoVarianteValor, rather than through GetArtigoSearchExpression.
            return DbContext.PRD_ARTIGO_VARIANTE_VALOR.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_ARTIGO_VARIANTE_VALOR, LookUpPrdArtigoVarianteValor>();
        }

        [Ignore]
        public IQueryable<LookUpPrdArtigoSkuProduto> GetAllLookUpPrdArtigoSkuProduto() { return GetLookUpPrdArtigoSkuProdutoByEntitySearch(null, null); }

        [Ignore]
        public IQueryable<LookUpPrdArtigoSkuProduto> GetLookUpPrdArtigoSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            List<ObjectParameter> parameters;
            var expression = GetArtigoLookUpExpression(typeof(LookUpPrdArtigoSkuProduto), "PRD_SKU_PRODUTO", serializedEntitySearch, out parameters);
            return DbContext.PRD_SKU_PRODUTO.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_SKU_PRODUTO, LookUpPrdArtigoSkuProduto>();
        }

        [Ignore]
        public IQueryable<LookUpPrdArtigoCopia> GetAllLookUpPrdArtigoCopia() { return GetLookUpPrdArtigoCopiaByEntitySearch(null, null); }

        [Ignore]
        public IQueryable<LookUpPrdArtigoCopia> GetLookUpPrdArtigoCopiaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            List<ObjectParameter> parameters;
            var expression = GetArtigoLookUpExpression(typeof(LookUpPrdArtigoCopia), "PRD_ARTIGO", serializedEntitySearch, out parameters);
            // LookUpPrdArtigoCopia is served from PRD_ARTIGO, the articles' own set, through the
            // same search path as the other look-ups.
            return DbContext.PRD_ARTIGO.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_ARTIGO, LookUpPrdArtigoCopia>();
        }

        [Ignore]
        public IQueryable<LookUpLjvCanalVenda> GetAllLookUpLjvCanalVenda() { return GetLookUpLjvCanalVendaByEntitySearch(null, null); }

        [Ignore]
        public IQueryable<LookUpLjvCanalVenda> GetLookUpLjvCanalVendaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            List<ObjectParameter> parameters;
            var expression = GetArtigoLookUpExpression(typeof(LookUpLjvCanalVenda), "LJV_CANAL_VENDA", serializedEntitySearch, out parameters);
            return DbContext.LJV_CANAL_VENDA.Where(expression, parameters.ToArray()).SelectByEdmKey<LJV_CANAL_VENDA, LookUpLjvCanalVenda>();
        }

        [Ignore]
        public IQueryable<LookUpLcfOrigemMercadoriaArtigo> GetAllLookUpLcfOrigemMercadoriaArtigo() { return GetLookUpLcfOrigemMercadoriaArtigoByEntitySearch(null, null); }

        [Ignore]
        public IQueryable<LookUpLcfOrigemMercadoriaArtigo> GetLookUpLcfOrigemMercadoriaArtigoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            List<ObjectParameter> parameters;
            var expression = GetArtigoLookUpExpression(typeof(LookUpLcfOrigemMercadoriaArtigo), "LCF_ORIGEM_MERCADORIA", serializedEntitySearch, out parameters);
            return DbContext.LCF_ORIGEM_MERCADORIA.Where(expression, parameters.ToArray()).SelectByEdmKey<LCF_ORIGEM_MERCADORIA, LookUpLcfOrigemMercadoriaArtigo>();
        }

        [Ignore]
        public IQueryable<LookUpLcfFinalidadeArtigo> GetAllLookUpLcfFinalidadeArtigo() { return GetLookUpLcfFinalidadeArtigoByEntitySearch(null, null); }

        [Ignore]
        public IQueryable<LookUpLcfFinalidadeArtigo> GetLookUpLcfFinalidadeArtigoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            List<ObjectParameter> parameters;
            var expression = GetArtigoLookUpExpression(typeof(LookUpLcfFinalidadeArtigo), "LCF_FINALIDADE", serializedEntitySearch, out parameters);
            return DbContext.LCF_FINALIDADE.Where(expression, parameters.ToArray()).SelectByEdmKey<LCF_FINALIDADE, LookUpLcfFinalidadeArtigo>();
        }

        [Ignore]
        public IQueryable<LookUpLcfCodEspecificadorStArtigo> GetAllLookUpLcfCodEspecificadorStArtigo() { return GetLookUpLcfCodEspecificadorStArtigoByEntitySearch(null, null); }

        [Ignore]
        public IQueryable<LookUpLcfCodEspecificadorStArtigo> GetLookUpLcfCodEspecificadorStArtigoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            List<ObjectParameter> parameters;
            var expression = GetArtigoLookUpExpression(typeof(LookUpLcfCodEspecificadorStArtigo), "LCF_COD_ESPECIFICADOR_ST", serializedEntitySearch, out parameters);
            return DbContext.LCF_COD_ESPECIFICADOR_ST.Where(expression, parameters.ToArray()).SelectByEdmKey<LCF_COD_ESPECIFICADOR_ST, LookUpLcfCodEspecificadorStArtigo>();
        }

        [Ignore]
        public IQueryable<LookUpLcfClassificacaoFiscalArtigo> GetAllLookUpLcfClassificacaoFiscalArtigo() { return GetLookUpLcfClassificacaoFiscalArtigoByEntitySearch(null, null); }

        [Ignore]
        public IQueryable<LookUpLcfClassificacaoFiscalArtigo> GetLookUpLcfClassificacaoFiscalArtigoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            List<ObjectParameter> parameters;
            var expression = GetArtigoLookUpExpression(typeof(LookUpLcfClassificacaoFiscalArtigo), "LCF_CLASSIFICACAO_FISCAL", serializedEntitySearch, out parameters);
            return DbContext.LCF_CLASSIFICACAO_FISCAL.Where(expression, parameters.ToArray()).SelectByEdmKey<LCF_CLASSIFICACAO_FISCAL, LookUpLcfClassificacaoFiscalArtigo>();
        }

        [Ignore]
        public IQueryable<LookUpLcfAgrupadorRegraProdutoArtigo> GetAllLookUpLcfAgrupadorRegraProdutoArtigo() { return GetLookUpLcfAgrupadorRegraProdutoArtigoByEntitySearch(null, null); }

        [Ignore]
        public IQueryable<LookUpLcfAgrupadorRegraProdutoArtigo> GetLookUpLcfAgrupadorRegraProdutoArtigoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            List<ObjectParameter> parameters;
            var expression = GetArtigoLookUpExpression(typeof(LookUpLcfAgrupadorRegraProdutoArtigo), "LCF_AGRUPADOR_REGRA_PRODUTO", serializedEntitySearch, out parameters);
            // Every look-up here uses the same three lines. A new one needs its look-up type, the
            // EDM name string and the DbContext set it filters to agree.
            return DbContext.LCF_AGRUPADOR_REGRA_PRODUTO.Where(expression, parameters.ToArray()).SelectByEdmKey<LCF_AGRUPADOR_REGRA_PRODUTO, LookUpLcfAgrupadorRegraProdutoArtigo>();
        }

        /// <summary>The where clause of a look-up's search (EntitySearch over the look-up's fields), "true" without one.</summary>
        private string GetArtigoLookUpExpression(Type lookUpType, string edmEntityName, string serializedEntitySearch, out List<ObjectParameter> parameters)
        {
            // The controllers send one search or, parsed from the client's JSON search, a list of them.
            var text = (serializedEntitySearch ?? "").Trim();
            // The trimmed text decides the shape. Empty text gives no searches, a leading "[" is
            // read as a serialized list, and anything else is read as a single search. For
            // example, "   " trims to "" and the method ends with "true", while a bracketed list
            // of two searches keeps both.
            var searches = text.Length == 0 ? new List<EntitySearch>()
                : text.StartsWith("[") ? SerializationManager<List<EntitySearch>>.StringToObject(text)
                : new List<EntitySearch> { SerializationManager<EntitySearch>.StringToObject(text) };
            // Nulls and searches with an empty Expressions collection are dropped. A single search
            // with zero expressions therefore leaves the list empty, where stays empty, and the
            // result is "true".
            searches = searches.Where(e => e != null && e.Expressions.Count > 0).ToList();
            string where = string.Empty;
            // Assigned before the branch, so every normal return hands back a list, empty when no
            // search survives.
            parameters = new List<ObjectParameter>();
            if (searches.Count > 0)
            {
                // Each kept search is stamped in place with the EDM set name and the look-up
                // type's simple Type.Name, which has no namespace. These objects were deserialized
                // in this call, so the change does not reach the caller.
                foreach (var entitySearch in searches)
                {
                    entitySearch.EdmEntityName = edmEntityName;
                    entitySearch.EntityName = lookUpType.Name;
                }
                // The mapping receives the whole stamped list together with the look-up type. The
                // where text below is built from its result, not from the raw searches.
                var mapped = EntitySearch.ReplaceFieldToFilterDataKey(searches, lookUpType, true);
                // The builder writes into the local where by ref and appends its values to
                // parameters, with "it" passed as the row alias.
                DbContextExtensions.GetEntityQueryExpression(mapped, ref where, parameters, "", "it", 0);
            }
            // When no search survived, or the builder produced nothing, the literal "true" keeps
            // every row; the GetAll look-ups depend on this.
            return where.IsNullOrEmpty() ? "true" : where;
        }

        /// <summary>
        /// The projection of query (a SelectByEdmKey) with the members whose published EdmKey is a value ("\"\"", "0",
        /// "false") set to that value, as the first commit's queries of these views fill them (PrdGrade's CodAtributo1 = "",
        /// the grid values' Posicao = 0), so the exports' sorts and the business filters on them run in the database.
        /// </summary>
        private static IQueryable<TView> WithPublishedValues<TView>(IQueryable<TView> query)
        {
            // Expects the outer call to be a Select whose quoted lambda has a member-init body, so
            // this must wrap the SelectByEdmKey result directly. A Where or OrderBy added after
            // the projection fails one of these three casts with InvalidCastException.
            var select = (MethodCallExpression)query.Expression;
            // Arguments[0] is the source and Arguments[1] the selector, which Queryable methods
            // carry wrapped in a Quote node.
            var lambda = (LambdaExpression)((UnaryExpression)select.Arguments[1]).Operand;
            // A projection that only calls a constructor, or builds an anonymous type, has a
            // NewExpression body and fails this cast.
            var init = (MemberInitExpression)lambda.Body;
            // Copied to a list because MemberInitExpression is immutable; the kept bindings are
            // reused unchanged.
            var bindings = init.Bindings.ToList();
            // Only writable properties with no existing binding are considered, so a member the
            // projection already maps keeps its mapping.
            foreach (var property in typeof(TView).GetProperties().Where(p => p.CanWrite && bindings.All(b => b.Member.Name != p.Name)))
            {
                // Inherited attributes count, and the first one found wins. A property without the
                // attribute, or with a null EdmKey, gets key "" and is left unbound.
                var published = property.GetCustomAttributes(typeof(BeltaroPublicationFieldAttribute), true).OfType<BeltaroPublicationFieldAttribute>().FirstOrDefault();
                var key = published == null ? "" : published.EdmKey ?? "";
                // Nullable types are unwrapped for the checks: an int? member with key "0" is
                // tested as int, but its constant is still typed int? when it is bound.
                var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                // Two cases add a binding. A key of exactly two quote characters on a string
                // member binds "". Otherwise, a non-empty key with no dot and no quote on a
                // primitive or decimal member is converted with the invariant culture: "0" on an
                // int binds 0, and "false" on a bool binds false. A key such as "1.5" holds a dot
                // and adds nothing, as does any other key on a string member. A key that does not
                // parse, such as "abc" on an int, throws from Convert.ChangeType.
                if (key == "\"\"" && type == typeof(string))
                    bindings.Add(Expression.Bind(property, Expression.Constant("")));
                else if (key.Length > 0 && !key.Contains(".") && !key.Contains("\"") && (type.IsPrimitive || type == typeof(decimal)))
                    bindings.Add(Expression.Bind(property, Expression.Constant(Convert.ChangeType(key, type, System.Globalization.CultureInfo.InvariantCulture), property.PropertyType)));
            }
            // Reuses the original NewExpression, so the same constructor runs; the added bindings
            // follow the kept ones.
            var body = Expression.MemberInit(init.NewExpression, bindings);
            // The same Select method and source are kept, and the lambda is rebuilt over the
            // original parameters, which the kept bindings refer to; a fresh ParameterExpression
            // would leave them unbound. CreateQuery on the query's own provider builds the new
            // query without running it.
            return query.Provider.CreateQuery<TView>(Expression.Call(select.Method, select.Arguments[0], Expression.Quote(Expression.Lambda(body, lambda.Parameters))));
        }
    }
}

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;

    public partial class ArtigoDomainService
    {
        /// <summary>
        /// Runs the PrdSkuCodigoBarra query attribute by hand unless IsSecure is already set, or
        /// the service context names this very operation with an authorization context present.
        /// Example: a direct call with no ServiceContext and IsSecure false runs the attribute. If
        /// the result is Allowed, IsSecure is set, and a later AuthorizePrdGrade call on the same
        /// instance skips its own check. A refusal throws DomainException with the attribute's
        /// message and leaves IsSecure false.
        /// </summary>
        private void AuthorizePrdSkuCodigoBarra(string operation)
        {
            // A missing AuthorizationContext, ServiceContext or Operation counts as a direct call
            // and forces the check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operation))
            {
                var authorizationResult = new PrdSkuCodigoBarraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                // Set only after Allowed, and not tied to this entity, so it also turns off the
                // check in AuthorizePrdGrade.
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// Same gate as AuthorizePrdSkuCodigoBarra, using the PrdGrade attribute. The name compared
        /// here comes from GetPrdGradeParentCompositionByEntitySearchNoAssociations, which is its
        /// caller.
        /// </summary>
        private void AuthorizePrdGrade(string operation)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operation))
            {
                var authorizationResult = new PrdGradeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }
    }
}
