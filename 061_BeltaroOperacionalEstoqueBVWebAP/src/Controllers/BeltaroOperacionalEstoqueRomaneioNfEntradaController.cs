/*
 * Serves HTTP endpoints under the BeltaroOperacionalEstoqueRomaneioNfEntrada prefix. They read
 * stock romaneio entities and their lookup tables, export them to Excel or report packages, save
 * client change sets, and run a few custom actions against the EF model. Most actions go through
 * one lazily built DataServiceRepository, which lives as long as the controller instance, so all
 * of its calls share a single context until SaveChanges disposes it. Each export parses the
 * client's JSON search, runs a NoAssociations query, reshapes the entity metadata from a column
 * list, and returns base64 text. AutorizarRomaneio and BuscaItensRomaneioSaida build their own
 * domain services instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Reflection;
using System.Web.Http.Controllers;
using System.Web.Http.Dispatcher;

using System.ComponentModel.Design;
using Newtonsoft.Json.Linq;
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Beltaro.DataService;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.Estoque.BV.Domains;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.Estoque.BV;

using Beltaro.Operacional.BM;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers {
	/// <summary>
	/// BreezeController from Breeze.WebApi2 sets up Breeze JSON formatting and applies the query
	/// options a client appends, such as filter, order and paging, to IQueryable results. That is
	/// why most actions return unexecuted queries rather than lists. The route prefix joins each
	/// RouteAttribute to form the URL, for example
	/// BeltaroOperacionalEstoqueRomaneioNfEntrada/GetStkRomaneio.
	/// </summary>
	[RoutePrefix("BeltaroOperacionalEstoqueRomaneioNfEntrada")]
  [BreezeController]
  [ODataBasicAuthenticationFilter]
  public class BeltaroOperacionalEstoqueRomaneioNfEntradaController : ApiController {

    /// <summary>
    /// Backing field for the repository property. It stays null until an action first reads
    /// repository, then holds that single instance for the rest of this controller object.
    /// SaveChanges disposes its Context but does not reset this field.
    /// </summary>
    DataServiceRepository<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.RomaneioNfEntradaDomainService> _repository = null;

    /// <summary>
    /// Backing field for RomaneioNfEntradaUseCase, assigned on first read of that property.
    /// </summary>
    private Beltaro.Operacional.Estoque.BV.UseCase.Interfaces.IRomaneioNfEntradaUseCase _IRomaneioNfEntradaUseCase;

    /// <summary>
    /// Size limit for the Excel exports. It is compared with rows multiplied by visible columns,
    /// not with rows alone. Example: 100,000 rows with 20 browsable columns give 2,000,000, which
    /// is under the limit, so the single-file ExcelExport path runs. The same rows with 25 columns
    /// give 2,500,000, which switches to ExcelExportPagination.
    /// </summary>
    private const int maxObjectExcelReturned = 2300000;

    /// <summary>
    /// Creates the concrete RomaneioNfEntradaUseCase the first time it is read and returns that
    /// same object on later reads within this controller instance.
    /// </summary>
    public Beltaro.Operacional.Estoque.BV.UseCase.Interfaces.IRomaneioNfEntradaUseCase RomaneioNfEntradaUseCase
    {
      get
      {
        if (_IRomaneioNfEntradaUseCase == null)
          _IRomaneioNfEntradaUseCase = new Beltaro.Operacional.Estoque.BV.UseCase.RomaneioNfEntradaUseCase();
        return _IRomaneioNfEntradaUseCase;
      }
    }

    /// <summary>
    /// Returns the distinct ID_OPERACAO_FINALIDADE values found in LCF_OPERACAO_RELACIONADA.
    /// Grouping by the column and keeping only each group's key turns rows with finalidade 3, 3 and
    /// 7 into the list 3, 7.
    /// </summary>
    [RouteAttribute("GetOperacoesRelacionadas")]
    [HttpGet]
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    public List<int> GetOperacoesRelacionadas()
    {
      // A new BeltaroOperacional model is created here instead of using repository, so this query
      // shares neither the repository's context nor its IsSecure setting.
      BeltaroOperacional ctx = new BeltaroOperacional();
      return ctx.LCF_OPERACAO_RELACIONADA.GroupBy(f => f.ID_OPERACAO_FINALIDADE).Select(f => f.Key).ToList();
    }

    /// <summary>
    /// Builds a new RomaneioNFEntrada rules object on every call and returns its RetornoRomaneio
    /// unchanged. Because the action is a GET, idRomaneio arrives in the query string.
    /// </summary>
    [RouteAttribute("GerarRomaneioComSaldo")]
    [HttpGet]
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    public Beltaro.Operacional.Estoque.BV.Rules.RetornoRomaneio GerarRomaneioComSaldo(long idRomaneio)
    {
      return new Beltaro.Operacional.Estoque.BV.Rules.RomaneioNFEntrada().GerarRomaneioComSaldo(idRomaneio);
    }

    /// <summary>
    /// Moves a romaneio to awaiting authorization, triggers the note authorization, and returns the
    /// MensagemErro text left on the domain object. Two objects for the same id are changed: the
    /// domain StkRomaneio obtained through the service, and the STK_ROMANEIO entity read from that
    /// service's EF model.
    /// </summary>
    [RouteAttribute("AutorizarRomaneio")]
    [HttpGet]
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    public string AutorizarRomaneio(long idStkRomaneio)
    {
      // A dedicated domain service is built here instead of using repository. IsSecure is set on
      // it before anything else is asked of it.
      Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.RomaneioNfEntradaDomainService rep = new Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.RomaneioNfEntradaDomainService();
      rep.IsSecure = true;
      // ctx is taken from rep rather than created, so the STK_ROMANEIO entity loaded below is
      // tracked by the model that rep exposes.
      Beltaro.Operacional.BM.BeltaroOperacional ctx = rep.GetEDM();
      // Loads the domain-level StkRomaneio for the id. This object carries the fields changed
      // below and the MensagemErro the action returns. It is fetched before the try block so that
      // the catch can write to it.
      var _x = rep.GetStkRomaneio().Where(w => w.IdStkRomaneio == idStkRomaneio).FirstOrDefault();

      try
      {
        // The dotted Include path loads STK_ROMANEIO_NF_LISTA and its TBC_PFJ in the same query,
        // so the UF test below reads data that is already loaded. FirstOrDefault returns null when
        // no row has this id.
        var _stkRomaneio = ctx.STK_ROMANEIO.Include("STK_ROMANEIO_NF_LISTA.TBC_PFJ").Where(f => f.ID_STK_ROMANEIO == idStkRomaneio).FirstOrDefault();

        // Picks the stock status from the linked TBC_PFJ. A UF equal to "EX" gives
        // EstoquePendente; a null TBC_PFJ or any other UF gives EstoqueFinalizado. The string
        // comparison is case-sensitive, so a lowercase "ex" takes the finalizado branch.
        if (_stkRomaneio.STK_ROMANEIO_NF_LISTA.TBC_PFJ != null && _stkRomaneio.STK_ROMANEIO_NF_LISTA.TBC_PFJ.UF == "EX")
          _stkRomaneio.LX_STATUS_ROMANEIO = Convert.ToByte(LX_STATUS_ROMANEIO.EstoquePendente.Value);
        else
          _stkRomaneio.LX_STATUS_ROMANEIO = Convert.ToByte(LX_STATUS_ROMANEIO.EstoqueFinalizado.Value);

        // The document status and movement date are set on the domain object, which then goes
        // through UpdateStkRomaneio and SaveCustomChanges before AutorizaNF runs. DateTime.Now
        // uses the server's local clock.
        _x.LxStatusDocumento = Convert.ToByte(LX_STATUS_DOCUMENTO_ROMANEIO.AguardandoAutorizacao.Value);
        _x.DataStkMov = DateTime.Now;
        rep.UpdateStkRomaneio(_x);
        rep.SaveCustomChanges();
        // AutorizaNF receives the same service, an Update operation and the object itself. This
        // method does not roll back the save above if this call throws; the exception only becomes
        // the returned message.
        _x.AutorizaNF(rep, ChangeOperation.Update, _x);
      }
      catch (Exception ex)
      {
        // Exceptions from the steps above are caught and their message is stored on _x. Callers
        // therefore see a failure as returned text, not as an HTTP error status.
        _x.MensagemErro = ex.Message.ToString();
      }

      // Returns whatever MensagemErro holds at this point: the exception text after a failure, or
      // the value AutorizaNF left there after success.
      return _x.MensagemErro;
    }

    /// <summary>
    /// Lists the items of one romaneio, each with its SKU code, id and description, its quantity,
    /// and a derived unit price.
    /// </summary>
    [RouteAttribute("BuscaItensRomaneioSaida")]
    [HttpGet]
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    public List<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItem> BuscaItensRomaneioSaida(long idStkRomaneio)
    {
      // Uses the saída domain service and its model, yet returns objects of the entrada
      // StkRomaneioItem type with only the five projected properties filled.
      Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.RomaneioNfSaidaDomainService rep = new Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.RomaneioNfSaidaDomainService();
      rep.IsSecure = true;
      Beltaro.Operacional.BM.BeltaroOperacional ctx = rep.GetEDM();

      // The inner join drops any item whose ID_SKU has no PRD_SKU_PRODUTO row. PrecoUnitario is
      // the item value divided by its quantity, with a zero quantity replaced by 1 so the division
      // never fails. Value 50 with quantity 4 gives 12.5; value 50 with quantity 0 gives 50.
      var _lista = (from r in ctx.STK_ROMANEIO_ITEM
                    join prod in ctx.PRD_SKU_PRODUTO on r.ID_SKU equals prod.ID_SKU
                    where r.ID_STK_ROMANEIO == idStkRomaneio
                    select new
                    {
                      r,
                      prod
                    }).Select(d => new Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItem
                    {
                      CodSku = d.prod.COD_SKU,
                      IdSku = d.prod.ID_SKU,
                      DescSku = d.prod.DESC_SKU,
                      QtdeRomaneioItem = d.r.QTDE_ROMANEIO_ITEM,
                      PrecoUnitario = d.r.VALOR_ROMANEIO_ITEM / (d.r.QTDE_ROMANEIO_ITEM == 0 ? 1 : d.r.QTDE_ROMANEIO_ITEM)
                    }).ToList();

      // ToList has already run the query, so a materialized list is returned and no client query
      // options are composed onto it.
      return _lista;
    }

    /// <summary>
    /// Reports whether 2D barcode reading is enabled by asking the lazily created use case, and
    /// returns its response object as produced.
    /// </summary>
    [RouteAttribute("CodBarraDoisDHabilitado")]
    [HttpGet]
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    public Beltaro.Operacional.Estoque.BV.CrossCutting.Response.RomaneioNfEntradaResponse CodBarraDoisDHabilitado()
    {
      return RomaneioNfEntradaUseCase.EstaHabilitadaLeituraCodigoBarras2D();
    }


    /// <summary>
    /// Repositório que alimenta todas as consultas.
    /// </summary>
    private DataServiceRepository<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.RomaneioNfEntradaDomainService> repository
    {
      // Builds the repository on first access, registers the six entity types this controller
      // queries and saves, and marks the repository's Context secure. Later reads within the same
      // controller instance reuse it.
      get
      {
        if (_repository == null)
        {
          _repository = new DataServiceRepository<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.RomaneioNfEntradaDomainService>(
           
          //-> repositorios
            typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio), 
            typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItem), 
            typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemCriticas), 
            typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemRelacao), 
            typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRelacionadas), 
            typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRetornoDevolucao)
          );
          // IsSecure is set once, right after creation, so every query and save issued through
          // this property runs with it already enabled.
          _repository.Context.IsSecure = true;
        }
        return _repository;
      }
    }

    /// <summary>
    /// Parameterless constructor with nothing injected; the repository and the use case are both
    /// created on demand by their properties.
    /// </summary>
    public BeltaroOperacionalEstoqueRomaneioNfEntradaController()
    {
    }

    
    #region Metadata
    /// <summary>
    /// Returns the full names of the controller assembly and the domain-service assembly, plus the
    /// model assembly name read from the repository context. Reading edmx creates the repository if
    /// no earlier call has.
    /// </summary>
    [RouteAttribute("AssemblyInfo")]
    [HttpGet]
    public object AssemblyInfo()
    {
      return new
      {
        controller = typeof(BeltaroOperacionalEstoqueRomaneioNfEntradaController).Assembly.FullName,
        dataService = typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.RomaneioNfEntradaDomainService).Assembly.FullName,
        edmx = repository.Context.GetModelAssemblyName()
      };
    }

    /// <summary>
    /// Passes straight through to the repository context; erp defaults to false when the query
    /// string leaves it out.
    /// </summary>
    [RouteAttribute("GetClientDomains")]
    [HttpGet]
    public string[] GetClientDomains(bool erp = false)
    {
      var ret = repository.Context.GetClientDomains(erp);
      return ret;
    }

    /// <summary>
    /// Same pass-through shape as GetClientDomains, calling GetClientService on the context.
    /// </summary>
    [RouteAttribute("GetClientService")]
    [HttpGet]
    public string[] GetClientService(bool erp = false)
    {
      var ret = repository.Context.GetClientService(erp);
      return ret;
    }
    /// <summary>
    /// entityName is forwarded exactly as received, without the namespace prefix that GetMetaData
    /// adds.
    /// </summary>
    [RouteAttribute("GetClientFactory")]
    [HttpGet]
    public string[] GetClientFactory(string entityName, bool erp = false)
    {
      var ret = repository.Context.GetClientFactory(entityName, erp);
      return ret;
    }

    /// <summary>
    /// Same forwarding as GetClientFactory, but calls GetClientFactoryCustomEvents on the context.
    /// </summary>
    [RouteAttribute("GetClientFactoryCustomEvents")]
    [HttpGet]
    public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
    {
      var ret = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
      return ret;
    }

    /// <summary>
    /// Returns the metadata entries for one entity of this service. The name is prefixed with the
    /// RomaneioNfEntrada namespace, so a caller sends only StkRomaneio, not the full type name.
    /// </summary>
    [RouteAttribute("GetMetaData")]
    [HttpGet]
    public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
    {
      var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada." + entityName, false, true);
      // When allComposition is true, every entry GetMetaDataObject returned is passed back.
      // Otherwise only entries whose ClassName equals the unprefixed name survive. For example,
      // StkRomaneio keeps entries with ClassName StkRomaneio and drops the rest.
      if (allComposition == true)
        return metadata;
      return metadata.Where(e => e.ClassName == entityName).ToList();
    }

    /// <summary>
    /// Returns three fixed strings: the assembly namespace, this controller's route prefix, and
    /// that prefix followed by /ActionName.
    /// </summary>
    [RouteAttribute("GetSecurityInfo")]
    [HttpGet]
    public string[] GetSecurityInfo()
    {
      return new string[] { "Beltaro.Operacional.Estoque.BV", "BeltaroOperacionalEstoqueRomaneioNfEntrada", "BeltaroOperacionalEstoqueRomaneioNfEntrada/ActionName" };
    }

    /// <summary>
    /// Every call throws a plain Exception whose message says there are no LocalServices for this
    /// service. Web API reports it to the client as an error response.
    /// </summary>
    [RouteAttribute("GetEntities")]
    [HttpGet]
    public object[] GetEntities()
    {
      throw new Exception("Não há 'LocalServices' para este serviço.");
    }

    #endregion

    #region Report

    /// <summary>
    /// Packages a report template with the two assemblies from the application's bin folder. The
    /// requested path is validated first, then the .trdx file and both DLLs are zipped, and the
    /// archive is returned as base64 text.
    /// </summary>
    [RouteAttribute("GetTemplateReport")]
    [HttpGet]
    public string GetTemplateReport(string reportPath)
    {
      // Validation runs before the zip object exists, so a rejected path ends the request with 400
      // before any file is read.
      string templatePath = GetReportTemplateFullPath(reportPath);

      BeltaroZip beltaroZip = new BeltaroZip();

      beltaroZip.AddFile(templatePath);
      // HttpContext.Current is available only while this code runs inside an ASP.NET request.
      // MapPath turns the ~/bin paths into absolute file paths.
      beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
      beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));

      // The zip bytes are base64-encoded so the archive can be returned as a JSON string.
      return Convert.ToBase64String(beltaroZip.GetZipBytes());
    }

    /// <summary>
    /// Resolves a client-supplied report path to an absolute file path. It accepts the path only if
    /// it stays under the application root and ends in .trdx; otherwise it throws
    /// HttpResponseException with 400 Bad Request.
    /// </summary>
    private static string GetReportTemplateFullPath(string reportPath)
    {
      // GetFullPath normalizes the root so it can be compared character by character with the
      // candidate path.
      string basePath = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/"));
      // The trailing separator stops a sibling folder from passing the prefix test. With root
      // X:\app\ the path X:\app2\r.trdx fails; without the separator, X:\app would be a prefix of
      // it and it would pass.
      if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
        basePath += Path.DirectorySeparatorChar;

      // GetFullPath collapses . and .. segments, so a path such as Reports/../../r.trdx is judged
      // by where it actually points, not by how it was written.
      string fullPath = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/" + reportPath));
      // Both tests ignore case, so R.TRDX passes the extension test. Example: Reports/List.trdx
      // under the root is accepted, Reports/List.xml fails on its extension, and a path that
      // resolves above the root fails on the prefix.
      if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase)
        || !string.Equals(Path.GetExtension(fullPath), ".trdx", StringComparison.OrdinalIgnoreCase))
        throw new HttpResponseException(HttpStatusCode.BadRequest);

      // Returns the normalized absolute path, which is the path GetTemplateReport adds to the zip.
      return fullPath;
    }

    /// <summary>
    /// Zips only the two assemblies from the bin folder, with no template, and returns the archive
    /// as base64 text.
    /// </summary>
    [RouteAttribute("GetReportDataSource")]
    [HttpGet]
    public string GetReportDataSource()
    {
      // The zip is built from the same two MapPath results used by the template and report
      // packages, so all three carry identical assembly files.
      BeltaroZip beltaroZip = new BeltaroZip();

      beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
      beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));

      return Convert.ToBase64String(beltaroZip.GetZipBytes());
    }

    /// <summary>
    /// Static helper call; domainNames is forwarded unchanged and the helper's string array is
    /// returned as is.
    /// </summary>
    [RouteAttribute("GetDomainsInfo")]
    [HttpGet]
    public string[] GetDomainsInfo(string domainNames)
    {
      return DomainHelper.GetDomainsInfo(domainNames);
    }

    /// <summary>
    /// Returns the value dictionary DomainHelper builds for one domain name. Nothing in this
    /// controller keeps or caches it.
    /// </summary>
    [RouteAttribute("GetDomainValues")]
    [HttpGet]
    public Dictionary<string, string> GetDomainValues(string domainName)
    {
      return DomainHelper.GetDomainValues(domainName);
    }
    #endregion

    #region Basic queries
        /// <summary>
        /// Lookup actions come in pairs: GetAll returns the whole lookup query, and its
        /// ByEntitySearch twin narrows it. Both return IQueryable, so BreezeController composes the
        /// client's query options onto them before they execute.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetAllLookUpLcfOperacaoFinalidade")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            return repository.Context.GetAllLookUpLcfOperacaoFinalidade();
        }
        /// <summary>
        /// propertyName is forwarded unchanged. jEntitySearch is converted by the two-argument
        /// ParseFromJEntitySearch with true, and only the parsed result is passed on; unlike the
        /// entity queries further down, the raw JSON is not sent as well.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetLookUpLcfOperacaoFinalidadeByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfOperacaoFinalidadeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetAllLookUpLjvLoja")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return repository.Context.GetAllLookUpLjvLoja();
        }
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetLookUpLjvLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetAllLookUpMvdDocumentoTipo")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo()
        {
            return repository.Context.GetAllLookUpMvdDocumentoTipo();
        }
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetLookUpMvdDocumentoTipoByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpMvdDocumentoTipoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetAllLookUpPrdTabelaPreco")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
        {
            return repository.Context.GetAllLookUpPrdTabelaPreco();
        }
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetLookUpPrdTabelaPrecoByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpPrdTabelaPrecoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetAllLookUpTbcFilial")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            return repository.Context.GetAllLookUpTbcFilial();
        }
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetLookUpTbcFilialByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetAllLookUpTbcGrupoEconomico")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return repository.Context.GetAllLookUpTbcGrupoEconomico();
        }
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetLookUpTbcGrupoEconomicoByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        /// <summary>
        /// Same lookup pair for LookUpTbcPfj, the lookup type that AutorizarRomaneio reaches from
        /// the EF side through STK_ROMANEIO_NF_LISTA.TBC_PFJ.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetAllLookUpTbcPfj")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpTbcPfj> GetAllLookUpTbcPfj()
        {
            return repository.Context.GetAllLookUpTbcPfj();
        }
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetLookUpTbcPfjByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpTbcPfj> GetLookUpTbcPfjByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcPfjByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetAllLookUpPrdSkuProduto")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            return repository.Context.GetAllLookUpPrdSkuProduto();
        }
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetLookUpPrdSkuProdutoByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpPrdSkuProdutoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetAllLookUpStkCusto")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpStkCusto> GetAllLookUpStkCusto()
        {
            return repository.Context.GetAllLookUpStkCusto();
        }
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetLookUpStkCustoByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpStkCusto> GetLookUpStkCustoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpStkCustoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetAllLookUpStkDeposito")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpStkDeposito> GetAllLookUpStkDeposito()
        {
            return repository.Context.GetAllLookUpStkDeposito();
        }
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetLookUpStkDepositoByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpStkDeposito> GetLookUpStkDepositoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpStkDepositoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        /// <summary>
        /// Same pair shape for LookUpStkRomaneioDetalheLista. Like every lookup here, it goes
        /// through repository.Context and so uses the controller's secure context.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetAllLookUpStkRomaneioDetalheLista")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpStkRomaneioDetalheLista> GetAllLookUpStkRomaneioDetalheLista()
        {
            return repository.Context.GetAllLookUpStkRomaneioDetalheLista();
        }
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetLookUpStkRomaneioDetalheListaByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpStkRomaneioDetalheLista> GetLookUpStkRomaneioDetalheListaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpStkRomaneioDetalheListaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetAllLookUpStkRomaneioOrigem")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpStkRomaneioOrigem> GetAllLookUpStkRomaneioOrigem()
        {
            return repository.Context.GetAllLookUpStkRomaneioOrigem();
        }
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetLookUpStkRomaneioOrigemByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpStkRomaneioOrigem> GetLookUpStkRomaneioOrigemByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpStkRomaneioOrigemByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetAllLookUpGalralioPedidoItem")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpGalralioPedidoItem> GetAllLookUpGalralioPedidoItem()
        {
            return repository.Context.GetAllLookUpGalralioPedidoItem();
        }
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetLookUpGalralioPedidoItemByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpGalralioPedidoItem> GetLookUpGalralioPedidoItemByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpGalralioPedidoItemByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetAllLookUpLnfCondicaoPagamento")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpLnfCondicaoPagamento> GetAllLookUpLnfCondicaoPagamento()
        {
            return repository.Context.GetAllLookUpLnfCondicaoPagamento();
        }
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetLookUpLnfCondicaoPagamentoByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamentoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLnfCondicaoPagamentoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        /// <summary>
        /// MvdDocumentoSerieFilial is served by the same pair of calls, although its type name
        /// lacks the LookUp prefix the neighbouring lookups use.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetAllMvdDocumentoSerieFilial")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.MvdDocumentoSerieFilial> GetAllMvdDocumentoSerieFilial()
        {
            return repository.Context.GetAllMvdDocumentoSerieFilial();
        }
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetMvdDocumentoSerieFilialByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetMvdDocumentoSerieFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetAllLookUpPrdSkuCodigoBarra")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpPrdSkuCodigoBarra> GetAllLookUpPrdSkuCodigoBarra()
        {
            return repository.Context.GetAllLookUpPrdSkuCodigoBarra();
        }
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetLookUpPrdSkuCodigoBarraByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpPrdSkuCodigoBarra> GetLookUpPrdSkuCodigoBarraByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpPrdSkuCodigoBarraByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        /// <summary>
        /// LookUpStkRomaneioItemPendente follows the same GetAll and ByEntitySearch pattern,
        /// passing through the parsed search only.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetAllLookUpStkRomaneioItemPendente")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpStkRomaneioItemPendente> GetAllLookUpStkRomaneioItemPendente()
        {
            return repository.Context.GetAllLookUpStkRomaneioItemPendente();
        }
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetLookUpStkRomaneioItemPendenteByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpStkRomaneioItemPendente> GetLookUpStkRomaneioItemPendenteByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpStkRomaneioItemPendenteByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetAllLookUpLcfModeloFiscal")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpLcfModeloFiscal> GetAllLookUpLcfModeloFiscal()
        {
            return repository.Context.GetAllLookUpLcfModeloFiscal();
        }
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetLookUpLcfModeloFiscalByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpLcfModeloFiscal> GetLookUpLcfModeloFiscalByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfModeloFiscalByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetAllLookUpStkRomaneioItem")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpStkRomaneioItem> GetAllLookUpStkRomaneioItem()
        {
            return repository.Context.GetAllLookUpStkRomaneioItem();
        }
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetLookUpStkRomaneioItemByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpStkRomaneioItem> GetLookUpStkRomaneioItemByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpStkRomaneioItemByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        /// <summary>
        /// Last lookup pair, for LookUpStkRomaneioSaida; its type sits in the RomaneioNfEntrada
        /// namespace like the other lookups.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetAllLookUpStkRomaneioSaida")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpStkRomaneioSaida> GetAllLookUpStkRomaneioSaida()
        {
            return repository.Context.GetAllLookUpStkRomaneioSaida();
        }
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetLookUpStkRomaneioSaidaByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.LookUpStkRomaneioSaida> GetLookUpStkRomaneioSaidaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpStkRomaneioSaidaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
    #endregion

    #region Custom queries
    /// <summary>
    /// Forwards the entity name and parentDataPath to the context and returns the property metadata
    /// it produces. Unlike GetMetaData, the name is not prefixed here.
    /// </summary>
    [RouteAttribute("GetBmEntityProperties")]
    [HttpGet]
    public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
    {
      return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
    }
    #endregion

    #region StkRomaneio
    /// <summary>
    /// Full StkRomaneio query from the context. The NoAssociations variants below are the ones the
    /// export and sample actions build on.
    /// </summary>
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetStkRomaneio")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio> GetStkRomaneio()
        {
            return repository.Context.GetStkRomaneio();
        }

        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetStkRomaneioNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio> GetStkRomaneioNoAssociations()
        {
            return repository.Context.GetStkRomaneioNoAssociations();
        }

        /// <summary>
        /// The search JSON is parsed against the StkRomaneio type with three false flags, and the
        /// context receives both the parsed expression and the original JSON. Each entity set below
        /// uses this same two-form call.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetStkRomaneioByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio> GetStkRomaneioByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetStkRomaneioByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Same parse, sent to the query without associations. This is the query shape the Excel
        /// and report exports use.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetStkRomaneioByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio> GetStkRomaneioByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetStkRomaneioByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio), jEntitySearch, false, false, false), jEntitySearch);
        }
    /// <summary>
    /// Exports the StkRomaneio rows that match the client's search as an Excel file. parameters
    /// must hold at least three strings: the search JSON, the translated expression placed in the
    /// export, and the list of columns with optional captions. Fewer entries raise
    /// IndexOutOfRangeException.
    /// </summary>
    [RouteAttribute("GetStkRomaneioToExcel")]
    [HttpPost]
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    public string GetStkRomaneioToExcel(string[] parameters)
    {
      //Inicio-Código customizado
      /* NÃO COPIAR ESTE CÓDIGO PARA OUTROS CONTROLLERS */
      string jEntitySearch = parameters[0];
      // jQueryExpression plays no part in filtering; it is only handed to the exporter as
      // JExpressionTranslated.
      string jQueryExpression = parameters[1];
      string strAttributesToExport = parameters[2];
      // The column list becomes a dictionary from property name to caption. A name given with an
      // empty caption keeps the metadata's own caption in the loop below.
      Dictionary<string, string> attributesToExport = StringExtension.ConvertToDictionary(strAttributesToExport, ",", "[", ":", "]");
      //Fim-Código customizado

      string jEntitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio), jEntitySearch, false, false, false);
      // The dynamic OrderBy sorts by NumeroRomaneio ascending, which fixes the row order in the
      // workbook. The query has still not executed at this point.
      var entity = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(jEntitySearchParsed, jEntitySearch).OrderBy("NumeroRomaneio asc");
      // metadata[0] is treated as the StkRomaneio entry, and its property flags are changed in
      // place before the exporter reads them. This call does not request refreshed metadata,
      // unlike the report export.
      List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio");
      //Inicio-Código customizado
      if (attributesToExport.Count > 0)
      {
        // Runs only when a column list was sent. With an empty list, every property keeps the
        // flags GetMetaDataObject returned.
        foreach (var property in metadata[0].Properties)
        {
          // A property becomes visible exactly when its name is a key in the column list; every
          // property not named is hidden.
          property.IsBrowsable = attributesToExport.ContainsKey(property.Name);
          // The caption is replaced only for visible properties whose entry in the list has
          // non-empty text.
          if (property.IsBrowsable && !attributesToExport[property.Name].IsNullOrEmpty()) property.Caption = attributesToExport[property.Name];
          // Column order follows the key's position among the dictionary keys, and hidden
          // properties get -1. Example: with keys A then C, A gets order 0, C gets order 1, and an
          // unlisted B gets -1 and stays hidden.
          property.Order = property.IsBrowsable ? Array.IndexOf(attributesToExport.Keys.ToArray(), property.Name) : -1;
        }
      }
      //Fim-Código customizado
      if (entity.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
      {
        // entity.Count() runs its own count query. Its product with the number of browsable
        // properties, counted after the flags above, decides the path: 40,000 rows with 10 columns
        // give 400,000, so this branch builds one workbook and returns its bytes as base64.
        var excelBase64String = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] {
        new ExcelExport.EntitiesToExport{ Entities = entity,
                                          Metadata= metadata.First(),
                                          JExpressionTranslated = jQueryExpression }
        }));
        return excelBase64String;
      }
      else
      {
        // Past the limit, ExcelExportPagination takes over with the entity name as its first
        // argument, and the string it returns is passed back instead of base64 workbook bytes.
        return ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio>.CreateExcelDocumentFileMapPath("StkRomaneio",
          new ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio>.EntitiesToExport[] {
        new ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio>.EntitiesToExport{ Entities = entity,
                                          Metadata= metadata.First(),
                                          JExpressionTranslated = jQueryExpression }
        });

      }
    }

    /// <summary>
    /// Builds a report package for StkRomaneio: generated report XML plus the two data-source
    /// assemblies, zipped and base64-encoded. The query and metadata steps mirror the Excel export,
    /// but rows are neither counted nor sorted here.
    /// </summary>
    [RouteAttribute("GetStkRomaneioToReportXml")]
    [HttpPost]
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    public string GetStkRomaneioToReportXml(string[] parameters)
    {
      // parameters needs six entries in this order: report name, search JSON, translated
      // expression, column list, service-bus URL, and media flag.
      string reportName = parameters[0];
      string jEntitySearch = parameters[1];
      string jExpressionTranslated = parameters[2];
      string strAttributesToExport = parameters[3];
      string serverBusUrl = parameters[4];
      // Convert.ToBoolean accepts True or False in any letter case, throws FormatException on any
      // other text, and returns false for a null entry.
      bool hasMedia = Convert.ToBoolean(parameters[5]);

      Dictionary<string, string> attributesToExport = StringExtension.ConvertToDictionary(strAttributesToExport, ",", "[", ":", "]");

      string jEntitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio), jEntitySearch, false, false, false);
      var entity = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(jEntitySearchParsed, jEntitySearch);
      // refreshMetaData: true requests refreshed metadata before its flags are rewritten from the
      // column list.
      List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio", refreshMetaData: true);
      if (attributesToExport.Count > 0)
      {
        foreach (var property in metadata[0].Properties)
        {
          property.IsBrowsable = attributesToExport.ContainsKey(property.Name);
          if (property.IsBrowsable && !attributesToExport[property.Name].IsNullOrEmpty()) property.Caption = attributesToExport[property.Name];
          property.Order = property.IsBrowsable ? Array.IndexOf(attributesToExport.Keys.ToArray(), property.Name) : -1;
        }
      }

      // The report definition names its data source by assembly, class and member (GetStkRomaneio
      // here). It also carries the raw search JSON as JQueryExpression, along with the translated
      // expression, service-bus URL and media flag, next to the reshaped metadata.
      var reportXmlString = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
      {
        ReportName = reportName,
        Metadata = metadata.First(),
        DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
        DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.RomaneioNfEntradaDataSource",
        DataSourceObject = "GetStkRomaneio",
        JExpressionTranslated = jExpressionTranslated,
        JQueryExpression = jEntitySearch,
        ServiceBusUrl = serverBusUrl,
        HasMedia = hasMedia
      });
      BeltaroZip beltaroZip = new BeltaroZip();
      // The XML goes into the zip as reportName plus .trdx, the extension
      // GetReportTemplateFullPath requires, alongside the assembly named in DataSourceAssembly and
      // the main assembly.
      beltaroZip.AddStringContent(reportName + ".trdx", reportXmlString);
      beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
      beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
      // The archive is returned as base64, the same encoding as GetTemplateReport and
      // GetReportDataSource.
      return Convert.ToBase64String(beltaroZip.GetZipBytes());
    }

    /// <summary>
    /// Returns up to 100 StkRomaneio rows. The NoAssociations query receives a null parsed search
    /// and an empty raw search, then Take(100) and ToList fetch the rows.
    /// </summary>
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    [RouteAttribute("GetSampleStkRomaneio")]
    [HttpGet]
    public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio> GetSampleStkRomaneio(string details)
    {
      var list = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(null, "").Take(100).ToList();
      // details is a dash-separated list of names; when it is null or empty, the rows are returned
      // without any detail filling.
      if (!details.IsNullOrEmpty()) 
      { 
        foreach(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio e in list)
        {
          // The split drops empty segments, so A--B yields A and B. FillDetails then runs once per
          // row against the repository context, with the two nulls and the value 5 passed as
          // written.
          e.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
        }
      }
      // AsQueryable wraps the in-memory list so the action keeps its IQueryable signature. Any
      // client query options therefore run in memory over at most 100 rows.
      return list.AsQueryable();
    }

    #endregion

    #region StkRomaneioItem
    /// <summary>
    /// Same four query shapes as StkRomaneio, for StkRomaneioItem; each search JSON is parsed
    /// against the StkRomaneioItem type.
    /// </summary>
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetStkRomaneioItem")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItem> GetStkRomaneioItem()
        {
            return repository.Context.GetStkRomaneioItem();
        }

        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetStkRomaneioItemNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItem> GetStkRomaneioItemNoAssociations()
        {
            return repository.Context.GetStkRomaneioItemNoAssociations();
        }

        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetStkRomaneioItemByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItem> GetStkRomaneioItemByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetStkRomaneioItemByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItem), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetStkRomaneioItemByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItem> GetStkRomaneioItemByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItem), jEntitySearch, false, false, false), jEntitySearch);
        }
    /// <summary>
    /// Item Excel export with the same steps as the StkRomaneio export. Rows are ordered by
    /// IdStkRomaneioItem, and metadata is looked up under the StkRomaneioItem name.
    /// </summary>
    [RouteAttribute("GetStkRomaneioItemToExcel")]
    [HttpPost]
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    public string GetStkRomaneioItemToExcel(string[] parameters)
    {
      //Inicio-Código customizado
      /* NÃO COPIAR ESTE CÓDIGO PARA OUTROS CONTROLLERS */
      string jEntitySearch = parameters[0];
      string jQueryExpression = parameters[1];
      string strAttributesToExport = parameters[2];
      Dictionary<string, string> attributesToExport = StringExtension.ConvertToDictionary(strAttributesToExport, ",", "[", ":", "]");
      //Fim-Código customizado

      string jEntitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItem), jEntitySearch, false, false, false);
      // The item sort key is IdStkRomaneioItem; StkRomaneioItemCriticas uses the same key further
      // down.
      var entity = repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(jEntitySearchParsed, jEntitySearch).OrderBy("IdStkRomaneioItem asc");
      List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItem");
      //Inicio-Código customizado
      if (attributesToExport.Count > 0)
      {
        foreach (var property in metadata[0].Properties)
        {
          property.IsBrowsable = attributesToExport.ContainsKey(property.Name);
          if (property.IsBrowsable && !attributesToExport[property.Name].IsNullOrEmpty()) property.Caption = attributesToExport[property.Name];
          property.Order = property.IsBrowsable ? Array.IndexOf(attributesToExport.Keys.ToArray(), property.Name) : -1;
        }
      }
      //Fim-Código customizado
      if (entity.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
      {
        var excelBase64String = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] {
        new ExcelExport.EntitiesToExport{ Entities = entity,
                                          Metadata= metadata.First(),
                                          JExpressionTranslated = jQueryExpression }
        }));
        return excelBase64String;
      }
      else
      {
        // The paginated item export is named StkRomaneioItem, the same name the parent-composition
        // item export passes.
        return ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItem>.CreateExcelDocumentFileMapPath("StkRomaneioItem",
          new ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItem>.EntitiesToExport[] {
        new ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItem>.EntitiesToExport{ Entities = entity,
                                          Metadata= metadata.First(),
                                          JExpressionTranslated = jQueryExpression }
        });

      }
    }

    /// <summary>
    /// Item report package. DataSourceObject is GetStkRomaneioItem, so the generated definition
    /// points at that member of RomaneioNfEntradaDataSource.
    /// </summary>
    [RouteAttribute("GetStkRomaneioItemToReportXml")]
    [HttpPost]
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    public string GetStkRomaneioItemToReportXml(string[] parameters)
    {
      string reportName = parameters[0];
      string jEntitySearch = parameters[1];
      string jExpressionTranslated = parameters[2];
      string strAttributesToExport = parameters[3];
      string serverBusUrl = parameters[4];
      bool hasMedia = Convert.ToBoolean(parameters[5]);

      Dictionary<string, string> attributesToExport = StringExtension.ConvertToDictionary(strAttributesToExport, ",", "[", ":", "]");

      string jEntitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItem), jEntitySearch, false, false, false);
      var entity = repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(jEntitySearchParsed, jEntitySearch);
      List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItem", refreshMetaData: true);
      if (attributesToExport.Count > 0)
      {
        foreach (var property in metadata[0].Properties)
        {
          property.IsBrowsable = attributesToExport.ContainsKey(property.Name);
          if (property.IsBrowsable && !attributesToExport[property.Name].IsNullOrEmpty()) property.Caption = attributesToExport[property.Name];
          property.Order = property.IsBrowsable ? Array.IndexOf(attributesToExport.Keys.ToArray(), property.Name) : -1;
        }
      }

      var reportXmlString = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
      {
        ReportName = reportName,
        Metadata = metadata.First(),
        DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
        DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.RomaneioNfEntradaDataSource",
        DataSourceObject = "GetStkRomaneioItem",
        JExpressionTranslated = jExpressionTranslated,
        JQueryExpression = jEntitySearch,
        ServiceBusUrl = serverBusUrl,
        HasMedia = hasMedia
      });
      BeltaroZip beltaroZip = new BeltaroZip();
      beltaroZip.AddStringContent(reportName + ".trdx", reportXmlString);
      beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
      beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
      return Convert.ToBase64String(beltaroZip.GetZipBytes());
    }

    /// <summary>
    /// Item sample: up to 100 rows, and when details is given each row gets FillDetails with the
    /// dash-split names, as in the StkRomaneio sample.
    /// </summary>
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    [RouteAttribute("GetSampleStkRomaneioItem")]
    [HttpGet]
    public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItem> GetSampleStkRomaneioItem(string details)
    {
      var list = repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(null, "").Take(100).ToList();
      if (!details.IsNullOrEmpty()) 
      { 
        foreach(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItem e in list)
        {
          e.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
        }
      }
      return list.AsQueryable();
    }

    #endregion

    #region StkRomaneioNotasRelacionadas
    /// <summary>
    /// Queries for StkRomaneioNotasRelacionadas, each search parsed against that type.
    /// </summary>
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetStkRomaneioNotasRelacionadas")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadas()
        {
            return repository.Context.GetStkRomaneioNotasRelacionadas();
        }

        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetStkRomaneioNotasRelacionadasNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadasNoAssociations()
        {
            return repository.Context.GetStkRomaneioNotasRelacionadasNoAssociations();
        }

        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetStkRomaneioNotasRelacionadasByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadasByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetStkRomaneioNotasRelacionadasByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRelacionadas), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRelacionadas), jEntitySearch, false, false, false), jEntitySearch);
        }
    /// <summary>
    /// Excel export for related notes. Apart from the type, the metadata name and the sort key, it
    /// follows the StkRomaneio export step for step.
    /// </summary>
    [RouteAttribute("GetStkRomaneioNotasRelacionadasToExcel")]
    [HttpPost]
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    public string GetStkRomaneioNotasRelacionadasToExcel(string[] parameters)
    {
      //Inicio-Código customizado
      /* NÃO COPIAR ESTE CÓDIGO PARA OUTROS CONTROLLERS */
      string jEntitySearch = parameters[0];
      string jQueryExpression = parameters[1];
      string strAttributesToExport = parameters[2];
      Dictionary<string, string> attributesToExport = StringExtension.ConvertToDictionary(strAttributesToExport, ",", "[", ":", "]");
      //Fim-Código customizado

      string jEntitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRelacionadas), jEntitySearch, false, false, false);
      // Rows are ordered by IdRomaneioItemRelacao, the key also used for StkRomaneioItemRelacao
      // and StkRomaneioNotasRetornoDevolucao.
      var entity = repository.Context.GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(jEntitySearchParsed, jEntitySearch).OrderBy("IdRomaneioItemRelacao asc");
      List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRelacionadas");
      //Inicio-Código customizado
      if (attributesToExport.Count > 0)
      {
        foreach (var property in metadata[0].Properties)
        {
          property.IsBrowsable = attributesToExport.ContainsKey(property.Name);
          if (property.IsBrowsable && !attributesToExport[property.Name].IsNullOrEmpty()) property.Caption = attributesToExport[property.Name];
          property.Order = property.IsBrowsable ? Array.IndexOf(attributesToExport.Keys.ToArray(), property.Name) : -1;
        }
      }
      //Fim-Código customizado
      if (entity.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
      {
        var excelBase64String = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] {
        new ExcelExport.EntitiesToExport{ Entities = entity,
                                          Metadata= metadata.First(),
                                          JExpressionTranslated = jQueryExpression }
        }));
        return excelBase64String;
      }
      else
      {
        // The paginated export receives StkRomaneioNotasRelacionadas as its name.
        return ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRelacionadas>.CreateExcelDocumentFileMapPath("StkRomaneioNotasRelacionadas",
          new ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRelacionadas>.EntitiesToExport[] {
        new ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRelacionadas>.EntitiesToExport{ Entities = entity,
                                          Metadata= metadata.First(),
                                          JExpressionTranslated = jQueryExpression }
        });

      }
    }

    /// <summary>
    /// Report package whose data-source member is GetStkRomaneioNotasRelacionadas; the metadata is
    /// refreshed and reshaped just as for StkRomaneio.
    /// </summary>
    [RouteAttribute("GetStkRomaneioNotasRelacionadasToReportXml")]
    [HttpPost]
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    public string GetStkRomaneioNotasRelacionadasToReportXml(string[] parameters)
    {
      string reportName = parameters[0];
      string jEntitySearch = parameters[1];
      string jExpressionTranslated = parameters[2];
      string strAttributesToExport = parameters[3];
      string serverBusUrl = parameters[4];
      bool hasMedia = Convert.ToBoolean(parameters[5]);

      Dictionary<string, string> attributesToExport = StringExtension.ConvertToDictionary(strAttributesToExport, ",", "[", ":", "]");

      string jEntitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRelacionadas), jEntitySearch, false, false, false);
      var entity = repository.Context.GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(jEntitySearchParsed, jEntitySearch);
      List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRelacionadas", refreshMetaData: true);
      if (attributesToExport.Count > 0)
      {
        foreach (var property in metadata[0].Properties)
        {
          property.IsBrowsable = attributesToExport.ContainsKey(property.Name);
          if (property.IsBrowsable && !attributesToExport[property.Name].IsNullOrEmpty()) property.Caption = attributesToExport[property.Name];
          property.Order = property.IsBrowsable ? Array.IndexOf(attributesToExport.Keys.ToArray(), property.Name) : -1;
        }
      }

      var reportXmlString = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
      {
        ReportName = reportName,
        Metadata = metadata.First(),
        DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
        DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.RomaneioNfEntradaDataSource",
        DataSourceObject = "GetStkRomaneioNotasRelacionadas",
        JExpressionTranslated = jExpressionTranslated,
        JQueryExpression = jEntitySearch,
        ServiceBusUrl = serverBusUrl,
        HasMedia = hasMedia
      });
      BeltaroZip beltaroZip = new BeltaroZip();
      beltaroZip.AddStringContent(reportName + ".trdx", reportXmlString);
      beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
      beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
      return Convert.ToBase64String(beltaroZip.GetZipBytes());
    }

    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    [RouteAttribute("GetSampleStkRomaneioNotasRelacionadas")]
    [HttpGet]
    public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRelacionadas> GetSampleStkRomaneioNotasRelacionadas(string details)
    {
      // Up to 100 rows from the NoAssociations query with no search applied; this sample performs
      // no detail filling.
      var list = repository.Context.GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(null, "").Take(100).ToList();
      return list.AsQueryable();
    }

    #endregion

    #region StkRomaneioItemRelacao
    /// <summary>
    /// Queries for StkRomaneioItemRelacao, with every search parsed against that type.
    /// </summary>
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetStkRomaneioItemRelacao")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemRelacao> GetStkRomaneioItemRelacao()
        {
            return repository.Context.GetStkRomaneioItemRelacao();
        }

        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetStkRomaneioItemRelacaoNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoNoAssociations()
        {
            return repository.Context.GetStkRomaneioItemRelacaoNoAssociations();
        }

        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetStkRomaneioItemRelacaoByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetStkRomaneioItemRelacaoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemRelacao), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetStkRomaneioItemRelacaoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemRelacao), jEntitySearch, false, false, false), jEntitySearch);
        }
    /// <summary>
    /// Excel export for item relations, following the same parse, reshape and size-check sequence.
    /// </summary>
    [RouteAttribute("GetStkRomaneioItemRelacaoToExcel")]
    [HttpPost]
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    public string GetStkRomaneioItemRelacaoToExcel(string[] parameters)
    {
      //Inicio-Código customizado
      /* NÃO COPIAR ESTE CÓDIGO PARA OUTROS CONTROLLERS */
      string jEntitySearch = parameters[0];
      string jQueryExpression = parameters[1];
      string strAttributesToExport = parameters[2];
      Dictionary<string, string> attributesToExport = StringExtension.ConvertToDictionary(strAttributesToExport, ",", "[", ":", "]");
      //Fim-Código customizado

      string jEntitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemRelacao), jEntitySearch, false, false, false);
      // Also ordered by IdRomaneioItemRelacao, so item relations and related notes sort on the
      // same key.
      var entity = repository.Context.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(jEntitySearchParsed, jEntitySearch).OrderBy("IdRomaneioItemRelacao asc");
      List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemRelacao");
      //Inicio-Código customizado
      if (attributesToExport.Count > 0)
      {
        foreach (var property in metadata[0].Properties)
        {
          property.IsBrowsable = attributesToExport.ContainsKey(property.Name);
          if (property.IsBrowsable && !attributesToExport[property.Name].IsNullOrEmpty()) property.Caption = attributesToExport[property.Name];
          property.Order = property.IsBrowsable ? Array.IndexOf(attributesToExport.Keys.ToArray(), property.Name) : -1;
        }
      }
      //Fim-Código customizado
      if (entity.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
      {
        var excelBase64String = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] {
        new ExcelExport.EntitiesToExport{ Entities = entity,
                                          Metadata= metadata.First(),
                                          JExpressionTranslated = jQueryExpression }
        }));
        return excelBase64String;
      }
      else
      {
        return ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemRelacao>.CreateExcelDocumentFileMapPath("StkRomaneioItemRelacao",
          new ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemRelacao>.EntitiesToExport[] {
        new ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemRelacao>.EntitiesToExport{ Entities = entity,
                                          Metadata= metadata.First(),
                                          JExpressionTranslated = jQueryExpression }
        });

      }
    }

    /// <summary>
    /// Report package for item relations, with GetStkRomaneioItemRelacao as the data-source member.
    /// </summary>
    [RouteAttribute("GetStkRomaneioItemRelacaoToReportXml")]
    [HttpPost]
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    public string GetStkRomaneioItemRelacaoToReportXml(string[] parameters)
    {
      string reportName = parameters[0];
      string jEntitySearch = parameters[1];
      string jExpressionTranslated = parameters[2];
      string strAttributesToExport = parameters[3];
      string serverBusUrl = parameters[4];
      bool hasMedia = Convert.ToBoolean(parameters[5]);

      Dictionary<string, string> attributesToExport = StringExtension.ConvertToDictionary(strAttributesToExport, ",", "[", ":", "]");

      string jEntitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemRelacao), jEntitySearch, false, false, false);
      var entity = repository.Context.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(jEntitySearchParsed, jEntitySearch);
      List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemRelacao", refreshMetaData: true);
      if (attributesToExport.Count > 0)
      {
        foreach (var property in metadata[0].Properties)
        {
          property.IsBrowsable = attributesToExport.ContainsKey(property.Name);
          if (property.IsBrowsable && !attributesToExport[property.Name].IsNullOrEmpty()) property.Caption = attributesToExport[property.Name];
          property.Order = property.IsBrowsable ? Array.IndexOf(attributesToExport.Keys.ToArray(), property.Name) : -1;
        }
      }

      var reportXmlString = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
      {
        ReportName = reportName,
        Metadata = metadata.First(),
        DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
        DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.RomaneioNfEntradaDataSource",
        DataSourceObject = "GetStkRomaneioItemRelacao",
        JExpressionTranslated = jExpressionTranslated,
        JQueryExpression = jEntitySearch,
        ServiceBusUrl = serverBusUrl,
        HasMedia = hasMedia
      });
      BeltaroZip beltaroZip = new BeltaroZip();
      beltaroZip.AddStringContent(reportName + ".trdx", reportXmlString);
      beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
      beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
      return Convert.ToBase64String(beltaroZip.GetZipBytes());
    }

    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    [RouteAttribute("GetSampleStkRomaneioItemRelacao")]
    [HttpGet]
    public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemRelacao> GetSampleStkRomaneioItemRelacao(string details)
    {
      // Sample of up to 100 item-relation rows, fetched with a null parsed search and an empty raw
      // search.
      var list = repository.Context.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(null, "").Take(100).ToList();
      return list.AsQueryable();
    }

    #endregion

    #region StkRomaneioItemCriticas
    /// <summary>
    /// Queries for StkRomaneioItemCriticas, each search parsed against that type.
    /// </summary>
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetStkRomaneioItemCriticas")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemCriticas> GetStkRomaneioItemCriticas()
        {
            return repository.Context.GetStkRomaneioItemCriticas();
        }

        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetStkRomaneioItemCriticasNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemCriticas> GetStkRomaneioItemCriticasNoAssociations()
        {
            return repository.Context.GetStkRomaneioItemCriticasNoAssociations();
        }

        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetStkRomaneioItemCriticasByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemCriticas> GetStkRomaneioItemCriticasByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetStkRomaneioItemCriticasByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemCriticas), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetStkRomaneioItemCriticasByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemCriticas> GetStkRomaneioItemCriticasByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetStkRomaneioItemCriticasByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemCriticas), jEntitySearch, false, false, false), jEntitySearch);
        }
    /// <summary>
    /// Excel export for item criticisms, using the shared sequence and the StkRomaneioItemCriticas
    /// metadata.
    /// </summary>
    [RouteAttribute("GetStkRomaneioItemCriticasToExcel")]
    [HttpPost]
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    public string GetStkRomaneioItemCriticasToExcel(string[] parameters)
    {
      //Inicio-Código customizado
      /* NÃO COPIAR ESTE CÓDIGO PARA OUTROS CONTROLLERS */
      string jEntitySearch = parameters[0];
      string jQueryExpression = parameters[1];
      string strAttributesToExport = parameters[2];
      Dictionary<string, string> attributesToExport = StringExtension.ConvertToDictionary(strAttributesToExport, ",", "[", ":", "]");
      //Fim-Código customizado

      string jEntitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemCriticas), jEntitySearch, false, false, false);
      // Criticism rows sort by IdStkRomaneioItem, the same key the item export uses.
      var entity = repository.Context.GetStkRomaneioItemCriticasByEntitySearchNoAssociations(jEntitySearchParsed, jEntitySearch).OrderBy("IdStkRomaneioItem asc");
      List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemCriticas");
      //Inicio-Código customizado
      if (attributesToExport.Count > 0)
      {
        foreach (var property in metadata[0].Properties)
        {
          property.IsBrowsable = attributesToExport.ContainsKey(property.Name);
          if (property.IsBrowsable && !attributesToExport[property.Name].IsNullOrEmpty()) property.Caption = attributesToExport[property.Name];
          property.Order = property.IsBrowsable ? Array.IndexOf(attributesToExport.Keys.ToArray(), property.Name) : -1;
        }
      }
      //Fim-Código customizado
      if (entity.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
      {
        var excelBase64String = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] {
        new ExcelExport.EntitiesToExport{ Entities = entity,
                                          Metadata= metadata.First(),
                                          JExpressionTranslated = jQueryExpression }
        }));
        return excelBase64String;
      }
      else
      {
        return ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemCriticas>.CreateExcelDocumentFileMapPath("StkRomaneioItemCriticas",
          new ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemCriticas>.EntitiesToExport[] {
        new ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemCriticas>.EntitiesToExport{ Entities = entity,
                                          Metadata= metadata.First(),
                                          JExpressionTranslated = jQueryExpression }
        });

      }
    }

    /// <summary>
    /// Report package with GetStkRomaneioItemCriticas as the data-source member.
    /// </summary>
    [RouteAttribute("GetStkRomaneioItemCriticasToReportXml")]
    [HttpPost]
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    public string GetStkRomaneioItemCriticasToReportXml(string[] parameters)
    {
      string reportName = parameters[0];
      string jEntitySearch = parameters[1];
      string jExpressionTranslated = parameters[2];
      string strAttributesToExport = parameters[3];
      string serverBusUrl = parameters[4];
      bool hasMedia = Convert.ToBoolean(parameters[5]);

      Dictionary<string, string> attributesToExport = StringExtension.ConvertToDictionary(strAttributesToExport, ",", "[", ":", "]");

      string jEntitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemCriticas), jEntitySearch, false, false, false);
      var entity = repository.Context.GetStkRomaneioItemCriticasByEntitySearchNoAssociations(jEntitySearchParsed, jEntitySearch);
      List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemCriticas", refreshMetaData: true);
      if (attributesToExport.Count > 0)
      {
        foreach (var property in metadata[0].Properties)
        {
          property.IsBrowsable = attributesToExport.ContainsKey(property.Name);
          if (property.IsBrowsable && !attributesToExport[property.Name].IsNullOrEmpty()) property.Caption = attributesToExport[property.Name];
          property.Order = property.IsBrowsable ? Array.IndexOf(attributesToExport.Keys.ToArray(), property.Name) : -1;
        }
      }

      var reportXmlString = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
      {
        ReportName = reportName,
        Metadata = metadata.First(),
        DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
        DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.RomaneioNfEntradaDataSource",
        DataSourceObject = "GetStkRomaneioItemCriticas",
        JExpressionTranslated = jExpressionTranslated,
        JQueryExpression = jEntitySearch,
        ServiceBusUrl = serverBusUrl,
        HasMedia = hasMedia
      });
      BeltaroZip beltaroZip = new BeltaroZip();
      beltaroZip.AddStringContent(reportName + ".trdx", reportXmlString);
      beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
      beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
      return Convert.ToBase64String(beltaroZip.GetZipBytes());
    }

    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    [RouteAttribute("GetSampleStkRomaneioItemCriticas")]
    [HttpGet]
    public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemCriticas> GetSampleStkRomaneioItemCriticas(string details)
    {
      // Up to 100 criticism rows through the NoAssociations query, materialized before being
      // wrapped as IQueryable.
      var list = repository.Context.GetStkRomaneioItemCriticasByEntitySearchNoAssociations(null, "").Take(100).ToList();
      return list.AsQueryable();
    }

    #endregion

    #region StkRomaneioNotasRetornoDevolucao
    /// <summary>
    /// Queries for StkRomaneioNotasRetornoDevolucao, each search parsed against that type.
    /// </summary>
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetStkRomaneioNotasRetornoDevolucao")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucao()
        {
            return repository.Context.GetStkRomaneioNotasRetornoDevolucao();
        }

        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetStkRomaneioNotasRetornoDevolucaoNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucaoNoAssociations()
        {
            return repository.Context.GetStkRomaneioNotasRetornoDevolucaoNoAssociations();
        }

        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetStkRomaneioNotasRetornoDevolucaoByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucaoByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetStkRomaneioNotasRetornoDevolucaoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRetornoDevolucao), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        [RouteAttribute("GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRetornoDevolucao), jEntitySearch, false, false, false), jEntitySearch);
        }
    /// <summary>
    /// Excel export for return and devolution notes, following the same shared sequence.
    /// </summary>
    [RouteAttribute("GetStkRomaneioNotasRetornoDevolucaoToExcel")]
    [HttpPost]
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    public string GetStkRomaneioNotasRetornoDevolucaoToExcel(string[] parameters)
    {
      //Inicio-Código customizado
      /* NÃO COPIAR ESTE CÓDIGO PARA OUTROS CONTROLLERS */
      string jEntitySearch = parameters[0];
      string jQueryExpression = parameters[1];
      string strAttributesToExport = parameters[2];
      Dictionary<string, string> attributesToExport = StringExtension.ConvertToDictionary(strAttributesToExport, ",", "[", ":", "]");
      //Fim-Código customizado

      string jEntitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRetornoDevolucao), jEntitySearch, false, false, false);
      // Sorted by IdRomaneioItemRelacao, like the related-notes and item-relation exports.
      var entity = repository.Context.GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(jEntitySearchParsed, jEntitySearch).OrderBy("IdRomaneioItemRelacao asc");
      List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRetornoDevolucao");
      //Inicio-Código customizado
      if (attributesToExport.Count > 0)
      {
        foreach (var property in metadata[0].Properties)
        {
          property.IsBrowsable = attributesToExport.ContainsKey(property.Name);
          if (property.IsBrowsable && !attributesToExport[property.Name].IsNullOrEmpty()) property.Caption = attributesToExport[property.Name];
          property.Order = property.IsBrowsable ? Array.IndexOf(attributesToExport.Keys.ToArray(), property.Name) : -1;
        }
      }
      //Fim-Código customizado
      if (entity.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
      {
        var excelBase64String = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] {
        new ExcelExport.EntitiesToExport{ Entities = entity,
                                          Metadata= metadata.First(),
                                          JExpressionTranslated = jQueryExpression }
        }));
        return excelBase64String;
      }
      else
      {
        return ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRetornoDevolucao>.CreateExcelDocumentFileMapPath("StkRomaneioNotasRetornoDevolucao",
          new ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRetornoDevolucao>.EntitiesToExport[] {
        new ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRetornoDevolucao>.EntitiesToExport{ Entities = entity,
                                          Metadata= metadata.First(),
                                          JExpressionTranslated = jQueryExpression }
        });

      }
    }

    /// <summary>
    /// Report package with GetStkRomaneioNotasRetornoDevolucao as the data-source member.
    /// </summary>
    [RouteAttribute("GetStkRomaneioNotasRetornoDevolucaoToReportXml")]
    [HttpPost]
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    public string GetStkRomaneioNotasRetornoDevolucaoToReportXml(string[] parameters)
    {
      string reportName = parameters[0];
      string jEntitySearch = parameters[1];
      string jExpressionTranslated = parameters[2];
      string strAttributesToExport = parameters[3];
      string serverBusUrl = parameters[4];
      bool hasMedia = Convert.ToBoolean(parameters[5]);

      Dictionary<string, string> attributesToExport = StringExtension.ConvertToDictionary(strAttributesToExport, ",", "[", ":", "]");

      string jEntitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRetornoDevolucao), jEntitySearch, false, false, false);
      var entity = repository.Context.GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(jEntitySearchParsed, jEntitySearch);
      List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRetornoDevolucao", refreshMetaData: true);
      if (attributesToExport.Count > 0)
      {
        foreach (var property in metadata[0].Properties)
        {
          property.IsBrowsable = attributesToExport.ContainsKey(property.Name);
          if (property.IsBrowsable && !attributesToExport[property.Name].IsNullOrEmpty()) property.Caption = attributesToExport[property.Name];
          property.Order = property.IsBrowsable ? Array.IndexOf(attributesToExport.Keys.ToArray(), property.Name) : -1;
        }
      }

      var reportXmlString = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
      {
        ReportName = reportName,
        Metadata = metadata.First(),
        DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
        DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.RomaneioNfEntradaDataSource",
        DataSourceObject = "GetStkRomaneioNotasRetornoDevolucao",
        JExpressionTranslated = jExpressionTranslated,
        JQueryExpression = jEntitySearch,
        ServiceBusUrl = serverBusUrl,
        HasMedia = hasMedia
      });
      BeltaroZip beltaroZip = new BeltaroZip();
      beltaroZip.AddStringContent(reportName + ".trdx", reportXmlString);
      beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
      beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
      return Convert.ToBase64String(beltaroZip.GetZipBytes());
    }

    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    [RouteAttribute("GetSampleStkRomaneioNotasRetornoDevolucao")]
    [HttpGet]
    public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRetornoDevolucao> GetSampleStkRomaneioNotasRetornoDevolucao(string details)
    {
      // Up to 100 return-note rows, fetched with a null parsed search and an empty raw search.
      var list = repository.Context.GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(null, "").Take(100).ToList();
      return list.AsQueryable();
    }

    #endregion

    #region StkRomaneioItemParentComposition
    /// <summary>
    /// Only the NoAssociations search form is exposed for StkRomaneioItemParentComposition. The
    /// search JSON is parsed against that type, so its blocks must already use this name, which the
    /// export methods below ensure by rewriting it.
    /// </summary>
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    [RouteAttribute("GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations")]
    [HttpGet]
    public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemParentComposition> GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
    {
      return repository.Context.GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemParentComposition), jEntitySearch, false, false, false), jEntitySearch);
    }
    /// <summary>
    /// Excel export of StkRomaneioItemParentComposition rows. A search written against
    /// StkRomaneioItem or StkRomaneio is rewritten first, then the rows are exported with the
    /// StkRomaneioItem metadata and column list.
    /// </summary>
    [RouteAttribute("GetStkRomaneioItemParentCompositionToExcel")]
    [HttpPost]
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    public string GetStkRomaneioItemParentCompositionToExcel(string[] parameters)
    {
      /* NÃO COPIAR ESTE CÓDIGO PARA OUTROS CONTROLLERS */
      string jEntitySearch = parameters[0];
      string jQueryExpression = parameters[1];
      string strAttributesToExport = parameters[2];
      Dictionary<string, string> attributesToExport = StringExtension.ConvertToDictionary(strAttributesToExport, ",", "[", ":", "]");
      // Each Replace matches a name only when it is followed directly by {, so StkRomaneio{ never
      // matches inside StkRomaneioItem{, and the replacement text contains neither pattern.
      // Example: StkRomaneio{...} becomes StkRomaneioItemParentComposition{...}, so parent and
      // child blocks end up under one name.
      jEntitySearch = jEntitySearch.Replace("StkRomaneioItem{", "StkRomaneioItemParentComposition{");
      jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkRomaneioItemParentComposition{");
      string jEntitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemParentComposition), jEntitySearch, false, false, false);
      // Sorted by IdStkRomaneioItem, the same key as the plain item export.
      var entity = repository.Context.GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(jEntitySearchParsed, jEntitySearch).OrderBy("IdStkRomaneioItem asc");
      // Metadata is read under StkRomaneioItem rather than the composition type, so the visible
      // columns and captions come from the item definition.
      List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItem");
      if (attributesToExport.Count > 0)
      {
        foreach (var property in metadata[0].Properties)
        {
          property.IsBrowsable = attributesToExport.ContainsKey(property.Name);
          if (property.IsBrowsable && !attributesToExport[property.Name].IsNullOrEmpty()) property.Caption = attributesToExport[property.Name];
          property.Order = property.IsBrowsable ? Array.IndexOf(attributesToExport.Keys.ToArray(), property.Name) : -1;
        }
      }
      if (entity.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
      {
        var excelBase64String = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] {
        new ExcelExport.EntitiesToExport{ Entities = entity,
                                          Metadata= metadata.First(),
                                          JExpressionTranslated = jQueryExpression }
        }));
        return excelBase64String;
      }
      else
      {
        // The paginated export is named StkRomaneioItem, after the child entity rather than the
        // composition type.
        return ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemParentComposition>.CreateExcelDocumentFileMapPath("StkRomaneioItem",
          new ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemParentComposition>.EntitiesToExport[] {
        new ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemParentComposition>.EntitiesToExport{ Entities = entity,
                                          Metadata= metadata.First(),
                                          JExpressionTranslated = jQueryExpression }
        });
      }
    }
    /// <summary>
    /// Report counterpart: the same rewrite runs, then report XML is built naming
    /// GetStkRomaneioItemParentComposition as the data-source member.
    /// </summary>
    [RouteAttribute("GetStkRomaneioItemParentCompositionToReportXml")]
    [HttpPost]
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    public string GetStkRomaneioItemParentCompositionToReportXml(string[] parameters)
    {
      string reportName = parameters[0];
      string jEntitySearch = parameters[1];
      string jExpressionTranslated = parameters[2];
      string strAttributesToExport = parameters[3];
      string serverBusUrl = parameters[4];
      bool hasMedia = Convert.ToBoolean(parameters[5]);

      Dictionary<string, string> attributesToExport = StringExtension.ConvertToDictionary(strAttributesToExport, ",", "[", ":", "]");

      // As in the Excel export, the "{" names are replaced to target
      // StkRomaneioItemParentComposition.
      jEntitySearch = jEntitySearch.Replace("StkRomaneioItem{", "StkRomaneioItemParentComposition{");
      jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkRomaneioItemParentComposition{");
      string jEntitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemParentComposition), jEntitySearch, false, false, false);
      // After the rewrite, JQueryExpression in the report receives this rewritten search JSON, not
      // the text the client sent.
      var entity = repository.Context.GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(jEntitySearchParsed, jEntitySearch);
      // Refreshed metadata is requested here as in the other report exports, still under the
      // StkRomaneioItem name.
      List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItem", refreshMetaData: true);
      if (attributesToExport.Count > 0)
      {
        foreach (var property in metadata[0].Properties)
        {
          property.IsBrowsable = attributesToExport.ContainsKey(property.Name);
          if (property.IsBrowsable && !attributesToExport[property.Name].IsNullOrEmpty()) property.Caption = attributesToExport[property.Name];
          property.Order = property.IsBrowsable ? Array.IndexOf(attributesToExport.Keys.ToArray(), property.Name) : -1;
        }
      }

      var reportXmlString = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
      {
        ReportName = reportName,
        Metadata = metadata.First(),
        DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
        DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.RomaneioNfEntradaDataSource",
        DataSourceObject = "GetStkRomaneioItemParentComposition",
        JExpressionTranslated = jExpressionTranslated,
        JQueryExpression = jEntitySearch,
        ServiceBusUrl = serverBusUrl,
        HasMedia = hasMedia
      });
      BeltaroZip beltaroZip = new BeltaroZip();
      beltaroZip.AddStringContent(reportName + ".trdx", reportXmlString);
      beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
      beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
      return Convert.ToBase64String(beltaroZip.GetZipBytes());
    }
    /// <summary>
    /// Sample of up to 100 composition rows, taken directly from the composition query.
    /// </summary>
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    [RouteAttribute("GetSampleStkRomaneioItemParentComposition")]
    [HttpGet]
    public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemParentComposition> GetSampleStkRomaneioItemParentComposition(string details)
    {
      var list = repository.Context.GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
      return list.AsQueryable();
    }
    #endregion

    #region StkRomaneioNotasRelacionadasParentComposition
    /// <summary>
    /// NoAssociations search over StkRomaneioNotasRelacionadasParentComposition, parsed against
    /// that type.
    /// </summary>
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    [RouteAttribute("GetStkRomaneioNotasRelacionadasParentCompositionByEntitySearchNoAssociations")]
    [HttpGet]
    public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRelacionadasParentComposition> GetStkRomaneioNotasRelacionadasParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
    {
      return repository.Context.GetStkRomaneioNotasRelacionadasParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRelacionadasParentComposition), jEntitySearch, false, false, false), jEntitySearch);
    }
    /// <summary>
    /// Excel export for the related-notes composition. A search written against
    /// StkRomaneioNotasRelacionadas or StkRomaneio is rewritten to this type before parsing.
    /// </summary>
    [RouteAttribute("GetStkRomaneioNotasRelacionadasParentCompositionToExcel")]
    [HttpPost]
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    public string GetStkRomaneioNotasRelacionadasParentCompositionToExcel(string[] parameters)
    {
      /* NÃO COPIAR ESTE CÓDIGO PARA OUTROS CONTROLLERS */
      string jEntitySearch = parameters[0];
      string jQueryExpression = parameters[1];
      string strAttributesToExport = parameters[2];
      Dictionary<string, string> attributesToExport = StringExtension.ConvertToDictionary(strAttributesToExport, ",", "[", ":", "]");
      // The two rewrites match distinct patterns, because the brace after each name keeps
      // StkRomaneio{ from matching inside StkRomaneioNotasRelacionadas{.
      jEntitySearch = jEntitySearch.Replace("StkRomaneioNotasRelacionadas{", "StkRomaneioNotasRelacionadasParentComposition{");
      jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkRomaneioNotasRelacionadasParentComposition{");
      string jEntitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRelacionadasParentComposition), jEntitySearch, false, false, false);
      var entity = repository.Context.GetStkRomaneioNotasRelacionadasParentCompositionByEntitySearchNoAssociations(jEntitySearchParsed, jEntitySearch).OrderBy("IdRomaneioItemRelacao asc");
      // Columns and captions come from the StkRomaneioNotasRelacionadas metadata, and rows are
      // sorted by IdRomaneioItemRelacao.
      List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRelacionadas");
      if (attributesToExport.Count > 0)
      {
        foreach (var property in metadata[0].Properties)
        {
          property.IsBrowsable = attributesToExport.ContainsKey(property.Name);
          if (property.IsBrowsable && !attributesToExport[property.Name].IsNullOrEmpty()) property.Caption = attributesToExport[property.Name];
          property.Order = property.IsBrowsable ? Array.IndexOf(attributesToExport.Keys.ToArray(), property.Name) : -1;
        }
      }
      if (entity.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
      {
        var excelBase64String = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] {
        new ExcelExport.EntitiesToExport{ Entities = entity,
                                          Metadata= metadata.First(),
                                          JExpressionTranslated = jQueryExpression }
        }));
        return excelBase64String;
      }
      else
      {
        // Pagination is named StkRomaneioNotasRelacionadas, the child entity's name.
        return ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRelacionadasParentComposition>.CreateExcelDocumentFileMapPath("StkRomaneioNotasRelacionadas",
          new ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRelacionadasParentComposition>.EntitiesToExport[] {
        new ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRelacionadasParentComposition>.EntitiesToExport{ Entities = entity,
                                          Metadata= metadata.First(),
                                          JExpressionTranslated = jQueryExpression }
        });
      }
    }
    /// <summary>
    /// Report package with the same rewrite; the data-source member is
    /// GetStkRomaneioNotasRelacionadasParentComposition, and JQueryExpression gets the rewritten
    /// JSON.
    /// </summary>
    [RouteAttribute("GetStkRomaneioNotasRelacionadasParentCompositionToReportXml")]
    [HttpPost]
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    public string GetStkRomaneioNotasRelacionadasParentCompositionToReportXml(string[] parameters)
    {
      string reportName = parameters[0];
      string jEntitySearch = parameters[1];
      string jExpressionTranslated = parameters[2];
      string strAttributesToExport = parameters[3];
      string serverBusUrl = parameters[4];
      bool hasMedia = Convert.ToBoolean(parameters[5]);

      Dictionary<string, string> attributesToExport = StringExtension.ConvertToDictionary(strAttributesToExport, ",", "[", ":", "]");

      jEntitySearch = jEntitySearch.Replace("StkRomaneioNotasRelacionadas{", "StkRomaneioNotasRelacionadasParentComposition{");
      jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkRomaneioNotasRelacionadasParentComposition{");
      string jEntitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRelacionadasParentComposition), jEntitySearch, false, false, false);
      var entity = repository.Context.GetStkRomaneioNotasRelacionadasParentCompositionByEntitySearchNoAssociations(jEntitySearchParsed, jEntitySearch);
      List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRelacionadas", refreshMetaData: true);
      if (attributesToExport.Count > 0)
      {
        foreach (var property in metadata[0].Properties)
        {
          property.IsBrowsable = attributesToExport.ContainsKey(property.Name);
          if (property.IsBrowsable && !attributesToExport[property.Name].IsNullOrEmpty()) property.Caption = attributesToExport[property.Name];
          property.Order = property.IsBrowsable ? Array.IndexOf(attributesToExport.Keys.ToArray(), property.Name) : -1;
        }
      }

      var reportXmlString = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
      {
        ReportName = reportName,
        Metadata = metadata.First(),
        DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
        DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.RomaneioNfEntradaDataSource",
        DataSourceObject = "GetStkRomaneioNotasRelacionadasParentComposition",
        JExpressionTranslated = jExpressionTranslated,
        JQueryExpression = jEntitySearch,
        ServiceBusUrl = serverBusUrl,
        HasMedia = hasMedia
      });
      BeltaroZip beltaroZip = new BeltaroZip();
      beltaroZip.AddStringContent(reportName + ".trdx", reportXmlString);
      beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
      beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
      return Convert.ToBase64String(beltaroZip.GetZipBytes());
    }
    /// <summary>
    /// Sample of up to 100 rows from the related-notes composition query.
    /// </summary>
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    [RouteAttribute("GetSampleStkRomaneioNotasRelacionadasParentComposition")]
    [HttpGet]
    public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRelacionadasParentComposition> GetSampleStkRomaneioNotasRelacionadasParentComposition(string details)
    {
      var list = repository.Context.GetStkRomaneioNotasRelacionadasParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
      return list.AsQueryable();
    }
    #endregion

    #region StkRomaneioItemRelacaoParentComposition
    /// <summary>
    /// NoAssociations search over StkRomaneioItemRelacaoParentComposition, parsed against that
    /// type.
    /// </summary>
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    [RouteAttribute("GetStkRomaneioItemRelacaoParentCompositionByEntitySearchNoAssociations")]
    [HttpGet]
    public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemRelacaoParentComposition> GetStkRomaneioItemRelacaoParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
    {
      return repository.Context.GetStkRomaneioItemRelacaoParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemRelacaoParentComposition), jEntitySearch, false, false, false), jEntitySearch);
    }
    /// <summary>
    /// Excel export for the item-relation composition. Here the search may name three levels, and
    /// all of them are rewritten.
    /// </summary>
    [RouteAttribute("GetStkRomaneioItemRelacaoParentCompositionToExcel")]
    [HttpPost]
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    public string GetStkRomaneioItemRelacaoParentCompositionToExcel(string[] parameters)
    {
      /* NÃO COPIAR ESTE CÓDIGO PARA OUTROS CONTROLLERS */
      string jEntitySearch = parameters[0];
      string jQueryExpression = parameters[1];
      string strAttributesToExport = parameters[2];
      Dictionary<string, string> attributesToExport = StringExtension.ConvertToDictionary(strAttributesToExport, ",", "[", ":", "]");
      // StkRomaneioItemRelacao{, StkRomaneioItem{ and StkRomaneio{ all map to the composition
      // name. Since each pattern ends in a brace, none matches inside another. Example:
      // StkRomaneioItem{...} becomes StkRomaneioItemRelacaoParentComposition{...}.
      jEntitySearch = jEntitySearch.Replace("StkRomaneioItemRelacao{", "StkRomaneioItemRelacaoParentComposition{");
      jEntitySearch = jEntitySearch.Replace("StkRomaneioItem{", "StkRomaneioItemRelacaoParentComposition{");
      jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkRomaneioItemRelacaoParentComposition{");
      string jEntitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemRelacaoParentComposition), jEntitySearch, false, false, false);
      var entity = repository.Context.GetStkRomaneioItemRelacaoParentCompositionByEntitySearchNoAssociations(jEntitySearchParsed, jEntitySearch).OrderBy("IdRomaneioItemRelacao asc");
      // Metadata comes from StkRomaneioItemRelacao, and rows sort by IdRomaneioItemRelacao.
      List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemRelacao");
      if (attributesToExport.Count > 0)
      {
        foreach (var property in metadata[0].Properties)
        {
          property.IsBrowsable = attributesToExport.ContainsKey(property.Name);
          if (property.IsBrowsable && !attributesToExport[property.Name].IsNullOrEmpty()) property.Caption = attributesToExport[property.Name];
          property.Order = property.IsBrowsable ? Array.IndexOf(attributesToExport.Keys.ToArray(), property.Name) : -1;
        }
      }
      if (entity.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
      {
        var excelBase64String = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] {
        new ExcelExport.EntitiesToExport{ Entities = entity,
                                          Metadata= metadata.First(),
                                          JExpressionTranslated = jQueryExpression }
        }));
        return excelBase64String;
      }
      else
      {
        // Pagination is named StkRomaneioItemRelacao.
        return ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemRelacaoParentComposition>.CreateExcelDocumentFileMapPath("StkRomaneioItemRelacao",
          new ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemRelacaoParentComposition>.EntitiesToExport[] {
        new ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemRelacaoParentComposition>.EntitiesToExport{ Entities = entity,
                                          Metadata= metadata.First(),
                                          JExpressionTranslated = jQueryExpression }
        });
      }
    }
    /// <summary>
    /// Report package after the same three rewrites, with
    /// GetStkRomaneioItemRelacaoParentComposition as the data-source member.
    /// </summary>
    [RouteAttribute("GetStkRomaneioItemRelacaoParentCompositionToReportXml")]
    [HttpPost]
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    public string GetStkRomaneioItemRelacaoParentCompositionToReportXml(string[] parameters)
    {
      string reportName = parameters[0];
      string jEntitySearch = parameters[1];
      string jExpressionTranslated = parameters[2];
      string strAttributesToExport = parameters[3];
      string serverBusUrl = parameters[4];
      bool hasMedia = Convert.ToBoolean(parameters[5]);

      Dictionary<string, string> attributesToExport = StringExtension.ConvertToDictionary(strAttributesToExport, ",", "[", ":", "]");

      jEntitySearch = jEntitySearch.Replace("StkRomaneioItemRelacao{", "StkRomaneioItemRelacaoParentComposition{");
      jEntitySearch = jEntitySearch.Replace("StkRomaneioItem{", "StkRomaneioItemRelacaoParentComposition{");
      jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkRomaneioItemRelacaoParentComposition{");
      string jEntitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemRelacaoParentComposition), jEntitySearch, false, false, false);
      var entity = repository.Context.GetStkRomaneioItemRelacaoParentCompositionByEntitySearchNoAssociations(jEntitySearchParsed, jEntitySearch);
      List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemRelacao", refreshMetaData: true);
      if (attributesToExport.Count > 0)
      {
        foreach (var property in metadata[0].Properties)
        {
          property.IsBrowsable = attributesToExport.ContainsKey(property.Name);
          if (property.IsBrowsable && !attributesToExport[property.Name].IsNullOrEmpty()) property.Caption = attributesToExport[property.Name];
          property.Order = property.IsBrowsable ? Array.IndexOf(attributesToExport.Keys.ToArray(), property.Name) : -1;
        }
      }

      var reportXmlString = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
      {
        ReportName = reportName,
        Metadata = metadata.First(),
        DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
        DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.RomaneioNfEntradaDataSource",
        DataSourceObject = "GetStkRomaneioItemRelacaoParentComposition",
        JExpressionTranslated = jExpressionTranslated,
        JQueryExpression = jEntitySearch,
        ServiceBusUrl = serverBusUrl,
        HasMedia = hasMedia
      });
      BeltaroZip beltaroZip = new BeltaroZip();
      beltaroZip.AddStringContent(reportName + ".trdx", reportXmlString);
      beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
      beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
      return Convert.ToBase64String(beltaroZip.GetZipBytes());
    }
    /// <summary>
    /// Sample of up to 100 rows from the item-relation composition query.
    /// </summary>
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    [RouteAttribute("GetSampleStkRomaneioItemRelacaoParentComposition")]
    [HttpGet]
    public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemRelacaoParentComposition> GetSampleStkRomaneioItemRelacaoParentComposition(string details)
    {
      var list = repository.Context.GetStkRomaneioItemRelacaoParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
      return list.AsQueryable();
    }
    #endregion

    #region StkRomaneioItemCriticasParentComposition
    /// <summary>
    /// NoAssociations search over StkRomaneioItemCriticasParentComposition, parsed against that
    /// type.
    /// </summary>
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    [RouteAttribute("GetStkRomaneioItemCriticasParentCompositionByEntitySearchNoAssociations")]
    [HttpGet]
    public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemCriticasParentComposition> GetStkRomaneioItemCriticasParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
    {
      return repository.Context.GetStkRomaneioItemCriticasParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemCriticasParentComposition), jEntitySearch, false, false, false), jEntitySearch);
    }
    /// <summary>
    /// Excel export for the criticism composition. It rewrites StkRomaneioItemCriticas{ and
    /// StkRomaneio{ blocks, but not StkRomaneioItem{.
    /// </summary>
    [RouteAttribute("GetStkRomaneioItemCriticasParentCompositionToExcel")]
    [HttpPost]
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    public string GetStkRomaneioItemCriticasParentCompositionToExcel(string[] parameters)
    {
      /* NÃO COPIAR ESTE CÓDIGO PARA OUTROS CONTROLLERS */
      string jEntitySearch = parameters[0];
      string jQueryExpression = parameters[1];
      string strAttributesToExport = parameters[2];
      Dictionary<string, string> attributesToExport = StringExtension.ConvertToDictionary(strAttributesToExport, ",", "[", ":", "]");
      // Only these two names are rewritten; a block under any other name reaches the parser
      // unchanged.
      jEntitySearch = jEntitySearch.Replace("StkRomaneioItemCriticas{", "StkRomaneioItemCriticasParentComposition{");
      jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkRomaneioItemCriticasParentComposition{");
      string jEntitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemCriticasParentComposition), jEntitySearch, false, false, false);
      // Sorted by IdStkRomaneioItem, with metadata from StkRomaneioItemCriticas.
      var entity = repository.Context.GetStkRomaneioItemCriticasParentCompositionByEntitySearchNoAssociations(jEntitySearchParsed, jEntitySearch).OrderBy("IdStkRomaneioItem asc");
      List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemCriticas");
      if (attributesToExport.Count > 0)
      {
        foreach (var property in metadata[0].Properties)
        {
          property.IsBrowsable = attributesToExport.ContainsKey(property.Name);
          if (property.IsBrowsable && !attributesToExport[property.Name].IsNullOrEmpty()) property.Caption = attributesToExport[property.Name];
          property.Order = property.IsBrowsable ? Array.IndexOf(attributesToExport.Keys.ToArray(), property.Name) : -1;
        }
      }
      if (entity.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
      {
        var excelBase64String = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] {
        new ExcelExport.EntitiesToExport{ Entities = entity,
                                          Metadata= metadata.First(),
                                          JExpressionTranslated = jQueryExpression }
        }));
        return excelBase64String;
      }
      else
      {
        return ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemCriticasParentComposition>.CreateExcelDocumentFileMapPath("StkRomaneioItemCriticas",
          new ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemCriticasParentComposition>.EntitiesToExport[] {
        new ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemCriticasParentComposition>.EntitiesToExport{ Entities = entity,
                                          Metadata= metadata.First(),
                                          JExpressionTranslated = jQueryExpression }
        });
      }
    }
    /// <summary>
    /// Report package with the same two rewrites and GetStkRomaneioItemCriticasParentComposition as
    /// the data-source member.
    /// </summary>
    [RouteAttribute("GetStkRomaneioItemCriticasParentCompositionToReportXml")]
    [HttpPost]
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    public string GetStkRomaneioItemCriticasParentCompositionToReportXml(string[] parameters)
    {
      string reportName = parameters[0];
      string jEntitySearch = parameters[1];
      string jExpressionTranslated = parameters[2];
      string strAttributesToExport = parameters[3];
      string serverBusUrl = parameters[4];
      bool hasMedia = Convert.ToBoolean(parameters[5]);

      Dictionary<string, string> attributesToExport = StringExtension.ConvertToDictionary(strAttributesToExport, ",", "[", ":", "]");

      jEntitySearch = jEntitySearch.Replace("StkRomaneioItemCriticas{", "StkRomaneioItemCriticasParentComposition{");
      jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkRomaneioItemCriticasParentComposition{");
      string jEntitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemCriticasParentComposition), jEntitySearch, false, false, false);
      var entity = repository.Context.GetStkRomaneioItemCriticasParentCompositionByEntitySearchNoAssociations(jEntitySearchParsed, jEntitySearch);
      List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemCriticas", refreshMetaData: true);
      if (attributesToExport.Count > 0)
      {
        foreach (var property in metadata[0].Properties)
        {
          property.IsBrowsable = attributesToExport.ContainsKey(property.Name);
          if (property.IsBrowsable && !attributesToExport[property.Name].IsNullOrEmpty()) property.Caption = attributesToExport[property.Name];
          property.Order = property.IsBrowsable ? Array.IndexOf(attributesToExport.Keys.ToArray(), property.Name) : -1;
        }
      }

      var reportXmlString = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
      {
        ReportName = reportName,
        Metadata = metadata.First(),
        DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
        DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.RomaneioNfEntradaDataSource",
        DataSourceObject = "GetStkRomaneioItemCriticasParentComposition",
        JExpressionTranslated = jExpressionTranslated,
        JQueryExpression = jEntitySearch,
        ServiceBusUrl = serverBusUrl,
        HasMedia = hasMedia
      });
      BeltaroZip beltaroZip = new BeltaroZip();
      beltaroZip.AddStringContent(reportName + ".trdx", reportXmlString);
      beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
      beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
      return Convert.ToBase64String(beltaroZip.GetZipBytes());
    }
    /// <summary>
    /// Sample of up to 100 rows from the criticism composition query.
    /// </summary>
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    [RouteAttribute("GetSampleStkRomaneioItemCriticasParentComposition")]
    [HttpGet]
    public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemCriticasParentComposition> GetSampleStkRomaneioItemCriticasParentComposition(string details)
    {
      var list = repository.Context.GetStkRomaneioItemCriticasParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
      return list.AsQueryable();
    }
    #endregion

    #region StkRomaneioNotasRetornoDevolucaoParentComposition
    /// <summary>
    /// NoAssociations search over StkRomaneioNotasRetornoDevolucaoParentComposition, parsed against
    /// that type.
    /// </summary>
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    [RouteAttribute("GetStkRomaneioNotasRetornoDevolucaoParentCompositionByEntitySearchNoAssociations")]
    [HttpGet]
    public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRetornoDevolucaoParentComposition> GetStkRomaneioNotasRetornoDevolucaoParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
    {
      return repository.Context.GetStkRomaneioNotasRetornoDevolucaoParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRetornoDevolucaoParentComposition), jEntitySearch, false, false, false), jEntitySearch);
    }
    /// <summary>
    /// Excel export for the return-note composition. StkRomaneioNotasRetornoDevolucao{ and
    /// StkRomaneio{ blocks are rewritten to the composition name.
    /// </summary>
    [RouteAttribute("GetStkRomaneioNotasRetornoDevolucaoParentCompositionToExcel")]
    [HttpPost]
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    public string GetStkRomaneioNotasRetornoDevolucaoParentCompositionToExcel(string[] parameters)
    {
      /* NÃO COPIAR ESTE CÓDIGO PARA OUTROS CONTROLLERS */
      string jEntitySearch = parameters[0];
      string jQueryExpression = parameters[1];
      string strAttributesToExport = parameters[2];
      Dictionary<string, string> attributesToExport = StringExtension.ConvertToDictionary(strAttributesToExport, ",", "[", ":", "]");
      jEntitySearch = jEntitySearch.Replace("StkRomaneioNotasRetornoDevolucao{", "StkRomaneioNotasRetornoDevolucaoParentComposition{");
      jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkRomaneioNotasRetornoDevolucaoParentComposition{");
      string jEntitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRetornoDevolucaoParentComposition), jEntitySearch, false, false, false);
      // Sorted by IdRomaneioItemRelacao, with columns taken from the
      // StkRomaneioNotasRetornoDevolucao metadata.
      var entity = repository.Context.GetStkRomaneioNotasRetornoDevolucaoParentCompositionByEntitySearchNoAssociations(jEntitySearchParsed, jEntitySearch).OrderBy("IdRomaneioItemRelacao asc");
      List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRetornoDevolucao");
      if (attributesToExport.Count > 0)
      {
        foreach (var property in metadata[0].Properties)
        {
          property.IsBrowsable = attributesToExport.ContainsKey(property.Name);
          if (property.IsBrowsable && !attributesToExport[property.Name].IsNullOrEmpty()) property.Caption = attributesToExport[property.Name];
          property.Order = property.IsBrowsable ? Array.IndexOf(attributesToExport.Keys.ToArray(), property.Name) : -1;
        }
      }
      if (entity.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
      {
        var excelBase64String = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] {
        new ExcelExport.EntitiesToExport{ Entities = entity,
                                          Metadata= metadata.First(),
                                          JExpressionTranslated = jQueryExpression }
        }));
        return excelBase64String;
      }
      else
      {
        // Pagination is named StkRomaneioNotasRetornoDevolucao.
        return ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRetornoDevolucaoParentComposition>.CreateExcelDocumentFileMapPath("StkRomaneioNotasRetornoDevolucao",
          new ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRetornoDevolucaoParentComposition>.EntitiesToExport[] {
        new ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRetornoDevolucaoParentComposition>.EntitiesToExport{ Entities = entity,
                                          Metadata= metadata.First(),
                                          JExpressionTranslated = jQueryExpression }
        });
      }
    }
    /// <summary>
    /// Report package with the same rewrite; the data-source member is
    /// GetStkRomaneioNotasRetornoDevolucaoParentComposition.
    /// </summary>
    [RouteAttribute("GetStkRomaneioNotasRetornoDevolucaoParentCompositionToReportXml")]
    [HttpPost]
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    public string GetStkRomaneioNotasRetornoDevolucaoParentCompositionToReportXml(string[] parameters)
    {
      string reportName = parameters[0];
      string jEntitySearch = parameters[1];
      string jExpressionTranslated = parameters[2];
      string strAttributesToExport = parameters[3];
      string serverBusUrl = parameters[4];
      bool hasMedia = Convert.ToBoolean(parameters[5]);

      Dictionary<string, string> attributesToExport = StringExtension.ConvertToDictionary(strAttributesToExport, ",", "[", ":", "]");

      jEntitySearch = jEntitySearch.Replace("StkRomaneioNotasRetornoDevolucao{", "StkRomaneioNotasRetornoDevolucaoParentComposition{");
      jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkRomaneioNotasRetornoDevolucaoParentComposition{");
      string jEntitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRetornoDevolucaoParentComposition), jEntitySearch, false, false, false);
      var entity = repository.Context.GetStkRomaneioNotasRetornoDevolucaoParentCompositionByEntitySearchNoAssociations(jEntitySearchParsed, jEntitySearch);
      List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRetornoDevolucao", refreshMetaData: true);
      if (attributesToExport.Count > 0)
      {
        foreach (var property in metadata[0].Properties)
        {
          property.IsBrowsable = attributesToExport.ContainsKey(property.Name);
          if (property.IsBrowsable && !attributesToExport[property.Name].IsNullOrEmpty()) property.Caption = attributesToExport[property.Name];
          property.Order = property.IsBrowsable ? Array.IndexOf(attributesToExport.Keys.ToArray(), property.Name) : -1;
        }
      }

      var reportXmlString = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
      {
        ReportName = reportName,
        Metadata = metadata.First(),
        DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
        DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.RomaneioNfEntradaDataSource",
        DataSourceObject = "GetStkRomaneioNotasRetornoDevolucaoParentComposition",
        JExpressionTranslated = jExpressionTranslated,
        JQueryExpression = jEntitySearch,
        ServiceBusUrl = serverBusUrl,
        HasMedia = hasMedia
      });
      BeltaroZip beltaroZip = new BeltaroZip();
      beltaroZip.AddStringContent(reportName + ".trdx", reportXmlString);
      beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
      beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
      return Convert.ToBase64String(beltaroZip.GetZipBytes());
    }
    /// <summary>
    /// Sample of up to 100 rows from the return-note composition query.
    /// </summary>
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    [RouteAttribute("GetSampleStkRomaneioNotasRetornoDevolucaoParentComposition")]
    [HttpGet]
    public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRetornoDevolucaoParentComposition> GetSampleStkRomaneioNotasRetornoDevolucaoParentComposition(string details)
    {
      var list = repository.Context.GetStkRomaneioNotasRetornoDevolucaoParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
      return list.AsQueryable();
    }
    #endregion

    #region SaveChanges
    /// <summary>
    /// Breeze save endpoint. The client's save-bundle JSON goes to the repository, which applies
    /// the changes and returns a SaveResult; the repository context is disposed once the result is
    /// in hand.
    /// </summary>
    [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
    [RouteAttribute("SaveChanges")]
    [HttpPost]
    public SaveResult SaveChanges(JObject saveBundle)
    {
      SaveResult ret = repository.SaveChanges(saveBundle);
      // Disposal happens after SaveChanges returns. The repository field still points at the same
      // object, whose Context stays disposed for the rest of this controller instance.
      repository.Context.Dispose();
      return ret;
    }
    #endregion    
  }
}
