/*
 * Serves the incoming-invoice receiving monitor over three HTTP endpoints, each guarded by the lx
 * attribute on top of the class-level Breeze and basic-authentication attributes.
 * ValidaFornecedores reads posted suppliers and resolves each through RepositorioPFJ. It then
 * writes the resolved supplier ids onto the current ID_BELTARO's imported invoices that failed
 * receiving and have no emitter id, and revalidates them through notaFiscalEntradaUseCase.
 * GetPedidoId maps a purchase-order item id to its order id. CarregarXML passes a posted XML
 * string to the EntradaDeNota import process.
 */
using Breeze.WebApi2;
using System.Web.Http;
using DS = Beltaro.Business.Tools.ODataBasicAuthenticationFilter;
using Beltaro.Business.Tools;
using Beltaro.Adm.NF.BV.Resources;

using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using LD = Beltaro.Administrativo.BM;
using LNFD = Beltaro.Administrativo.BM.LxNfe;
using LWD = Beltaro.Administrativo.BM.LxWebAPI;
using System;
using System.Web.Http.Controllers;
using lx = Beltaro.Adm.NF.BV.WebAPI.DS.BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize;
using Beltaro.Administrativo.BM;
using Beltaro.Contabilidade.BM.Resources;
using Beltaro.Administrativo.BM.LxNfe;
using LxWebApi = Beltaro.Administrativo.BM.LxWebAPI;
using Beltaro.Administrativo.BM.Permissoes;
using Beltaro.Administrativo.BM.Input;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using Beltaro.Adm.NF.BV.MonitorRecebimentoNF;
using Beltaro.Financeiro.BM.Contracts;
using Beltaro.Adm.NF.BV.DomainApp;
using Beltaro.Adm.NF.BV.Processos;
using Beltaro.Adm.NF.BV.Domains;
using Beltaro.Operacional.BM;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroAdmNfMonitorRecebimentoNF")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmNfMonitorRecebimentoNFController : ApiController
    {
        /// <summary>
        /// Only ValidaFornecedores uses this, and nothing in this class assigns it, so it must be
        /// set before that endpoint reaches its final validation call.
        /// </summary>
        public Beltaro.Adm.NF.BV.UseCase.Contracts.INotaFiscalEntradaUseCase notaFiscalEntradaUseCase { get; set; }

        /// <summary>
        /// Método usado na validação da nota fiscal de entrada (NotaFiscalEntrada.js) para fornecedores com erro de endereço.
        /// Busca ou cria fornecedores com o endereço preenchido e valida novamente as notas que deram erro.
        /// </summary>
        /// <returns></returns>
        [Route("ValidaFornecedores")]
        [HttpPost]
        [lx]
        public RetornoValidacaoNF ValidaFornecedores()
        {
            // The body is read synchronously and parsed untyped, so the properties below are
            // reached through dynamic access rather than a bound model.
            var postData = JsonConvert.DeserializeObject(this.Request.Content.ReadAsStringAsync().Result);


            List<TbcFornecedor> fornecedoresList = new List<TbcFornecedor>();
            // The Fornecedores node is turned back into JSON text so it can be deserialized into
            // the typed list.
            var fornecedoresString = ((dynamic)postData).Fornecedores.ToString();
            fornecedoresList = JsonConvert.DeserializeObject<List<TbcFornecedor>>(fornecedoresString);

            //Os que vem na nota, sempre que não vem null
            fornecedoresList = fornecedoresList.Where(f => f.NomeFantasiaApelido != "" && f.NomeFantasiaApelido != null).ToList();
            // These are the CNPJs as printed on the invoices, not the resolved ones, and they may
            // include null; the invoice query filters on them.
            List<string> cnpjs = fornecedoresList.Select(f => f.CnpjCpfNota).ToList();

            // A single context backs supplier resolution, the invoice query and the revalidation,
            // so the emitter ids set below are seen by the use case without a reload.
            BeltaroAdministrativo beltaroAdministrativoBM = new BeltaroAdministrativo();
            RepositorioPFJ repositorioPFJ = new RepositorioPFJ(beltaroAdministrativoBM);

            List<string> msgErro = new List<string>();
            List<TBC_FORNECEDOR> listTbcFornecedor = new List<TBC_FORNECEDOR>();
            //Esse FOR é necessário para que não haja insert de fornecedores repetidos
            foreach (var forn in fornecedoresList.Where(f => f.NomeFantasiaApelido != "" && f.NomeFantasiaApelido != null))
            {
                // The posted address fields fill a new PFJ keyed by CnpjCpf, which is the
                // supplier's registered document rather than the one on the invoice.
                TBC_FORNECEDOR tbcFornecedorAux = new TBC_FORNECEDOR()
                {
                    TBC_PFJ = new TBC_PFJ()
                    {
                        CNPJ_CPF = forn.CnpjCpf,
                        BAIRRO = forn.Bairro,
                        CEP = forn.Cep,
                        COMPLEMENTO = forn.Complemento,
                        EMAIL = forn.Email,
                        INSCR_ESTADUAL = forn.InscrEstadual,
                        LOGRADOURO = forn.Logradouro,
                        MUNICIPIO = forn.Municipio,
                        NOME_FANTASIA_APELIDO = forn.NomeFantasiaApelido,
                        NUMERO = forn.Numero,
                        OBS_ENDERECO = forn.ObsEndereco,
                        RAZAO_SOCIAL_NOME_COMPLETO = forn.RazaoSocialNomeCompleto,
                        UF = forn.Uf,
                        ID_CEP = forn.IdCep,
                        ID_MUNICIPIO = forn.IdMunicipio,
                        ID_UF = forn.IdUf,
                        ID_PAIS = forn.IdPais,
                        PAIS = forn.DescPais,
                        INDICA_ESTRANGEIRO = forn.IndicaEstrangeiro

                    }
                };
                // A failure here affects only this supplier: it is left out of listTbcFornecedor,
                // its invoices keep a null emitter id, and its error is reported in the response.
                try
                {
                    tbcFornecedorAux = repositorioPFJ.ResolveFornecedor(tbcFornecedorAux, false);
                    listTbcFornecedor.Add(tbcFornecedorAux);
                }
                catch (Exception err)
                {
                    // Each entry reads "document - name: message".
                    msgErro.Add(forn.CnpjCpf + " - " + forn.RazaoSocialNomeCompleto + ": " + err.Message);
                }
            }

            // These parses throw FormatException if a domain value is not numeric; they convert
            // the domain values to the column types used in the query below.
            short statusImportadoViaPedidoNF = short.Parse(Beltaro.Adm.NF.BV.Domains.LX_ORIGEM_NF.ImportadoViaPedidoNF.Value);
            short statusImportadoXML = short.Parse(Beltaro.Adm.NF.BV.Domains.LX_ORIGEM_NF.ImportadoXML.Value);
            byte statusErroRecebimento = byte.Parse(Beltaro.Adm.NF.BV.Domains.LX_STATUS_RECEBIMENTO.ErroRecebimento.Value);
            var idBeltaro = Business.Tools.UserServiceHelper.GetCurrentIdBeltaro();

            // The query selects invoices for the current ID_BELTARO that have no emitter id, whose
            // emitter CNPJ is null or among the posted ones, that came from order import or XML
            // import, and that are in receiving error. The includes load the related data the
            // revalidation reads.
            var notasEntrada = beltaroAdministrativoBM.LNF_NOTA_FISCAL_ENTRADA.Include("LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA")
                                                                            .Include("EMISSOR")
                                                                            .Include("DESTINATARIO")
                                                                            .Include("TRANSPORTADORA")
                                                                            .Include("LCF_OPERACAO_FINALIDADE")
                                                                            .Where(nota => nota.ID_BELTARO == idBeltaro
                                                                                        && nota.ID_PFJ_EMISSOR == null
                                                                                        && (cnpjs.Contains(nota.CNPJ_EMISSOR) || nota.CNPJ_EMISSOR == null)
                                                                                        && (nota.LX_ORIGEM_NF == statusImportadoViaPedidoNF || nota.LX_ORIGEM_NF == statusImportadoXML)
                                                                                        && nota.LX_STATUS_RECEBIMENTO == statusErroRecebimento).ToList();

            notasEntrada.ForEach(nota =>
            {
                // Every posted supplier with a null CnpjCpfNota is applied in turn, so when there
                // are several, the last one that yields an id overwrites the earlier ones.
                if (nota.CNPJ_EMISSOR == null)//XML sem CNPJ do emissor
                {
                    foreach (var forn in fornecedoresList.Where(f => f.CnpjCpfNota == null))
                    {
                        // A supplier already known to the client supplies its id directly,
                        // bypassing the resolved list.
                        if (forn.IdPfjEmissor.HasValue)
                        {
                            nota.ID_PFJ_EMISSOR = forn.IdPfjEmissor;
                            nota.CNPJ_EMISSOR = forn.CnpjCpf;
                        }
                        else
                        {
                            // The match uses the registered document, and FirstOrDefault takes the
                            // first resolved entry if two share the same CNPJ_CPF.
                            TBC_FORNECEDOR tbcFornecedorAux = listTbcFornecedor.Where(f => f.TBC_PFJ.CNPJ_CPF == forn.CnpjCpf).FirstOrDefault();

                            if (tbcFornecedorAux != null)
                            {
                                // The resolved supplier's ID_FORNECEDOR is what is written into
                                // the invoice's emitter id.
                                nota.ID_PFJ_EMISSOR = tbcFornecedorAux.ID_FORNECEDOR;
                                nota.CNPJ_EMISSOR = tbcFornecedorAux.TBC_PFJ.CNPJ_CPF;
                            }

                        }
                    }
                }
                else
                {
                    // The note's own CNPJ is matched with the posted supplier's CnpjCpfNota, and
                    // that supplier's CnpjCpf is then compared with the resolved supplier's CNPJ_CPF.
                    var fornNota = fornecedoresList.Where(f => f.CnpjCpfNota == nota.CNPJ_EMISSOR).FirstOrDefault();
                    // The null guard keeps an invoice whose CNPJ matches no posted supplier from
                    // throwing; such an invoice keeps a null emitter id.
                    TBC_FORNECEDOR tbcFornecedorAux = fornNota == null ? null : listTbcFornecedor.Where(f => f.TBC_PFJ.CNPJ_CPF == fornNota.CnpjCpf).FirstOrDefault();

                    if (tbcFornecedorAux != null)
                    {
                        nota.ID_PFJ_EMISSOR = tbcFornecedorAux.ID_FORNECEDOR;
                    }
                }
            });

            // The boolean flags are positional; their order must match the use case's signature.
            List<NotasRetorno> retornoValidacaoNF = notaFiscalEntradaUseCase.ValidaNotaFiscalEntrada(beltaroAdministrativoBM, notasEntrada, false, false, true, false, false);

            //Retorna as notas com o Id do fornecedor corrigido, e mensagens de erro para os fornecedores
            RetornoValidacaoNF retorno = new RetornoValidacaoNF()
            {
                NotasRetorno = retornoValidacaoNF,
                Mensagem = msgErro.Count > 0 ? "Ocorreram problemas ao validar os seguintes fornecedores:" + String.Join(Environment.NewLine, msgErro.ToArray()) : null
            };

            // Mensagem stays null when every supplier resolved. Otherwise the first error follows
            // the header text with no separator, and the remaining errors are joined with
            // newlines.
            return retorno;
        }

        /// <summary>
        /// Método para buscar o pedido de compra (GALRALIO_PEDIDO) através do ID de um item e pedido e (GALRALIO_PEDIDO_ITEM)
        /// </summary>
        /// <param name="IdPedidoItem">Id do item de pedido</param>
        /// <returns></returns>
        [Route("GetPedidoId")]
        [HttpGet]
        [lx]
        public int? GetPedidoId(int IdPedidoItem)
        {
            // A new context is created per request only for this lookup.
            BeltaroOperacional beltaroOperacional = new BeltaroOperacional();
            var pedidoItem = beltaroOperacional.GALRALIO_PEDIDO_ITEM.Where(r => r.ID_GALRALIO_PEDIDO_ITEM == IdPedidoItem).FirstOrDefault();
            // An unknown item id yields a null response instead of an error.
            if (pedidoItem == null)
            {
                return null;
            }
            else
            {
                return pedidoItem.ID_GALRALIO_PEDIDO;
            }
        }

        [Route("CarregarXML")]
        [HttpPost]
        [lx]
        public string CarregarXML()
        {
            // As in ValidaFornecedores, the body is parsed untyped and read through dynamic
            // access.
            var postData = JsonConvert.DeserializeObject(this.Request.Content.ReadAsStringAsync().Result);

            var monitorService = new MonitorRecebimentoNFDomainService();
            // The import process is built on the model obtained from the domain service.
            EntradaDeNota processoenda = new EntradaDeNota(monitorService.GetEDM());

            // XML is expected to be an array of key/value pairs, and only the first pair's value
            // is used; an empty array makes First throw InvalidOperationException.
            var dadosForm = (List<KeyValuePair<string, string>>)((dynamic)postData).XML.ToObject<List<KeyValuePair<string, string>>>();

            var retorno = processoenda.ImportaNotasEntradaXml( dadosForm.First().Value.ToString(), null);

            // The import's result string is returned unchanged to the caller.
            return retorno;
        }
    }
}
