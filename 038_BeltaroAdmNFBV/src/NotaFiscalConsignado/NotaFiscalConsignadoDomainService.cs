namespace Beltaro.Adm.NF.BV.NotaFiscalConsignado
{
    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    
    
    // Implements application logic using the BeltaroAdministrativo context.
    public partial class NotaFiscalConsignadoDomainService : DomainService, IDataServiceContext
    {   
        /// <summary>
        /// Filtered lookup over PRD_ITEM_FISCAL for tax items. A serialized EntitySearch, if given,
        /// supplies the base filter, and propertyName plus its serialized value add one more
        /// condition. An empty or null search string starts from a blank search bound to
        /// PRD_ITEM_FISCAL.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpPrdItemFiscal> GetLookUpPrdItemFiscal(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Define a entidade de filtro
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "PRD_ITEM_FISCAL" };
            // EntityName is overwritten even on a deserialized search, so the FilterDataValue key
            // replacement below always resolves fields against LookUpPrdItemFiscal, whatever name
            // the client sent.
            entitySearch.EntityName = "LookUpPrdItemFiscal";
            
            // Deserializa a propriedade
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            
            // Se a propriedade não estiver vazia
            if (!propertyValue.IsNullOrEmpty())
            {
                // Se já tem algo no filtro, adiciona a condição AND
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
            
                // Adiciona a propriedade
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like is chosen only for a string value holding '%'. For example, "ICMS%" becomes
                // Like and "ICMS" becomes ==. Non-string values, such as the number 5, always use
                // ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains('%') ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            // Define a where
            string entityFilter = string.Empty;
            // Filled by GetEntityQueryExpression together with entityFilter, so the placeholders
            // in the filter text and the parameter list must stay built from the same call.
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // A search with no expressions skips expression building, and entityFilter stays
            // empty.
            if (entitySearch.Expressions.Count > 0)
            {
                //Garante que os filtros tenham o 'datakey' correto para as propriedades do tipo 'FilterDataValue'
                var replacedEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpPrdItemFiscal), true);

                // The filter is built with the "it" alias, which the string-based Where below
                // expects for the current row.
                DbContextExtensions.GetEntityQueryExpression(replacedEntitySearches, ref entityFilter, parameters, "", "it");
            }

            // Injeta o código para especificar o default caso os parâmetros de filtro venham vazios
            if (entityFilter.IsNullOrEmpty()) entityFilter = "true";
            // With no conditions the filter is the literal "true", so every row is returned
            // instead of the Where failing on an empty predicate.
            var result = DbContext.PRD_ITEM_FISCAL.Where(entityFilter, parameters.ToArray())
                .Select(entity => new LookUpPrdItemFiscal
                {
					CodItemFiscal = entity.COD_ITEM_FISCAL,
					DescItemFiscal = entity.DESC_ITEM_FISCAL,
                }
            );

            // Permite que o desenvolvedor sobrescreva a consulta base
            LnfNotaFiscalItemEntradaFiltro.OnLookingUpLookUpPrdItemFiscal(ref result, propertyName, entitySearch);
            
            // Retorna o resultado da query
            return result;
        }
        
        /// <summary>
        /// Passing empty strings yields a blank search and no extra condition, which gives the
        /// unrestricted "true" filter.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpMvdDocumentoSerie> GetAllLookUpMvdDocumentoSerie()
        {
            // Chamada base do método. Retorna todos os registros sem as restrições de filtro
            return GetLookUpMvdDocumentoSerie(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// An empty property value means only the serialized search filters rows, while
        /// propertyName is still passed so the series lookup can apply its distinct reduction.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpMvdDocumentoSerie> GetLookUpMvdDocumentoSerieByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Chamada base do método con a entidade de filtro
            return GetLookUpMvdDocumentoSerie(propertyName, string.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Document series lookup. It follows the same filter rules as the tax item lookup, plus
        /// the distinct-by-field reduction when the lookup is bound to IdDocumentoTipo.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpMvdDocumentoSerie> GetLookUpMvdDocumentoSerie(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Define a entidade de filtro
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "MVD_DOCUMENTO_SERIE" };
            entitySearch.EntityName = "LookUpMvdDocumentoSerie";
            
            // Deserializa a propriedade
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            
            // Se a propriedade não estiver vazia
            if (!propertyValue.IsNullOrEmpty())
            {
                // Se já tem algo no filtro, adiciona a condição AND
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
            
                // Adiciona a propriedade
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains('%') ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            // Define a where
            string entityFilter = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                //Garante que os filtros tenham o 'datakey' correto para as propriedades do tipo 'FilterDataValue'
                var replacedEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpMvdDocumentoSerie), true);

                DbContextExtensions.GetEntityQueryExpression(replacedEntitySearches, ref entityFilter, parameters, "", "it");
            }

            // Injeta o código para especificar o default caso os parâmetros de filtro venham vazios
            if (entityFilter.IsNullOrEmpty()) entityFilter = "true";
            // IdDocumentoTipo is read through the MVD_DOCUMENTO_TIPO navigation property, so the
            // filter can target a field of the related type.
            var result = DbContext.MVD_DOCUMENTO_SERIE.Where(entityFilter, parameters.ToArray())
                .Select(entity => new LookUpMvdDocumentoSerie
                {
					IdDocSerie = entity.ID_DOC_SERIE,
					CodSerie = entity.COD_SERIE,
					DescSerie = entity.DESC_SERIE,
					IdDocumentoTipo = entity.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO,
                }
            );
            
            // Se na propriedade foi definido o nome do campo que estamos procurando (Ou seja, este lookup está ligado ao campo...)
            // Então, se deve verificar se este lookup vai querer procurar todos os itens únicos do BM para este campo procurado, se este for o caso
            // Eu mesmo elimino os valores repetidos (Distinct), pois eu quero que ele my retorne todos os valores únicos deste campo
            if (propertyName.InList(new string[] { "IdDocumentoTipo" }))
            {
                // Every field except IdDocumentoTipo is blanked so that Distinct collapses rows by
                // that field alone. For example, three series sharing document type 7 come back as
                // one row with IdDocSerie 0. This runs before the override hook, so the hook
                // receives the reduced query.
                result = result.Select(r => new LookUpMvdDocumentoSerie { IdDocSerie = 0, CodSerie = "", DescSerie = "", IdDocumentoTipo = r.IdDocumentoTipo })
                    .Distinct();
            }

            // Permite que o desenvolvedor sobrescreva a consulta base
            LnfNotaFiscalItemEntradaFiltro.OnLookingUpLookUpMvdDocumentoSerie(ref result, propertyName, entitySearch);
            
            // Retorna o resultado da query
            return result;
        }
        
        /// <summary>
        /// Passing empty strings produces the unrestricted "true" filter.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpTbcFilialSaida> GetAllLookUpTbcFilialSaida()
        {
            // Chamada base do método. Retorna todos os registros sem as restrições de filtro
            return GetLookUpTbcFilialSaida(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// With an empty value, only the serialized search restricts the rows.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpTbcFilialSaida> GetLookUpTbcFilialSaidaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Chamada base do método con a entidade de filtro
            return GetLookUpTbcFilialSaida(propertyName, string.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Branch lookup over TBC_FILIAL, exposed under the LookUpTbcFilialSaida name, with the
        /// same filter-building rules as the other lookups.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpTbcFilialSaida> GetLookUpTbcFilialSaida(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Define a entidade de filtro
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_FILIAL" };
            entitySearch.EntityName = "LookUpTbcFilialSaida";
            
            // Deserializa a propriedade
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            
            // Se a propriedade não estiver vazia
            if (!propertyValue.IsNullOrEmpty())
            {
                // Se já tem algo no filtro, adiciona a condição AND
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
            
                // Adiciona a propriedade
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains('%') ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            // Define a where
            string entityFilter = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                //Garante que os filtros tenham o 'datakey' correto para as propriedades do tipo 'FilterDataValue'
                var replacedEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpTbcFilialSaida), true);

                DbContextExtensions.GetEntityQueryExpression(replacedEntitySearches, ref entityFilter, parameters, "", "it");
            }

            // Injeta o código para especificar o default caso os parâmetros de filtro venham vazios
            if (entityFilter.IsNullOrEmpty()) entityFilter = "true";
            // Unlike the tax item and series lookups, no override hook is called here, so this
            // query is returned exactly as built.
            var result = DbContext.TBC_FILIAL.Where(entityFilter, parameters.ToArray())
                .Select(entity => new LookUpTbcFilialSaida
                {
					IdFilialPfj = entity.ID_FILIAL_PFJ,
					CodigoFilial = entity.CODIGO_FILIAL,
					NomeFilial = entity.NOME_FILIAL,
                }
            );

            // Retorna o resultado da query
            return result;
        }
        
        /// <summary>
        /// Passing empty strings produces the unrestricted "true" filter.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpFornecedor> GetAllLookUpFornecedor()
        {
            // Chamada base do método. Retorna todos os registros sem as restrições de filtro
            return GetLookUpFornecedor(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// With an empty value, only the serialized search restricts the rows.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpFornecedor> GetLookUpFornecedorByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Chamada base do método con a entidade de filtro
            return GetLookUpFornecedor(propertyName, string.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Supplier lookup over TBC_PFJ, with the same filter-building rules as the other lookups.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpFornecedor> GetLookUpFornecedor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Define a entidade de filtro
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_PFJ" };
            entitySearch.EntityName = "LookUpFornecedor";
            
            // Deserializa a propriedade
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            
            // Se a propriedade não estiver vazia
            if (!propertyValue.IsNullOrEmpty())
            {
                // Se já tem algo no filtro, adiciona a condição AND
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
            
                // Adiciona a propriedade
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains('%') ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            // Define a where
            string entityFilter = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                //Garante que os filtros tenham o 'datakey' correto para as propriedades do tipo 'FilterDataValue'
                var replacedEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpFornecedor), true);

                DbContextExtensions.GetEntityQueryExpression(replacedEntitySearches, ref entityFilter, parameters, "", "it");
            }

            // Injeta o código para especificar o default caso os parâmetros de filtro venham vazios
            if (entityFilter.IsNullOrEmpty()) entityFilter = "true";
            // ID_PFJ is exposed as IdPfjEmissor, so filters sent by the client must use that
            // property name, not the column name.
            var result = DbContext.TBC_PFJ.Where(entityFilter, parameters.ToArray())
                .Select(entity => new LookUpFornecedor
                {
					IdPfjEmissor = entity.ID_PFJ,
					CodigoPfj = entity.CODIGO_PFJ,
					NomeFantasiaApelido = entity.NOME_FANTASIA_APELIDO,
                }
            );

            // Retorna o resultado da query
            return result;
        }

        [Ignore()]
        public System.Collections.Generic.List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // GetEDM's result is cast to DbContext, so it must be an Entity Framework DbContext or
            // the cast throws.
            return EntityFilterHelper.GetBmEntityProperties((System.Data.Entity.DbContext)GetEDM(), entityName, parentDataPath);
        }

	    /// <summary>
	    /// Serialized form of GetMetaDataObject. forceAll is passed through, and
	    /// removeParentComposition keeps its default.
	    /// </summary>
	    [Ignore()]
	    public string GetMetaData(string entityName, bool forceAll = false) {

			// Efetua o processo de serialização
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
		}

		/// <summary>
		/// Returns screen-entity descriptors for a fully qualified type name. An unknown name
		/// yields an empty list, never null.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false) {

			// Prepara o resultado
			List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();

			// The blocks are not exclusive. Asking for a parent type also matches its child's
			// block, so the parent entry is added first, followed by the child entry.
			if(entityName.InList( new string[] {
				"Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntradaFiltro"
			})) {

				result.Add(new BeltaroEntityReferenceInfo() {
					ClassName = "LnfNotaFiscalItemEntradaFiltro",
			        NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalConsignado",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "Produtos",
					ClearMethodName = "ClearLnfNotaFiscalItemEntradaFiltro",
					QueryMethodName = "GetPagedLnfNotaFiscalItemEntradaFiltro",
					CountingMethodName = "GetLnfNotaFiscalItemEntradaFiltroCounting",
					EdmEntityName = typeof(Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntradaFiltro).GetFunctionalPointOfType("EdmEntityName"),
					Properties = typeof(Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntradaFiltro).GetFunctionalPoints(false, forceAll)
				});
			}
			// Matches both the parent and the child name, so the child descriptor is returned on
			// its own or after its parent.
			if(entityName.InList( new string[] {
				"Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntradaFiltro",
				"Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntrada"
			})) {

				result.Add(new BeltaroEntityReferenceInfo() {
					ClassName = "LnfNotaFiscalItemEntrada",
			        NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalConsignado",
					HasQuickSearch = false,
					ParentClassName = "LnfNotaFiscalItemEntradaFiltro",
					DisplayName = "Produtos",
					ClearMethodName = "ClearLnfNotaFiscalItemEntrada",
					QueryMethodName = "GetPagedLnfNotaFiscalItemEntrada",
					CountingMethodName = "GetLnfNotaFiscalItemEntradaCounting",
					EdmEntityName = typeof(Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntrada).GetFunctionalPointOfType("EdmEntityName"),
					Properties = typeof(Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntrada).GetFunctionalPoints(false, forceAll)
				});
			}
			if(entityName.InList( new string[] {
				"Beltaro.Adm.NF.BV.NotaFiscalConsignado.ListaNotasEmitidas"
			})) {

				result.Add(new BeltaroEntityReferenceInfo() {
					ClassName = "ListaNotasEmitidas",
			        NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalConsignado",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "ListaNotasEmitidas",
					ClearMethodName = "ClearListaNotasEmitidas",
					QueryMethodName = "GetPagedListaNotasEmitidas",
					CountingMethodName = "GetListaNotasEmitidasCounting",
					EdmEntityName = typeof(Beltaro.Adm.NF.BV.NotaFiscalConsignado.ListaNotasEmitidas).GetFunctionalPointOfType("EdmEntityName"),
					Properties = typeof(Beltaro.Adm.NF.BV.NotaFiscalConsignado.ListaNotasEmitidas).GetFunctionalPoints(false, forceAll)
				});
			}
			// Same parent-then-child rule for ListaNotasEmitidas and ListaNotasOrigem.
			if(entityName.InList( new string[] {
				"Beltaro.Adm.NF.BV.NotaFiscalConsignado.ListaNotasEmitidas",
				"Beltaro.Adm.NF.BV.NotaFiscalConsignado.ListaNotasOrigem"
			})) {

				result.Add(new BeltaroEntityReferenceInfo() {
					ClassName = "ListaNotasOrigem",
			        NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalConsignado",
					HasQuickSearch = false,
					ParentClassName = "ListaNotasEmitidas",
					DisplayName = "ListaNotasOrigem",
					ClearMethodName = "ClearListaNotasOrigem",
					QueryMethodName = "GetPagedListaNotasOrigem",
					CountingMethodName = "GetListaNotasOrigemCounting",
					EdmEntityName = typeof(Beltaro.Adm.NF.BV.NotaFiscalConsignado.ListaNotasOrigem).GetFunctionalPointOfType("EdmEntityName"),
					Properties = typeof(Beltaro.Adm.NF.BV.NotaFiscalConsignado.ListaNotasOrigem).GetFunctionalPoints(false, forceAll)
				});
			}
			// Standalone entity with no parent, returned only for its own name.
			if(entityName.InList( new string[] {
				"Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntradaTotais"
			})) {

				result.Add(new BeltaroEntityReferenceInfo() {
					ClassName = "LnfNotaFiscalItemEntradaTotais",
			        NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalConsignado",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "LnfNotaFiscalItemEntradaTotais",
					ClearMethodName = "ClearLnfNotaFiscalItemEntradaTotais",
					QueryMethodName = "GetPagedLnfNotaFiscalItemEntradaTotais",
					CountingMethodName = "GetLnfNotaFiscalItemEntradaTotaisCounting",
					EdmEntityName = typeof(Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntradaTotais).GetFunctionalPointOfType("EdmEntityName"),
					Properties = typeof(Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntradaTotais).GetFunctionalPoints(false, forceAll)
				});
			}
			return result;
		}

		/// <summary>
		/// Returns a pair of registration name and embedded resource text, read from this assembly.
		/// The resource names must match the embedded resources exactly.
		/// </summary>
		[Ignore()]
		public string[] GetClientDomains (bool erp) {

			// Retorna os domains do client erp ou dos mobile domains
			if (erp) {
				return new string[] { "AdmNF_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			} else {
				return new string[] { "AdmNF_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			}
		}

		/// <summary>
		/// Same name-and-content pair shape as GetClientDomains, chosen by the erp flag.
		/// </summary>
		[Ignore()]
		public string[] GetClientService(bool erp) {

			// Retorna o service do client erp ou do mobile
			if (erp) {
				return new string[] { "AdmNF_NotaFiscalConsignadoClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.NotaFiscalConsignadoClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			} else {
				return new string[] { "AdmNF_notaFiscalConsignadoService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.notaFiscalConsignadoService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			}
		}

		/// <summary>
		/// Both branches return an empty array whatever entityName is.
		/// </summary>
		[Ignore()]
		public string[] GetClientFactory (string entityName, bool erp) {
			if (erp) {
			return new string[0];} else {
			return new string[0];};
		}

		/// <summary>
		/// Both branches return an empty array whatever entityName is.
		/// </summary>
		[Ignore()]
		public string[] GetClientFactoryCustomEvents (string entityName, bool erp) {
			if (erp) {
			return new string[0];} else {
			return new string[0];};
		}


		[Ignore()]
		// Método de limpeza da entidade LnfNotaFiscalItemEntradaFiltro
		public System.Collections.Generic.IEnumerable<LnfNotaFiscalItemEntradaFiltro> ClearLnfNotaFiscalItemEntradaFiltro() {
			// The blank parent is created with one blank child already in its list, so a cleared
			// screen shows an empty item row.
			System.Collections.Generic.List<LnfNotaFiscalItemEntradaFiltro> result = new System.Collections.Generic.List<LnfNotaFiscalItemEntradaFiltro>();
			result.Add(new LnfNotaFiscalItemEntradaFiltro());
			// The list is assigned as a concrete List so the next line can cast it and add the
			// blank child.
			result[0].LnfNotaFiscalItemEntradaList = new System.Collections.Generic.List<LnfNotaFiscalItemEntrada>();
			((System.Collections.Generic.List<LnfNotaFiscalItemEntrada>)result[0].LnfNotaFiscalItemEntradaList).Add(new LnfNotaFiscalItemEntrada(false));
			return result;
		}

		[Ignore()]
		// Método de limpeza da entidade LnfNotaFiscalItemEntrada
		public System.Collections.Generic.IEnumerable<LnfNotaFiscalItemEntrada> ClearLnfNotaFiscalItemEntrada() {
			// The item is built with its false constructor argument, matching how the parent clear
			// method builds its child.
			System.Collections.Generic.List<LnfNotaFiscalItemEntrada> result = new System.Collections.Generic.List<LnfNotaFiscalItemEntrada>();
			result.Add(new LnfNotaFiscalItemEntrada(false));
			return result;
		}

		[Ignore()]
		// Método de limpeza da entidade ListaNotasEmitidas
		public System.Collections.Generic.IEnumerable<ListaNotasEmitidas> ClearListaNotasEmitidas() {
			// Same blank parent with one blank child as the item entry clear method.
			System.Collections.Generic.List<ListaNotasEmitidas> result = new System.Collections.Generic.List<ListaNotasEmitidas>();
			result.Add(new ListaNotasEmitidas());
			result[0].ListaNotasOrigemList = new System.Collections.Generic.List<ListaNotasOrigem>();
			((System.Collections.Generic.List<ListaNotasOrigem>)result[0].ListaNotasOrigemList).Add(new ListaNotasOrigem());
			return result;
		}

		[Ignore()]
		// Método de limpeza da entidade ListaNotasOrigem
		public System.Collections.Generic.IEnumerable<ListaNotasOrigem> ClearListaNotasOrigem() {
			System.Collections.Generic.List<ListaNotasOrigem> result = new System.Collections.Generic.List<ListaNotasOrigem>();
			result.Add(new ListaNotasOrigem());
			return result;
		}

		[Ignore()]
		// Método de limpeza da entidade LnfNotaFiscalItemEntradaTotais
		public System.Collections.Generic.IEnumerable<LnfNotaFiscalItemEntradaTotais> ClearLnfNotaFiscalItemEntradaTotais() {
			System.Collections.Generic.List<LnfNotaFiscalItemEntradaTotais> result = new System.Collections.Generic.List<LnfNotaFiscalItemEntradaTotais>();
			// Built with the same false argument used for the other Lnf entities.
			result.Add(new LnfNotaFiscalItemEntradaTotais(false));
			return result;
		}


        /// <summary>
        /// Authorization is declared through the attribute and also enforced inside the body.
        /// </summary>
        [LnfNotaFiscalItemEntradaFiltroQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public System.Collections.Generic.IEnumerable<LnfNotaFiscalItemEntradaFiltro> GetLnfNotaFiscalItemEntradaFiltro() {

         // Verifica se há qualquer regra de autorização situada na própria entidade
         if (!this.IsSecure && ((this.AuthorizationContext == null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || (this.ServiceContext.Operation.Name != "GetLnfNotaFiscalItemEntradaFiltro"))) {
          // The attribute check runs here only when the service is not yet marked secure and the
          // call is not framework dispatch of this same operation. That covers calls without an
          // AuthorizationContext, calls without a current operation, and calls made from another
          // operation.
          System.ComponentModel.DataAnnotations.AuthorizationResult result = new Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntradaFiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
          // Any result other than Allowed stops the query with the rule's message.
          if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
          // Marks the instance secure, so later query calls on this service skip their own in-body
          // check.
          this.IsSecure = true;
         }

         /* DOMÍNIO BASE */
         var ret = Enumerable.Select
          (
              LnfNotaFiscalItemEntradaFiltro
                 .OnSearchingReplacement(this.DbContext, null, null, null), entity0 => entity0
          );
            return ret;
        }
        
        
        [LnfNotaFiscalItemEntradaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntrada() {

         // Verifica se há qualquer regra de autorização situada na própria entidade
         if (!this.IsSecure && ((this.AuthorizationContext == null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || (this.ServiceContext.Operation.Name != "GetLnfNotaFiscalItemEntrada"))) {
          // Same rule as the filter query, keyed on the operation name
          // GetLnfNotaFiscalItemEntrada.
          System.ComponentModel.DataAnnotations.AuthorizationResult result = new Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this);
          if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
          this.IsSecure = true;
         }

         /* DOMÍNIO BASE */ 
         var ret = Queryable.Select
          (
              LnfNotaFiscalItemEntrada
                 .OnSearchingReplacement(this.DbContext, null, null, null), (entity0) => entity0
          );
            return ret;
        }
    }
}
