#pragma warning disable S5766, BC40009, bc40011, bc40012, bc40014, bc40016, bc40027, bc40030, bc40031, bc40016, 1591, bc40008
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Security.Permissions;
using System.Web.Http;
using Breeze.ContextProvider;
using Newtonsoft.Json.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.Loja.Carga.BV.Domains;
using Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida;
using Beltaro.DataService;
using Breeze.WebApi2;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;
using System.Data.Entity;
using Beltaro.Data;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
	[BreezeController, RoutePrefix("BeltaroOperacionalLojaCargaUnidadeMedida")]
	public class BeltaroOperacionalLojaCargaUnidadeMedidaController : ApiController
	{
		#region Declarations

		private const int maxObjectExcelReturned = 2300000;

		private DataServiceRepository<Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida.UnidadeMedidaDomainService> _repository = null;
		private DataServiceRepository<Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida.UnidadeMedidaDomainService> repository
		{
			get
			{
				if (_repository == null)
				{
					_repository = new DataServiceRepository<Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida.UnidadeMedidaDomainService>
					(
						new Type[] {
								typeof(Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida.LjvLoteBancoLoja),
								typeof(Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida.LjvUnidadeMedida)
							}
					);
					_repository.Context.IsSecure = true;
				}

				return _repository;
			}
		}

		#endregion

		#region Main

		// Secure endpoint: this method is used to return metadata about the project.
		//
		[HttpGet, Route("AssemblyInfo")]
		public object AssemblyInfo()
		{
			return new { dataService = this.GetType().Assembly.FullName, domainService = typeof(Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida.UnidadeMedidaDomainService).Assembly.FullName, modelLibrary = this.repository.Context.GetModelAssemblyName() };
		}

		// Non secure endpoint: this method is required to client generation.
		//
		[HttpGet, Route("GetClientDomains")]
		public string[] GetClientDomains(bool erp = false)
		{
			var clientDomains = repository.Context.GetClientDomains(erp);

			return clientDomains;
		}

		// Non secure endpoint: this method is required to client generation.
		//
		[HttpGet, Route("GetClientService")]
		public string[] GetClientService(bool erp = false)
		{
			var clientStorageService = repository.Context.GetClientService(erp);

			return clientStorageService;
		}

		// Non secure endpoint: this method is required to client generation.
		//
		[HttpGet, Route("GetClientFactory")]
		public string[] GetClientFactory(string entityName, bool erp = false)
		{
			var clientFactory = repository.Context.GetClientFactory(entityName, erp);

			return clientFactory;
		}

		// Non secure endpoint: this method is required to client generation.
		//
		[HttpGet, Route("GetClientFactoryCustomEvents")]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			var clientFactoryCustomEvents = repository.Context.GetClientFactoryCustomEvents(entityName, erp);

			return clientFactoryCustomEvents;
		}

		// Non secure endpoint: this method is required for data access.
		//
		[HttpGet, Route("GetMetaData")]
		public List<Beltaro.Tools.BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida." + entityName, false, true);

			return allComposition ? metaData : metaData.Where(e => e.ClassName == entityName).ToList();
		}

		// Non secure endpoint: this method is required for Screens and Controllers Security.
		//
		[HttpGet, Route("GetSecurityInfo")]
		public string[] GetSecurityInfo()
		{
			return new string[] { "Beltaro.Operacional.Loja.Carga.BV", "BeltaroOperacionalLojaCargaUnidadeMedida", "BeltaroOperacionalLojaCargaUnidadeMedida/ActionName" };
		}

		// Secure endpoint: this method is required client generation.
		//
		[HttpGet, Route("GetEntities")]
		public object[] GetEntities()
		{
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}

		// This method is used to Get external server serivce to concat report layout.
		//
		[HttpGet, Route("GetTemplateReport")]
		public string GetTemplateReport(string reportPath)
		{
			string templatePath = ReportExport.GetReportTemplateFullPath(reportPath);

			if (!string.Equals(System.IO.Path.GetExtension(templatePath), ".trdx", StringComparison.OrdinalIgnoreCase))
			{
				throw new ArgumentException("Caminho de relatório inválido.", nameof(reportPath));
			}

			string[] files = new string[] { templatePath, System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"), System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.dll") };

			BeltaroZip beltaroZip = new Tools.BeltaroZip();

			foreach (var file in files)
			{
				beltaroZip.AddFile(file);
			}

			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}

		// This method is used to Get external server serivce to concat report layout.
		//
		[HttpGet, Route("GetReportDataSource")]
		public string GetReportDataSource()
		{
			BeltaroZip beltaroZip = new Tools.BeltaroZip();

			string[] files = new string[] { System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"), System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.dll") };

			foreach (var file in files)
			{
				beltaroZip.AddFile(file);
			}

			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}

		// This method is required to retrieve Server Domain Values.
		//
		[HttpGet, Route("GetDomainsInfo")]
		public string[] GetDomainsInfo(string domainNames)
		{
			return DomainHelper.GetDomainsInfo(domainNames);
		}

		// This method is required to retrieve Server Domain Values.
		//
		[HttpGet, Route("GetDomainValues")]
		public Dictionary<string, string> GetDomainValues(string domainName)
		{
			return DomainHelper.GetDomainValues(domainName);
		}

		// This method is required to retrieve Ejecta entity properties
		//
		[HttpGet, Route("GetBmEntityProperties")]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}


		#endregion

		#region Implementation:Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida.LjvUnidadeMedida

		#region GetLjvUnidadeMedida

		/// <summary>
		/// Method to query LjvUnidadeMedida entities from the data service database.
		/// <summary>
		/// <returns>Returns a queryable object containing the LjvUnidadeMedida records.</returns>
		[HttpGet, Route("GetLjvUnidadeMedida")]
		public IQueryable<LjvUnidadeMedida> GetLjvUnidadeMedida()
		{
			return repository.Context.GetLjvUnidadeMedida();
		}

		/// <summary>
		/// Method to query LjvUnidadeMedida entities from the data service database.
		/// <summary>
		/// <returns>Returns a queryable object containing the LjvUnidadeMedida records.</returns>
		[HttpGet, Route("GetLjvUnidadeMedidaNoAssociations")]
		public IQueryable<LjvUnidadeMedida> GetLjvUnidadeMedidaNoAssociations()
		{
			return repository.Context.GetLjvUnidadeMedidaNoAssociations();
		}

		/// <summary>
		/// Method to query LjvUnidadeMedida entities from the JEntitySearch.
		/// <summary>
		/// <returns>Returns an IQueryable object containing the detail selected LjvUnidadeMedida records.</returns>
		[HttpGet, Route("GetLjvUnidadeMedidaByEntitySearch")]
		public IQueryable<LjvUnidadeMedida> GetLjvUnidadeMedidaByEntitySearch(string jEntitySearch)
		{
			var entitySearchInfo = EntitySearch.ParseFromJEntitySearch(typeof(LjvUnidadeMedida), jEntitySearch, false, false, false);

			return repository.Context.GetLjvUnidadeMedidaByEntitySearch(entitySearchInfo, jEntitySearch);
		}

		/// <summary>
		/// Method to query LjvUnidadeMedida entities from the JEntitySearch.
		/// <summary>
		/// <returns>Returns an IQueryable object containing the detail selected LjvUnidadeMedida records.</returns>
		[HttpGet, Route("GetLjvUnidadeMedidaByEntitySearchNoAssociations")]
		public IQueryable<LjvUnidadeMedida> GetLjvUnidadeMedidaByEntitySearchNoAssociations(string jEntitySearch)
		{
			var entitySearchInfo = EntitySearch.ParseFromJEntitySearch(typeof(LjvUnidadeMedida), jEntitySearch, false, false, false);

			return repository.Context.GetLjvUnidadeMedidaByEntitySearchNoAssociations(entitySearchInfo, jEntitySearch);
		}

		/// <summary>
		/// Method to query LjvUnidadeMedida entities from JEntitySearch and return LjvUnidadeMedida to excel.
		/// <summary>
		/// <returns>Returns the Excel file as Base64 to be parsed by Bind services.</returns>
		[HttpPost, Route("GetLjvUnidadeMedidaToExcel")]
		public string GetLjvUnidadeMedidaToExcel(string[] parameters)
		{
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string jDisplayFormat = parameters[2];

			var displayFormat = jDisplayFormat.ConvertToDictionary(",", "[", ":", "]");
			var entitySearchInfo = EntitySearch.ParseFromJEntitySearch(typeof(LjvUnidadeMedida), jEntitySearch, false, false, false);
			var result = repository.Context.GetLjvUnidadeMedidaByEntitySearchNoAssociations(entitySearchInfo, jEntitySearch).OrderBy("IdUnidadeMedida asc");
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida.LjvUnidadeMedida", false, false);

			if (displayFormat.Count > 0)
			{
				foreach (var property in metaData[0].Properties)
				{
					property.IsBrowsable = displayFormat.ContainsKey(property.Name);
					if (property.IsBrowsable && !displayFormat[property.Name].IsNullOrEmpty()) property.Caption = displayFormat[property.Name];
					property.Order = property.IsBrowsable ? Array.IndexOf(displayFormat.Keys.ToArray(), property.Name) : -1; // lets override the order value
				}
			}

			// If excel is not too big (Estimate 230mb)
			if (result.Count() * metaData[0].Properties.Where(p => p.IsBrowsable).Count() < maxObjectExcelReturned)
			{
				byte[] bytes = ExcelExport.CreateExcelDocumentFile(
					new[] { new ExcelExport.EntitiesToExport()
					{
						Entities = result,
						Metadata = metaData.First(),
						JExpressionTranslated = jExpressionTranslated,
					}
					});

				return Convert.ToBase64String(bytes);
			}

			// If excel is too big, return a file
			string file = ExcelExportPagination<LjvUnidadeMedida>.CreateExcelDocumentFileMapPath(
					"LjvUnidadeMedida",
					new[] { new ExcelExportPagination<LjvUnidadeMedida>.EntitiesToExport()
					{
						Entities = result,
						Metadata = metaData.First(),
						JExpressionTranslated = jExpressionTranslated,
					}
					}
				);

			return file;
		}

		/// <summary>
		/// Method to query LjvUnidadeMedida entities from JEntitySearch and return LjvUnidadeMedida to report xml.
		/// <summary>
		/// <returns>Returns an object with the report server and the jwtoken to be consumed directly from the client.</returns>
		[HttpPost, Route("GetLjvUnidadeMedidaToReportXml")]
		public string GetLjvUnidadeMedidaToReportXml(string[] parameters)
		{
			string reportName = parameters[0];
			string jEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string jDisplayFormat = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);
			var displayFormat = jDisplayFormat.ConvertToDictionary(",", "[", ":", "]");
			var entitySearchInfo = EntitySearch.ParseFromJEntitySearch(typeof(LjvUnidadeMedida), jEntitySearch, false, false, false);
			var result = repository.Context.GetLjvUnidadeMedidaByEntitySearchNoAssociations(entitySearchInfo, jEntitySearch);
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida.LjvUnidadeMedida", true, false);

			if (displayFormat.Count > 0)
			{
				foreach (var property in metaData[0].Properties)
				{
					property.IsBrowsable = displayFormat.ContainsKey(property.Name);
					if (property.IsBrowsable && !displayFormat[property.Name].IsNullOrEmpty()) property.Caption = displayFormat[property.Name];
					property.Order = property.IsBrowsable ? Array.IndexOf(displayFormat.Keys.ToArray(), property.Name) : -1; // lets override the order value
				}
			}

			BeltaroZip beltaroZip = new BeltaroZip();
