/*
 * Partial Web API controller whose actions answer lookups and small maintenance requests for an
 * entry invoice record. Most actions build a fresh BeltaroAdministrativo context for the call and
 * query or change it with LINQ, so no state is shared between requests. The remaining actions
 * delegate to EntradaDeNota for invoice-key checks and key generation, to ParametroUseCase and
 * ImpostoRegraUseCase for parameters and tax rules, and to RegraProduto for EAN checks. Every
 * action except ObterParametrizacaoLogicaVariandoPorUsuario carries the controller's authorize
 * attribute.
 */
using System;
using System.Collections.Generic;
using System.Web.Http;
using System.Linq;
using System.Data;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.NotaFiscalEntrada;
using Beltaro.Adm.NF.BV.Processos;
using Beltaro.Financeiro.BM;
using Beltaro.Tools;
using Breeze.WebApi2;
using System.Data.Entity;
using Beltaro.DataService;
using Beltaro.Adm.NF.BV.UseCase.Contracts;
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroAdmNfNotaFiscalEntradaController : ApiController
    {
        [Route("RetornaMatrizContabil")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public Nullable<int> RetornaMatrizContabil(int idPfj)
        {
            // Pairs each TBC_PFJ row with the TBC_FILIAL row whose ID_FILIAL_PFJ equals its
            // ID_PFJ, keeps the pair for the requested branch id and returns that branch's
            // ID_MATRIZ_CONTABIL_PFJ. FirstOrDefault yields the default of the selected column
            // type when nothing matches.
            BeltaroAdministrativo _AdmContext = new BeltaroAdministrativo();
            return _AdmContext.TBC_PFJ
                              .Join(_AdmContext.TBC_FILIAL,
                                    q => q.ID_PFJ, filial => filial.ID_FILIAL_PFJ,
                                    (q, filial) => new { q, filial })
                              .Where(h => (h.filial.ID_FILIAL_PFJ == idPfj))
                              .Select(h => h.filial.ID_MATRIZ_CONTABIL_PFJ)
                              .FirstOrDefault();
        }

        [Route("FinanceiroGerado")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public bool FinanceiroGerado(long IdNotaFiscalEntrada)
        {
            bool Financeiro = false;

            // The answer is true as soon as any MVD_DOCUMENTO_MOV_RESUMO_NF row references the
            // invoice id. Any() stops at the first match instead of counting rows.
            BeltaroAdministrativo ctx = new BeltaroAdministrativo();
            Financeiro = ctx.MVD_DOCUMENTO_MOV_RESUMO_NF.Where(f => (f.ID_NOTA_FISCAL_ENTRADA == IdNotaFiscalEntrada)).Any();
            ctx = null;

            return Financeiro;
        }

        [Route("GerarFinanceiroEntrada")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public void GerarFinanceiroEntrada(long idNotaFiscalEntrada)
        {
        }

        [Route("GerarParcelaEntrada")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public void GerarParcelaEntrada(long idNotaFiscalEntrada)
        {
        }

        [Route("BuscaCodigoFiscalOperacao")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public CodigoFiscalOperacao BuscaCodigoFiscalOperacao(int idOperacaoFinalidade)
        {
            // Stays null, and is returned as null, when no LCF_CFOP_OPERACAO_ENTRADA row maps the
            // given operation/finality id to a CFOP.
            CodigoFiscalOperacao cfop = null;
            BeltaroAdministrativo _ctx = new BeltaroAdministrativo();
            // The first query reads the CFOP id through the same join and filter as the next
            // query. The second query then reads COD_CFOP, so the same mapping is read twice, once
            // for each field.
            var idCodigoFiscalOperacao = _ctx.LCF_CFOP_OPERACAO_ENTRADA
                                .Join(_ctx.LCF_CODIGO_FISCAL_OPERACAO,
                                      a => a.ID_CFOP, b => b.ID_CFOP,
                                      (a, b) => new { a, b })
                                .Where(yy => yy.a.ID_OPERACAO_FINALIDADE == idOperacaoFinalidade)
                                .Select(yy => yy.b.ID_CFOP)
                                .FirstOrDefault();

            var codCfop = _ctx.LCF_CFOP_OPERACAO_ENTRADA
                                 .Join(_ctx.LCF_CODIGO_FISCAL_OPERACAO,
                                       a => a.ID_CFOP, b => b.ID_CFOP,
                                       (a, b) => new { a, b })
                                 .Where(yy => yy.a.ID_OPERACAO_FINALIDADE == idOperacaoFinalidade)
                                 .Select(yy => yy.b.COD_CFOP)
                                 .FirstOrDefault();
            
            // The null check implies that the projected ID_CFOP is nullable, which makes the (int)
            // cast below valid only inside this branch.
            if (idCodigoFiscalOperacao != null)
                cfop = new CodigoFiscalOperacao() { IdCodigoFiscalOperacao = (int)idCodigoFiscalOperacao, CodCfop = codCfop } ;
            
            return cfop;
        }

        [Route("ApagarImpostos")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public void ApagarImpostos(long idNotaFiscalEntrada)
        {
            // Marks every tax row under every item of the invoice as Deleted, then commits all of
            // them with one SaveChanges call.
            BeltaroAdministrativo _ctx = new BeltaroAdministrativo();

            // An id of 0 skips the query and SaveChanges entirely, so the call then deletes
            // nothing.
            if (idNotaFiscalEntrada != 0)
            {
                List<LNF_NOTA_FISCAL_ENTRADA> listaNotaFiscalEntrada = new List<LNF_NOTA_FISCAL_ENTRADA>();
                List<LNF_NOTA_FISCAL_ITEM_ENTRADA> LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA = new List<LNF_NOTA_FISCAL_ITEM_ENTRADA>();
                List<LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO> listaItemEntradaImposto = new List<LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO>();

                listaNotaFiscalEntrada = _ctx.LNF_NOTA_FISCAL_ENTRADA.Where(w => w.ID_NOTA_FISCAL_ENTRADA == idNotaFiscalEntrada).ToList();
                if (listaNotaFiscalEntrada.Any())
                {

                    foreach (LNF_NOTA_FISCAL_ENTRADA notes in listaNotaFiscalEntrada)
                    {
                        // Items and their taxes are reached through the navigation collections of
                        // the loaded entity rather than through separate queries. Each collection
                        // is copied with ToList before the loop.
                        LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA = notes.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.ToList();
                        if (LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Any())
                        {

                            foreach (LNF_NOTA_FISCAL_ITEM_ENTRADA item in LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA)
                            {
                                listaItemEntradaImposto = item.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA.ToList();

                                if (listaItemEntradaImposto.Any())
                                {

                                    foreach (LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO impostos in listaItemEntradaImposto)
                                    {
                                        (_ctx.Entry(impostos)).State = System.Data.Entity.EntityState.Deleted;
                                    }
                                }

                            }
                        }

                    }

                }
                _ctx.SaveChanges();
            }
            _ctx = null;
        }

        [Route("RetornaContaDespesaIdItemFiscal")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public Conta RetornaContaDespesaIdItemFiscal(int idOperacaoFinalidade, int idItemFiscal)
        {
            // Starts as an empty Conta so that the 1000 and 1500 branches return an object even
            // when no account is found. It is replaced by null only for other prefixes.
            Conta contaFinanceira = new Conta();
            BeltaroAdministrativo _ctx = new BeltaroAdministrativo();
            Beltaro.Administrativo.BM.PRD_ITEM_FISCAL_ADM iteAdm = new Administrativo.BM.PRD_ITEM_FISCAL_ADM();
            Beltaro.Administrativo.BM.FIN_CONTA contaItemFiscal = new Administrativo.BM.FIN_CONTA();

            // The branch is chosen by the first four decimal digits of the id. For example,
            // 10001234 becomes "1000" and takes the expense-account path, and 15007 becomes
            // "1500". An id with fewer than four digits makes Substring throw
            // ArgumentOutOfRangeException.
            int idOpFinalidade = Convert.ToInt32(idOperacaoFinalidade.ToString().Substring(0, 4));

            if (idOpFinalidade == 1000)
            {
                // Takes the first administrative fiscal-item row for this item that has a regular
                // expense account set.
                iteAdm = _ctx.PRD_ITEM_FISCAL_ADM
                .Where(w => w.EX_ID_ITEM_FISCAL == idItemFiscal
                    && w.EX_ID_CONTA_DESPESA != null)
                .FirstOrDefault();
                if (!iteAdm.IsNullOrEmpty())
                {
                    // Resolves that account id to its FIN_CONTA row so that its number and
                    // description can be copied.
                    contaItemFiscal = _ctx.FIN_CONTA
                        .Where(w => w.ID_CONTA_FINANCEIRA == iteAdm.EX_ID_CONTA_DESPESA)
                        .FirstOrDefault();
                }
            }
            else if (idOpFinalidade == 1500)
            {
                // Same lookup as the 1000 branch, but it uses the EX_ID_CONTA_DESPESA_DEV column
                // for both the filter and the account id.
                iteAdm = _ctx.PRD_ITEM_FISCAL_ADM
                .Where(w => w.EX_ID_ITEM_FISCAL == idItemFiscal
                    && w.EX_ID_CONTA_DESPESA_DEV != null)
                .FirstOrDefault();
                if (!iteAdm.IsNullOrEmpty())
                {
                    contaItemFiscal = _ctx.FIN_CONTA
                        .Where(w => w.ID_CONTA_FINANCEIRA == iteAdm.EX_ID_CONTA_DESPESA_DEV)
                        .FirstOrDefault();
                }
            }
            else
                contaFinanceira = null;

            if (!contaItemFiscal.IsNullOrEmpty())
            {
                // Only the id, number and description are copied from the entity into the returned
                // Conta.
                contaFinanceira.ID_CONTA_FINANCEIRA = contaItemFiscal.ID_CONTA_FINANCEIRA;
                contaFinanceira.CONTA_FINANCEIRA = contaItemFiscal.CONTA_FINANCEIRA;
                contaFinanceira.DESC_CONTA_FINANCEIRA = contaItemFiscal.DESC_CONTA_FINANCEIRA;
            }

            return contaFinanceira;
        }

        [Route("ValidaChave")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public bool ValidaChave(string cUF,
                                    string AAMM,
                                    string cnpjEmissor,
                                    string mod,
                                    string serie,
                                    string nNF,
                                    string tpEmis,
                                    string cNF,
                                    string cDV,
                                    string chave)
        {
            // Both ValidaChave actions share one route. Web API chooses between them by matching
            // the query-string parameter names. This overload takes the key already split into its
            // component fields together with the full key.
            return new EntradaDeNota(new BeltaroAdministrativo()).ValidaChave(cUF, AAMM, cnpjEmissor, mod, serie, nNF, tpEmis, cNF, cDV, chave);
        }

        [Route("ValidaChave")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public bool ValidaChave(string codModeloFiscal,
                                    long nfNumero,
                                    string nfSerie,
                                    string nfDanfeChave)
        {
            // This overload receives the model code, number, series and DANFE key, and leaves the
            // check to EntradaDeNota.
            return new EntradaDeNota(new BeltaroAdministrativo()).ValidaChave(codModeloFiscal,
                                nfNumero,
                                nfSerie,
                                nfDanfeChave);
        }

        [Route("GerarChaveNfe")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public string GerarChaveNfe(string codModeloFiscal,
                                        long nfNumero,
                                        string nfSerie,
                                        string codUF,
                                        string cnpj)
        {
            // Builds the key from the model, number, series, state code and CNPJ through
            // EntradaDeNota, using a new context for each call.
            return new EntradaDeNota(new BeltaroAdministrativo()).GerarChaveNfe(codModeloFiscal,
                                nfNumero,
                                nfSerie,
                                codUF,
                                cnpj);
        }

        [Route("ObterParametrizacaoLogicaVariandoPorUsuario")]
        [HttpGet]
        public ParametroResponse ObterParametrizacaoLogicaVariandoPorUsuario(string nomeParametro)
        {
            // The value may vary by user. That lookup and the response shape are handled by
            // ParametroUseCase.
            ParametroResponse response = ParametroUseCase.ObterParametrizacaoLogicaVariandoPorUsuario(nomeParametro);
            return response;
        }

        [Route("ObterImpostoRegraParaImpostoManualEntrada")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public ImpostoRegraSimpleResponse ObterImpostoRegraParaImpostoManualEntrada()
        {
            // Takes no input and returns the tax rule used when entry taxes are entered manually,
            // as chosen by ImpostoRegraUseCase.
            ImpostoRegraSimpleResponse response = ImpostoRegraUseCase.ObterImpostoRegraParaImpostoManualEntrada();

            return response;
        }

       [Route("BuscaEAN")]
       [HttpGet]
       [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
       public string BuscaEAN(string codBarras)
       {
            try
            {
                // Returns whatever string RegraProduto.ValidaEAN produces for the barcode.
                var ean = Beltaro.Administrativo.BM.Rules.Produto.RegraProduto.ValidaEAN(codBarras);

                return ean;
            }
            catch(Exception e)
            {
                // Any failure is rethrown as a plain Exception whose message holds the inner
                // exception's message when one exists, otherwise the outer message.
                throw new Exception(string.Format("Erro no meteodo BuscaEAN: {0}", e.InnerException != null ? e.InnerException.Message : e.Message));
            }
        }

        [Route("BuscaParametroSimplesSemVariacao")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public ParametroResponse BuscaParametroSimplesSemVariacao(string nomeParametro, string ambiente)
        {
            // The comparison ignores case through ToUpper, so "Operacional" passes 3 and any other
            // value, such as "producao", passes 2. A null ambiente throws NullReferenceException
            // before the use case is called. The parameter is read as bool.
            return ParametroUseCase.ObterParametroSimplesSemVariacao<bool>(nomeParametro, ambiente.ToUpper() == "OPERACIONAL" ? 3 : 2);
        }
    }
}
