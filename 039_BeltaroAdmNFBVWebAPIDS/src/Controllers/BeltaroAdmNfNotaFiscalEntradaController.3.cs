 /*
  * Web API actions for incoming invoices. One action generates taxes from a posted JSON body, and
  * another updates an invoice's payment condition. The others look up an operation-purpose pair, a
  * fiscal item's SKU, a financial-integration parameter, a branch's active cost center, an
  * apportionment percentage, a suggested expense account and the payment conditions. The actions
  * share no fields, and each one that queries data creates its own context object on every call.
  */
 using System;
using Beltaro.Adm.NF.BV.UseCase;
using System.Collections.Generic;
using System.Web.Http;
using Breeze.WebApi2;
using Beltaro.Tools;
using Newtonsoft.Json;
using Beltaro.Adm.NF.BV;
using Beltaro.Adm.NF.BV.Helper;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using Beltaro.Operacional.BM;
using Beltaro.Administrativo.BM.Rules;
using Beltaro.Administrativo.BM.Rules.Impostos;
using Beltaro.Data;
using System.Linq;
using Beltaro.Adm.NF.BV.UseCase.Contracts;
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using System.Net.Http;
using Beltaro.Business.Tools;
using Beltaro.Adm.NF.BV.NotaFiscalEntrada;
using Beltaro.Business.Common;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroAdmNfNotaFiscalEntradaController : ApiController
    {
        /// <summary>
        /// The body is read by hand instead of through parameter binding, so the posted JSON must
        /// carry an NfOperacoes property holding the invoice and its operations.
        /// </summary>
        [HttpPost, Route("NovoGerarImpostos"), BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public ImpostoResponse NovoGerarImpostos()
        {
            ImpostoResponse retorno = new ImpostoResponse();

            try
            {
                // Result blocks the request thread until the whole body has been read, and the
                // body is parsed loosely so that only its NfOperacoes member is used.
                dynamic dados = JsonConvert.DeserializeObject(Request.Content.ReadAsStringAsync().Result);
                
                // The dynamic member is turned back into text and deserialized into the typed
                // class. If the property is absent or malformed, this throws and the catch below
                // handles it.
                NfOperacoes nfOperacoes = JsonConvert.DeserializeObject<NfOperacoes>(dados.NfOperacoes.ToString());

                // Only nf and operacoes are copied into the shape that ImpostoUseCase.GerarImposto
                // expects, and the call passes false as its second argument.
                var dadosImposto = new NfOperacoesResponseData
                {
                    nf = nfOperacoes.nf,
                    operacoes = nfOperacoes.operacoes
                };

                retorno = ImpostoUseCase.GerarImposto(dadosImposto, false);
            }
            catch (Exception e)
            {
                // Any failure, including a bad body, ends here with the instance created before
                // the try, so the caller gets Success false and the exception message in
                // ValidationSummary.
                var validacao = HelperBase.ValidationInternal("Não foi possível Gerar impostos", e.Message);
                retorno.ValidationSummary = validacao;
                retorno.Success = false;
            }
            

            return retorno;
        }

        [Route("BuscaOperacaoFinalidade"), HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public OperacaoFinalidade BuscaOperacaoFinalidade(int idOperacaoFinalidade)
        {
            // Stays null when no record matches, so the action then returns an empty result.
            OperacaoFinalidade retorno = null;

            var repositorio = new RepositorioNotaFiscal(new Administrativo.BM.BeltaroAdministrativo());
            var operacaoFinalidade = repositorio.GetOperacaoFinalidade(idOperacaoFinalidade);

            // IdFinalidadeOperacao echoes the requested id, while the other two ids are cast from
            // the stored row.
            if (operacaoFinalidade != null)
                retorno = new OperacaoFinalidade
                {
                    IdFinalidadeOperacao = idOperacaoFinalidade,
                    IdFinalidade = (int)operacaoFinalidade.ID_FINALIDADE,
                    IdOperacao = (int)operacaoFinalidade.ID_OPERACAO
                };
            
            return retorno;
        }

        [Route("teste"), HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public void teste()
        {

        }

        [Route("GetUnicoSkuProdutivo"), HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public LookUpPrdItemFiscalSku GetUnicoSkuProdutivo(int idItemFiscal)
        {
            LookUpPrdItemFiscalSku retorno = null;
            // An id of zero or below returns null without touching either database.
            if (idItemFiscal > 0)
            {
                var beltaroAdministrativo = new BeltaroAdministrativo();
                var beltaroOperacional = new BeltaroOperacional();
                
                // The administrative table is checked first, and every match is loaded before the
                // first one is taken.
                var itemFiscalSku = beltaroAdministrativo.PRD_ITEM_FISCAL_SKU.Where(w => w.ID_ITEM_FISCAL == idItemFiscal).Select(s => s).ToList();

                if ((itemFiscalSku.Any()))
                {
                    var item = itemFiscalSku.FirstOrDefault();
                    retorno = new LookUpPrdItemFiscalSku
                    {
                        CodSku = item.COD_SKU,
                        ExIdSkuOrigem = item.EX_ID_SKU_ORIGEM,
                        IdItemFiscal = item.ID_ITEM_FISCAL,
                        IdItemFiscalSku = item.ID_ITEM_FISCAL_SKU
                    };
                }               
                    
                else
                {
                    // As a fallback, the operational SKU table is searched by its external
                    // fiscal-item id, and ExIdSkuOrigem then takes that row's own ID_SKU.
                    var sku = beltaroOperacional.PRD_SKU_PRODUTO.Where(w => w.EX_ID_ITEM_FISCAL == idItemFiscal).ToList();

                    if (sku.Any())
                    {
                        var itemSku = sku.FirstOrDefault();
                        // Entity Framework's SqlQuery sends the {0} placeholder as a database
                        // parameter bound to idItemFiscal, not as spliced text.
                        var sqlQuery = @"SELECT ID_ITEM_FISCAL_SKU FROM LX_PRD.PRD_ITEM_FISCAL_SKU WHERE ID_ITEM_FISCAL = {0}";
                        // The ID the query names is read from the first returned row; with no row,
                        // IdItemFiscalSku receives 0.
                        var idItemFiscalSku = beltaroOperacional.Database.SqlQuery<int>(sqlQuery, idItemFiscal).FirstOrDefault();

                        // EX_ID_ITEM_FISCAL.Value has a value here because the query above matched
                        // it against idItemFiscal.
                        retorno = new LookUpPrdItemFiscalSku
                        {
                            CodSku = itemSku.COD_SKU,
                            ExIdSkuOrigem = itemSku.ID_SKU,
                            IdItemFiscal = itemSku.EX_ID_ITEM_FISCAL.Value,
                            IdItemFiscalSku = idItemFiscalSku
                        };
                    }
                }
            }

            return retorno;
        }

        [Route("BuscaParametroFinanceiro"), HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public Boolean BuscaParametroFinanceiro()
        {
            var retorno = false;

            // Only one parameter title is requested, and the 2 passed alongside it goes to
            // GetParameterbyList unchanged.
            var listParameters = new List<ParameterRequestInfo>
                {
                    new ParameterRequestInfo() { Title = "UTILIZA_INTEGRACAO_FINANCEIRO" },
                };

            var parameters = BeltaroParameters.GetParameterbyList(listParameters, 2);

            // A null parameter list leaves the result false.
            if (parameters != null)
            {
                var query = parameters.Where(w => w.Title == "UTILIZA_INTEGRACAO_FINANCEIRO");
                // A missing or empty value gives false. Otherwise any value containing TRUE in any
                // case counts as true, so "True" gives true, while "1" or "yes" gives false.
                if (query.Count() == 0 || query.First().Value.IsNullOrEmpty())
                {
                    retorno = false;
                }
                else
                {
                    var value = query.First().Value;
                    if (value.ToUpper().Contains("TRUE"))
                        retorno = true;
                }
            }
                
            return retorno;
        }

        [Route("BuscaCentroResultado"), HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public RetornoCentro BuscaCentroResultado(int idFilial)
        {
            var retorno = new RetornoCentro();

            var administrativo = new BeltaroAdministrativo();

            // Cost centers are joined to branches on ID_CENTRO_RESULTADO, and only active ones for
            // the given branch are kept. Distinct removes repeats when several branch rows point
            // to the same center. FirstOrDefault replaces the instance created above and yields
            // null when nothing matches.
            retorno = administrativo.CTB_CENTRO_RESULTADO
                    .Join(administrativo.TBC_FILIAL, resultado => resultado.ID_CENTRO_RESULTADO, filial => filial.ID_CENTRO_RESULTADO, (resultado, filial) => new { resultado, filial })
                    .Where(c => c.filial.ID_FILIAL_PFJ == idFilial && c.resultado.INATIVO == false)
                    .Select(centro => new RetornoCentro
                    {
                        ID_CENTRO_RESULTADO = centro.resultado.ID_CENTRO_RESULTADO,
                        COD_CENTRO_RESULTADO = centro.resultado.COD_CENTRO_RESULTADO,
                        DESC_CENTRO_RESULTADO = centro.resultado.DESC_CENTRO_RESULTADO
                    }).Distinct().FirstOrDefault();

            return retorno;
        }

        [Route("BuscaRateio"), HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public decimal BuscaRateio(int idCentroResultado)
        {
            decimal retorno = 0;

            var contabil = new Contabilidade.BM.BeltaroContabil();

            // With no ordering, the database decides which item is first when a cost center has
            // several apportionment items.
            var item = contabil.CTB_RATEIO_MESTRE_ITEM.Where(c => c.ID_CENTRO_RESULTADO == idCentroResultado).FirstOrDefault();

            if (item != null)
            {
                // A missing item or a null PORCENTAGEM both give 0, so the caller cannot tell
                // these cases apart.
                retorno = item.PORCENTAGEM != null ? (decimal)item.PORCENTAGEM : 0;
            }

            return retorno;
        }
        
        [Route("RetornaSugestaoContaDespesa"), HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public Conta RetornaSugestaoContaDespesa(int idOperacao, string cnpjFilial, string cnpjPFJ, int? idOperacaoFinalidade)
        {
            // The financial contract is loaded at run time from implementations found by the given
            // name and file pattern.
            var beFinanceiro = ImplementationHelper<Financeiro.BM.Contracts.IFinanceiro>.GetInstance("ImplementacoesFinanceiro", "*.Implementations*");

            var retorno = new Conta();
            // A failed load throws out of the action uncaught, unlike tax generation, which
            // reports errors in its response.
            if (beFinanceiro == null)
                throw new Exception("Não foi possível instanciar o contrato.");

            var finConta = beFinanceiro.BuscaSugestaoContaReceitaDespesa(
                    idOperacao,
                    idOperacaoFinalidade,
                    cnpjFilial,
                    cnpjPFJ);

            // When no account is suggested, an empty Conta with default fields is returned instead
            // of null.
            if (finConta != null)
            {
                retorno.ID_CONTA_FINANCEIRA = finConta.ID_CONTA_FINANCEIRA;
                retorno.CONTA_FINANCEIRA = finConta.CONTA_FINANCEIRA;
                retorno.DESC_CONTA_FINANCEIRA = finConta.DESC_CONTA_FINANCEIRA;
            }

            return retorno;
        }

        [Route("AtualizaCondicaoPagamentoNF"), HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public void AtualizaCondicaoPagamentoNF(long IdNotaFiscalEntrada, int IdCondicaoPagamento)
        {
            // The update's outcome is not reported back, and any exception from the rule
            // propagates to the caller.
            RegraNotaFiscal regraNotaFiscal = new RegraNotaFiscal();
            regraNotaFiscal.AtualizarCondicaoPagamentoNFEntrada(IdNotaFiscalEntrada, IdCondicaoPagamento);
        }

        /// <summary>
        /// Metodo responsavel por retornar as condições de pagamento
        /// </summary>
        [Route("BuscaCondicaoPagamento"), HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public List<Adm.NF.BV.NotaFiscalEntrada.CondicaoPgto> BuscaCondicaoPagamento(int idDocumentoTipo, int IdBeltaro) 
        {
            // The projection runs inside the database query, so only the three mapped columns are
            // read.
            var administrativo = new BeltaroAdministrativo();

            // Both filters must match, so an unknown document type or IdBeltaro gives an empty
            // list, not null.
            return administrativo.LNF_CONDICAO_PAGAMENTO
                .Where(w => w.ID_DOCUMENTO_TIPO == idDocumentoTipo
                    && w.ID_BELTARO == IdBeltaro)
                .Select(s => new Adm.NF.BV.NotaFiscalEntrada.CondicaoPgto
                {
                    CodigoCondPagto = s.CODIGO_COND_PAGTO,
                    DescCondicaoPgto = s.DESC_CONDICAO_PGTO,
                    IdCondicaoPagamento = s.ID_CONDICAO_PAGAMENTO
                }).ToList();
                
        }
    }
}
