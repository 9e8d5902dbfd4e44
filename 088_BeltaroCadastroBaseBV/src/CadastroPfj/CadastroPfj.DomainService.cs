/*
 * Builds two read-only queries, one over electronic addresses and one over telephone records, and
 * projects each row into a flat type. Both methods share one pattern: they authorize the caller
 * through an attribute check, unless the service instance is already marked secure or the current
 * operation is the method itself. They then return a deferred query. IsSecure is state shared by
 * both methods, so one success lets later calls on the same instance skip the check.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.CadastroBase.BM;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    public partial class CadastroPfjDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        [TbcPfjEndEletronicoTransportadoraQueryCustomAuthorizationAutoAttribute]
        [Ignore()]
        public IQueryable<TbcPfjEndEletronicoTransportadora> GetTbcPfjEndEletronicoTransportadoraNoAssociations()
        {
            // The check is skipped only when IsSecure is already true, or when an authorization
            // context exists and the running operation carries this method's exact name. Example:
            // with IsSecure false and a null AuthorizationContext, the check always runs.
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null &&
                    this.ServiceContext.Operation.Name == "GetTbcPfjEndEletronicoTransportadoraNoAssociations")))
            {
                // The same attribute that decorates the method is created and applied directly to
                // this service instance.
                AuthorizationResult _authorizationResult = new TbcPfjEndEletronicoTransportadoraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (_authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(_authorizationResult.ErrorMessage);
                // Setting this flag also exempts the telephone query on this instance from its own
                // check.
                this.IsSecure = true;
            }

            // Nothing runs here; the database is hit only when the caller enumerates. IdPfj is
            // read through the TBC_PFJ navigation, not a foreign-key column.
            var dbQuery = from entity0 in this.DbContext.TBC_PFJ_END_ELETRONICO

                          select new TbcPfjEndEletronicoTransportadora
                          {
                              EnderecoEletronico = entity0.ENDERECO_ELETRONICO,
                              IdPfj = entity0.TBC_PFJ.ID_PFJ,
                              IdPfjEndEletronico = entity0.ID_PFJ_END_ELETRONICO,
                              Inativo = entity0.INATIVO,
                              LxTipoEndEletronico = entity0.LX_TIPO_END_ELETRONICO,
                              ObsEndEletronico = entity0.OBS_END_ELETRONICO
                          };
            return dbQuery;
        }

        [TbcPfjTelefoneTransportadoraQueryCustomAuthorizationAutoAttribute]
        [Ignore()]
        public IQueryable<TbcPfjTelefoneTransportadora> GetTbcPfjTelefoneTransportadoraNoAssociations()
        {
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null &&
                    this.ServiceContext.Operation.Name == "GetTbcPfjTelefoneTransportadoraNoAssociations")))
            {
                AuthorizationResult _authorizationResult = new TbcPfjTelefoneTransportadoraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (_authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(_authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            // This mirrors the address query, with the phone fields mapped one to one.
            var dbQuery = from entity0 in this.DbContext.TBC_PFJ_TELEFONE

                          select new TbcPfjTelefoneTransportadora
                          {
                              Ddd = entity0.DDD,
                              Ddi = entity0.DDI,
                              IdPfj = entity0.TBC_PFJ.ID_PFJ,
                              IdPfjTelefone = entity0.ID_PFJ_TELEFONE,
                              Inativo = entity0.INATIVO,
                              LxTipoTelefone = entity0.LX_TIPO_TELEFONE,
                              ObsTelefone = entity0.OBS_TELEFONE,
                              Ramal = entity0.RAMAL,
                              Telefone = entity0.TELEFONE
                          };
            return dbQuery;
        }
    }
}
