/*
 * Builds deferred lookup queries over DbContext entity sets for a domain service. A lookup method
 * such as GetLookUpPedidoItem starts from a deserialized or default EntitySearch, may AND one
 * field filter onto it, turns it into a string predicate with ObjectParameter values, runs that
 * against its entity set and projects the rows into a lookup type. The GetAll and ByEntitySearch
 * variants only forward empty strings to those methods. The SKU and order-item lookups can
 * collapse their rows to distinct values of one property and then pass the query by ref to a hook
 * on LnfNotaFiscalItemEntradaRomaneio. Nothing reaches the database until the caller enumerates
 * the returned IQueryable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Linq.Expressions;
using Beltaro.Adm.Proxy;
using Beltaro.Adm.Proxy.Entidades;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Administrativo.BM;
using System.Data.Entity;

namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
    public partial class MonitorRecebimentoNFDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The Ignore attribute keeps this method from being exposed as a domain operation. It
        /// returns unit-of-measure symbols from TBC_UNIDADE_MEDIDA. Unlike the item lookups below,
        /// it applies no distinct collapse and calls no hook.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcUnidadeMedida> GetLookUpTbcUnidadeMedida(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // An empty serialized search gives a new EntitySearch bound to TBC_UNIDADE_MEDIDA.
            // Otherwise the caller's search is deserialized and used with the expressions it
            // already holds.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty()
                ? new EntitySearch()
                {
                    EdmEntityName = "TBC_UNIDADE_MEDIDA"
                }
                : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            
            // Cria as expressões da entidade de filtro
            entitySearch.EntityName = "LookUpTbcUnidadeMedida";
            // The value is deserialized only when both the property name and its serialized value
            // are present, so a name without a value adds no filter.
            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty()) 
            {
                // The && joiner is added only when earlier expressions exist. The new field filter
                // is then ANDed onto them instead of sitting next to them with no condition in
                // between.
                if(entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % selects Like, so "KG%" matches by pattern. A number such
                // as 5, or a string without %, is compared with ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is String && ((String)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            
            string whereClause = string.Empty;
            var oParametros = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The where clause and its parameter list are filled only when the search has
            // expressions. The search is first passed through ReplaceFieldToFilterDataKey for the
            // lookup type.
            if (entitySearch.Expressions.Count > 0)
                EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpTbcUnidadeMedida), true).GetEntityQueryExpression(ref whereClause, oParametros);
            // With no filter, the literal true predicate lets the string overload of Where return
            // every row.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
                
            // Only SIMBOLO_UNIDADE is projected, and the query stays deferred until it is
            // enumerated.
            var result = DbContext.TBC_UNIDADE_MEDIDA.Where(whereClause, oParametros.ToArray()).Select(entity => new LookUpTbcUnidadeMedida()
            {
                SimboloUnidade = entity.SIMBOLO_UNIDADE,
            });
            return result;
        }


        /// <summary>
        /// For the unfiltered list, an empty name, value and search give a default search and the
        /// true predicate.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdItemFiscalSku> GetAllLookUpPrdItemFiscalSku()
        {
            return GetLookUpPrdItemFiscalSku(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// No property value is passed, so propertyName adds no field filter here. It still decides
        /// the distinct collapse and is handed to the hook.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdItemFiscalSku> GetLookUpPrdItemFiscalSkuByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpPrdItemFiscalSku(propertyName, string.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Follows the same filtering path as the unit-of-measure lookup, but reads
        /// PRD_ITEM_FISCAL_SKU through its related PRD_ITEM_FISCAL row.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdItemFiscalSku> GetLookUpPrdItemFiscalSku(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty()
                ? new EntitySearch()
                {
                    EdmEntityName = "PRD_ITEM_FISCAL_SKU"
                }
                : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            
            // Cria as expressões da entidade de filtro
            entitySearch.EntityName = "LookUpPrdItemFiscalSku";
            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty()) 
            {
                if(entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is String && ((String)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            
            string whereClause = string.Empty;
            var oParametros = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
                EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpPrdItemFiscalSku), true).GetEntityQueryExpression(ref whereClause, oParametros);
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
                
            // The let clause reads ID_ITEM_FISCAL from the related PRD_ITEM_FISCAL row. COD_SKU
            // and EX_ID_SKU_ORIGEM come from the SKU row itself.
            var result = (from entity in DbContext.PRD_ITEM_FISCAL_SKU.Where(whereClause, oParametros.ToArray() )
                    let entityAl1 = entity.PRD_ITEM_FISCAL
                   select new LookUpPrdItemFiscalSku {
                              CodSku = entity.COD_SKU, 
                              IdItemFiscal = entityAl1.ID_ITEM_FISCAL, 
                              ExIdSkuOrigem = entity.EX_ID_SKU_ORIGEM, 
                });

            // For an IdItemFiscal lookup, the other fields are set to constants so Distinct keeps
            // one row per item. For example, three SKUs that share IdItemFiscal 7 become a single
            // row with an empty CodSku.
            if (StringExtension.InList(propertyName, "IdItemFiscal")){
                result = result.Select(r => new LookUpPrdItemFiscalSku()
                {
                   CodSku = "", IdItemFiscal = r.IdItemFiscal, ExIdSkuOrigem = null
                }).Distinct();
            }
            
            // The hook receives the query by ref, so it can extend or replace it before it is
            // returned. It also gets the property name and the finished search.
            LnfNotaFiscalItemEntradaRomaneio.
                OnLookingUpLookUpPrdItemFiscalSku(ref result, propertyName, entitySearch);
            
            return result;
        }


        [Ignore]
        public IQueryable<LookUpPedidoItem> GetAllLookUpPedidoItem()
        {
            return GetLookUpPedidoItem(string.Empty, string.Empty, string.Empty);
        }
        
        [Ignore]
        public IQueryable<LookUpPedidoItem> GetLookUpPedidoItemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpPedidoItem(propertyName, string.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Reads LNF_NOTA_FISCAL_ITEM_SAIDA rows with their LNF_NOTA_FISCAL_SAIDA header into
        /// LookUpPedidoItem. It uses the same search and single-field filter steps as the lookups
        /// above.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPedidoItem> GetLookUpPedidoItem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty()
                ? new EntitySearch()
                {
                    EdmEntityName = "LNF_NOTA_FISCAL_ITEM_SAIDA"
                }
                : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            
            // Cria as expressões da entidade de filtro
            entitySearch.EntityName = "LookUpPedidoItem";
            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty()) 
            {
                if(entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is String && ((String)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            
            string whereClause = string.Empty;
            var oParametros = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
                EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpPedidoItem), true).GetEntityQueryExpression(ref whereClause, oParametros);
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
                
            // IdGalralioPedido comes from the header row through the let clause. Every other field
            // is taken from the item row.
            var result = (from entity in DbContext.LNF_NOTA_FISCAL_ITEM_SAIDA.Where(whereClause, oParametros.ToArray() )
                    let entityAl1 = entity.LNF_NOTA_FISCAL_SAIDA
                   select new LookUpPedidoItem {
                              NumeroPedido = entity.ITEM_SEQUENCIA,
				              IdGalralioPedidoItem = entity.ID_NOTA_FISCAL_ITEM_SAIDA, 
				              Quantidade = entity.QTDE_ITEM, 
				              IdGalralioPedido = entityAl1.ID_NOTA_FISCAL_SAIDA, 
				              CnpjFilial = entity.COD_ITEM_FISCAL, 
				              IdSku = entity.ITEM_SEQUENCIA, 
				              ExIdBeltaroPedidoItem = entity.ITEM_SEQUENCIA 
                });

            // When filtering by IdGalralioPedido, every other field is blanked so Distinct returns
            // one row per header id instead of one per item line.
            if (StringExtension.InList(propertyName, "IdGalralioPedido")){
                result = result.Select(r => new LookUpPedidoItem()
                {
                   NumeroPedido = null, IdGalralioPedidoItem = 0, Quantidade = 0, IdGalralioPedido = r.IdGalralioPedido, CnpjFilial = "", IdSku = null, ExIdBeltaroPedidoItem = null
                }).Distinct();
            }
            
            // Calls the same kind of by-ref hook as the SKU lookup, after the optional collapse.
            LnfNotaFiscalItemEntradaRomaneio.
                OnLookingUpLookUpPedidoItem(ref result, propertyName, entitySearch);
            
            return result;
        }


        /// <summary>
        /// Forwards empty strings to get an unfiltered list of LookUpLnfNotaFiscalEntradaRomaneio.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLnfNotaFiscalEntradaRomaneio> GetAllLookUpLnfNotaFiscalEntradaRomaneio()
        {
            return GetLookUpLnfNotaFiscalEntradaRomaneio(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// Forwards the caller's search and property name with an empty property value.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLnfNotaFiscalEntradaRomaneio> GetLookUpLnfNotaFiscalEntradaRomaneioByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLnfNotaFiscalEntradaRomaneio(propertyName, string.Empty, serializedEntitySearch);
        }
    }
}
