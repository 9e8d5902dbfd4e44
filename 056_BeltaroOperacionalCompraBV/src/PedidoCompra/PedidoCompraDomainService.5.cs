using System;
using System.Linq;
using System.Data;
using Beltaro.Data;
using Beltaro.Tools;
using System.Reflection;
using Beltaro.Documento.BM;
using Beltaro.Operacional.BM;
using Beltaro.Administrativo.BM;
using System.ComponentModel;
using System.Xml.Serialization;
using Beltaro.Operacional.ArtigoPreco.BV;
using System.Collections.Generic;
#if(TARGET_CLOUD)
#else
#endif
using System.ComponentModel.Composition;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Transactions;
using System.Net.Http;

namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
    public partial class PedidoCompraDomainService : DomainService, IDataServiceContext
    {
        [Ignore()]
        public IQueryable<LookUpLnfCondicaoPagamentoItemDigitacao> GetLookUpLnfCondicaoPagamentoItemDigitacaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLnfCondicaoPagamentoItemDigitacao(propertyName, string.Empty, serializedEntitySearch);
        }
        
        [Ignore()]
        public IQueryable<LookUpLnfCondicaoPagamentoItemDigitacao> GetLookUpLnfCondicaoPagamentoItemDigitacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LNF_CONDICAO_PAGAMENTO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLnfCondicaoPagamentoItemDigitacao";
                        
            object lookupValue = null;
            if (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty())
            {
                lookupValue = SerializationManager<object>.StringToObject(serializedPropertyValue);
            }

            if (!lookupValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", lookupValue != null && lookupValue is string && ((string)lookupValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", lookupValue));
            }

            string strCondition = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                List<EntitySearch> listReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLnfCondicaoPagamentoItemDigitacao), true);
                Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(listReplaced, ref strCondition, parameterList, "", "it");
            }
            if (strCondition.IsNullOrEmpty()) strCondition = "true"; 
            var queryResult = DbContext.LNF_CONDICAO_PAGAMENTO.Where(strCondition, parameterList.ToArray())
                     .Select(entity => new LookUpLnfCondicaoPagamentoItemDigitacao
                     {
                      IdFilialPfj = 0,
                      IdLoja = 0,
                      IdFornecedor = 0,
                      IdGpecon = 0,
                    CodigoCondPagto = entity.CODIGO_COND_PAGTO, 
                    DescCondicaoPgto = entity.DESC_CONDICAO_PGTO, 
                    IdCondicaoPagamento = entity.ID_CONDICAO_PAGAMENTO, 
                      IdSku = 0
                  });
            return queryResult;
        }
        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        
        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll, false));
        }
        
        [Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> beltaroEntityReferenceInfoList = new List<BeltaroEntityReferenceInfo>();
            
            if(entityName.InList(new string[] { "Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedido" }))
	            {
	                    beltaroEntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo
	                    { 
	                        ClassName = "GalralioPedido",
	                        NameSpace = "Beltaro.Operacional.Compra.BV.PedidoCompra",
	                        HasQuickSearch = false,
	                        ParentClassName = null,
                            DisplayName = "GalralioPedido",
	                        ClearMethodName = "ClearGalralioPedido",
	                        QueryMethodName = "GetPagedGalralioPedido",
	                        CountingMethodName = "GetGalralioPedidoCounting",
	                        EdmEntityName = Type.GetType("Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedido").GetFunctionalPointOfType("EdmEntityName"),
	                        Properties = Type.GetType("Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedido").GetFunctionalPoints(forceAll: forceAll)
	                    });
	            }            
	            
	            if(entityName.InList(new string[] { "Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedido","Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedidoItem" }))
	            {
	                    beltaroEntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo
	                    { 
	                        ClassName = string.Format("GalralioPedidoItem{0}", removeParentComposition ? string.Empty : "ParentComposition"),
	                        NameSpace = "Beltaro.Operacional.Compra.BV.PedidoCompra",
	                        HasQuickSearch = false,
	                        ParentClassName = "GalralioPedido",
                            DisplayName = "Itens",
	                        ClearMethodName = string.Format("ClearGalralioPedidoItem{0}", removeParentComposition ? string.Empty : "ParentComposition"),
	                        QueryMethodName = string.Format("GetPagedGalralioPedidoItem{0}", removeParentComposition ? string.Empty : "ParentComposition"),
	                        CountingMethodName = string.Format("GetGalralioPedidoItem{0}Counting", removeParentComposition ? string.Empty : "ParentComposition"),
	                        EdmEntityName = Type.GetType("Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedidoItem").GetFunctionalPointOfType("EdmEntityName"),
	                        Properties = Type.GetType(string.Format("Beltaro.Operacional.Compra.BV.PedidoCompra.{0}{1}", "GalralioPedidoItem", removeParentComposition ? string.Empty : "ParentComposition")).GetFunctionalPoints(forceAll: forceAll)
	                    });
	            }                
	            
	            if(entityName.InList(new string[] { "Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedido","Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItem" }))
	            {
	                    beltaroEntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo
	                    { 
	                        ClassName = "LogPedidoItem",
	                        NameSpace = "Beltaro.Operacional.Compra.BV.PedidoCompra",
	                        HasQuickSearch = false,
	                        ParentClassName = "GalralioPedidoItem",
                            DisplayName = "Histórico do Item",
	                        ClearMethodName = "ClearLogPedidoItem",
	                        QueryMethodName = "GetPagedLogPedidoItem",
	                        CountingMethodName = "GetLogPedidoItemCounting",
	                        EdmEntityName = Type.GetType("Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItem").GetFunctionalPointOfType("EdmEntityName"),
	                        Properties = Type.GetType("Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItem").GetFunctionalPoints(forceAll: forceAll)
	                    });
	            }                
	            
	            if(entityName.InList(new string[] { "Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedido","Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItemMovimentacao" }))
	            {
	                    beltaroEntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo
	                    { 
	                        ClassName = "LogPedidoItemMovimentacao",
	                        NameSpace = "Beltaro.Operacional.Compra.BV.PedidoCompra",
	                        HasQuickSearch = false,
	                        ParentClassName = "GalralioPedidoItem",
                            DisplayName = "Movimentações do Item",
	                        ClearMethodName = "ClearLogPedidoItemMovimentacao",
	                        QueryMethodName = "GetPagedLogPedidoItemMovimentacao",
	                        CountingMethodName = "GetLogPedidoItemMovimentacaoCounting",
	                        EdmEntityName = Type.GetType("Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItemMovimentacao").GetFunctionalPointOfType("EdmEntityName"),
	                        Properties = Type.GetType("Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItemMovimentacao").GetFunctionalPoints(forceAll: forceAll)
	                    });
	            }                
	            
	            if(entityName.InList(new string[] { "Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedido","Beltaro.Operacional.Compra.BV.PedidoCompra.DigitacaoRapidaSKU" }))
	            {
	                    beltaroEntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo
	                    { 
	                        ClassName = "DigitacaoRapidaSKU",
	                        NameSpace = "Beltaro.Operacional.Compra.BV.PedidoCompra",
	                        HasQuickSearch = false,
	                        ParentClassName = "GalralioPedido",
                            DisplayName = "DigitacaoRapidaSKU",
	                        ClearMethodName = "ClearDigitacaoRapidaSKU",
	                        QueryMethodName = "GetPagedDigitacaoRapidaSKU",
	                        CountingMethodName = "GetDigitacaoRapidaSKUCounting",
	                        EdmEntityName = Type.GetType("Beltaro.Operacional.Compra.BV.PedidoCompra.DigitacaoRapidaSKU").GetFunctionalPointOfType("EdmEntityName"),
	                        Properties = Type.GetType("Beltaro.Operacional.Compra.BV.PedidoCompra.DigitacaoRapidaSKU").GetFunctionalPoints(forceAll: forceAll)
	                    });
	            }                
	            
	            if(entityName.InList(new string[] { "Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedido","Beltaro.Operacional.Compra.BV.PedidoCompra.CriticasSKU" }))
	            {
	                    beltaroEntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo
	                    { 
	                        ClassName = "CriticasSKU",
	                        NameSpace = "Beltaro.Operacional.Compra.BV.PedidoCompra",
	                        HasQuickSearch = false,
	                        ParentClassName = "GalralioPedido",
                            DisplayName = "CriticasSKU",
	                        ClearMethodName = "ClearCriticasSKU",
	                        QueryMethodName = "GetPagedCriticasSKU",
	                        CountingMethodName = "GetCriticasSKUCounting",
	                        EdmEntityName = Type.GetType("Beltaro.Operacional.Compra.BV.PedidoCompra.CriticasSKU").GetFunctionalPointOfType("EdmEntityName"),
	                        Properties = Type.GetType("Beltaro.Operacional.Compra.BV.PedidoCompra.CriticasSKU").GetFunctionalPoints(forceAll: forceAll)
	                    });
	            }                
	            
	            if(entityName.InList(new string[] { "Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedido","Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedido" }))
	            {
	                    beltaroEntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo
	                    { 
	                        ClassName = "LogPedido",
	                        NameSpace = "Beltaro.Operacional.Compra.BV.PedidoCompra",
	                        HasQuickSearch = false,
	                        ParentClassName = "GalralioPedido",
                            DisplayName = "LogPedido",
	                        ClearMethodName = "ClearLogPedido",
	                        QueryMethodName = "GetPagedLogPedido",
	                        CountingMethodName = "GetLogPedidoCounting",
	                        EdmEntityName = Type.GetType("Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedido").GetFunctionalPointOfType("EdmEntityName"),
	                        Properties = Type.GetType("Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedido").GetFunctionalPoints(forceAll: forceAll)
	                    });
	            }                
	            
	            if(entityName.InList(new string[] { "Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedido","Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoMovimentacao" }))
	            {
	                    beltaroEntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo
	                    { 
	                        ClassName = "LogPedidoMovimentacao",
	                        NameSpace = "Beltaro.Operacional.Compra.BV.PedidoCompra",
	                        HasQuickSearch = false,
	                        ParentClassName = "GalralioPedido",
                            DisplayName = "LogPedidoMovimentacao",
	                        ClearMethodName = "ClearLogPedidoMovimentacao",
	                        QueryMethodName = "GetPagedLogPedidoMovimentacao",
	                        CountingMethodName = "GetLogPedidoMovimentacaoCounting",
	                        EdmEntityName = Type.GetType("Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoMovimentacao").GetFunctionalPointOfType("EdmEntityName"),
	                        Properties = Type.GetType("Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoMovimentacao").GetFunctionalPoints(forceAll: forceAll)
	                    });
	            }                
	            
	            if(entityName.InList(new string[] { "Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedido","Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPagamento" }))
	            {
	                    beltaroEntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo
	                    { 
	                        ClassName = "SimulacaoCondicaoPagamento",
	                        NameSpace = "Beltaro.Operacional.Compra.BV.PedidoCompra",
	                        HasQuickSearch = false,
	                        ParentClassName = "GalralioPedido",
                            DisplayName = "SimulacaoCondicaoPagamento",
	                        ClearMethodName = "ClearSimulacaoCondicaoPagamento",
	                        QueryMethodName = "GetPagedSimulacaoCondicaoPagamento",
	                        CountingMethodName = "GetSimulacaoCondicaoPagamentoCounting",
	                        EdmEntityName = Type.GetType("Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPagamento").GetFunctionalPointOfType("EdmEntityName"),
	                        Properties = Type.GetType("Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPagamento").GetFunctionalPoints(forceAll: forceAll)
	                    });
	            }                
	            
	            if(entityName.InList(new string[] { "Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedido","Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPamentoParcelas" }))
	            {
	                    beltaroEntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo
	                    { 
	                        ClassName = "SimulacaoCondicaoPamentoParcelas",
	                        NameSpace = "Beltaro.Operacional.Compra.BV.PedidoCompra",
	                        HasQuickSearch = false,
	                        ParentClassName = "SimulacaoCondicaoPagamento",
                            DisplayName = "SimulacaoCondicaoPamentoParcelas",
	                        ClearMethodName = "ClearSimulacaoCondicaoPamentoParcelas",
	                        QueryMethodName = "GetPagedSimulacaoCondicaoPamentoParcelas",
	                        CountingMethodName = "GetSimulacaoCondicaoPamentoParcelasCounting",
	                        EdmEntityName = Type.GetType("Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPamentoParcelas").GetFunctionalPointOfType("EdmEntityName"),
	                        Properties = Type.GetType("Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPamentoParcelas").GetFunctionalPoints(forceAll: forceAll)
	                    });
	            }                
	            
	            if(entityName.InList(new string[] { "Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedido","Beltaro.Operacional.Compra.BV.PedidoCompra.MapaPedidoCompra" }))
	            {
	                    beltaroEntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo
	                    { 
	                        ClassName = "MapaPedidoCompra",
	                        NameSpace = "Beltaro.Operacional.Compra.BV.PedidoCompra",
	                        HasQuickSearch = false,
	                        ParentClassName = "GalralioPedido",
                            DisplayName = "MapaPedidoCompra",
	                        ClearMethodName = "ClearMapaPedidoCompra",
	                        QueryMethodName = "GetPagedMapaPedidoCompra",
	                        CountingMethodName = "GetMapaPedidoCompraCounting",
	                        EdmEntityName = Type.GetType("Beltaro.Operacional.Compra.BV.PedidoCompra.MapaPedidoCompra").GetFunctionalPointOfType("EdmEntityName"),
	                        Properties = Type.GetType("Beltaro.Operacional.Compra.BV.PedidoCompra.MapaPedidoCompra").GetFunctionalPoints(forceAll: forceAll)
	                    });
	            }                
	            
            return beltaroEntityReferenceInfoList;
        }
        [Ignore()]        
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                return new string[] { "OperacionalCompra_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            } else
            {
                return new string[] { "OperacionalCompra_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }
        
        [Ignore()]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                return new string[] { "OperacionalCompra_PedidoCompraClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.PedidoCompraClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            } else
            {
                return new string[] { "OperacionalCompra_pedidoCompraService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.pedidoCompraService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }
        
        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[]{};
            } else
            {
                return new string[]{};
            }
        }
        
        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[]{};
            } else
            {
                return new string[]{};
            }
        }

        
        [Ignore()]
        public IEnumerable<GalralioPedido> ClearGalralioPedido()
        {
            var lookUp = new List<GalralioPedido>();
            lookUp.Add(new GalralioPedido(false));
            lookUp[0].GalralioPedidoItemList = new List<GalralioPedidoItem>();
                lookUp[0].GalralioPedidoItemList.Add(new GalralioPedidoItem(false));
                lookUp[0].GalralioPedidoItemList[0].LogPedidoItemList = new List<LogPedidoItem>();
                    ((List<LogPedidoItem>)lookUp[0].GalralioPedidoItemList[0].LogPedidoItemList).Add(new LogPedidoItem());                    
                lookUp[0].GalralioPedidoItemList[0].LogPedidoItemMovimentacaoList = new List<LogPedidoItemMovimentacao>();
                    ((List<LogPedidoItemMovimentacao>)lookUp[0].GalralioPedidoItemList[0].LogPedidoItemMovimentacaoList).Add(new LogPedidoItemMovimentacao());
            lookUp[0].DigitacaoRapidaSKUList = new List<DigitacaoRapidaSKU>();
                lookUp[0].DigitacaoRapidaSKUList.Add(new DigitacaoRapidaSKU(false));
            lookUp[0].LogPedidoList = new List<LogPedido>();
                lookUp[0].LogPedidoList.Add(new LogPedido());
            lookUp[0].LogPedidoMovimentacaoList = new List<LogPedidoMovimentacao>();
                lookUp[0].LogPedidoMovimentacaoList.Add(new LogPedidoMovimentacao());
            lookUp[0].SimulacaoCondicaoPagamentoList = new List<SimulacaoCondicaoPagamento>();
                lookUp[0].SimulacaoCondicaoPagamentoList.Add(new SimulacaoCondicaoPagamento());
                lookUp[0].SimulacaoCondicaoPagamentoList[0].SimulacaoCondicaoPamentoParcelasList = new List<SimulacaoCondicaoPamentoParcelas>();
                    ((List<SimulacaoCondicaoPamentoParcelas>)lookUp[0].SimulacaoCondicaoPagamentoList[0].SimulacaoCondicaoPamentoParcelasList).Add(new SimulacaoCondicaoPamentoParcelas());                    
            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnClearedGalralioPedidoUser)
            {
                DomainServiceExtension.OnClearedGalralioPedidoUser(lookUp[0]);
            }
            return lookUp;
        }
        
        
        [Ignore()]
        public IEnumerable<GalralioPedidoItem> ClearGalralioPedidoItem()
        {
            var lookUp = new List<GalralioPedidoItem>();
            lookUp.Add(new GalralioPedidoItem(false));
            lookUp[0].LogPedidoItemList = new List<LogPedidoItem>();
                ((List<LogPedidoItem>)lookUp[0].LogPedidoItemList).Add(new LogPedidoItem());                    
            lookUp[0].LogPedidoItemMovimentacaoList = new List<LogPedidoItemMovimentacao>();
                ((List<LogPedidoItemMovimentacao>)lookUp[0].LogPedidoItemMovimentacaoList).Add(new LogPedidoItemMovimentacao());
            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnClearedGalralioPedidoItemUser)
            {
                DomainServiceExtension.OnClearedGalralioPedidoItemUser(lookUp[0]);
            }
            return lookUp;
        }
        
        
        [Ignore()]
        public IEnumerable<LogPedidoItem> ClearLogPedidoItem()
        {
            var lookUp = new List<LogPedidoItem>();
            lookUp.Add(new LogPedidoItem());                    
            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnClearedLogPedidoItemUser)
            {
                DomainServiceExtension.OnClearedLogPedidoItemUser(lookUp[0]);
            }
            return lookUp;
        }
        
        
        [Ignore()]
        public IEnumerable<LogPedidoItemMovimentacao> ClearLogPedidoItemMovimentacao()
        {
            var lookUp = new List<LogPedidoItemMovimentacao>();
            lookUp.Add(new LogPedidoItemMovimentacao());
            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnClearedLogPedidoItemMovimentacaoUser)
            {
                DomainServiceExtension.OnClearedLogPedidoItemMovimentacaoUser(lookUp[0]);
            }
            return lookUp;
        }
        
        
        [Ignore()]
        public IEnumerable<DigitacaoRapidaSKU> ClearDigitacaoRapidaSKU()
        {
            var lookUp = new List<DigitacaoRapidaSKU>();
            lookUp.Add(new DigitacaoRapidaSKU(false));
            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnClearedDigitacaoRapidaSKUUser)
            {
                DomainServiceExtension.OnClearedDigitacaoRapidaSKUUser(lookUp[0]);
            }
            return lookUp;
        }
        
        
        [Ignore()]
        public IEnumerable<LogPedido> ClearLogPedido()
        {
            var lookUp = new List<LogPedido>();
            lookUp.Add(new LogPedido());                    
            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnClearedLogPedidoUser)
            {
                DomainServiceExtension.OnClearedLogPedidoUser(lookUp[0]);
            }
            return lookUp;
        }
        
        
        [Ignore()]
        public IEnumerable<LogPedidoMovimentacao> ClearLogPedidoMovimentacao()
        {
            var lookUp = new List<LogPedidoMovimentacao>();
            lookUp.Add(new LogPedidoMovimentacao());
            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnClearedLogPedidoMovimentacaoUser)
            {
                DomainServiceExtension.OnClearedLogPedidoMovimentacaoUser(lookUp[0]);
            }
            return lookUp;
        }
        
        
        [Ignore()]
        public IEnumerable<SimulacaoCondicaoPagamento> ClearSimulacaoCondicaoPagamento()
        {
            var lookUp = new List<SimulacaoCondicaoPagamento>();
            lookUp.Add(new SimulacaoCondicaoPagamento());
                lookUp[0].SimulacaoCondicaoPamentoParcelasList = new List<SimulacaoCondicaoPamentoParcelas>();
                    ((List<SimulacaoCondicaoPamentoParcelas>)lookUp[0].SimulacaoCondicaoPamentoParcelasList).Add(new SimulacaoCondicaoPamentoParcelas());                    
            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnClearedSimulacaoCondicaoPagamentoUser)
            {
                DomainServiceExtension.OnClearedSimulacaoCondicaoPagamentoUser(lookUp[0]);
            }
            return lookUp;
        }
        
        
        [Ignore()]
        public IEnumerable<SimulacaoCondicaoPamentoParcelas> ClearSimulacaoCondicaoPamentoParcelas()
        {
            var lookUp = new List<SimulacaoCondicaoPamentoParcelas>();
            lookUp.Add(new SimulacaoCondicaoPamentoParcelas());
            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnClearedSimulacaoCondicaoPamentoParcelasUser)
            {
                DomainServiceExtension.OnClearedSimulacaoCondicaoPamentoParcelasUser(lookUp[0]);
            }
            return lookUp;
        }

        

        [LogPedidoItemQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)] 
        public IQueryable<LogPedidoItem> GetLogPedidoItem()
        {
            IQueryable<LogPedidoItem> logPedidoItemList;
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "GetLogPedidoItem")) 
			{
                var authorizationResult = new LogPedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            logPedidoItemList = LogPedidoItem.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSearchingLogPedidoItemUser)
            {
                DomainServiceExtension.OnSearchingLogPedidoItemUser(ref logPedidoItemList, false, null);
            }
            
            return logPedidoItemList;
        }
   }
}
