/*
 * Serves one HTTP route prefix with query, lookup, metadata, export, report and save endpoints for
 * LcfRegraCfop entities. Most endpoints pass through to a lazily built DataServiceRepository over
 * RegraCfopDomainService, whose Context runs the queries and supplies metadata and client
 * descriptors. Search endpoints turn a jEntitySearch JSON string into a query expression with
 * EntitySearch.ParseFromJEntitySearch before handing both to the context. The two export endpoints
 * reshape the entity metadata from a caption list, then build either an Excel file or a zip
 * holding a report definition and two assemblies. SaveChanges passes a Breeze save bundle to the
 * repository and then disposes its context.
 */
using System;
using System.Net.Http;
using System.Web.Http;
using Beltaro.Adm.Regra.Federado.BV.RegraCfop;
using Beltaro.DataService;
using Beltaro.Business.Tools;
using Breeze.WebApi2;

using Beltaro.Adm.Regra.Federado.BV.Domains;

using Beltaro.Tools;
using Beltaro.Data;
using System.Web.Http.OData;
using System.Collections.Generic;
using Beltaro.LinqExtensions.Dynamic;
using System.Transactions;
using Breeze.ContextProvider;
using System.ServiceModel.DomainServices.Server;
using Newtonsoft.Json.Linq;

