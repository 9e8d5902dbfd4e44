/*
 * Answers the supplier and SKU-reference queries as projected views, with the filter built from a
 * serialized search list and an optional JSON filter. Each entity-search query first runs its
 * authorization attribute by hand unless IsSecure is set or the current operation bears that
 * query's own name. It then gets an Entity SQL predicate and its parameters from
 * GetSearchExpression, filters the table with them and projects the rows. The parameterless and
 * paged queries call the entity-search ones, so every path goes through one of those checks and
 * GetSearchExpression. IsSecure is state on the service instance: once one check passes, later
 * queries on that instance skip theirs.
 */
namespace Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;

    // Queries of the ManutencaoSKUFornecedor screen: the suppliers (TBC_FORNECEDOR) and their SKU references
    // (PRD_SKU_FORNECEDOR), projected onto the views the screen publishes. The economic-group filter columns
    // (IdGpecon/IdGpeconFiltro) are left to the context's group control.
    public partial class ManutencaoSKUFornecedorDomainService
    {
        [Ignore]
        [TbcFornecedorQueryCustomAuthorizationAuto]
        public IQueryable<TbcFornecedor> GetTbcFornecedorByEntitySearch(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            // The check is skipped when the current operation is this method itself, for example
            // GetTbcFornecedorByEntitySearch. Called from GetTbcFornecedor, with IsSecure false,
            // the operation name differs, so the check runs here.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetTbcFornecedorByEntitySearch"))
            {
                var authorizationResult = new TbcFornecedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A denial throws before any query is built, carrying the attribute's error
                // message.
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                // Later queries on this instance skip their own check, even those guarded by a
                // different attribute.
                this.IsSecure = true;
            }
            List<ObjectParameter> parameters;
            // The expression names its parameters, and the same list must be passed with it. With
            // no filter the expression is "true".
            var expression = GetSearchExpression(typeof(TbcFornecedor), serializedEntitySearch, jEntitySearch, out parameters);
            // The Entity SQL string filters in the database and the projection composes onto it,
            // so nothing runs until the caller enumerates.
            return from entity0 in DbContext.TBC_FORNECEDOR.Where(expression, parameters.ToArray())
                   select new TbcFornecedor
                   {
                       IdFornecedor = entity0.ID_FORNECEDOR,
                       CodigoFornecedor = entity0.CODIGO_FORNECEDOR,
                       NomeFornecedor = entity0.NOME_FORNECEDOR
                   };
        }

        [Ignore]
        [PrdSkuFornecedorQueryCustomAuthorizationAuto]
        public IQueryable<PrdSkuFornecedor> GetPrdSkuFornecedorByEntitySearch(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            // The same guard as the supplier query, with the SKU-reference attribute and this
            // method's own operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPrdSkuFornecedorByEntitySearch"))
            {
                var authorizationResult = new PrdSkuFornecedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            List<ObjectParameter> parameters;
            var expression = GetSearchExpression(typeof(PrdSkuFornecedor), serializedEntitySearch, jEntitySearch, out parameters);
            return from entity0 in DbContext.PRD_SKU_FORNECEDOR.Where(expression, parameters.ToArray())
                   select new PrdSkuFornecedor
                   {
                       // Values reached through PRD_SKU_PRODUTO are read in the same SQL query.
                       // SimboloUnidade is the unit of the SKU's article, while IdUnidadeMedida is
                       // this row's own column.
                       IdSkuFornecedor = entity0.ID_SKU_FORNECEDOR,
                       IdSku = entity0.ID_SKU,
                       CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU,
                       DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU,
                       IdFornecedor = entity0.ID_FORNECEDOR,
                       RefFornecedor = entity0.REF_FORNECEDOR,
                       DescFornecedor = entity0.DESC_FORNECEDOR,
                       IdUnidadeMedida = entity0.ID_UNIDADE_MEDIDA,
                       SimboloUnidade = entity0.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE
                   };
        }

        [Ignore]
        [PrdSkuFornecedorQueryCustomAuthorizationAuto]
        public IQueryable<PrdSkuFornecedor> GetPrdSkuFornecedorByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            // Apart from the operation name it compares, this method and its filter and projection
            // match GetPrdSkuFornecedorByEntitySearch.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPrdSkuFornecedorByEntitySearchNoAssociations"))
            {
                var authorizationResult = new PrdSkuFornecedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            List<ObjectParameter> parameters;
            var expression = GetSearchExpression(typeof(PrdSkuFornecedor), serializedEntitySearch, jEntitySearch, out parameters);
            return from entity0 in DbContext.PRD_SKU_FORNECEDOR.Where(expression, parameters.ToArray())
                   select new PrdSkuFornecedor
                   {
                       IdSkuFornecedor = entity0.ID_SKU_FORNECEDOR,
                       IdSku = entity0.ID_SKU,
                       CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU,
                       DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU,
                       IdFornecedor = entity0.ID_FORNECEDOR,
                       RefFornecedor = entity0.REF_FORNECEDOR,
                       DescFornecedor = entity0.DESC_FORNECEDOR,
                       IdUnidadeMedida = entity0.ID_UNIDADE_MEDIDA,
                       SimboloUnidade = entity0.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE
                   };
        }

        [Ignore]
        [PrdSkuFornecedorQueryCustomAuthorizationAuto]
        public IQueryable<PrdSkuFornecedorParentComposition> GetPrdSkuFornecedorParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            // Guarded by the same SKU-reference attribute as the plain SKU queries.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPrdSkuFornecedorParentCompositionByEntitySearchNoAssociations"))
            {
                var authorizationResult = new PrdSkuFornecedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            List<ObjectParameter> parameters;
            // The data keys are mapped from this composition view's type, so its supplier fields
            // can be filtered too.
            var expression = GetSearchExpression(typeof(PrdSkuFornecedorParentComposition), serializedEntitySearch, jEntitySearch, out parameters);
            return from entity0 in DbContext.PRD_SKU_FORNECEDOR.Where(expression, parameters.ToArray())
                   select new PrdSkuFornecedorParentComposition
                   {
                       // The fields of the SKU-reference view, plus the supplier's code and name
                       // read through TBC_FORNECEDOR.
                       IdSkuFornecedor = entity0.ID_SKU_FORNECEDOR,
                       IdSku = entity0.ID_SKU,
                       CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU,
                       DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU,
                       IdFornecedor = entity0.ID_FORNECEDOR,
                       RefFornecedor = entity0.REF_FORNECEDOR,
                       DescFornecedor = entity0.DESC_FORNECEDOR,
                       IdUnidadeMedida = entity0.ID_UNIDADE_MEDIDA,
                       SimboloUnidade = entity0.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE,
                       CodigoFornecedor = entity0.TBC_FORNECEDOR.CODIGO_FORNECEDOR,
                       NomeFornecedor = entity0.TBC_FORNECEDOR.NOME_FORNECEDOR
                   };
        }

        /// <summary>
        /// No search list and no JSON filter make the predicate "true", so every supplier row
        /// passes, subject to the inner check.
        /// </summary>
        [Ignore]
        public IQueryable<TbcFornecedor> GetTbcFornecedor() { return GetTbcFornecedorByEntitySearch(null, ""); }

        /// <summary>
        /// The unfiltered form of the SKU-reference query.
        /// </summary>
        [Ignore]
        public IQueryable<PrdSkuFornecedor> GetPrdSkuFornecedor() { return GetPrdSkuFornecedorByEntitySearch(null, ""); }

        /// <summary>
        /// The unfiltered form of the no-associations query.
        /// </summary>
        [Ignore]
        public IQueryable<PrdSkuFornecedor> GetPrdSkuFornecedorNoAssociations() { return GetPrdSkuFornecedorByEntitySearchNoAssociations(null, ""); }

        /// <summary>One page of SKU references, ordered by key so skip/take is stable.</summary>
        [Ignore]
        public IQueryable<PrdSkuFornecedor> GetPagedPrdSkuFornecedor(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // LINQ to Entities needs an ordering before Skip. With skip 40 and take 20, the rows
            // 41 to 60 in IdSkuFornecedor order are returned.
            return GetPrdSkuFornecedorByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdSkuFornecedor).Skip(skip).Take(take);
        }

        // Turns the serialized List of EntitySearch (and the optional JSON filter) into an Entity SQL
        // clause over the view's data keys; "true" when nothing filters.
        private string GetSearchExpression(Type viewType, string serializedEntitySearch, string jEntitySearch, out List<ObjectParameter> parameters)
        {
            // A null or empty string gives an empty list, so only the JSON filter, if any, can
            // restrict the rows.
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = string.Empty;
            parameters = new List<ObjectParameter>();
            // The excluded filters are adjusted before field names are mapped, so the mapping sees
            // the adjusted list.
            EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters());
            // The fields are mapped to the filter data keys of viewType, which is why each query
            // passes its own view type.
            List<EntitySearch> esLst = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, viewType, true);
            // Writes into expression by ref and adds parameters, using "it", the alias the Entity
            // SQL predicate refers to.
            esLst.GetEntityQueryExpression(ref expression, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON filter is turned into Entity SQL against the model and appends its
                // parameters to the same list, so both parts travel in one array.
                string jlinqExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // The clauses are joined only when both are present. "it.A = @p0" and "it.B > @p1"
                // give "it.A = @p0 And it.B > @p1".
                if (!jlinqExpression.IsNullOrEmpty())
                    expression = expression + (expression.IsNullOrEmpty() ? "" : " And ") + jlinqExpression;
            }
            // An empty expression becomes "true", so the Where always receives a valid predicate
            // that keeps every row.
            return expression.IsNullOrEmpty() ? "true" : expression;
        }
    }
}
