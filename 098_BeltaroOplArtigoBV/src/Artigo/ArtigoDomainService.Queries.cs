// Queries of the Artigo screen over its views (missing from the first commit): the article (PRD_ARTIGO), its SKUs, suppliers,
// CEST rows, variant values, sales channels, banners and attributes, each filtered by the screen's search (EntitySearch mapped
// to the model's data keys, plus the javascript filter) and projected onto its view by the views' model keys (EdmKey).
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    public partial class ArtigoDomainService
    {
        /// <summary>
        /// Unpaged article search: rows of PRD_ARTIGO that match the Where string built by
        /// GetArtigoSearchExpression are projected onto PrdArtigo by SelectByEdmKey.
        /// SetPrdArtigoBusinessFilter may then narrow or replace the query through its ref
        /// parameter. Only a query is composed here; the database is hit when the caller enumerates
        /// the result.
        /// </summary>
        [Ignore]
        [PrdArtigoQueryCustomAuthorizationAuto]
        public IQueryable<PrdArtigo> GetPrdArtigoByEntitySearch(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            // The right is checked before the search is parsed, so a caller without Query rights
            // gets a DomainException before any deserialization or expression building takes
            // place.
            AuthorizePrdArtigo("GetPrdArtigoByEntitySearch");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            // The view type given here has to be the one projected on the next line, since field
            // names in the search are mapped to that view's data keys.
            var expression = GetArtigoSearchExpression(typeof(PrdArtigo), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            // The parameters are handed over in the order GetArtigoSearchExpression put them in
            // the list; with an empty search the expression is the literal "true" and every
            // PRD_ARTIGO row passes.
            var query = DbContext.PRD_ARTIGO.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_ARTIGO, PrdArtigo>();
            // Runs after the projection, so it works on PrdArtigo members; it receives
            // entitySearch, the list given to AdjustExcludedFilters, not the list returned by
            // ReplaceFieldToFilterDataKey.
            SetPrdArtigoBusinessFilter(ref query, entitySearch);
            return query;
        }

        /// <summary>
        /// Same body as GetPrdArtigoByEntitySearch; the only difference is the operation name given
        /// to AuthorizePrdArtigo, which must match this method's own name for a framework-run check
        /// to be recognised.
        /// </summary>
        [Ignore]
        [PrdArtigoQueryCustomAuthorizationAuto]
        public IQueryable<PrdArtigo> GetPrdArtigoByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            AuthorizePrdArtigo("GetPrdArtigoByEntitySearchNoAssociations");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdArtigo), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            var query = DbContext.PRD_ARTIGO.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_ARTIGO, PrdArtigo>();
            SetPrdArtigoBusinessFilter(ref query, entitySearch);
            return query;
        }

        /// <summary>
        /// Paged article search: same filtering as above, then key order, the business filter and
        /// Skip/Take, in that order. Example: skip 40, take 20 returns the 41st to 60th rows of the
        /// filtered result in key order.
        /// </summary>
        [Ignore]
        [PrdArtigoQueryCustomAuthorizationAuto]
        public IQueryable<PrdArtigo> GetPagedPrdArtigo(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            AuthorizePrdArtigo("GetPagedPrdArtigo");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdArtigo), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            // The query is ordered by OrderByKey before any Skip, as LINQ to Entities only accepts
            // Skip on sorted input.
            var query = DbContext.PRD_ARTIGO.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_ARTIGO, PrdArtigo>().OrderByKey();
            // Filtering before Skip/Take means pages are cut from the filtered rows; applied after
            // them, the filter would drop rows inside a page and return short pages.
            SetPrdArtigoBusinessFilter(ref query, entitySearch);
            return query.Skip(skip).Take(take);
        }

        /// <summary>
        /// Runs the article query attribute by hand unless the framework has evidently done so for
        /// this call. That case is recognised by an AuthorizationContext being present and the
        /// current operation's Name equalling the given name. A call from other code, such as
        /// another method of this service, has a different operation or none, and gets the explicit
        /// check.
        /// </summary>
        private void AuthorizePrdArtigo(string operation)
        {
            // Once IsSecure is true the whole block is skipped, and a null ServiceContext or
            // Operation is treated as a call that needs the explicit check rather than as an
            // error.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operation))
            {
                // A fresh attribute object is built for every check and given this service
                // instance.
                var authorizationResult = new PrdArtigoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query with a DomainException carrying
                // the result's ErrorMessage, and IsSecure stays false.
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                // Set only after success. Every Authorize* helper in this class tests this one
                // flag, so after any of them passes, later queries of any view on the same service
                // instance skip their checks.
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// SKU rows from PRD_SKU_PRODUTO projected onto PrdSkuProduto. No business filter follows,
        /// so the result is exactly what the mapped search and the jEntitySearch filter select.
        /// </summary>
        [Ignore]
        [PrdSkuProdutoQueryCustomAuthorizationAuto]
        public IQueryable<PrdSkuProduto> GetPrdSkuProdutoByEntitySearch(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            AuthorizePrdSkuProduto("GetPrdSkuProdutoByEntitySearch");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdSkuProduto), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            // An empty search yields "true", so all SKU rows are returned, unpaged.
            var query = DbContext.PRD_SKU_PRODUTO.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_SKU_PRODUTO, PrdSkuProduto>();
            return query;
        }

        /// <summary>
        /// Differs from the method above only in the operation name passed to
        /// AuthorizePrdSkuProduto.
        /// </summary>
        [Ignore]
        [PrdSkuProdutoQueryCustomAuthorizationAuto]
        public IQueryable<PrdSkuProduto> GetPrdSkuProdutoByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            AuthorizePrdSkuProduto("GetPrdSkuProdutoByEntitySearchNoAssociations");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdSkuProduto), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            var query = DbContext.PRD_SKU_PRODUTO.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_SKU_PRODUTO, PrdSkuProduto>();
            return query;
        }

        /// <summary>
        /// Paged SKU search; ordering, Skip and Take are chained in one expression because no
        /// business filter has to go between them. Example: skip 0, take 25 gives the first 25
        /// matches in key order; a skip past the last match gives an empty result.
        /// </summary>
        [Ignore]
        [PrdSkuProdutoQueryCustomAuthorizationAuto]
        public IQueryable<PrdSkuProduto> GetPagedPrdSkuProduto(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            AuthorizePrdSkuProduto("GetPagedPrdSkuProduto");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdSkuProduto), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            var query = DbContext.PRD_SKU_PRODUTO.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_SKU_PRODUTO, PrdSkuProduto>().OrderByKey().Skip(skip).Take(take);
            return query;
        }

        /// <summary>
        /// Each string passed in is the calling method's own name; renaming a method without its
        /// string makes a framework-checked call look foreign, so it is checked a second time here.
        /// </summary>
        private void AuthorizePrdSkuProduto(string operation)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operation))
            {
                var authorizationResult = new PrdSkuProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                // Set only when the SKU attribute returned Allowed; from then on every helper of
                // this class skips its check on this instance.
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// Supplier rows from PRD_SKU_FORNECEDOR projected onto PrdSkuFornecedor. Their query
        /// attribute, declared at the end of this namespace block, validates against the PrdArtigo
        /// resource key, so Query rights on the article are what let these calls through.
        /// </summary>
        [Ignore]
        [PrdSkuFornecedorQueryCustomAuthorizationAuto]
        public IQueryable<PrdSkuFornecedor> GetPrdSkuFornecedorByEntitySearch(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            AuthorizePrdSkuFornecedor("GetPrdSkuFornecedorByEntitySearch");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdSkuFornecedor), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            var query = DbContext.PRD_SKU_FORNECEDOR.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_SKU_FORNECEDOR, PrdSkuFornecedor>();
            return query;
        }

        /// <summary>
        /// Identical to the supplier search above apart from the operation name handed to
        /// AuthorizePrdSkuFornecedor.
        /// </summary>
        [Ignore]
        [PrdSkuFornecedorQueryCustomAuthorizationAuto]
        public IQueryable<PrdSkuFornecedor> GetPrdSkuFornecedorByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            AuthorizePrdSkuFornecedor("GetPrdSkuFornecedorByEntitySearchNoAssociations");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdSkuFornecedor), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            var query = DbContext.PRD_SKU_FORNECEDOR.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_SKU_FORNECEDOR, PrdSkuFornecedor>();
            return query;
        }

        /// <summary>
        /// Paged supplier search, ordered by key before paging; skip and take reach Skip and Take
        /// unchanged.
        /// </summary>
        [Ignore]
        [PrdSkuFornecedorQueryCustomAuthorizationAuto]
        public IQueryable<PrdSkuFornecedor> GetPagedPrdSkuFornecedor(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            AuthorizePrdSkuFornecedor("GetPagedPrdSkuFornecedor");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdSkuFornecedor), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            // Example: with 95 matches, skip 90 and take 10 returns only the last 5 in key order.
            var query = DbContext.PRD_SKU_FORNECEDOR.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_SKU_FORNECEDOR, PrdSkuFornecedor>().OrderByKey().Skip(skip).Take(take);
            return query;
        }

        private void AuthorizePrdSkuFornecedor(string operation)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operation))
            {
                // Authorize stores this service in the attribute's field and calls IsAuthorized
                // with a null context, so the field supplies IsSecure and Headers. IsSecure is
                // false whenever this line runs, so the answer comes from ValidateAuthorization
                // with this service's headers.
                var authorizationResult = new PrdSkuFornecedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// CEST rows from PRD_SKU_CEST projected onto PrdSkuCest; like the supplier view, its
        /// attribute at the end of this namespace block checks the PrdArtigo key.
        /// </summary>
        [Ignore]
        [PrdSkuCestQueryCustomAuthorizationAuto]
        public IQueryable<PrdSkuCest> GetPrdSkuCestByEntitySearch(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            AuthorizePrdSkuCest("GetPrdSkuCestByEntitySearch");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdSkuCest), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            var query = DbContext.PRD_SKU_CEST.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_SKU_CEST, PrdSkuCest>();
            return query;
        }

        /// <summary>
        /// Same as the CEST search above except for the operation name given to
        /// AuthorizePrdSkuCest.
        /// </summary>
        [Ignore]
        [PrdSkuCestQueryCustomAuthorizationAuto]
        public IQueryable<PrdSkuCest> GetPrdSkuCestByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            AuthorizePrdSkuCest("GetPrdSkuCestByEntitySearchNoAssociations");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdSkuCest), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            var query = DbContext.PRD_SKU_CEST.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_SKU_CEST, PrdSkuCest>();
            return query;
        }

        /// <summary>
        /// Paged CEST search: key order is applied before Skip and Take, so skip 10, take 10 yields
        /// the 11th to 20th matches.
        /// </summary>
        [Ignore]
        [PrdSkuCestQueryCustomAuthorizationAuto]
        public IQueryable<PrdSkuCest> GetPagedPrdSkuCest(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            AuthorizePrdSkuCest("GetPagedPrdSkuCest");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdSkuCest), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            var query = DbContext.PRD_SKU_CEST.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_SKU_CEST, PrdSkuCest>().OrderByKey().Skip(skip).Take(take);
            return query;
        }

        private void AuthorizePrdSkuCest(string operation)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operation))
            {
                // Goes through the CEST attribute declared below, whose check uses Query rights on
                // the PrdArtigo key and this service's headers.
                var authorizationResult = new PrdSkuCestQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// PRD_ARTIGO_VARIANTE_VALOR feeds five views in this file: PrdArtigoVarianteValor1 to 4
        /// and PrdArtigoVarianteValorGrade. Each method projects the same table onto its own view,
        /// and the view type given to GetArtigoSearchExpression decides which data keys the
        /// search's field names map to.
        /// </summary>
        [Ignore]
        [PrdArtigoVarianteValor1QueryCustomAuthorizationAuto]
        public IQueryable<PrdArtigoVarianteValor1> GetPrdArtigoVarianteValor1ByEntitySearch(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            AuthorizePrdArtigoVarianteValor1("GetPrdArtigoVarianteValor1ByEntitySearch");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdArtigoVarianteValor1), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            var query = DbContext.PRD_ARTIGO_VARIANTE_VALOR.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_ARTIGO_VARIANTE_VALOR, PrdArtigoVarianteValor1>();
            return query;
        }

        /// <summary>
        /// Same as the search above save the operation name passed to
        /// AuthorizePrdArtigoVarianteValor1.
        /// </summary>
        [Ignore]
        [PrdArtigoVarianteValor1QueryCustomAuthorizationAuto]
        public IQueryable<PrdArtigoVarianteValor1> GetPrdArtigoVarianteValor1ByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            AuthorizePrdArtigoVarianteValor1("GetPrdArtigoVarianteValor1ByEntitySearchNoAssociations");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdArtigoVarianteValor1), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            var query = DbContext.PRD_ARTIGO_VARIANTE_VALOR.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_ARTIGO_VARIANTE_VALOR, PrdArtigoVarianteValor1>();
            return query;
        }

        /// <summary>
        /// Paged form for the first variant view; rows come in key order, then Skip and Take cut
        /// the page.
        /// </summary>
        [Ignore]
        [PrdArtigoVarianteValor1QueryCustomAuthorizationAuto]
        public IQueryable<PrdArtigoVarianteValor1> GetPagedPrdArtigoVarianteValor1(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            AuthorizePrdArtigoVarianteValor1("GetPagedPrdArtigoVarianteValor1");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdArtigoVarianteValor1), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            // Example: skip 5, take 5 with only 7 matches returns the 6th and 7th.
            var query = DbContext.PRD_ARTIGO_VARIANTE_VALOR.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_ARTIGO_VARIANTE_VALOR, PrdArtigoVarianteValor1>().OrderByKey().Skip(skip).Take(take);
            return query;
        }

        /// <summary>
        /// Guards the three PrdArtigoVarianteValor1 queries; each variant view has its own helper
        /// and attribute, but all of them share the IsSecure flag.
        /// </summary>
        private void AuthorizePrdArtigoVarianteValor1(string operation)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operation))
            {
                var authorizationResult = new PrdArtigoVarianteValor1QueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// Second variant view over the same table; only the target view and its attribute differ
        /// from the PrdArtigoVarianteValor1 search.
        /// </summary>
        [Ignore]
        [PrdArtigoVarianteValor2QueryCustomAuthorizationAuto]
        public IQueryable<PrdArtigoVarianteValor2> GetPrdArtigoVarianteValor2ByEntitySearch(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            AuthorizePrdArtigoVarianteValor2("GetPrdArtigoVarianteValor2ByEntitySearch");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdArtigoVarianteValor2), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            var query = DbContext.PRD_ARTIGO_VARIANTE_VALOR.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_ARTIGO_VARIANTE_VALOR, PrdArtigoVarianteValor2>();
            return query;
        }

        /// <summary>
        /// Mirror of the method above, under its own operation name.
        /// </summary>
        [Ignore]
        [PrdArtigoVarianteValor2QueryCustomAuthorizationAuto]
        public IQueryable<PrdArtigoVarianteValor2> GetPrdArtigoVarianteValor2ByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            AuthorizePrdArtigoVarianteValor2("GetPrdArtigoVarianteValor2ByEntitySearchNoAssociations");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdArtigoVarianteValor2), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            var query = DbContext.PRD_ARTIGO_VARIANTE_VALOR.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_ARTIGO_VARIANTE_VALOR, PrdArtigoVarianteValor2>();
            return query;
        }

        /// <summary>
        /// Paged search of the second variant view, ordered by key before paging.
        /// </summary>
        [Ignore]
        [PrdArtigoVarianteValor2QueryCustomAuthorizationAuto]
        public IQueryable<PrdArtigoVarianteValor2> GetPagedPrdArtigoVarianteValor2(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            AuthorizePrdArtigoVarianteValor2("GetPagedPrdArtigoVarianteValor2");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdArtigoVarianteValor2), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            var query = DbContext.PRD_ARTIGO_VARIANTE_VALOR.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_ARTIGO_VARIANTE_VALOR, PrdArtigoVarianteValor2>().OrderByKey().Skip(skip).Take(take);
            return query;
        }

        private void AuthorizePrdArtigoVarianteValor2(string operation)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operation))
            {
                var authorizationResult = new PrdArtigoVarianteValor2QueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// Third variant view over PRD_ARTIGO_VARIANTE_VALOR, built the same way as the first two.
        /// </summary>
        [Ignore]
        [PrdArtigoVarianteValor3QueryCustomAuthorizationAuto]
        public IQueryable<PrdArtigoVarianteValor3> GetPrdArtigoVarianteValor3ByEntitySearch(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            AuthorizePrdArtigoVarianteValor3("GetPrdArtigoVarianteValor3ByEntitySearch");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdArtigoVarianteValor3), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            var query = DbContext.PRD_ARTIGO_VARIANTE_VALOR.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_ARTIGO_VARIANTE_VALOR, PrdArtigoVarianteValor3>();
            return query;
        }

        [Ignore]
        [PrdArtigoVarianteValor3QueryCustomAuthorizationAuto]
        public IQueryable<PrdArtigoVarianteValor3> GetPrdArtigoVarianteValor3ByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            AuthorizePrdArtigoVarianteValor3("GetPrdArtigoVarianteValor3ByEntitySearchNoAssociations");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdArtigoVarianteValor3), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            var query = DbContext.PRD_ARTIGO_VARIANTE_VALOR.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_ARTIGO_VARIANTE_VALOR, PrdArtigoVarianteValor3>();
            return query;
        }

        /// <summary>
        /// Paged search of the third variant view; skip and take reach Skip and Take unchanged.
        /// </summary>
        [Ignore]
        [PrdArtigoVarianteValor3QueryCustomAuthorizationAuto]
        public IQueryable<PrdArtigoVarianteValor3> GetPagedPrdArtigoVarianteValor3(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            AuthorizePrdArtigoVarianteValor3("GetPagedPrdArtigoVarianteValor3");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdArtigoVarianteValor3), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            var query = DbContext.PRD_ARTIGO_VARIANTE_VALOR.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_ARTIGO_VARIANTE_VALOR, PrdArtigoVarianteValor3>().OrderByKey().Skip(skip).Take(take);
            return query;
        }

        private void AuthorizePrdArtigoVarianteValor3(string operation)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operation))
            {
                // Same pattern as the other guards: fresh attribute, DomainException on refusal,
                // IsSecure set on success.
                var authorizationResult = new PrdArtigoVarianteValor3QueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// Fourth variant view; same table, with its own view type for key mapping and projection.
        /// </summary>
        [Ignore]
        [PrdArtigoVarianteValor4QueryCustomAuthorizationAuto]
        public IQueryable<PrdArtigoVarianteValor4> GetPrdArtigoVarianteValor4ByEntitySearch(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            AuthorizePrdArtigoVarianteValor4("GetPrdArtigoVarianteValor4ByEntitySearch");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdArtigoVarianteValor4), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            var query = DbContext.PRD_ARTIGO_VARIANTE_VALOR.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_ARTIGO_VARIANTE_VALOR, PrdArtigoVarianteValor4>();
            return query;
        }

        [Ignore]
        [PrdArtigoVarianteValor4QueryCustomAuthorizationAuto]
        public IQueryable<PrdArtigoVarianteValor4> GetPrdArtigoVarianteValor4ByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            AuthorizePrdArtigoVarianteValor4("GetPrdArtigoVarianteValor4ByEntitySearchNoAssociations");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdArtigoVarianteValor4), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            var query = DbContext.PRD_ARTIGO_VARIANTE_VALOR.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_ARTIGO_VARIANTE_VALOR, PrdArtigoVarianteValor4>();
            return query;
        }

        /// <summary>
        /// Paged search of the fourth variant view, key order first.
        /// </summary>
        [Ignore]
        [PrdArtigoVarianteValor4QueryCustomAuthorizationAuto]
        public IQueryable<PrdArtigoVarianteValor4> GetPagedPrdArtigoVarianteValor4(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            AuthorizePrdArtigoVarianteValor4("GetPagedPrdArtigoVarianteValor4");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdArtigoVarianteValor4), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            var query = DbContext.PRD_ARTIGO_VARIANTE_VALOR.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_ARTIGO_VARIANTE_VALOR, PrdArtigoVarianteValor4>().OrderByKey().Skip(skip).Take(take);
            return query;
        }

        private void AuthorizePrdArtigoVarianteValor4(string operation)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operation))
            {
                var authorizationResult = new PrdArtigoVarianteValor4QueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// Grade view over PRD_ARTIGO_VARIANTE_VALOR. The projected query goes through
        /// WithPublishedValues first and SetPrdArtigoVarianteValorGradeBusinessFilter second, so
        /// the business filter works on whatever query WithPublishedValues returns.
        /// </summary>
        [Ignore]
        [PrdArtigoVarianteValorGradeQueryCustomAuthorizationAuto]
        public IQueryable<PrdArtigoVarianteValorGrade> GetPrdArtigoVarianteValorGradeByEntitySearch(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            AuthorizePrdArtigoVarianteValorGrade("GetPrdArtigoVarianteValorGradeByEntitySearch");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdArtigoVarianteValorGrade), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            var query = WithPublishedValues(DbContext.PRD_ARTIGO_VARIANTE_VALOR.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_ARTIGO_VARIANTE_VALOR, PrdArtigoVarianteValorGrade>());
            // Gets, along with the query by ref, the same entitySearch list the Where string was
            // built from, and may replace the query.
            SetPrdArtigoVarianteValorGradeBusinessFilter(ref query, entitySearch);
            return query;
        }

        /// <summary>
        /// Same composition as the Grade search above, under its own operation name.
        /// </summary>
        [Ignore]
        [PrdArtigoVarianteValorGradeQueryCustomAuthorizationAuto]
        public IQueryable<PrdArtigoVarianteValorGrade> GetPrdArtigoVarianteValorGradeByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            AuthorizePrdArtigoVarianteValorGrade("GetPrdArtigoVarianteValorGradeByEntitySearchNoAssociations");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdArtigoVarianteValorGrade), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            var query = WithPublishedValues(DbContext.PRD_ARTIGO_VARIANTE_VALOR.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_ARTIGO_VARIANTE_VALOR, PrdArtigoVarianteValorGrade>());
            SetPrdArtigoVarianteValorGradeBusinessFilter(ref query, entitySearch);
            return query;
        }

        /// <summary>
        /// Paged Grade search: ordered by key, passed to the Grade business filter, then paged, so
        /// Skip and Take count only rows the filter kept.
        /// </summary>
        [Ignore]
        [PrdArtigoVarianteValorGradeQueryCustomAuthorizationAuto]
        public IQueryable<PrdArtigoVarianteValorGrade> GetPagedPrdArtigoVarianteValorGrade(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            AuthorizePrdArtigoVarianteValorGrade("GetPagedPrdArtigoVarianteValorGrade");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdArtigoVarianteValorGrade), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            var query = DbContext.PRD_ARTIGO_VARIANTE_VALOR.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_ARTIGO_VARIANTE_VALOR, PrdArtigoVarianteValorGrade>().OrderByKey();
            SetPrdArtigoVarianteValorGradeBusinessFilter(ref query, entitySearch);
            return query.Skip(skip).Take(take);
        }

        /// <summary>
        /// Guards the Grade queries with the attribute declared at the end of this namespace block,
        /// which checks Query rights on the PrdArtigo key.
        /// </summary>
        private void AuthorizePrdArtigoVarianteValorGrade(string operation)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operation))
            {
                // The Grade attribute gets this service, whose IsSecure is false here, so
                // ValidateAuthorization with this service's headers gives the answer.
                var authorizationResult = new PrdArtigoVarianteValorGradeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// Sales channel rows from PRD_ARTIGO_CANAL_VENDA projected onto PrdArtigoCanalVenda, with
        /// no business filter after the search.
        /// </summary>
        [Ignore]
        [PrdArtigoCanalVendaQueryCustomAuthorizationAuto]
        public IQueryable<PrdArtigoCanalVenda> GetPrdArtigoCanalVendaByEntitySearch(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            AuthorizePrdArtigoCanalVenda("GetPrdArtigoCanalVendaByEntitySearch");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdArtigoCanalVenda), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            var query = DbContext.PRD_ARTIGO_CANAL_VENDA.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_ARTIGO_CANAL_VENDA, PrdArtigoCanalVenda>();
            return query;
        }

        /// <summary>
        /// Differs from the channel search above only in the name passed to
        /// AuthorizePrdArtigoCanalVenda.
        /// </summary>
        [Ignore]
        [PrdArtigoCanalVendaQueryCustomAuthorizationAuto]
        public IQueryable<PrdArtigoCanalVenda> GetPrdArtigoCanalVendaByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            AuthorizePrdArtigoCanalVenda("GetPrdArtigoCanalVendaByEntitySearchNoAssociations");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdArtigoCanalVenda), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            var query = DbContext.PRD_ARTIGO_CANAL_VENDA.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_ARTIGO_CANAL_VENDA, PrdArtigoCanalVenda>();
            return query;
        }

        /// <summary>
        /// Paged channel search; the order-then-page chain is the same as for the SKU views.
        /// </summary>
        [Ignore]
        [PrdArtigoCanalVendaQueryCustomAuthorizationAuto]
        public IQueryable<PrdArtigoCanalVenda> GetPagedPrdArtigoCanalVenda(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            AuthorizePrdArtigoCanalVenda("GetPagedPrdArtigoCanalVenda");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdArtigoCanalVenda), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            var query = DbContext.PRD_ARTIGO_CANAL_VENDA.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_ARTIGO_CANAL_VENDA, PrdArtigoCanalVenda>().OrderByKey().Skip(skip).Take(take);
            return query;
        }

        private void AuthorizePrdArtigoCanalVenda(string operation)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operation))
            {
                var authorizationResult = new PrdArtigoCanalVendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// Banner rows from PRD_ARTIGO_BANDEIRA projected onto PrdArtigoBandeira; the search
        /// expression alone decides the rows.
        /// </summary>
        [Ignore]
        [PrdArtigoBandeiraQueryCustomAuthorizationAuto]
        public IQueryable<PrdArtigoBandeira> GetPrdArtigoBandeiraByEntitySearch(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            AuthorizePrdArtigoBandeira("GetPrdArtigoBandeiraByEntitySearch");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdArtigoBandeira), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            var query = DbContext.PRD_ARTIGO_BANDEIRA.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_ARTIGO_BANDEIRA, PrdArtigoBandeira>();
            return query;
        }

        /// <summary>
        /// Banner search under a second operation name; body as above.
        /// </summary>
        [Ignore]
        [PrdArtigoBandeiraQueryCustomAuthorizationAuto]
        public IQueryable<PrdArtigoBandeira> GetPrdArtigoBandeiraByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            AuthorizePrdArtigoBandeira("GetPrdArtigoBandeiraByEntitySearchNoAssociations");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdArtigoBandeira), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            var query = DbContext.PRD_ARTIGO_BANDEIRA.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_ARTIGO_BANDEIRA, PrdArtigoBandeira>();
            return query;
        }

        /// <summary>
        /// Paged banner search in key order.
        /// </summary>
        [Ignore]
        [PrdArtigoBandeiraQueryCustomAuthorizationAuto]
        public IQueryable<PrdArtigoBandeira> GetPagedPrdArtigoBandeira(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            AuthorizePrdArtigoBandeira("GetPagedPrdArtigoBandeira");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdArtigoBandeira), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            var query = DbContext.PRD_ARTIGO_BANDEIRA.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_ARTIGO_BANDEIRA, PrdArtigoBandeira>().OrderByKey().Skip(skip).Take(take);
            return query;
        }

        private void AuthorizePrdArtigoBandeira(string operation)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operation))
            {
                var authorizationResult = new PrdArtigoBandeiraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// Attribute rows from PRD_ARTIGO_ATRIBUTO projected onto PrdArtigoAtributo, filtered only
        /// by the search expression.
        /// </summary>
        [Ignore]
        [PrdArtigoAtributoQueryCustomAuthorizationAuto]
        public IQueryable<PrdArtigoAtributo> GetPrdArtigoAtributoByEntitySearch(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            AuthorizePrdArtigoAtributo("GetPrdArtigoAtributoByEntitySearch");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdArtigoAtributo), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            var query = DbContext.PRD_ARTIGO_ATRIBUTO.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_ARTIGO_ATRIBUTO, PrdArtigoAtributo>();
            return query;
        }

        /// <summary>
        /// Attribute search under its second operation name; body as above.
        /// </summary>
        [Ignore]
        [PrdArtigoAtributoQueryCustomAuthorizationAuto]
        public IQueryable<PrdArtigoAtributo> GetPrdArtigoAtributoByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            AuthorizePrdArtigoAtributo("GetPrdArtigoAtributoByEntitySearchNoAssociations");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdArtigoAtributo), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            var query = DbContext.PRD_ARTIGO_ATRIBUTO.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_ARTIGO_ATRIBUTO, PrdArtigoAtributo>();
            return query;
        }

        /// <summary>
        /// Paged attribute search: key order, then Skip and Take.
        /// </summary>
        [Ignore]
        [PrdArtigoAtributoQueryCustomAuthorizationAuto]
        public IQueryable<PrdArtigoAtributo> GetPagedPrdArtigoAtributo(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            AuthorizePrdArtigoAtributo("GetPagedPrdArtigoAtributo");
            List<ObjectParameter> parameters;
            List<EntitySearch> entitySearch;
            var expression = GetArtigoSearchExpression(typeof(PrdArtigoAtributo), serializedEntitySearch, jEntitySearch, out parameters, out entitySearch);
            var query = DbContext.PRD_ARTIGO_ATRIBUTO.Where(expression, parameters.ToArray()).SelectByEdmKey<PRD_ARTIGO_ATRIBUTO, PrdArtigoAtributo>().OrderByKey().Skip(skip).Take(take);
            return query;
        }

        /// <summary>
        /// Last of the per-view guards; like the others it skips its check once IsSecure is set and
        /// throws DomainException on refusal.
        /// </summary>
        private void AuthorizePrdArtigoAtributo(string operation)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operation))
            {
                var authorizationResult = new PrdArtigoAtributoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// Turns the two search inputs into one Entity SQL Where string plus its parameter list for
        /// the given view. It also hands back the deserialized search so callers can pass it to
        /// their business filters. The structured search is handled first, then the jEntitySearch
        /// filter is appended with And.
        /// </summary>
        private string GetArtigoSearchExpression(Type viewType, string serializedEntitySearch, string jEntitySearch, out List<ObjectParameter> parameters, out List<EntitySearch> entitySearch)
        {
            // A null or empty serialized search becomes an empty list, never null, so the callers'
            // business filters always get a list to iterate.
            entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = string.Empty;
            parameters = new List<ObjectParameter>();
            // Excluded filters are adjusted before mapping, so the mapping and the expression both
            // see the adjusted list.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Field names are swapped for the data keys of viewType; the returned list, not
            // entitySearch, feeds the expression builder.
            List<EntitySearch> mapped = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, viewType, true);
            // Writes the structured part into expression through ref and fills parameters; these
            // are in the list before the jEntitySearch step adds any.
            DbContextExtensions.GetEntityQueryExpression(mapped, ref expression, parameters);
            // The jEntitySearch filter is converted against the model from GetEDM(), sharing the
            // same parameter list, so both parts' parameters travel together to Where.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // An empty conversion leaves expression untouched. Otherwise it is joined with "
                // And " only when a structured part exists: "A" plus "B" gives "A And B", and ""
                // plus "B" gives "B".
                if (!jExpression.IsNullOrEmpty())
                    expression = expression + (expression.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
            // With neither part present the literal "true" is returned, so Where accepts it and
            // every row of the table passes.
            return expression.IsNullOrEmpty() ? "true" : expression;
        }
    }


    /// <summary>
    /// Query check for the supplier view. It validates against the PrdArtigo resource key, the same
    /// string as the CEST and Grade checks below, so one article Query right governs all three.
    /// </summary>
    public class PrdSkuFornecedorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Written by Authorize and read only when IsAuthorized gets a null context; the value
        /// stays on this instance after the call.
        /// </summary>
        private ArtigoDomainService _domainService = null;

        /// <summary>
        /// A framework call supplies a context and the service is looked up through it; the as cast
        /// gives null when the service found is not an ArtigoDomainService.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;
            // A service already flagged IsSecure is allowed outright; otherwise
            // ValidateAuthorization decides with the service's headers, or with
            // ServiceHelper.GetHttpHeaders() when no service is at hand.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, @"Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Entry point for code: store the service, then run the check with no context. Called with
        /// no argument, the field is null and the request headers from ServiceHelper are used.
        /// </summary>
        public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
        {
            // Must precede the IsAuthorized call below, which reads this field because its context
            // argument is null.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for the CEST view; same flow and same PrdArtigo key as the supplier check above.
    /// </summary>
    public class PrdSkuCestQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ArtigoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, @"Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for the Grade view; same flow and key as the two checks above.
    /// </summary>
    public class PrdArtigoVarianteValorGradeQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ArtigoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, @"Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    using System.Collections.Generic;
    using System.Linq;
    using Beltaro.Tools;

    public partial class ArtigoDomainService
    {
        /// <summary>
        /// The barcode searches on the field that no column holds: the generation mode (DescSequencialCodigoBarra, "-1"
        /// in every stored row) compared with == or !=; the other fields are filtered in the model.
        /// </summary>
        private void SetPrdSkuCodigoBarraBusinessFilter(ref IQueryable<PrdSkuCodigoBarra> query, List<EntitySearch> entitySearchList)
        {
            // Only searches whose EntityName is PrdSkuCodigoBarra are read. Within one, a
            // condition is three consecutive expressions named Field, Operator and Value; the
            // Field entries naming DescSequencialCodigoBarra are copied with ToList before the
            // loop walks them.
            foreach (EntitySearch s in entitySearchList.Where(e => e.EntityName == "PrdSkuCodigoBarra"))
                foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && e.Value != null && e.Value.ToString() == "DescSequencialCodigoBarra").ToList())
                {
                    // IndexOf gives the first position holding an entry equal to exp; for [Field,
                    // Operator, Value] that is 0, and the operator and value are read at 1 and 2.
                    int i = s.Expressions.IndexOf(exp);
                    // Skips an incomplete or malformed condition: a Field at the last or
                    // next-to-last position, neighbours not named Operator and Value, or an empty
                    // value add no filter.
                    if (i + 2 >= s.Expressions.Count || s.Expressions[i + 1].Name != "Operator" || s.Expressions[i + 2].Name != "Value" || s.Expressions[i + 2].Value.IsNullOrEmpty())
                        continue;
                    // valor is declared inside the loop body, so each lambda below captures its
                    // own value; two matching conditions add two Where calls, and both must hold.
                    string valor = s.Expressions[i + 2].Value.ToString();
                    // Only == and != are handled; any other operator for this field adds no
                    // filter.
                    switch (s.Expressions[i + 1].Value.ToString())
                    {
                        // Example: Operator "==" with Value 5 keeps rows whose
                        // DescSequencialCodigoBarra equals "5", the value being compared as its
                        // ToString() text.
                        case "==": query = query.Where(r => r.DescSequencialCodigoBarra == valor); break;
                        // With "!=" the same value instead drops the rows equal to it.
                        case "!=": query = query.Where(r => r.DescSequencialCodigoBarra != valor); break;
                    }
                }
        }
    }
}
