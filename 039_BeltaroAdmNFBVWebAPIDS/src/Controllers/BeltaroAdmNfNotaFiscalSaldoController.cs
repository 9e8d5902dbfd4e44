/*
 * Serves the NotaFiscalSaldo data service over HTTP. It offers a CSV import of saldo rows, queries
 * for two saldo entity types, a composition view and three lookups, Excel and report exports,
 * Breeze saves, and helpers that give the client assembly names, metadata and domain values. Most
 * endpoints go through the lazily built repository property, whose Context runs the queries and
 * describes the metadata. Query endpoints parse a JSON entity search into an expression and return
 * a deferred IQueryable. Export endpoints take a positional string array, reshape entity metadata
 * from a column format string, and return Base64 text.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Reflection;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using System.Web.Http.OData.Routing;
using System.Threading.Tasks;
using System.Web.Http.ModelBinding;
using System.Web.Http.Controllers;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net;
using System.Web;
using System.Data.Common;
using System.Data.Entity.Infrastructure;
using Microsoft.Data.Edm;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions.Dynamic;

using BmMetaDataProperty = Beltaro.Data.BmMetaDataProperty;

using LookUpLnfNotaFiscalItemEntrada = Beltaro.Adm.NF.BV.NotaFiscalSaldo.LookUpLnfNotaFiscalItemEntrada;
using LookUpPrdItemFiscal = Beltaro.Adm.NF.BV.NotaFiscalSaldo.LookUpPrdItemFiscal;
using LookUpTbcFilial = Beltaro.Adm.NF.BV.NotaFiscalSaldo.LookUpTbcFilial;
using LnfNotaFiscalStSaldo = Beltaro.Adm.NF.BV.NotaFiscalSaldo.LnfNotaFiscalStSaldo;
using LnfNotaFiscalStSaldoEntrada = Beltaro.Adm.NF.BV.NotaFiscalSaldo.LnfNotaFiscalStSaldoEntrada;
using LnfNotaFiscalStSaldoEntradaParentComposition = Beltaro.Adm.NF.BV.NotaFiscalSaldo.LnfNotaFiscalStSaldoEntradaParentComposition;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// Every action is routed under this prefix and passes the basic authentication filter. Every
	/// data, import, export and save action also carries the controller-specific authorize
	/// attribute. The metadata, domain and template helpers do not.
	/// </summary>
	[RoutePrefix("BeltaroAdmNfNotaFiscalSaldo")]
	[BreezeController]
	[ODataBasicAuthenticationFilter]
	public class BeltaroAdmNfNotaFiscalSaldoController : ApiController
	{
		#region Begin custom methods

		//Não mexer, o valor é usado pelos métodos de exportação para Excel
		private const int maxObjectExcelReturned = 2300000;



		/// <summary>
		/// Importacao de Saldo.
		/// </summary>
		[Route("ImportarSaldo")]
		[HttpPost]
		[BeltaroAdmNfNotaFiscalSaldoControllerAuthorize]
		public async Task<object> ImportarSaldo()
		{
			// The import runs in a fixed order: reject non-multipart bodies, read the parts, parse
			// the first file as CSV into LnfNotaFiscalStSaldo rows, check every row, and only then
			// pass the set to the Saldo process. Every check runs before ImportarSaldo is called,
			// so one bad row rejects the whole file before this method hands anything on.
			try
			{
				// A body that is not multipart fails with 415 before any content is read.
				if (!Request.Content.IsMimeMultipartContent())
					throw new HttpResponseException(HttpStatusCode.UnsupportedMediaType);

				var provider = new Beltaro.Adm.NF.BV.WebAPI.DS.InfraEstrutura.MultipartFormDataMemoryStreamProvider();
				// ReadAsMultipartAsync fills the provider's Files collection, which the next step
				// reads.
				await Request.Content.ReadAsMultipartAsync(provider);

				// Only the first file part is used and any further files are ignored. If there is
				// no file part at all, First throws InvalidOperationException.
				var file = provider.Files.First();
				var stream = await file.ReadAsStreamAsync();

				var _lstSaldo = new HashSet<Beltaro.Adm.NF.BV.NotaFiscalSaldo.LnfNotaFiscalStSaldo>();
				// The CSV helper's set replaces the empty one created on the line above. That
				// returned set is what gets checked, imported and returned.
				_lstSaldo = Beltaro.Adm.NF.BV.WebAPI.DS.InfraEstrutura.HelperCsv.ReadCSVImportaImposto(stream);

				// Each check scans the whole set and throws on the first rule that any row breaks.
				// The client therefore sees the earliest failing rule in this order, not a list of
				// every problem. For example, a file whose only fault is a zero ValorUnitarioFcpSt
				// passes the first five checks and stops at the sixth.
				if (_lstSaldo.Where(w => w.AliquotaSt == null || w.AliquotaSt == 0m).Count() > 0)
				{
					throw new Exception("Alíquota do ICMS ST deve ser maior que zero.");
				}

				if (_lstSaldo.Where(w => w.ValorBcUnitariaIcmsSt == null || w.ValorBcUnitariaIcmsSt == 0m).Count() > 0)
				{
					throw new Exception("Base Unitária do ICMS ST deve ser maior que zero.");
				}

				if (_lstSaldo.Where(w => w.ValorUnitarioIcmsSt == null || w.ValorUnitarioIcmsSt == 0m).Count() > 0)
				{
					throw new Exception("Valor Unitário do ICMS ST deve ser maior que zero.");
				}

				if (_lstSaldo.Where(w => w.AliquotaFcpSt == null || w.AliquotaFcpSt == 0m).Count() > 0)
				{
					throw new Exception("Alíquota do FCP ST deve ser maior que zero.");
				}

				if (_lstSaldo.Where(w => w.ValorBcUnitariaFcpSt == null || w.ValorBcUnitariaFcpSt == 0m).Count() > 0)
				{
					throw new Exception("Base Unitária do FCP ST deve ser maior que zero.");
				}

				if (_lstSaldo.Where(w => w.ValorUnitarioFcpSt == null || w.ValorUnitarioFcpSt == 0m).Count() > 0)
				{
					throw new Exception("Valor Unitário do FCP ST deve ser maior que zero.");
				}

				// Quantity is checked last. A row whose QtdeSaldo equals zero stops the import
				// here.
				if (_lstSaldo.Where(w => w.QtdeSaldo == 0m).Count() > 0)
				{
					throw new Exception("Quantidade de saldo deve ser maior que zero.");
				}

				// The validated set is copied into a list for the Saldo process. The same rows go
				// back to the caller as another list copy.
				new Beltaro.Adm.NF.BV.Processos.Saldo().ImportarSaldo(_lstSaldo.ToList());

				return _lstSaldo.ToList();
			}
			catch (Exception ex)
			{
				// Every exception leaves through this rethrow, including the 415
				// HttpResponseException raised above. Web API still receives that response
				// exception and sends its status code.
				throw ex;
			}
		}

		#endregion

		/// <summary>
		/// Each controller instance builds its repository on first read and reuses it for later
		/// calls on the same instance. The repository is typed to the NotaFiscalSaldo domain
		/// service and registered with the two saldo entity types. Its context is flagged IsSecure
		/// before any caller can use it.
		/// </summary>
		private Beltaro.DataService.DataServiceRepository<Beltaro.Adm.NF.BV.NotaFiscalSaldo.NotaFiscalSaldoDomainService> repository
		{
			get
			{
				if (_repository == null)
				{
					_repository = new Beltaro.DataService.DataServiceRepository<Beltaro.Adm.NF.BV.NotaFiscalSaldo.NotaFiscalSaldoDomainService>(new Type[] { typeof(Beltaro.Adm.NF.BV.NotaFiscalSaldo.LnfNotaFiscalStSaldo), typeof(Beltaro.Adm.NF.BV.NotaFiscalSaldo.LnfNotaFiscalStSaldoEntrada) });
					_repository.Context.IsSecure = true;
				}
				return _repository;
			}
		}

		/// <summary>
		/// Backing field for the lazy repository. It stays null until the property is first read,
		/// and it is not reset when SaveChanges disposes the context.
		/// </summary>
		private Beltaro.DataService.DataServiceRepository<Beltaro.Adm.NF.BV.NotaFiscalSaldo.NotaFiscalSaldoDomainService> _repository = null;

		/// <summary>
		/// Retorna Assembly info necessários no client para carregar os mapeamentos corretamente
		/// </summary>
		[Route("AssemblyInfo"), HttpGet()]
		public Object AssemblyInfo()
		{
			// Returns three assembly full names: this controller's assembly, the domain service's
			// assembly, and the model assembly reported by the context. Reading the model name
			// creates the repository if it does not exist yet.
			return
				new
				{
					client = typeof(BeltaroAdmNfNotaFiscalSaldoController).Assembly.FullName, //Assembly client
					service = typeof(Beltaro.Adm.NF.BV.NotaFiscalSaldo.NotaFiscalSaldoDomainService).Assembly.FullName, //Assmebly onde se encontra o service que fornece os dados ao client
					model = repository.Context.GetModelAssemblyName() //Assembly do model
				};
		}

		/// <summary>
		/// Retorna os dominios usados no assembly client
		/// </summary>
		[Route("GetClientDomains"), HttpGet()]
		public string[] GetClientDomains(bool erp = false)
		{
			// The erp flag goes to the context unchanged, and the same holds for the factory
			// endpoints below.
			return repository.Context.GetClientDomains(erp);
		}

		/// <summary>
		/// Retorna as classes de serviço implementadas no assembly client
		/// </summary>
		[Route("GetClientService"), HttpGet()]
		public string[] GetClientService(bool erp = false)
		{
			return repository.Context.GetClientService(erp);
		}

		/// <summary>
		/// Retorna as classes de factory das entidades implementadas no assembly client
		/// </summary>
		[Route("GetClientFactory"), HttpGet()]
		public string[] GetClientFactory(string entityName, bool erp = false)
		{
			return repository.Context.GetClientFactory(entityName, erp);
		}

		/// <summary>
		/// Retorna as classes de factory customizadas das entidades implementadas no assembly client
		/// </summary>
		[Route("GetClientFactoryCustomEvents"), HttpGet()]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			return repository.Context.GetClientFactoryCustomEvents(entityName, erp);
		}

		/// <summary>
		/// Retorna os metadados do(s) objeto(s)
		/// </summary>
		[Route("GetMetaData"), HttpGet()]
		public List<Beltaro.Tools.BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			// The type name is the fixed namespace plus entityName. With the default empty name,
			// the context receives only the namespace prefix ending in a dot. When allComposition
			// is false, the result keeps only entries whose ClassName equals entityName. For
			// LnfNotaFiscalStSaldo, that drops any related entries the context returned.
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaldo." + entityName, false, true);
			return allComposition ? metaData : metaData.Where(e => e.ClassName == entityName).ToList();
		}

		/// <summary>
		/// Retorna as informações de segurança do controller
		/// </summary>
		[Route("GetSecurityInfo"), HttpGet()]
		public string[] GetSecurityInfo()
		{
			//Retorna [ AreaName, ControllerName, Key - primeira ocorrência de Controller (case insensitive) na url da action a ser resolvida ], então exemplo "api/Areas/Ponto/PointRecord" fica -> {"Ponto", "PointRecord", "Ponto/PointRecord" }
			return new string[] { "Beltaro.Adm.NF.BV", "BeltaroAdmNfNotaFiscalSaldo", "BeltaroAdmNfNotaFiscalSaldo/ActionName" };
		}

		/// <summary>
		/// Retorna todos os servicos locais implementados nas classes de assembly server
		/// </summary>
		[Route("GetEntities"), HttpGet()]
		public object[] GetEntities()
		{
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}

		/// <summary>
		/// Lê arquivo informado pelo parametro reportPath, acionado pelo client para geração de relatórios
		/// </summary>
		[Route("GetTemplateReport"), HttpGet()]
		public string GetTemplateReport(string reportPath)
		{
			// Zips the requested template with the two data source assemblies from the site's bin
			// folder. The client gets one Base64 string it can decode and unpack.
			var zip = new Beltaro.Tools.BeltaroZip();
			zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath)); //Template rdl
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll")); //Datasource
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll")); //Datasource

			return Convert.ToBase64String(zip.GetZipBytes());
		}

		/// <summary>
		/// Same zip as GetTemplateReport but without a template: only the two data source
		/// assemblies, Base64 encoded.
		/// </summary>
		[Route("GetReportDataSource"), HttpGet()]
		public string GetReportDataSource()
		{
			var zip = new Beltaro.Tools.BeltaroZip();
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll")); //Datasource
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll")); //Datasource

			return Convert.ToBase64String(zip.GetZipBytes());
		}

		/// <summary>
		/// Both domain endpoints delegate straight to DomainHelper and never touch the repository.
		/// </summary>
		[Route("GetDomainsInfo"), HttpGet()]
		public string[] GetDomainsInfo(string domainNames)
		{
			return Domains.DomainHelper.GetDomainsInfo(domainNames);
		}

		[Route("GetDomainValues"), HttpGet()]
		public Dictionary<string, string> GetDomainValues(string domainName)
		{
			return Domains.DomainHelper.GetDomainValues(domainName);
		}
#region OData related part

#region GetAllLookUpLnfNotaFiscalItemEntrada

		[BeltaroAdmNfNotaFiscalSaldoControllerAuthorize]
		[Route("GetAllLookUpLnfNotaFiscalItemEntrada"), HttpGet()]
		public IQueryable<LookUpLnfNotaFiscalItemEntrada> GetAllLookUpLnfNotaFiscalItemEntrada()
		{
			// Lookups return the context's IQueryable unchanged. Breeze applies the request's
			// query options to it before it is enumerated.
			return repository.Context.GetAllLookUpLnfNotaFiscalItemEntrada();
		}

		[BeltaroAdmNfNotaFiscalSaldoControllerAuthorize]
		[Route("GetLookUpLnfNotaFiscalItemEntradaByEntitySearch"), HttpGet()]
		public IQueryable<LookUpLnfNotaFiscalItemEntrada> GetLookUpLnfNotaFiscalItemEntradaByEntitySearch(string propertyName, string jEntitySearch)
		{
			// The lookup parser is called without an entity type, unlike the entity endpoints
			// further down. propertyName and the parsed search travel to the context together.
			return repository.Context.GetLookUpLnfNotaFiscalItemEntradaByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

#endregion



#region GetAllLookUpPrdItemFiscal

		[BeltaroAdmNfNotaFiscalSaldoControllerAuthorize]
		[Route("GetAllLookUpPrdItemFiscal"), HttpGet()]
		public IQueryable<LookUpPrdItemFiscal> GetAllLookUpPrdItemFiscal()
		{
			return repository.Context.GetAllLookUpPrdItemFiscal();
		}

		[BeltaroAdmNfNotaFiscalSaldoControllerAuthorize]
		[Route("GetLookUpPrdItemFiscalByEntitySearch"), HttpGet()]
		public IQueryable<LookUpPrdItemFiscal> GetLookUpPrdItemFiscalByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpPrdItemFiscalByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

#endregion



#region GetAllLookUpTbcFilial

		[BeltaroAdmNfNotaFiscalSaldoControllerAuthorize]
		[Route("GetAllLookUpTbcFilial"), HttpGet()]
		public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
		{
			return repository.Context.GetAllLookUpTbcFilial();
		}

		[BeltaroAdmNfNotaFiscalSaldoControllerAuthorize]
		[Route("GetLookUpTbcFilialByEntitySearch"), HttpGet()]
		public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

#endregion



		/// <summary>
		/// Retorna as propriedades do tipo entidade, para uso no builder de relatórios
		/// </summary>
		[Route("GetBmEntityProperties"), HttpGet()]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}

#region GetLnfNotaFiscalStSaldo

		[BeltaroAdmNfNotaFiscalSaldoControllerAuthorize]
		[Route("GetLnfNotaFiscalStSaldo"), HttpGet()]
		public IQueryable<LnfNotaFiscalStSaldo> GetLnfNotaFiscalStSaldo()
		{
			// The plain and NoAssociations endpoints differ only in which context query they call.
			// Every export and sample endpoint uses the NoAssociations queries.
			return repository.Context.GetLnfNotaFiscalStSaldo();
		}

		[BeltaroAdmNfNotaFiscalSaldoControllerAuthorize]
		[Route("GetLnfNotaFiscalStSaldoNoAssociations"), HttpGet()]
		public IQueryable<LnfNotaFiscalStSaldo> GetLnfNotaFiscalStSaldoNoAssociations()
		{
			return repository.Context.GetLnfNotaFiscalStSaldoNoAssociations();
		}

		[BeltaroAdmNfNotaFiscalSaldoControllerAuthorize]
		[Route("GetLnfNotaFiscalStSaldoByEntitySearch"), HttpGet()]
		public IQueryable<LnfNotaFiscalStSaldo> GetLnfNotaFiscalStSaldoByEntitySearch(string jEntitySearch)
		{
			// The search is parsed against LnfNotaFiscalStSaldo and also passed raw, so the
			// context receives both the built expression and the original JSON.
			return repository.Context.GetLnfNotaFiscalStSaldoByEntitySearch(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalStSaldo), jEntitySearch, false, false, false), jEntitySearch);
		}

		[BeltaroAdmNfNotaFiscalSaldoControllerAuthorize]
		[Route("GetLnfNotaFiscalStSaldoByEntitySearchNoAssociations"), HttpGet()]
		public IQueryable<LnfNotaFiscalStSaldo> GetLnfNotaFiscalStSaldoByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetLnfNotaFiscalStSaldoByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalStSaldo), jEntitySearch, false, false, false), jEntitySearch);
		}

		/// <summary>
		/// parameters is positional: [0] entity search JSON, [1] translated expression handed to
		/// the exporter, [2] column format string. An array shorter than three throws
		/// IndexOutOfRangeException before any query is built.
		/// </summary>
		[Route("GetLnfNotaFiscalStSaldoToExcel"), HttpPost()]
		[BeltaroAdmNfNotaFiscalSaldoControllerAuthorize]
		public string GetLnfNotaFiscalStSaldoToExcel(string[] parameters)
		{
			var entitySearch = parameters[0];
			var jExpressionTranslated = parameters[1];
			var jsonPropertyFormatConfiguration = parameters[2];
			// The format becomes a dictionary keyed by property name, with a caption as the value.
			// An empty dictionary leaves the metadata exactly as the context returned it.
			var columnsFormat = jsonPropertyFormatConfiguration.ConvertToDictionary(",", "[", ":", "]");
			var expression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalStSaldo), entitySearch, false, false, false);

			// Rows are ordered by the key so both export paths write them in the same order. The
			// query is still deferred at this point.
			var entities = repository.Context.GetLnfNotaFiscalStSaldoByEntitySearchNoAssociations(expression, entitySearch)
				.OrderBy("IdNotaFiscalStSaldo asc");

			// metadata[0] is treated as the LnfNotaFiscalStSaldo entry. The loop edits it in
			// place, so visibility, caption and order changes reach the exporter through
			// metadata.First().
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaldo.LnfNotaFiscalStSaldo", false, false);
			if (columnsFormat.Count > 0)
			{
				foreach (var property in metadata[0].Properties)
				{
					// A property is shown only if the format names it. Its caption is replaced
					// only when the format gives non-empty text, so a key with an empty value
					// shows the column under its default caption. Order is the key's position in
					// the key sequence, or -1 when hidden. With keys IdNotaFiscalStSaldo and
					// QtdeSaldo, QtdeSaldo gets Order 1 and every other property gets IsBrowsable
					// false and Order -1.
					property.IsBrowsable = columnsFormat.ContainsKey(property.Name);
					if (property.IsBrowsable && !columnsFormat[property.Name].IsNullOrEmpty())
						property.Caption = columnsFormat[property.Name];

					property.Order = property.IsBrowsable ? Array.IndexOf(columnsFormat.Keys.ToArray(), property.Name) : -1;
				}
			}

			// The size test multiplies row count by visible columns; Count runs the query here and
			// the exporter enumerates it again. For example, 50,000 rows by 40 columns is
			// 2,000,000, which is under maxObjectExcelReturned, so the workbook is built and
			// returned as Base64. 60,000 rows by 40 columns is 2,400,000, which goes to the
			// paginated exporter.
			if ((entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
				return Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport[] { new Beltaro.Tools.ExcelExport.EntitiesToExport
				{
					Entities = entities,
					Metadata = metadata.First(),
					JExpressionTranslated = jExpressionTranslated
				} }));

			// Above the limit, the paginated exporter's string is returned as it comes, without
			// Base64 encoding here. The entity name is passed as its first argument.
			return Beltaro.Tools.ExcelExportPagination<LnfNotaFiscalStSaldo>.CreateExcelDocumentFileMapPath("LnfNotaFiscalStSaldo", new Beltaro.Tools.ExcelExportPagination<LnfNotaFiscalStSaldo>.EntitiesToExport[] { new Beltaro.Tools.ExcelExportPagination<LnfNotaFiscalStSaldo>.EntitiesToExport
			{
				Entities = entities,
				Metadata = metadata.First(),
				JExpressionTranslated = jExpressionTranslated
			} });
		}

		/// <summary>
		/// parameters is positional: [0] report name, which also names the .trdx entry, [1] entity
		/// search JSON, [2] translated expression, [3] column format, [4] service bus URL, [5]
		/// boolean text for HasMedia. Convert.ToBoolean throws FormatException for any text other
		/// than true or false, ignoring case, and returns false for null.
		/// </summary>
		[Route("GetLnfNotaFiscalStSaldoToReportXml"), HttpPost()]
		[BeltaroAdmNfNotaFiscalSaldoControllerAuthorize]
		public string GetLnfNotaFiscalStSaldoToReportXml(string[] parameters)
		{
			var reportName = parameters[0];
			var entitySearch = parameters[1];
			var jExpressionTranslated = parameters[2];
			var jsonPropertyFormatConfiguration = parameters[3];
			var serviceBusUrl = parameters[4];
			var hasMedia = Convert.ToBoolean(parameters[5]);
			var columnsFormat = jsonPropertyFormatConfiguration.ConvertToDictionary(",", "[", ":", "]");
			var expression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalStSaldo), entitySearch, false, false, false);

			var entities = repository.Context.GetLnfNotaFiscalStSaldoByEntitySearchNoAssociations(expression, entitySearch);

			// This metadata request passes true as the second argument, where the Excel export
			// passes false. The column format is then applied the same way as in the Excel export.
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaldo.LnfNotaFiscalStSaldo", true, false);
			if (columnsFormat.Count > 0)
			{
				foreach (var property in metadata[0].Properties)
				{
					property.IsBrowsable = columnsFormat.ContainsKey(property.Name);
					if (property.IsBrowsable && !columnsFormat[property.Name].IsNullOrEmpty())
						property.Caption = columnsFormat[property.Name];

					property.Order = property.IsBrowsable ? Array.IndexOf(columnsFormat.Keys.ToArray(), property.Name) : -1;
				}
			}

			var zip = new Beltaro.Tools.BeltaroZip();
			// The report definition is generated as XML and stored as reportName.trdx. It names
			// the reports assembly, the NotaFiscalSaldoDataSource class and the
			// GetLnfNotaFiscalStSaldo member as its data source. It also carries the raw search,
			// translated expression, service bus URL and media flag.
			zip.AddStringContent(reportName + ".trdx", Beltaro.Tools.ReportExport.CreateXmlReport(new Beltaro.Tools.ReportExport.EntitiesToExport
			{
				ReportName = reportName,
				Metadata = metadata.First(),
				DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
				DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalSaldoDataSource",
				DataSourceObject = "GetLnfNotaFiscalStSaldo",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = entitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));
			// The two data source assemblies go into the same zip as the definition, matching what
			// GetReportDataSource returns.
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll")); //Datasource
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll")); //Datasource

			return Convert.ToBase64String(zip.GetZipBytes());
		}

		[BeltaroAdmNfNotaFiscalSaldoControllerAuthorize]
		[Route("GetSampleLnfNotaFiscalStSaldo"), HttpGet()]
		public IQueryable<LnfNotaFiscalStSaldo> GetSampleLnfNotaFiscalStSaldo(string details)
		{
			// Samples take the first 100 rows of an unfiltered query (null expression, empty
			// search) and load them into a list. The details pass below therefore works on loaded
			// objects.
			var objRetrieved = repository.Context.GetLnfNotaFiscalStSaldoByEntitySearchNoAssociations(null, "").Take(100).ToList();
			// details is a dash-separated list, and empty segments are dropped, so "A--B-" yields
			// A and B. Each sampled object gets FillDetails with those names. An empty details
			// string skips the pass.
			if (!details.IsNullOrEmpty())
			{
				foreach (var obj in objRetrieved)
				{
					obj.FillDetails(repository.Context, (string)null, (string)null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
				}
			}

			return objRetrieved.AsQueryable();
		}

#endregion



#region GetLnfNotaFiscalStSaldoEntrada

		[BeltaroAdmNfNotaFiscalSaldoControllerAuthorize]
		[Route("GetLnfNotaFiscalStSaldoEntrada"), HttpGet()]
		public IQueryable<LnfNotaFiscalStSaldoEntrada> GetLnfNotaFiscalStSaldoEntrada()
		{
			return repository.Context.GetLnfNotaFiscalStSaldoEntrada();
		}

		[BeltaroAdmNfNotaFiscalSaldoControllerAuthorize]
		[Route("GetLnfNotaFiscalStSaldoEntradaNoAssociations"), HttpGet()]
		public IQueryable<LnfNotaFiscalStSaldoEntrada> GetLnfNotaFiscalStSaldoEntradaNoAssociations()
		{
			return repository.Context.GetLnfNotaFiscalStSaldoEntradaNoAssociations();
		}

		[BeltaroAdmNfNotaFiscalSaldoControllerAuthorize]
		[Route("GetLnfNotaFiscalStSaldoEntradaByEntitySearch"), HttpGet()]
		public IQueryable<LnfNotaFiscalStSaldoEntrada> GetLnfNotaFiscalStSaldoEntradaByEntitySearch(string jEntitySearch)
		{
			return repository.Context.GetLnfNotaFiscalStSaldoEntradaByEntitySearch(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalStSaldoEntrada), jEntitySearch, false, false, false), jEntitySearch);
		}

		[BeltaroAdmNfNotaFiscalSaldoControllerAuthorize]
		[Route("GetLnfNotaFiscalStSaldoEntradaByEntitySearchNoAssociations"), HttpGet()]
		public IQueryable<LnfNotaFiscalStSaldoEntrada> GetLnfNotaFiscalStSaldoEntradaByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetLnfNotaFiscalStSaldoEntradaByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalStSaldoEntrada), jEntitySearch, false, false, false), jEntitySearch);
		}

		/// <summary>
		/// Same flow as the LnfNotaFiscalStSaldo Excel export, but parsed against
		/// LnfNotaFiscalStSaldoEntrada and ordered by IdLnfNotaFiscalStSaldoEntrada. The same
		/// row-times-columns threshold chooses between the in-memory and paginated paths.
		/// </summary>
		[Route("GetLnfNotaFiscalStSaldoEntradaToExcel"), HttpPost()]
		[BeltaroAdmNfNotaFiscalSaldoControllerAuthorize]
		public string GetLnfNotaFiscalStSaldoEntradaToExcel(string[] parameters)
		{
			var entitySearch = parameters[0];
			var jExpressionTranslated = parameters[1];
			var jsonPropertyFormatConfiguration = parameters[2];
			var columnsFormat = jsonPropertyFormatConfiguration.ConvertToDictionary(",", "[", ":", "]");
			var expression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalStSaldoEntrada), entitySearch, false, false, false);

			var entities = repository.Context.GetLnfNotaFiscalStSaldoEntradaByEntitySearchNoAssociations(expression, entitySearch)
				.OrderBy("IdLnfNotaFiscalStSaldoEntrada asc");

			var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaldo.LnfNotaFiscalStSaldoEntrada", false, false);
			if (columnsFormat.Count > 0)
			{
				foreach (var property in metadata[0].Properties)
				{
					property.IsBrowsable = columnsFormat.ContainsKey(property.Name);
					if (property.IsBrowsable && !columnsFormat[property.Name].IsNullOrEmpty())
						property.Caption = columnsFormat[property.Name];

					property.Order = property.IsBrowsable ? Array.IndexOf(columnsFormat.Keys.ToArray(), property.Name) : -1;
				}
			}

			if ((entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
				return Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport[] { new Beltaro.Tools.ExcelExport.EntitiesToExport
				{
					Entities = entities,
					Metadata = metadata.First(),
					JExpressionTranslated = jExpressionTranslated
				} }));

			return Beltaro.Tools.ExcelExportPagination<LnfNotaFiscalStSaldoEntrada>.CreateExcelDocumentFileMapPath("LnfNotaFiscalStSaldoEntrada", new Beltaro.Tools.ExcelExportPagination<LnfNotaFiscalStSaldoEntrada>.EntitiesToExport[] { new Beltaro.Tools.ExcelExportPagination<LnfNotaFiscalStSaldoEntrada>.EntitiesToExport
			{
				Entities = entities,
				Metadata = metadata.First(),
				JExpressionTranslated = jExpressionTranslated
			} });
		}

		/// <summary>
		/// Same positional parameters and zip layout as the LnfNotaFiscalStSaldo report, with
		/// GetLnfNotaFiscalStSaldoEntrada as the data source member.
		/// </summary>
		[Route("GetLnfNotaFiscalStSaldoEntradaToReportXml"), HttpPost()]
		[BeltaroAdmNfNotaFiscalSaldoControllerAuthorize]
		public string GetLnfNotaFiscalStSaldoEntradaToReportXml(string[] parameters)
		{
			var reportName = parameters[0];
			var entitySearch = parameters[1];
			var jExpressionTranslated = parameters[2];
			var jsonPropertyFormatConfiguration = parameters[3];
			var serviceBusUrl = parameters[4];
			var hasMedia = Convert.ToBoolean(parameters[5]);
			var columnsFormat = jsonPropertyFormatConfiguration.ConvertToDictionary(",", "[", ":", "]");
			var expression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalStSaldoEntrada), entitySearch, false, false, false);

			var entities = repository.Context.GetLnfNotaFiscalStSaldoEntradaByEntitySearchNoAssociations(expression, entitySearch);

			var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaldo.LnfNotaFiscalStSaldoEntrada", true, false);
			if (columnsFormat.Count > 0)
			{
				foreach (var property in metadata[0].Properties)
				{
					property.IsBrowsable = columnsFormat.ContainsKey(property.Name);
					if (property.IsBrowsable && !columnsFormat[property.Name].IsNullOrEmpty())
						property.Caption = columnsFormat[property.Name];

					property.Order = property.IsBrowsable ? Array.IndexOf(columnsFormat.Keys.ToArray(), property.Name) : -1;
				}
			}

			var zip = new Beltaro.Tools.BeltaroZip();
			zip.AddStringContent(reportName + ".trdx", Beltaro.Tools.ReportExport.CreateXmlReport(new Beltaro.Tools.ReportExport.EntitiesToExport
			{
				ReportName = reportName,
				Metadata = metadata.First(),
				DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
				DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalSaldoDataSource",
				DataSourceObject = "GetLnfNotaFiscalStSaldoEntrada",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = entitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll")); //Datasource
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll")); //Datasource

			return Convert.ToBase64String(zip.GetZipBytes());
		}

		[BeltaroAdmNfNotaFiscalSaldoControllerAuthorize]
		[Route("GetSampleLnfNotaFiscalStSaldoEntrada"), HttpGet()]
		public IQueryable<LnfNotaFiscalStSaldoEntrada> GetSampleLnfNotaFiscalStSaldoEntrada(string details)
		{
			// Unlike the LnfNotaFiscalStSaldo sample, details is not used here, and the 100 rows
			// are returned as loaded.
			var objRetrieved = repository.Context.GetLnfNotaFiscalStSaldoEntradaByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return objRetrieved.AsQueryable();
		}

#endregion



#region GetLnfNotaFiscalStSaldoEntradaParentComposition

		[BeltaroAdmNfNotaFiscalSaldoControllerAuthorize]
		[Route("GetLnfNotaFiscalStSaldoEntradaParentCompositionByEntitySearchNoAssociations"), HttpGet()]
		public IQueryable<LnfNotaFiscalStSaldoEntradaParentComposition> GetLnfNotaFiscalStSaldoEntradaParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
		{
			// The composition type has only this filtered NoAssociations query. The search is
			// parsed against the composition type itself.
			return repository.Context.GetLnfNotaFiscalStSaldoEntradaParentCompositionByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalStSaldoEntradaParentComposition), jEntitySearch, false, false, false), jEntitySearch);
		}

		[Route("GetLnfNotaFiscalStSaldoEntradaParentCompositionToExcel"), HttpPost()]
		[BeltaroAdmNfNotaFiscalSaldoControllerAuthorize]
		public string GetLnfNotaFiscalStSaldoEntradaParentCompositionToExcel(string[] parameters)
		{
			var entitySearch = parameters[0];
			var jExpressionTranslated = parameters[1];
			var jsonPropertyFormatConfiguration = parameters[2];
			var columnsFormat = jsonPropertyFormatConfiguration.ConvertToDictionary(",", "[", ":", "]");
			// The search is rewritten so that a search written for either saldo entity names the
			// composition type. For example, "LnfNotaFiscalStSaldoEntrada{" becomes
			// "LnfNotaFiscalStSaldoEntradaParentComposition{". The second pattern needs a brace
			// right after Saldo, so it cannot match text the first replacement already produced.
			entitySearch = entitySearch.Replace("LnfNotaFiscalStSaldoEntrada{", "LnfNotaFiscalStSaldoEntradaParentComposition{");
			entitySearch = entitySearch.Replace("LnfNotaFiscalStSaldo{", "LnfNotaFiscalStSaldoEntradaParentComposition{");
			var expression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalStSaldoEntradaParentComposition), entitySearch, false, false, false);

			var entities = repository.Context.GetLnfNotaFiscalStSaldoEntradaParentCompositionByEntitySearchNoAssociations(expression, entitySearch)
				.OrderBy("IdLnfNotaFiscalStSaldoEntrada asc");

			// Metadata comes from LnfNotaFiscalStSaldoEntrada rather than the composition type.
			// Format keys are matched against that entity's properties, and the paginated export
			// below is also given that name.
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaldo.LnfNotaFiscalStSaldoEntrada", false, false);
			if (columnsFormat.Count > 0)
			{
				foreach (var property in metadata[0].Properties)
				{
					property.IsBrowsable = columnsFormat.ContainsKey(property.Name);
					if (property.IsBrowsable && !columnsFormat[property.Name].IsNullOrEmpty())
						property.Caption = columnsFormat[property.Name];

					property.Order = property.IsBrowsable ? Array.IndexOf(columnsFormat.Keys.ToArray(), property.Name) : -1;
				}
			}

			if ((entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
				return Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport[] { new Beltaro.Tools.ExcelExport.EntitiesToExport
				{
					Entities = entities,
					Metadata = metadata.First(),
					JExpressionTranslated = jExpressionTranslated
				} }));

			return Beltaro.Tools.ExcelExportPagination<LnfNotaFiscalStSaldoEntradaParentComposition>.CreateExcelDocumentFileMapPath("LnfNotaFiscalStSaldoEntrada", new Beltaro.Tools.ExcelExportPagination<LnfNotaFiscalStSaldoEntradaParentComposition>.EntitiesToExport[] { new Beltaro.Tools.ExcelExportPagination<LnfNotaFiscalStSaldoEntradaParentComposition>.EntitiesToExport
			{
				Entities = entities,
				Metadata = metadata.First(),
				JExpressionTranslated = jExpressionTranslated
			} });
		}

		[Route("GetLnfNotaFiscalStSaldoEntradaParentCompositionToReportXml"), HttpPost()]
		[BeltaroAdmNfNotaFiscalSaldoControllerAuthorize]
		public string GetLnfNotaFiscalStSaldoEntradaParentCompositionToReportXml(string[] parameters)
		{
			var reportName = parameters[0];
			var entitySearch = parameters[1];
			var jExpressionTranslated = parameters[2];
			var jsonPropertyFormatConfiguration = parameters[3];
			var serviceBusUrl = parameters[4];
			var hasMedia = Convert.ToBoolean(parameters[5]);
			var columnsFormat = jsonPropertyFormatConfiguration.ConvertToDictionary(",", "[", ":", "]");
			// Unlike the composition Excel export, the search string is parsed here as received,
			// with no renaming of entity names.
			var expression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalStSaldoEntradaParentComposition), entitySearch, false, false, false);

			var entities = repository.Context.GetLnfNotaFiscalStSaldoEntradaParentCompositionByEntitySearchNoAssociations(expression, entitySearch);

			var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaldo.LnfNotaFiscalStSaldoEntrada", true, false);
			if (columnsFormat.Count > 0)
			{
				foreach (var property in metadata[0].Properties)
				{
					property.IsBrowsable = columnsFormat.ContainsKey(property.Name);
					if (property.IsBrowsable && !columnsFormat[property.Name].IsNullOrEmpty())
						property.Caption = columnsFormat[property.Name];

					property.Order = property.IsBrowsable ? Array.IndexOf(columnsFormat.Keys.ToArray(), property.Name) : -1;
				}
			}

			var zip = new Beltaro.Tools.BeltaroZip();
			zip.AddStringContent(reportName + ".trdx", Beltaro.Tools.ReportExport.CreateXmlReport(new Beltaro.Tools.ReportExport.EntitiesToExport
			{
				ReportName = reportName,
				Metadata = metadata.First(),
				DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
				DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalSaldoDataSource",
				DataSourceObject = "GetLnfNotaFiscalStSaldoEntradaParentComposition",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = entitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll")); //Datasource
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll")); //Datasource

			return Convert.ToBase64String(zip.GetZipBytes());
		}

		[BeltaroAdmNfNotaFiscalSaldoControllerAuthorize]
		[Route("GetSampleLnfNotaFiscalStSaldoEntradaParentComposition"), HttpGet()]
		public IQueryable<LnfNotaFiscalStSaldoEntradaParentComposition> GetSampleLnfNotaFiscalStSaldoEntradaParentComposition(string details)
		{
			// Returns the first 100 composition rows, and details is not used.
			var objRetrieved = repository.Context.GetLnfNotaFiscalStSaldoEntradaParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return objRetrieved.AsQueryable();
		}

#endregion





#endregion
		[BeltaroAdmNfNotaFiscalSaldoControllerAuthorize]
		[Route("SaveChanges"), HttpPost()]
		public SaveResult SaveChanges(JObject saveBundle)
		{
			// The Breeze save bundle is applied through the repository, then the context is
			// disposed before the result is returned. This controller instance's repository must
			// not be queried again after that.
			var result = repository.SaveChanges(saveBundle);
			repository.Context.Dispose();
			return result;
		}
	}
}