#pragma warning disable BC42104
			beltaroZip.AddStringContent($@"{reportName}.trdx",
					Tools.ReportExport.CreateXmlReport(
						new Tools.ReportExport.EntitiesToExport()
						{
							ReportName = reportName,
							Metadata = metaData.First(),
							DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
							DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.UnidadeMedidaDataSource",
							DataSourceObject = "GetLjvUnidadeMedida",
							JExpressionTranslated = jExpressionTranslated,
							JQueryExpression = jEntitySearch,
							ServiceBusUrl = serviceBusUrl,
							HasMedia = hasMedia,
						}
					)
				);
#pragma warning restore BC42104
			string[] files = new string[] { System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"), System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.dll") };

			foreach (var file in files)
			{
				beltaroZip.AddFile(file);
			}

			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}

		/// <summary>
		/// Method to query LjvUnidadeMedida sample from the data service database.
		/// <summary>
		/// <returns>Returns a queryable object containing the LjvUnidadeMedida sample.</returns>
		[HttpGet, Route("GetSampleLjvUnidadeMedida")]
		public IQueryable<LjvUnidadeMedida> GetSampleLjvUnidadeMedida(string details)
		{
			var ljvUnidadeMedida = repository.Context.GetLjvUnidadeMedidaByEntitySearchNoAssociations(null, "").Take(100).ToList();

			// return an IQueryable for handle this list by parse().
			return ljvUnidadeMedida.AsQueryable();
		}

		[HttpPost, Route("AddLjvUnidadeMedidaEntitySearchId")]
		public Guid AddLjvUnidadeMedidaEntitySearchId(string[] jEntitySearch)
		{
			var entitySearchInfo = EntitySearch.ParseFromJEntitySearch(typeof(LjvUnidadeMedida), jEntitySearch[0], false, false, false);

			var entitySearchId = Beltaro.Business.Tools.UserServiceHelper.AddEntySearchToCache(entitySearchInfo, jEntitySearch[0]);

			return entitySearchId;
		}

		/// <summary>
		/// Method to query LjvUnidadeMedida from the EntitySearchId.
		/// <summary>
		/// <returns>Returns an IQueryable object containing the detail selected LjvUnidadeMedida records.</returns>
		[HttpGet, Route("GetLjvUnidadeMedidaByEntitySearchIdNoAssociations")]
		public IQueryable<LjvUnidadeMedida> GetLjvUnidadeMedidaByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			return repository.Context.GetLjvUnidadeMedidaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
		}

		#endregion
		#endregion


		#region Implementation:Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida.LjvLoteBancoLoja

		#region GetLjvLoteBancoLoja

		/// <summary>
		/// Method to query LjvLoteBancoLoja entities from the data service database.
		/// <summary>
		/// <returns>Returns a queryable object containing the LjvLoteBancoLoja records.</returns>
		[HttpGet, Route("GetLjvLoteBancoLoja")]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
		{
			return repository.Context.GetLjvLoteBancoLoja();
		}

		/// <summary>
		/// Method to query LjvLoteBancoLoja entities from the data service database.
		/// <summary>
		/// <returns>Returns a queryable object containing the LjvLoteBancoLoja records.</returns>
		[HttpGet, Route("GetLjvLoteBancoLojaNoAssociations")]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
		{
			return repository.Context.GetLjvLoteBancoLojaNoAssociations();
		}

		/// <summary>
		/// Method to query LjvLoteBancoLoja entities from the JEntitySearch.
		/// <summary>
		/// <returns>Returns an IQueryable object containing the detail selected LjvLoteBancoLoja records.</returns>
		[HttpGet, Route("GetLjvLoteBancoLojaByEntitySearch")]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string jEntitySearch)
		{
			var entitySearchInfo = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false, false);

			return repository.Context.GetLjvLoteBancoLojaByEntitySearch(entitySearchInfo, jEntitySearch);
		}

		/// <summary>
		/// Method to query LjvLoteBancoLoja entities from the JEntitySearch.
		/// <summary>
		/// <returns>Returns an IQueryable object containing the detail selected LjvLoteBancoLoja records.</returns>
		[HttpGet, Route("GetLjvLoteBancoLojaByEntitySearchNoAssociations")]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string jEntitySearch)
		{
			var entitySearchInfo = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false, false);

			return repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearchInfo, jEntitySearch);
		}

		/// <summary>
		/// Method to query LjvLoteBancoLoja entities from JEntitySearch and return LjvLoteBancoLoja to excel.
		/// <summary>
		/// <returns>Returns the Excel file as Base64 to be parsed by Bind services.</returns>
		[HttpPost, Route("GetLjvLoteBancoLojaToExcel")]
		public string GetLjvLoteBancoLojaToExcel(string[] parameters)
		{
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string jDisplayFormat = parameters[2];

			var displayFormat = jDisplayFormat.ConvertToDictionary(",", "[", ":", "]");
			var entitySearchInfo = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false, false);
			var result = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearchInfo, jEntitySearch).OrderBy("IdLoteBancoLoja asc");
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida.LjvLoteBancoLoja", false, false);

			if (displayFormat.Count > 0)
			{
				foreach (var property in metaData[0].Properties)
				{
					property.IsBrowsable = displayFormat.ContainsKey(property.Name);
					if (property.IsBrowsable && !displayFormat[property.Name].IsNullOrEmpty()) property.Caption = displayFormat[property.Name];
					property.Order = property.IsBrowsable ? Array.IndexOf(displayFormat.Keys.ToArray(), property.Name) : -1; // lets override the order value
				}
			}

			// If excel is not too big (Estimate 230mb)
			if (result.Count() * metaData[0].Properties.Where(p => p.IsBrowsable).Count() < maxObjectExcelReturned)
			{
				byte[] bytes = ExcelExport.CreateExcelDocumentFile(
					new[] { new ExcelExport.EntitiesToExport()
					{
						Entities = result,
						Metadata = metaData.First(),
						JExpressionTranslated = jExpressionTranslated,
					}
					});

				return Convert.ToBase64String(bytes);
			}

			// If excel is too big, return a file
			string file = ExcelExportPagination<LjvLoteBancoLoja>.CreateExcelDocumentFileMapPath(
					"LjvLoteBancoLoja",
					new[] { new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport()
					{
						Entities = result,
						Metadata = metaData.First(),
						JExpressionTranslated = jExpressionTranslated,
					}
					}
				);

			return file;
		}

		/// <summary>
		/// Method to query LjvLoteBancoLoja entities from JEntitySearch and return LjvLoteBancoLoja to report xml.
		/// <summary>
		/// <returns>Returns an object with the report server and the jwtoken to be consumed directly from the client.</returns>
		[HttpPost, Route("GetLjvLoteBancoLojaToReportXml")]
		public string GetLjvLoteBancoLojaToReportXml(string[] parameters)
		{
			string reportName = parameters[0];
			string jEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string jDisplayFormat = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);
			var displayFormat = jDisplayFormat.ConvertToDictionary(",", "[", ":", "]");
			var entitySearchInfo = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false, false);
			var result = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearchInfo, jEntitySearch);
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida.LjvLoteBancoLoja", true, false);

			if (displayFormat.Count > 0)
			{
				foreach (var property in metaData[0].Properties)
				{
					property.IsBrowsable = displayFormat.ContainsKey(property.Name);
					if (property.IsBrowsable && !displayFormat[property.Name].IsNullOrEmpty()) property.Caption = displayFormat[property.Name];
					property.Order = property.IsBrowsable ? Array.IndexOf(displayFormat.Keys.ToArray(), property.Name) : -1; // lets override the order value
				}
			}

			BeltaroZip beltaroZip = new BeltaroZip();
