/*
 * Serves lookup lists, screen metadata, client resource bundles and authorized queries for a stock
 * balance and movement domain service that is exposed to clients. Each lookup method takes an
 * optional serialized EntitySearch and an optional single property/value pair, and merges them
 * into one flat list of filter expressions. That list becomes a parameterized string predicate,
 * and the matching rows are projected into a small lookup type; the GetAll and ByEntitySearch
 * wrappers reach the same path with some arguments left empty. GetMetaDataObject describes the
 * StkSaldoSku screen and its child grids by full type name. The query methods share an IsSecure
 * flag, so once a manual authorization check has passed, later calls on the same instance skip it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Reflection;
using Beltaro.Operacional.BM;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao
{
    
    // Implements application logic using the BeltaroOperacional context.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsultaSaldoMovimentacaoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConsultaSaldoMovimentacaoDomainService : DomainService,IDataServiceContext
    {
        /// <summary>
        /// Filtros dos dataSources
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="serializedPropertyValue"></param>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue,string serializedEntitySearch)
        { 

			#region [Montar o filtro do DataSource]
			
			// A serialized EntitySearch, when given, is used as is and keeps whatever
			// EdmEntityName it carries. Only when it is missing does a fresh search get bound to
			// TBC_GRUPO_ECONOMICO. EntityName is overwritten in both cases, so the filter is
			// always resolved against the lookup type rather than the name the caller sent.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_GRUPO_ECONOMICO" }; 
			entitySearch.EntityName = "LookUpTbcGrupoEconomico";

			// A value is deserialized only when both the property name and its serialized value
			// are present. Otherwise value stays null, the block below is skipped, and only the
			// expressions already inside the search, if any, filter the rows.
			object value = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!value.IsNullOrEmpty())
			{
				// The expressions form a flat token sequence: each filter is a Field, Operator,
				// Value triple, and a Condition token joins it to any earlier filter. Example: an
				// incoming search with one filter holds 3 entries, so this adds "&&" first and the
				// list grows to 7. An empty search gets no leading Condition and ends with 3.
				if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression() { PropertyName = "Condition", Value = "&&" });
				entitySearch.Expressions.Add(new EntitySearchExpression() { PropertyName = "Field", Value = propertyName });
				// Only string values that contain a percent sign switch the operator to Like. A
				// string "AB%" gives Like, while "AB" or a numeric 10 gives equality, so a
				// wildcard must be written into the value by the caller.
				entitySearch.Expressions.Add(new EntitySearchExpression() { PropertyName = "Operator", Value = value != null && value is String && value.ToString().Contains("%") ? "Like" : "==" });
				entitySearch.Expressions.Add(new EntitySearchExpression() { PropertyName = "Value", Value = value });
			}

			#region [Montar o filtro do usuário]

		    string whereClause = string.Empty;
		    var queryParames = new List<ObjectParameter>();

		    // With no expressions this step is skipped entirely. Otherwise the search is first
		    // passed through ReplaceFieldToFilterDataKey for the lookup type, and the result
		    // writes the predicate text into whereClause and appends its ObjectParameter values to
		    // queryParames.
		    if (entitySearch.Expressions.Count > 0)
		    {
		        var filters = entitySearch.ReplaceFieldToFilterDataKey(typeof (LookUpTbcGrupoEconomico));
		        filters.GetEntityQueryExpression(ref whereClause, queryParames);
		    }

		    // A literal "true" predicate keeps the string-based Where valid when no filter text
		    // was produced. The lookup then returns every row of the table.
		    if (whereClause.IsNullOrEmpty())
		        whereClause = "true";

		    #endregion

			#endregion

            //Criando Regra
            var retorno = DbContext.TBC_GRUPO_ECONOMICO.Where(whereClause, queryParames.ToArray()).Select(entity => new LookUpTbcGrupoEconomico
            {
                IdGpecon = entity.ID_GPECON, 
                DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO
            });

			#region [OnLookingUp]

			// The query is handed by reference to a StkSaldoSku hook, along with the property name
			// and the final search. The hook can narrow or replace the query, and whatever it
			// leaves in retorno is what this method returns.
			StkSaldoSku.OnLookingUpLookUpTbcGrupoEconomico(ref retorno, propertyName, entitySearch);

			#endregion

            return retorno;
        }
        /// <summary>
        /// Retorna a coleção de entidades exibidas nos LOVs do atributo Loja
        /// </summary>    
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {             
			// Three empty strings mean no serialized search and no property filter. The lookup
			// therefore starts from a new search on LJV_LOJA, falls back to the "true" predicate,
			// and lists every row with the full projection.
			return this.GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);		             	
        }

        /// <summary>
        /// Filters only through a serialized search. The property value is forced empty, so no
        /// extra Field/Operator/Value triple is appended. propertyName still matters, because it
        /// picks the distinct projection inside GetLookUpLjvLoja.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// Filtros dos dataSources
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="serializedPropertyValue"></param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue,string serializedEntitySearch)
        { 

			#region [Montar o filtro do DataSource]
			
			// Same filter assembly as the TBC_GRUPO_ECONOMICO lookup, defaulting to a search on
			// LJV_LOJA when no serialized search is given.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_LOJA" }; 
			entitySearch.EntityName = "LookUpLjvLoja";

			object value = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!value.IsNullOrEmpty())
			{
				// Joins the property filter to any filters already present in the deserialized
				// search, so both must hold for a row to be returned.
				if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression() { PropertyName = "Condition", Value = "&&" });
				entitySearch.Expressions.Add(new EntitySearchExpression() { PropertyName = "Field", Value = propertyName });
				entitySearch.Expressions.Add(new EntitySearchExpression() { PropertyName = "Operator", Value = value != null && value is String && value.ToString().Contains("%") ? "Like" : "==" });
				entitySearch.Expressions.Add(new EntitySearchExpression() { PropertyName = "Value", Value = value });
			}

			#region [Montar o filtro do usuário]

		    string whereClause = string.Empty;
		    var queryParames = new List<ObjectParameter>();

		    // The predicate and its parameters are built against LookUpLjvLoja. This is the
		    // projected type, not the LJV_LOJA entity the Where runs on.
		    if (entitySearch.Expressions.Count > 0)
		    {
		        var filters = entitySearch.ReplaceFieldToFilterDataKey(typeof (LookUpLjvLoja));
		        filters.GetEntityQueryExpression(ref whereClause, queryParames);
		    }

		    if (whereClause.IsNullOrEmpty())
		        whereClause = "true";

		    #endregion

			#endregion

            //Criando Regra
            var retorno = DbContext.LJV_LOJA.Where(whereClause, queryParames.ToArray()).Select(entity => new LookUpLjvLoja
            {
                CodLoja = entity.COD_LOJA, 
                DescLoja = entity.DESC_LOJA, 
                IdBandeiraRede = entity.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE, 
                IdGpecon = entity.TBC_GRUPO_ECONOMICO.ID_GPECON, 
                IdLoja = entity.ID_LOJA, 
                IdFilialPfj = entity.TBC_FILIAL.ID_FILIAL_PFJ
            });
      
            //Tratar distinct se o sqlserver reclamar
            if (propertyName.InList("IdBandeiraRede"))
            {
               // When the lookup is asked for IdBandeiraRede, every other column is blanked to
               // empty strings or zero. Distinct then collapses the rows to one per IdBandeiraRede
               // value; for example, ten LJV_LOJA rows spread over two IdBandeiraRede values yield
               // two rows. Any other propertyName keeps one row per matching LJV_LOJA record.
               retorno = retorno.Select(r => new LookUpLjvLoja
                {
                    CodLoja = "", 
                    DescLoja = "", 
                    IdBandeiraRede = r.IdBandeiraRede, 
                    IdGpecon = 0, 
                    IdLoja = 0, 
                    IdFilialPfj = 0
                }).Distinct();
            }

            // No OnLookingUp hook is applied to this lookup, unlike the TBC_GRUPO_ECONOMICO one.
            // The filtered, possibly distinct, projection is returned directly.
            return retorno;
        }
        /// <summary>
        /// Retorna a coleção de entidades exibidas nos LOVs do atributo Filial
        /// </summary>    
        [Ignore]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {             
			// Unfiltered listing of TBC_FILIAL rows, reached through the same empty-argument
			// defaults as the other GetAll methods.
			return this.GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);		             	
        }

        /// <summary>
        /// Serialized search filters only. propertyName is passed on so that a request for IdGpecon
        /// still triggers the distinct projection.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// Filtros dos dataSources
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="serializedPropertyValue"></param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue,string serializedEntitySearch)
        { 

			#region [Montar o filtro do DataSource]
			
			// Defaults to a search on TBC_FILIAL. The rest of the filter assembly matches the
			// other lookups, including the "true" fallback.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_FILIAL" }; 
			entitySearch.EntityName = "LookUpTbcFilial";

			object value = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!value.IsNullOrEmpty())
			{
				// The "&&" token is added only when the incoming search already has expressions,
				// so a lone property filter is not preceded by a dangling condition.
				if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression() { PropertyName = "Condition", Value = "&&" });
				entitySearch.Expressions.Add(new EntitySearchExpression() { PropertyName = "Field", Value = propertyName });
				entitySearch.Expressions.Add(new EntitySearchExpression() { PropertyName = "Operator", Value = value != null && value is String && value.ToString().Contains("%") ? "Like" : "==" });
				entitySearch.Expressions.Add(new EntitySearchExpression() { PropertyName = "Value", Value = value });
			}

			#region [Montar o filtro do usuário]

		    string whereClause = string.Empty;
		    var queryParames = new List<ObjectParameter>();

		    if (entitySearch.Expressions.Count > 0)
		    {
		        var filters = entitySearch.ReplaceFieldToFilterDataKey(typeof (LookUpTbcFilial));
		        filters.GetEntityQueryExpression(ref whereClause, queryParames);
		    }

		    if (whereClause.IsNullOrEmpty())
		        whereClause = "true";

		    #endregion

			#endregion

            //Criando Regra
            var retorno = DbContext.TBC_FILIAL.Where(whereClause, queryParames.ToArray()).Select(entity => new LookUpTbcFilial
            {
                CodigoFilial = entity.CODIGO_FILIAL, 
                IdFilialPfj = entity.ID_FILIAL_PFJ, 
                NomeFilial = entity.NOME_FILIAL, 
                IdGpecon = entity.TBC_GRUPO_ECONOMICO.ID_GPECON
            });
      
            //Tratar distinct se o sqlserver reclamar
            if (propertyName.InList("IdGpecon"))
            {
               // Asked for IdGpecon, this lookup keeps only that column and zeroes or blanks the
               // rest, so Distinct returns one row per IdGpecon. Two TBC_FILIAL rows sharing
               // IdGpecon 3 become a single row with IdFilialPfj 0 and empty names.
               retorno = retorno.Select(r => new LookUpTbcFilial
                {
                    CodigoFilial = "", 
                    IdFilialPfj = 0, 
                    NomeFilial = "", 
                    IdGpecon = r.IdGpecon
                }).Distinct();
            }

            return retorno;
        }
        /// <summary>
        /// Retorna a coleção de entidades exibidas nos LOVs do atributo GrupoMercadologico
        /// </summary>    
        [Ignore]
        public IQueryable<LookUpPrdMercadologicoGrupo> GetAllLookUpPrdMercadologicoGrupo()
        {             
			// Unfiltered listing of PRD_MERCADOLOGICO_GRUPO rows.
			return this.GetLookUpPrdMercadologicoGrupo(string.Empty, string.Empty, string.Empty);		             	
        }

        [Ignore]
        public IQueryable<LookUpPrdMercadologicoGrupo> GetLookUpPrdMercadologicoGrupoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Serialized search filters only. This lookup has no distinct branch, so propertyName
            // affects nothing beyond being passed along.
            return this.GetLookUpPrdMercadologicoGrupo(propertyName, string.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// Filtros dos dataSources
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="serializedPropertyValue"></param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<LookUpPrdMercadologicoGrupo> GetLookUpPrdMercadologicoGrupo(string propertyName, string serializedPropertyValue,string serializedEntitySearch)
        { 

			#region [Montar o filtro do DataSource]
			
			// Defaults to a search on PRD_MERCADOLOGICO_GRUPO.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "PRD_MERCADOLOGICO_GRUPO" }; 
			entitySearch.EntityName = "LookUpPrdMercadologicoGrupo";

			object value = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!value.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression() { PropertyName = "Condition", Value = "&&" });
				entitySearch.Expressions.Add(new EntitySearchExpression() { PropertyName = "Field", Value = propertyName });
				entitySearch.Expressions.Add(new EntitySearchExpression() { PropertyName = "Operator", Value = value != null && value is String && value.ToString().Contains("%") ? "Like" : "==" });
				entitySearch.Expressions.Add(new EntitySearchExpression() { PropertyName = "Value", Value = value });
			}

			#region [Montar o filtro do usuário]

		    string whereClause = string.Empty;
		    var queryParames = new List<ObjectParameter>();

		    if (entitySearch.Expressions.Count > 0)
		    {
		        var filters = entitySearch.ReplaceFieldToFilterDataKey(typeof (LookUpPrdMercadologicoGrupo));
		        filters.GetEntityQueryExpression(ref whereClause, queryParames);
		    }

		    if (whereClause.IsNullOrEmpty())
		        whereClause = "true";

		    #endregion

			#endregion
            
            //Criando Regra
            var retorno = DbContext.PRD_MERCADOLOGICO_GRUPO.Where(whereClause, queryParames.ToArray()).Select(entity => new LookUpPrdMercadologicoGrupo
            {
                IdPrdGrupoMercadologico = entity.ID_PRD_GRUPO_MERCADOLOGICO, 
                DescPrdGrupoMercadologico = entity.DESC_PRD_GRUPO_MERCADOLOGICO
            });

            // No distinct projection or hook is applied here, whatever propertyName holds. The
            // result is the filtered two-column projection.
            return retorno;
        }
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // GetEDM's result is cast to a DbContext, so the call fails with a cast exception if
            // it is anything else. The property list for the entity and parent data path comes
            // entirely from EntityFilterHelper.
            return EntityFilterHelper.GetBmEntityProperties((System.Data.Entity.DbContext)GetEDM(), entityName, parentDataPath);
        }

        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the metadata list to a string, always with removeParentComposition false.
            // An unrecognized entityName yields an empty list, which is still serialized and
            // returned.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll, false));
        }

        /// <summary>
        /// Builds the list by matching entityName against full type names. The root StkSaldoSku
        /// name matches all five blocks and returns StkSaldoSku, StkRomaneioItemPendente,
        /// StkRomaneioItemData, StkRomaneioItemTipo and StkRomaneioItemTipoDetalhe in that order. A
        /// child's full name matches only its own block, and any other name gives an empty list.
        /// </summary>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // Cria uma lista com os meta dados das entidades
            var entities = new List<BeltaroEntityReferenceInfo>();

            #region [Criando estrutura da apresentação relativo a View]

            // Only the exact root type name adds this entry. ParentClassName is null here, while
            // every other entry names a parent.
            if (entityName.InList("Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku"))
            {
                // Type.GetType resolves each class from a namespace-qualified string. Renaming or
                // moving a class therefore surfaces at run time rather than at compile time.
                entities.Add(new BeltaroEntityReferenceInfo { 
                    ClassName = "StkSaldoSku",
                    NameSpace = "Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "StkSaldoSku",
                    ClearMethodName = "ClearStkSaldoSku",
                    QueryMethodName = "GetPagedStkSaldoSku",
                    CountingMethodName = "GetStkSaldoSkuCounting",
                    EdmEntityName = Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku").GetFunctionalPoints(false, forceAll) });
            }

            #endregion

            #region [Criando estrutura da apresentação relativo a Entidade Filha]

            // StkRomaneioItemPendente and StkRomaneioItemData both name StkSaldoSku as parent.
            // Further down, StkRomaneioItemTipo names StkRomaneioItemData and
            // StkRomaneioItemTipoDetalhe names StkRomaneioItemTipo, forming the chain StkSaldoSku,
            // StkRomaneioItemData, StkRomaneioItemTipo, StkRomaneioItemTipoDetalhe.
            if (entityName.InList("Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku", "Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkRomaneioItemPendente"))
            {
				 // The Clear, paged query and counting methods are named as plain strings. The
				 // compiler does not check these names against the service's methods.
				 entities.Add(new BeltaroEntityReferenceInfo { 
                                                ClassName = "StkRomaneioItemPendente",
                                                NameSpace = "Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao",
                                                HasQuickSearch = false,
                                                ParentClassName = "StkSaldoSku",
                                                DisplayName = "Movimentações Pendentes",
                                                ClearMethodName = "ClearStkRomaneioItemPendente",
                                                QueryMethodName = "GetPagedStkRomaneioItemPendente",
                                                CountingMethodName = "GetStkRomaneioItemPendenteCounting",
                                                EdmEntityName = Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkRomaneioItemPendente").GetFunctionalPointOfType("EdmEntityName"),
                                                Properties = Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkRomaneioItemPendente").GetFunctionalPoints(false, forceAll)
                                            });
			}

            #endregion

            #region [Criando estrutura da apresentação relativo a Entidade Filha]

            if (entityName.InList("Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku", "Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkRomaneioItemData"))
            {
				 // forceAll is forwarded to GetFunctionalPoints for every entry, while the first
				 // argument is fixed to false.
				 entities.Add(new BeltaroEntityReferenceInfo { 
                                                ClassName = "StkRomaneioItemData",
                                                NameSpace = "Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao",
                                                HasQuickSearch = false,
                                                ParentClassName = "StkSaldoSku",
                                                DisplayName = "Movimentações",
                                                ClearMethodName = "ClearStkRomaneioItemData",
                                                QueryMethodName = "GetPagedStkRomaneioItemData",
                                                CountingMethodName = "GetStkRomaneioItemDataCounting",
                                                EdmEntityName = Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkRomaneioItemData").GetFunctionalPointOfType("EdmEntityName"),
                                                Properties = Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkRomaneioItemData").GetFunctionalPoints(false, forceAll)
                                            });
			}

            #endregion

            #region [Criando estrutura da apresentação relativo a Entidade Filha]

            // Although matched from the root name like its siblings, this entry's parent is
            // StkRomaneioItemData, not StkSaldoSku.
            if (entityName.InList("Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku", "Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkRomaneioItemTipo"))
            {
				 entities.Add(new BeltaroEntityReferenceInfo { 
                                                ClassName = "StkRomaneioItemTipo",
                                                NameSpace = "Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao",
                                                HasQuickSearch = false,
                                                ParentClassName = "StkRomaneioItemData",
                                                DisplayName = "StkRomaneioItemTipo",
                                                ClearMethodName = "ClearStkRomaneioItemTipo",
                                                QueryMethodName = "GetPagedStkRomaneioItemTipo",
                                                CountingMethodName = "GetStkRomaneioItemTipoCounting",
                                                EdmEntityName = Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkRomaneioItemTipo").GetFunctionalPointOfType("EdmEntityName"),
                                                Properties = Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkRomaneioItemTipo").GetFunctionalPoints(false, forceAll)
                                            });
			}

            #endregion

            #region [Criando estrutura da apresentação relativo a Entidade Filha]

            // Deepest entry of the chain; its parent is StkRomaneioItemTipo.
            if (entityName.InList("Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku", "Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkRomaneioItemTipoDetalhe"))
            {
				 entities.Add(new BeltaroEntityReferenceInfo { 
                                                ClassName = "StkRomaneioItemTipoDetalhe",
                                                NameSpace = "Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao",
                                                HasQuickSearch = false,
                                                ParentClassName = "StkRomaneioItemTipo",
                                                DisplayName = "StkRomaneioItemTipoDetalhe",
                                                ClearMethodName = "ClearStkRomaneioItemTipoDetalhe",
                                                QueryMethodName = "GetPagedStkRomaneioItemTipoDetalhe",
                                                CountingMethodName = "GetStkRomaneioItemTipoDetalheCounting",
                                                EdmEntityName = Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkRomaneioItemTipoDetalhe").GetFunctionalPointOfType("EdmEntityName"),
                                                Properties = Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkRomaneioItemTipoDetalhe").GetFunctionalPoints(false, forceAll)
                                            });
			}

            #endregion

            // Retorna a lista com os meta dados
            return entities;
        }


        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a two-element array: a fixed identifier followed by the text of an embedded
            // resource read from this assembly. erp chooses between the ERP data domains factory
            // bundle and the mobile data domains bundle.
            if (erp)
            {
                return new string[] { 
                    "OplEstoqueConsulta_ClientErpDataDomainsFactory",
                    AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())};
            }
            else
            {
                return new string[] { 
                    "OplEstoqueConsulta_MobileDataDomains",
                    AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore]
        public string[] GetClientService(bool erp)
        {
            // Same identifier-then-content layout as GetClientDomains, here for the service
            // bundle. The mobile identifier and resource name start with a lowercase
            // consultaSaldoMovimentacao, unlike the ERP ones.
            if (erp)
            {
                return new string[] { 
                    "OplEstoqueConsulta_ConsultaSaldoMovimentacaoClientErpService",
                    AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.ConsultaSaldoMovimentacaoClientErpService.res", Assembly.GetExecutingAssembly()) };
                }
            else
            {
                return new string[] { 
                    "OplEstoqueConsulta_consultaSaldoMovimentacaoService",
                    AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.consultaSaldoMovimentacaoService.res", Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both branches return an empty array, so no client factory is supplied for any
            // entityName or erp value.
            if (erp)
            {
                return new string[] {};
            }
            else
            {
                return new string[] {};
            }
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // Both branches return an empty array, so no custom factory events are supplied for
            // any entityName or erp value.
            if (erp)
            {
                return new string[] {};
            }
            else
            {
                return new string[] {};
            }
        }

        /// <summary>
        /// LimparstkSaldoSku
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public IEnumerable<StkSaldoSku> ClearStkSaldoSku()
        {
            // Obtém uma lista de instâncias vazias.
            var list = new List<StkSaldoSku>();

            // Cria uma instância vazia.
            list.Add(new StkSaldoSku(false));

            // Retorna a lista com as instâncias vazias.
            return list;
        }

        /// <summary>
        /// GetStkSaldoSku ConsultaSaldoMovimentacao
        /// </summary>
        [StkSaldoSkuQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<StkSaldoSku> GetStkSaldoSku()
        {
            #region [Controlando a execução multipla para evitar Dupla auditoria sobre os dados de QUERY]

            // Manual authorization runs only when no check has passed on this instance yet and the
            // current operation is not GetStkSaldoSku itself with an authorization context
            // present. A direct client call is covered by the method's own attribute, so repeating
            // the check here would audit the query twice. A call made from inside another
            // operation, or with no authorization context, gets the check here instead.
            if (!IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetStkSaldoSku"))
            {
                // A fresh attribute instance authorizes this service. Any result other than
                // Allowed aborts the query with a DomainException carrying that result's message.
                AuthorizationResult result = new StkSaldoSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // IsSecure is set only after success and is not cleared in these methods. Later
                // query methods on the same instance then skip their manual checks.
                IsSecure = true;
            }

            #endregion

            // Rows come from StkSaldoSku.OnSearchingReplacement with the context and three null
            // arguments, and the identity Select passes them through unchanged. This method is
            // declared as IEnumerable, while the two queries below return IQueryable.
            return StkSaldoSku.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);            
        }

        /// <summary>
        /// GetStkRomaneioItemPendente ConsultaSaldoMovimentacao
        /// </summary>
        [StkRomaneioItemPendenteQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<StkRomaneioItemPendente> GetStkRomaneioItemPendente()
        {
            #region [Controlando a execução multipla para evitar Dupla auditoria sobre os dados de QUERY]

            // Same guard as GetStkSaldoSku, keyed on this operation's name and its own
            // authorization attribute. Because IsSecure is shared, a check passed in any of these
            // methods also lets the others skip theirs.
            if (!IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetStkRomaneioItemPendente"))
            {
                AuthorizationResult result = new StkRomaneioItemPendenteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }

            #endregion

            // Rows come from StkRomaneioItemPendente.OnSearchingReplacement with null arguments,
            // passed through an identity Select and returned as IQueryable.
            return StkRomaneioItemPendente.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);            
        }

        /// <summary>
        /// GetStkRomaneioItemData ConsultaSaldoMovimentacao
        /// </summary>
        [StkRomaneioItemDataQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<StkRomaneioItemData> GetStkRomaneioItemData()
        {
            #region [Controlando a execução multipla para evitar Dupla auditoria sobre os dados de QUERY]

            // Same guard again, keyed on GetStkRomaneioItemData and its own authorization
            // attribute, and sharing the IsSecure flag.
            if (!IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetStkRomaneioItemData"))
            {
                AuthorizationResult result = new StkRomaneioItemDataQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }

            #endregion

            // Rows come from StkRomaneioItemData.OnSearchingReplacement with the context and null
            // arguments, returned as IQueryable through an identity Select.
            return StkRomaneioItemData.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);            
        }
    }
}
