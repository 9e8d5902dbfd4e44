/*
 * Holds a helper that turns the observation text returned by a refund into a message for the user,
 * plus plain data classes for the cash-register conference. TratarMSGObservacao depends only on
 * its argument and keeps no state. The other classes are property bags with no behavior. They
 * carry lists of ids, date ranges and per-payment movement rows.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.Financeiro.BM;
using Beltaro.Financeiro.BM.Contracts;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Beltaro.Tools;
using System.Data.SqlClient;
using System.Data.Entity;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{    
    /// <summary>
    /// Classe para tratar as mensagem de retorno do estorno
    /// </summary>
    public class TratamentoMsg
    {
        /// <summary>
        /// Null gives an empty string. Text without "LX" is returned unchanged. Text with "LX" is
        /// tested for "Erro" first and then "Impossivel", so "LX Erro Impossivel" gets the
        /// integration-error prefix. The tests use string.Contains, which is case-sensitive, so
        /// "erro" in lowercase does not match.
        /// </summary>
        public string TratarMSGObservacao(string observacao)
        {
            if (observacao != null)
            {
                if (observacao.Contains("LX"))
                {
                    // When "LX" is present but neither keyword is, the original text is dropped
                    // and replaced by the fixed card message.
                    if (observacao.Contains("Erro"))
                    {
                        return "Erro no processo da integração. " + observacao;
                    }
                    else if (observacao.Contains("Impossivel"))
                    {
                        return "Impossivel estornar integração. " + observacao;
                    }
                    else
                        return "Não é possível realizar o estorno para cartões com baixa.";
                }
                else
                    return observacao;
            }
            else
            {
                // An empty string rather than null lets callers concatenate or display the result
                // without a null check.
                return "";
            }
        }
    }
    public partial class BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorController : ApiController
    {        
    }
    public class ParameterResult
    {
        public bool execultaConciliacao { get; set; }    
        public int idClient { get; set; }
        public int idParameter { get; set; }
        public string valorParametro { get; set; }    
        public string portal { get; set; }
        public string erro { get; set; }
        public string url { get; set; }
        public string msg { get; set; }
        
    }
    /// <summary>
    /// Batch of conference and payment ids plus a start and end date. Nothing here checks that
    /// dataI is not after dataF or that the lists are non-null.
    /// </summary>
    public class SalvaConferencia
    {
        public List<Int64> idConfs { get; set; }
        public List<int> idPagtos { get; set; }
        public DateTime dataI { get; set; }
        public DateTime dataF { get; set; }
        public List<Int64> idControles { get; set; }
    }
    public class Movimentos
    {
        public List<Int64> idConfs { get; set; }
        public List<int> idFiliais { get; set; }
        public List<int> idLojas { get; set; }
        public List<Int64> idControles { get; set; }
    }
    public class Atendimentos
    {
        public Int64 IdAtendimento { get; set; }
    }
    public class Lancamentos
    {
        public Int64 IdLancamento { get; set; }
    }
    /// <summary>
    /// One payment line of a conference. The monetary fields are nullable, so a missing value stays
    /// distinct from zero. IdPagto and Status are bytes, limited to 0 through 255.
    /// </summary>
    public class MovimentacoesConferencias
    {
        public Int64 IdAtendimentoPgto { get; set; }
        public byte IdPagto { get; set; }
        public System.DateTime DataMov { get; set; }
        public string TipoPagamento { get; set; }
        public Nullable<decimal> ValorSistema { get; set; }
        public Nullable<decimal> ValorInformado { get; set; }
        public Nullable<decimal> ValorVenda { get; set; }
        public Nullable<decimal> Diferenca { get; set; }
        public byte Status { get; set; }
        public string StatusName { get; set; }
        public int IdConferenciaLancamento { get; set; }
        public Nullable<long> IdConferencia { get; set; }
        public Int64 IdControle { get; set; }
        public int IdLoja { get; set; }
        public string CodLoja { get; set; }
        public string DescLoja { get; set; }
        public Nullable<int> IdTerminal { get; set; }
        public bool financeiroIntegrado { get; set; }
        public bool selecao { get; set; }
        public string Observacao { get; set; }
        public Nullable<System.DateTime> DataHoraFechamento { get; set; }
        public Nullable<decimal> ValorFechamento { get; set; }
        public Nullable<decimal> ValorCalculado { get; set; }
        public Int64 IdCaixaCtrl { get; set; }
    }
    /// <summary>
    /// Groups a payment type with the control, cash-control and store ids it applies to. The lists
    /// are independent and are not required to have equal lengths.
    /// </summary>
    public class PagamentosDetalhes
    {
        public byte TipoPgto { get; set; }
        public List<Int64> IdsControle { get; set; }
        public List<Int64> IdsCaixaControle { get; set; }
        public List<Int32> IdsLojas { get; set; }
    }


}
