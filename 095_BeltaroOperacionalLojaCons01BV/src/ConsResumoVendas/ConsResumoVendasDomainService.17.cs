namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity.Core.Common.CommandTrees;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System.Linq.Expressions;
    using System.Linq;

    // Implements application logic using the BeltaroOperacional context.
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
        [VResumoVendas_DevolucaoPorDiaQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<VResumoVendas_DevolucaoPorDia> GetVResumoVendas_DevolucaoPorDiaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Runs the custom authorization check by hand unless this instance has already passed
            // it, or unless an authorization context exists and the current operation is this same
            // method. That covers internal calls from other operations, which would otherwise skip
            // the attribute above.
            if ((!this.IsSecure && ((this.AuthorizationContext == null) || ((((this.ServiceContext != null) 
                            && (this.ServiceContext.Operation != null)) 
                            && (this.ServiceContext.Operation.Name == "GetVResumoVendas_DevolucaoPorDiaByEntitySearch")) == false))))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new VResumoVendas_DevolucaoPorDiaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                {
                    // A denied result ends the request here, before any filter is parsed or any
                    // query is built.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
        
                // Marks the instance as checked, so later internal query calls on the same service
                // skip a repeated authorization.
                this.IsSecure = true;
            }
    // An empty or null string gives an empty list, so the query below runs with no client filters.
    List<Beltaro.Tools.EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
    // Only when the view itself appears in the search are the VResumoVendasFiltro entries
    // rewritten. Otherwise they stay untouched.
    var oldEntitySearch = entitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_DevolucaoPorDia");
    // No caso das quaries de Consulta, o campo EntityName é enviado com o entityName
    // da view
    // No caso da projeção de cosnulta que utiliza Union, ela é feita usando duas subQueries
    // uma com a base "LVTBMPedido" e outra "LVTBMDevolucao", sendo adicionado o campo VResumoVendaFiltro,
    // que na verade não é EntityName, com os parametros comuns a consulta
    // após o ajuste, será passado para o EntitySearch o EntityName com a entidade correta
    if (oldEntitySearch != null)
      foreach (var parentEntitySearch in entitySearch.Where(e=>e.EntityName == "VResumoVendasFiltro").ToArray())
      {
        // Each VResumoVendasFiltro entry takes the view's entity and EDM metadata, so the shared
        // filter parameters are applied to this view instead of a name that is not a real entity.
        parentEntitySearch.EntityName = oldEntitySearch.EntityName;
        parentEntitySearch.SubQueryInfo  = oldEntitySearch.SubQueryInfo;
        parentEntitySearch.EdmEntityName = oldEntitySearch.EdmEntityName;
        parentEntitySearch.EdmParentEntityName  = oldEntitySearch.EdmParentEntityName;
        parentEntitySearch.BaseEntityNames  = oldEntitySearch.BaseEntityNames;
      }
    string[] propertyList = EntitySearch.GetValidProperties(entitySearch);
    // When no valid property is requested, every column of the view is used.
    if (propertyList.Length == 0)
        propertyList = new string[] {
                        "CodMotivoDevolucao",
                        "CodSku",
                        "DescMotivoDevolucao",
                        "DescSku",
                        "IdMotivoDevolucao",
                        "PrecoBruto",
                        "QtdeItens",
                        "ValorBruto",
                        "ValorLiquido",
                        "Volume",
                       };
    else
    {
        // Caso esteja buscando por uma coluna que não existe na entidade
        // realiza a busca possando todas as colunas
        // Não faz isso, caso esteja buscando pela [DataKeyFilter]
        // Exemplo vResumoVendas_DevolucaoPorDia esta solicitando MetodoPagamento
        // vResumoVendas_QtdeClientePorDia (DISTINCT COUNT) utiliza regras complexas
        // DbContextExtensions.ProcessarEntityQueryExpression 
        // Como o distinct agrupa, não é correto usar a lógica abaixo
        var newPropertyList = new List<string>();
        // Data key columns are removed from the requested list. They are filtered through
        // ReplaceFieldToFilterDataKey below rather than as ordinary columns.
        var dataKeyProperty = new String[] {
                                            "CodCanalVenda",
                                            "CodLoja",
                                            "DataAtendimento",
                                            "DescCanalVenda",
                                            "DescLoja",
                                            "IdBandeiraRede",
                                            "IdLjvCanalVenda",
                                            "IdLoja",
        };
        foreach (var property in propertyList)
        {
            if (!dataKeyProperty.Contains(property))
                newPropertyList.Add(property);
        }
        propertyList = newPropertyList.ToArray();
    }
    string erp = string.Empty;
    List<ObjectParameter> ep = new List<ObjectParameter>();
    // Excluded filters are adjusted before the data key replacement and the expression build, so
    // both see the adjusted list.
    EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
    var entitySearchFilterByKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorDia), true);
    // Builds the Entity SQL condition with the alias "it" and adds its parameters to ep.
    DbContextExtensions.GetEntityQueryExpression(entitySearchFilterByKey, ref erp, ep, "", "it");
    if (!jEntitySearch.IsNullOrEmpty())
    {
      // The JSON filter writes its parameters into the same ep list, so both conditions share one
      // parameter set.
      var erpFromJExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, ep);
      // Joins the two conditions with And. For example, "it.A = @p0" and "it.B > @p1" become "it.A
      // = @p0 And it.B > @p1". If the first is empty, the JSON condition is used alone.
      if (!erpFromJExpression.IsNullOrEmpty())
        erp += (erp.IsNullOrEmpty() ? "" : " And ") + erpFromJExpression;
      
    }
    // With no filter at all, "true" keeps the Entity SQL predicate valid and returns every row.
    if (erp.IsNullOrEmpty())
      erp = "true";
  
          // The original entitySearch is passed along, not the data-key-replaced copy, so the
          // replacement query sees the client's own fields.
          return VResumoVendas_DevolucaoPorDia.OnSearchingReplacement(this.DbContext, erp, ep, entitySearch).Select(entity0 => entity0);
        }
    
        [VResumoVendas_DevolucaoPorTerminalQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<VResumoVendas_DevolucaoPorTerminal> GetVResumoVendas_DevolucaoPorTerminalByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same authorization rule as the per-day query, matched against this method's
            // operation name.
            if ((!this.IsSecure && ((this.AuthorizationContext == null) || ((((this.ServiceContext != null) 
                            && (this.ServiceContext.Operation != null)) 
                            && (this.ServiceContext.Operation.Name == "GetVResumoVendas_DevolucaoPorTerminalByEntitySearch")) == false))))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new VResumoVendas_DevolucaoPorTerminalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
        
                // Marks the instance as checked, so later internal query calls on the same service
                // skip a repeated authorization.
                this.IsSecure = true;
            }
    // An empty or null string gives an empty list, so the query below runs with no client filters.
    List<Beltaro.Tools.EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
    // Only when this view appears in the search are the VResumoVendasFiltro entries given its
    // metadata.
    var oldEntitySearch = entitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_DevolucaoPorTerminal");
    // No caso das quaries de Consulta, o campo EntityName é enviado com o entityName
    // da view
    // No caso da projeção de cosnulta que utiliza Union, ela é feita usando duas subQueries
    // uma com a base "LVTBMPedido" e outra "LVTBMDevolucao", sendo adicionado o campo VResumoVendaFiltro,
    // que na verade não é EntityName, com os parametros comuns a consulta
    // após o ajuste, será passado para o EntitySearch o EntityName com a entidade correta
    if (oldEntitySearch != null)
      foreach (var parentEntitySearch in entitySearch.Where(e=>e.EntityName == "VResumoVendasFiltro").ToArray())
      {
        // The shared filter entries are retargeted to the per-terminal view before the expression
        // is built.
        parentEntitySearch.EntityName = oldEntitySearch.EntityName;
        parentEntitySearch.SubQueryInfo  = oldEntitySearch.SubQueryInfo;
        parentEntitySearch.EdmEntityName = oldEntitySearch.EdmEntityName;
        parentEntitySearch.EdmParentEntityName  = oldEntitySearch.EdmParentEntityName;
        parentEntitySearch.BaseEntityNames  = oldEntitySearch.BaseEntityNames;
      }
    string[] propertyList = EntitySearch.GetValidProperties(entitySearch);
    // When no valid property is requested, every column is used. This list adds the terminal
    // columns.
    if (propertyList.Length == 0)
        propertyList = new string[] {
                        "CodMotivoDevolucao",
                        "CodSku",
                        "CodTerminal",
                        "DescMotivoDevolucao",
                        "DescSku",
                        "DescTerminal",
                        "IdMotivoDevolucao",
                        "PrecoBruto",
                        "QtdeItens",
                        "ValorBruto",
                        "ValorLiquido",
                        "Volume",
                       };
    else
    {
        // Caso esteja buscando por uma coluna que não existe na entidade
        // realiza a busca possando todas as colunas
        // Não faz isso, caso esteja buscando pela [DataKeyFilter]
        // Exemplo vResumoVendas_DevolucaoPorDia esta solicitando MetodoPagamento
        // vResumoVendas_QtdeClientePorDia (DISTINCT COUNT) utiliza regras complexas
        // DbContextExtensions.ProcessarEntityQueryExpression 
        // Como o distinct agrupa, não é correto usar a lógica abaixo
        var newPropertyList = new List<string>();
        // Data key columns are removed from the requested list. They are filtered through
        // ReplaceFieldToFilterDataKey below rather than as ordinary columns.
        var dataKeyProperty = new String[] {
                                            "CodCanalVenda",
                                            "CodLoja",
                                            "DataAtendimento",
                                            "DescCanalVenda",
                                            "DescLoja",
                                            "IdBandeiraRede",
                                            "IdLjvCanalVenda",
                                            "IdLoja",
        };
        foreach (var property in propertyList)
        {
            if (!dataKeyProperty.Contains(property))
                newPropertyList.Add(property);
        }
        propertyList = newPropertyList.ToArray();
    }
    string erp = string.Empty;
    List<ObjectParameter> ep = new List<ObjectParameter>();
    // Excluded filters are adjusted before the data key replacement, as in the per-day query.
    EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
    var entitySearchFilterByKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorTerminal), true);
    // Builds the Entity SQL condition with the alias "it", adding its parameters to ep.
    DbContextExtensions.GetEntityQueryExpression(entitySearchFilterByKey, ref erp, ep, "", "it");
    if (!jEntitySearch.IsNullOrEmpty())
    {
      // The JSON filter shares the ep parameter list with the condition built above.
      var erpFromJExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, ep);
      if (!erpFromJExpression.IsNullOrEmpty())
        erp += (erp.IsNullOrEmpty() ? "" : " And ") + erpFromJExpression;
      
    }
    // With no filter at all, "true" keeps the predicate valid and returns every row.
    if (erp.IsNullOrEmpty())
      erp = "true";
  
          // Receives the original entitySearch, not the data-key-replaced copy.
          return VResumoVendas_DevolucaoPorTerminal.OnSearchingReplacement(this.DbContext, erp, ep, entitySearch).Select(entity0 => entity0);
        }
    }
}
