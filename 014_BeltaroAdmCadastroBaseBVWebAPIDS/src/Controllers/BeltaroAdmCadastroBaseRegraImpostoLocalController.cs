/*
 * Serves HTTP endpoints under one route prefix for reading, exporting and saving tax-rule records
 * (LcfImpostoRegra and five related entity types), plus a long set of lookup lists that pair an
 * all-rows query with a search query. Almost every data action goes through the lazily built
 * repository property, whose Context runs the queries, metadata calls and saves, and one
 * repository instance is shared by all calls within a controller instance. The export actions
 * reshape entity metadata from a client-supplied column list. They then either build a spreadsheet
 * or zip a generated report template with two assemblies, and return Base64 text. Saves either go
 * straight through the repository and then dispose its context, or are handed to
 * QueueTransaction.SaveTransaction; SubmitAllChanges and CancelAllChanges act on a queued
 * transaction found by its id. Two standalone queries open their own data model objects instead of
 * using the repository.
 */
using System.Web.Http;
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.IO;

using System.ServiceModel.DomainServices.Server;
using System.Data.Entity.Infrastructure;

using Breeze.ContextProvider;
using Breeze.WebApi2;
using Newtonsoft.Json.Linq;
using Beltaro.Tools;
using System.Linq.Expressions;
using Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal;
using Beltaro.Adm.CadastroBase.BV.Domains;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Data;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.CadastroBase.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Every route below is relative to this prefix, and the two class-level attributes apply to
    /// every action in addition to any per-action attributes. The Breeze controller attribute is
    /// what lets query options from the request be composed onto the IQueryable results that most
    /// actions return.
    /// </summary>
    [RoutePrefix("BeltaroAdmCadastroBaseRegraImpostoLocal")]
    [BreezeController, ODataBasicAuthenticationFilter]
    public class BeltaroAdmCadastroBaseRegraImpostoLocalController : ApiController
    {
        /// <summary>
        /// Threshold for the spreadsheet exports, compared against rows multiplied by visible
        /// columns. For example, 100,000 rows with 20 visible columns gives 2,000,000, which is
        /// below it and takes the formatted path. 150,000 rows with 20 columns gives 3,000,000 and
        /// takes the paginated path. A product exactly equal to the constant also takes the
        /// paginated path, because the comparison is strictly less-than.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        #region GetEnquadramentoLegal

        /// <summary>
        /// Returns one legal-framework row as a single semicolon-separated string: id, code,
        /// description and CST group, in that order. A client that splits on ';' depends on that
        /// field order, so reordering the concatenation changes the meaning of every field for
        /// callers.
        /// </summary>
        [Route("GetEnquadramentoLegal"), HttpGet]
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public string GetEnquadramentoLegal(int IdEnquadramentoLegal)
        {
            String sRetorno = string.Empty;
            // This query does not use the repository; it creates its own data model object on each
            // call. It therefore does not share the repository context, and it is not disposed by
            // SaveChanges.
            Beltaro.Federado.BM.BeltaroFederado lfbm = new Beltaro.Federado.BM.BeltaroFederado();
            // FirstOrDefault gives null when no row has this id, which the next check turns into
            // an empty result instead of an exception.
            var lcf = lfbm.LCF_ENQUADRAMENTO_LEGAL.Where(f => f.ID_ENQUADRAMENTO_LEGAL == IdEnquadramentoLegal).FirstOrDefault();
            // An unknown id yields an empty string rather than null or an error, so callers detect
            // "not found" by checking for empty text.
            if (lcf == null)
                return sRetorno;

            // For example, a row with id 7, code 101, description "ABC" and group 2 becomes
            // "7;101;ABC;2". Convert.ToString turns a null description into an empty segment, for
            // example "7;101;;2", so the field count stays at four.
            sRetorno = lcf.ID_ENQUADRAMENTO_LEGAL.ToString() + ";" + lcf.COD_ENQUADRAMENTO_LEGAL.ToString() + ";" +
                            Convert.ToString(lcf.DESC_ENQUADRAMENTO_LEGAL) + ";" + lcf.LX_GRUPO_CST.ToString();

            return sRetorno;
        }

        #endregion

        /// <summary>
        /// Reports whether a tax rule id is referenced by any row in either of the two invoice-item
        /// tax tables queried here. The result is true as soon as either table has a match, and
        /// false only when neither table has one.
        /// </summary>
        [Route("RegraUtilizada"), HttpGet]
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public bool RegraUtilizada(Int64 idImpostoRegra)
        {
            // Like GetEnquadramentoLegal, this opens its own data model object instead of going
            // through the repository, so it works independently of the repository's context and
            // its secure flag.
            Beltaro.Administrativo.BM.BeltaroAdministrativo ladm = new Administrativo.BM.BeltaroAdministrativo();

            // Any() stops at the first matching row, and the second table is queried only when the
            // first has none. A rule used only in the SAIDA table therefore costs two queries, and
            // one used in the ENTRADA table costs one.
            if (ladm.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.Where(w => w.ID_IMPOSTO_REGRA == idImpostoRegra).Any())
                return true;
            else
                if (ladm.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.Where(w => w.ID_IMPOSTO_REGRA == idImpostoRegra).Any())
                return true;
            else
                return false;
        }

        #region Repository
        /// <summary>
        /// Backing field for the lazy repository. It stays null until the property below is first
        /// read, so actions that never touch the repository do not create one.
        /// </summary>
        private DataServiceRepository<RegraImpostoLocalDomainService> _repository = null;
        /// <summary>
        /// Creates the repository on first access and returns the same instance on every later
        /// access within this controller instance. All queries, metadata calls and saves in one
        /// action therefore share one Context.
        /// </summary>
        private DataServiceRepository<RegraImpostoLocalDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    // The type array registers the six entity types that have their own query,
                    // export and sample sections further down. Adding a new entity section needs
                    // its type added here as well, or the repository is not built with that type.
                    _repository = new DataServiceRepository<RegraImpostoLocalDomainService>(new Type[] { typeof(LcfImpostoRegra), typeof(LcfImpostoRegraAutoriza), typeof(LcfImpostoRegraLocal), typeof(LcfImpostoRegraNcm), typeof(LcfImpostoRegraOperacao), typeof(TbcGrupoEconomico) }); 
                    // The secure flag is set once, right after construction and before the
                    // instance is returned, so no caller ever sees a context without it.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        #endregion

        /// <summary>
        /// The constructor does no work. The repository is built lazily by the property above, not
        /// here, so actions such as GetSecurityInfo or the domain endpoints run without creating
        /// it.
        /// </summary>
        public BeltaroAdmCadastroBaseRegraImpostoLocalController()
            : base()
        {
        }

        #region MetaData

        /// <summary>
        /// Returns an anonymous object naming the controller assembly, the domain-service model
        /// assembly and the data model assembly. Reading repository.Context here forces the lazy
        /// repository to be created.
        /// </summary>
        [Route("AssemblyInfo"), HttpGet]
        public Object AssemblyInfo()
        {
            // The first two names come from reflection on compiled types. The third comes from the
            // context at run time, so it reflects whatever model the repository actually loaded.
            return new
            {
                ControllerAssembly = typeof(BeltaroAdmCadastroBaseRegraImpostoLocalController).Assembly.FullName,
                DomainServicesModelAssembly = typeof(RegraImpostoLocalDomainService).Assembly.FullName,
                DataModelAssemblyName = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// Passes the erp flag straight to the context, which builds the result; the flag is false
        /// when the query string omits it.
        /// </summary>
        [Route("GetClientDomains"), HttpGet]
        public String[] GetClientDomains(bool erp = false)
        {
            return repository.Context.GetClientDomains(erp);
        }

        /// <summary>
        /// Same pass-through shape as GetClientDomains, with the erp flag defaulting to false when
        /// absent.
        /// </summary>
        [Route("GetClientService"), HttpGet]
        public String[] GetClientService(bool erp = false)
        {
            return repository.Context.GetClientService(erp);
        }

        /// <summary>
        /// Passes entityName unchanged to the context, together with the erp flag that defaults to
        /// false. Whatever validation the name gets happens in the context.
        /// </summary>
        [Route("GetClientFactory"), HttpGet]
        public String[] GetClientFactory(string entityName, bool erp = false)
        {
            return repository.Context.GetClientFactory(entityName, erp);
        }

        /// <summary>
        /// Same pass-through shape as GetClientFactory, for the custom-events variant; entityName
        /// and erp reach the context untouched.
        /// </summary>
        [Route("GetClientFactoryCustomEvents"), HttpGet]
        public String[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            return repository.Context.GetClientFactoryCustomEvents(entityName, erp);
        }

        /// <summary>
        /// Returns metadata for one entity of this module. The entity name is appended to the
        /// module's namespace before the context is asked, so callers pass only the short class
        /// name.
        /// </summary>
        [Route("GetMetaData"), HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(String entityName = "", bool allComposition = false)
        {
            // The two literal flags are fixed here, so callers cannot change them through the
            // endpoint; only entityName and allComposition come from the request.
            List<BeltaroEntityReferenceInfo> rArray =
                repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal." + entityName, false, true);
            // With allComposition false, only entries whose ClassName exactly equals entityName
            // are kept, and any related types the context returned are dropped. For example, a
            // request for "LcfImpostoRegra" keeps only that class. With allComposition true, the
            // full list comes back as the context built it.
            return allComposition ? rArray : rArray.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary>
        /// Returns three fixed strings: the module name, this controller's route prefix, and a
        /// route template formed from the prefix plus "/ActionName". The second string equals the
        /// RoutePrefix value, so the two must be changed together.
        /// </summary>
        [Route("GetSecurityInfo"), HttpGet]
        public string[] GetSecurityInfo()
        {
            return new string[] { "Beltaro.Adm.CadastroBase.BV", "BeltaroAdmCadastroBaseRegraImpostoLocal", "BeltaroAdmCadastroBaseRegraImpostoLocal/ActionName" };
        }

        /// <summary>
        /// Always throws. The message says there are no 'LocalServices' for this service, so any
        /// client calling it receives an error response and no entity list.
        /// </summary>
        [Route("GetEntities"), HttpGet]
        public object[] GetEntities()
        {
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        /// <summary>
        /// Packages a report template with the two assemblies it needs and returns the zip as
        /// Base64 text, so the binary content can travel in a plain string response.
        /// </summary>
        [Route("GetTemplateReport"), HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // The path is resolved by ReportExport before any check, so the extension test below
            // applies to the resolved full path, not to the raw reportPath from the request.
            string templatePath = ReportExport.GetReportTemplateFullPath(reportPath);
            // Only files whose extension is ".trdx" are accepted, compared case-insensitively, so
            // ".TRDX" also passes. Any other extension, or none, raises ArgumentException naming
            // reportPath before anything is zipped.
            if (!String.Equals(Path.GetExtension(templatePath), ".trdx", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Modelo de relatório inválido.", "reportPath");

            // The zip holds the template plus the reports assembly and the main module assembly.
            // The last two are read from the site's bin folder through MapPath.
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(templatePath);
            // HttpContext.Current is set only while ASP.NET is handling a request on the current
            // thread, so this line depends on running inside the web pipeline.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.dll"));
            // The whole zip is built in memory and Base64-encoded, so the response grows to about
            // four thirds of the zip size.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Returns only the two assemblies, without a template, zipped and Base64-encoded the same
        /// way as GetTemplateReport. It also depends on HttpContext.Current for MapPath.
        /// </summary>
        [Route("GetReportDataSource"), HttpGet]
        public string GetReportDataSource()
        {
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        #endregion

        #region Domain

        /// <summary>
        /// Passes the raw domainNames string to DomainHelper, which does any splitting or parsing.
        /// No repository is created for this call.
        /// </summary>
        [Route("GetDomainsInfo"), HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Returns the value map for one domain straight from DomainHelper. It is static and does
        /// not touch the repository or its secure context.
        /// </summary>
        [Route("GetDomainValues"), HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        #endregion

        #region LookUpLcfOperacao

        /// <summary>
        /// Each lookup pair follows this shape: an all-rows query and a search query, both guarded
        /// by the per-action authorize attribute and both delegated to a context method named after
        /// the lookup type. The result is returned as an IQueryable, not a list, so request query
        /// options can still be applied when the framework enumerates it.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpLcfOperacao"), HttpGet]
        public IQueryable<LookUpLcfOperacao> GetAllLookUpLcfOperacao()
        {
            return repository.Context.GetAllLookUpLcfOperacao();
        }

        /// <summary>
        /// The search variant parses the client's JSON search with the two-argument
        /// ParseFromJEntitySearch overload, passing true. The entity sections further down use the
        /// typed five-argument overload instead. propertyName is passed through unchanged alongside
        /// the parsed search.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpLcfOperacaoByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfOperacao> GetLookUpLcfOperacaoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfOperacaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpLcfClassifFiscal

        /// <summary>
        /// Same all-rows and search pair as the operation lookup. It has its own context methods,
        /// so changes there affect only this lookup.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpLcfClassifFiscal"), HttpGet]
        public IQueryable<LookUpLcfClassifFiscal> GetAllLookUpLcfClassifFiscal()
        {
            return repository.Context.GetAllLookUpLcfClassifFiscal();
        }

        /// <summary>
        /// As with every search lookup here, the raw jEntitySearch is not forwarded. Only the
        /// parsed result and propertyName reach the context.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpLcfClassifFiscalByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfClassifFiscal> GetLookUpLcfClassifFiscalByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfClassifFiscalByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpLcfRegimeTributario

        /// <summary>
        /// Regime lookup pair. It is separate from the RegimeTributario1 pair further down, which
        /// has its own type and context methods.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpLcfRegimeTributario"), HttpGet]
        public IQueryable<LookUpLcfRegimeTributario> GetAllLookUpLcfRegimeTributario()
        {
            return repository.Context.GetAllLookUpLcfRegimeTributario();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpLcfRegimeTributarioByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfRegimeTributario> GetLookUpLcfRegimeTributarioByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfRegimeTributarioByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpLcfFinalidade1

        /// <summary>
        /// Finalidade1 and Finalidade2 are distinct types served by distinct context methods. A
        /// change to one endpoint pair leaves the other as it is.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpLcfFinalidade1"), HttpGet]
        public IQueryable<LookUpLcfFinalidade1> GetAllLookUpLcfFinalidade1()
        {
            return repository.Context.GetAllLookUpLcfFinalidade1();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpLcfFinalidade1ByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfFinalidade1> GetLookUpLcfFinalidade1ByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfFinalidade1ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpLcfFinalidade2

        /// <summary>
        /// Second purpose lookup. It follows the same pass-through shape as Finalidade1 but calls
        /// its own pair of context methods.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpLcfFinalidade2"), HttpGet]
        public IQueryable<LookUpLcfFinalidade2> GetAllLookUpLcfFinalidade2()
        {
            return repository.Context.GetAllLookUpLcfFinalidade2();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpLcfFinalidade2ByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfFinalidade2> GetLookUpLcfFinalidade2ByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfFinalidade2ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpLcfRegimeTributario1

        /// <summary>
        /// Numbered counterpart of the regime lookup above, with a distinct return type. Clients
        /// choose between them by route name, so the two routes must not be merged without updating
        /// callers.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpLcfRegimeTributario1"), HttpGet]
        public IQueryable<LookUpLcfRegimeTributario1> GetAllLookUpLcfRegimeTributario1()
        {
            return repository.Context.GetAllLookUpLcfRegimeTributario1();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpLcfRegimeTributario1ByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfRegimeTributario1> GetLookUpLcfRegimeTributario1ByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfRegimeTributario1ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpLcfClassifFiscal1

        /// <summary>
        /// Numbered counterpart of the ClassifFiscal lookup, served by its own context methods and
        /// route names.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpLcfClassifFiscal1"), HttpGet]
        public IQueryable<LookUpLcfClassifFiscal1> GetAllLookUpLcfClassifFiscal1()
        {
            return repository.Context.GetAllLookUpLcfClassifFiscal1();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpLcfClassifFiscal1ByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfClassifFiscal1> GetLookUpLcfClassifFiscal1ByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfClassifFiscal1ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpLcfOrigemMercadoria

        /// <summary>
        /// Origin lookup pair. Like the others, it requires the per-action authorize attribute on
        /// both the all-rows and the search endpoint.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpLcfOrigemMercadoria"), HttpGet]
        public IQueryable<LookUpLcfOrigemMercadoria> GetAllLookUpLcfOrigemMercadoria()
        {
            return repository.Context.GetAllLookUpLcfOrigemMercadoria();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpLcfOrigemMercadoriaByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfOrigemMercadoria> GetLookUpLcfOrigemMercadoriaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfOrigemMercadoriaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpLcfAgrupadorRegraPfj

        /// <summary>
        /// Grouping lookup for the Pfj side. Related lookups for the Filial and Produto sides
        /// follow with separate types.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpLcfAgrupadorRegraPfj"), HttpGet]
        public IQueryable<LookUpLcfAgrupadorRegraPfj> GetAllLookUpLcfAgrupadorRegraPfj()
        {
            return repository.Context.GetAllLookUpLcfAgrupadorRegraPfj();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpLcfAgrupadorRegraPfjByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfAgrupadorRegraPfj> GetLookUpLcfAgrupadorRegraPfjByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfAgrupadorRegraPfjByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpLcfAgrupadorRegraFilial

        /// <summary>
        /// Filial-side grouping lookup. It is separate from the Pfj and Produto grouping lookups,
        /// so each can be filtered differently in the context.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpLcfAgrupadorRegraFilial"), HttpGet]
        public IQueryable<LookUpLcfAgrupadorRegraFilial> GetAllLookUpLcfAgrupadorRegraFilial()
        {
            return repository.Context.GetAllLookUpLcfAgrupadorRegraFilial();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpLcfAgrupadorRegraFilialByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfAgrupadorRegraFilial> GetLookUpLcfAgrupadorRegraFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfAgrupadorRegraFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpLcfImposto

        /// <summary>
        /// Tax lookup pair. The returned queries are composed further only by request query options
        /// and the context, never by this controller.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpLcfImposto"), HttpGet]
        public IQueryable<LookUpLcfImposto> GetAllLookUpLcfImposto()
        {
            return repository.Context.GetAllLookUpLcfImposto();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpLcfImpostoByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfImposto> GetLookUpLcfImpostoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfImpostoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpLcfImpostoCst

        /// <summary>
        /// CST lookup. The CstRegular pair near the end is a separate type with separate context
        /// methods.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpLcfImpostoCst"), HttpGet]
        public IQueryable<LookUpLcfImpostoCst> GetAllLookUpLcfImpostoCst()
        {
            return repository.Context.GetAllLookUpLcfImpostoCst();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpLcfImpostoCstByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfImpostoCst> GetLookUpLcfImpostoCstByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfImpostoCstByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpLcfImpostoModalidadeBase

        /// <summary>
        /// Base-modality lookup pair, delegating both the full list and the parsed search to the
        /// context without further filtering here.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpLcfImpostoModalidadeBase"), HttpGet]
        public IQueryable<LookUpLcfImpostoModalidadeBase> GetAllLookUpLcfImpostoModalidadeBase()
        {
            return repository.Context.GetAllLookUpLcfImpostoModalidadeBase();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpLcfImpostoModalidadeBaseByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfImpostoModalidadeBase> GetLookUpLcfImpostoModalidadeBaseByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfImpostoModalidadeBaseByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpLcfMotivoDesoneracao

        /// <summary>
        /// Lookup pair for the MotivoDesoneracao type. The search string is parsed before the
        /// context is called, so a malformed search surfaces from the parse step.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpLcfMotivoDesoneracao"), HttpGet]
        public IQueryable<LookUpLcfMotivoDesoneracao> GetAllLookUpLcfMotivoDesoneracao()
        {
            return repository.Context.GetAllLookUpLcfMotivoDesoneracao();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpLcfMotivoDesoneracaoByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfMotivoDesoneracao> GetLookUpLcfMotivoDesoneracaoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfMotivoDesoneracaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpLcfCodigoFiscalOperacao

        /// <summary>
        /// Fiscal operation code lookup pair. The CfopExteriorS and CfopInterestadualS lookups
        /// below are separate types with their own routes.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpLcfCodigoFiscalOperacao"), HttpGet]
        public IQueryable<LookUpLcfCodigoFiscalOperacao> GetAllLookUpLcfCodigoFiscalOperacao()
        {
            return repository.Context.GetAllLookUpLcfCodigoFiscalOperacao();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpLcfCodigoFiscalOperacaoByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfCodigoFiscalOperacao> GetLookUpLcfCodigoFiscalOperacaoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfCodigoFiscalOperacaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpLcfFormula

        /// <summary>
        /// Formula lookup pair, using the same authorize-then-delegate shape as every other lookup
        /// in this controller.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpLcfFormula"), HttpGet]
        public IQueryable<LookUpLcfFormula> GetAllLookUpLcfFormula()
        {
            return repository.Context.GetAllLookUpLcfFormula();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpLcfFormulaByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfFormula> GetLookUpLcfFormulaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfFormulaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpLcfIndicadorFiscalPfj

        /// <summary>
        /// Fiscal indicator lookup for Pfj. The IndicadorFiscalPfj1 pair that follows is a separate
        /// type and route.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpLcfIndicadorFiscalPfj"), HttpGet]
        public IQueryable<LookUpLcfIndicadorFiscalPfj> GetAllLookUpLcfIndicadorFiscalPfj()
        {
            return repository.Context.GetAllLookUpLcfIndicadorFiscalPfj();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpLcfIndicadorFiscalPfjByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfIndicadorFiscalPfj> GetLookUpLcfIndicadorFiscalPfjByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfIndicadorFiscalPfjByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpLcfIndicadorFiscalPfj1

        /// <summary>
        /// Numbered counterpart of the fiscal indicator lookup, with its own context methods, so
        /// the two can return different sets.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpLcfIndicadorFiscalPfj1"), HttpGet]
        public IQueryable<LookUpLcfIndicadorFiscalPfj1> GetAllLookUpLcfIndicadorFiscalPfj1()
        {
            return repository.Context.GetAllLookUpLcfIndicadorFiscalPfj1();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpLcfIndicadorFiscalPfj1ByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfIndicadorFiscalPfj1> GetLookUpLcfIndicadorFiscalPfj1ByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfIndicadorFiscalPfj1ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpTbcPfj

        /// <summary>
        /// Pfj lookup pair. The TbcPfjRegraLocal lookup further down is a distinct type with its
        /// own context methods.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpTbcPfj"), HttpGet]
        public IQueryable<LookUpTbcPfj> GetAllLookUpTbcPfj()
        {
            return repository.Context.GetAllLookUpTbcPfj();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpTbcPfjByEntitySearch"), HttpGet]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfjByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcPfjByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpTbcFilial

        /// <summary>
        /// Filial lookup pair. TbcFilialRegraLocal further down is a separate type and route.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpTbcFilial"), HttpGet]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            return repository.Context.GetAllLookUpTbcFilial();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpTbcFilialByEntitySearch"), HttpGet]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpPrdArtigo

        /// <summary>
        /// Article lookup pair, passed straight through to the context.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpPrdArtigo"), HttpGet]
        public IQueryable<LookUpPrdArtigo> GetAllLookUpPrdArtigo()
        {
            return repository.Context.GetAllLookUpPrdArtigo();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpPrdArtigoByEntitySearch"), HttpGet]
        public IQueryable<LookUpPrdArtigo> GetLookUpPrdArtigoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpPrdArtigoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpPrdSkuProduto

        /// <summary>
        /// SKU product lookup pair. Both endpoints return IQueryable, so paging requested by the
        /// client applies before rows are sent.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpPrdSkuProduto"), HttpGet]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            return repository.Context.GetAllLookUpPrdSkuProduto();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpPrdSkuProdutoByEntitySearch"), HttpGet]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpPrdSkuProdutoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpTbcFilialRegraLocal

        /// <summary>
        /// Filial lookup variant with the RegraLocal suffix. It is separate from the plain Filial
        /// lookup above, so the context can shape it differently.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpTbcFilialRegraLocal"), HttpGet]
        public IQueryable<LookUpTbcFilialRegraLocal> GetAllLookUpTbcFilialRegraLocal()
        {
            return repository.Context.GetAllLookUpTbcFilialRegraLocal();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpTbcFilialRegraLocalByEntitySearch"), HttpGet]
        public IQueryable<LookUpTbcFilialRegraLocal> GetLookUpTbcFilialRegraLocalByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcFilialRegraLocalByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpTbcPfjRegraLocal

        /// <summary>
        /// Pfj lookup variant with the RegraLocal suffix, independent of the plain Pfj lookup.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpTbcPfjRegraLocal"), HttpGet]
        public IQueryable<LookUpTbcPfjRegraLocal> GetAllLookUpTbcPfjRegraLocal()
        {
            return repository.Context.GetAllLookUpTbcPfjRegraLocal();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpTbcPfjRegraLocalByEntitySearch"), HttpGet]
        public IQueryable<LookUpTbcPfjRegraLocal> GetLookUpTbcPfjRegraLocalByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcPfjRegraLocalByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpPrdItemFiscalRegraLocal

        /// <summary>
        /// Fiscal item lookup with the RegraLocal suffix. The ItemFiscalProdutivo pair further down
        /// is a separate type.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpPrdItemFiscalRegraLocal"), HttpGet]
        public IQueryable<LookUpPrdItemFiscalRegraLocal> GetAllLookUpPrdItemFiscalRegraLocal()
        {
            return repository.Context.GetAllLookUpPrdItemFiscalRegraLocal();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpPrdItemFiscalRegraLocalByEntitySearch"), HttpGet]
        public IQueryable<LookUpPrdItemFiscalRegraLocal> GetLookUpPrdItemFiscalRegraLocalByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpPrdItemFiscalRegraLocalByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpTbcGrupoEconomico

        /// <summary>
        /// Lookup-type view of economic groups. It is separate from the full TbcGrupoEconomico
        /// entity section below, which returns the entity type registered with the repository.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpTbcGrupoEconomico"), HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return repository.Context.GetAllLookUpTbcGrupoEconomico();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpTbcGrupoEconomicoByEntitySearch"), HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpLcfAgrupadorRegraProduto

        /// <summary>
        /// Product-side grouping lookup, the third of the grouping lookups alongside the Pfj and
        /// Filial ones.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpLcfAgrupadorRegraProduto"), HttpGet]
        public IQueryable<LookUpLcfAgrupadorRegraProduto> GetAllLookUpLcfAgrupadorRegraProduto()
        {
            return repository.Context.GetAllLookUpLcfAgrupadorRegraProduto();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpLcfAgrupadorRegraProdutoByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfAgrupadorRegraProduto> GetLookUpLcfAgrupadorRegraProdutoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfAgrupadorRegraProdutoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpLcfOperacaoFinalidade

        /// <summary>
        /// Operation-purpose lookup pair, delegated unchanged to the context.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpLcfOperacaoFinalidade"), HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            return repository.Context.GetAllLookUpLcfOperacaoFinalidade();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpLcfOperacaoFinalidadeByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfOperacaoFinalidadeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpNtsClassifFiscalInicial

        /// <summary>
        /// Start-of-range classification lookup. It is paired with the Final lookup next, and each
        /// has its own type and context methods.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpNtsClassifFiscalInicial"), HttpGet]
        public IQueryable<LookUpNtsClassifFiscalInicial> GetAllLookUpNtsClassifFiscalInicial()
        {
            return repository.Context.GetAllLookUpNtsClassifFiscalInicial();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpNtsClassifFiscalInicialByEntitySearch"), HttpGet]
        public IQueryable<LookUpNtsClassifFiscalInicial> GetLookUpNtsClassifFiscalInicialByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpNtsClassifFiscalInicialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpNtsClassifFiscalFinal

        /// <summary>
        /// End-of-range classification lookup, separate from the Inicial one above even though the
        /// two appear as a pair.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpNtsClassifFiscalFinal"), HttpGet]
        public IQueryable<LookUpNtsClassifFiscalFinal> GetAllLookUpNtsClassifFiscalFinal()
        {
            return repository.Context.GetAllLookUpNtsClassifFiscalFinal();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpNtsClassifFiscalFinalByEntitySearch"), HttpGet]
        public IQueryable<LookUpNtsClassifFiscalFinal> GetLookUpNtsClassifFiscalFinalByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpNtsClassifFiscalFinalByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpWGeoEndereco

        /// <summary>
        /// Address lookup. The Origem and Destino variants that follow are separate types, so each
        /// address role has its own endpoint pair.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpWGeoEndereco"), HttpGet]
        public IQueryable<LookUpWGeoEndereco> GetAllLookUpWGeoEndereco()
        {
            return repository.Context.GetAllLookUpWGeoEndereco();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpWGeoEnderecoByEntitySearch"), HttpGet]
        public IQueryable<LookUpWGeoEndereco> GetLookUpWGeoEnderecoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpWGeoEnderecoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpWGeoEnderecoOrigem

        /// <summary>
        /// Origin-address lookup pair, independent of the plain and destination address lookups.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpWGeoEnderecoOrigem"), HttpGet]
        public IQueryable<LookUpWGeoEnderecoOrigem> GetAllLookUpWGeoEnderecoOrigem()
        {
            return repository.Context.GetAllLookUpWGeoEnderecoOrigem();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpWGeoEnderecoOrigemByEntitySearch"), HttpGet]
        public IQueryable<LookUpWGeoEnderecoOrigem> GetLookUpWGeoEnderecoOrigemByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpWGeoEnderecoOrigemByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpWGeoEnderecoDestino

        /// <summary>
        /// Destination-address lookup pair, served by its own context methods.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpWGeoEnderecoDestino"), HttpGet]
        public IQueryable<LookUpWGeoEnderecoDestino> GetAllLookUpWGeoEnderecoDestino()
        {
            return repository.Context.GetAllLookUpWGeoEnderecoDestino();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpWGeoEnderecoDestinoByEntitySearch"), HttpGet]
        public IQueryable<LookUpWGeoEnderecoDestino> GetLookUpWGeoEnderecoDestinoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpWGeoEnderecoDestinoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpIdCfopExteriorS

        /// <summary>
        /// CFOP lookup for the ExteriorS type, kept apart from the interstate variant that follows.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpIdCfopExteriorS"), HttpGet]
        public IQueryable<LookUpIdCfopExteriorS> GetAllLookUpIdCfopExteriorS()
        {
            return repository.Context.GetAllLookUpIdCfopExteriorS();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpIdCfopExteriorSByEntitySearch"), HttpGet]
        public IQueryable<LookUpIdCfopExteriorS> GetLookUpIdCfopExteriorSByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpIdCfopExteriorSByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpIdCfopInterestadualS

        /// <summary>
        /// CFOP lookup for the InterestadualS type, with its own context methods and routes.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpIdCfopInterestadualS"), HttpGet]
        public IQueryable<LookUpIdCfopInterestadualS> GetAllLookUpIdCfopInterestadualS()
        {
            return repository.Context.GetAllLookUpIdCfopInterestadualS();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpIdCfopInterestadualSByEntitySearch"), HttpGet]
        public IQueryable<LookUpIdCfopInterestadualS> GetLookUpIdCfopInterestadualSByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpIdCfopInterestadualSByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpLcfEnquadramentoLegal

        /// <summary>
        /// Lookup-list form of legal frameworks. GetEnquadramentoLegal at the top of the class
        /// reads the same kind of record as a single semicolon-joined string, through a separate
        /// data model.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpLcfEnquadramentoLegal"), HttpGet]
        public IQueryable<LookUpLcfEnquadramentoLegal> GetAllLookUpLcfEnquadramentoLegal()
        {
            return repository.Context.GetAllLookUpLcfEnquadramentoLegal();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpLcfEnquadramentoLegalByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfEnquadramentoLegal> GetLookUpLcfEnquadramentoLegalByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfEnquadramentoLegalByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpLcfNaturezaReceita

        /// <summary>
        /// Revenue-nature lookup pair, delegated to the context like the others.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpLcfNaturezaReceita"), HttpGet]
        public IQueryable<LookUpLcfNaturezaReceita> GetAllLookUpLcfNaturezaReceita()
        {
            return repository.Context.GetAllLookUpLcfNaturezaReceita();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpLcfNaturezaReceitaByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfNaturezaReceita> GetLookUpLcfNaturezaReceitaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfNaturezaReceitaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpTbcFornecedor

        /// <summary>
        /// Supplier lookup pair. Both routes carry the per-action authorize attribute in addition
        /// to the class-level filters.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpTbcFornecedor"), HttpGet]
        public IQueryable<LookUpTbcFornecedor> GetAllLookUpTbcFornecedor()
        {
            return repository.Context.GetAllLookUpTbcFornecedor();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpTbcFornecedorByEntitySearch"), HttpGet]
        public IQueryable<LookUpTbcFornecedor> GetLookUpTbcFornecedorByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcFornecedorByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpPrdItemFiscalProdutivo

        /// <summary>
        /// Lookup for the ItemFiscalProdutivo type, separate from the ItemFiscalRegraLocal lookup
        /// above.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpPrdItemFiscalProdutivo"), HttpGet]
        public IQueryable<LookUpPrdItemFiscalProdutivo> GetAllLookUpPrdItemFiscalProdutivo()
        {
            return repository.Context.GetAllLookUpPrdItemFiscalProdutivo();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpPrdItemFiscalProdutivoByEntitySearch"), HttpGet]
        public IQueryable<LookUpPrdItemFiscalProdutivo> GetLookUpPrdItemFiscalProdutivoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpPrdItemFiscalProdutivoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpLcfOperacaoAux

        /// <summary>
        /// Lookup for the OperacaoAux type, separate from the main operation lookup at the start of
        /// the lookup sections.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpLcfOperacaoAux"), HttpGet]
        public IQueryable<LookUpLcfOperacaoAux> GetAllLookUpLcfOperacaoAux()
        {
            return repository.Context.GetAllLookUpLcfOperacaoAux();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpLcfOperacaoAuxByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfOperacaoAux> GetLookUpLcfOperacaoAuxByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfOperacaoAuxByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpLcfFinalidadeAuxiliar

        /// <summary>
        /// Lookup for the FinalidadeAuxiliar type, independent of Finalidade1 and Finalidade2.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpLcfFinalidadeAuxiliar"), HttpGet]
        public IQueryable<LookUpLcfFinalidadeAuxiliar> GetAllLookUpLcfFinalidadeAuxiliar()
        {
            return repository.Context.GetAllLookUpLcfFinalidadeAuxiliar();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpLcfFinalidadeAuxiliarByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfFinalidadeAuxiliar> GetLookUpLcfFinalidadeAuxiliarByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfFinalidadeAuxiliarByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpTbcBandeiraRede

        /// <summary>
        /// Lookup pair for the BandeiraRede type, passed straight to the context.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpTbcBandeiraRede"), HttpGet]
        public IQueryable<LookUpTbcBandeiraRede> GetAllLookUpTbcBandeiraRede()
        {
            return repository.Context.GetAllLookUpTbcBandeiraRede();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpTbcBandeiraRedeByEntitySearch"), HttpGet]
        public IQueryable<LookUpTbcBandeiraRede> GetLookUpTbcBandeiraRedeByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcBandeiraRedeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpLcfCodigoBeneficioFiscal

        /// <summary>
        /// Tax-benefit code lookup pair, following the same authorize-then-delegate pattern.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpLcfCodigoBeneficioFiscal"), HttpGet]
        public IQueryable<LookUpLcfCodigoBeneficioFiscal> GetAllLookUpLcfCodigoBeneficioFiscal()
        {
            return repository.Context.GetAllLookUpLcfCodigoBeneficioFiscal();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpLcfCodigoBeneficioFiscalByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfCodigoBeneficioFiscal> GetLookUpLcfCodigoBeneficioFiscalByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfCodigoBeneficioFiscalByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpTcsSistemaIntegracao

        /// <summary>
        /// The return type is qualified with the RegraImpostoLocal namespace, so the compiler binds
        /// to that LookUpTcsSistemaIntegracao rather than to any same-named type from the other
        /// imported namespaces. Removing the qualifier could make the name ambiguous.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpTcsSistemaIntegracao"), HttpGet]
        public IQueryable<RegraImpostoLocal.LookUpTcsSistemaIntegracao> GetAllLookUpTcsSistemaIntegracao()
        {
            return repository.Context.GetAllLookUpTcsSistemaIntegracao();
        }

        /// <summary>
        /// Carries the same namespace qualification as the all-rows endpoint, so both routes return
        /// the same type.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpTcsSistemaIntegracaoByEntitySearch"), HttpGet]
        public IQueryable<RegraImpostoLocal.LookUpTcsSistemaIntegracao> GetLookUpTcsSistemaIntegracaoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTcsSistemaIntegracaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpLcfCodEspecificadorStInicial

        /// <summary>
        /// Start-of-range lookup for CodEspecificadorSt. It pairs with the Final lookup next, and
        /// each has separate context methods.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpLcfCodEspecificadorStInicial"), HttpGet]
        public IQueryable<LookUpLcfCodEspecificadorStInicial> GetAllLookUpLcfCodEspecificadorStInicial()
        {
            return repository.Context.GetAllLookUpLcfCodEspecificadorStInicial();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpLcfCodEspecificadorStInicialByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfCodEspecificadorStInicial> GetLookUpLcfCodEspecificadorStInicialByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfCodEspecificadorStInicialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpLcfCodEspecificadorStFinal

        /// <summary>
        /// End-of-range lookup for CodEspecificadorSt, kept as its own type and route.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpLcfCodEspecificadorStFinal"), HttpGet]
        public IQueryable<LookUpLcfCodEspecificadorStFinal> GetAllLookUpLcfCodEspecificadorStFinal()
        {
            return repository.Context.GetAllLookUpLcfCodEspecificadorStFinal();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpLcfCodEspecificadorStFinalByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfCodEspecificadorStFinal> GetLookUpLcfCodEspecificadorStFinalByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfCodEspecificadorStFinalByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpLcfRtClassificacaoTributaria

        /// <summary>
        /// Tax classification lookup. A separate Regular variant follows near the end.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpLcfRtClassificacaoTributaria"), HttpGet]
        public IQueryable<LookUpLcfRtClassificacaoTributaria> GetAllLookUpLcfRtClassificacaoTributaria()
        {
            return repository.Context.GetAllLookUpLcfRtClassificacaoTributaria();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpLcfRtClassificacaoTributariaByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfRtClassificacaoTributaria> GetLookUpLcfRtClassificacaoTributariaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfRtClassificacaoTributariaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpLcfRtCreditoPresumido

        /// <summary>
        /// Presumed-credit lookup pair, delegated unchanged to the context.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpLcfRtCreditoPresumido"), HttpGet]
        public IQueryable<LookUpLcfRtCreditoPresumido> GetAllLookUpLcfRtCreditoPresumido()
        {
            return repository.Context.GetAllLookUpLcfRtCreditoPresumido();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpLcfRtCreditoPresumidoByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfRtCreditoPresumido> GetLookUpLcfRtCreditoPresumidoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfRtCreditoPresumidoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpLcfImpostoCstRegular

        /// <summary>
        /// Regular CST lookup, distinct from the plain ImpostoCst lookup, with its own context
        /// methods.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpLcfImpostoCstRegular"), HttpGet]
        public IQueryable<LookUpLcfImpostoCstRegular> GetAllLookUpLcfImpostoCstRegular()
        {
            return repository.Context.GetAllLookUpLcfImpostoCstRegular();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpLcfImpostoCstRegularByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfImpostoCstRegular> GetLookUpLcfImpostoCstRegularByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfImpostoCstRegularByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpLcfRtClassificacaoTributariaRegular

        /// <summary>
        /// Regular tax-classification lookup, the counterpart of the plain
        /// RtClassificacaoTributaria pair above.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetAllLookUpLcfRtClassificacaoTributariaRegular"), HttpGet]
        public IQueryable<LookUpLcfRtClassificacaoTributariaRegular> GetAllLookUpLcfRtClassificacaoTributariaRegular()
        {
            return repository.Context.GetAllLookUpLcfRtClassificacaoTributariaRegular();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLookUpLcfRtClassificacaoTributariaRegularByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfRtClassificacaoTributariaRegular> GetLookUpLcfRtClassificacaoTributariaRegularByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfRtClassificacaoTributariaRegularByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region BeakerMethods

        /// <summary>
        /// Returns property metadata for an entity under a parent data path, as the context
        /// computes it. No authorize attribute is declared on this action, so only the class-level
        /// filters apply.
        /// </summary>
        [Route("GetBmEntityProperties"), HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(String entityName, String parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        #endregion

        #region LcfImpostoRegra

        /// <summary>
        /// Full query for the main rule entity. The NoAssociations variant next calls a different
        /// context method; the context decides what related data each one loads.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLcfImpostoRegra"), HttpGet]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegra()
        {
            return repository.Context.GetLcfImpostoRegra();
        }

        /// <summary>
        /// Companion of GetLcfImpostoRegra that calls the context's NoAssociations query. The
        /// export and sample actions below all use this form.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLcfImpostoRegraNoAssociations"), HttpGet]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraNoAssociations()
        {
            return repository.Context.GetLcfImpostoRegraNoAssociations();
        }

        /// <summary>
        /// Parses the search with the typed overload, passing the entity type and three false
        /// flags. It then hands both the parsed string and the original JSON to the context, which
        /// receives the two forms.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLcfImpostoRegraByEntitySearch"), HttpGet]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraByEntitySearch(String jEntitySearch)
        {
            return repository.Context.GetLcfImpostoRegraByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegra), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Same parsing as the search above, but it calls the NoAssociations search method. The
        /// export and sample actions reuse that method.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLcfImpostoRegraByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraByEntitySearchNoAssociations(String jEntitySearch)
        {
            return repository.Context.GetLcfImpostoRegraByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegra), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Builds a spreadsheet of the filtered rules. parameters must hold at least three strings,
        /// in this order: JSON search expression, translated expression text, and the column
        /// name/caption list. Fewer than three raises IndexOutOfRangeException at the first missing
        /// index.
        /// </summary>
        [Route("GetLcfImpostoRegraToExcel"), HttpPost]
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public string GetLcfImpostoRegraToExcel(string[] parameters)
        {
            string jExpression = parameters[0];
            string jExpressionTranslated = parameters[1];
            string propertyNameAndCaptions = parameters[2];

            // ConvertToDictionary turns the column list into name-to-caption pairs. The order of
            // its keys later decides column order.
            Dictionary<string, string> propertiesAndCaptions = propertyNameAndCaptions.ConvertToDictionary();
            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegra), jExpression, false, false, false);
            // Rows are ordered by IdImpostoRegra ascending, through a dynamic string OrderBy. The
            // order is therefore stable between the count below and the export that enumerates the
            // rows.
            IQueryable<LcfImpostoRegra> entities = repository.Context.GetLcfImpostoRegraByEntitySearchNoAssociations(jEntitySearch, jExpression).OrderBy("IdImpostoRegra asc");
            // Metadata is fetched without composition, and metadata[0] is treated as this entity's
            // own definition in the loop and in the export.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra", hideProperties: false);

            // When the client sends no columns, the metadata is left as the context returned it,
            // so its default browsable flags and captions apply.
            if (propertiesAndCaptions.Count > 0)
            {
                // Every property is set visible only if the client listed it. A listed property
                // gets the client's caption only when that caption is non-empty, and otherwise
                // keeps its metadata caption.
                foreach (PropertyDefinitions property in metadata[0].Properties)
                {
                    property.IsBrowsable = propertiesAndCaptions.ContainsKey(property.Name);
                    if (property.IsBrowsable && !propertiesAndCaptions[property.Name].IsNullOrEmpty())
                        property.Caption = propertiesAndCaptions[property.Name];
                    // The position of the name among the dictionary keys becomes the column order.
                    // For example, keys ("Codigo", "Descricao") give orders 0 and 1, and every
                    // unlisted property gets -1 and is hidden.
                    property.Order = property.IsBrowsable ? Array.IndexOf(propertiesAndCaptions.Keys.ToArray(), property.Name) : -1;//Apenas colunas que serão exibidas recebem a ordem;
                }
            }

            // Count() runs a separate count query before the export enumerates the rows again, so
            // the query reaches the data source twice.
            string excelOutPut;
            //dependendo do volume gerar um excel formatado sem agrupamento por linhas ou o agrupado linhas(para conseguir um maior volume de dados).
            //Atulmente o maxObjectExcelReturned = 2.300.000 pode ser alterado de acordo com as necessidades
            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                excelOutPut = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }));
            else
                excelOutPut = ExcelExportPagination<LcfImpostoRegra>.CreateExcelDocumentFileMapPath("LcfImpostoRegra", new ExcelExportPagination<LcfImpostoRegra>.EntitiesToExport { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated });

            return excelOutPut;
        }

        /// <summary>
        /// Builds a report package. parameters must hold six strings: report name, JSON search,
        /// translated expression, column list, service bus URL and a boolean text.
        /// Convert.ToBoolean accepts "true" or "false" in any letter case and treats null as false;
        /// other text raises FormatException.
        /// </summary>
        [Route("GetLcfImpostoRegraToReportXml"), HttpPost]
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public string GetLcfImpostoRegraToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string propertyNameAndCaptions = parameters[3];
            string reportserviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> propertiesAndCaptions = propertyNameAndCaptions.ConvertToDictionary();
            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegra), jExpression, false, false, false);
            // No ordering is applied here, unlike the spreadsheet export.
            IQueryable<LcfImpostoRegra> entities = repository.Context.GetLcfImpostoRegraByEntitySearchNoAssociations(jEntitySearch, jExpression);
            // showAllComposition is true here, unlike the spreadsheet export, so the metadata used
            // for the report includes composed types. The column loop below still edits only
            // metadata[0].
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra", showAllComposition: true, hideProperties: false);

            // The same column visibility, caption and order rules as the spreadsheet export,
            // applied to the report's metadata.
            if (propertiesAndCaptions.Count > 0)
            {
                foreach (PropertyDefinitions property in metadata[0].Properties)
                {
                    property.IsBrowsable = propertiesAndCaptions.ContainsKey(property.Name);
                    if (property.IsBrowsable && !propertiesAndCaptions[property.Name].IsNullOrEmpty())
                        property.Caption = propertiesAndCaptions[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(propertiesAndCaptions.Keys.ToArray(), property.Name) : -1;//Apenas colunas que serão exibidas recebem a ordem;
                }
            }

            // The zip contains a generated template named after reportName plus ".trdx", and the
            // two assemblies from the bin folder. The template names a data source class and the
            // method "GetLcfImpostoRegra", together with the raw JSON expression.
            BeltaroZip zip = new BeltaroZip();
            // DataSourceObject must name a method on the reports data source class for this
            // entity. Each entity section passes its own getter name here.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Adm.CadastroBase.BV.Reports", DataSourceFullName = "Beltaro.Adm.CadastroBase.BV.Reports.RegraImpostoLocalDataSource", DataSourceObject = "GetLcfImpostoRegra", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jExpression, ServiceBusUrl = reportserviceBusUrl, HasMedia = hasMedia }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.dll"));
            // Returned as Base64 so the binary zip fits a string response, as in
            // GetTemplateReport.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Returns up to 100 rules from an unfiltered NoAssociations search (null search, empty
        /// JSON). No ordering is applied, so which rows come back is decided by the data source.
        /// </summary>
        [Route("GetSampleLcfImpostoRegra"), HttpGet]
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public IQueryable<LcfImpostoRegra> GetSampleLcfImpostoRegra(String details)
        {
            // ToList materializes the rows before details are filled, so FillDetails works on
            // loaded objects rather than on a pending query.
            List<LcfImpostoRegra> returnData = repository.Context.GetLcfImpostoRegraByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // Null or empty details skips detail loading entirely and returns the bare rows.
            if (!details.IsNullOrEmpty())
            {
                foreach (LcfImpostoRegra item in returnData)
                {
                    // details is split on '-' with empty parts dropped. For example, "A--B" yields
                    // the view names "A" and "B", and each row gets those details filled through
                    // the same repository context.
                    item.FillDetails(repository.Context, viewNames: details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries));
                }
            }

            // AsQueryable wraps the in-memory list, so any request query options applied
            // afterwards run in memory over at most these 100 rows.
            return returnData.AsQueryable();
        }
        #endregion

        #region LcfImpostoRegraLocal

        /// <summary>
        /// Full query for the LcfImpostoRegraLocal entity, with a NoAssociations twin. The pair
        /// follows the same context-method split as the main rule entity.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLcfImpostoRegraLocal"), HttpGet]
        public IQueryable<LcfImpostoRegraLocal> GetLcfImpostoRegraLocal()
        {
            return repository.Context.GetLcfImpostoRegraLocal();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLcfImpostoRegraLocalNoAssociations"), HttpGet]
        public IQueryable<LcfImpostoRegraLocal> GetLcfImpostoRegraLocalNoAssociations()
        {
            return repository.Context.GetLcfImpostoRegraLocalNoAssociations();
        }

        /// <summary>
        /// Typed parse with this entity's type, then both the parsed search and the original JSON
        /// are handed to the context.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLcfImpostoRegraLocalByEntitySearch"), HttpGet]
        public IQueryable<LcfImpostoRegraLocal> GetLcfImpostoRegraLocalByEntitySearch(String jEntitySearch)
        {
            return repository.Context.GetLcfImpostoRegraLocalByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraLocal), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLcfImpostoRegraLocalByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LcfImpostoRegraLocal> GetLcfImpostoRegraLocalByEntitySearchNoAssociations(String jEntitySearch)
        {
            return repository.Context.GetLcfImpostoRegraLocalByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraLocal), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Same three-parameter layout and column handling as the main rule export. Rows are
        /// ordered by IdImpostoRegra ascending, and the paginated file is named
        /// "LcfImpostoRegraLocal".
        /// </summary>
        [Route("GetLcfImpostoRegraLocalToExcel"), HttpPost]
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public string GetLcfImpostoRegraLocalToExcel(string[] parameters)
        {
            string jExpression = parameters[0];
            string jExpressionTranslated = parameters[1];
            string propertyNameAndCaptions = parameters[2];

            Dictionary<string, string> propertiesAndCaptions = propertyNameAndCaptions.ConvertToDictionary();
            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraLocal), jExpression, false, false, false);
            // The order key is IdImpostoRegra for this entity as well, given as a string; an
            // unknown property name would fail only when the dynamic OrderBy runs.
            IQueryable<LcfImpostoRegraLocal> entities = repository.Context.GetLcfImpostoRegraLocalByEntitySearchNoAssociations(jEntitySearch, jExpression).OrderBy("IdImpostoRegra asc");
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraLocal", hideProperties: false);

            if (propertiesAndCaptions.Count > 0)
            {
                foreach (PropertyDefinitions property in metadata[0].Properties)
                {
                    property.IsBrowsable = propertiesAndCaptions.ContainsKey(property.Name);
                    if (property.IsBrowsable && !propertiesAndCaptions[property.Name].IsNullOrEmpty())
                        property.Caption = propertiesAndCaptions[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(propertiesAndCaptions.Keys.ToArray(), property.Name) : -1;//Apenas colunas que serão exibidas recebem a ordem;
                }
            }

            string excelOutPut;
            //dependendo do volume gerar um excel formatado sem agrupamento por linhas ou o agrupado linhas(para conseguir um maior volume de dados).
            //Atulmente o maxObjectExcelReturned = 2.300.000 pode ser alterado de acordo com as necessidades
            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                excelOutPut = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }));
            else
                excelOutPut = ExcelExportPagination<LcfImpostoRegraLocal>.CreateExcelDocumentFileMapPath("LcfImpostoRegraLocal", new ExcelExportPagination<LcfImpostoRegraLocal>.EntitiesToExport { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated });

            return excelOutPut;
        }

        /// <summary>
        /// Same six-parameter layout as the main rule report. The generated template points at the
        /// data source method "GetLcfImpostoRegraLocal".
        /// </summary>
        [Route("GetLcfImpostoRegraLocalToReportXml"), HttpPost]
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public string GetLcfImpostoRegraLocalToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string propertyNameAndCaptions = parameters[3];
            string reportserviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> propertiesAndCaptions = propertyNameAndCaptions.ConvertToDictionary();
            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraLocal), jExpression, false, false, false);
            IQueryable<LcfImpostoRegraLocal> entities = repository.Context.GetLcfImpostoRegraLocalByEntitySearchNoAssociations(jEntitySearch, jExpression);
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraLocal", showAllComposition: true, hideProperties: false);

            if (propertiesAndCaptions.Count > 0)
            {
                foreach (PropertyDefinitions property in metadata[0].Properties)
                {
                    property.IsBrowsable = propertiesAndCaptions.ContainsKey(property.Name);
                    if (property.IsBrowsable && !propertiesAndCaptions[property.Name].IsNullOrEmpty())
                        property.Caption = propertiesAndCaptions[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(propertiesAndCaptions.Keys.ToArray(), property.Name) : -1;//Apenas colunas que serão exibidas recebem a ordem;
                }
            }

            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Adm.CadastroBase.BV.Reports", DataSourceFullName = "Beltaro.Adm.CadastroBase.BV.Reports.RegraImpostoLocalDataSource", DataSourceObject = "GetLcfImpostoRegraLocal", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jExpression, ServiceBusUrl = reportserviceBusUrl, HasMedia = hasMedia }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Up to 100 unfiltered, unordered rows, materialized and wrapped with AsQueryable. No
        /// detail loading is done here, unlike the main rule sample.
        /// </summary>
        [Route("GetSampleLcfImpostoRegraLocal"), HttpGet]
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public IQueryable<LcfImpostoRegraLocal> GetSampleLcfImpostoRegraLocal(String details)
        {
            List<LcfImpostoRegraLocal> returnData = repository.Context.GetLcfImpostoRegraLocalByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return returnData.AsQueryable();
        }
        #endregion

        #region LcfImpostoRegraAutoriza

        /// <summary>
        /// Full query for LcfImpostoRegraAutoriza, alongside its NoAssociations twin below.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLcfImpostoRegraAutoriza"), HttpGet]
        public IQueryable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutoriza()
        {
            return repository.Context.GetLcfImpostoRegraAutoriza();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLcfImpostoRegraAutorizaNoAssociations"), HttpGet]
        public IQueryable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutorizaNoAssociations()
        {
            return repository.Context.GetLcfImpostoRegraAutorizaNoAssociations();
        }

        /// <summary>
        /// Parses the search for the Autoriza type and forwards both forms to the context.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLcfImpostoRegraAutorizaByEntitySearch"), HttpGet]
        public IQueryable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutorizaByEntitySearch(String jEntitySearch)
        {
            return repository.Context.GetLcfImpostoRegraAutorizaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraAutoriza), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations(String jEntitySearch)
        {
            return repository.Context.GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraAutoriza), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Same export flow as the other entities. Rows are ordered by IdLcfImpostoRegraAutoriza
        /// ascending, and the paginated file is named "LcfImpostoRegraAutoriza".
        /// </summary>
        [Route("GetLcfImpostoRegraAutorizaToExcel"), HttpPost]
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public string GetLcfImpostoRegraAutorizaToExcel(string[] parameters)
        {
            string jExpression = parameters[0];
            string jExpressionTranslated = parameters[1];
            string propertyNameAndCaptions = parameters[2];

            Dictionary<string, string> propertiesAndCaptions = propertyNameAndCaptions.ConvertToDictionary();
            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraAutoriza), jExpression, false, false, false);
            IQueryable<LcfImpostoRegraAutoriza> entities = repository.Context.GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations(jEntitySearch, jExpression).OrderBy("IdLcfImpostoRegraAutoriza asc");
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraAutoriza", hideProperties: false);

            if (propertiesAndCaptions.Count > 0)
            {
                foreach (PropertyDefinitions property in metadata[0].Properties)
                {
                    property.IsBrowsable = propertiesAndCaptions.ContainsKey(property.Name);
                    if (property.IsBrowsable && !propertiesAndCaptions[property.Name].IsNullOrEmpty())
                        property.Caption = propertiesAndCaptions[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(propertiesAndCaptions.Keys.ToArray(), property.Name) : -1;//Apenas colunas que serão exibidas recebem a ordem;
                }
            }

            string excelOutPut;
            //dependendo do volume gerar um excel formatado sem agrupamento por linhas ou o agrupado linhas(para conseguir um maior volume de dados).
            //Atulmente o maxObjectExcelReturned = 2.300.000 pode ser alterado de acordo com as necessidades
            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                excelOutPut = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }));
            else
                excelOutPut = ExcelExportPagination<LcfImpostoRegraAutoriza>.CreateExcelDocumentFileMapPath("LcfImpostoRegraAutoriza", new ExcelExportPagination<LcfImpostoRegraAutoriza>.EntitiesToExport { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated });

            return excelOutPut;
        }

        /// <summary>
        /// Report package for Autoriza, using showAllComposition metadata and the data source
        /// method "GetLcfImpostoRegraAutoriza".
        /// </summary>
        [Route("GetLcfImpostoRegraAutorizaToReportXml"), HttpPost]
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public string GetLcfImpostoRegraAutorizaToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string propertyNameAndCaptions = parameters[3];
            string reportserviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> propertiesAndCaptions = propertyNameAndCaptions.ConvertToDictionary();
            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraAutoriza), jExpression, false, false, false);
            IQueryable<LcfImpostoRegraAutoriza> entities = repository.Context.GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations(jEntitySearch, jExpression);
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraAutoriza", showAllComposition: true, hideProperties: false);

            if (propertiesAndCaptions.Count > 0)
            {
                foreach (PropertyDefinitions property in metadata[0].Properties)
                {
                    property.IsBrowsable = propertiesAndCaptions.ContainsKey(property.Name);
                    if (property.IsBrowsable && !propertiesAndCaptions[property.Name].IsNullOrEmpty())
                        property.Caption = propertiesAndCaptions[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(propertiesAndCaptions.Keys.ToArray(), property.Name) : -1;//Apenas colunas que serão exibidas recebem a ordem;
                }
            }

            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Adm.CadastroBase.BV.Reports", DataSourceFullName = "Beltaro.Adm.CadastroBase.BV.Reports.RegraImpostoLocalDataSource", DataSourceObject = "GetLcfImpostoRegraAutoriza", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jExpression, ServiceBusUrl = reportserviceBusUrl, HasMedia = hasMedia }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// First 100 unfiltered Autoriza rows, in whatever order the data source returns them.
        /// </summary>
        [Route("GetSampleLcfImpostoRegraAutoriza"), HttpGet]
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public IQueryable<LcfImpostoRegraAutoriza> GetSampleLcfImpostoRegraAutoriza(String details)
        {
            List<LcfImpostoRegraAutoriza> returnData = repository.Context.GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return returnData.AsQueryable();
        }
        #endregion

        #region TbcGrupoEconomico

        /// <summary>
        /// Full entity query for economic groups. It returns the type registered with the
        /// repository, not the lookup type used by the LookUpTbcGrupoEconomico endpoints above.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetTbcGrupoEconomico"), HttpGet]
        public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomico()
        {
            return repository.Context.GetTbcGrupoEconomico();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetTbcGrupoEconomicoNoAssociations"), HttpGet]
        public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoNoAssociations()
        {
            return repository.Context.GetTbcGrupoEconomicoNoAssociations();
        }

        /// <summary>
        /// Typed parse for TbcGrupoEconomico, with both the parsed and the raw search passed to the
        /// context.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetTbcGrupoEconomicoByEntitySearch"), HttpGet]
        public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoByEntitySearch(String jEntitySearch)
        {
            return repository.Context.GetTbcGrupoEconomicoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(TbcGrupoEconomico), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetTbcGrupoEconomicoByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoByEntitySearchNoAssociations(String jEntitySearch)
        {
            return repository.Context.GetTbcGrupoEconomicoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(TbcGrupoEconomico), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Same export flow, ordered by IdGpecon ascending. The paginated file is named
        /// "TbcGrupoEconomico".
        /// </summary>
        [Route("GetTbcGrupoEconomicoToExcel"), HttpPost]
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public string GetTbcGrupoEconomicoToExcel(string[] parameters)
        {
            string jExpression = parameters[0];
            string jExpressionTranslated = parameters[1];
            string propertyNameAndCaptions = parameters[2];

            Dictionary<string, string> propertiesAndCaptions = propertyNameAndCaptions.ConvertToDictionary();
            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TbcGrupoEconomico), jExpression, false, false, false);
            IQueryable<TbcGrupoEconomico> entities = repository.Context.GetTbcGrupoEconomicoByEntitySearchNoAssociations(jEntitySearch, jExpression).OrderBy("IdGpecon asc");
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.TbcGrupoEconomico", hideProperties: false);

            if (propertiesAndCaptions.Count > 0)
            {
                foreach (PropertyDefinitions property in metadata[0].Properties)
                {
                    property.IsBrowsable = propertiesAndCaptions.ContainsKey(property.Name);
                    if (property.IsBrowsable && !propertiesAndCaptions[property.Name].IsNullOrEmpty())
                        property.Caption = propertiesAndCaptions[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(propertiesAndCaptions.Keys.ToArray(), property.Name) : -1;//Apenas colunas que serão exibidas recebem a ordem;
                }
            }

            string excelOutPut;
            //dependendo do volume gerar um excel formatado sem agrupamento por linhas ou o agrupado linhas(para conseguir um maior volume de dados).
            //Atulmente o maxObjectExcelReturned = 2.300.000 pode ser alterado de acordo com as necessidades
            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                excelOutPut = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }));
            else
                excelOutPut = ExcelExportPagination<TbcGrupoEconomico>.CreateExcelDocumentFileMapPath("TbcGrupoEconomico", new ExcelExportPagination<TbcGrupoEconomico>.EntitiesToExport { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated });

            return excelOutPut;
        }

        /// <summary>
        /// Report package for economic groups, pointing the template at the data source method
        /// "GetTbcGrupoEconomico".
        /// </summary>
        [Route("GetTbcGrupoEconomicoToReportXml"), HttpPost]
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public string GetTbcGrupoEconomicoToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string propertyNameAndCaptions = parameters[3];
            string reportserviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> propertiesAndCaptions = propertyNameAndCaptions.ConvertToDictionary();
            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TbcGrupoEconomico), jExpression, false, false, false);
            IQueryable<TbcGrupoEconomico> entities = repository.Context.GetTbcGrupoEconomicoByEntitySearchNoAssociations(jEntitySearch, jExpression);
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.TbcGrupoEconomico", showAllComposition: true, hideProperties: false);

            if (propertiesAndCaptions.Count > 0)
            {
                foreach (PropertyDefinitions property in metadata[0].Properties)
                {
                    property.IsBrowsable = propertiesAndCaptions.ContainsKey(property.Name);
                    if (property.IsBrowsable && !propertiesAndCaptions[property.Name].IsNullOrEmpty())
                        property.Caption = propertiesAndCaptions[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(propertiesAndCaptions.Keys.ToArray(), property.Name) : -1;//Apenas colunas que serão exibidas recebem a ordem;
                }
            }

            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Adm.CadastroBase.BV.Reports", DataSourceFullName = "Beltaro.Adm.CadastroBase.BV.Reports.RegraImpostoLocalDataSource", DataSourceObject = "GetTbcGrupoEconomico", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jExpression, ServiceBusUrl = reportserviceBusUrl, HasMedia = hasMedia }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// First 100 unfiltered economic-group rows, materialized before being wrapped as a
        /// queryable.
        /// </summary>
        [Route("GetSampleTbcGrupoEconomico"), HttpGet]
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public IQueryable<TbcGrupoEconomico> GetSampleTbcGrupoEconomico(String details)
        {
            List<TbcGrupoEconomico> returnData = repository.Context.GetTbcGrupoEconomicoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return returnData.AsQueryable();
        }
        #endregion

        #region LcfImpostoRegraNcm

        /// <summary>
        /// Full query for LcfImpostoRegraNcm, with the NoAssociations variant that the export and
        /// sample actions use.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLcfImpostoRegraNcm"), HttpGet]
        public IQueryable<LcfImpostoRegraNcm> GetLcfImpostoRegraNcm()
        {
            return repository.Context.GetLcfImpostoRegraNcm();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLcfImpostoRegraNcmNoAssociations"), HttpGet]
        public IQueryable<LcfImpostoRegraNcm> GetLcfImpostoRegraNcmNoAssociations()
        {
            return repository.Context.GetLcfImpostoRegraNcmNoAssociations();
        }

        /// <summary>
        /// Typed parse for the Ncm entity; the context receives both the parsed search and the
        /// original JSON.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLcfImpostoRegraNcmByEntitySearch"), HttpGet]
        public IQueryable<LcfImpostoRegraNcm> GetLcfImpostoRegraNcmByEntitySearch(String jEntitySearch)
        {
            return repository.Context.GetLcfImpostoRegraNcmByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraNcm), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLcfImpostoRegraNcmByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LcfImpostoRegraNcm> GetLcfImpostoRegraNcmByEntitySearchNoAssociations(String jEntitySearch)
        {
            return repository.Context.GetLcfImpostoRegraNcmByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraNcm), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Same export flow, ordered by IdImpostoRegraNcm ascending. The paginated file is named
        /// "LcfImpostoRegraNcm".
        /// </summary>
        [Route("GetLcfImpostoRegraNcmToExcel"), HttpPost]
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public string GetLcfImpostoRegraNcmToExcel(string[] parameters)
        {
            string jExpression = parameters[0];
            string jExpressionTranslated = parameters[1];
            string propertyNameAndCaptions = parameters[2];

            Dictionary<string, string> propertiesAndCaptions = propertyNameAndCaptions.ConvertToDictionary();
            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraNcm), jExpression, false, false, false);
            IQueryable<LcfImpostoRegraNcm> entities = repository.Context.GetLcfImpostoRegraNcmByEntitySearchNoAssociations(jEntitySearch, jExpression).OrderBy("IdImpostoRegraNcm asc");
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraNcm", hideProperties: false);

            if (propertiesAndCaptions.Count > 0)
            {
                foreach (PropertyDefinitions property in metadata[0].Properties)
                {
                    property.IsBrowsable = propertiesAndCaptions.ContainsKey(property.Name);
                    if (property.IsBrowsable && !propertiesAndCaptions[property.Name].IsNullOrEmpty())
                        property.Caption = propertiesAndCaptions[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(propertiesAndCaptions.Keys.ToArray(), property.Name) : -1;//Apenas colunas que serão exibidas recebem a ordem;
                }
            }

            string excelOutPut;
            //dependendo do volume gerar um excel formatado sem agrupamento por linhas ou o agrupado linhas(para conseguir um maior volume de dados).
            //Atulmente o maxObjectExcelReturned = 2.300.000 pode ser alterado de acordo com as necessidades
            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                excelOutPut = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }));
            else
                excelOutPut = ExcelExportPagination<LcfImpostoRegraNcm>.CreateExcelDocumentFileMapPath("LcfImpostoRegraNcm", new ExcelExportPagination<LcfImpostoRegraNcm>.EntitiesToExport { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated });

            return excelOutPut;
        }

        /// <summary>
        /// Report package for the Ncm entity, with the template pointing at
        /// "GetLcfImpostoRegraNcm".
        /// </summary>
        [Route("GetLcfImpostoRegraNcmToReportXml"), HttpPost]
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public string GetLcfImpostoRegraNcmToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string propertyNameAndCaptions = parameters[3];
            string reportserviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> propertiesAndCaptions = propertyNameAndCaptions.ConvertToDictionary();
            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraNcm), jExpression, false, false, false);
            IQueryable<LcfImpostoRegraNcm> entities = repository.Context.GetLcfImpostoRegraNcmByEntitySearchNoAssociations(jEntitySearch, jExpression);
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraNcm", showAllComposition: true, hideProperties: false);

            if (propertiesAndCaptions.Count > 0)
            {
                foreach (PropertyDefinitions property in metadata[0].Properties)
                {
                    property.IsBrowsable = propertiesAndCaptions.ContainsKey(property.Name);
                    if (property.IsBrowsable && !propertiesAndCaptions[property.Name].IsNullOrEmpty())
                        property.Caption = propertiesAndCaptions[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(propertiesAndCaptions.Keys.ToArray(), property.Name) : -1;//Apenas colunas que serão exibidas recebem a ordem;
                }
            }

            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Adm.CadastroBase.BV.Reports", DataSourceFullName = "Beltaro.Adm.CadastroBase.BV.Reports.RegraImpostoLocalDataSource", DataSourceObject = "GetLcfImpostoRegraNcm", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jExpression, ServiceBusUrl = reportserviceBusUrl, HasMedia = hasMedia }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// First 100 unfiltered Ncm rows, with no ordering and no detail loading.
        /// </summary>
        [Route("GetSampleLcfImpostoRegraNcm"), HttpGet]
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public IQueryable<LcfImpostoRegraNcm> GetSampleLcfImpostoRegraNcm(String details)
        {
            List<LcfImpostoRegraNcm> returnData = repository.Context.GetLcfImpostoRegraNcmByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return returnData.AsQueryable();
        }
        #endregion

        #region LcfImpostoRegraOperacao

        /// <summary>
        /// Full query for LcfImpostoRegraOperacao, the last of the six registered entity types.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLcfImpostoRegraOperacao"), HttpGet]
        public IQueryable<LcfImpostoRegraOperacao> GetLcfImpostoRegraOperacao()
        {
            return repository.Context.GetLcfImpostoRegraOperacao();
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLcfImpostoRegraOperacaoNoAssociations"), HttpGet]
        public IQueryable<LcfImpostoRegraOperacao> GetLcfImpostoRegraOperacaoNoAssociations()
        {
            return repository.Context.GetLcfImpostoRegraOperacaoNoAssociations();
        }

        /// <summary>
        /// Typed parse for the Operacao entity before delegating both forms to the context.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLcfImpostoRegraOperacaoByEntitySearch"), HttpGet]
        public IQueryable<LcfImpostoRegraOperacao> GetLcfImpostoRegraOperacaoByEntitySearch(String jEntitySearch)
        {
            return repository.Context.GetLcfImpostoRegraOperacaoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraOperacao), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("GetLcfImpostoRegraOperacaoByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LcfImpostoRegraOperacao> GetLcfImpostoRegraOperacaoByEntitySearchNoAssociations(String jEntitySearch)
        {
            return repository.Context.GetLcfImpostoRegraOperacaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraOperacao), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Same export flow, ordered by IdImpostoRegraOperacao ascending. The paginated file is
        /// named "LcfImpostoRegraOperacao".
        /// </summary>
        [Route("GetLcfImpostoRegraOperacaoToExcel"), HttpPost]
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public string GetLcfImpostoRegraOperacaoToExcel(string[] parameters)
        {
            string jExpression = parameters[0];
            string jExpressionTranslated = parameters[1];
            string propertyNameAndCaptions = parameters[2];

            Dictionary<string, string> propertiesAndCaptions = propertyNameAndCaptions.ConvertToDictionary();
            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraOperacao), jExpression, false, false, false);
            IQueryable<LcfImpostoRegraOperacao> entities = repository.Context.GetLcfImpostoRegraOperacaoByEntitySearchNoAssociations(jEntitySearch, jExpression).OrderBy("IdImpostoRegraOperacao asc");
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraOperacao", hideProperties: false);

            if (propertiesAndCaptions.Count > 0)
            {
                foreach (PropertyDefinitions property in metadata[0].Properties)
                {
                    property.IsBrowsable = propertiesAndCaptions.ContainsKey(property.Name);
                    if (property.IsBrowsable && !propertiesAndCaptions[property.Name].IsNullOrEmpty())
                        property.Caption = propertiesAndCaptions[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(propertiesAndCaptions.Keys.ToArray(), property.Name) : -1;//Apenas colunas que serão exibidas recebem a ordem;
                }
            }

            string excelOutPut;
            //dependendo do volume gerar um excel formatado sem agrupamento por linhas ou o agrupado linhas(para conseguir um maior volume de dados).
            //Atulmente o maxObjectExcelReturned = 2.300.000 pode ser alterado de acordo com as necessidades
            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                excelOutPut = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }));
            else
                excelOutPut = ExcelExportPagination<LcfImpostoRegraOperacao>.CreateExcelDocumentFileMapPath("LcfImpostoRegraOperacao", new ExcelExportPagination<LcfImpostoRegraOperacao>.EntitiesToExport { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated });

            return excelOutPut;
        }

        /// <summary>
        /// Report package for the Operacao entity, with the template pointing at
        /// "GetLcfImpostoRegraOperacao".
        /// </summary>
        [Route("GetLcfImpostoRegraOperacaoToReportXml"), HttpPost]
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public string GetLcfImpostoRegraOperacaoToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string propertyNameAndCaptions = parameters[3];
            string reportserviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> propertiesAndCaptions = propertyNameAndCaptions.ConvertToDictionary();
            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraOperacao), jExpression, false, false, false);
            IQueryable<LcfImpostoRegraOperacao> entities = repository.Context.GetLcfImpostoRegraOperacaoByEntitySearchNoAssociations(jEntitySearch, jExpression);
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraOperacao", showAllComposition: true, hideProperties: false);

            if (propertiesAndCaptions.Count > 0)
            {
                foreach (PropertyDefinitions property in metadata[0].Properties)
                {
                    property.IsBrowsable = propertiesAndCaptions.ContainsKey(property.Name);
                    if (property.IsBrowsable && !propertiesAndCaptions[property.Name].IsNullOrEmpty())
                        property.Caption = propertiesAndCaptions[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(propertiesAndCaptions.Keys.ToArray(), property.Name) : -1;//Apenas colunas que serão exibidas recebem a ordem;
                }
            }

            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Adm.CadastroBase.BV.Reports", DataSourceFullName = "Beltaro.Adm.CadastroBase.BV.Reports.RegraImpostoLocalDataSource", DataSourceObject = "GetLcfImpostoRegraOperacao", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jExpression, ServiceBusUrl = reportserviceBusUrl, HasMedia = hasMedia }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// First 100 unfiltered Operacao rows, materialized and wrapped with AsQueryable.
        /// </summary>
        [Route("GetSampleLcfImpostoRegraOperacao"), HttpGet]
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public IQueryable<LcfImpostoRegraOperacao> GetSampleLcfImpostoRegraOperacao(String details)
        {
            List<LcfImpostoRegraOperacao> returnData = repository.Context.GetLcfImpostoRegraOperacaoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return returnData.AsQueryable();
        }
        #endregion

        #region SaveChanges

        /// <summary>
        /// Saves a Breeze save bundle through the repository and returns Breeze's SaveResult. The
        /// repository context is disposed right after the save, so nothing else in this request
        /// should use the repository afterwards.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("SaveChanges"), HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The repository applies the whole bundle. Any exception it raises propagates before
            // Dispose is reached.
            SaveResult saveResult = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return saveResult;
        }

        /// <summary>
        /// Saves a list of rule aggregates whose ChangeState is "I", "U" or "D". It returns the
        /// rows still present afterwards: those marked "I", "U" or "N". An empty list skips the
        /// save but still disposes the context.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("SaveLcfImpostoRegra"), HttpPost]
        public List<LcfImpostoRegra> SaveLcfImpostoRegra(List<LcfImpostoRegra> dataList)
        {
            List<LcfImpostoRegra> retEntities;

            // The save is attempted only for a non-empty list. With zero items no change set is
            // built and SaveEntities is not called.
            if (dataList != null && dataList.Count > 0)
            {
                List<ChangeSetEntry> entities = new List<ChangeSetEntry>();
                // Entities marked with anything other than "I", "U" or "D" (including "N")
                // contribute nothing to the change set.
                foreach (LcfImpostoRegra entity in dataList.Where(e => e.ChangeState.InList(new string[] { "I", "U", "D" })).ToArray())
                {
                    // For deletes, details are reset before the entity is flattened. For other
                    // states they are reset after, so flattening an insert or update still sees
                    // the current details.
                    if (entity.ChangeState == "D") entity.ResetDetails();
                    
                    // GetFlatEntities must return a List<object>; the cast raises
                    // InvalidCastException otherwise. Each flattened object, parent or child, is
                    // judged by its own ChangeState.
                    foreach (object o in (List<object>)entity.GetFlatEntities())
                    {
                        // ChangeState is read by name through a property helper, because the
                        // flattened objects are of mixed types.
                        string entityChangeState = o.GetPropertyValue("ChangeState") as String;
                        if (entityChangeState.InList(new String[] { "I", "U", "D" }))
                        {
                            // "I" maps to Insert and "D" to Delete; "U", the only other value that
                            // passes the check, maps to Update.
                            DomainOperation operation = entityChangeState == "I" ? DomainOperation.Insert : entityChangeState == "D" ? DomainOperation.Delete : DomainOperation.Update;
                            // Entry ids follow the list's current count, so they run 0, 1, 2
                            // across all aggregates. HasMemberChanges is set only for updates.
                            entities.Add(new ChangeSetEntry(entities.Count, o, null, operation) { HasMemberChanges = operation == DomainOperation.Update });
                        }
                    }

                    // Non-deleted aggregates get their details reset only after flattening, so the
                    // change set already holds their children.
                    if (entity.ChangeState != "D") entity.ResetDetails();
                }
                // All collected entries are saved in one SaveEntities call, with automatic file
                // saving turned off.
                repository.Context.SaveEntities(entities, saveFilesAutomatically: false);
            }
            // The context is disposed whether or not a save ran, so this instance's repository is
            // finished after this method.
            repository.Context.Dispose();
            // Deleted entities are left out of the result. For example, input [A "I", B "D", C
            // "N"] returns [A, C].
            retEntities = dataList.Where(e => e.ChangeState.InList(new string[] { "I", "U", "N" })).ToList();

            // The loop iterates over a copy (ToArray) of the result list while each row is reset.
            foreach (Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra row in retEntities.ToArray())
            {
                // Rows marked "N" get their details reset. Rows marked "I" or "U" get their change
                // state reset instead.
                if (row.ChangeState == "N") row.ResetDetails();
                else row.ResetChangeState();
            }

            return retEntities;
        }

        /// <summary>
        /// Does not save now. It validates the incoming save information and hands it to
        /// QueueTransaction with the executing assembly's full name, this controller's context and
        /// the operation name "SaveLcfImpostoRegra".
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("SaveLcfImpostoRegraInCache"), HttpPost]
        public void SaveLcfImpostoRegraInCache(Beltaro.DataService.SaveInformation<LcfImpostoRegra> saveInfo)
        {
            // Validate runs before SaveTransaction, so whatever it checks happens before anything
            // is queued.
            saveInfo.Validate();
            QueueTransaction.SaveTransaction(saveInfo, Assembly.GetExecutingAssembly().FullName, ControllerContext, "SaveLcfImpostoRegra");
        }

        /// <summary>
        /// Public method without route or HTTP attributes that rebuilds the entity list from JSON
        /// and then reuses SaveLcfImpostoRegra. The same ChangeState rules and context disposal
        /// therefore apply.
        /// </summary>
        public List<LcfImpostoRegra> SaveLcfImpostoRegra__ForMEF(string jsonString, string viewMapInfo, List<ChangeTracker> changes)
        {
            List<LcfImpostoRegra> entitiesToSave = SerializationManager<List<LcfImpostoRegra>>.JsonToObject(jsonString);
            // The replacement is considered only when viewMapInfo is non-empty and at least one
            // change is supplied. Otherwise the deserialized list is saved as is.
            if (!viewMapInfo.IsNullOrEmpty() && changes.Count > 0)
            {
                ViewMapHelper viewMap = ViewMapHelper.Parse(viewMapInfo);
                // If a change's ComponentName equals the view map's ParentUIView, the entities are
                // replaced using the first such change's returned objects. Later matches are
                // ignored.
                if (changes.Any(c => c.ComponentName == viewMap.ParentUIView))
                    entitiesToSave = viewMap.ReplaceEntities<LcfImpostoRegra>(entitiesToSave, (List<object>)changes.First(c => c.ComponentName == viewMap.ParentUIView).ListReturnedObjects);
            }

            return SaveLcfImpostoRegra(entitiesToSave);
        }

        /// <summary>
        /// Runs a queued transaction and returns each item's returned objects keyed by
        /// ComponentName.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("SubmitAllChanges"), HttpGet]
        public Dictionary<string, List<object>> SubmitAllChanges(Guid transactionID)
        {
            QueueTransaction savedQueue = QueueTransaction.GetTransaction(transactionID);

            // An unknown or expired transaction id raises ArgumentOutOfRangeException instead of
            // returning an empty result.
            if (savedQueue.IsNull())
                throw new ArgumentOutOfRangeException(String.Format("Não foi possível localizar o objeto 'QueueTransaction', para ID={0}", transactionID));

            Dictionary<String, List<object>> retValue = new Dictionary<string, List<object>>();
            var items = savedQueue.SubmitTansaction();
            // Dictionary.Add raises ArgumentException if two items share a ComponentName, so each
            // component may appear only once per transaction. Each ListReturnedObjects must be a
            // List<object>, or the cast fails.
            foreach (var obj in items)
                retValue.Add(obj.ComponentName, (List<object>)obj.ListReturnedObjects);

            return retValue;
        }

        /// <summary>
        /// Drops the cached transaction for this id. An unknown id is ignored silently, so calling
        /// it twice does no harm.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        [Route("CancelAllChanges"), HttpGet]
        public void CancelAllChanges(Guid transactionID)
        {
            QueueTransaction savedQueue = QueueTransaction.GetTransaction(transactionID);

            if (!savedQueue.IsNull())
                savedQueue.DeleteCache();
        }


        #endregion

    }
}
