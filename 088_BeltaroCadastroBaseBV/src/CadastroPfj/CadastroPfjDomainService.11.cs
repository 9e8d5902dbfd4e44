/*
 * Exposes store and warehouse records to this service by reading them from their own domain
 * services and copying each row into this service's local entity types. Both query methods follow
 * the same order. First they run their custom authorization check when one is needed. Then they
 * build the source service, passing it this service's headers and secure flag. Next they project
 * the source query into new objects, and they end by letting the entity's OnSearching hook adjust
 * the query before returning it.
 */
namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Runtime.Serialization.Json;

    using Beltaro.Operacional.CadastroBase.BV.Loja;
    using Beltaro.Operacional.CadastroBase.BV.Deposito;


    public partial class CadastroPfjDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {

        [LjvLojaQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LjvLoja> GetLjvLoja()
        {
            // The check runs only when the service is not yet marked secure, an authorization
            // context exists, and the operation being served is GetLjvLoja itself. If another
            // operation invokes this method, or the flag is already set, the check is skipped.
            if (!IsSecure && (!(AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "GetLjvLoja")))
            {
                var authRes = new LjvLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed aborts the query, and its error message goes back
                // to the caller inside a DomainException.
                if (!(authRes == AuthorizationResult.Allowed)) throw new DomainException(authRes.ErrorMessage);
                // Setting the flag after success lets later calls on this instance, and the source
                // service built below, skip re-authorizing.
                IsSecure = true;
            }
            // The secure flag is copied into the source service so that it trusts the check
            // already done here, or runs its own if none was done.
            var srv = new Beltaro.Operacional.CadastroBase.BV.Loja.LojaDomainService(this.Headers) { IsSecure = this.IsSecure };
            // Each source row becomes a new LjvLoja with fields copied one by one.
            // IdBandeiraRedeLoja takes its value from the source's IdBandeiraRede.
            var qry = from LjvLoja_Rep1 in srv.GetLjvLojaNoAssociations()
                      select new LjvLoja()
                      {
                          Bairro = LjvLoja_Rep1.Bairro,
                          Cep = LjvLoja_Rep1.Cep,
                          Cidade = LjvLoja_Rep1.Cidade,
                          CodLoja = LjvLoja_Rep1.CodLoja,
                          Complemento = LjvLoja_Rep1.Complemento,
                          DataAtualizacao = LjvLoja_Rep1.DataAtualizacao,
                          DataCadastro = LjvLoja_Rep1.DataCadastro,
                          Ddd = LjvLoja_Rep1.Ddd,
                          DescBandeiraRede = LjvLoja_Rep1.DescBandeiraRede,
                          DescLoja = LjvLoja_Rep1.DescLoja,
                          DescPais = LjvLoja_Rep1.DescPais,
                          DescUf = LjvLoja_Rep1.DescUf,
                          IdBandeiraRedeLoja = LjvLoja_Rep1.IdBandeiraRede,
                          IdCep = LjvLoja_Rep1.IdCep,
                          IdFilialPfj = LjvLoja_Rep1.IdFilialPfj,
                          IdGpecon = LjvLoja_Rep1.IdGpecon,
                          IdLjvCanalVenda = LjvLoja_Rep1.IdLjvCanalVenda,
                          IdLoja = LjvLoja_Rep1.IdLoja,
                          IdRegiaoComercial = LjvLoja_Rep1.IdRegiaoComercial,
                          IdStkDeposito = LjvLoja_Rep1.IdStkDeposito,
                          InativoLoja = LjvLoja_Rep1.InativoLoja,
                          IndicaEcommerce = LjvLoja_Rep1.IndicaEcommerce,
                          IndicaFranquia = LjvLoja_Rep1.IndicaFranquia,
                          IndicaSomenteCrm = LjvLoja_Rep1.IndicaSomenteCrm,
                          Logradouro = LjvLoja_Rep1.Logradouro,
                          Numero = LjvLoja_Rep1.Numero,
                          Telefone = LjvLoja_Rep1.Telefone,
                          TipoLogradouro = LjvLoja_Rep1.TipoLogradouro
                      };

            // The query is passed by reference, so the hook may replace it with a filtered or
            // reshaped query before it is returned.
            LjvLoja.OnSearching(ref qry, false, null);
            return qry;
        }

        [StkDepositoQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<StkDeposito> GetStkDeposito()
        {
            // This is the same gate as in GetLjvLoja, matched against the GetStkDeposito operation
            // name.
            if (!IsSecure && (!(AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "GetStkDeposito")))
            {
                var authRes = new StkDepositoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authRes == AuthorizationResult.Allowed)) throw new DomainException(authRes.ErrorMessage);
                IsSecure = true;
            }
            // The deposit service receives the same headers and secure flag, so authorization
            // already passed here carries over.
            var srv = new Beltaro.Operacional.CadastroBase.BV.Deposito.DepositoDomainService(this.Headers) { IsSecure = this.IsSecure };
            var qry = from StkDeposito_Rep1 in srv.GetStkDepositoNoAssociations()
                      select new StkDeposito()
                      {
                          CodDeposito = StkDeposito_Rep1.CodDeposito,
                          CtrlStkLocalizacao = StkDeposito_Rep1.CtrlStkLocalizacao,
                          CtrlStkLote = StkDeposito_Rep1.CtrlStkLote,
                          DescDeposito = StkDeposito_Rep1.DescDeposito,
                          IdFilialPfj = StkDeposito_Rep1.IdFilialPfj,
                          IdLoja = StkDeposito_Rep1.IdLoja,
                          IdStkDeposito = StkDeposito_Rep1.IdStkDeposito


                      };

            // This hook may likewise substitute the query before the caller receives it.
            StkDeposito.OnSearching(ref qry, false, null);
            return qry;
        }
    }
}
