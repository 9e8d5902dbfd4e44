/*
 * Two read-only queries over the BeltaroAdministrativo data context. Each one runs its
 * authorization attribute by hand unless the instance is already marked secure or the current
 * operation is this same query. A passed check sets the shared IsSecure flag, and the query is
 * then returned unexecuted.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Ensemble.Component;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    // Implements application logic using the BeltaroAdministrativo context.
    public partial class NotaFiscalEntradaDomainService : DomainService, IDataServiceContext
    {
        [Query(HasSideEffects=false)]
        [LnfNotaFiscalObsFiscoContQueryCustomAuthorizationAuto]
        public IQueryable<LnfNotaFiscalObsFiscoCont> GetLnfNotaFiscalObsFiscoCont()
        {
            // When the flag is off and the call is not running as this named operation (for
            // example, a call from other server code), the check below is run explicitly.
            if (!this.IsSecure && 
                !(this.AuthorizationContext != null 
                    && this.ServiceContext != null 
                    && this.ServiceContext.Operation != null 
                    && this.ServiceContext.Operation.Name == "GetLnfNotaFiscalObsFiscoCont"))
            {
                AuthorizationResult authorizationResult = new LnfNotaFiscalObsFiscoContQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                   throw new DomainException(authorizationResult.ErrorMessage);
                // Later queries on this same instance skip their checks.
                this.IsSecure = true;
            }
            IQueryable<LnfNotaFiscalObsFiscoCont> result = 
				from entity0 in this.DbContext.LNF_NOTA_FISCAL_OBS_FISCO_CONT
				let entity0Al1 = entity0.LNF_NOTA_FISCAL_ENTRADA
				select new LnfNotaFiscalObsFiscoCont
                {
					// The cast to long? lets a missing parent entrada project as null.
					IdNotaFiscalEntrada = (long?)entity0Al1.ID_NOTA_FISCAL_ENTRADA,
					IdNotaFiscalObsFiscoCont = entity0.ID_NOTA_FISCAL_OBS_FISCO_CONT,
					IndicaNotaFiscalSaida = entity0.INDICA_NOTA_FISCAL_SAIDA,
					LxTipoObsFiscoCont = entity0.LX_TIPO_OBS_FISCO_CONT,
					LxTipoObsFiscoContName = entity0.LX_TIPO_OBS_FISCO_CONT == (int?) 1 ? (string) "Contribuinte" : entity0.LX_TIPO_OBS_FISCO_CONT == (int?) 2 ? (string) "Fisco" : (string) "",
					XCampo = entity0.X_CAMPO,
					XTexto = entity0.X_TEXTO
				};
			// Nothing runs until the caller enumerates, so further filters compose into the same
			// query.
			return result;
		}

        /// <summary>
        /// IgnoreAttribute keeps this method from being exposed as a domain operation.
        /// </summary>
        [IgnoreAttribute]
        [LnfNotaFiscalItemEntradaRomaneioQueryCustomAuthorizationAutoAttribute()]
        public IQueryable<LnfNotaFiscalItemEntradaRomaneio> GetLnfNotaFiscalItemEntradaRomaneioNoAssociations()
        {
            if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLnfNotaFiscalItemEntradaRomaneioNoAssociations"))
            {
                AuthorizationResult authorizationResult = new LnfNotaFiscalItemEntradaRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                   throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Rows come from OnSearchingReplacement with three null arguments, and the select adds
            // no projection.
            var result = from entity0 in LnfNotaFiscalItemEntradaRomaneio.OnSearchingReplacement(this.DbContext, null, null, null)
                         select entity0;
            return result;
        }
    }
}
