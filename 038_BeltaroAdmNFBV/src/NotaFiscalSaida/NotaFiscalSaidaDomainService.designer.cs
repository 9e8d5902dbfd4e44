namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Linq.Expressions;
    using Beltaro.Adm.NF.BV;
    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// DomainService for the NotaFiscalSaidaDomainService
    /// </summary>
    public partial class NotaFiscalSaidaDomainService : DomainService, IDataServiceContext
    {
        // ***********************************************************************
        // Custom LnfNotaFiscalObsFiscoCont functions
        // ***********************************************************************
        
        [LnfNotaFiscalObsFiscoContQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LnfNotaFiscalObsFiscoCont> GetPagedLnfNotaFiscalObsFiscoCont(string serializedEntitySearch, int skip, int take, string jEntitySearch= "")
        {
          if ((this.IsSecure == false)
            && ((this.AuthorizationContext == null)
                || ((this.ServiceContext != null)
                    && ((this.ServiceContext.Operation != null)
                        && (this.ServiceContext.Operation.Name == "GetPagedLnfNotaFiscalObsFiscoCont"))) == false))
          {
            AuthorizationResult lnfNotaFiscalObsFiscoContQueryCustomAuthorizationManualAuthorizationValResult = new LnfNotaFiscalObsFiscoContQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (lnfNotaFiscalObsFiscoContQueryCustomAuthorizationManualAuthorizationValResult != AuthorizationResult.Allowed)
              throw new DomainException(lnfNotaFiscalObsFiscoContQueryCustomAuthorizationManualAuthorizationValResult.ErrorMessage);
            else
              this.IsSecure = true;
          }

          var entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
          var entityExpression = string.Empty;
          List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
          EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
          var listEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LnfNotaFiscalObsFiscoCont), true); 
          DbContextExtensions.GetEntityQueryExpression(listEntitySearch, ref entityExpression, parameters);            
          if(jEntitySearch.IsNullOrEmpty() == false)
          {
            var jEntityExpression = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);
            if(jEntityExpression.IsNullOrEmpty() == false)
              entityExpression += ((entityExpression.IsNullOrEmpty()) ? "" : " And ") + jEntityExpression;
          }
          if(entityExpression.IsNullOrEmpty())
            entityExpression = "true";

          var result = DbContext.LNF_NOTA_FISCAL_OBS_FISCO_CONT.
                        Where(entityExpression, parameters.ToArray()).
                          Select(lnfNotaFiscalObsFiscoCont => new {
            lnfNotaFiscalObsFiscoCont = lnfNotaFiscalObsFiscoCont,
            lnfNotaFiscalSaidaunder1 = lnfNotaFiscalObsFiscoCont.LNF_NOTA_FISCAL_SAIDA
          })
                      .OrderBy(NG => NG.lnfNotaFiscalObsFiscoCont.ID_NOTA_FISCAL_OBS_FISCO_CONT)
                      .Select(NG => new LnfNotaFiscalObsFiscoCont
                      {
                        IdNotaFiscalObsFiscoCont = NG.lnfNotaFiscalObsFiscoCont.ID_NOTA_FISCAL_OBS_FISCO_CONT,
                        IdNotaFiscalSaida = NG.lnfNotaFiscalSaidaunder1.ID_NOTA_FISCAL_SAIDA,
                        IndicaNotaFiscalSaida = NG.lnfNotaFiscalObsFiscoCont.INDICA_NOTA_FISCAL_SAIDA,
                        LxTipoObsFiscoCont = NG.lnfNotaFiscalObsFiscoCont.LX_TIPO_OBS_FISCO_CONT,
                        LxTipoObsFiscoContName = ((NG.lnfNotaFiscalObsFiscoCont.LX_TIPO_OBS_FISCO_CONT == 1) ? "Contribuinte" : ((NG.lnfNotaFiscalObsFiscoCont.LX_TIPO_OBS_FISCO_CONT == 2) ? "Fisco" : "")),
                        XCampo = NG.lnfNotaFiscalObsFiscoCont.X_CAMPO,
                        XTexto = NG.lnfNotaFiscalObsFiscoCont.X_TEXTO
                      }).Skip(skip).Take(take);
          return result;
        }
                
        // ***********************************************************************
        // Custom LnfNotaFiscalItemSaidaRomaneio functions
        // ***********************************************************************
        [Ignore()]
        public int GetLnfNotaFiscalItemSaidaRomaneioCounting(string serializedEntitySearch)
        {
          var entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
          var entityExpression = string.Empty;
          List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
          EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
          var listEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LnfNotaFiscalItemSaidaRomaneio), true); 
          DbContextExtensions.GetEntityQueryExpression(listEntitySearch, ref entityExpression, parameters);            
          if(entityExpression.IsNullOrEmpty())
            entityExpression = "true";

          var result = DbContext.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO.
                        Where(entityExpression, parameters.ToArray())
                      .Select(entity => new {
            entity = entity,
            lnfNotaFiscalItemSaidaunder1 = entity.LNF_NOTA_FISCAL_ITEM_SAIDA
          })
                      .Select(NG => 1).Count();
          return result;
        }
              
        // ***********************************************************************
        // Custom LnfNotaFiscalItemSaidaVeiculo functions
        // ***********************************************************************
        [Ignore()]
        public int GetLnfNotaFiscalItemSaidaVeiculoCounting(string serializedEntitySearch)
        {
          var entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
          var entityExpression = string.Empty;
          List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
          EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
          var listEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LnfNotaFiscalItemSaidaVeiculo), true); 
          DbContextExtensions.GetEntityQueryExpression(listEntitySearch, ref entityExpression, parameters);            
          if(entityExpression.IsNullOrEmpty())
            entityExpression = "true";

          var result = DbContext.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.
                        Where(entityExpression, parameters.ToArray())
                      .Select(entity => new {
            entity = entity,
            lnfNotaFiscalItemSaidaunder1 = entity.LNF_NOTA_FISCAL_ITEM_SAIDA
          })
                      .Select(NG => 1).Count();
          return result;
        }
    }
}
