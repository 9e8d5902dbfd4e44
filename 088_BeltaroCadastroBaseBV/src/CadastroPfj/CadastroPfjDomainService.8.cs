/*
 * Exposes two read-only queries that turn electronic-address rows and telephone rows into flat
 * supplier objects, each guarded by an authorization check. Both methods follow the same path:
 * they check the shared IsSecure flag and the current operation, call a custom authorization
 * attribute themselves when needed, and then return a projection built on DbContext. Once the flag
 * is set by either method, later calls on the same service instance skip the check.
 */
using Beltaro.CadastroBase.BM;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using System.ServiceModel;
using Newtonsoft.Json;
using System.Xml.Serialization;
using System.Collections.Concurrent;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    // Implements application logic using the BeltaroCadastroBase context.
    public partial class CadastroPfjDomainService
        : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Consulta TBC_PFJ_END_ELETRONICO
        /// </summary>
        [Beltaro.CadastroBase.BV.CadastroPfj.TbcPfjEndEletronicoFornecedorQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<TbcPfjEndEletronicoFornecedor> GetTbcPfjEndEletronicoFornecedor()
        {
            // The check is skipped when the service is already marked secure, or when both
            // contexts exist and the current operation is this method. It runs when the method is
            // called from somewhere else, or when a context or the operation is null.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetTbcPfjEndEletronicoFornecedor"))
            {
                var result_GetTbcPfjEndEletronicoFornecedor = new Beltaro.CadastroBase.BV.CadastroPfj.TbcPfjEndEletronicoFornecedorQueryCustomAuthorizationAutoAttribute().Authorize(this);

                // Any result other than Allowed stops the query with a DomainException that
                // carries the attribute's message.
                if (result_GetTbcPfjEndEletronicoFornecedor != AuthorizationResult.Allowed)
                    throw new DomainException(result_GetTbcPfjEndEletronicoFornecedor.ErrorMessage);

                // Setting the flag lets later calls on this instance, including calls to the
                // telephone query, skip authorization.
                this.IsSecure = true;
            }
            // Each row is first paired with its related TBC_PFJ, and IdPfj is read from that
            // record rather than from the address row. The result is an IQueryable, so callers can
            // still add filters or paging before it is enumerated.
            return this.DbContext.TBC_PFJ_END_ELETRONICO.Select((entity0) => new { entity0, entity0Al1 = entity0.TBC_PFJ }).Select(((entity0Al1) => new TbcPfjEndEletronicoFornecedor() { EnderecoEletronico = entity0Al1.entity0.ENDERECO_ELETRONICO, IdPfj = entity0Al1.entity0Al1.ID_PFJ, IdPfjEndEletronico = entity0Al1.entity0.ID_PFJ_END_ELETRONICO, Inativo = entity0Al1.entity0.INATIVO, LxTipoEndEletronico = entity0Al1.entity0.LX_TIPO_END_ELETRONICO, ObsEndEletronico = entity0Al1.entity0.OBS_END_ELETRONICO }));
        }
        /// <summary>
        /// Consulta TBC_PFJ_TELEFONE
        /// </summary>
        [Beltaro.CadastroBase.BV.CadastroPfj.TbcPfjTelefoneFornecedorQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<TbcPfjTelefoneFornecedor> GetTbcPfjTelefoneFornecedor()
        {
            // This uses the same rule as the address query, but compares the operation name with
            // this method's name.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetTbcPfjTelefoneFornecedor"))
            {
                var result_GetTbcPfjTelefoneFornecedor = new Beltaro.CadastroBase.BV.CadastroPfj.TbcPfjTelefoneFornecedorQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (result_GetTbcPfjTelefoneFornecedor != AuthorizationResult.Allowed)
                    throw new DomainException(result_GetTbcPfjTelefoneFornecedor.ErrorMessage);

                this.IsSecure = true;
            }
            // The projection works like the address query: IdPfj comes from the related TBC_PFJ,
            // and the other fields are copied from the telephone row.
            return this.DbContext.TBC_PFJ_TELEFONE.Select((entity0) => new { entity0, entity0Al1 = entity0.TBC_PFJ }).Select(((entity0Al1) => new TbcPfjTelefoneFornecedor() { Ddd = entity0Al1.entity0.DDD, Ddi = entity0Al1.entity0.DDI, IdPfj = entity0Al1.entity0Al1.ID_PFJ, IdPfjTelefone = entity0Al1.entity0.ID_PFJ_TELEFONE, Inativo = entity0Al1.entity0.INATIVO, LxTipoTelefone = entity0Al1.entity0.LX_TIPO_TELEFONE, ObsTelefone = entity0Al1.entity0.OBS_TELEFONE, Ramal = entity0Al1.entity0.RAMAL, Telefone = entity0Al1.entity0.TELEFONE }));
        }
    }
}
