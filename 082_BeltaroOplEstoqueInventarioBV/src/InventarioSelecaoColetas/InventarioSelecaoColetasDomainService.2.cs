/*
 * Builds server-side lookup queries and client metadata for the inventory collection-selection
 * domain service. Each lookup turns an optional serialized EntitySearch plus an optional single
 * property/value pair into a string predicate with ObjectParameters, applies it to an entity set
 * on DbContext, and projects the rows into a lookup type. The caller gets back an IQueryable, so
 * paging, sorting and execution happen wherever it is enumerated. The metadata methods describe
 * the StkRomaneio tree of related entities, naming the clear, paged-query and counting methods of
 * each node. The client methods return pairs of a key and the content of an embedded resource,
 * chosen by the erp flag.
 */
#pragma warning disable 1591

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Opl.Estoque.Inventario.BV;
    using Beltaro.Tools;
    using Beltaro.Operacional.BM;
    using Beltaro.Administrativo.BM;
    using Beltaro.Documento.BM;
    using System.Data.Entity.Core.Objects;

    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewInventarioSelecaoColetasDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class InventarioSelecaoColetasDomainService : DomainService, IDataServiceContext
    {
        #region Lookups

        /// <summary>
        /// Marked Ignore so it stays out of the domain operations; the other lookups in this region
        /// use the same attribute. The result is deferred, and propertyName also picks one of the
        /// post-projections further down.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpStkRomaneioAjuste> GetLookUpStkRomaneioAjuste(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {

            // Without a serialized search, a fresh EntitySearch is bound to the
            // STK_ROMANEIO_AJUSTE EDM set. With one, the deserialized search keeps its own
            // expressions, and the property criterion below is appended to them.
            EntitySearch entitySearch = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new EntitySearch() { EdmEntityName = "STK_ROMANEIO_AJUSTE" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            // EntityName is overwritten even on a deserialized search, so
            // ReplaceFieldToFilterDataKey always sees the lookup type's name rather than whatever
            // the client sent.
            entitySearch.EntityName = "LookUpStkRomaneioAjuste";

            // Pega o valor da propriedade de filtro
            var propertyValue = ObjectExtension.IsNullOrEmpty(propertyName) || ObjectExtension.IsNullOrEmpty(serializedPropertyValue) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            // Verifica se o valor foi informado
            if (!ObjectExtension.IsNullOrEmpty(propertyValue))
            {
                // The "&&" joiner goes in only when earlier expressions exist. An empty list
                // therefore starts directly with a Field token, and a non-empty one ends up as
                // "existing && new criterion".
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                // Each criterion is a flat Field/Operator/Value sequence of expressions, which
                // GetEntityQueryExpression later turns into predicate text and parameters.
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string holding a percent sign switches to Like; anything else is compared with
                // ==. For example, "INV%" becomes a Like match, while "INV" or the number 42
                // becomes an equality test.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && propertyValue.ToString().Contains("%") ? "Like" : "=="));
                // The value goes in as an object rather than as text, so it can end up in the
                // parameters list instead of being spliced into the predicate string.
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            // Constroi a expressão de filtro dinâmico
            string entityquery = string.Empty;
            // Filled by GetEntityQueryExpression together with entityquery, and passed as an array
            // to Where. The predicate text and this list must come from the same call so that the
            // placeholders match.
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // With no expressions at all, both the replacement and the expression building are
            // skipped, and the "true" fallback below applies.
            if (entitySearch.Expressions.Count > 0)
            {
                // Tratamento para substituir as propriedades da entidade que será filtrada para filtrar o QueryDataKey pelo IdEntity
                var entitySearchs = new List<EntitySearch>() { entitySearch };
                // The lookup type is passed so that field names from LookUpStkRomaneioAjuste can
                // be rewritten before the predicate is built against STK_ROMANEIO_AJUSTE.
                var replacedExpressions = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpStkRomaneioAjuste), true);
                // entityquery is passed by ref because the helper writes the finished predicate
                // text into it while adding the matching ObjectParameters to the list.
                DbContextExtensions.GetEntityQueryExpression(replacedExpressions, ref entityquery, parameters);
            }

            // Se nenhum critério foi informado na pesquisa, simplesmente define o critério como true
            if (ObjectExtension.IsNullOrEmpty(entityquery)) entityquery = "true";

            // The string predicate runs against the raw entity set before projection, so it uses
            // entity-side names. NumeroRomaneio and IdLoja are read through the STK_ROMANEIO and
            // LJV_LOJA navigation properties.
            var query = DbContext.STK_ROMANEIO_AJUSTE.Where(entityquery, parameters.ToArray())
                                    .Select(entity => new LookUpStkRomaneioAjuste
                                    {
                                        NumeroRomaneio = entity.STK_ROMANEIO.NUMERO_ROMANEIO,
                                        DescInventario = entity.DESC_INVENTARIO,
                                        IdStkRomaneio = entity.ID_STK_ROMANEIO,
                                        IndicaAjustado = entity.INDICA_AJUSTADO,
                                        LxMetodoRecontagem = entity.LX_METODO_RECONTAGEM,
                                        LxStatusInventario = entity.LX_STATUS_INVENTARIO,
                                        LxTipoAjuste = entity.LX_TIPO_AJUSTE,
                                        NomeResponsavel = entity.NOME_RESPONSAVEL,
                                        NumeroContagens = entity.NUMERO_CONTAGENS,
                                        ObsInventario = entity.OBS_INVENTARIO,
                                        IdLoja = entity.STK_ROMANEIO.LJV_LOJA.ID_LOJA,
                                    });

            // When the lookup is driven by NumeroRomaneio, the rows are re-projected field by
            // field and Distinct is applied over the whole projection. Rows that are identical in
            // every field then collapse into one.
            if (propertyName.InList("NumeroRomaneio"))
            {
                // Assigning back to query keeps the query deferred. The re-projection is only a
                // shape that Distinct can compare as a whole.
                query = query.Select(r => new LookUpStkRomaneioAjuste
                {
                    NumeroRomaneio = r.NumeroRomaneio,
                    DescInventario = r.DescInventario,
                    IdStkRomaneio = r.IdStkRomaneio,
                    IndicaAjustado = r.IndicaAjustado,
                    LxMetodoRecontagem = r.LxMetodoRecontagem,
                    LxStatusInventario = r.LxStatusInventario,
                    LxTipoAjuste = r.LxTipoAjuste,
                    NomeResponsavel = r.NomeResponsavel,
                    NumeroContagens = r.NumeroContagens,
                    ObsInventario = r.ObsInventario,
                    IdLoja = r.IdLoja,
                }).Distinct();
            }

            // For an IdLoja lookup, every other field is replaced with a constant before Distinct.
            // The result is one row per distinct IdLoja: three adjustments in stores 5, 5 and 7
            // give two rows.
            if (propertyName.InList("IdLoja"))
            {
                // The constants stand in for the unused fields so they cannot split the Distinct.
                // Keeping them constant is what limits the rows to one per store.
                query = query.Select(r => new LookUpStkRomaneioAjuste
                {
                    NumeroRomaneio = 0,
                    DescInventario = "",
                    IdStkRomaneio = 0L,
                    IndicaAjustado = false,
                    LxMetodoRecontagem = 0,
                    LxStatusInventario = 0,
                    LxTipoAjuste = 0,
                    NomeResponsavel = "",
                    NumeroContagens = null as short?,
                    ObsInventario = "",
                    IdLoja = (int?)r.IdLoja,
                }).Distinct();
            }

            // Neither special branch runs for any other propertyName, including empty, so callers
            // get the full projection with no Distinct.
            return query;
        }

        /// <summary>
        /// Shortcut that passes three empty strings. No property criterion is added, so only
        /// expressions a fresh EntitySearch already carries can filter, or the "true" fallback
        /// applies.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            // All three arguments are empty, so the default LCF_OPERACAO_FINALIDADE search is
            // built inside.
            return this.GetLookUpLcfOperacaoFinalidade(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// A search-only variant that sends an empty property value. No Field criterion is
        /// appended, so propertyName has no effect on the result of the method below.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Forwards the serialized search unchanged, and its expressions alone shape the
            // predicate.
            return this.GetLookUpLcfOperacaoFinalidade(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Follows the same build-filter-project steps as the romaneio lookup, with no
        /// post-projection branches. The result always has the two-field shape.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidade(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {

            // Default search targets the LCF_OPERACAO_FINALIDADE EDM set when nothing is
            // serialized.
            EntitySearch entitySearch = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new EntitySearch() { EdmEntityName = "LCF_OPERACAO_FINALIDADE" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            // Forced to the lookup name for the same data-key replacement reason as in the
            // romaneio lookup.
            entitySearch.EntityName = "LookUpLcfOperacaoFinalidade";

            // Pega o valor da propriedade de filtro
            var propertyValue = ObjectExtension.IsNullOrEmpty(propertyName) || ObjectExtension.IsNullOrEmpty(serializedPropertyValue) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            // Verifica se o valor foi informado
            if (!ObjectExtension.IsNullOrEmpty(propertyValue))
            {
                // Joins the new criterion to any deserialized expressions with "&&", and is
                // skipped when the list is empty.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                // Field token for the criterion; propertyName is used as given.
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like for strings containing "%", == for everything else, exactly as in the other
                // lookups.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && propertyValue.ToString().Contains("%") ? "Like" : "=="));
                // Value token that completes the Field/Operator/Value triple.
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            // Constroi a expressão de filtro dinâmico
            string entityquery = string.Empty;
            // Receives the ObjectParameters that match the placeholders in entityquery.
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Only a non-empty expression list gets the field replacement and predicate building.
            if (entitySearch.Expressions.Count > 0)
            {
                // Tratamento para substituir as propriedades da entidade que será filtrada para filtrar o QueryDataKey pelo IdEntity
                var entitySearchs = new List<EntitySearch>() { entitySearch };
                // The replacement is keyed on LookUpLcfOperacaoFinalidade, so lookup-level names
                // are mapped before filtering.
                var replacedExpressions = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpLcfOperacaoFinalidade), true);
                // Writes the predicate into entityquery and the values into parameters in one
                // call.
                DbContextExtensions.GetEntityQueryExpression(replacedExpressions, ref entityquery, parameters);
            }

            // Se nenhum critério foi informado na pesquisa, simplesmente define o critério como true
            if (ObjectExtension.IsNullOrEmpty(entityquery)) entityquery = "true";

            // Filters the raw LCF_OPERACAO_FINALIDADE rows and projects only the id and
            // description.
            var query = DbContext.LCF_OPERACAO_FINALIDADE.Where(entityquery, parameters.ToArray())
                                    .Select(entity => new LookUpLcfOperacaoFinalidade
                                    {
                                        DescOperacaoFinalidade = entity.DESC_OPERACAO_FINALIDADE,
                                        IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE,
                                    });

            // Returned without Distinct, so duplicates in the source stay in the result.
            return query;
        }

        /// <summary>
        /// Unfiltered shortcut for the first SKU lookup shape. It has no property value and no
        /// serialized search.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpPrdSkuProduto1> GetAllLookUpPrdSkuProduto1()
        {
            // Empty arguments lead to a fresh PRD_SKU_PRODUTO search.
            return this.GetLookUpPrdSkuProduto1(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// A search-only variant. With an empty value, propertyName never turns into a criterion.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpPrdSkuProduto1> GetLookUpPrdSkuProduto1ByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Only the serialized search's own expressions filter the SKU rows.
            return this.GetLookUpPrdSkuProduto1(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same construction as the other lookups over PRD_SKU_PRODUTO, projected into
        /// LookUpPrdSkuProduto1.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpPrdSkuProduto1> GetLookUpPrdSkuProduto1(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {

            // Defaults to the PRD_SKU_PRODUTO EDM set. The same set also backs LookUpPrdSkuProduto
            // below.
            EntitySearch entitySearch = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new EntitySearch() { EdmEntityName = "PRD_SKU_PRODUTO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            // Setting the name to LookUpPrdSkuProduto1 keeps this lookup distinct from the other
            // SKU lookup during field replacement.
            entitySearch.EntityName = "LookUpPrdSkuProduto1";

            // Pega o valor da propriedade de filtro
            var propertyValue = ObjectExtension.IsNullOrEmpty(propertyName) || ObjectExtension.IsNullOrEmpty(serializedPropertyValue) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            // Verifica se o valor foi informado
            if (!ObjectExtension.IsNullOrEmpty(propertyValue))
            {
                // "&&" is added only after existing expressions.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                // Field token taken from propertyName.
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A "%" inside a string value turns the comparison into Like. For example, "CAM%"
                // matches SKUs whose code begins with CAM if the field is COD_SKU.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && propertyValue.ToString().Contains("%") ? "Like" : "=="));
                // Value token; the deserialized object is kept as it is.
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            // Constroi a expressão de filtro dinâmico
            string entityquery = string.Empty;
            // Parameter list that must travel with entityquery into Where.
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Replacement and building run only when there is at least one expression.
            if (entitySearch.Expressions.Count > 0)
            {
                // Tratamento para substituir as propriedades da entidade que será filtrada para filtrar o QueryDataKey pelo IdEntity
                var entitySearchs = new List<EntitySearch>() { entitySearch };
                // The type passed here is LookUpPrdSkuProduto1, matching the EntityName set above.
                var replacedExpressions = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpPrdSkuProduto1), true);
                // Fills entityquery and parameters together.
                DbContextExtensions.GetEntityQueryExpression(replacedExpressions, ref entityquery, parameters);
            }

            // Se nenhum critério foi informado na pesquisa, simplesmente define o critério como true
            if (ObjectExtension.IsNullOrEmpty(entityquery)) entityquery = "true";

            // Projects code, description, id and the inactive flag. Inactive SKUs are not excluded
            // unless the search asks for it.
            var query = DbContext.PRD_SKU_PRODUTO.Where(entityquery, parameters.ToArray())
                                    .Select(entity => new LookUpPrdSkuProduto1
                                    {
                                        CodSku = entity.COD_SKU,
                                        DescSku = entity.DESC_SKU,
                                        IdSku = entity.ID_SKU,
                                        Inativo = entity.INATIVO,
                                    });

            // Deferred query with no Distinct.
            return query;
        }

        /// <summary>
        /// Unfiltered shortcut for the second SKU lookup shape.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            // Empty strings produce a default PRD_SKU_PRODUTO search.
            return this.GetLookUpPrdSkuProduto(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// A search-only variant; propertyName has no effect because the value is empty.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Passes the serialized search straight through.
            return this.GetLookUpPrdSkuProduto(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same steps and projection as GetLookUpPrdSkuProduto1, but typed as LookUpPrdSkuProduto
        /// and named accordingly for field replacement.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {

            // Default search bound to PRD_SKU_PRODUTO.
            EntitySearch entitySearch = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new EntitySearch() { EdmEntityName = "PRD_SKU_PRODUTO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            // The name differs from the "1" variant so the replacement maps against the right
            // lookup type.
            entitySearch.EntityName = "LookUpPrdSkuProduto";

            // Pega o valor da propriedade de filtro
            var propertyValue = ObjectExtension.IsNullOrEmpty(propertyName) || ObjectExtension.IsNullOrEmpty(serializedPropertyValue) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            // Verifica se o valor foi informado
            if (!ObjectExtension.IsNullOrEmpty(propertyValue))
            {
                // Joins the criterion to existing expressions only when there are some.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                // Field token from propertyName.
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Chooses between Like and == by the "%" rule.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && propertyValue.ToString().Contains("%") ? "Like" : "=="));
                // Value token that closes the criterion.
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            // Constroi a expressão de filtro dinâmico
            string entityquery = string.Empty;
            // Holds the parameters produced for entityquery.
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Skipped when there are no expressions, which leaves the "true" fallback.
            if (entitySearch.Expressions.Count > 0)
            {
                // Tratamento para substituir as propriedades da entidade que será filtrada para filtrar o QueryDataKey pelo IdEntity
                var entitySearchs = new List<EntitySearch>() { entitySearch };
                // Replacement keyed on LookUpPrdSkuProduto.
                var replacedExpressions = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpPrdSkuProduto), true);
                // Builds the predicate and parameters together.
                DbContextExtensions.GetEntityQueryExpression(replacedExpressions, ref entityquery, parameters);
            }

            // Se nenhum critério foi informado na pesquisa, simplesmente define o critério como true
            if (ObjectExtension.IsNullOrEmpty(entityquery)) entityquery = "true";

            // Filters and projects the same four SKU columns.
            var query = DbContext.PRD_SKU_PRODUTO.Where(entityquery, parameters.ToArray())
                                    .Select(entity => new LookUpPrdSkuProduto
                                    {
                                        CodSku = entity.COD_SKU,
                                        DescSku = entity.DESC_SKU,
                                        IdSku = entity.ID_SKU,
                                        Inativo = entity.INATIVO,
                                    });

            // Returned deferred, with no Distinct.
            return query;
        }
        #endregion


        #region MetaData

        /// <summary>
        /// Delegates property metadata to EntityFilterHelper, using this service's EDM context.
        /// </summary>
        [Ignore()]
        public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // GetEDM's result is cast to System.Data.Entity.DbContext, so the helper needs a
            // DbContext-derived instance.
            return Beltaro.Data.EntityFilterHelper.GetBmEntityProperties((System.Data.Entity.DbContext)this.GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// String form of GetMetaDataObject. It always uses the default removeParentComposition of
        /// false, so the Setores entry keeps its ParentComposition names.
        /// </summary>
        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the list exactly as GetMetaDataObject builds it, including when it is
            // empty for an unknown entity.
            return Beltaro.Tools.SerializationManager<List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>
        /// Builds reference info for the StkRomaneio tree. Each block is gated on the root name or
        /// on that node's own name. Asking for StkRomaneio returns all five entries in
        /// parent-before-child order; asking for StkColetaSku returns only its entry; an unknown
        /// name returns an empty list.
        /// </summary>
        [Ignore()]
        public List<Beltaro.Tools.BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {

            // Entries are appended in block order, and that order follows the parent chain
            // StkRomaneio, StkInventarioSetor, StkColetaSetor, StkColetaDetalhe, with StkColetaSku
            // last.
            var result = new List<Beltaro.Tools.BeltaroEntityReferenceInfo>();

            // The root entry appears only when the root itself is requested, and it has no parent.
            if (entityName.InList("Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkRomaneio"))
            {
                // The method names are strings, so renaming the paging, counting or clear
                // operations they point to requires changing these entries too.
                result.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
                {
                    ClassName = "StkRomaneio",
                    NameSpace = "Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "StkRomaneio",
                    ClearMethodName = "ClearStkRomaneio",
                    QueryMethodName = "GetPagedStkRomaneio",
                    CountingMethodName = "GetStkRomaneioCounting",
                    EdmEntityName = ((Type)Type.GetType("Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkRomaneio")).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkRomaneio").GetFunctionalPoints(forceAll: forceAll)
                });
            }

            // The Setores node is included for the root or for StkInventarioSetor itself.
            if (entityName.InList("Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkRomaneio", "Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkInventarioSetor"))
            {
                // removeParentComposition switches the class name, all three method names and the
                // properties type to the plain StkInventarioSetor variant. EdmEntityName is always
                // read from the plain type.
                result.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
                {
                    ClassName = removeParentComposition ? "StkInventarioSetor" : "StkInventarioSetorParentComposition",
                    NameSpace = "Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas",
                    HasQuickSearch = false,
                    ParentClassName = "StkRomaneio",
                    DisplayName = "Setores",
                    ClearMethodName = removeParentComposition ? "ClearStkInventarioSetor" : "ClearStkInventarioSetorParentComposition",
                    QueryMethodName = removeParentComposition ? "GetPagedStkInventarioSetor" : "GetPagedStkInventarioSetorParentComposition",
                    CountingMethodName = removeParentComposition ? "GetStkInventarioSetorCounting" : "GetStkInventarioSetorParentCompositionCounting",
                    EdmEntityName = ((Type)Type.GetType("Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkInventarioSetor")).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkInventarioSetor" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(forceAll: forceAll)
                });
            }

            // The Coletas node hangs under StkInventarioSetor, not under the root.
            if (entityName.InList("Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkRomaneio", "Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkColetaSetor"))
            {
                // ParentClassName names StkInventarioSetor even when the Setores entry above uses
                // its ParentComposition class name.
                result.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
                {
                    ClassName = "StkColetaSetor",
                    NameSpace = "Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas",
                    HasQuickSearch = false,
                    ParentClassName = "StkInventarioSetor",
                    DisplayName = "Coletas",
                    ClearMethodName = "ClearStkColetaSetor",
                    QueryMethodName = "GetPagedStkColetaSetor",
                    CountingMethodName = "GetStkColetaSetorCounting",
                    EdmEntityName = ((Type)Type.GetType("Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkColetaSetor")).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkColetaSetor").GetFunctionalPoints(forceAll: forceAll)
                });
            }

            // The per-sector/SKU detail node, under StkColetaSetor.
            if (entityName.InList("Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkRomaneio", "Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkColetaDetalhe"))
            {
                // The third level of the chain: romaneio, then sector, then collection, then this
                // detail.
                result.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
                {
                    ClassName = "StkColetaDetalhe",
                    NameSpace = "Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas",
                    HasQuickSearch = false,
                    ParentClassName = "StkColetaSetor",
                    DisplayName = "Coleta por Setor / Sku",
                    ClearMethodName = "ClearStkColetaDetalhe",
                    QueryMethodName = "GetPagedStkColetaDetalhe",
                    CountingMethodName = "GetStkColetaDetalheCounting",
                    EdmEntityName = ((Type)Type.GetType("Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkColetaDetalhe")).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkColetaDetalhe").GetFunctionalPoints(forceAll: forceAll)
                });
            }

            // The inventory summary node hangs directly under the root, beside Setores.
            if (entityName.InList("Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkRomaneio", "Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkColetaSku"))
            {
                // It has the same parent as Setores, so a root request yields two children of
                // StkRomaneio.
                result.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
                {
                    ClassName = "StkColetaSku",
                    NameSpace = "Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas",
                    HasQuickSearch = false,
                    ParentClassName = "StkRomaneio",
                    DisplayName = "Resumo do Inventário",
                    ClearMethodName = "ClearStkColetaSku",
                    QueryMethodName = "GetPagedStkColetaSku",
                    CountingMethodName = "GetStkColetaSkuCounting",
                    EdmEntityName = ((Type)Type.GetType("Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkColetaSku")).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkColetaSku").GetFunctionalPoints(forceAll: forceAll)
                });
            }

            // The list may be empty, but it is never null.
            return result;
        }

        /// <summary>
        /// Returns a two-element array: a domain key, and the text of an embedded resource from
        /// this assembly, chosen by erp.
        /// </summary>
        [Ignore()]
        public string[] GetClientDomains(bool erp)
        {
            // true selects the ERP data-domain factory resource, and false the mobile data
            // domains.
            if (erp)
            {
                // The key is element 0 and the resource content is element 1, so callers depend on
                // that order.
                return new string[]
                {
                    "OplEstoqueInventario_ClientErpDataDomainsFactory",
                    global::Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly())
                };
            }
            else
            {
                // The mobile pair follows the same key-then-content layout.
                return new string[]
                {
                    "OplEstoqueInventario_MobileDataDomains",
                    global::Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly())
                };
            }
        }

        /// <summary>
        /// Same pairing as GetClientDomains, but for the client service script of this domain
        /// service.
        /// </summary>
        [Ignore()]
        public string[] GetClientService(bool erp)
        {
            // erp picks the ERP service resource; otherwise the mobile service resource is used.
            if (erp)
            {
                // Element 0 is the ERP service key and element 1 is its embedded resource content.
                return new string[]
                {
                    "OplEstoqueInventario_InventarioSelecaoColetasClientErpService",
                    global::Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.InventarioSelecaoColetasClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly())
                };
            }
            else
            {
                // The mobile key and resource name start with a lowercase letter, and the manifest
                // resource name has to match that exactly.
                return new string[]
                {
                    "OplEstoqueInventario_inventarioSelecaoColetasService",
                    global::Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.inventarioSelecaoColetasService.res", System.Reflection.Assembly.GetExecutingAssembly())
                };
            }
        }

        /// <summary>
        /// Both branches return an empty array, and entityName is not read.
        /// </summary>
        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // The erp flag still decides the branch, even though both results are empty.
            if (erp)
            {
                // An empty array, not null, so callers can iterate it without a null check.
                return new string[]
                {
                };
            }
            else
            {
                // Same empty result for the non-ERP client.
                return new string[]
                {
                };
            }
        }

        /// <summary>
        /// Same layout as GetClientFactory: an empty array whatever entityName or erp is.
        /// </summary>
        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // The branch on erp leads to identical empty results.
            if (erp)
            {
                // An empty array for ERP clients.
                return new string[]
                {
                };
            }
            else
            {
                // An empty array for mobile clients, never null.
                return new string[]
                {
                };
            }
        }
        #endregion

    }
}

#pragma warning restore 1591
