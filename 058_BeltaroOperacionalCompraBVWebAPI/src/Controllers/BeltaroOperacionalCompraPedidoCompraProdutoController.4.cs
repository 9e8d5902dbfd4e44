/*
 * Serves the purchase-order product API. It exports SKU critiques to a Base64 Excel file, and it
 * loads CSV uploads of order items, either plain or for one store, into the order rules and
 * returns their critiques. It also starts batch order creation, marks batches as sent to the
 * supplier, and answers metadata, client, report, domain and lookup queries. The three upload
 * endpoints share one flow: reject non-multipart content, buffer the form in memory, then read
 * only the first file. Most metadata and lookup calls go through the lazily created `repository`
 * property, which builds its context once per controller instance.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;

using Beltaro.Operacional.Compra.BV;
using Beltaro.Operacional.Compra.BV.PedidoCompraProduto;
using Beltaro.Operacional.Compra.BV.Rules;
using Beltaro.Operacional.BM;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Newtonsoft.Json;
using Beltaro.Tools;
using Beltaro.DataService;
using Newtonsoft.Json.Linq;
using Beltaro.Business.Tools;
using System.IO;
using Beltaro.Operacional.Compra.BV.Domains;
using Beltaro.Operacional.Compra.BV.Processos;

using Beltaro.Operacional.Compra.BV.Infrastructure;
using Beltaro.Operacional.Compra.BV.Infrastructure.Models;

using Beltaro.Business.Common;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalCompraPedidoCompraProdutoController : ApiController
    {
        [Route("ExportaCriticasExcel")]
        [HttpPost]
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public string ExportaCriticasExcel()
        {

            // The body is read synchronously and parsed into a dynamic object; it must carry a
            // `Criticas` member, which is serialized back to text and then deserialized into typed
            // `CriticasSKU` items.
            dynamic request = JsonConvert.DeserializeObject(Request.Content.ReadAsStringAsync().Result);
            List<BV.PedidoCompraProduto.CriticasSKU> pedido = JsonConvert.DeserializeObject< List<BV.PedidoCompraProduto.CriticasSKU>>(request.Criticas.ToString());
            //preenche key GalralioPedidoItem
            int seq = 1;
            // Numbers the items in arrival order and overwrites any incoming id, so three
            // critiques get ids 1, 2 and 3.
            foreach (var item in pedido)
            {
                item.IdGalralioPedido = seq;
                seq++;
            }

            // Metadata is fetched for the `GalralioPedido` composition and narrowed to its
            // `CriticasSKU` entry; `First` throws if that entry is absent.
            var metadata = SerializationManager<List<BeltaroEntityReferenceInfo>>.StringToObject(repository.Context.GetMetaData("Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido", false));
            var binary = ExcelExport.CreateExcelDocumentFile(
                new ExcelExport.EntitiesToExport { Entities = pedido, Metadata = metadata.Where(r => r.ClassName == "CriticasSKU").First() }
            );
            // Base64 lets the binary spreadsheet travel back as a plain string response.
            var script = Convert.ToBase64String(binary);

            return script;
        }

        [HttpGet]
        [Route("InsereItensPedido")]
        [HttpPost]
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public async Task<dynamic> InsereItensPedido()
        {
            // Anything other than multipart content is rejected with 415 Unsupported Media Type
            // before any reading happens.
            if (!Request.Content.IsMimeMultipartContent())
                throw new HttpResponseException(HttpStatusCode.UnsupportedMediaType);

            // The whole form is buffered in memory; the same provider is later handed to
            // `PedidoItemData`, so form fields as well as the file reach the CSV reader.
            var provider = new MultipartFormDataMemoryStreamProvider();
            await Request.Content.ReadAsMultipartAsync(provider);

            // Only the first uploaded file is read; `First` throws when the form contains no file.
            Stream stream = await provider.Files.First().ReadAsStreamAsync();
            try
            {
                var pedidos = CsvHelper.ReadCsVPedidoCompra(stream , new PedidoItemData(provider));
                // The parsed items go to the purchase-order rules, which return the critiques;
                // `addItens` reports how many rows were parsed, not how many passed the rules.
                var criticas =new Rules.PedidoCompra().AddPedidoItens(pedidos.ToList());
                return new {addItens=pedidos.Count, Criticas=criticas };
            }
            catch (Exception ex)
            {
                // The caller receives only the message text; the original exception type and stack
                // trace are not carried into the new exception.
                throw new Exception(ex.Message.ToString());
            }
        }

        [HttpGet]
        [Route("InsereItensPedidoPorLoja")]
        [HttpPost]
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public async Task<dynamic> InsereItensPedidoPorLoja()
        {
            if (!Request.Content.IsMimeMultipartContent())
                throw new HttpResponseException(HttpStatusCode.UnsupportedMediaType);

            var provider = new MultipartFormDataMemoryStreamProvider();
            await Request.Content.ReadAsMultipartAsync(provider);

            Stream stream = await provider.Files.First().ReadAsStreamAsync();
            try
            {
                // Same flow as `InsereItensPedido`, except the store-specific reader also receives
                // the `CodLoja` form field alongside the file and form data.
                var pedidos = CsvHelper.ReadCsVPedidoCompraPorLoja(stream, new PedidoItemData(provider) , provider.FormData["CodLoja"]);
                var criticas = new Rules.PedidoCompra().AddPedidoItens(pedidos.ToList());
                return new { addItens = pedidos.Count, Criticas = criticas };
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message.ToString());
            }
        }

        [HttpPost]
        [Route("CriarPedidoDeCompraEmLote")]
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public void CriarPedidoDeCompraEmLote()
        {
           // All batch creation is delegated to `PedidoCompraProdutoLote`; nothing from the
           // request is read.
           PedidoCompraProdutoLote p = new PedidoCompraProdutoLote();
            p.CriarPedidoCompraProdutoEmLote();

        }


        [Route("InserirListaDePedidoDeCompra")]
        [HttpPost]
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public async Task<dynamic> InserirListaDePedidoDeCompra()
        {
            if (!Request.Content.IsMimeMultipartContent())
                throw new HttpResponseException(HttpStatusCode.UnsupportedMediaType);

            var provider = new MultipartFormDataMemoryStreamProvider();
            await Request.Content.ReadAsMultipartAsync(provider);

            Stream stream = await provider.Files.First().ReadAsStreamAsync();
            try
            {
                var pedidos = CsvHelper.ReadCsVPedidoCompraLote(stream);
                // The reply is a fixed message telling the user that orders will be created and
                // can be followed on the order-creation monitor; a parse failure instead surfaces
                // through the catch below.
                return "Os pedidos serão criados, acompanhe no monitor de criação de pedidos";
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message.ToString());
            }
        }


        [Route("EnviarFornecedorPedidoCompraProdutoLote")]
        [HttpPost]
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public void EnviarFornecedorPedidoCompraProdutoLote()
        {
            try
            {
                // The body is expected to be a JSON array of arrays of order ids, for example
                // `[[10,11],[0,12]]`, where the outer loop walks batches and the inner loop walks
                // ids.
                dynamic request = JsonConvert.DeserializeObject(Request.Content.ReadAsStringAsync().Result);
                var bm = new BeltaroOperacional();
                foreach (var lote in request)
                {
                    foreach (var idGalralioPedido in lote)
                    {
                        // Ids of zero or below are skipped, so in the example above only 10, 11
                        // and 12 are processed.
                        if (idGalralioPedido > 0)
                        {
                            // The dynamic token is converted to a plain int before it is used in
                            // the query lambda.
                            int id = Convert.ToInt32(idGalralioPedido);
                            // An id with no matching `GALRALIO_PEDIDO` row is skipped silently.
                            var pedidoLote = bm.GALRALIO_PEDIDO.Where(x => x.ID_GALRALIO_PEDIDO == id).FirstOrDefault();
                            if (pedidoLote != null)
                            {
                                //Atualiza status processado lote
                                pedidoLote.ID_PEDIDO_STATUS = (int)Rules.Enum.PedidoStatusEnum.EnviaFornecedor;
                                // The entity is marked modified and saved inside the loop, so each
                                // order is committed on its own and earlier updates stay saved if
                                // a later one fails.
                                bm.Entry(pedidoLote).State = System.Data.Entity.EntityState.Modified;
                                bm.SaveBaseChanges();
                            }
                        }
                    }
                }

            }
            catch (Exception)
            {
                // A bare `throw` rethrows with the original stack trace intact.
                throw;
            }
        }

        /// <summary>
        /// Created on first access with the entity types of the `PedidoCompraProduto` domain, then
        /// reused for the rest of this controller instance's life.
        /// </summary>
        private DataServiceRepository<PedidoCompraProdutoDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<PedidoCompraProdutoDomainService>(new Type[] {
                        typeof(BV.PedidoCompraProduto.CriticasSKU),
                        typeof(BV.PedidoCompraProduto.DigitacaoRapidaSKU),
                        typeof(BV.PedidoCompraProduto.GalralioPedido),
                        typeof(BV.PedidoCompraProduto.GalralioPedidoItem),
                        typeof(BV.PedidoCompraProduto.LogPedido),
                        typeof(BV.PedidoCompraProduto.LogPedidoItem),
                        typeof(BV.PedidoCompraProduto.LogPedidoItemMovimentacao),
                        typeof(BV.PedidoCompraProduto.LogPedidoMovimentacao),
                        typeof(BV.PedidoCompraProduto.MapaPedidoCompraProduto),
                        typeof(BV.PedidoCompraProduto.SimulacaoCondicaoPagamento),
                        typeof(BV.PedidoCompraProduto.SimulacaoCondicaoPamentoParcelas)
                    });
                    // Secure mode is set once, right after construction, before the context is
                    // handed out.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        private DataServiceRepository<PedidoCompraProdutoDomainService> _repository = null;


        [Route("AssemblyInfo")]
        [HttpGet]
        public dynamic AssemblyInfo() 
        {
            // Reports the full names of this API assembly, the BV assembly that holds the domain
            // service, and the model assembly given by the context.
            return new { ClientAssemblyName = Assembly.GetExecutingAssembly().FullName, BVAssemblyName = typeof(BV.PedidoCompraProduto.PedidoCompraProdutoDomainService).Assembly.FullName, ModelAssemblyName = repository.Context.GetModelAssemblyName() }; 
        }

        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // The `erp` flag is forwarded unchanged; the three client endpoints below follow the
            // same pass-through pattern.
            var result = repository.Context.GetClientDomains(erp);
            return result;
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            var result = repository.Context.GetClientService(erp);
            return result;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var result = repository.Context.GetClientFactory(entityName, erp);
            return result;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The entity name is appended to the `PedidoCompraProduto` namespace; with the default
            // empty name the lookup key ends in a dot.
            var result = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompraProduto." + entityName, false, true);
            // With `allComposition` false, only entries whose `ClassName` equals `entityName` are
            // kept, so `GalralioPedido` returns just its own entry; with true, the whole
            // composition is returned.
            return allComposition ? result : result.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // Returns a fixed module name, service name and action-name pattern for the security
            // layer.
            return new string[] { "Beltaro.Operacional.Compra.BV", "BeltaroOperacionalCompraPedidoCompraProduto", "BeltaroOperacionalCompraPedidoCompraProduto/ActionName" };
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // This service has no local services, so the call always throws.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Zips the report template together with the reports and BV assemblies from the site's
            // bin folder and returns the archive as Base64.
            var result = new BeltaroZip();
            result.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            result.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            result.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));
            return Convert.ToBase64String(result.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            var result = new BeltaroZip();
            // Same archive as `GetTemplateReport` but without a template, giving only the two
            // assemblies that define the report data sources.
            result.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            result.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));
            return Convert.ToBase64String(result.GetZipBytes());
        }

        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // `domainNames` is passed unchanged to `DomainHelper`, which builds the result.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            // Returns the domain's values as a string-to-string dictionary built by
            // `DomainHelper`.
            return DomainHelper.GetDomainValues(domainName);
        }


        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetAllLookUpLcfOperacaoFinalidade")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
	        // The lookup query comes straight from the repository context, which is created here
	        // on first use.
	        return repository.Context.GetAllLookUpLcfOperacaoFinalidade();
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetLookUpLcfOperacaoFinalidadeByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The `jEntitySearch` JSON text is parsed into an `EntitySearch` before it reaches the
            // context together with `propertyName`.
            return repository.Context.GetLookUpLcfOperacaoFinalidadeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetAllLookUpMvdDocumentoTipo")]
        [HttpGet]
        public IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo()
        {
	        // Returns the document-type lookup from the same context.
	        return repository.Context.GetAllLookUpMvdDocumentoTipo();
        }
    }
}
