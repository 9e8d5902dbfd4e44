using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.Xml.Serialization;
using System.Linq.Expressions;
using Beltaro.Data;

using Beltaro.Operacional.CadastroBase.BV;

using Beltaro.Operacional.CadastroBase.BV.Loja;
using Beltaro.Operacional.CadastroBase.BV.Deposito;



namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    /// <refdetails projmod="6e5c960f-4534-42cf-b8d8-1ae5a8fcfa0f" id="FA98572F-AD56-483C-B4AD-514A00AF0FE1" name="Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService">
    /// <summary>
    /// Classe principal responsável por responder às requisições de queries customizadas deste DomainService.
    /// <para/><para/>
    /// <b>Regras de geração:</b>
    /// <para/>
    /// <i>Esta classe NÃO pode ser editada manualmente.</i>
    /// <para/>
    /// Queries customizadas permitem que o desenvolvedor informe formas não convencionais de retornar dados.<br/>
    /// Diferente da query convencional, onde são utilizadas expressões geradas no lado cliente, uma query customizada 
    /// precisa conter em cada função uma expressão que retorne um tipo de entidade principal, não sendo portanto necessário
    /// passar o parâmetro <c>query</c> nas funções da ClientBase (CTB).
    /// <para/><para/>
    /// Para garantir que a conversão de DTO<->Entity funcione, sempre que este DomainService for regerado as queries customizadas
    /// que retornem qualquer tipo de entidade do pacote de estrutura serão automaticamente encapsuladas por uma expressão que
    /// retorna o tipo de DTO correspondente. É de responsabilidade do desenvolvedor identificar essas funções e adaptar o código
    /// do método e dos eventos Searching.<para/>
    /// </summary>    
    /// </refdetails>
    public partial class CadastroPfjDomainService : DomainService, IDataServiceContext
    {
        [LjvLojaQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<LjvLoja> GetLjvLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Authorization runs here only when the call did not arrive as the hosted
            // "GetLjvLojaByEntitySearch" operation and the service is not already marked secure.
            // When invoked directly from code, or through another operation, the attribute check
            // would otherwise never run.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvLojaByEntitySearch"))
            {
                AuthorizationResult r = new LjvLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (r != AuthorizationResult.Allowed)
                    throw new DomainException(r.ErrorMessage);
                // Once authorized, IsSecure is passed on to the operational service created below,
                // so that service does not repeat the check. Set it only after Allowed, because a
                // failed check throws before this line.
                this.IsSecure = true;
            }
            // Clauses are parsed from the unfiltered string, so OnSearching still sees every field
            // the caller sent, including ones dropped for the operational query. A null or empty
            // string yields an empty list rather than a parse call.
            List<EntitySearch> searchClauses = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String jArray = serializedEntitySearch;
            // Each pair is "local#target". Fields not listed are removed before the search reaches
            // the operational module. The one renamed pair, IdBandeiraRedeLoja#IdBandeiraRede,
            // must stay in step with the mapping in the Select below.
            jArray = EntitySearch.FilterExpressionFields(jArray, "LjvLoja", "LjvLoja", 0, new String[]{"Bairro#Bairro","Cep#Cep","Cidade#Cidade","CodLoja#CodLoja","Complemento#Complemento","DataAtualizacao#DataAtualizacao","DataCadastro#DataCadastro","Ddd#Ddd","DescBandeiraRede#DescBandeiraRede","DescLoja#DescLoja","DescPais#DescPais","DescUf#DescUf","IdBandeiraRedeLoja#IdBandeiraRede","IdCep#IdCep","IdFilialPfj#IdFilialPfj","IdGpecon#IdGpecon","IdLjvCanalVenda#IdLjvCanalVenda","IdLoja#IdLoja","IdRegiaoComercial#IdRegiaoComercial","IdStkDeposito#IdStkDeposito","InativoLoja#InativoLoja","IndicaEcommerce#IndicaEcommerce","IndicaFranquia#IndicaFranquia","IndicaSomenteCrm#IndicaSomenteCrm","Logradouro#Logradouro","Numero#Numero","Telefone#Telefone","TipoLogradouro#TipoLogradouro"});

            
            // Headers are forwarded so the operational service works under the same request
            // context.
            Beltaro.Operacional.CadastroBase.BV.Loja.LojaDomainService domainSrv = new Beltaro.Operacional.CadastroBase.BV.Loja.LojaDomainService(this.Headers) { IsSecure = this.IsSecure };
            // The empty second argument means no extra JSON search is passed along; jEntitySearch
            // is not used here.
            var query =             domainSrv.GetLjvLojaByEntitySearchNoAssociations(jArray, "");

            //O método Select é utilizado para encapsular a query do tipo do Model principal para um tipo do pacote de estrutura.
            IQueryable<LjvLoja> result = query.Select(LjvLoja_Rep1 => new LjvLoja()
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
            });

            // OnSearching receives the projected query by ref and may replace it. It therefore
            // runs after the Select, on LjvLoja records rather than operational ones.
            LjvLoja.OnSearching(ref result, false, searchClauses);
            return result;
        }

        [StkDepositoQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<StkDeposito> GetStkDepositoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same rule as the store query: authorize when the call is not the hosted
            // "GetStkDepositoByEntitySearch" operation and the service is not yet marked secure.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetStkDepositoByEntitySearch"))
            {
                AuthorizationResult r = new StkDepositoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (r != AuthorizationResult.Allowed)
                    throw new DomainException(r.ErrorMessage);
                // Marking secure only after Allowed keeps the flag from reaching
                // DepositoDomainService unless this check passed or was already satisfied.
                this.IsSecure = true;
            }
            // Parsed before filtering, so the full clause list reaches OnSearching. Empty or null
            // input gives an empty list.
            List<EntitySearch> searchClauses = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String jArray = serializedEntitySearch;
            // All seven warehouse fields map to the same name. A field added to StkDeposito must
            // be listed here, or filters on it are dropped.
            jArray = EntitySearch.FilterExpressionFields(jArray, "StkDeposito", "StkDeposito", 0, new String[]{"CodDeposito#CodDeposito","CtrlStkLocalizacao#CtrlStkLocalizacao","CtrlStkLote#CtrlStkLote","DescDeposito#DescDeposito","IdFilialPfj#IdFilialPfj","IdLoja#IdLoja","IdStkDeposito#IdStkDeposito"});

            
            // The operational service inherits headers and the security flag, so it skips its own
            // authorization once this one passed.
            Beltaro.Operacional.CadastroBase.BV.Deposito.DepositoDomainService domainSrv = new Beltaro.Operacional.CadastroBase.BV.Deposito.DepositoDomainService(this.Headers) { IsSecure = this.IsSecure };
            var query =             domainSrv.GetStkDepositoByEntitySearchNoAssociations(jArray, "");

            //O método Select é utilizado para encapsular a query do tipo do Model principal para um tipo do pacote de estrutura.
            IQueryable<StkDeposito> result = query.Select(StkDeposito_Rep1 => new StkDeposito()
            {
                CodDeposito = StkDeposito_Rep1.CodDeposito,
                CtrlStkLocalizacao = StkDeposito_Rep1.CtrlStkLocalizacao,
                CtrlStkLote = StkDeposito_Rep1.CtrlStkLote,
                DescDeposito = StkDeposito_Rep1.DescDeposito,
                IdFilialPfj = StkDeposito_Rep1.IdFilialPfj,
                IdLoja = StkDeposito_Rep1.IdLoja,
                IdStkDeposito = StkDeposito_Rep1.IdStkDeposito
            });

            // Runs on the projected StkDeposito query and may replace it through ref.
            StkDeposito.OnSearching(ref result, false, searchClauses);
            return result;
        }
    }
}