#pragma warning disable BC42104
			beltaroZip.AddStringContent($@"{reportName}.trdx",
					Tools.ReportExport.CreateXmlReport(
						new Tools.ReportExport.EntitiesToExport()
						{
							ReportName = reportName,
							Metadata = metaData.First(),
							DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
							DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.UnidadeMedidaDataSource",
							DataSourceObject = "GetLjvLoteBancoLoja",
							JExpressionTranslated = jExpressionTranslated,
							JQueryExpression = jEntitySearch,
							ServiceBusUrl = serviceBusUrl,
							HasMedia = hasMedia,
						}
					)
				);
#pragma warning restore BC42104
			string[] files = new string[] { System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"), System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.dll") };

			foreach (var file in files)
			{
				beltaroZip.AddFile(file);
			}

			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}

		/// <summary>
		/// Method to query LjvLoteBancoLoja sample from the data service database.
		/// <summary>
		/// <returns>Returns a queryable object containing the LjvLoteBancoLoja sample.</returns>
		[HttpGet, Route("GetSampleLjvLoteBancoLoja")]
		public IQueryable<LjvLoteBancoLoja> GetSampleLjvLoteBancoLoja(string details)
		{
			var ljvLoteBancoLoja = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();

			// return an IQueryable for handle this list by parse().
			return ljvLoteBancoLoja.AsQueryable();
		}

		[HttpPost, Route("AddLjvLoteBancoLojaEntitySearchId")]
		public Guid AddLjvLoteBancoLojaEntitySearchId(string[] jEntitySearch)
		{
			var entitySearchInfo = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch[0], false, false, false);

			var entitySearchId = Beltaro.Business.Tools.UserServiceHelper.AddEntySearchToCache(entitySearchInfo, jEntitySearch[0]);

			return entitySearchId;
		}

		/// <summary>
		/// Method to query LjvLoteBancoLoja from the EntitySearchId.
		/// <summary>
		/// <returns>Returns an IQueryable object containing the detail selected LjvLoteBancoLoja records.</returns>
		[HttpGet, Route("GetLjvLoteBancoLojaByEntitySearchIdNoAssociations")]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			return repository.Context.GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
		}

		#endregion
		#endregion


		#region CRUD

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "DomainService class validate arguments.")]
		[HttpPost, Route("SaveChanges")]
		public SaveResult SaveChanges(JObject saveBundle)
		{
			SaveResult result = repository.SaveChanges(saveBundle);
			repository.Context.Dispose();
			return result;
		}

		#endregion
	}
}
