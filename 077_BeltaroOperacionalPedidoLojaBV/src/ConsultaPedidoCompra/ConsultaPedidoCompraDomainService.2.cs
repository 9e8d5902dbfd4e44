/*
 * Builds filtered lookup queries over four reference tables, describes the LjvPedido aggregate and
 * its four child collections as metadata, hands out embedded client resources, and creates blank
 * entity instances. Each lookup turns an optional serialized EntitySearch plus an optional single
 * property filter into a string where clause with ObjectParameter values, then projects rows of a
 * DbContext set into a slim lookup type. The returned IQueryable is deferred, so the database is
 * hit only when the caller enumerates it. The "All" and "ByEntitySearch" variants pass empty
 * strings into the three-argument lookup. GetMetaData serializes what GetMetaDataObject builds.
 * Every method here carries the Ignore attribute, so RIA Services does not publish it as a domain
 * operation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Design;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Serialization;
using System.Data.Entity.Spatial;
using System.Data.Entity;



using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.PedidoLoja.BV;
using Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra;
using Beltaro.Tools;
using System.Xml.XPath;

namespace Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra
{
    public partial class ConsultaPedidoCompraDomainService : System.ServiceModel.DomainServices.Server.DomainService, IDataServiceContext
    {
        #region "Lookups"
        
        /// <summary>
        /// Lookup pipeline shared by all four lookups: deserialize or create the search, append an
        /// optional property term, convert the search into a where text plus parameters, default
        /// that text to "true", and project TBC_GRUPO_ECONOMICO rows to LookUpTbcGrupoEconomico.
        /// With no search and no value, every row of the table is returned.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A supplied search is deserialized and keeps its own expressions; without one, a
            // fresh search is made that targets the EDM entity set by its table name.
            EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty() == false ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch
            {
                EdmEntityName =  "TBC_GRUPO_ECONOMICO"
            });
            // Set after deserialization, so the entity name always matches the lookup type
            // whatever the serialized search carried.
            entitySearch.EntityName = "LookUpTbcGrupoEconomico";
            // The value is deserialized only when both the property name and its serialized value
            // are present; otherwise it stays null and no property term is added below.
            var propertyValue = (propertyName.IsNullOrEmpty() == false && serializedPropertyValue.IsNullOrEmpty() == false ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
            if (propertyValue.IsNullOrEmpty() == false)
            {
                // Expressions form a flat token sequence of Condition, Field, Operator and Value
                // entries; the "&&" joins the new term to any terms already in the caller's
                // search, and is skipped when the list is empty so the text does not start with a
                // dangling condition.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // The operator becomes "Like" only for a string value containing "%": "ABC%" gives
                // Like, while "ABC" or the number 5 gives "==".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            
                

            // Both are filled in place by GetEntityQueryExpression: the text through ref, the
            // parameters by adding to the list.
            string whereclausefilter = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add( entitySearch);
                // The rewritten list returned here replaces the local one, so the expression
                // builder works on the rewritten search and not on the original.
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTbcGrupoEconomico) , true) ;
                 // "it" is the alias by which the string predicate refers to each row, so the
                 // generated text must use it for the Where call below to resolve fields.
                 DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref whereclausefilter, queryParameters , "" , "it" , 0);
            }
            // With no expressions, or an empty result from the builder, "true" keeps the predicate
            // valid and lets every row through.
            if (whereclausefilter.IsNullOrEmpty())
                whereclausefilter = "true";
            // Only the key column is projected, so the lookup carries IdGpecon and nothing else.
            var result = DbContext.TBC_GRUPO_ECONOMICO.Where(whereclausefilter, queryParameters.ToArray()).Select(entity => new LookUpTbcGrupoEconomico
            {IdGpecon = entity.ID_GPECON});
            // Still an unexecuted query; any further filtering, paging or counting by the caller
            // is composed into the same database query.
            return result;
        }

        
        /// <summary>
        /// Three empty strings mean a fresh search with no property term, so the filter falls back
        /// to "true" and all SKU rows are returned.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            return this.GetLookUpPrdSkuProduto(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// The value is passed as empty, so propertyName adds no term and only the expressions
        /// inside the serialized search filter the rows.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpPrdSkuProduto(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same pipeline as the economic-group lookup, run over PRD_SKU_PRODUTO and projected to
        /// LookUpPrdSkuProduto.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search the new one targets the PRD_SKU_PRODUTO entity set.
            EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty() == false ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch
            {
                EdmEntityName =  "PRD_SKU_PRODUTO"
            });
            entitySearch.EntityName = "LookUpPrdSkuProduto";
            // Both the property name and the serialized value must be present; either one empty
            // leaves the value null.
            var propertyValue = (propertyName.IsNullOrEmpty() == false && serializedPropertyValue.IsNullOrEmpty() == false ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
            if (propertyValue.IsNullOrEmpty() == false)
            {
                // Joins the property term to existing search terms with "&&"; for example a search
                // on DESC_SKU plus a value for COD_SKU keeps rows matching both.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A value such as "%PARAF%" becomes a Like term; an exact code without "%" becomes
                // an equality term.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            
                

            // Filled by the expression builder below; both stay empty when the search has no
            // expressions.
            string whereclausefilter = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add( entitySearch);
                // Rewritten against the LookUpPrdSkuProduto type before the where text is built.
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpPrdSkuProduto) , true) ;
                 DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref whereclausefilter, queryParameters , "" , "it" , 0);
            }
            // Falls back to "true" so an unfiltered call returns every SKU row.
            if (whereclausefilter.IsNullOrEmpty())
                whereclausefilter = "true";
            // Projects id, code and description, the three columns the SKU lookup exposes.
            var result = DbContext.PRD_SKU_PRODUTO.Where(whereclausefilter, queryParameters.ToArray()).Select(entity => new LookUpPrdSkuProduto
            {IdSku = entity.ID_SKU , CodSku = entity.COD_SKU , DescSku = entity.DESC_SKU});
            return result;
        }

        
        /// <summary>
        /// No search and no value, so all LJV_ADM_CARTAO rows are returned.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IQueryable<LookUpLjvAdmCartao> GetAllLookUpLjvAdmCartao()
        {
            return this.GetLookUpLjvAdmCartao(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Only the serialized search filters the rows here, because the property value is passed
        /// as empty.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IQueryable<LookUpLjvAdmCartao> GetLookUpLjvAdmCartaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLjvAdmCartao(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same pipeline over LJV_ADM_CARTAO, projected to LookUpLjvAdmCartao.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IQueryable<LookUpLjvAdmCartao> GetLookUpLjvAdmCartao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty() == false ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch
            {
                EdmEntityName =  "LJV_ADM_CARTAO"
            });
            entitySearch.EntityName = "LookUpLjvAdmCartao";
            // The value stays null unless both the property name and its serialized value are
            // given.
            var propertyValue = (propertyName.IsNullOrEmpty() == false && serializedPropertyValue.IsNullOrEmpty() == false ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
            if (propertyValue.IsNullOrEmpty() == false)
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // "Like" only for a string containing "%", otherwise "==".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            
                

            string whereclausefilter = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add( entitySearch);
                // Rewritten against LookUpLjvAdmCartao before the where text is built.
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLjvAdmCartao) , true) ;
                 DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref whereclausefilter, queryParameters , "" , "it" , 0);
            }
            if (whereclausefilter.IsNullOrEmpty())
                whereclausefilter = "true";
            // Only the description column is projected; the lookup carries no key.
            var result = DbContext.LJV_ADM_CARTAO.Where(whereclausefilter, queryParameters.ToArray()).Select(entity => new LookUpLjvAdmCartao
            {DescAdmCartao = entity.DESC_ADM_CARTAO});
            return result;
        }

        
        /// <summary>
        /// No search and no value, so all LJV_TIPO_PGTO rows are returned.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IQueryable<LookUpLjvTipoPgto> GetAllLookUpLjvTipoPgto()
        {
            return this.GetLookUpLjvTipoPgto(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Filters only by the serialized search, because the property value is passed as empty.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IQueryable<LookUpLjvTipoPgto> GetLookUpLjvTipoPgtoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLjvTipoPgto(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same pipeline over LJV_TIPO_PGTO, projected to LookUpLjvTipoPgto.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IQueryable<LookUpLjvTipoPgto> GetLookUpLjvTipoPgto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty() == false ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch
            {
                EdmEntityName =  "LJV_TIPO_PGTO"
            });
            entitySearch.EntityName = "LookUpLjvTipoPgto";
            // The value stays null unless both the property name and its serialized value are
            // given.
            var propertyValue = (propertyName.IsNullOrEmpty() == false && serializedPropertyValue.IsNullOrEmpty() == false ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
            if (propertyValue.IsNullOrEmpty() == false)
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string with "%" gives "Like", anything else "==".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            
                

            string whereclausefilter = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add( entitySearch);
                // Rewritten against LookUpLjvTipoPgto before the where text is built.
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLjvTipoPgto) , true) ;
                 DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref whereclausefilter, queryParameters , "" , "it" , 0);
            }
            if (whereclausefilter.IsNullOrEmpty())
                whereclausefilter = "true";
            // Only the payment-type description is projected.
            var result = DbContext.LJV_TIPO_PGTO.Where(whereclausefilter, queryParameters.ToArray()).Select(entity => new LookUpLjvTipoPgto
            {DescTipoPgto = entity.DESC_TIPO_PGTO});
            return result;
        }

        #endregion
        #region "MetaData"
        /// <summary>
        /// Delegates to EntityFilterHelper, passing the EDM from GetEDM cast to DbContext together
        /// with the entity name and parent data path.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties((System.Data.Entity.DbContext)GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Serializes the metadata list to a string, with removeParentComposition fixed at false so
        /// child entries carry the ParentComposition suffix.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll, false));
        }

        /// <summary>
        /// entityName is a full type name. "…LjvPedido" yields five entries in order: the root,
        /// then Item, Entrega, Log and Pgto. A child's full name yields only that child's entry,
        /// and any other name yields an empty list.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            var entityReferenceInfoList = new List<BeltaroEntityReferenceInfo>();
            
            // Root entry: no parent class, and its Clear, paged query and counting method names
            // match methods of this service such as ClearLjvPedido.
            if  (entityName.InList(new string[] { "Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedido"  }))
                entityReferenceInfoList.Add(new BeltaroEntityReferenceInfo()
                { ClassName = "LjvPedido", NameSpace = "Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra" , HasQuickSearch = false, ParentClassName = null, DisplayName = "LjvPedido", ClearMethodName = "ClearLjvPedido", QueryMethodName = "GetPagedLjvPedido",CountingMethodName = "GetLjvPedidoCounting", EdmEntityName = (System.Type.GetType("Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedido")).GetFunctionalPointOfType("EdmEntityName"),Properties = (System.Type.GetType("Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedido")).GetFunctionalPoints(false,forceAll) });
            // With removeParentComposition false the names gain "ParentComposition": ClassName
            // "LjvPedidoItemParentComposition", counting method
            // "GetLjvPedidoItemParentCompositionCounting". EdmEntityName is still read from the
            // unsuffixed LjvPedidoItem type, while Properties come from the suffixed type.
            // Type.GetType with a name lacking an assembly searches only the calling assembly and
            // mscorlib.
            if  (entityName.InList(new string[] { "Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedido", "Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoItem"  }))
                entityReferenceInfoList.Add(new BeltaroEntityReferenceInfo()
                { ClassName = "LjvPedidoItem" + (removeParentComposition ? "" : "ParentComposition"), NameSpace = "Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra" , HasQuickSearch = false, ParentClassName = "LjvPedido", DisplayName = "Itens do Pedido", ClearMethodName = "ClearLjvPedidoItem" + (removeParentComposition ? "" : "ParentComposition"), QueryMethodName = "GetPagedLjvPedidoItem" + (removeParentComposition ? "" : "ParentComposition"),CountingMethodName = "GetLjvPedidoItem" + (removeParentComposition ? "" : "ParentComposition") + "Counting", EdmEntityName = (System.Type.GetType("Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoItem")).GetFunctionalPointOfType("EdmEntityName"),Properties = (System.Type.GetType("Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoItem" + (removeParentComposition ? "" : "ParentComposition"))).GetFunctionalPoints(false,forceAll) });
            // Same pattern for the delivery collection, shown as "Dados da Entrega" under parent
            // LjvPedido.
            if  (entityName.InList(new string[] { "Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedido", "Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoEntrega"  }))
                entityReferenceInfoList.Add(new BeltaroEntityReferenceInfo()
                { ClassName = "LjvPedidoEntrega" + (removeParentComposition ? "" : "ParentComposition"), NameSpace = "Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra" , HasQuickSearch = false, ParentClassName = "LjvPedido", DisplayName = "Dados da Entrega", ClearMethodName = "ClearLjvPedidoEntrega" + (removeParentComposition ? "" : "ParentComposition"), QueryMethodName = "GetPagedLjvPedidoEntrega" + (removeParentComposition ? "" : "ParentComposition"),CountingMethodName = "GetLjvPedidoEntrega" + (removeParentComposition ? "" : "ParentComposition") + "Counting", EdmEntityName = (System.Type.GetType("Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoEntrega")).GetFunctionalPointOfType("EdmEntityName"),Properties = (System.Type.GetType("Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoEntrega" + (removeParentComposition ? "" : "ParentComposition"))).GetFunctionalPoints(false,forceAll) });
            // Same pattern for the order log, shown as "Log do Pedido".
            if  (entityName.InList(new string[] { "Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedido", "Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoLog"  }))
                entityReferenceInfoList.Add(new BeltaroEntityReferenceInfo()
                { ClassName = "LjvPedidoLog" + (removeParentComposition ? "" : "ParentComposition"), NameSpace = "Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra" , HasQuickSearch = false, ParentClassName = "LjvPedido", DisplayName = "Log do Pedido", ClearMethodName = "ClearLjvPedidoLog" + (removeParentComposition ? "" : "ParentComposition"), QueryMethodName = "GetPagedLjvPedidoLog" + (removeParentComposition ? "" : "ParentComposition"),CountingMethodName = "GetLjvPedidoLog" + (removeParentComposition ? "" : "ParentComposition") + "Counting", EdmEntityName = (System.Type.GetType("Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoLog")).GetFunctionalPointOfType("EdmEntityName"),Properties = (System.Type.GetType("Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoLog" + (removeParentComposition ? "" : "ParentComposition"))).GetFunctionalPoints(false,forceAll) });
            // Same pattern for payments, shown as "Pagamento".
            if  (entityName.InList(new string[] { "Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedido", "Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoPgto"  }))
                entityReferenceInfoList.Add(new BeltaroEntityReferenceInfo()
                { ClassName = "LjvPedidoPgto" + (removeParentComposition ? "" : "ParentComposition"), NameSpace = "Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra" , HasQuickSearch = false, ParentClassName = "LjvPedido", DisplayName = "Pagamento", ClearMethodName = "ClearLjvPedidoPgto" + (removeParentComposition ? "" : "ParentComposition"), QueryMethodName = "GetPagedLjvPedidoPgto" + (removeParentComposition ? "" : "ParentComposition"),CountingMethodName = "GetLjvPedidoPgto" + (removeParentComposition ? "" : "ParentComposition") + "Counting", EdmEntityName = (System.Type.GetType("Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoPgto")).GetFunctionalPointOfType("EdmEntityName"),Properties = (System.Type.GetType("Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoPgto" + (removeParentComposition ? "" : "ParentComposition"))).GetFunctionalPoints(false,forceAll) });
            return entityReferenceInfoList;
        }
        #endregion
        #region "ClientResources"
        /// <summary>
        /// Returns a pair made of a key name and the text of an embedded resource; erp chooses
        /// between the ERP data-domain factory resource and the mobile data-domain resource.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                // The resource is read from the executing assembly, so the embedded name must
                // match the assembly's manifest name exactly.
                return new string[] { "OperacionalPedidoLoja_ClientErpDataDomainsFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.PedidoLoja.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OperacionalPedidoLoja_MobileDataDomains", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.PedidoLoja.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }
        
        /// <summary>
        /// Same pair shape as GetClientDomains, choosing between the ERP and the mobile client
        /// service resource.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                return new string[] { "OperacionalPedidoLoja_ConsultaPedidoCompraClientErpService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.PedidoLoja.BV.ClientResources.ConsultaPedidoCompraClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OperacionalPedidoLoja_consultaPedidoCompraService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.PedidoLoja.BV.ClientResources.consultaPedidoCompraService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Returns an empty array whether erp is true or false.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] {  };
                
            }
            else
            {
                return new string[] {  };
                
            }
        }

        /// <summary>
        /// Returns an empty array whether erp is true or false.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] {  };

            }
            else
            {
                return new string[] {  };

            }
        }
        #endregion
        #region "Clear methods"

        /// <summary>
        /// Builds one blank LjvPedido whose four child collections each hold a single new child,
        /// giving the caller a full empty tree. The casts to List are valid because each collection
        /// was just assigned a List instance.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<LjvPedido> ClearLjvPedido()
        {
            var result = new List<LjvPedido>();
            result.Add(new LjvPedido(false));
            result[0].LjvPedidoItemList = new List<LjvPedidoItem>();
            ((List<LjvPedidoItem>)result[0].LjvPedidoItemList).Add(new LjvPedidoItem());
            result[0].LjvPedidoEntregaList = new List<LjvPedidoEntrega>();
            ((List<LjvPedidoEntrega>)result[0].LjvPedidoEntregaList).Add(new LjvPedidoEntrega());
            result[0].LjvPedidoLogList = new List<LjvPedidoLog>();
            ((List<LjvPedidoLog>)result[0].LjvPedidoLogList).Add(new LjvPedidoLog());
            result[0].LjvPedidoPgtoList = new List<LjvPedidoPgto>();
            ((List<LjvPedidoPgto>)result[0].LjvPedidoPgtoList).Add(new LjvPedidoPgto());
                return result;
        }

        /// <summary>
        /// Returns a one-element list holding a new LjvPedidoItem.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<LjvPedidoItem> ClearLjvPedidoItem()
        {
            var result = new List<LjvPedidoItem>();
            result.Add(new LjvPedidoItem());
            return result;
        }

        /// <summary>
        /// Returns a one-element list holding a new LjvPedidoEntrega.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<LjvPedidoEntrega> ClearLjvPedidoEntrega()
        {
            var result = new List<LjvPedidoEntrega>();
            result.Add(new LjvPedidoEntrega());
            return result;
        }

        /// <summary>
        /// Returns a one-element list holding a new LjvPedidoLog.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<LjvPedidoLog> ClearLjvPedidoLog()
        {
            var result = new List<LjvPedidoLog>();
            result.Add(new LjvPedidoLog());
            return result;
        }

        /// <summary>
        /// Returns a one-element list holding a new LjvPedidoPgto.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<LjvPedidoPgto> ClearLjvPedidoPgto()
        {
            var result = new List<LjvPedidoPgto>();
            result.Add(new LjvPedidoPgto());
            return result;
        }

        #endregion
    }
}
