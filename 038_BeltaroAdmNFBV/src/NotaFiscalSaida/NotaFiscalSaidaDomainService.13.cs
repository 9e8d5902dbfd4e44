/*
 * Provides two read-only queries on this partial domain service: one turns fiscal-note observation
 * rows into LnfNotaFiscalObsFiscoCont objects together with the id of their outbound note, and the
 * other returns romaneio items from a replacement search. Both start with the same guard. Unless
 * IsSecure is already set, or the call comes in as the method's own operation with authorization
 * and service contexts present, they run the matching authorization attribute by hand, throw
 * DomainException if it refuses, and then set IsSecure. Results stay IQueryable, so filtering and
 * execution happen when the caller enumerates.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    /// <summary>
    /// Implementa os serviços que manipulam a informação da entidade <see cref="NotaFiscalSaida"/>
    ///  usando o <see cref="Beltaro.Administrativo.BM.BeltaroAdministrativo"/> como <see cref="DbContext"/>
    /// </summary>
    public partial class NotaFiscalSaidaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Retorna o resultado da query processada Query'GetLnfNotaFiscalObsFiscoCont'
        /// </summary>
        [LnfNotaFiscalObsFiscoContQueryCustomAuthorizationAutoAttribute()]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalObsFiscoCont> GetLnfNotaFiscalObsFiscoCont()
        {
            // The manual check runs when the method is called from inside the service rather than
            // as its own operation, where the attribute on the method covers authorization. If a
            // context is missing or the operation name differs, the check is not skipped.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalObsFiscoCont"))
            {
                LnfNotaFiscalObsFiscoContQueryCustomAuthorizationAutoAttribute auth0 = new LnfNotaFiscalObsFiscoContQueryCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = auth0.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                // Marking the instance as secure lets later guarded queries on this instance skip
                // re-authorization.
                this.IsSecure = true;
            }

            // The anonymous pair carries the observation row and its related outbound note, so the
            // projection below can read the note's id. Casting that id to long? lets an
            // observation with no note yield null.
            IQueryable<LnfNotaFiscalObsFiscoCont> result = 
                from entity0 in this.DbContext.LNF_NOTA_FISCAL_OBS_FISCO_CONT.Select(entity0 => new {
                    Al0 = entity0, 
                    Al1 = entity0.LNF_NOTA_FISCAL_SAIDA
                })
                select new LnfNotaFiscalObsFiscoCont {
                    // The type name is derived from the code: 1 gives "Contribuinte", 2 gives
                    // "Fisco", and any other value gives an empty string.
                    IdNotaFiscalObsFiscoCont = entity0.Al0.ID_NOTA_FISCAL_OBS_FISCO_CONT, 
                    IdNotaFiscalSaida = (long?)entity0.Al1.ID_NOTA_FISCAL_SAIDA, 
                    IndicaNotaFiscalSaida = entity0.Al0.INDICA_NOTA_FISCAL_SAIDA, 
                    LxTipoObsFiscoCont = entity0.Al0.LX_TIPO_OBS_FISCO_CONT, 
                    LxTipoObsFiscoContName = entity0.Al0.LX_TIPO_OBS_FISCO_CONT == 1 ? "Contribuinte" : (entity0.Al0.LX_TIPO_OBS_FISCO_CONT == 2 ? "Fisco" : ""), 
                    XCampo = entity0.Al0.X_CAMPO, 
                    XTexto = entity0.Al0.X_TEXTO
                };
            return result;
        }
        
        /// <summary>
        /// Retorna o resultado da query processada Query'GetLnfNotaFiscalItemSaidaRomaneioNoAssociations'
        /// </summary>
        [LnfNotaFiscalItemSaidaRomaneioQueryCustomAuthorizationAutoAttribute()]
        [Ignore()]
        public IQueryable<LnfNotaFiscalItemSaidaRomaneio> GetLnfNotaFiscalItemSaidaRomaneioNoAssociations()
        {
            // The guard is the same as above but is keyed to this method's operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalItemSaidaRomaneioNoAssociations"))
            {
                LnfNotaFiscalItemSaidaRomaneioQueryCustomAuthorizationAutoAttribute auth0 = new LnfNotaFiscalItemSaidaRomaneioQueryCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = auth0.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                this.IsSecure = true;
            }

            // The three null arguments are passed as they are, and the select is an identity
            // projection, so the replacement query is returned without changes.
            IQueryable<LnfNotaFiscalItemSaidaRomaneio> result = 
                from entity0 in LnfNotaFiscalItemSaidaRomaneio.OnSearchingReplacement(this.DbContext, null, null, null)
                select entity0;
            return result;
        }
    }
}
