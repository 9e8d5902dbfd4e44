/*
 * Serves one client with three kinds of work: a look-up query over TBC_PFJ filtered by a
 * serialized search, metadata and embedded client resource text for the StkRomaneioItem,
 * StkRomaneioItemRelacao and StkRomaneioReferenciado entities, and authorized IQueryable queries
 * for those entities. The query methods share the IsSecure flag on this instance. The first one
 * that runs its own authorization check sets it, and later query calls on the same instance skip
 * the check. GetMetaDataObject ties the entities together by naming, as strings, the clear, paged
 * query and counting methods the client calls for each one. GetExcludedFilters builds a flat list
 * of property/expression pairs per entity. AddEntitySearchId and RemoveEntitySearchId store and
 * drop a search definition in a web cache under the search's Guid.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Opl.Estoque.Consulta.BV;
using Beltaro.Administrativo.BM;
using Beltaro.Operacional.BM;

using Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto
{
    public partial class ConsultaEstoquePoderTerceiroProdutoDomainService : DomainService, IDataServiceContext
    {
        #region Query Methods
    
        /// <summary>
        /// Query para Look-Up customizado.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade da entidade.</param>
        /// <param name="serializedPropertyValue">Valor da propriedade da entidade serializado.</param>
        /// <param name="serializedEntitySearch">Entidade.</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<LookUpCustomizadoTerceiro> GetLookUpCustomizadoTerceiro(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, this starts from an empty search over the TBC_PFJ entity;
            // otherwise it deserializes the caller's search. In both cases EntityName is then
            // forced to the look-up type, so the field mapping further down resolves names against
            // LookUpCustomizadoTerceiro and not against whatever name the client sent.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "TBC_PFJ" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpCustomizadoTerceiro";

            // A value is deserialized only when both propertyName and serializedPropertyValue are
            // non-empty; otherwise it stays null and no extra filter is added, so the look-up
            // returns whatever the incoming search alone selects.
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if(!propertyValue.IsNullOrEmpty())
            {
                // The "&&" condition is inserted only when earlier expressions exist, so a search
                // that had none does not begin with a dangling join.
                if(entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                // The extra filter is appended as Field, Operator, Value, in that order, after any
                // expressions already in the search.
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing "%" gets Like and anything else gets ==. For example,
                // "AB%" gives Like, while "AB" or the number 5 gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ( propertyValue != null && propertyValue is string && (( string ) propertyValue).Contains("%") )? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string whereClause = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            // When there are expressions, the search is wrapped in a one-item list and its field
            // names are mapped to data keys of LookUpCustomizadoTerceiro. The list is then turned
            // into where-clause text, while queryParameters is filled with the matching
            // ObjectParameter values.
            if(entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> listEntitySearch = new List<EntitySearch>(new[] { entitySearch });
                listEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(LookUpCustomizadoTerceiro));
                listEntitySearch.GetEntityQueryExpression(ref whereClause, queryParameters);
            }
            else
            {
                // With no expressions, the literal "true" keeps the Where call valid and matches
                // every TBC_PFJ row.
                whereClause = "true";
            }

            // Composes the filter over TBC_PFJ and projects ID_PFJ, CODIGO_PFJ and
            // NOME_FANTASIA_APELIDO into the look-up's three fields. Nothing runs against the
            // database here, because the result stays an IQueryable.
            var result = DbContext.TBC_PFJ.Where(whereClause, queryParameters.ToArray()).Select(entity => new LookUpCustomizadoTerceiro()
            {
                IdPfj1 = entity.ID_PFJ,CodigoPfj1 = entity.CODIGO_PFJ,NomeFantasiaApelido1 = entity.NOME_FANTASIA_APELIDO,
            });
            
            // The StkRomaneioItem hook receives the composed query by ref, together with the
            // property name and the final search. It may add to or replace the query, and whatever
            // it leaves in result is what the caller gets.
            StkRomaneioItem.OnLookingUpLookUpCustomizadoTerceiro(ref result, propertyName, entitySearch);
            
            return result;
        }


        /// <summary>
        /// Recupera a lista de propriedades da entidade raiz informada.
        /// </summary>
        /// <param name="entityName">Nome da entidada raiz.</param>
        /// <param name="parentDataPath">Navegação do pai.</param>
        /// <returns></returns>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to EntityFilterHelper with this service's EDM, so the property list
            // reflects the model this service is bound to.
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Recupera a lista de referências que deverão ser enviados para o ClientDataDomain no Factory de Views.
        /// </summary>
        /// <param name="entityName">Nome das entidade separadas por vírgula.</param>
        /// <param name="forceAll">Força o retorno das referencias mesmo se for do mesmo contexto.</param>
        /// <returns></returns>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
        	// String form of GetMetaDataObject for the same entity name. forceAll is passed
        	// through, and removeParentComposition keeps its default.
        	return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }
        
        /// <summary>
        /// Recupera a lista de referências que deverão ser enviados para o ClientDataDomain.
        /// </summary>
        /// <param name="entityName">Nome da entidade.</param>
        /// <param name="forceAll">Força o retorno das referencias mesmo se for do mesmo contexto.</param>
        /// <param name="removeParentComposition">Parâmetro mantido por compatibilidade; os dados agregados do pai não são removidos.</param>
        /// <returns></returns>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
	        // Each of the three blocks is tested on its own, so one call can add several entries.
	        // The full StkRomaneioItem name yields all three: the root plus both children, whose
	        // ParentClassName is StkRomaneioItem. The full name of one child yields only that
	        // child's entry, and any other name yields an empty list. For example,
	        // "...ConsultaEstoquePoderTerceiroProduto.StkRomaneioReferenciado" returns one entry
	        // with ClassName StkRomaneioReferenciado.
	        List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();
    	    if(entityName.InList(new[] { "Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto.StkRomaneioItem" }))
        	{
	            // EdmEntityName and Properties are read from each entity type's functional-point
	            // metadata. forceAll flows into GetFunctionalPoints, so it decides whether
	            // references from the same context are also included.
	            result.Add(new BeltaroEntityReferenceInfo
    	            {
        	            ClassName = "StkRomaneioItem",NameSpace = "Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto",HasQuickSearch = false,ParentClassName = null, DisplayName = "StkRomaneioItem",
            	        ClearMethodName = "ClearStkRomaneioItem",QueryMethodName = "GetPagedStkRomaneioItem",CountingMethodName = "GetStkRomaneioItemCounting",
						EdmEntityName = typeof(StkRomaneioItem).GetFunctionalPointOfType("EdmEntityName"),
						Properties = typeof(StkRomaneioItem).GetFunctionalPoints(false, forceAll)
        	        });
    	    }
        	// Adds the StkRomaneioItemRelacao entry both when the root is requested and when this
        	// child is requested by name.
        	if(entityName.InList(new[] { "Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto.StkRomaneioItem", "Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto.StkRomaneioItemRelacao" }))
        	{
            	result.Add(new BeltaroEntityReferenceInfo
    	            {
        	            ClassName = "StkRomaneioItemRelacao",NameSpace = "Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto",HasQuickSearch = false,ParentClassName = "StkRomaneioItem", DisplayName = "StkRomaneioItemRelacao",
            	        ClearMethodName = "ClearStkRomaneioItemRelacao",QueryMethodName = "GetPagedStkRomaneioItemRelacao",CountingMethodName = "GetStkRomaneioItemRelacaoCounting",
						EdmEntityName = typeof(StkRomaneioItemRelacao).GetFunctionalPointOfType("EdmEntityName"),
						Properties = typeof(StkRomaneioItemRelacao).GetFunctionalPoints(false, forceAll)
        	        });
        	}
			// Adds the StkRomaneioReferenciado entry on the same two conditions as the entry
			// above.
			if(entityName.InList(new[] { "Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto.StkRomaneioItem", "Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto.StkRomaneioReferenciado" }))
        	{
            	result.Add(new BeltaroEntityReferenceInfo
    	            {
        	            ClassName = "StkRomaneioReferenciado",NameSpace = "Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto",HasQuickSearch = false,ParentClassName = "StkRomaneioItem", DisplayName = "StkRomaneioReferenciado",
            	        ClearMethodName = "ClearStkRomaneioReferenciado",QueryMethodName = "GetPagedStkRomaneioReferenciado",CountingMethodName = "GetStkRomaneioReferenciadoCounting",
						EdmEntityName = typeof(StkRomaneioReferenciado).GetFunctionalPointOfType("EdmEntityName"),
						Properties = typeof(StkRomaneioReferenciado).GetFunctionalPoints(false, forceAll)
        	        });
        	}
			
    	    return result;
    	}

        /// <summary>
        /// Recupera uma lista de caminhos dos arquivos fonte do modelo.
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
        	// Returns a two-element array: a fixed key name first, then the text of an embedded
        	// resource read from this assembly. The erp flag picks the ERP factory resource;
        	// otherwise the mobile one is used. A renamed or missing resource shows up here when
        	// the content is read.
        	if(erp)
            {
            	return new string[]
                        {
                            "OplEstoqueConsulta_ClientErpDataDomainsFactory",
                            AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())
                        };
            }
            else
            {
                return new string[]
                        {
                            "OplEstoqueConsulta_MobileDataDomains",
                            AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())
                        };
            }
        }

        /// <summary>
        /// Recupera uma lista de caminhos dos arquivos Client Service.
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
        	// Same two-element shape as GetClientDomains, key first and resource text second,
        	// choosing between the ERP and non-ERP client service resources.
        	if(erp)
            {
            	return new string[]
                        {
                            "OplEstoqueConsulta_ConsultaEstoquePoderTerceiroProdutoClientErpService",
                            AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.ConsultaEstoquePoderTerceiroProdutoClientErpService.res", Assembly.GetExecutingAssembly()),
                        };
            }
            else
            {
                return new string[]
                        {
                            "OplEstoqueConsulta_consultaEstoquePoderTerceiroProdutoService",
                            AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.consultaEstoquePoderTerceiroProdutoService.res", Assembly.GetExecutingAssembly()),
                        };
			}
        }

        /// <summary>
        /// Recupera uma lista de caminhos dos arquivos fonte da entidade referenciada.
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
        	// Both branches return an empty array whatever entityName is, so callers get no
        	// factory sources from this service.
        	if(erp)
            {
            	return new string[0];
            }
            else
            {
                return new string[0];
            }
        }

        /// <summary>
        /// Recupera uma lista de caminhos dos arquivos fonte dos eventos customizados da entidade referenciada.
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
        	// Like GetClientFactory, both branches return an empty array whatever entityName is.
        	if(erp)
            {
            	return new string[0];
            }
            else
            {
                return new string[0];
            }
        }


        /// <summary>
        /// Cria um novo StkRomaneioItem no sistema.
        /// </summary>
        /// <returns>Entidade resultante do proceso.</returns>        
        [Ignore]
        public IEnumerable<StkRomaneioItem> ClearStkRomaneioItem()
        {
            // Returns a one-item list holding a new StkRomaneioItem built with false, whose two
            // child lists each hold one blank child. The client thus receives a complete empty
            // template of the root and both children. Each list is assigned before its Add, and
            // the cast lets Add be called through the property.
            List<StkRomaneioItem> result = new List<StkRomaneioItem>();
            result.Add(new StkRomaneioItem(false));
            result[0].StkRomaneioItemRelacaoList = new List<StkRomaneioItemRelacao>();
            ((List<StkRomaneioItemRelacao>)result[0].StkRomaneioItemRelacaoList).Add(new StkRomaneioItemRelacao());
            result[0].StkRomaneioReferenciadoList = new List<StkRomaneioReferenciado>();
            ((List<StkRomaneioReferenciado>)result[0].StkRomaneioReferenciadoList).Add(new StkRomaneioReferenciado());
            return result;
        }
    
  
        /// <summary>
        /// Cria um novo StkRomaneioItemRelacao no sistema.
        /// </summary>
        /// <returns>Entidade resultante do proceso.</returns>        
        [Ignore]
        public IEnumerable<StkRomaneioItemRelacao> ClearStkRomaneioItemRelacao()
        {
            // A one-item list with a single blank StkRomaneioItemRelacao. Unlike
            // ClearStkRomaneioItem, it carries no nested lists.
            List<StkRomaneioItemRelacao> result = new List<StkRomaneioItemRelacao>();
            result.Add(new StkRomaneioItemRelacao());
            return result;
        }
    
  
        /// <summary>
        /// Cria um novo StkRomaneioReferenciado no sistema.
        /// </summary>
        /// <returns>Entidade resultante do proceso.</returns>        
        [Ignore]
        public IEnumerable<StkRomaneioReferenciado> ClearStkRomaneioReferenciado()
        {
            // A one-item list with a single blank StkRomaneioReferenciado.
            List<StkRomaneioReferenciado> result = new List<StkRomaneioReferenciado>();
            result.Add(new StkRomaneioReferenciado());
            return result;
        }
    
  
        /// <summary>
        /// Obtém uma lista paginada de StkRomaneioItem com os relacionamentos informados, que satisfaçam os filtros.
        /// </summary>
        /// <returns>Listagem de StkRomaneioItem.</returns>        
        [StkRomaneioItemQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItem()
        {
            // The explicit check runs only when IsSecure is still false and this method is not the
            // service's current operation. That is the case when AuthorizationContext,
            // ServiceContext or its Operation is null, or when the operation has another name, for
            // example another operation building on this query. When the method itself is the
            // invoked operation, its authorization attribute is applied by the domain service
            // pipeline instead.
            if(!IsSecure && (AuthorizationContext == null || ((ServiceContext == null || ServiceContext.Operation == null) || ServiceContext.Operation.Name != "GetStkRomaneioItem")))
            {
                // A result other than Allowed throws DomainException with that result's message.
                // Success sets IsSecure, so later query methods on this instance skip their own
                // checks.
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if(authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            // The base query comes from the entity's replacement hook over DbContext, followed by
            // an identity Select. OnSearching then receives it by ref with false, which is what
            // separates this method from GetStkRomaneioItemNoAssociations.
            IQueryable<StkRomaneioItem> result = StkRomaneioItem.OnSearchingReplacement(DbContext).Select(entity0 => entity0);
            StkRomaneioItem.OnSearching(ref result, false);
            return result;
        }

        /// <summary>
        /// Obtém uma lista paginada de StkRomaneioItemRelacao com os relacionamentos informados, que satisfaçam os filtros.
        /// </summary>
        /// <returns>Listagem de StkRomaneioItemRelacao.</returns>        
        [StkRomaneioItemRelacaoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacao()
        {
            // Same authorization pattern as GetStkRomaneioItem, keyed on the operation name
            // "GetStkRomaneioItemRelacao".
            if(!IsSecure && (AuthorizationContext == null || ((ServiceContext == null || ServiceContext.Operation == null) || ServiceContext.Operation.Name != "GetStkRomaneioItemRelacao")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new StkRomaneioItemRelacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if(authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            // No OnSearching hook is applied to this entity, so the replacement query is returned
            // as is.
            IQueryable<StkRomaneioItemRelacao> result = StkRomaneioItemRelacao.OnSearchingReplacement(DbContext).Select(entity0 => entity0);
            return result;
        }

        /// <summary>
        /// Obtém uma lista paginada de StkRomaneioReferenciado com os relacionamentos informados, que satisfaçam os filtros.
        /// </summary>
        /// <returns>Listagem de StkRomaneioReferenciado.</returns>        
        [StkRomaneioReferenciadoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<StkRomaneioReferenciado> GetStkRomaneioReferenciado()
        {
            // Same authorization pattern, keyed on "GetStkRomaneioReferenciado".
            if(!IsSecure && (AuthorizationContext == null || ((ServiceContext == null || ServiceContext.Operation == null) || ServiceContext.Operation.Name != "GetStkRomaneioReferenciado")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new StkRomaneioReferenciadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if(authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            // Returns the replacement query directly, with no further search hook.
            IQueryable<StkRomaneioReferenciado> result = StkRomaneioReferenciado.OnSearchingReplacement(DbContext).Select(entity0 => entity0);
            return result;
        }

        /// <summary>
        /// Obtém uma lista paginada de StkRomaneioItem sem relacionamentos, informados ou automáticos, e que satisfaçam os filtros.
        /// </summary>
        /// <returns>Listagem de StkRomaneioItem.</returns>        
        [StkRomaneioItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemNoAssociations()
        {
            // Same authorization check and attribute as GetStkRomaneioItem, but compared against
            // this method's own operation name.
            if(!IsSecure && (AuthorizationContext == null || ((ServiceContext == null || ServiceContext.Operation == null) || ServiceContext.Operation.Name != "GetStkRomaneioItemNoAssociations")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if(authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            IQueryable<StkRomaneioItem> result = StkRomaneioItem.OnSearchingReplacement(DbContext).Select(entity0 => entity0);
            // Passing true to OnSearching is the only difference from GetStkRomaneioItem, which
            // passes false.
            StkRomaneioItem.OnSearching(ref result, true);
            return result;
        }

        /// <summary>
        /// Obtém uma lista paginada de StkRomaneioItemRelacao sem relacionamentos, informados ou automáticos, e que satisfaçam os filtros.
        /// </summary>
        /// <returns>Listagem de StkRomaneioItemRelacao.</returns>        
        [StkRomaneioItemRelacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoNoAssociations()
        {
            // Same authorization pattern, keyed on "GetStkRomaneioItemRelacaoNoAssociations".
            if(!IsSecure && (AuthorizationContext == null || ((ServiceContext == null || ServiceContext.Operation == null) || ServiceContext.Operation.Name != "GetStkRomaneioItemRelacaoNoAssociations")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new StkRomaneioItemRelacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if(authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            // Identical in body to GetStkRomaneioItemRelacao; only the operation name in the check
            // differs.
            IQueryable<StkRomaneioItemRelacao> result = StkRomaneioItemRelacao.OnSearchingReplacement(DbContext).Select(entity0 => entity0);
            return result;
        }

        /// <summary>
        /// Obtém uma lista paginada de StkRomaneioReferenciado sem relacionamentos, informados ou automáticos, e que satisfaçam os filtros.
        /// </summary>
        /// <returns>Listagem de StkRomaneioReferenciado.</returns>        
        [StkRomaneioReferenciadoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioReferenciado> GetStkRomaneioReferenciadoNoAssociations()
        {
            // Same authorization pattern, keyed on "GetStkRomaneioReferenciadoNoAssociations".
            if(!IsSecure && (AuthorizationContext == null || ((ServiceContext == null || ServiceContext.Operation == null) || ServiceContext.Operation.Name != "GetStkRomaneioReferenciadoNoAssociations")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new StkRomaneioReferenciadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if(authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            // Identical in body to GetStkRomaneioReferenciado apart from the operation name used
            // in the check.
            IQueryable<StkRomaneioReferenciado> result = StkRomaneioReferenciado.OnSearchingReplacement(DbContext).Select(entity0 => entity0);
            return result;
        }

        #endregion

        #region Métodos Internos

        /// <summary>
        /// Recupera uma lista de filtros que deverão ser excluídos da busca rápida.
        /// </summary>
        /// <returns></returns>
        private List<string> GetExcludedFilters()
        {
            // Entries are added in pairs: an "Entity|Property" line, then an "Entity|expression"
            // line holding the expression that property is computed from, or a constant such as 0
            // or ''. Items at positions 2k and 2k+1 belong together, so any new entry must be
            // added as a full pair in that order.
            List<string> result = new List<string>();
            result.Add("StkRomaneioItem|CodigoPfj1");
            // CodigoPfj1 is read from the NF list's TBC_PFJ code and falls back to CRM_PFJ when
            // that code is null.
            result.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CODIGO_PFJ  is null ?  STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CODIGO_PFJ : STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CODIGO_PFJ ");
            result.Add("StkRomaneioItem|FoneTerceiro");
            // FoneTerceiro uses the fixed phone when the mobile phone is an empty string, and the
            // mobile phone otherwise.
            result.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_CELULAR  = '' ?  STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO : STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_CELULAR");
            result.Add("StkRomaneioItem|IdPfj1");
            result.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ =  null ?  STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ID_CRM_PFJ  :  STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ ");
            result.Add("StkRomaneioItem|NomeFantasiaApelido1");
            result.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NOME_FANTASIA_APELIDO  =  null ?  STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.NOME_CLIENTE  :  STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NOME_FANTASIA_APELIDO");
            result.Add("StkRomaneioItem|PrazoExpiracao");
            // PrazoExpiracao is paired with the constant 0, and CustoMedio is paired with 0 as
            // well, further down.
            result.Add("StkRomaneioItem|0");
            result.Add("StkRomaneioItem|PrazoRetorno");
            // PrazoRetorno takes PRAZO_RETORNO from the return-term row matching the operation
            // purpose and origin UF. The origin UF comes from the branch's PFJ when
            // LX_FATOR_STK_MOV_QTDE is negative, and from the NF list's PFJ otherwise. When no row
            // matches, the value is 0.
            result.Add("StkRomaneioItem| STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO_PRAZO_RETORNO_LISTA.Where(f => f.ID_OPERACAO_FINALIDADE = STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE && f.ID_UF_ORIGEM = (STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE < 0 ? STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.ID_UF : STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_UF)).Count() > 0 ? (int)STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO_PRAZO_RETORNO_LISTA.Where(f => f.ID_OPERACAO_FINALIDADE =  STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE && f.ID_UF_ORIGEM = (STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE < 0 ? STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.ID_UF : STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_UF)).Select(f => f.PRAZO_RETORNO).FirstOrDefault() : 0");
            result.Add("StkRomaneioItem|QtdeRomaneioItem");
            result.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM");
            result.Add("StkRomaneioItem|SaldoProduto");
            // SaldoProduto is the quantity sent minus the quantity returned, with a null returned
            // quantity treated as 0. For example, 10 sent and 4 returned gives 6, while 10 sent
            // and nothing recorded as returned gives 10.
            result.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM - (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO  is null ? 0 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO )");
            result.Add("StkRomaneioItem|CustoMedio");
            result.Add("StkRomaneioItem|0");
            result.Add("StkRomaneioItem|ValorRomaneioItem");
            result.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM");
            result.Add("StkRomaneioItem|CNPJCPFTerceiro");
            result.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF");
            // Lists the STK_ROMANEIO_ITEM fields whose filtering the EDM disables. For each known
            // field found there, the matching property/expression pair is appended as well. With
            // an empty list, nothing more is added for this entity.
            string[] garanteCamposObrigatorios0 = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM");
            if(garanteCamposObrigatorios0.Length > 0)
            {
            	if(garanteCamposObrigatorios0.Contains("STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM"))
	            {
            		result.Add("StkRomaneioItem|IdStkRomaneioItem");
	                result.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM");
    	        }
            	if(garanteCamposObrigatorios0.Contains("STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE"))
	            {
            		result.Add("StkRomaneioItem|LxFatorStkMovQtde");
	                result.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE");
    	        }
            	// TipoNF is 2 when LX_FATOR_STK_MOV_QTDE is negative and 1 otherwise; for example,
            	// -1 gives 2 and 1 gives 1.
            	if(garanteCamposObrigatorios0.Contains("STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE < 0 ? 2 : 1"))
	            {
            		result.Add("StkRomaneioItem|TipoNF");
	                result.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE < 0 ? 2 : 1");
    	        }
            	// The CFOP test uses the same expression string as TipoNF, so the two pairs are
            	// always added together or not at all.
            	if(garanteCamposObrigatorios0.Contains("STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE < 0 ? 2 : 1"))
	            {
            		result.Add("StkRomaneioItem|CFOP");
	                result.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE < 0 ? 2 : 1");
    	        }
    	    }
            // Every StkRomaneioItemRelacao property listed here is paired with a constant: '' for
            // the text fields and 0 for the quantities and the amount.
            result.Add("StkRomaneioItemRelacao|ProdutoSKU");
            result.Add("StkRomaneioItemRelacao|''");
            result.Add("StkRomaneioItemRelacao|DescProdutoSKU");
            result.Add("StkRomaneioItemRelacao|''");
            result.Add("StkRomaneioItemRelacao|CNPJCPFTerceiro");
            result.Add("StkRomaneioItemRelacao|''");
            result.Add("StkRomaneioItemRelacao|QtdeEnviada");
            result.Add("StkRomaneioItemRelacao|0");
            result.Add("StkRomaneioItemRelacao|QtdeEstoque");
            result.Add("StkRomaneioItemRelacao|0");
            result.Add("StkRomaneioItemRelacao|QtdeDevolvida");
            result.Add("StkRomaneioItemRelacao|0");
            result.Add("StkRomaneioItemRelacao|VlrRetornar");
            result.Add("StkRomaneioItemRelacao|0");
            // Same conditional step as above, for STK_ROMANEIO_ITEM_RELACAO, covering only its id
            // field.
            string[] garanteCamposObrigatorios1 = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM_RELACAO");
            if(garanteCamposObrigatorios1.Length > 0)
            {
            	if(garanteCamposObrigatorios1.Contains("STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO"))
	            {
            		result.Add("StkRomaneioItemRelacao|IdRomaneioItemRelacao");
	                result.Add("StkRomaneioItemRelacao|STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO");
    	        }
    	    }
            // IdStkRomaneioItem on StkRomaneioReferenciado is paired with the constant 0. The
            // conditional step that follows reads the disabled list of STK_ROMANEIO, not of an
            // item table.
            result.Add("StkRomaneioReferenciado|IdStkRomaneioItem");
            result.Add("StkRomaneioReferenciado|0");
            string[] garanteCamposObrigatorios2 = GetEDM().GetFilteringDisabledList("STK_ROMANEIO");
            if(garanteCamposObrigatorios2.Length > 0)
            {
            	if(garanteCamposObrigatorios2.Contains("STK_ROMANEIO.ID_STK_ROMANEIO"))
	            {
            		result.Add("StkRomaneioReferenciado|IdStkRomaneio");
	                result.Add("StkRomaneioReferenciado|STK_ROMANEIO.ID_STK_ROMANEIO");
    	        }
            	if(garanteCamposObrigatorios2.Contains("STK_ROMANEIO.NUMERO_ROMANEIO"))
	            {
            		result.Add("StkRomaneioReferenciado|NumeroRomaneio");
	                result.Add("StkRomaneioReferenciado|STK_ROMANEIO.NUMERO_ROMANEIO");
    	        }
    	    }
            return result;
        }    

        /// <summary>
        /// Salva em cache o conjunto de argumentos da busca que deverá ser utilizado posteriormente no método que realiza a busca.
        /// </summary>
        /// <param name="entitySearchId">Identificação da busca.</param>
        /// <param name="searchDefinition">Informações da busca.</param>
        [Ignore]
        public void AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
        {
        	// The Guid's string form is the cache key, so RemoveEntitySearchId must be given the
        	// same Guid to drop this entry.
        	WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        /// <summary>
        /// Remove do cache o conjunto de argumentos da consulta.
        /// </summary>
        /// <param name="entitySearchId">Identificação da busca.</param>
        [Ignore]
        public void RemoveEntitySearchId(System.Guid entitySearchId)
        {
        	// Uses the same Guid-to-string key format as AddEntitySearchId, so the removal targets
        	// the entry that method stored.
        	WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
    	}
    
        #endregion
    }
}
