/*
 * Serves filtered lookup lists over purchase-order items and stock deposits, along with client
 * metadata, client resource strings, blank templates and the secured root query for StkRomaneio.
 * Each full lookup method takes one EntitySearch, either deserialized from the caller or created
 * new for the source table. When a property value is sent, it appends a Field/Operator/Value
 * triple, turns the search into a string Where clause with ObjectParameters, and projects the
 * table onto its lookup type. A lookup keyed on a header-level property keeps only those columns
 * and applies Distinct, so each header value appears once. The GetAll and ByEntitySearch methods
 * forward to a full method, passing empty strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Data;
using System.Collections;

namespace Beltaro.Operacional.Estoque.BV.RomaneioConsulta
{
    public partial class RomaneioConsultaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns a composed, unexecuted query, so paging or filters added by the caller still run
        /// in the database. A typical lookup sends propertyName "NumeroPedido" with serialized
        /// value 10, which yields the filter NumeroPedido == 10 and then one distinct row per
        /// matching order.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpGalralioPedidoItem> GetLookUpGalralioPedidoItem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no search sent, an empty search aimed at GALRALIO_PEDIDO_ITEM is created. The
            // next line overwrites EntityName in both cases, so the mapping step always resolves
            // fields against the lookup type.
            EntitySearch entitySearchInfo = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new EntitySearch { EdmEntityName = "GALRALIO_PEDIDO_ITEM" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearchInfo.EntityName = "LookUpGalralioPedidoItem";
            // lookupData stays null unless both a property name and a value arrive. Callers that
            // send an empty value add no field condition, but propertyName still reaches the
            // Distinct branches below.
            object lookupData = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!lookupData.IsNullOrEmpty())
            {
                // The "&&" is added only after existing expressions, so the new condition is ANDed
                // onto the caller's filter without a leading operator when the list is empty.
                if (entitySearchInfo.Expressions.Count > 0)
                {
                    entitySearchInfo.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearchInfo.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Only a string containing % selects Like. For example, "ABC%" gives Like, while
                // "ABC" or 42 gives ==.
                entitySearchInfo.Expressions.Add(new EntitySearchExpression("Operator", ((lookupData != null) && (lookupData is string) && (((string)(lookupData))).Contains("%")) ? "Like" : "=="));
                entitySearchInfo.Expressions.Add(new EntitySearchExpression("Value", lookupData));
            }

            // Both filterClause and parameters are filled by GetEntityQueryExpression through ref
            // and list mutation, and both stay empty when there are no expressions.
            string filterClause = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearchInfo.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchInfoList = new List<EntitySearch>();
                entitySearchInfoList.Add(entitySearchInfo);
                // Field names written against LookUpGalralioPedidoItem are mapped back to entity data
                // keys before the clause is built, because the Where below runs on
                // GALRALIO_PEDIDO_ITEM, not on the projection.
                var filterExpressions = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchInfoList, typeof(LookUpGalralioPedidoItem), true);
                filterExpressions.GetEntityQueryExpression(ref filterClause, parameters);
            }

            // When no condition was built, "true" makes the string Where match every row instead
            // of receiving an empty predicate.
            if (filterClause.IsNullOrEmpty())
                filterClause = "true";

            // The navigation properties here cross from item to order header to supplier, and from
            // item to SKU and deposit.
            IQueryable<LookUpGalralioPedidoItem> query = DbContext.GALRALIO_PEDIDO_ITEM.Where(filterClause, parameters.ToArray()).Select((entity) => new LookUpGalralioPedidoItem()
            {
                CodSku = entity.PRD_SKU_PRODUTO.COD_SKU,
                DescSku = entity.PRD_SKU_PRODUTO.DESC_SKU,
                IdFornecedor = entity.GALRALIO_PEDIDO.TBC_FORNECEDOR.ID_FORNECEDOR,
                IdGalralioPedido = entity.GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO,
                IdGalralioPedidoItem = entity.ID_GALRALIO_PEDIDO_ITEM,
                IdSku = entity.PRD_SKU_PRODUTO.ID_SKU,
                IdStkDeposito = entity.STK_DEPOSITO.ID_STK_DEPOSITO,
                NumeroPedido = entity.GALRALIO_PEDIDO.NUMERO_PEDIDO,
                NumPedidoFornecedor = entity.GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR,
                PrecoUnitarioBruto = entity.PRECO_UNITARIO_BRUTO,
                QtdeEntregar = entity.QTDE_ENTREGAR,
                ValorPedidoLiquido = entity.VALOR_PEDIDO_LIQUIDO
            });

            // For header-level properties, the item columns are blanked to empty or zero so that
            // Distinct compares only the header columns. An order with three items therefore
            // collapses to one row.
            if ((propertyName.InList("IdGalralioPedido", "NumeroPedido", "NumPedidoFornecedor")))
            {
                query = query.Select(r => new LookUpGalralioPedidoItem()
                {
                    CodSku = string.Empty,
                    DescSku = string.Empty,
                    IdFornecedor = r.IdFornecedor,
                    IdGalralioPedido = r.IdGalralioPedido,
                    IdGalralioPedidoItem = 0,
                    IdSku = 0,
                    IdStkDeposito = 0,
                    NumeroPedido = r.NumeroPedido,
                    NumPedidoFornecedor = r.NumPedidoFornecedor,
                    PrecoUnitarioBruto = 0m,
                    QtdeEntregar = 0m,
                    ValorPedidoLiquido = 0m
                }).Distinct();
            }
            else if ((propertyName.InList("IdFornecedor")))
            {
                // Keying on the supplier keeps only IdFornecedor, so Distinct returns one row per
                // supplier no matter how many orders or items it has.
                query = query.Select(r => new LookUpGalralioPedidoItem()
                {
                    CodSku = String.Empty,
                    DescSku = String.Empty,
                    IdFornecedor = r.IdFornecedor,
                    IdGalralioPedido = 0,
                    IdGalralioPedidoItem = 0,
                    IdSku = 0,
                    IdStkDeposito = 0,
                    NumeroPedido = 0,
                    NumPedidoFornecedor = string.Empty,
                    PrecoUnitarioBruto = 0m,
                    QtdeEntregar = 0m,
                    ValorPedidoLiquido = 0m
                }).Distinct();
            }

            return query;
        }

        [Ignore()]
        public IQueryable<LookUpStkDepositoOrigemItem> GetAllLookUpStkDepositoOrigemItem()
        {
            // With all arguments empty, the method builds a fresh STK_DEPOSITO search with no
            // expressions, so the clause becomes "true" and every deposit is returned.
            return GetLookUpStkDepositoOrigemItem(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpStkDepositoOrigemItem> GetLookUpStkDepositoOrigemItemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // No value is passed, so only the caller's search filters the rows. Passing "IdLoja"
            // as propertyName still collapses the result to distinct store ids.
            return GetLookUpStkDepositoOrigemItem(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Follows the same steps as the purchase-order item lookup, but reads STK_DEPOSITO and
        /// exposes the deposit as an origin.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpStkDepositoOrigemItem> GetLookUpStkDepositoOrigemItem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearchInfo = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new EntitySearch { EdmEntityName = "STK_DEPOSITO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearchInfo.EntityName = "LookUpStkDepositoOrigemItem";
            object lookupData = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!lookupData.IsNullOrEmpty())
            {
                if (entitySearchInfo.Expressions.Count > 0)
                {
                    entitySearchInfo.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearchInfo.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearchInfo.Expressions.Add(new EntitySearchExpression("Operator", ((lookupData != null) && (lookupData is string) && (((string)(lookupData))).Contains("%")) ? "Like" : "=="));
                entitySearchInfo.Expressions.Add(new EntitySearchExpression("Value", lookupData));
            }

            string filterClause = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearchInfo.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchInfoList = new List<EntitySearch>();
                entitySearchInfoList.Add(entitySearchInfo);
                // Field names written against LookUpStkDepositoOrigemItem are mapped back to data
                // keys, because the Where runs on STK_DEPOSITO.
                var filterExpressions = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchInfoList, typeof(LookUpStkDepositoOrigemItem), true);
                filterExpressions.GetEntityQueryExpression(ref filterClause, parameters);
            }

            if (filterClause.IsNullOrEmpty())
                filterClause = "true";

            IQueryable<LookUpStkDepositoOrigemItem> query = DbContext.STK_DEPOSITO.Where(filterClause, parameters.ToArray()).Select((entity) => new LookUpStkDepositoOrigemItem()
            {
                CodDeposito = entity.COD_DEPOSITO,
                DescDeposito = entity.DESC_DEPOSITO,
                IdLoja = entity.LJV_LOJA.ID_LOJA,
                IdStkDeposito = entity.ID_STK_DEPOSITO
            });

            // Keying on IdLoja blanks the deposit columns, so Distinct yields one row per store.
            if ((propertyName.InList("IdLoja")))
            {
                query = query.Select(r => new LookUpStkDepositoOrigemItem()
                {
                    CodDeposito = "",
                    DescDeposito = "",
                    IdLoja = r.IdLoja,
                    IdStkDeposito = 0
                }).Distinct();
            }

            return query;
        }

        [Ignore()]
        public IQueryable<LookUpStkDepositoDestinoItem> GetAllLookUpStkDepositoDestinoItem()
        {
            return GetLookUpStkDepositoDestinoItem(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpStkDepositoDestinoItem> GetLookUpStkDepositoDestinoItemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpStkDepositoDestinoItem(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Reads the same STK_DEPOSITO rows as the origin lookup, but under destination-named
        /// properties, so the two lookups stay separate types on the client.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpStkDepositoDestinoItem> GetLookUpStkDepositoDestinoItem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearchInfo = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new EntitySearch { EdmEntityName = "STK_DEPOSITO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearchInfo.EntityName = "LookUpStkDepositoDestinoItem";
            object lookupData = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!lookupData.IsNullOrEmpty())
            {
                if (entitySearchInfo.Expressions.Count > 0)
                {
                    entitySearchInfo.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearchInfo.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearchInfo.Expressions.Add(new EntitySearchExpression("Operator", ((lookupData != null) && (lookupData is string) && (((string)(lookupData))).Contains("%")) ? "Like" : "=="));
                entitySearchInfo.Expressions.Add(new EntitySearchExpression("Value", lookupData));
            }

            string filterClause = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearchInfo.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchInfoList = new List<EntitySearch>();
                entitySearchInfoList.Add(entitySearchInfo);
                // Mapping against LookUpStkDepositoDestinoItem is required so that
                // destination-named fields such as IdStkDepositoDestino resolve to STK_DEPOSITO
                // keys.
                var filterExpressions = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchInfoList, typeof(LookUpStkDepositoDestinoItem), true);
                filterExpressions.GetEntityQueryExpression(ref filterClause, parameters);
            }

            if (filterClause.IsNullOrEmpty())
                filterClause = "true";

            IQueryable<LookUpStkDepositoDestinoItem> query = DbContext.STK_DEPOSITO.Where(filterClause, parameters.ToArray()).Select((entity) => new LookUpStkDepositoDestinoItem()
            {
                CodDepositoDestino = entity.COD_DEPOSITO,
                DescDepositoDestino = entity.DESC_DEPOSITO,
                IdLoja = entity.LJV_LOJA.ID_LOJA,
                IdStkDepositoDestino = entity.ID_STK_DEPOSITO
            });

            // Keying on IdLoja collapses the result to distinct store ids, as in the origin
            // lookup.
            if ((propertyName.InList("IdLoja")))
            {
                query = query.Select(r => new LookUpStkDepositoDestinoItem()
                {
                    CodDepositoDestino = "",
                    DescDepositoDestino = "",
                    IdLoja = r.IdLoja,
                    IdStkDepositoDestino = 0
                }).Distinct();
            }

            return query;
        }

        [Ignore()]
        public IQueryable<LookUpStkRomaneioDetalheLista> GetAllLookUpStkRomaneioDetalheLista()
        {
            // Passing all empty strings means no caller filter and no property condition.
            return GetLookUpStkRomaneioDetalheLista(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpStkRomaneioDetalheLista> GetLookUpStkRomaneioDetalheListaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Because the value is empty, only the serialized search filters the rows, and
            // propertyName is passed along for any collapsing the target applies.
            return GetLookUpStkRomaneioDetalheLista(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Casts the result of GetEDM() to DbContext before handing it to the shared helper,
            // together with the entity name and parent path.
            return Beltaro.Data.EntityFilterHelper.GetBmEntityProperties((System.Data.Entity.DbContext)GetEDM(), entityName, parentDataPath);
        }

        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the same list GetMetaDataObject builds, with removeParentComposition left
            // at false.
            return SerializationManager<List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>
        /// Matches on the full namespace-qualified class name. StkRomaneio yields two entries, the
        /// root followed by its Itens child; StkRomaneioItem yields only the child; any other name
        /// yields an empty list.
        /// </summary>
        [Ignore()]
        public List<Beltaro.Tools.BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<Beltaro.Tools.BeltaroEntityReferenceInfo> result = new List<Beltaro.Tools.BeltaroEntityReferenceInfo>();
            
            if ((entityName.InList(@"Beltaro.Operacional.Estoque.BV.RomaneioConsulta.StkRomaneio")))
            {
                // The type names carry no assembly qualifier, so Type.GetType resolves them only
                // from the calling assembly or mscorlib.
                result.AddRange(new List<Beltaro.Tools.BeltaroEntityReferenceInfo>() { 
                    new Beltaro.Tools.BeltaroEntityReferenceInfo() {ClassName = "StkRomaneio", NameSpace = "Beltaro.Operacional.Estoque.BV.RomaneioConsulta", HasQuickSearch = false, ParentClassName = null, DisplayName = "StkRomaneio", ClearMethodName = "ClearStkRomaneio", QueryMethodName = "GetPagedStkRomaneio", CountingMethodName = "GetStkRomaneioCounting", EdmEntityName = Type.GetType(@"Beltaro.Operacional.Estoque.BV.RomaneioConsulta.StkRomaneio").GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType(@"Beltaro.Operacional.Estoque.BV.RomaneioConsulta.StkRomaneio").GetFunctionalPoints(false, forceAll) }
                });
            }
            
            // This check runs after the root block, so for StkRomaneio the parent entry is always
            // listed before its child.
            if ((entityName.InList(@"Beltaro.Operacional.Estoque.BV.RomaneioConsulta.StkRomaneio", @"Beltaro.Operacional.Estoque.BV.RomaneioConsulta.StkRomaneioItem")))
            {
                result.AddRange(new List<Beltaro.Tools.BeltaroEntityReferenceInfo>() { 
                    new Beltaro.Tools.BeltaroEntityReferenceInfo() {ClassName = "StkRomaneioItem", NameSpace = "Beltaro.Operacional.Estoque.BV.RomaneioConsulta", HasQuickSearch = false, ParentClassName = "StkRomaneio", DisplayName = "Itens", ClearMethodName = "ClearStkRomaneioItem", QueryMethodName = "GetPagedStkRomaneioItem", CountingMethodName = "GetStkRomaneioItemCounting", EdmEntityName = Type.GetType(@"Beltaro.Operacional.Estoque.BV.RomaneioConsulta.StkRomaneioItem").GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType(@"Beltaro.Operacional.Estoque.BV.RomaneioConsulta.StkRomaneioItem").GetFunctionalPoints(false, forceAll) }
                });
            }
            
            return result;
        }

        [Ignore()]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a two-element array of a key followed by the text of an embedded resource.
            // The erp flag chooses between the ERP and mobile domain resources.
            if ((erp))
            {
                return new string[] { "OperacionalEstoque_ClientErpDataDomainsFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent(@"Beltaro.Operacional.Estoque.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OperacionalEstoque_MobileDataDomains", Beltaro.Tools.AssemblyHelper.ReadResourceContent(@"Beltaro.Operacional.Estoque.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore()]
        public string[] GetClientService(bool erp)
        {
            if ((erp))
            {
                // Follows the same key-plus-content pair as GetClientDomains, but for the romaneio
                // consultation client service resource.
                return new string[] { "OperacionalEstoque_RomaneioConsultaClientErpService", Beltaro.Tools.AssemblyHelper.ReadResourceContent(@"Beltaro.Operacional.Estoque.BV.ClientResources.RomaneioConsultaClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OperacionalEstoque_romaneioConsultaService", Beltaro.Tools.AssemblyHelper.ReadResourceContent(@"Beltaro.Operacional.Estoque.BV.ClientResources.romaneioConsultaService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both branches return an empty array, so no client factory content is provided for
            // any entity.
            if ((erp))
            {
                return new string[] {  };
            }
            else
            {
                return new string[] {  };
            }
        }

        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // As with GetClientFactory, the result is always empty, whatever the values of
            // entityName and erp.
            if ((erp))
            {
                return new string[] {  };
            }
            else
            {
                return new string[] {  };
            }
        }

        [Ignore()]
        public IEnumerable<StkRomaneio> ClearStkRomaneio()
        {
            // Builds a blank template holding one StkRomaneio with a single blank StkRomaneioItem.
            List<StkRomaneio> clearList = new List<StkRomaneio>();
            clearList.Add(new StkRomaneio(false));
            // The list must be assigned before the next line, because the cast to List succeeds
            // only on the instance set here.
            clearList[0].StkRomaneioItemList = new List<StkRomaneioItem>();
            ((List<StkRomaneioItem>)clearList[0].StkRomaneioItemList).Add(new StkRomaneioItem(false));
            return clearList;
        }

        [Ignore()]
        public IEnumerable<StkRomaneioItem> ClearStkRomaneioItem()
        {
            List<StkRomaneioItem> clearList = new List<StkRomaneioItem>();
            // Returns a single blank item, created with the same constructor argument used in
            // ClearStkRomaneio.
            clearList.Add(new StkRomaneioItem(false));
            return clearList;
        }

        /// <summary>
        /// The authorization attribute is also checked by hand whenever this method is reached
        /// without an authorization context, without a current operation, or from an operation
        /// other than GetStkRomaneio. Once a check passes, IsSecure is set, so later calls on the
        /// same instance skip it.
        /// </summary>
        [Query(HasSideEffects = false)]
        [StkRomaneioQueryCustomAuthorizationAuto()]
        public IQueryable<StkRomaneio> GetStkRomaneio()
        {
            // Adiciona método para segurança do registro para o objeto StkRomaneio
            if ((!IsSecure && (((object)AuthorizationContext == null) || (!((object)ServiceContext != null && (object)ServiceContext.Operation != null) || !ServiceContext.Operation.Name.InList("GetStkRomaneio")))))
            {
                // A denied result throws a DomainException carrying the attribute's message, so no
                // query is returned.
                var val = new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (val != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(val.ErrorMessage);
                IsSecure = true;
            }
            // The base query comes from OnSearchingReplacement with all three extra arguments
            // null. The identity Select keeps it as an IQueryable for composition by the caller.
            var query = StkRomaneio.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
            return query;
        }
    }
}
