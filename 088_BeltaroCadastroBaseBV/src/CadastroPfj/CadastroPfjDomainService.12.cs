/*
 * Exposes phone rows and electronic-address rows as flat projections with no associations, each
 * behind its own authorization check. Both methods follow the same path: authorize unless the
 * shared IsSecure flag is set or the current operation is this method, set IsSecure, then build a
 * deferred query over the DbContext set. Because IsSecure persists on the instance, a successful
 * check in one method also lets later calls to either method skip checking.
 */
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    public partial class CadastroPfjDomainService : DomainService, IDataServiceContext
    {
        [TbcPfjTelefoneQueryCustomAuthorizationAuto]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<TbcPfjTelefone> GetTbcPfjTelefoneNoAssociations()
        {
            // The check runs only when IsSecure is false and either there is no authorization
            // context or the service context's current operation name differs from this method's
            // name.
            if (IsSecure == false && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetTbcPfjTelefoneNoAssociations")))
            {
                var authorizeResult = new TbcPfjTelefoneQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizeResult != AuthorizationResult.Allowed)
                {
                    // A denied result stops the method before any query is built, surfacing the
                    // result's error message.
                    throw new DomainException(authorizeResult.ErrorMessage);
                }
                // From here on, this instance skips authorization in both methods, not just this
                // one.
                IsSecure = true;
            }

            var set = this.DbContext.TBC_PFJ_TELEFONE;


            // The first projection pairs each row with its parent TBC_PFJ, so IdPfj is read from
            // the parent's ID_PFJ rather than from a column on the phone row.
            var query = set.Select(bli0 => new bk<global::Beltaro.CadastroBase.BM.TBC_PFJ_TELEFONE, global::Beltaro.CadastroBase.BM.TBC_PFJ> { entity0 = bli0, entity0Al1 = bli0.TBC_PFJ })
                .Select(bli0 => new TbcPfjTelefone
            {
                Ddd = bli0.entity0.DDD,
                Ddi = bli0.entity0.DDI,
                IdPfj = bli0.entity0Al1.ID_PFJ,
                IdPfjTelefone = bli0.entity0.ID_PFJ_TELEFONE,
                Inativo = bli0.entity0.INATIVO,
                LxTipoTelefone = bli0.entity0.LX_TIPO_TELEFONE,
                ObsTelefone = bli0.entity0.OBS_TELEFONE,
                Ramal = bli0.entity0.RAMAL,
                Telefone = bli0.entity0.TELEFONE
            });

            // The query is returned unexecuted, so callers can compose further filters before the
            // provider runs it.
            return query;
        }

        [TbcPfjEndEletronicoQueryCustomAuthorizationAuto]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<TbcPfjEndEletronico> GetTbcPfjEndEletronicoNoAssociations()
        {
            if (IsSecure == false && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetTbcPfjEndEletronicoNoAssociations")))
            {
                var authorizeResult = new TbcPfjEndEletronicoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizeResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizeResult.ErrorMessage);
                }
                IsSecure = true;
            }

            var set = this.DbContext.TBC_PFJ_END_ELETRONICO;


            // Same pairing as for phones: IdPfj comes from the parent TBC_PFJ row.
            var query = set.Select(bli0 => new bk<global::Beltaro.CadastroBase.BM.TBC_PFJ_END_ELETRONICO, global::Beltaro.CadastroBase.BM.TBC_PFJ> { entity0 = bli0, entity0Al1 = bli0.TBC_PFJ })
                .Select(bli0 => new TbcPfjEndEletronico
            {
                EnderecoEletronico = bli0.entity0.ENDERECO_ELETRONICO,
                IdPfj = bli0.entity0Al1.ID_PFJ,
                IdPfjEndEletronico = bli0.entity0.ID_PFJ_END_ELETRONICO,
                Inativo = bli0.entity0.INATIVO,
                LxTipoEndEletronico = bli0.entity0.LX_TIPO_END_ELETRONICO,
                ObsEndEletronico = bli0.entity0.OBS_END_ELETRONICO
            });

            return query;
        }
    }
}