using System.Linq;
using System.Web;
using System.Reflection;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers
{
  /// <summary>
  /// Every route below is relative to this prefix. The basic-authentication filter is declared on
  /// the class, so it applies to every action. The per-action authorize attribute appears only on
  /// the lookup, query, export and save actions, not on the assembly, client, metadata, domain or
  /// report-template ones.
  /// </summary>
  [RoutePrefix("BeltaroAdmRegraFederadoRegraCfop")]
  [BreezeController]
  [ODataBasicAuthenticationFilter]
  public class BeltaroAdmRegraFederadoRegraCfopController : ApiController
  {

    /// <summary>
    /// Nothing is set up here; the repository is created on first use of the repository property.
    /// </summary>
    public BeltaroAdmRegraFederadoRegraCfopController()
    {
    }

		/// <summary>
		/// Upper bound on rows times visible columns for the in-memory Excel path. For example,
		/// 100,000 rows with 23 visible columns gives 2,300,000, which is not below the limit, so
		/// that export takes the paginated path.
		/// </summary>
		const int maxObjectExcelReturned = 2300000;

    /// <summary>
    /// Backing field for the lazy property below; it belongs to the controller instance, so the
    /// repository lasts only as long as that instance.
    /// </summary>
    DataServiceRepository<RegraCfopDomainService> _repository = null;
    DataServiceRepository<RegraCfopDomainService> repository
    {
      get
      {
        // Builds the repository on the first access only; later accesses in the same instance
        // reuse it and its context.
        if (_repository == null)
        {
          // LcfRegraCfop is the single entity type registered with the repository.
          _repository = new DataServiceRepository<RegraCfopDomainService>(new Type[]
                        {
													typeof(LcfRegraCfop),
                        });

          // Set right after creation, so the flag is in place before any endpoint uses the
          // context.
          _repository.Context.IsSecure = true;
        }

        return _repository;
      }
    }

    [Route("AssemblyInfo"), HttpGet]
    public object AssemblyInfo()
    {

      // Reading ModelAssemblyName goes through the repository property, so calling this endpoint
      // also creates the repository if it does not exist yet.
      return new
        {
          ControllerAssemblyName = System.Reflection.Assembly.GetExecutingAssembly().FullName,
          DomainServiceAssemblyName = typeof(RegraCfopDomainService).Assembly.FullName,
          ModelAssemblyName = repository.Context.GetModelAssemblyName(),
        };
    }

    /// <summary>
    /// This endpoint and the three after it pass their arguments unchanged to the context and
    /// return its string array; erp is false unless the query string sets it.
    /// </summary>
    [Route("GetClientDomains"), HttpGet]
    public string[] GetClientDomains(bool erp = false)
    {
      var _result = repository.Context.GetClientDomains(erp);
      return _result;
    }

    [Route("GetClientService"), HttpGet]
    public string[] GetClientService(bool erp = false)
    {
      var _result = repository.Context.GetClientService(erp);
      return _result;
    }

    [Route("GetClientFactory"), HttpGet]
    public string[] GetClientFactory(string entityName, bool erp = false)
    {
      var _result = repository.Context.GetClientFactory(entityName, erp);
      return _result;
    }

    [Route("GetClientFactoryCustomEvents"), HttpGet]
    public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
    {
      var _result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
      return _result;
    }

    [Route("GetMetaData"), HttpGet]
    public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
    {
      List<BeltaroEntityReferenceInfo> result = null;

      // The entity name is appended to the fixed namespace, so the default empty name produces a
      // name that ends in a dot.
      result = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.RegraCfop." + entityName, false, true);

      // With allComposition false, only entries whose ClassName equals entityName exactly are
      // kept, so the default empty entityName keeps only entries with an empty ClassName.
      return allComposition ? result : result.Where(e => e.ClassName == entityName).ToList();
    }

    
    [Route("GetSecurityInfo"), HttpGet]
    public string[] GetSecurityInfo()
    {
      // Returns three fixed strings: the module namespace, the route prefix, and the prefix
      // followed by an action placeholder.
      return new string[] { "Beltaro.Adm.Regra.Federado.BV", "BeltaroAdmRegraFederadoRegraCfop", "BeltaroAdmRegraFederadoRegraCfop/ActionName" };
    }

    
    [Route("GetEntities"), HttpGet]
    public object[] GetEntities()
    {
      // Every call throws, so clients always get an error response from this route.
      throw new Exception("Não há 'LocalServices' para este serviço.");
    }

    #region ODatas

    [Route("GetTemplateReport"), HttpGet]
    public string GetTemplateReport(string reportPath)
    {
      // The zip holds the resolved report template followed by the two assemblies from the site's
      // bin folder; its bytes go back as a Base64 string.
      BeltaroZip zipFile = new BeltaroZip();

      zipFile.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
      zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
      zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));

      return Convert.ToBase64String(zipFile.GetZipBytes());
    }

    [Route("GetReportDataSource"), HttpGet]
    public string GetReportDataSource()
    {
      // Same bundle as GetTemplateReport but without a template file.
      BeltaroZip zipFile = new BeltaroZip();

      zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
      zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));

      return Convert.ToBase64String(zipFile.GetZipBytes());
    }

    #endregion




		#region Domains

    [Route("GetDomainsInfo"), HttpGet]
    public string[] GetDomainsInfo(string domainNames)
    {
      // Domain endpoints use DomainHelper directly and never touch the repository.
      return DomainHelper.GetDomainsInfo(domainNames);
    }

    [Route("GetDomainValues"), HttpGet]
    public Dictionary<string, string> GetDomainValues(string domainName)
    {
      return DomainHelper.GetDomainValues(domainName);
    }

		#endregion


		#region Lookups

		/// <summary>
		/// Each lookup type below has the same pair of endpoints: a GetAll that returns the
		/// context's full IQueryable, and a ByEntitySearch that parses the search JSON without an
		/// entity type and also passes the property name. Returning IQueryable lets query options
		/// on the request be applied before the query runs.
		/// </summary>
		[BeltaroAdmRegraFederadoRegraCfopControllerAuthorize]
		[Route("GetAllLookUpLcfCodigoFiscalOperacao1"), HttpGet]
    public IQueryable<LookUpLcfCodigoFiscalOperacao1> GetAllLookUpLcfCodigoFiscalOperacao1()
    {
			return repository.Context.GetAllLookUpLcfCodigoFiscalOperacao1();
		}

    [BeltaroAdmRegraFederadoRegraCfopControllerAuthorize]
    [Route("GetLookUpLcfCodigoFiscalOperacao1ByEntitySearch"), HttpGet]
    public IQueryable<LookUpLcfCodigoFiscalOperacao1> GetLookUpLcfCodigoFiscalOperacao1ByEntitySearch(string propertyName, string jEntitySearch)
    {

      // Unlike the LcfRegraCfop searches, this parse call is not given an entity type, and only
      // the parsed result reaches the context.
      return repository.Context.GetLookUpLcfCodigoFiscalOperacao1ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
    }


   

    [BeltaroAdmRegraFederadoRegraCfopControllerAuthorize]
		[Route("GetAllLookUpLcfCodigoFiscalOperacao2"), HttpGet]
    public IQueryable<LookUpLcfCodigoFiscalOperacao2> GetAllLookUpLcfCodigoFiscalOperacao2()
    {
			return repository.Context.GetAllLookUpLcfCodigoFiscalOperacao2();
		}

    [BeltaroAdmRegraFederadoRegraCfopControllerAuthorize]
    [Route("GetLookUpLcfCodigoFiscalOperacao2ByEntitySearch"), HttpGet]
    public IQueryable<LookUpLcfCodigoFiscalOperacao2> GetLookUpLcfCodigoFiscalOperacao2ByEntitySearch(string propertyName, string jEntitySearch)
    {

      return repository.Context.GetLookUpLcfCodigoFiscalOperacao2ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
    }


   

    [BeltaroAdmRegraFederadoRegraCfopControllerAuthorize]
		[Route("GetAllLookUpLcfCodigoFiscalOperacao"), HttpGet]
    public IQueryable<LookUpLcfCodigoFiscalOperacao> GetAllLookUpLcfCodigoFiscalOperacao()
    {
			return repository.Context.GetAllLookUpLcfCodigoFiscalOperacao();
		}

    [BeltaroAdmRegraFederadoRegraCfopControllerAuthorize]
    [Route("GetLookUpLcfCodigoFiscalOperacaoByEntitySearch"), HttpGet]
    public IQueryable<LookUpLcfCodigoFiscalOperacao> GetLookUpLcfCodigoFiscalOperacaoByEntitySearch(string propertyName, string jEntitySearch)
    {

      return repository.Context.GetLookUpLcfCodigoFiscalOperacaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
    }


   

    [BeltaroAdmRegraFederadoRegraCfopControllerAuthorize]
		[Route("GetAllLookUpLcfRegimeTributario1"), HttpGet]
    public IQueryable<LookUpLcfRegimeTributario1> GetAllLookUpLcfRegimeTributario1()
    {
			return repository.Context.GetAllLookUpLcfRegimeTributario1();
		}

    [BeltaroAdmRegraFederadoRegraCfopControllerAuthorize]
    [Route("GetLookUpLcfRegimeTributario1ByEntitySearch"), HttpGet]
    public IQueryable<LookUpLcfRegimeTributario1> GetLookUpLcfRegimeTributario1ByEntitySearch(string propertyName, string jEntitySearch)
    {

      return repository.Context.GetLookUpLcfRegimeTributario1ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
    }


   

    [BeltaroAdmRegraFederadoRegraCfopControllerAuthorize]
		[Route("GetAllLookUpLcfRegimeTributario"), HttpGet]
    public IQueryable<LookUpLcfRegimeTributario> GetAllLookUpLcfRegimeTributario()
    {
			return repository.Context.GetAllLookUpLcfRegimeTributario();
		}

    [BeltaroAdmRegraFederadoRegraCfopControllerAuthorize]
    [Route("GetLookUpLcfRegimeTributarioByEntitySearch"), HttpGet]
    public IQueryable<LookUpLcfRegimeTributario> GetLookUpLcfRegimeTributarioByEntitySearch(string propertyName, string jEntitySearch)
    {

      return repository.Context.GetLookUpLcfRegimeTributarioByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
    }


   

    [BeltaroAdmRegraFederadoRegraCfopControllerAuthorize]
		[Route("GetAllLookUpLcfFinalidade1"), HttpGet]
    public IQueryable<LookUpLcfFinalidade1> GetAllLookUpLcfFinalidade1()
    {
			return repository.Context.GetAllLookUpLcfFinalidade1();
		}

    [BeltaroAdmRegraFederadoRegraCfopControllerAuthorize]
    [Route("GetLookUpLcfFinalidade1ByEntitySearch"), HttpGet]
    public IQueryable<LookUpLcfFinalidade1> GetLookUpLcfFinalidade1ByEntitySearch(string propertyName, string jEntitySearch)
    {

      return repository.Context.GetLookUpLcfFinalidade1ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
    }


   

    [BeltaroAdmRegraFederadoRegraCfopControllerAuthorize]
		[Route("GetAllLookUpGeoPais"), HttpGet]
    public IQueryable<LookUpGeoPais> GetAllLookUpGeoPais()
    {
			return repository.Context.GetAllLookUpGeoPais();
		}

    [BeltaroAdmRegraFederadoRegraCfopControllerAuthorize]
    [Route("GetLookUpGeoPaisByEntitySearch"), HttpGet]
    public IQueryable<LookUpGeoPais> GetLookUpGeoPaisByEntitySearch(string propertyName, string jEntitySearch)
    {

      return repository.Context.GetLookUpGeoPaisByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
    }


   

    [BeltaroAdmRegraFederadoRegraCfopControllerAuthorize]
		[Route("GetAllLookUpLcfIndicadorFiscalPfj"), HttpGet]
    public IQueryable<LookUpLcfIndicadorFiscalPfj> GetAllLookUpLcfIndicadorFiscalPfj()
    {
			return repository.Context.GetAllLookUpLcfIndicadorFiscalPfj();
		}

    [BeltaroAdmRegraFederadoRegraCfopControllerAuthorize]
    [Route("GetLookUpLcfIndicadorFiscalPfjByEntitySearch"), HttpGet]
    public IQueryable<LookUpLcfIndicadorFiscalPfj> GetLookUpLcfIndicadorFiscalPfjByEntitySearch(string propertyName, string jEntitySearch)
    {

      return repository.Context.GetLookUpLcfIndicadorFiscalPfjByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
    }


   

    [BeltaroAdmRegraFederadoRegraCfopControllerAuthorize]
		[Route("GetAllLookUpLcfIndicadorFiscalPfj1"), HttpGet]
    public IQueryable<LookUpLcfIndicadorFiscalPfj1> GetAllLookUpLcfIndicadorFiscalPfj1()
    {
			return repository.Context.GetAllLookUpLcfIndicadorFiscalPfj1();
		}

    [BeltaroAdmRegraFederadoRegraCfopControllerAuthorize]
    [Route("GetLookUpLcfIndicadorFiscalPfj1ByEntitySearch"), HttpGet]
    public IQueryable<LookUpLcfIndicadorFiscalPfj1> GetLookUpLcfIndicadorFiscalPfj1ByEntitySearch(string propertyName, string jEntitySearch)
    {

      return repository.Context.GetLookUpLcfIndicadorFiscalPfj1ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
    }


   

    [BeltaroAdmRegraFederadoRegraCfopControllerAuthorize]
		[Route("GetAllLookUpLcfOperacao"), HttpGet]
    public IQueryable<LookUpLcfOperacao> GetAllLookUpLcfOperacao()
    {
			return repository.Context.GetAllLookUpLcfOperacao();
		}

    [BeltaroAdmRegraFederadoRegraCfopControllerAuthorize]
    [Route("GetLookUpLcfOperacaoByEntitySearch"), HttpGet]
    public IQueryable<LookUpLcfOperacao> GetLookUpLcfOperacaoByEntitySearch(string propertyName, string jEntitySearch)
    {

      return repository.Context.GetLookUpLcfOperacaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
    }


   

    [BeltaroAdmRegraFederadoRegraCfopControllerAuthorize]
		[Route("GetAllLookUpLcfOperacaoFinalidade"), HttpGet]
    public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
    {
			return repository.Context.GetAllLookUpLcfOperacaoFinalidade();
		}

    [BeltaroAdmRegraFederadoRegraCfopControllerAuthorize]
    [Route("GetLookUpLcfOperacaoFinalidadeByEntitySearch"), HttpGet]
    public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string jEntitySearch)
    {

      return repository.Context.GetLookUpLcfOperacaoFinalidadeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
    }



    #endregion
    

    #region BmEntityProperties - ODATA
    /// <summary>
    /// Passes both arguments to the context unchanged.
    /// </summary>
    [Route("GetBmEntityProperties"), HttpGet]
    public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
    {
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
    }
    #endregion


		#region GetLcfRegraCfop


		[BeltaroAdmRegraFederadoRegraCfopControllerAuthorize]
    [Route("GetLcfRegraCfop"), HttpGet]
    public IQueryable<LcfRegraCfop> GetLcfRegraCfop()
    {
			// Full query, in contrast to the NoAssociations variant below.
			return repository.Context.GetLcfRegraCfop();
			
			
    }


    [BeltaroAdmRegraFederadoRegraCfopControllerAuthorize]
    [Route("GetLcfRegraCfopNoAssociations"), HttpGet]
    public IQueryable<LcfRegraCfop> GetLcfRegraCfopNoAssociations()
    {
			return repository.Context.GetLcfRegraCfopNoAssociations();
			
			
    }


    [BeltaroAdmRegraFederadoRegraCfopControllerAuthorize]
    [Route("GetLcfRegraCfopByEntitySearch"), HttpGet]
    public IQueryable<LcfRegraCfop> GetLcfRegraCfopByEntitySearch(string jEntitySearch)
    {
			// The search JSON is parsed against the LcfRegraCfop type, and the raw JSON is passed
			// along with the parsed expression.
			return repository.Context.GetLcfRegraCfopByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LcfRegraCfop), jEntitySearch), jEntitySearch);
			
    }

    [BeltaroAdmRegraFederadoRegraCfopControllerAuthorize]
    [Route("GetLcfRegraCfopByEntitySearchNoAssociations"), HttpGet]
    public IQueryable<LcfRegraCfop> GetLcfRegraCfopByEntitySearchNoAssociations(string jEntitySearch)
    {
			return repository.Context.GetLcfRegraCfopByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfRegraCfop), jEntitySearch), jEntitySearch);
    }

    [Route("GetLcfRegraCfopToExcel"), HttpPost]
    [BeltaroAdmRegraFederadoRegraCfopControllerAuthorize]
    public string GetLcfRegraCfopToExcel(string[] parameters)
    {
      // Positions are fixed: search JSON, translated expression, caption list. An array with fewer
      // than three elements throws before any query runs.
      string jEntitySearch = parameters[0];
      string jExpressionTranslated = parameters[1];
      string propertiesCaption = parameters[2];

			// Keys are property names and values are captions, as the loop below uses them.
			var propertiesCaptionDictionary = propertiesCaption.ConvertToDictionary(",", "[", ":", "]");

			string jQueryExpressionTranslated = EntitySearch.ParseFromJEntitySearch(typeof(LcfRegraCfop), jEntitySearch);
			// Sorting by IdRegraCfop ascending gives the exported rows a stable order.
			var entitiesToExport = repository.Context.GetLcfRegraCfopByEntitySearchNoAssociations(jQueryExpressionTranslated, jEntitySearch).OrderBy("IdRegraCfop asc");
			// Loaded with the second flag false, unlike the report export, which passes true.
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.RegraCfop.LcfRegraCfop", false, false);

      // An empty caption list leaves the metadata exactly as returned, so every column keeps its
      // default visibility and order.
      if (propertiesCaptionDictionary.Count > 0)
      {
        foreach (var property in metadata[0].Properties)
        {
          // With keys [Codigo, Descricao], Descricao becomes visible with Order 1, any property
          // not listed is hidden with Order -1, and a listed key with an empty value keeps its
          // existing caption.
          property.IsBrowsable = propertiesCaptionDictionary.ContainsKey(property.Name);

          if (property.IsBrowsable && !propertiesCaptionDictionary[property.Name].IsNullOrEmpty())
            property.Caption = propertiesCaptionDictionary[property.Name];

          property.Order = property.IsBrowsable
                            ? Array.IndexOf(propertiesCaptionDictionary.Keys.ToArray(), property.Name)
                            : -1;
        }
      }

      // Count() runs the query to count rows, and the product with the visible-column count picks
      // the path. For example, 50,000 rows with 40 columns gives 2,000,000, which is below the
      // limit, so the file is built in memory and Base64-encoded here. Otherwise the paginated
      // builder's string result is returned as it is.
      return entitiesToExport.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ?

        Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
				new ExcelExport.EntitiesToExport()
				{
					// The same ordered query is handed to whichever builder is chosen; it runs
					// again when the builder enumerates it.
					Entities = entitiesToExport,
					Metadata = metadata.First(),
					JExpressionTranslated = jExpressionTranslated
				}
			})) :

			ExcelExportPagination<LcfRegraCfop>.CreateExcelDocumentFileMapPath("LcfRegraCfop", new ExcelExportPagination<LcfRegraCfop>.EntitiesToExport[] {
				new ExcelExportPagination<LcfRegraCfop>.EntitiesToExport()
				{
					Entities = entitiesToExport,
					Metadata = metadata.First(),
					JExpressionTranslated = jExpressionTranslated
				}
			});
    }

		[Route("GetLcfRegraCfopToReportXml"), HttpPost]
    [BeltaroAdmRegraFederadoRegraCfopControllerAuthorize]
    public string GetLcfRegraCfopToReportXml(string[] parameters)
    {
      // Six fixed positions: report name, search JSON, translated expression, caption list,
      // service bus URL and media flag. Fewer than six elements throws here.
      string reportName = parameters[0];
			string jEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string propertiesCaption = parameters[3];
			string serviceBusUrl = parameters[4];
      // Convert.ToBoolean accepts only text that parses as true or false, ignoring case; any other
      // value throws a FormatException.
      bool hasMedia = Convert.ToBoolean(parameters[5]);

			var propertiesCaptionDictionary = propertiesCaption.ConvertToDictionary(",", "[", ":", "]");

			string jQueryExpressionTranslated = EntitySearch.ParseFromJEntitySearch(typeof(LcfRegraCfop), jEntitySearch);
			var entitiesToExport = repository.Context.GetLcfRegraCfopByEntitySearchNoAssociations(jQueryExpressionTranslated, jEntitySearch);
			// Loaded with the second flag true, unlike the Excel export.
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.RegraCfop.LcfRegraCfop", true, false);

			// Same caption rules as the Excel export: listed properties are shown in list order,
			// the others are hidden with Order -1.
			if (propertiesCaptionDictionary.Count > 0)
			{
				foreach (var property in metadata[0].Properties)
				{
					property.IsBrowsable = propertiesCaptionDictionary.ContainsKey(property.Name);

					if (property.IsBrowsable && !propertiesCaptionDictionary[property.Name].IsNullOrEmpty())
						property.Caption = propertiesCaptionDictionary[property.Name];

					property.Order = property.IsBrowsable
														? Array.IndexOf(propertiesCaptionDictionary.Keys.ToArray(), property.Name)
														: -1;
				}
			}

      var zipFile = new BeltaroZip();

		  // The report definition is stored in the zip under the report name with a .trdx
		  // extension. It is given the data source assembly, type and method names, the search
		  // JSON, the translated expression, the service bus URL and the media flag.
		  zipFile.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
      {
        ReportName = reportName,
				Metadata = metadata.First(),
        DataSourceAssembly = "Beltaro.Adm.Regra.Federado.BV.Reports",
        DataSourceFullName = "Beltaro.Adm.Regra.Federado.BV.Reports.RegraCfopDataSource",
        DataSourceObject = "GetLcfRegraCfop",
				JExpressionTranslated = jExpressionTranslated,
        JQueryExpression = jEntitySearch,
        ServiceBusUrl = serviceBusUrl,
        HasMedia = hasMedia
			}));
			
			// The same two assemblies as GetTemplateReport are added next to the report
			// definition.
			zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
			zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));

			return Convert.ToBase64String(zipFile.GetZipBytes());
    }
    

		[BeltaroAdmRegraFederadoRegraCfopControllerAuthorize]
    [Route("GetSampleLcfRegraCfop"), HttpGet]
    public IQueryable<LcfRegraCfop> GetSampleLcfRegraCfop(string details)
    {
      // The null expression and empty search ask the context for the unfiltered set. Only the
      // first 100 rows are read into a list, so any query options on the request are applied in
      // memory to at most those rows.
      List<LcfRegraCfop> result = repository.Context.GetLcfRegraCfopByEntitySearchNoAssociations(null, "").Take(100).ToList();
      return result.AsQueryable();
    }
    #endregion //.GetLcfRegraCfop

		#region SaveChanges

		[BeltaroAdmRegraFederadoRegraCfopControllerAuthorize]
    [Route("SaveChanges"), HttpPost]
    public SaveResult SaveChanges(JObject saveBundle)
    {
			// The result is captured first, then the context is disposed, then the result is
			// returned.
			var result = repository.SaveChanges(saveBundle);
			repository.Context.Dispose();
			return result;
		}
		#endregion
  }
}
