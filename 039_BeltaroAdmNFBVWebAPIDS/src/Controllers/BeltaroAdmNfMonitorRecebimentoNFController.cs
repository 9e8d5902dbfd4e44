/*
 * Exposes authorized HTTP endpoints for incoming invoices (notas de entrada): importing them from
 * the MID structure or from XML payloads, generating their financial entries, returning one to
 * pending, and saving romaneio rows for invoice items before revalidating the invoice. Most
 * actions build their own data context or MonitorRecebimentoNFDomainService and hand the work to
 * Processos.EntradaDeNota or RegraNotaFiscal. The use-case properties create their default
 * implementation on first read and cache it on the controller instance, and a setter can replace
 * it. Queries on LNF_NOTA_FISCAL_ENTRADA filter on the ID_BELTARO returned by UserServiceHelper
 * for the current user, so records with another ID_BELTARO are not found.
 */
using Breeze.WebApi2;
using Beltaro.Adm.NF.BV.DomainApp;
using Beltaro.Adm.NF.BV.MonitorRecebimentoNF;
using Beltaro.Adm.NF.BV.Processos;
using Beltaro.Adm.NF.BV.UseCase;
using Beltaro.Adm.NF.BV.UseCase.Contracts;
using INotaFiscalEntradaUseCase = Beltaro.Adm.NF.BV.UseCase.Contracts.INotaFiscalEntradaUseCase;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Net.Http;
using System.Web.Http;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroAdmNfMonitorRecebimentoNF")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public partial class BeltaroAdmNfMonitorRecebimentoNFController : ApiController
    {
        /// <summary>
        /// Backing fields for the use-case properties below. Each stays null until its property is
        /// first read or a value is assigned through its setter.
        /// </summary>
        private ISkuFornecedorUseCase _ISkuFornecedorUseCase;
        private IMonitorRecebimentoItemUseCase _IMonitorRecebimentoItemUseCase;
        private INotaFiscalEntradaUseCase _INotaFiscalEntradaUseCase;
        private IGalralioPedidoUseCase _IGalralioPedidoUseCase;
        private IEntradaDeNotaUseCase _IEntradaDeNotaUseCase;
        private INotaFiscalItemEntradaUseCase _INotaFiscalItemEntradaUseCase;
        private IParametroUseCase _IParametroUseCase;

        /// <summary>
        /// The first read creates a ParametroUseCase and caches it. If a value is assigned before
        /// the first read, the default is never built.
        /// </summary>
        public IParametroUseCase ParametroUseCase
        {
            get
            {
                if (this._IParametroUseCase == null)
                {
                    this._IParametroUseCase = new ParametroUseCase();
                }

                return this._IParametroUseCase;
            }
            set
            {
                this._IParametroUseCase = value;
            }
        }

        /// <summary>
        /// Same lazy pattern: a SkuFornecedorUseCase is created on first read unless one was
        /// already set.
        /// </summary>
        public ISkuFornecedorUseCase skuFornecedorUseCase
        {
            get
            {
                if (this._ISkuFornecedorUseCase == null)
                {
                    this._ISkuFornecedorUseCase = new SkuFornecedorUseCase();
                }

                return this._ISkuFornecedorUseCase;
            }
            set
            {
                this._ISkuFornecedorUseCase = value;
            }
        }

        /// <summary>
        /// The only use case built with an argument. Its first read creates a
        /// MonitorRecebimentoNFDomainService and passes that service's EDM to
        /// UseCase.EntradaDeNota.
        /// </summary>
        public IEntradaDeNotaUseCase entradaDeNotaUseCase
        {
            get
            {
                if (this._IEntradaDeNotaUseCase == null)
                {
                    this._IEntradaDeNotaUseCase = new UseCase.EntradaDeNota(new MonitorRecebimentoNFDomainService().GetEDM());
                }

                return this._IEntradaDeNotaUseCase;
            }

            set
            {
                this._IEntradaDeNotaUseCase = value;
            }
        }

        /// <summary>
        /// Lazy default of MonitorRecebimentoItemUseCase, replaceable through the setter.
        /// </summary>
        public IMonitorRecebimentoItemUseCase monitorRecebimentoItemUseCase
        {
            get
            {
                if (this._IMonitorRecebimentoItemUseCase == null)
                {
                    this._IMonitorRecebimentoItemUseCase = new MonitorRecebimentoItemUseCase();
                }

                return this._IMonitorRecebimentoItemUseCase;
            }
            set
            {
                this._IMonitorRecebimentoItemUseCase = value;
            }
        }

        /// <summary>
        /// ValidaItemEntradaRomaneio reaches this property, so replacing it changes how that action
        /// validates the invoice.
        /// </summary>
        public INotaFiscalEntradaUseCase notaFiscalEntradaUseCase
        {
            get
            {
                if (this._INotaFiscalEntradaUseCase == null)
                    this._INotaFiscalEntradaUseCase = new NotaFiscalEntradaUseCase();


                return this._INotaFiscalEntradaUseCase;
            }
            set
            {
                this._INotaFiscalEntradaUseCase = value;
            }
        }

        /// <summary>
        /// Lazy default of NotaFiscalItemEntradaUseCase, replaceable through the setter.
        /// </summary>
        public INotaFiscalItemEntradaUseCase notaFiscalItemEntradaUseCase
        {
            get
            {
                if (this._INotaFiscalItemEntradaUseCase == null)
                    this._INotaFiscalItemEntradaUseCase = new NotaFiscalItemEntradaUseCase();

                return this._INotaFiscalItemEntradaUseCase;
            }
            set
            {
                this._INotaFiscalItemEntradaUseCase = value;
            }
        }

        /// <summary>
        /// Lazy default of GalralioPedidoUseCase, replaceable through the setter.
        /// </summary>
        public IGalralioPedidoUseCase galralioPedidoUseCase
        {
            get
            {
                if (this._IGalralioPedidoUseCase == null)
                    this._IGalralioPedidoUseCase = new GalralioPedidoUseCase();

                return this._IGalralioPedidoUseCase;
            }
            set
            {
                this._IGalralioPedidoUseCase = value;
            }
        }

        const int maxObjectExcelReturned = 2300000;
        #region POST

        /// <summary>
        /// Realiza a importação de notas de entrada a partir da estrutura MID do transportador e da transportadora
        /// </summary>
        /// <param name="cnpjFilial">Recebe o CNPJ da loja da qual está realizando a importação</param>
        /// <param name="cnpjEmissor">(opcional, passar nulo quando não necessitar) Parâmetro opicional que indica fornecedor. Pode ser vazio e assim pega todos os fornecedores dos produtos</param>
        /// <param name="nfNumero">(opcional, passar nulo ou -1 quando não necessitar) Parâmetro opicional que indica o número da nota de entrada. Pode ser vazio e assim pega todos os fornecedores dos produtos</param>
        /// <param name="nfSerie">(opcional, passar nulo quando não necessitar) Parâmetro opicional que indica a série da nota de entrada. Pode ser vazio e assim pega todos os fornecedores dos produtos</param>
        /// <returns>Retorna true se foi executado com sucesso e false se houve erro</returns>
        [HttpGet]
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("BuscarNotasMID")]
        public String BuscarNotasMID(string cnpjFilial, string cnpjEmissor = null, long? nfNumero = null, string nfSerie = null)
        {
            // Each call builds a fresh domain service, and its EDM feeds Processos.EntradaDeNota.
            // The cached entradaDeNotaUseCase property is not used here.
            var editorMonitorRecebimentoNF = new MonitorRecebimentoNFDomainService();

            var e = new Processos.EntradaDeNota(editorMonitorRecebimentoNF.GetEDM());                        

            // The optional filters are passed through unchanged, the last argument is passed as
            // null, and the string returned by the process is sent back as the response.
            return e.ProcessarImportacaoNotasEntradaMIDEParaUX(cnpjFilial, cnpjEmissor, nfNumero, nfSerie, null);
        }

        /// <summary>
        /// Realiza a importação das notas de entrada a partir de um arquivo XML
        /// </summary>
        [HttpPost]
        [Route("CarregarXMLUX")]
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public String CarregarXMLUX(bool? indicaInversaoDestinatario = true)
        {
            // The body is read synchronously through .Result. It must be a JSON object with an XML
            // property.
            dynamic dynamicObject = JsonConvert.DeserializeObject(Request.Content.ReadAsStringAsync().Result);

            var editorMonitorRecebimentoNF = new MonitorRecebimentoNFDomainService();

            var e = new Processos.EntradaDeNota(editorMonitorRecebimentoNF.GetEDM());

            // XML must be an array of {Key, Value} objects, which Newtonsoft converts into
            // KeyValuePair entries. Any other shape makes ToObject throw.
            var xmls = ((List<KeyValuePair<string, string>>)dynamicObject.XML.ToObject<List<KeyValuePair<string, string>>>());

            // A missing or null query value becomes true, so inversion of the destinatário is on
            // unless false is sent explicitly.
            return e.ImportaNotasEntradaXmlNoUX(xmls, indicaInversaoDestinatario ?? true);
        }

        /// <summary>
        /// Realiza a importação das notas de entrada a partir de um arquivo XML
        /// </summary>
        [HttpPost]
        [Route("CarregarXMLImp")]
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public String CarregarXMLImp()
        {
            dynamic dynamicObject = JsonConvert.DeserializeObject(Request.Content.ReadAsStringAsync().Result);

            var editorMonitorRecebimentoNF = new MonitorRecebimentoNFDomainService();

            var e = new Processos.EntradaDeNota(editorMonitorRecebimentoNF.GetEDM());

            var xmls = ((List<KeyValuePair<string, string>>)dynamicObject.XML.ToObject<List<KeyValuePair<string, string>>>());

            // Only the Value of the first pair is imported, and any further pairs are ignored. An
            // empty XML array makes First throw InvalidOperationException.
            return e.ImportaNotasEntradaXmlImportacaoNoUX(xmls.First().Value.ToString());
        }

        /// <summary>
        /// Gera o financeiro para uma nota fiscal de entrada
        /// </summary>
        [HttpPost]
        [Route("GerarFinanceiro")]
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public void GerarFinanceiro(int idNotaEntrada)
        {
            var ctx = new BeltaroAdministrativo();

            // The tenant id used to scope the lookup below, so an id that belongs to another
            // ID_BELTARO does not match.
            int? idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroAdministrativo", 2, null);

            var notaFiscal = ctx.LNF_NOTA_FISCAL_ENTRADA.Where(f => f.ID_BELTARO == idBeltaro && f.ID_NOTA_FISCAL_ENTRADA == idNotaEntrada).FirstOrDefault();

            RepositorioNotaFiscal repositorioNota = new RepositorioNotaFiscal(ctx);

            // Two guards run before generation. The operation's finalidade must have
            // INDICA_FINANCEIRO set.
            if (!notaFiscal.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO)
                throw new Exception("A Operação Finalidade da nota não gera financeiro.");

            // There must be a condição de pagamento or at least one fatura. For example, an
            // invoice with no ID_CONDICAO_PAGAMENTO but three faturas passes, while one with
            // neither is rejected.
            if ((notaFiscal.ID_CONDICAO_PAGAMENTO).IsNullOrEmpty() && (notaFiscal.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA == null || notaFiscal.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA.Count == 0))
                throw new Exception("Não é possível gerar o financeiro porque não foi definida a condição de pagamento para gerar as parcelas.");
                        
            // The repository wraps the same ctx that loaded notaFiscal, so the rule works on that
            // tracked entity.
            RegraNotaFiscal.GeraFinanceiroNotaEntrada(repositorioNota, notaFiscal);
        }

        /// <summary>
        /// Retorna nota de entrada para Pendente Somente se for de fiscal de entrada
        /// </summary>
        [HttpGet]
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("RetornaNotaParaPendente")]
        public void RetornaNotaParaPendente(long idNotaEntrada)
        {
            var ctx = new BeltaroAdministrativo();

            int? idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroAdministrativo", 2, null);

            // This checks that the invoice exists for the current tenant before delegating,
            // because RetornarNFParaPendente receives only the id.
            if (!ctx.LNF_NOTA_FISCAL_ENTRADA.Any(f => f.ID_BELTARO == idBeltaro && f.ID_NOTA_FISCAL_ENTRADA == idNotaEntrada))
                throw new Exception("Nota fiscal de entrada não encontrada.");

            // Here the process is given the plain administrative context ctx instead of a domain
            // service EDM.
            Processos.EntradaDeNota emntryNote = new Processos.EntradaDeNota(ctx);

            emntryNote.RetornarNFParaPendente(idNotaEntrada);
        }

        /// <summary>
        /// Creates or updates the romaneio rows sent in the body, saves them, then revalidates the
        /// given invoice and returns the validation results.
        /// </summary>
        [HttpPost]
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("ValidaItemEntradaRomaneio")]
        public List<NotasRetorno> ValidaItemEntradaRomaneio(long idNotaFiscalEntrada, int qtdeItemAlterar, string codSku)
        {
            // The body must hold an Itens array. It is turned back into JSON text so it can be
            // deserialized into the typed romaneio list.
            dynamic dynamicObject = JsonConvert.DeserializeObject(Request.Content.ReadAsStringAsync().Result);
            dynamic itensDynamicObject = dynamicObject.Itens.ToString();

            List<LnfNotaFiscalItemEntradaRomaneio> romaneios = JsonConvert.DeserializeObject<List<LnfNotaFiscalItemEntradaRomaneio>>(itensDynamicObject);
            int qtdeItem = 0;
            if (!qtdeItemAlterar.IsNullOrEmpty())
                qtdeItem = qtdeItemAlterar;

            try
            {
                BeltaroAdministrativo contextoAdm = new BeltaroAdministrativo();
                BeltaroOperacional contextoOpr = new BeltaroOperacional();
                int? idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroAdministrativo", 2, null);
                // This stays a query and is not loaded into memory. Each use below sends a new
                // database query limited to items of the current tenant's invoices.
                var itensEntradaBeltaro = contextoAdm.LNF_NOTA_FISCAL_ENTRADA
                    .Where(n => n.ID_BELTARO == idBeltaro)
                    .SelectMany(n => n.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA);
                foreach (LnfNotaFiscalItemEntradaRomaneio itemEntradaRomaneio in romaneios)
                {
                    LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO itemRomaneio = null;
                    // A positive IdNotaFiscalItemEntradaRomaneio means an existing row is updated.
                    // Only the order item, SKU and quantity fields are copied, and the other
                    // columns keep their stored values.
                    if (itemEntradaRomaneio.IdNotaFiscalItemEntradaRomaneio > 0)
                    {
                        itemRomaneio = itensEntradaBeltaro
                            .SelectMany(i => i.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA)
                            .FirstOrDefault(f => f.ID_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO == itemEntradaRomaneio.IdNotaFiscalItemEntradaRomaneio);
                        itemRomaneio.EX_ID_GALRALIO_PEDIDO_ITEM = itemEntradaRomaneio.ExIdGalralioPedidoItem;
                        itemRomaneio.EX_ID_BELTARO_PEDIDO_ITEM = itemEntradaRomaneio.ExIdBeltaroPedidoItem;
                        itemRomaneio.EX_ID_SKU = itemEntradaRomaneio.ExIdSku;
                        itemRomaneio.QTDE_ITEM = itemEntradaRomaneio.QtdeItem;
                    }
                    else
                    {
                        // Zero or a negative id means a new row, but only for an invoice item of
                        // this tenant. Throwing here happens before SaveChanges, so nothing from
                        // this request is saved.
                        if (!itensEntradaBeltaro.Any(i => i.ID_NOTA_FISCAL_ITEM_ENTRADA == itemEntradaRomaneio.IdNotaFiscalItemEntrada))
                            throw new Exception("Item da nota fiscal de entrada não encontrado.");

                        itemRomaneio = new LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO();
                        itemRomaneio.EX_ID_GALRALIO_PEDIDO_ITEM = itemEntradaRomaneio.ExIdGalralioPedidoItem;
                        itemRomaneio.EX_ID_BELTARO_PEDIDO_ITEM = itemEntradaRomaneio.ExIdBeltaroPedidoItem;
                        itemRomaneio.EX_ID_SKU = itemEntradaRomaneio.ExIdSku;
                        itemRomaneio.EX_ID_STK_ROMANEIO_ITEM = itemEntradaRomaneio.ExIdStkRomaneioItem;
                        itemRomaneio.ID_NOTA_FISCAL_ENTRADA_ROMANEIO = itemEntradaRomaneio.IdNotaFiscalEntradaRomaneio;
                        itemRomaneio.ID_NOTA_FISCAL_ITEM_ENTRADA = itemEntradaRomaneio.IdNotaFiscalItemEntrada;
                        itemRomaneio.ID_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO = itemEntradaRomaneio.IdNotaFiscalItemEntradaRomaneio;
                        itemRomaneio.QTDE_ITEM = itemEntradaRomaneio.QtdeItem;
                        // New rows start with a zero tax cost value.
                        itemRomaneio.VALOR_IMPOSTO_CUSTO = 0;
                        contextoAdm.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.Add(itemRomaneio);
                    }
                }
                // One SaveChanges after the loop writes every update and insert together, which
                // Entity Framework runs in a single transaction.
                contextoAdm.SaveChanges();

                // Valida a nota para ver se existe algum problema
                var notaFiscal = contextoAdm.LNF_NOTA_FISCAL_ENTRADA.Include("LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA")
                   .Include("LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.PRD_ITEM_FISCAL")
                   .Include("LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA")
                   .Include("EMISSOR")
                   .Include("DESTINATARIO")
                   .Include("TRANSPORTADORA")
                   .Where(nota => nota.ID_BELTARO == idBeltaro && nota.ID_NOTA_FISCAL_ENTRADA == idNotaFiscalEntrada)
                   .ToList();

                // The query yields zero or one invoice, loaded with its items, fiscal items,
                // romaneios and parties. It is validated through the notaFiscalEntradaUseCase
                // property, with all five flags passed as false.
                List<NotasRetorno> nota = notaFiscalEntradaUseCase.ValidaNotaFiscalEntrada(contextoAdm, notaFiscal, false, false, false, false, false);
                return nota;

            }
            catch (Exception ex)
            {
                // Every failure, including the not-found message above, is rethrown as a new
                // Exception that keeps only the message text. For example, it becomes "Ocorreu um
                // erro ao tentar gravar os dados: Item da nota fiscal de entrada não encontrado."
                throw new Exception("Ocorreu um erro ao tentar gravar os dados: " + ex.Message.ToString());
            }

        }



        #endregion


    }

}
