/*
 * Four query builders on the domain service, each returning an unexecuted IQueryable over one
 * fiscal-note entity without loading its associations. Before building its query, each method runs
 * the entity's authorization attribute by hand unless the service is already flagged secure or the
 * current operation is that same method. A successful check sets IsSecure, which every method here
 * reads. One query is projected directly from a DbContext table, two come from each entity's
 * OnSearchingReplacement builder, and one from GetBusinessView.
 */
using System.Linq;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;


using Beltaro.Administrativo.BM;
using Beltaro.Financeiro.BM.Contracts;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada {
		public partial class NotaFiscalEntradaDomainService : DomainService, IDataServiceContext {
		     
		    /// <summary>
		    /// Ignore keeps this method out of the exposed domain operations, so it is reached from
		    /// server code; the same authorization attribute class is instantiated directly in the
		    /// body.
		    /// </summary>
		    [LnfNotaFiscalItemObsFiscoContQueryCustomAuthorizationAuto]
		    [IgnoreAttribute]
		    public IQueryable<LnfNotaFiscalItemObsFiscoCont> GetLnfNotaFiscalItemObsFiscoContNoAssociations()
		    {
		        // The explicit check runs only when the service is not yet secure and either a
		        // context is missing or the running operation has another name. For example, a
		        // call made from inside a different operation is checked here.
		        if(!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLnfNotaFiscalItemObsFiscoContNoAssociations")) {
		            var queryAuthorization = new LnfNotaFiscalItemObsFiscoContQueryCustomAuthorizationAutoAttribute().Authorize(this);
		            if(queryAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
		                // Any result other than Allowed stops the method before a query exists,
		                // and the result's message is passed on.
		                throw new DomainException(queryAuthorization.ErrorMessage);
		            }
		            // IsSecure is shared by the whole service instance, so after this every later
		            // call on it skips the check, including the methods for other entities.
		            IsSecure = true;
		        }
		        // Pairs each row with its LNF_NOTA_FISCAL_ITEM_ENTRADA navigation, then maps both
		        // onto the DTO. The long? cast lets the entry item id come out null when that
		        // navigation has no row. The type name is mapped in the query: 1 gives
		        // "Contribuinte", 2 gives "Fisco", and any other value gives an empty string.
		        IQueryable<LnfNotaFiscalItemObsFiscoCont> result = DbContext.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT
		            .Select(entity0=>new{entity0,entity0.LNF_NOTA_FISCAL_ITEM_ENTRADA}) // NoAssociations
		.Select(transparentIdentifier0 => new LnfNotaFiscalItemObsFiscoCont { // NoAssociations
			IdNotaFiscalItemEntrada = (long?)transparentIdentifier0.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA,
		    IdNotaFiscalItemObsFiscoCont = transparentIdentifier0.entity0.ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT,
		    IndicaNotaFiscalItemSaida = transparentIdentifier0.entity0.INDICA_NOTA_FISCAL_ITEM_SAIDA,
		    LxTipoObsFiscoCont = transparentIdentifier0.entity0.LX_TIPO_OBS_FISCO_CONT,
		    LxTipoObsFiscoContName = transparentIdentifier0.entity0.LX_TIPO_OBS_FISCO_CONT == 1 ? "Contribuinte" : transparentIdentifier0.entity0.LX_TIPO_OBS_FISCO_CONT == 2 ? "Fisco" : "",
		    XCampo = transparentIdentifier0.entity0.X_CAMPO,
		    XTexto = transparentIdentifier0.entity0.X_TEXTO}
		); // NoAssociations
		        // Nothing has run against the database yet, so authorization happens at call time,
		        // while the query itself runs when the caller enumerates it.
		        return result;
		    }

		    [LnfNotaFiscalRelacionadaQueryCustomAuthorizationAuto]
		    [IgnoreAttribute]
		    public IQueryable<LnfNotaFiscalRelacionada> GetLnfNotaFiscalRelacionadaNoAssociations()
		    {
		        if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLnfNotaFiscalRelacionadaNoAssociations"))
		        {
		            var queryAuthorization = new LnfNotaFiscalRelacionadaQueryCustomAuthorizationAutoAttribute().Authorize(this);
		            if (queryAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
		            {
		                throw new DomainException(queryAuthorization.ErrorMessage);
		            }
		            IsSecure = true;
		        }
		        // The rows come from the entity's own search builder, called with three null
		        // arguments. The identity Select leaves the rows unchanged.
		        IQueryable<LnfNotaFiscalRelacionada> result = LnfNotaFiscalRelacionada.OnSearchingReplacement(DbContext, null, null, null) // NoAssociations
		            .Select(entity0 => entity0); // NoAssociations
		        return result;
		    }

		    [LnfNotaFiscalRelacionadaItensQueryCustomAuthorizationAuto]
		    [IgnoreAttribute]
		    public IQueryable<LnfNotaFiscalRelacionadaItens> GetLnfNotaFiscalRelacionadaItensNoAssociations()
		    {
		        if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLnfNotaFiscalRelacionadaItensNoAssociations"))
		        {
		            var queryAuthorization = new LnfNotaFiscalRelacionadaItensQueryCustomAuthorizationAutoAttribute().Authorize(this);
		            if (queryAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
		            {
		                throw new DomainException(queryAuthorization.ErrorMessage);
		            }
		            IsSecure = true;
		        }
		        // This uses the same null-argument search builder pattern as the related-note
		        // query above, applied to the item entity.
		        IQueryable<LnfNotaFiscalRelacionadaItens> result = LnfNotaFiscalRelacionadaItens.OnSearchingReplacement(DbContext, null, null, null) // NoAssociations
		            .Select(entity0 => entity0); // NoAssociations
		        return result;
		    }

		    [LnfNotaFiscalItemEntradaImpostoAgrupadoQueryCustomAuthorizationAuto]
		    [IgnoreAttribute]
		    public IQueryable<LnfNotaFiscalItemEntradaImpostoAgrupado> GetLnfNotaFiscalItemEntradaImpostoAgrupadoNoAssociations()
		    {
		        if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLnfNotaFiscalItemEntradaImpostoAgrupadoNoAssociations"))
		        {
		            var queryAuthorization = new LnfNotaFiscalItemEntradaImpostoAgrupadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
		            if (queryAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
		            {
		                throw new DomainException(queryAuthorization.ErrorMessage);
		            }
		            IsSecure = true;
		        }
		        // The service itself is passed to the business-view builder along with an empty
		        // string. The identity Select only keeps the result typed as an IQueryable.
		        IQueryable<LnfNotaFiscalItemEntradaImpostoAgrupado> result = LnfNotaFiscalItemEntradaImpostoAgrupado.GetBusinessView(this, "") // NoAssociations
		            .Select(entity0 => entity0); // NoAssociations
		        return result;
		    }
			}
		}
