/*
 * Provides two read-only queries that project phone and electronic-address rows of the database
 * context into flat entities, each carrying the ID_PFJ of its parent record. Each query first runs
 * its custom authorization attribute unless the service is already marked secure or the current
 * operation is that same query, and a refusal throws a DomainException. Because a passed check
 * sets the shared IsSecure flag, later calls to either query on the same instance skip
 * authorization.
 */
namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    using System.Linq;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.LinqExtensions;
    using Beltaro.Administrativo.BM;
    using Beltaro.CadastroBase.BM;
    using Beltaro.Operacional.BM;
    using System.Data.SqlClient;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Common;
    using System.Linq.Expressions;
    using Beltaro.Business.Common;
    using Newtonsoft.Json;

    public partial class CadastroPfjDomainService : DomainService, IDataServiceContext
    {
		[TbcPfjTelefoneQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<TbcPfjTelefone> GetTbcPfjTelefone()
        {
            // The explicit check runs only when the instance is not yet secure and the call is not
            // the current service operation of this name, for example when another method calls
            // this one or there is no authorization or service context.
            if(!this.IsSecure && 	(this.AuthorizationContext == null 
				 || this.ServiceContext == null 
                    || this.ServiceContext.Operation == null 
                    || this.ServiceContext.Operation.Name != "GetTbcPfjTelefone")) {
                var result = new TbcPfjTelefoneQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) {
                    throw new DomainException(result.ErrorMessage);
                }
                // From here on, every call on this instance bypasses the check, this query
                // included.
                IsSecure = true;
            }
            // The result is a deferred query: nothing is read until the caller enumerates it, so
            // any filters the caller adds join the same database query. The let step reads IdPfj
            // through the parent TBC_PFJ navigation.
            return from entity0 in this.DbContext.TBC_PFJ_TELEFONE
                let entity0Al1 = entity0.TBC_PFJ
                select new TbcPfjTelefone {
                        Ddd = entity0.DDD,
                        Ddi = entity0.DDI,
                        IdPfj = entity0Al1.ID_PFJ,
                        IdPfjTelefone = entity0.ID_PFJ_TELEFONE,
                        Inativo = entity0.INATIVO,
                        LxTipoTelefone = entity0.LX_TIPO_TELEFONE,
                        ObsTelefone = entity0.OBS_TELEFONE,
                        Ramal = entity0.RAMAL,
                        Telefone = entity0.TELEFONE
                    };
        }

		[TbcPfjEndEletronicoQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
		public IQueryable<TbcPfjEndEletronico> GetTbcPfjEndEletronico()
        {
            if(!this.IsSecure && 	(this.AuthorizationContext == null 
				 || this.ServiceContext == null 
                    || this.ServiceContext.Operation == null 
                    || this.ServiceContext.Operation.Name != "GetTbcPfjEndEletronico")) {
                var result = new TbcPfjEndEletronicoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) {
                    throw new DomainException(result.ErrorMessage);
                }
                // Setting this flag has the same effect as in the phone query and is shared with
                // it.
                IsSecure = true;
            }
            // This query has the same shape as the phone query, and IdPfj again comes from the
            // parent row.
            return from entity0 in this.DbContext.TBC_PFJ_END_ELETRONICO
                let entity0Al1 = entity0.TBC_PFJ
                select new TbcPfjEndEletronico {
                        EnderecoEletronico = entity0.ENDERECO_ELETRONICO,
                        IdPfj = entity0Al1.ID_PFJ,
                        IdPfjEndEletronico = entity0.ID_PFJ_END_ELETRONICO,
                        Inativo = entity0.INATIVO,
                        LxTipoEndEletronico = entity0.LX_TIPO_END_ELETRONICO,
                        ObsEndEletronico = entity0.OBS_END_ELETRONICO
                    };
        }        
    }
}
