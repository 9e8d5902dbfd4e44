/*
 * Exposes the store cash-conference domain service as Web API endpoints: lookups, entity queries,
 * metadata, report packaging and Excel export for the Filtro and LojasSelecionar entities, plus
 * one parameter read. Nearly every endpoint goes through the lazily built repository property,
 * which wraps a DataServiceRepository over ConferenciaCaixaLojaDomainService and forwards to its
 * Context. Query endpoints take a JSON-like search string, turn it into an entity search with
 * EntitySearch.ParseFromJEntitySearch and pass both forms to the context. The export endpoints add
 * a LinqValidProperties clause to the query, reshape the entity metadata from the requested
 * columns, and return the result as a Base64 string.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Net.Http;
using System.Web.Http;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Server;

using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;

using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja;


namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCaixaConferenciaCaixaLojaController : ApiController
    {

        /// <summary>
        /// Returns whether the payment method of an attendance may be changed, read as a system
        /// parameter scoped to the current user's economic group.
        /// </summary>
        [Route("BuscarParametros")]
        [HttpGet]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize()]
        public object BuscarParametros()
        {
            // The local service bus is started before any parameter lookup in this method.
            Beltaro.Tools.LocalServiceBus.Start();
            //PERMITE_ALTERAR_FORMA_PGTO - Permite alterar a forma de pagamento do atendimento
            var paramRequest = new List<ParameterRequestInfo>();
            // The variation dictionary has a single entry, the current economic group id as text,
            // so the parameter value is resolved for that group.
            var paramTerminal = new Dictionary<string, string>
            {
                {
                    Beltaro.Business.Tools.BeltaroParametersKeys.TBC_GRUPO_ECONOMICO,
                    Beltaro.Business.Tools.UserServiceHelper.GetCurrentEconomicGroupId().ToString()
                },
            };
            // Only one parameter is requested, so the list returned below holds at most the values
            // for that title.
            paramRequest.Add(new ParameterRequestInfo()
            {
                Title = Beltaro.Business.Tools.BeltaroParametersKeys.PERMITE_ALTERAR_FORMA_PGTO,
                VariationValues = paramTerminal
            });
            // The second argument, 3, is passed to the parameter helper exactly as given.
            var listaParametros = Beltaro.Business.Tools.BeltaroParameters.GetParameterbyList(paramRequest, 3);
            // Keeps only the values whose title matches the requested key; evaluation is deferred
            // until FirstOrDefault runs below.
            var tipoSelecaoOrder = listaParametros.Where(r => r.Title == Beltaro.Business.Tools.BeltaroParametersKeys.PERMITE_ALTERAR_FORMA_PGTO).Select(r=>r.Value);
            // If a non-null value was found it is returned unchanged; if nothing matched or the
            // value is null, the literal "FALSE" is returned. For example, a group with no such
            // parameter configured gets PermiteAlterarFormaPgto = "FALSE".
            var Resp = new
            {
                PermiteAlterarFormaPgto = tipoSelecaoOrder.FirstOrDefault()!=null? listaParametros.Where(r => r.Title == Beltaro.Business.Tools.BeltaroParametersKeys.PERMITE_ALTERAR_FORMA_PGTO).Select(r => r.Value).FirstOrDefault():"FALSE"
            };
            return Resp;
        }

        /// <summary>
        /// Created on first access and then cached in _repository, so later calls on the same
        /// controller instance reuse one repository and its Context. The type array registers every
        /// entity type of the conference domain with the repository.
        /// </summary>
        private DataServiceRepository<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService> repository { 
            get {
                // The null check is what makes construction lazy; endpoints that never touch
                // repository, such as GetSecurityInfo, never build it.
                if (_repository == null) 
                {
                    _repository = new DataServiceRepository<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService>(new Type[] {  
                        typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLancamentoLoja), typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixasLoja), typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaTotais), typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaVendaAtendimentoLoja), typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaVendasLoja), typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro), typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoAlteracao), typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLoja), typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLojaAlteracao), typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvCaixaLancamentoLoja), typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaPeriodoSelecionar), typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasDataSelecionar), typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasSelecionar), typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaTerminalSelecionar), typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaTipoPgtoSelecionar)
                    });
                    // IsSecure is set once, only when the repository is created, so every later
                    // use of this Context runs with it enabled.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        /// <summary>
        /// Backing field for the repository property; it stays null until the first endpoint reads
        /// repository.
        /// </summary>
        private DataServiceRepository<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService> _repository = null;           

        #region BeltaroMethods
        /// <summary>
        /// The constructor does no work; the repository is built lazily on first use.
        /// </summary>
        public BeltaroOperacionalLojaCaixaConferenciaCaixaLojaController(){
        }

        /// <summary>
        /// Reports the full names of the controller assembly and the domain service assembly, and
        /// the model assembly name reported by the context.
        /// </summary>
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Reading ModelAssembly touches repository, so this call also builds the repository if
            // it does not exist yet.
            return new
            {
                ControllerAssembly = typeof(BeltaroOperacionalLojaCaixaConferenciaCaixaLojaController).Assembly.FullName,
                DomainServiceAssembly = typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService).Assembly.FullName,
                ModelAssembly = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// Forwards to the context; erp defaults to false when the query string omits it.
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            string[] result = repository.Context.GetClientDomains(erp);
            return result;
        }

        /// <summary>
        /// Same pass-through pattern as GetClientDomains, delegating to GetClientService on the
        /// context.
        /// </summary>
        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            string[] result = repository.Context.GetClientService(erp);
            return result;
        }


        /// <summary>
        /// Passes the entity name and erp flag straight to the context, which builds the returned
        /// strings.
        /// </summary>
        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            string[] result = repository.Context.GetClientFactory(entityName, erp);
            return result;
        }

        /// <summary>
        /// Pass-through to the context for the custom events of the named entity's client factory.
        /// </summary>
        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            string[] result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }


        /// <summary>
        /// Returns reference metadata for an entity of this namespace, optionally including its
        /// composed entities.
        /// </summary>
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The entity name is prefixed with the full namespace, so "Filtro" is looked up as
            // "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro"; with the empty
            // default the lookup name ends in a dot.
            var result = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja." + entityName, false, true);
            // With allComposition true the whole list is returned; otherwise only entries whose
            // ClassName equals entityName remain, so "Filtro" yields just the Filtro entry.
            return allComposition ? result : result.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // Three fixed strings: the module namespace, the controller key, and that key followed
            // by "/ActionName".
            return new string[] { 
                "Beltaro.Operacional.Loja.Caixa.BV", 
                "BeltaroOperacionalLojaCaixaConferenciaCaixaLoja", 
                "BeltaroOperacionalLojaCaixaConferenciaCaixaLoja/ActionName" };
        }

        /// <summary>
        /// This service has no local services, so the endpoint always throws an exception with that
        /// message.
        /// </summary>
        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }


        /// <summary>
        /// Builds a zip holding the report template plus the reports and business assemblies, so a
        /// client gets everything the template needs in one payload.
        /// </summary>
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            BeltaroZip beltaroZip = new BeltaroZip();
            // The template path is resolved by ReportExport from the relative reportPath supplied
            // by the caller.
            beltaroZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            // Assemblies are read from the site's bin folder through the current HttpContext, so
            // this endpoint needs an active ASP.NET request.
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));           
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));

            // The zip bytes are Base64-encoded so they can be returned as a plain string response.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Same packaging as GetTemplateReport without a template: only the two assemblies, zipped
        /// and Base64-encoded.
        /// </summary>
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }


        /// <summary>
        /// Delegates to the module's DomainHelper, passing the requested domain names as given.
        /// </summary>
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return Beltaro.Operacional.Loja.Caixa.BV.Domains.DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Returns the value map of a single domain from DomainHelper.
        /// </summary>
        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return Beltaro.Operacional.Loja.Caixa.BV.Domains.DomainHelper.GetDomainValues(domainName);
        }

        /// <summary>
        /// Returns every row of the store filter lookup; the custom authorize attribute guards this
        /// and the other lookup endpoints.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetAllLookUpLjvLojaFiltro")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LookUpLjvLojaFiltro> GetAllLookUpLjvLojaFiltro()
        {
            return repository.Context.GetAllLookUpLjvLojaFiltro();
        }

        /// <summary>
        /// Searches the lookup with a parsed search; propertyName is passed through to the context,
        /// and the second argument true is given to the parser as is.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLookUpLjvLojaFiltroByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LookUpLjvLojaFiltro> GetLookUpLjvLojaFiltroByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvLojaFiltroByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// All rows of the payment lookup, unfiltered.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetAllLookUpLjvAtendimentoPgto")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LookUpLjvAtendimentoPgto> GetAllLookUpLjvAtendimentoPgto()
        {
            return repository.Context.GetAllLookUpLjvAtendimentoPgto();
        }

        /// <summary>
        /// Same pattern as the store lookup search, applied to the payment lookup.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLookUpLjvAtendimentoPgtoByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LookUpLjvAtendimentoPgto> GetLookUpLjvAtendimentoPgtoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvAtendimentoPgtoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// All rows of the card administrator lookup.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetAllLookUpLjvAdmCartao")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LookUpLjvAdmCartao> GetAllLookUpLjvAdmCartao()
        {
            return repository.Context.GetAllLookUpLjvAdmCartao();
        }

        /// <summary>
        /// Parsed search over the card administrator lookup.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLookUpLjvAdmCartaoByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LookUpLjvAdmCartao> GetLookUpLjvAdmCartaoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvAdmCartaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// All rows of the card administrator lookup used for payment changes.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetAllLookUpLjvAdmCartaoPgtoAlt")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LookUpLjvAdmCartaoPgtoAlt> GetAllLookUpLjvAdmCartaoPgtoAlt()
        {
            return repository.Context.GetAllLookUpLjvAdmCartaoPgtoAlt();
        }

        /// <summary>
        /// Parsed search over the card administrator lookup for payment changes.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLookUpLjvAdmCartaoPgtoAltByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LookUpLjvAdmCartaoPgtoAlt> GetLookUpLjvAdmCartaoPgtoAltByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvAdmCartaoPgtoAltByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// All rows of the payment type lookup.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetAllLookUpLjvTipoPgto")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LookUpLjvTipoPgto> GetAllLookUpLjvTipoPgto()
        {
            return repository.Context.GetAllLookUpLjvTipoPgto();
        }

        /// <summary>
        /// Parsed search over the payment type lookup.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLookUpLjvTipoPgtoByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LookUpLjvTipoPgto> GetLookUpLjvTipoPgtoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvTipoPgtoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Forwards entity name and parent data path to the context for the property metadata.
        /// </summary>
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        #endregion BeltaroMethods

        #region Filtro
        /// <summary>
        /// Returns Filtro entities with associations; AsQueryable exposes the context result to Web
        /// API as IQueryable.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetFiltro")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro> GetFiltro()
        {
            return repository.Context.GetFiltro().AsQueryable();
        }

        /// <summary>
        /// Variant that asks the context for Filtro entities without associations.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetFiltroNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro> GetFiltroNoAssociations()
        {
            return repository.Context.GetFiltroNoAssociations().AsQueryable();
        }

        /// <summary>
        /// The raw search text is parsed against the Filtro type, and both the parsed form and the
        /// original text are passed to the context.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetFiltroByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro> GetFiltroByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetFiltroByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro), jEntitySearch), jEntitySearch).AsQueryable();
        }

        /// <summary>
        /// Same as GetFiltroByEntitySearch but through the context method without associations.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetFiltroByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro> GetFiltroByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetFiltroByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro), jEntitySearch), jEntitySearch).AsQueryable();
        }

        /// <summary>
        /// Exports Filtro rows matching the query to Excel, limited to and ordered by the requested
        /// columns.
        /// </summary>
        [Route("GetFiltroToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize()]
        public string GetFiltroToExcel(string[] parameters)
        {
            // The body must hold at least three strings in this order: query, translated
            // expression, column list; a shorter array throws IndexOutOfRangeException.
            string jQuery = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jDynamicColumns = parameters[2];  

            // Keys become property names and values optional captions, as the loop below shows.
            var dynamicColumns = jDynamicColumns.ConvertToDictionary(",", "[", ":", "]");
            // Adds the chosen columns to the query; for keys Id and Loja the suffix is
            // "LinqValidProperties{LinqValidProperties#==#SId,Loja}". With no columns the list
            // after S is empty.
            jQuery += "LinqValidProperties{LinqValidProperties#==#S" + String.Join(",", dynamicColumns.Keys) + "}";

            // The augmented query, not the raw one, is parsed, so the column restriction is part
            // of the search.
            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro), jQuery);
            // Sorting by Id ascending gives the exported rows a fixed order.
            var BeltaroQuery = repository.Context.GetFiltroByEntitySearchNoAssociations(jEntitySearch, jQuery).AsQueryable().OrderBy("Id asc");
            // Metadata is read here with false as the second argument; the report endpoint passes
            // true.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", false);
            // Without requested columns the metadata is left as read, so every property keeps its
            // own visibility and order.
            if (dynamicColumns.Count > 0)
            {
                foreach (var property in metadata[0].Properties)
                {
                    // A property is shown only if its name is a requested key, so unlisted columns
                    // are hidden even if they were browsable before.
                    property.IsBrowsable = dynamicColumns.ContainsKey(property.Name);
                    // An empty caption in the column list keeps the metadata caption; a non-empty
                    // one replaces it.
                    if (property.IsBrowsable && !dynamicColumns[property.Name].IsNullOrEmpty()) property.Caption = dynamicColumns[property.Name];
                    // Order is the key's position in the list: for keys [Loja, Id], Loja gets 0,
                    // Id gets 1 and every hidden property gets -1.
                    property.Order = property.IsBrowsable ? Array.IndexOf(dynamicColumns.Keys.ToArray(), property.Name) : -1;
                }
            }
            // Rows times visible columns estimates the cell count; 500 rows with 8 visible columns
            // is 4000. Below maxObjectExcelReturned the file is built in memory and
            // Base64-encoded; at or above it the paginated exporter builds it and returns its own
            // string.
            return BeltaroQuery.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ?
                Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                new ExcelExport.EntitiesToExport
                {
                    Entities = BeltaroQuery,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpressionTranslated
                }
            )) : ExcelExportPagination<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro>.CreateExcelDocumentFileMapPath("Filtro",
                new ExcelExportPagination<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro>.EntitiesToExport
                {
                    Entities = BeltaroQuery,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpressionTranslated
                }
            );
        }

        /// <summary>
        /// Builds a report definition for Filtro and zips it with the assemblies it uses.
        /// </summary>
        [Route("GetFiltroToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize()]
        public string GetFiltroToReportXml(string[] parameters)
        {
            // Six positional strings are required: report name, query, translated expression,
            // columns, service bus URL and media flag.
            string reportName = parameters[0];
            string jQuery = parameters[1];
            string jExpressionTranslated = parameters[2];
            string jDynamicColumns = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "True" or "false" in any case and throws FormatException
            // for other text.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var dynamicColumns = jDynamicColumns.ConvertToDictionary(",", "[", ":", "]");
            // The same LinqValidProperties suffix as in the Excel export is added, so this query
            // also carries the column restriction.
            jQuery += "LinqValidProperties{LinqValidProperties#==#S" + String.Join(",", dynamicColumns.Keys) + "}";
            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro), jQuery);
            var entities = repository.Context.GetFiltroByEntitySearchNoAssociations(jEntitySearch, jQuery);

            // Metadata here is read with true as the second argument, unlike the Excel export.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", true);
            // Identical column reshaping to the Excel export: visibility, caption and order come
            // from the requested keys.
            if (dynamicColumns.Count > 0)
            {
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = dynamicColumns.ContainsKey(property.Name);
                    if (property.IsBrowsable && !dynamicColumns[property.Name].IsNullOrEmpty()) property.Caption = dynamicColumns[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(dynamicColumns.Keys.ToArray(), property.Name) : -1;
                }
            }
            BeltaroZip beltaroZip = new BeltaroZip();
            // The zip entry is named after the report with a .trdx extension; its XML names the
            // reports data source class and its GetFiltro member and holds the augmented query and
            // service bus URL.
            beltaroZip.AddStringContent(reportName + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metadata.First(),
                    DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaCaixaLojaDataSource",
                    DataSourceObject = "GetFiltro",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jQuery,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }
            ));
            // The reports and business assemblies are added next to the definition, matching what
            // GetReportDataSource returns.
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));

            // Returned as Base64 text like the other zip endpoints.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Returns up to 100 Filtro rows, optionally filled with detail collections, as sample
        /// data.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetSampleFiltro")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro> GetSampleFiltro(string details)
        {
            // A null search and an empty query fetch without filtering; Take(100) caps the sample
            // and ToList materializes it so items can be changed.
            var result = repository.Context.GetFiltroByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // Null or empty details returns the rows without detail filling.
            if (!details.IsNullOrEmpty())
            {
                foreach (var item in result)
                {
                    // Detail names are split on '-', dropping empty pieces, so "A--B" becomes A
                    // and B; the context and the fixed value 5 are passed on to FillDetails.
                    item.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }
            return result.AsQueryable();
        }
        #endregion Metodos Filtro

        #region Metodos LojasSelecionar
        /// <summary>
        /// Returns LojasSelecionar entities with associations, exposed as IQueryable.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLojasSelecionar")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasSelecionar> GetLojasSelecionar()
        {
            return repository.Context.GetLojasSelecionar().AsQueryable();
        }

        /// <summary>
        /// Variant without associations for LojasSelecionar.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLojasSelecionarNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasSelecionar> GetLojasSelecionarNoAssociations()
        {
            return repository.Context.GetLojasSelecionarNoAssociations().AsQueryable();
        }

        /// <summary>
        /// Parses the search against the LojasSelecionar type and passes both the parsed and raw
        /// text, as the Filtro search does.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLojasSelecionarByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasSelecionar> GetLojasSelecionarByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetLojasSelecionarByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasSelecionar), jEntitySearch), jEntitySearch).AsQueryable();
        }
        #endregion Metodos LojasSelecionar
    }
}
