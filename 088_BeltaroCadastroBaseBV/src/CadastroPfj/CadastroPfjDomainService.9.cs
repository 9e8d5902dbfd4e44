/*
 * Builds two read-only queries over the electronic-address and telephone tables, each flattened
 * into a supplier shape with ID_PFJ taken from the related TBC_PFJ row. Both methods run the same
 * authorization step first, and a passed check sets the shared IsSecure flag, so later queries on
 * the same service instance skip it. The results stay IQueryable, so callers can add filters
 * before any rows are read.
 */
#pragma warning disable 1591

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.CadastroBase.BM;

    public partial class CadastroPfjDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Ignore keeps this method from being exposed as a domain operation of the service.
        /// </summary>
        [TbcPfjEndEletronicoFornecedorQueryCustomAuthorizationAutoAttribute()]
        [Ignore()]
        public IQueryable<TbcPfjEndEletronicoFornecedor> GetTbcPfjEndEletronicoFornecedorNoAssociations()
        {
            // The manual check is skipped when IsSecure is already true or when the current
            // operation is this method itself; otherwise, for example when another operation calls
            // it, the attribute's Authorize is run by hand.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetTbcPfjEndEletronicoFornecedorNoAssociations"))
            {
                AuthorizationResult result = new TbcPfjEndEletronicoFornecedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    // A denied result aborts the call with the result's message before any query
                    // is built.
                    throw new DomainException(result.ErrorMessage);
                }
                else
                {
                    this.IsSecure = true;
                }
            }
            // The first Select pairs each row with its parent TBC_PFJ so IdPfj comes through that
            // navigation; the second copies columns one to one into the output type.
            return DbContext.TBC_PFJ_END_ELETRONICO.Select(entity0 => 
            new {
                entity0,
                entity0Al1 = entity0.TBC_PFJ}).Select(row => 
            new TbcPfjEndEletronicoFornecedor {
                EnderecoEletronico = row.entity0.ENDERECO_ELETRONICO,
                IdPfj = row.entity0Al1.ID_PFJ,
                IdPfjEndEletronico = row.entity0.ID_PFJ_END_ELETRONICO,
                Inativo = row.entity0.INATIVO,
                LxTipoEndEletronico = row.entity0.LX_TIPO_END_ELETRONICO,
                ObsEndEletronico = row.entity0.OBS_END_ELETRONICO});
        }
        
        [TbcPfjTelefoneFornecedorQueryCustomAuthorizationAutoAttribute()]
        [Ignore()]
        public IQueryable<TbcPfjTelefoneFornecedor> GetTbcPfjTelefoneFornecedorNoAssociations()
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetTbcPfjTelefoneFornecedorNoAssociations"))
            {
                AuthorizationResult result = new TbcPfjTelefoneFornecedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                else
                {
                    // Same shared flag as above; once either method sets it, neither checks again.
                    this.IsSecure = true;
                }
            }
            // Same two-step projection as the address query, carrying the DDI, DDD, number and
            // extension columns.
            return DbContext.TBC_PFJ_TELEFONE.Select(entity0 => 
            new {
                entity0,
                entity0Al1 = entity0.TBC_PFJ}).Select(row => 
            new TbcPfjTelefoneFornecedor {
                Ddd = row.entity0.DDD,
                Ddi = row.entity0.DDI,
                IdPfj = row.entity0Al1.ID_PFJ,
                IdPfjTelefone = row.entity0.ID_PFJ_TELEFONE,
                Inativo = row.entity0.INATIVO,
                LxTipoTelefone = row.entity0.LX_TIPO_TELEFONE,
                ObsTelefone = row.entity0.OBS_TELEFONE,
                Ramal = row.entity0.RAMAL,
                Telefone = row.entity0.TELEFONE});
        }
    }
}
