/*
 * Builds data-access and metadata answers for a service over the StkRomaneio document graph,
 * sharing one DbContext and an EDM through the rest of the partial class. GetLookUpLcfModeloFiscal
 * turns an optional serialized EntitySearch, plus an optional single property/value filter, into a
 * dynamic query over LCF_MODELO_FISCAL and projects it into LookUpLcfModeloFiscal rows.
 * GetMetaDataObject describes the root entity and its five child collections as
 * BeltaroEntityReferenceInfo entries, and GetMetaData serializes that list. The client methods
 * return a key and the text of an embedded resource. The Clear methods return template instances
 * with one element in each collection they fill.
 */
#region Generated Code
#pragma warning disable 1591

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    
    // Implements application logic using the BeltaroOperacional context.
    public partial class RomaneioNfEntradaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>Query method</summary>/// <remarks>Por ser um método com sobrecarga ele deve ser ocultado da arquitetura.</remarks>
        [Ignore()]
        public System.Linq.IQueryable<LookUpLcfModeloFiscal> GetLookUpLcfModeloFiscal(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A deserialized search keeps whatever EdmEntityName it carried. Only when no search
            // text is given does a fresh EntitySearch get "LCF_MODELO_FISCAL" here.
            EntitySearch search1 = (!serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch {EdmEntityName = "LCF_MODELO_FISCAL"});
            // EntityName is overwritten in both cases, so a caller-supplied search always resolves
            // its fields against the LookUpLcfModeloFiscal projection.
            search1.EntityName = "LookUpLcfModeloFiscal";

            // PropertyValue is either simple value object or serialized List<FieldValuePair>
            object inputBindingPropertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
            // The extra filter is added only when propertyName and serializedPropertyValue are
            // both non-empty and the deserialized value is not empty. A missing name with a
            // present value adds nothing.
            if (!inputBindingPropertyValue.IsNullOrEmpty())
            {
                // The "&&" Condition goes in only between groups, so the list stays
                // Field/Operator/Value triples joined by Conditions, with no leading connector
                // when the search arrived empty.
                if (search1.Expressions.Count > 0)
                    search1.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                search1.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like is chosen only for a string holding '%'. For example, "55%" gives Like,
                // while "55" or a boxed int 55 gives "==". A non-string value can therefore never
                // use Like.
                search1.Expressions.Add(new EntitySearchExpression("Operator", (inputBindingPropertyValue != null && inputBindingPropertyValue is string && ((string)inputBindingPropertyValue).Contains('%') ? "Like" : "==")));
                search1.Expressions.Add(new EntitySearchExpression("Value", inputBindingPropertyValue));
            }
            // queryExpression and parameterList start empty and are filled by
            // GetEntityQueryExpression through ref and the shared list. The parameters are matched
            // to the expression text by position when passed to Where.
            string queryExpression = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            // The search is wrapped in a one-element list and passed through
            // ReplaceFieldToFilterDataKey with the lookup type before translation. "it" is passed
            // as the alias string the expression is built around.
            if (search1.Expressions.Count > 0)
                DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>{search1}, typeof (LookUpLcfModeloFiscal), true), ref queryExpression, parameterList, "", "it");
            // When no expressions exist, or translation yields nothing, the literal "true" makes
            // the string-based Where keep every row.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Where here is the string-expression overload taking an ObjectParameter array, not
            // the lambda form. The Select copies only the three modelo fiscal columns into the
            // lookup type.
            IQueryable<LookUpLcfModeloFiscal> queryResult = this.DbContext.LCF_MODELO_FISCAL.Where(queryExpression, parameterList.ToArray()).Select(entity => new LookUpLcfModeloFiscal{
                CodModeloFiscal = entity.COD_MODELO_FISCAL, 
                DescModeloFiscal = entity.DESC_MODELO_FISCAL, 
                IdModeloFiscal = entity.ID_MODELO_FISCAL});
            // The query is returned as IQueryable without being enumerated here, so any paging or
            // ordering a caller adds is composed onto it before it runs.
            return queryResult;
        }
        
        #region Native methods

        /// <summary>
        /// Método responsável por buscar as propriedades do EDM de uma entidade.
        /// </summary>
        /// <param name="entityName">Nome da entidade (Ex: "AdmParceiroPF")</param>
        /// <param name="parentDataPath">Caminho do parent para a utilização o mesmo nas buscas recursivas</param>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        { 
            // GetEDM() is cast to DbContext, so it must return a DbContext-derived instance or the
            // cast throws. The property walk itself is left to EntityFilterHelper.
            return EntityFilterHelper.GetBmEntityProperties((System.Data.Entity.DbContext)GetEDM(), entityName, parentDataPath);
        }
        
        /// <summary>
        /// Busca os dados de meta-dados necessários pelo aplicativo para a geração do aplicativo.
        /// </summary>
        /// <param name="entityName">Nome da entidade a ser buscado (informar a entidade raiz que no método irá ser carregado o grafo completo)</param>
        /// <param name="forceAll">Force a busca completa do grafo da Entidade</param>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Builds the same list as GetMetaDataObject with removeParentComposition fixed at
            // false, then turns it into a string with ObjectToString.
            return GetMetaDataObject(entityName, forceAll).ObjectToString();
        }
        /// <summary>
        /// Busca os dados de meta-dados necessários pelo aplicativo para a geração do aplicativo.
        /// </summary>
        /// <param name="entityName">Nome da entidade a ser buscado (informar a entidade raiz que no método irá ser carregado o grafo completo)</param>
        /// <param name="forceAll">Force a busca completa do grafo da Entidade</param>
        /// <param name="removeParentComposition">Remover o vínculo com o pai das subentidades, visando consultas incorporadas com o conteúdo da entidade pai (sem foco na subentidade direta).</param>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // Names outside the six shown produce an empty list rather than an error.
            var entityReferences = new List<BeltaroEntityReferenceInfo>();

			// The root entry is added only for the exact root name. Asking for the root yields all
			// six entries in this fixed order. Asking for one child name yields only that child's
			// entry, with no root.
			if(entityName.InList("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio"))
			{
				// The root has no parent and no suffix, so its class and method names are the same
				// whatever removeParentComposition is.
				entityReferences.Add(
                    new BeltaroEntityReferenceInfo
                    {
                        ClassName = "StkRomaneio",
						NameSpace = "Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada",
						HasQuickSearch = false,
						ParentClassName = null,
						DisplayName = "Identificação do Documento",
						ClearMethodName = "ClearStkRomaneio",
						QueryMethodName = "GetPagedStkRomaneio",
						CountingMethodName = "GetStkRomaneioCounting",
						EdmEntityName = Type.GetType("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio").GetFunctionalPointOfType("EdmEntityName"),
						Properties = Type.GetType("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio").GetFunctionalPoints(false, forceAll)
                    }
                );
			}
			// With removeParentComposition false, the name becomes
			// "StkRomaneioItemParentComposition", and CountingMethodName becomes
			// "GetStkRomaneioItemParentCompositionCounting". With true, they become
			// "StkRomaneioItem" and "GetStkRomaneioItemCounting".
			if(entityName.InList("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio", "Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItem"))
			{
				// EdmEntityName is always read from the unsuffixed StkRomaneioItem type, while
				// Properties come from the suffixed type. Type.GetType without an assembly name
				// only searches the executing assembly and mscorlib.
				entityReferences.Add(
                    new BeltaroEntityReferenceInfo
                    {
                        ClassName = "StkRomaneioItem" + (removeParentComposition ? "" : "ParentComposition"),
						NameSpace = "Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada",
						HasQuickSearch = false,
						ParentClassName = "StkRomaneio",
						DisplayName = "Itens",
						ClearMethodName = "ClearStkRomaneioItem" + (removeParentComposition ? "" : "ParentComposition"),
						QueryMethodName = "GetPagedStkRomaneioItem" + (removeParentComposition ? "" : "ParentComposition"),
						CountingMethodName = "GetStkRomaneioItem" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
						EdmEntityName = Type.GetType("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItem").GetFunctionalPointOfType("EdmEntityName"),
						Properties = Type.GetType("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItem" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
                    }
                );
			}
			// The relacao entry points to StkRomaneioItem as its parent, one level below the root.
			// ParentClassName stays unsuffixed even when the child names carry the
			// ParentComposition suffix.
			if(entityName.InList("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio", "Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemRelacao"))
			{
				entityReferences.Add(
                    new BeltaroEntityReferenceInfo
                    {
                        ClassName = "StkRomaneioItemRelacao" + (removeParentComposition ? "" : "ParentComposition"),
						NameSpace = "Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada",
						HasQuickSearch = false,
						ParentClassName = "StkRomaneioItem",
						DisplayName = "Notas Relacionadas",
						ClearMethodName = "ClearStkRomaneioItemRelacao" + (removeParentComposition ? "" : "ParentComposition"),
						QueryMethodName = "GetPagedStkRomaneioItemRelacao" + (removeParentComposition ? "" : "ParentComposition"),
						CountingMethodName = "GetStkRomaneioItemRelacao" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
						EdmEntityName = Type.GetType("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemRelacao").GetFunctionalPointOfType("EdmEntityName"),
						Properties = Type.GetType("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemRelacao" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
                    }
                );
			}
			// The relacionadas entry hangs directly off StkRomaneio and follows the same suffix
			// rule for its class, method and Properties type names.
			if(entityName.InList("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio", "Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRelacionadas"))
			{
				entityReferences.Add(
                    new BeltaroEntityReferenceInfo
                    {
                        ClassName = "StkRomaneioNotasRelacionadas" + (removeParentComposition ? "" : "ParentComposition"),
						NameSpace = "Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada",
						HasQuickSearch = false,
						ParentClassName = "StkRomaneio",
						DisplayName = "Itens Relacionados",
						ClearMethodName = "ClearStkRomaneioNotasRelacionadas" + (removeParentComposition ? "" : "ParentComposition"),
						QueryMethodName = "GetPagedStkRomaneioNotasRelacionadas" + (removeParentComposition ? "" : "ParentComposition"),
						CountingMethodName = "GetStkRomaneioNotasRelacionadas" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
						EdmEntityName = Type.GetType("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRelacionadas").GetFunctionalPointOfType("EdmEntityName"),
						Properties = Type.GetType("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRelacionadas" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
                    }
                );
			}
			// The criticas entry is also a direct child of the root. Its DisplayName is the fixed
			// text shown, independent of the suffix.
			if(entityName.InList("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio", "Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemCriticas"))
			{
				entityReferences.Add(
                    new BeltaroEntityReferenceInfo
                    {
                        ClassName = "StkRomaneioItemCriticas" + (removeParentComposition ? "" : "ParentComposition"),
						NameSpace = "Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada",
						HasQuickSearch = false,
						ParentClassName = "StkRomaneio",
						DisplayName = "container Escondido",
						ClearMethodName = "ClearStkRomaneioItemCriticas" + (removeParentComposition ? "" : "ParentComposition"),
						QueryMethodName = "GetPagedStkRomaneioItemCriticas" + (removeParentComposition ? "" : "ParentComposition"),
						CountingMethodName = "GetStkRomaneioItemCriticas" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
						EdmEntityName = Type.GetType("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemCriticas").GetFunctionalPointOfType("EdmEntityName"),
						Properties = Type.GetType("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemCriticas" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
                    }
                );
			}
			// This entry has the same DisplayName as StkRomaneioNotasRelacionadas, so only
			// ClassName and the method names tell the two entries apart.
			if(entityName.InList("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio", "Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRetornoDevolucao"))
			{
				entityReferences.Add(
                    new BeltaroEntityReferenceInfo
                    {
                        ClassName = "StkRomaneioNotasRetornoDevolucao" + (removeParentComposition ? "" : "ParentComposition"),
						NameSpace = "Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada",
						HasQuickSearch = false,
						ParentClassName = "StkRomaneio",
						DisplayName = "Itens Relacionados",
						ClearMethodName = "ClearStkRomaneioNotasRetornoDevolucao" + (removeParentComposition ? "" : "ParentComposition"),
						QueryMethodName = "GetPagedStkRomaneioNotasRetornoDevolucao" + (removeParentComposition ? "" : "ParentComposition"),
						CountingMethodName = "GetStkRomaneioNotasRetornoDevolucao" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
						EdmEntityName = Type.GetType("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRetornoDevolucao").GetFunctionalPointOfType("EdmEntityName"),
						Properties = Type.GetType("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRetornoDevolucao" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
                    }
                );
			}
            // The list holds zero, one or six entries, depending on which names matched.
            return entityReferences;
        }

        #region Client

        /// <summary>
        /// Busca todos os domínios de cliente
        /// </summary>
        /// <param name="erp">Indica ERP Tool ou FrameVis</param>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Both branches return two strings: a key first, then the text of a manifest resource
            // read from this assembly. The resource names must match the embedded resource names
            // exactly.
            if (erp)
            {
                // ERP clients get the factory-domain resource under the
                // ClientErpDataDomainsFactory key.
                return new string[] { "OperacionalEstoque_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                // Any other client gets the MobileDataDomains resource.
                return new string[] { "OperacionalEstoque_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }
        
        /// <summary>
        /// Busca o serviço do negócio.
        /// </summary>
        /// <param name="erp">Indica ERP Tool ou FrameVis</param>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            // Follows the same two-element shape as GetClientDomains: a key, then the resource
            // text.
            if (erp)
            {
                return new string[] { "OperacionalEstoque_RomaneioNfEntradaClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.RomaneioNfEntradaClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                // The key and resource name here begin with lowercase "romaneioNfEntradaService",
                // and the embedded resource name must match that casing.
                return new string[] { "OperacionalEstoque_romaneioNfEntradaService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.romaneioNfEntradaService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Busca o factory de entidade cliente.
        /// </summary>
        /// <param name="entityName">Nome da entidade.</param>
        ///  <param name="erp">Indica ERP Tool ou FrameVis</param>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // No client factory is supplied for any entity or client kind. Callers get an empty
            // array, not null.
            return new string[0];
        }

        /// <summary>
        /// Busca os eventos customizados do factory cliente.
        /// </summary>
        /// <param name="entityName">Nome da entidade.</param>
        /// <param name="erp">Indica ERP Tool ou FrameVis</param>
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // Returns an empty array for every entity and client kind, the same as
            // GetClientFactory.
            return new string[0];
        }

        #endregion

        /// <summary>
        /// Obtém o modelo limpo da estrutura StkRomaneio
        /// </summary>
        [Ignore]
        public IEnumerable<StkRomaneio> ClearStkRomaneio()
        {
            // The result always holds exactly one root built with clear: false.
            var result = new List<StkRomaneio>();
            result.Add(new StkRomaneio(clear: false));
            // Each collection is assigned as a concrete List, which is what lets the casts below
            // add elements to it.
            result[0].StkRomaneioItemList = new List<StkRomaneioItem>();
            ((List<StkRomaneioItem>)result[0].StkRomaneioItemList).Add(new StkRomaneioItem(clear: false));
            ((List<StkRomaneioItem>)result[0].StkRomaneioItemList)[0].StkRomaneioItemRelacaoList = new List<StkRomaneioItemRelacao>();
            ((List<StkRomaneioItemRelacao>)((List<StkRomaneioItem>)result[0].StkRomaneioItemList)[0].StkRomaneioItemRelacaoList).Add(new StkRomaneioItemRelacao(clear: false));
            // The template fills the item chain, one item with one relacao, and one critica.
            // StkRomaneioNotasRelacionadasList and StkRomaneioNotasRetornoDevolucaoList are not
            // assigned here.
            result[0].StkRomaneioItemCriticasList = new List<StkRomaneioItemCriticas>();
            ((List<StkRomaneioItemCriticas>)result[0].StkRomaneioItemCriticasList).Add(new StkRomaneioItemCriticas(clear: false));
            return result;
        }
        
        /// <summary>
        /// Obtém o modelo limpo da estrutura StkRomaneioItem
        /// </summary>
        [Ignore]
        public IEnumerable<StkRomaneioItem> ClearStkRomaneioItem()
        {
            // This matches the item branch of ClearStkRomaneio: one item holding one relacao.
            var result = new List<StkRomaneioItem>();
            result.Add(new StkRomaneioItem(clear: false));
            // The relacao list is assigned as a List before the cast on the next line depends on
            // it.
            result[0].StkRomaneioItemRelacaoList = new List<StkRomaneioItemRelacao>();
            ((List<StkRomaneioItemRelacao>)result[0].StkRomaneioItemRelacaoList).Add(new StkRomaneioItemRelacao(clear: false));
            return result;
        }
        
        /// <summary>
        /// Obtém o modelo limpo da estrutura StkRomaneioItemRelacao
        /// </summary>
        [Ignore]
        public IEnumerable<StkRomaneioItemRelacao> ClearStkRomaneioItemRelacao()
        {
            // The result is a leaf template, a single StkRomaneioItemRelacao with no nested
            // collections assigned.
            var result = new List<StkRomaneioItemRelacao>();
            result.Add(new StkRomaneioItemRelacao(clear: false));
            return result;
        }
        
        /// <summary>
        /// Obtém o modelo limpo da estrutura StkRomaneioItemCriticas
        /// </summary>
        [Ignore]
        public IEnumerable<StkRomaneioItemCriticas> ClearStkRomaneioItemCriticas()
        {
            // The result is a leaf template holding a single StkRomaneioItemCriticas built with
            // clear: false.
            var result = new List<StkRomaneioItemCriticas>();
            result.Add(new StkRomaneioItemCriticas(clear: false));
            return result;
        }
        
        #endregion
    }
}

#pragma warning restore 1591
#endregion
