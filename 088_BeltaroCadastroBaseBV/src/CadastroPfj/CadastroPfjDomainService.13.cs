/*
 * Exposes three read-only queries on the PFJ domain service. Two of them relay store and
 * stock-location rows from sibling domain services and copy each row into this service's own
 * entity types. The third projects client contact fields straight from the TBC_PFJ table. Each
 * method first runs the same authorization gate, and passing it sets IsSecure, so later calls on
 * this instance and on the nested services it creates skip the check.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data;
using System.Data.SqlClient;
using Beltaro.LinqExtensions;
using System.Transactions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using Beltaro.CadastroBase.BM;
using Beltaro.Operacional.CadastroBase.BV.Loja;
using Beltaro.Operacional.CadastroBase.BV.Deposito;


namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    public partial class CadastroPfjDomainService : DomainService, IDataServiceContext
    {
		#region Queries

        /// <summary>
        /// Ignore keeps this method off the exposed operations, so it is reachable only from server
        /// code.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        [LjvLojaQueryCustomAuthorizationAuto()]
        public IQueryable<LjvLoja> GetLjvLojaNoAssociations()
        {
            // The explicit check runs only while IsSecure is false and either there is no
            // AuthorizationContext or the operation in progress is not this one, which includes a
            // null ServiceContext or Operation. A client call to GetLjvLojaNoAssociations itself,
            // made with a context present, skips this block.
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name.Equals("GetLjvLojaNoAssociations")) == false))
            {
                AuthorizationResult auth = new LjvLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (auth != AuthorizationResult.Allowed)
                    throw new DomainException(auth.ErrorMessage);
                // Setting the flag here bypasses every later gate on this instance, not just this
                // method's.
                this.IsSecure = true;
            }
            // The nested service receives the same headers and inherits IsSecure, so it does not
            // authorize the caller a second time.
            Beltaro.Operacional.CadastroBase.BV.Loja.LojaDomainService service = new Operacional.CadastroBase.BV.Loja.LojaDomainService(this.Headers) {IsSecure=IsSecure};
            // Fields are copied one to one by name, except IdBandeiraRedeLoja, which is filled
            // from the source's IdBandeiraRede.
            var result = service.GetLjvLojaNoAssociations().Select(LjvLoja_Rep1 => new LjvLoja { Bairro = LjvLoja_Rep1.Bairro, Cep = LjvLoja_Rep1.Cep, Cidade = LjvLoja_Rep1.Cidade, CodLoja = LjvLoja_Rep1.CodLoja, Complemento = LjvLoja_Rep1.Complemento, DataAtualizacao = LjvLoja_Rep1.DataAtualizacao, DataCadastro = LjvLoja_Rep1.DataCadastro, Ddd = LjvLoja_Rep1.Ddd, DescBandeiraRede = LjvLoja_Rep1.DescBandeiraRede, DescLoja = LjvLoja_Rep1.DescLoja, DescPais = LjvLoja_Rep1.DescPais, DescUf = LjvLoja_Rep1.DescUf, IdBandeiraRedeLoja = LjvLoja_Rep1.IdBandeiraRede, IdCep = LjvLoja_Rep1.IdCep, IdFilialPfj = LjvLoja_Rep1.IdFilialPfj, IdGpecon = LjvLoja_Rep1.IdGpecon, IdLjvCanalVenda = LjvLoja_Rep1.IdLjvCanalVenda, IdLoja = LjvLoja_Rep1.IdLoja, IdRegiaoComercial = LjvLoja_Rep1.IdRegiaoComercial, IdStkDeposito = LjvLoja_Rep1.IdStkDeposito, InativoLoja = LjvLoja_Rep1.InativoLoja, IndicaEcommerce = LjvLoja_Rep1.IndicaEcommerce, IndicaFranquia = LjvLoja_Rep1.IndicaFranquia, IndicaSomenteCrm = LjvLoja_Rep1.IndicaSomenteCrm, Logradouro = LjvLoja_Rep1.Logradouro, Numero = LjvLoja_Rep1.Numero, Telefone = LjvLoja_Rep1.Telefone, TipoLogradouro = LjvLoja_Rep1.TipoLogradouro });
            // OnSearching takes the query by ref and may replace it before it is returned.
            LjvLoja.OnSearching(ref result, true, null);
            return result;
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        [StkDepositoQueryCustomAuthorizationAuto()]
        public IQueryable<StkDeposito> GetStkDepositoNoAssociations()
        {
            // Same gate as the store query, keyed to this operation's name.
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name.Equals("GetStkDepositoNoAssociations")) == false))
            {
                AuthorizationResult auth = new StkDepositoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (auth != AuthorizationResult.Allowed)
                    throw new DomainException(auth.ErrorMessage);
                this.IsSecure = true;
            }
            // The deposit service is built the same way, with shared headers and the current
            // IsSecure value.
            Beltaro.Operacional.CadastroBase.BV.Deposito.DepositoDomainService service = new Operacional.CadastroBase.BV.Deposito.DepositoDomainService(this.Headers) {IsSecure=IsSecure};
            // Copies all seven deposit fields into this service's StkDeposito type.
            var result = service.GetStkDepositoNoAssociations().Select(StkDeposito_Rep1 => new StkDeposito { CodDeposito = StkDeposito_Rep1.CodDeposito, CtrlStkLocalizacao = StkDeposito_Rep1.CtrlStkLocalizacao, CtrlStkLote = StkDeposito_Rep1.CtrlStkLote, DescDeposito = StkDeposito_Rep1.DescDeposito, IdFilialPfj = StkDeposito_Rep1.IdFilialPfj, IdLoja = StkDeposito_Rep1.IdLoja, IdStkDeposito = StkDeposito_Rep1.IdStkDeposito });
            // OnSearching may replace the deposit query through the ref argument before it is
            // returned.
            StkDeposito.OnSearching(ref result, true, null);
            return result;
        }

        /// <summary>
        /// This is the exposed query; HasSideEffects = false marks it as a plain read.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [CaixaClienteInfoQueryCustomAuthorizationAuto()]
		public IQueryable<CaixaClienteInfo> GetCaixaClienteInfo()
        {
            // Same gate as the other queries, keyed to GetCaixaClienteInfo.
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name.Equals("GetCaixaClienteInfo")) == false))
            {
                AuthorizationResult auth = new CaixaClienteInfoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (auth != AuthorizationResult.Allowed)
                    throw new DomainException(auth.ErrorMessage);
                this.IsSecure = true;
            }
            // There is no filter, so every TBC_PFJ row yields one CaixaClienteInfo, and any
            // narrowing is left to the caller's query composition.
            var result = from entity0 in DbContext.TBC_PFJ
                         select new CaixaClienteInfo
                         {
                             CnpjCpf = entity0.CNPJ_CPF,
                             FoneCelular = entity0.FONE_CELULAR,
                             FoneFixo = entity0.FONE_FIXO,
                             IdPfj = entity0.ID_PFJ,
                             NomeFantasiaApelido = entity0.NOME_FANTASIA_APELIDO,                             
                         };
            return result;
        }

		#endregion // Queries
    }

}
