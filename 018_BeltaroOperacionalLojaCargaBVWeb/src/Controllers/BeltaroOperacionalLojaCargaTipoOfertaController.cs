using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Http;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Carga.BV;
using Beltaro.Operacional.Loja.Carga.BV.TipoOferta;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Data;
using Beltaro.Operacional.Loja.Carga.BV.Domains;
using Beltaro.Tools;
using Breeze.WebApi2;
using System.Net.Http;
using Breeze.ContextProvider;
using Newtonsoft.Json.Linq;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Controle TipoOfertaController
    /// </summary>
    [RoutePrefix("BeltaroOperacionalLojaCargaTipoOferta")]
    [BreezeController]
    public class BeltaroOperacionalLojaCargaTipoOfertaController : ApiController
    {
		/// <summary>
		/// Cell budget for a single in-memory Excel file, counted as rows times visible columns,
		/// not as rows alone. At or above it the export switches to the paged writer.
		/// </summary>
		const int maxObjectExcelReturned = 2300000;

        #region IRepository implementation

        private DataServiceRepository<TipoOfertaDomainService> _repository = null;

        /// <summary>
        /// Repositorio que permite manipular a aplicação.
        /// </summary>
        private DataServiceRepository<TipoOfertaDomainService> repository
        {
            get
            {
                // The repository is created lazily, once per controller instance, and ASP.NET Web
                // API builds a new controller for each request. Every action in one request
                // therefore shares the same repository and context.
                if (_repository == null)
                {
                    // Only these two entity types are registered with the repository. An entity
                    // served by this controller must be added to this list.
                    var types = new Type[] { typeof(LjvLoteBancoLoja), typeof(PrmTipoOferta) };
                    _repository = new DataServiceRepository<TipoOfertaDomainService>(types);
                    // IsSecure is set on the context before anything is returned, so no caller
                    // ever gets a context without it.
                    _repository.Context.IsSecure = true;
                }

                return _repository;
            }
        }

        #endregion IRepository implementation

        #region Controller methods

        /// <summary> 
        /// Informações sobre controller e assembly.
        /// @return Assembly de controller, Assembly de controller e Assembly de DomainService, respectivamente.
        /// </summary>
        [Route("AssemblyInfo"), HttpGet]
        public object AssemblyInfo()
        {
            // These values come from the loaded assemblies at run time, so they change whenever
            // the deployed binaries change.
            return new
            {
                ControllerAssemblyName = typeof(BeltaroOperacionalLojaCargaTipoOfertaController).Assembly.FullName,
                DomainServiceControlleAssemblyName = typeof(TipoOfertaDomainService).Assembly.FullName,
                ModelAssemblyName = this.repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary> 
        /// Informações sobre Domain do DomainServive habilitado para cliente.
        /// @return Lista das Domains no formato Beltaro.WebERP.Domain.EntityModel.Dominio.</typeparam> 
        /// </summary>
        [Route("GetClientDomains"), HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            return this.repository.Context.GetClientDomains(erp);
        }
        /// <summary> 
        /// Informações sobre Service do DomainServive habilitado para cliente.
        /// @return Lista dos Services no formato Beltaro.WebERP.Service.EntityModel.Servico.</typeparam> 
        /// </summary>
        [Route("GetClientService"), HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            return this.repository.Context.GetClientService(erp);
        }
        /// <summary> 
        /// Informações sobre Factory do DomainServive habilitado para cliente.
        /// @return Lista das Factories no formato Beltaro.WebERP.DataModel.Entities.Fabrica.</typeparam> 
        /// </summary>
        [Route("GetClientFactory"), HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            return this.repository.Context.GetClientFactory(entityName, erp);
        }
        /// <summary> 
        /// Informações sobre CustomEvents definido no formato Beltaro.WebERP.DataModel.Entities.Fabrica.EventMetodos.</typeparam> 
        /// </summary>
        [Route("GetClientFactoryCustomEvents"), HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            return this.repository.Context.GetClientFactoryCustomEvents(entityName, erp);
        }
        /// <summary> 
        /// Serviço que retorna meta informações de uma entidade do modelo retorna em uma lista onde o primeiro item de metadado é sempre o próprio metatypo informado.
        /// @param entityName é o nome da tipo/metatypo pertencente ao modelo.
        /// @return Metas do tipo/metatypo solicidado no formato Beltaro.Tools.BeltaroEntityReferenceInfo.</typeparam> 
        /// </summary>
        [Route("GetMetaData"), HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The entity name is appended to the fixed model namespace. With the default empty
            // name, the lookup is done on the bare namespace followed by a dot.
            var metadataList = this.repository.Context.GetMetaDataObject(@"Beltaro.Operacional.Loja.Carga.BV.TipoOferta." + entityName, false, true);
            // The metadata call can return related types as well. Unless allComposition is true,
            // only entries whose ClassName equals entityName are kept, and a name that matches
            // nothing gives an empty list.
            return allComposition ? metadataList : (from e in metadataList where e.ClassName == entityName select e).ToList();
        }
        /// <summary> 
        /// Serviço que retorna Informações sobre Segurança do DomainServive.
        /// @return Namespace, Target e Parameters do Service.</typeparam> 
        /// </summary>
        [Route("GetSecurityInfo"), HttpGet]
        public string[] GetSecurityInfo()
        {
            // Fixed namespace, route target and action pattern used for security checks. They must
            // match the RoutePrefix above if the route is ever renamed.
            return new string[] { "Beltaro.Operacional.Loja.Carga.BV", "BeltaroOperacionalLojaCargaTipoOferta", "BeltaroOperacionalLojaCargaTipoOferta/ActionName"};
        }
        /// <summary> 
        /// Serviço que retorna Informações sobre Entidades e Segurança do DomainServive.
        /// @return Metas do tipo/metatypo solicidado no formato Beltaro.Tools.BeltaroEntityReferenceInfo.</typeparam> 
        /// </summary>
        [Route("GetEntities"), HttpGet]
        public object[] GetEntities()
        {
            // This action always throws, so any client that calls it gets an error response.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }
        /// <summary> 
        /// Serviço que retorna o objeto do XML do relatório.
        /// @return Objeto do tipo string</typeparam> 
        /// </summary>
        [Route("GetTemplateReport"), HttpGet]
        public string GetTemplateReport(string reportPath)
        {
			var zipBeltaroFile = new BeltaroZip();
			// MapPath is resolved to a full path so it can be compared as text with the report
			// path below.
			var appRoot = System.IO.Path.GetFullPath(System.Web.HttpContext.Current.Server.MapPath("~/"));
			// A trailing separator is added so the prefix test only accepts paths inside the root
			// folder. Without it, a root of "C:\site" would also accept "C:\site2\x.trdx".
			if (!appRoot.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
				appRoot += System.IO.Path.DirectorySeparatorChar;
			// GetFullPath collapses ".." segments before the check. A reportPath like
			// "../other/x.trdx" is resolved first and then rejected by the prefix test.
			var beltaroFilePath = System.IO.Path.GetFullPath(System.Web.HttpContext.Current.Server.MapPath("~/" + reportPath));
			// Two rules must both hold: the resolved file lies under the application root, and its
			// extension is .trdx in any letter case. Any other path throws ArgumentException
			// naming reportPath, before anything is added to the zip.
			if (!beltaroFilePath.StartsWith(appRoot, StringComparison.OrdinalIgnoreCase)
				|| !string.Equals(System.IO.Path.GetExtension(beltaroFilePath), ".trdx", StringComparison.OrdinalIgnoreCase))
				throw new ArgumentException("Caminho de relatório inválido.", "reportPath");
			// The template goes into the zip first, followed by the report assembly and the model
			// assembly it needs on the client.
			zipBeltaroFile.AddFile(beltaroFilePath);

			// Adiciona assembly do relatorio para ser gravadao no diretorio temporario
			var localDllReports = System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll");
			zipBeltaroFile.AddFile(localDllReports);
			var localDll = System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll");
			zipBeltaroFile.AddFile(localDll);

			// The zip bytes are returned as base-64 text so the archive can travel inside a plain
			// string response.
			return Convert.ToBase64String(zipBeltaroFile.GetZipBytes());
        }
        /// <summary> 
        /// Serviço que retorna o assembly e dependências do objeto do relatório.
        /// @return Objeto do tipo string</typeparam> 
        /// </summary>
        [Route("GetReportDataSource"), HttpGet]
        public string GetReportDataSource()
        {
			// Same bundle as GetTemplateReport but without a template: only the two assemblies.
			var zipBeltaroFile = new BeltaroZip();

			var localDllReports = System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll");
			zipBeltaroFile.AddFile(localDllReports);
			var localDll = System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll");
			zipBeltaroFile.AddFile(localDll);

			return Convert.ToBase64String(zipBeltaroFile.GetZipBytes());
        }

        [Route("GetDomainsInfo"), HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
			return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues"), HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
			return DomainHelper.GetDomainValues(domainName);
        }
		
		[Route("GetBmEntityProperties"), HttpGet]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			// parentDataPath is passed through unchanged. Its meaning is defined by the context.
			return this.repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}
        #endregion

        #region Lista Consulta de PrmTipoOferta

        /// <summary> 
        /// Serviço que retorna objetos do tipo/metatypo PrmTipoOferta.
        /// @return Objeto do tipo/metatypo PrmTipoOferta consultado.</typeparam> 
        /// </summary>
        [Route("GetPrmTipoOferta"), HttpGet]
        public IQueryable<PrmTipoOferta> GetPrmTipoOferta()
        {
			return this.repository.Context.GetPrmTipoOferta();
        }
		
		/// <summary> 
        /// Serviço que retorna objetos do tipo/metatypo PrmTipoOferta.
        /// @return Objeto do tipo/metatypo PrmTipoOferta consultado.</typeparam> 
        /// </summary>
        [Route("GetPrmTipoOfertaNoAssociations"), HttpGet]
        public IQueryable<PrmTipoOferta> GetPrmTipoOfertaNoAssociations()
        {
			return this.repository.Context.GetPrmTipoOfertaNoAssociations();
        }

		/// <summary> 
        /// Serviço que retorna objetos do tipo/metatypo PrmTipoOferta filtrados por expressões do tipo EntitySearch.
        /// @param jEntitySearch [JSON pattern] para consulta.
        /// @return Objeto do tipo/metatypo PrmTipoOferta consultado.</typeparam> 
        /// </summary>
        [Route("GetPrmTipoOfertaByEntitySearch"), HttpGet]
        public IQueryable<PrmTipoOferta> GetPrmTipoOfertaByEntitySearch(string jEntitySearch)
        {
            // The JSON search is parsed against PrmTipoOferta before the query runs. The raw JSON
            // is also passed on with the parsed search.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrmTipoOferta), jEntitySearch, false, false, false);
			return this.repository.Context.GetPrmTipoOfertaByEntitySearch(entitySearch, jEntitySearch);
        }
		
		/// <summary> 
        /// Serviço que retorna objetos do tipo/metatypo PrmTipoOferta filtrados por expressões do tipo EntitySearch.
        /// @param jEntitySearch [JSON pattern] para consulta.
        /// @return Objeto do tipo/metatypo PrmTipoOferta consultado.</typeparam> 
        /// </summary>
        [Route("GetPrmTipoOfertaByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<PrmTipoOferta> GetPrmTipoOfertaByEntitySearchNoAssociations(string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrmTipoOferta), jEntitySearch, false, false, false);
			return this.repository.Context.GetPrmTipoOfertaByEntitySearchNoAssociations(entitySearch, jEntitySearch);
        }

		/// <summary> 
        /// Serviço que retorna uma string em excel em memória representado pelos objetos do tipo/metatypo PrmTipoOferta filtrados por expressões do tipo EntitySearch.
        /// @param Interval [Array] Parametro 0 Expressão EntitySearch em formato JSON onde pode de necessidade usar Associations.
        ///                 Parametro 1 Resultado traduzido pelo JExpressionTraslated em formato de JSON que representa a Expression Tree.
        ///                 Parametro 2 Lista de propriedades a serem exibida e renomeadas pelo ExCaption.
        /// @return String padrão base-64 do objeto CreateExcelDocumentFile(PrmTipoOferta).</typeparam> 
        /// </summary>
		[Route("GetPrmTipoOfertaToExcel"), HttpPost]
        public string GetPrmTipoOfertaToExcel(string[] parameters)
        {
			// Expressão EntitySearch em formato JSON onde pode-se usar Associations
			var jEntitySearch = parameters[0];
			// Resultado traduzido pelo JExpressionTraslated em formato de JSON que representa a Expression Tree.
			var jExpressionTranslated = parameters[1];
			// Lista de propriedades a serem exibida e renomeadas pelo ExCaption.
			var excelCaptions = parameters[2];
			// Caption list in the form "[Name:Caption],...". Its keys choose which columns are
			// shown, and their order sets the column order.
			var properties = excelCaptions.ConvertToDictionary(",", "[", ":", "]");
			
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrmTipoOferta), jEntitySearch, false, false, false);
            // Rows are sorted by key so the export order is stable, including across pages when
            // the paged writer is used.
            var prmTipoOfertaList = this.repository.Context.GetPrmTipoOfertaByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdTipoOferta asc");
			var metadataList = this.repository.Context.GetMetaDataObject(@"Beltaro.Operacional.Loja.Carga.BV.TipoOferta.PrmTipoOferta", false, false);
			
			// An empty caption list leaves the metadata defaults untouched, so every
			// default-visible column is exported.
			if(properties.Count > 0)
			{
				foreach (var property in metadataList[0].Properties)
				{
					// Once a list is given, any property it does not name is hidden.
					property.IsBrowsable = properties.ContainsKey(property.Name);
					// A key with an empty caption keeps the metadata's own caption while still
					// making the column visible.
					if(property.IsBrowsable && !properties[property.Name].IsNullOrEmpty())
						property.Caption = properties[property.Name];	
					
					// A column's order is its position among the dictionary keys, and hidden
					// columns get -1. For example, keys [Descricao, IdTipoOferta] give Descricao
					// order 0 and IdTipoOferta order 1.
					property.Order = property.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(),property.Name) : -1;
				}
			}

            // Count() runs the query once just to size the export. For example, 100,000 rows with
            // 25 visible columns is 2,500,000 cells, which is not below 2,300,000, so that export
            // takes the paged branch.
            if (prmTipoOfertaList.Count() * metadataList[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                var fileContent = ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport()
                    {
                        Entities = prmTipoOfertaList,
                        Metadata = metadataList.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                });


            // The in-memory file is base-64 encoded here. The paged branch returns its writer's
            // string as is.
            return Convert.ToBase64String(fileContent);
            }
            else
            {
                // "PrmTipoOferta" is passed as the file name base for the paged export.
                return ExcelExportPagination<PrmTipoOferta>.CreateExcelDocumentFileMapPath(
                    "PrmTipoOferta",
                    new ExcelExportPagination<PrmTipoOferta>.EntitiesToExport[]
                    {
                        new ExcelExportPagination<PrmTipoOferta>.EntitiesToExport()
                        {
                            Entities = prmTipoOfertaList,
                            Metadata = metadataList.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                    });
            }
        }
		
		/// <summary> 
        /// Serviço que retorna uma string xml em memória representado pelos objetos do tipo/metatypo PrmTipoOferta filtrados por expressões do tipo EntitySearch.
        /// @param Interval [Array] Parametro 0 Nome do Relatório.
		///				Parametro 1 Expressão EntitySearch em formato JSON onde pode-se usar Associations.
        ///                 Parametro 2 Resultado traduzido pelo JExpressionTraslated em formato de JSON que representa a Expression Tree.
        ///                 Parametro 3 Lista de propriedades a serem exibida e renomeadas pelo ExCaption.
        /// @return String padrão base-64 do objeto CreateXmlReport(PrmTipoOferta).</typeparam> 
        /// </summary>
		[Route("GetPrmTipoOfertaToReportXml"), HttpPost]
        public string GetPrmTipoOfertaToReportXml(string[] parameters)
        {
			// Nome do Relatório
			var nomeRelatorio = parameters[0];
			// Expressão EntitySearch em formato JSON onde pode-se usar Associations
			var jEntitySearch = parameters[1];
			// Resultado traduzido pelo JExpressionTraslated em formato de JSON que representa a Expression Tree.
			var jExpressionTranslated = parameters[2];
			// Lista de propriedades a serem exibida e renomeadas pelo ExCaption.
			var excelCaptions = parameters[3];
			// Endereço Base ERP Webservice
			var serviceBusUrl = parameters[4];
			// Convert.ToBoolean accepts only "true" or "false" in any case and throws a
			// FormatException for other text. A null element gives false.
			var hasMedia = Convert.ToBoolean(parameters[5]);

			var properties = excelCaptions.ConvertToDictionary(",", "[", ":", "]");
			
			
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrmTipoOferta), jEntitySearch, false, false, false);
			var queryResult = this.repository.Context.GetPrmTipoOfertaByEntitySearchNoAssociations(entitySearch, jEntitySearch);
			
			// The metadata is loaded with true here, while the Excel export passes false.
			var metadataList = this.repository.Context.GetMetaDataObject(@"Beltaro.Operacional.Loja.Carga.BV.TipoOferta.PrmTipoOferta", true, false);
			
			if(properties.Count > 0)
			{
				// Same visibility, caption and order rules as the Excel export, applied to the
				// report metadata.
				foreach (var property in metadataList[0].Properties)
				{
					property.IsBrowsable = properties.ContainsKey(property.Name);
					if(property.IsBrowsable && !properties[property.Name].IsNullOrEmpty())
						property.Caption = properties[property.Name];	
					
					property.Order = property.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(),property.Name) : -1;
				}
			}
			
			// The report zip holds the generated template plus both assemblies the template's data
			// source loads.
			var fileContent = new BeltaroZip();
			
			// Arquivo do Relatorio
			fileContent.AddStringContent(nomeRelatorio + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
			{
				ReportName = nomeRelatorio,
                Metadata = metadataList.First(),
                DataSourceAssembly = @"Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = @"Beltaro.Operacional.Loja.Carga.BV.Reports.TipoOfertaDataSource",
                DataSourceObject = @"GetPrmTipoOferta",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));
			
			// Adiciona assembly do relatorio para ser gravadao no diretorio temporario
			var localDllReports = (System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			fileContent.AddFile(localDllReports);
			
			var localDll = System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll");
			fileContent.AddFile(localDll);
			
			return Convert.ToBase64String(fileContent.GetZipBytes());
        }

        [Route("GetSamplePrmTipoOferta"), HttpGet]
        public IQueryable<PrmTipoOferta> GetSamplePrmTipoOferta(string details)
        {
            // A null search with empty JSON runs the unfiltered query. At most 100 rows are taken
            // and materialized here, so the database call finishes inside this action. The details
            // argument is not used.
            var data = this.repository.Context.GetPrmTipoOfertaByEntitySearchNoAssociations((string)null, "").Take(100).ToList();
            return data.AsQueryable();
        }


		[Route("AddPrmTipoOfertaEntitySearchId"), HttpPost]
        public Guid AddPrmTipoOfertaEntitySearchId(string[] jEntitySearch)
        {
            // Only the first array element is read. An empty array throws before anything is
            // cached.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrmTipoOferta), jEntitySearch[0], false, false, false);
            
            // The Guid returned here is the key later passed to
            // GetPrmTipoOfertaByEntitySearchIdNoAssociations, so a client can page through results
            // without resending the JSON.
            return UserServiceHelper.AddEntySearchToCache(entitySearch, jEntitySearch[0]);
        }

        /// <summary> 
        /// Serviço que retorna objetos do tipo/metatypo PrmTipoOferta filtrados por expressões do tipo EntitySearch presente no cache.
        /// @param Guid da expressão guardada em cache.
        /// @return Objeto do tipo/metatypo PrmTipoOferta consultado.</typeparam> 
        /// </summary>
        [Route("GetPrmTipoOfertaByEntitySearchIdNoAssociations"), HttpGet]
        public IQueryable<PrmTipoOferta> GetPrmTipoOfertaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // The cached search is looked up by Guid, and the result is exposed as IQueryable so
            // Breeze query options can still apply.
            return this.repository.Context.GetPrmTipoOfertaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }

        #endregion

        #region Lista Consulta de LjvLoteBancoLoja

        /// <summary> 
        /// Serviço que retorna objetos do tipo/metatypo LjvLoteBancoLoja.
        /// @return Objeto do tipo/metatypo LjvLoteBancoLoja consultado.</typeparam> 
        /// </summary>
        [Route("GetLjvLoteBancoLoja"), HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
			return this.repository.Context.GetLjvLoteBancoLoja();
        }
		
		/// <summary> 
        /// Serviço que retorna objetos do tipo/metatypo LjvLoteBancoLoja.
        /// @return Objeto do tipo/metatypo LjvLoteBancoLoja consultado.</typeparam> 
        /// </summary>
        [Route("GetLjvLoteBancoLojaNoAssociations"), HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
			return this.repository.Context.GetLjvLoteBancoLojaNoAssociations();
        }

		/// <summary> 
        /// Serviço que retorna objetos do tipo/metatypo LjvLoteBancoLoja filtrados por expressões do tipo EntitySearch.
        /// @param jEntitySearch [JSON pattern] para consulta.
        /// @return Objeto do tipo/metatypo LjvLoteBancoLoja consultado.</typeparam> 
        /// </summary>
        [Route("GetLjvLoteBancoLojaByEntitySearch"), HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string jEntitySearch)
        {
            // Parsed against LjvLoteBancoLoja. A JSON search written for the other entity is
            // resolved against the wrong type.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false, false);
			return this.repository.Context.GetLjvLoteBancoLojaByEntitySearch(entitySearch, jEntitySearch);
        }
		
		/// <summary> 
        /// Serviço que retorna objetos do tipo/metatypo LjvLoteBancoLoja filtrados por expressões do tipo EntitySearch.
        /// @param jEntitySearch [JSON pattern] para consulta.
        /// @return Objeto do tipo/metatypo LjvLoteBancoLoja consultado.</typeparam> 
        /// </summary>
        [Route("GetLjvLoteBancoLojaByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false, false);
			return this.repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch, jEntitySearch);
        }

		/// <summary> 
        /// Serviço que retorna uma string em excel em memória representado pelos objetos do tipo/metatypo LjvLoteBancoLoja filtrados por expressões do tipo EntitySearch.
        /// @param Interval [Array] Parametro 0 Expressão EntitySearch em formato JSON onde pode de necessidade usar Associations.
        ///                 Parametro 1 Resultado traduzido pelo JExpressionTraslated em formato de JSON que representa a Expression Tree.
        ///                 Parametro 2 Lista de propriedades a serem exibida e renomeadas pelo ExCaption.
        /// @return String padrão base-64 do objeto CreateExcelDocumentFile(LjvLoteBancoLoja).</typeparam> 
        /// </summary>
		[Route("GetLjvLoteBancoLojaToExcel"), HttpPost]
        public string GetLjvLoteBancoLojaToExcel(string[] parameters)
        {
			// Expressão EntitySearch em formato JSON onde pode-se usar Associations
			var jEntitySearch = parameters[0];
			// Resultado traduzido pelo JExpressionTraslated em formato de JSON que representa a Expression Tree.
			var jExpressionTranslated = parameters[1];
			// Lista de propriedades a serem exibida e renomeadas pelo ExCaption.
			var excelCaptions = parameters[2];
			// Same caption list format as the PrmTipoOferta export: its keys pick the columns and
			// set their order.
			var properties = excelCaptions.ConvertToDictionary(",", "[", ":", "]");
			
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false, false);
            // Sorted by the batch key to keep row order stable between pages.
            var ljvLoteBancoLojaList = this.repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdLoteBancoLoja asc");
			var metadataList = this.repository.Context.GetMetaDataObject(@"Beltaro.Operacional.Loja.Carga.BV.TipoOferta.LjvLoteBancoLoja", false, false);
			
			if(properties.Count > 0)
			{
				foreach (var property in metadataList[0].Properties)
				{
					// Once a caption list is given, any property it does not name is hidden.
					property.IsBrowsable = properties.ContainsKey(property.Name);
					if(property.IsBrowsable && !properties[property.Name].IsNullOrEmpty())
						property.Caption = properties[property.Name];	
					
					// A column's order is its index among the caption keys, and hidden columns get
					// -1.
					property.Order = property.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(),property.Name) : -1;
				}
			}

            // Same cell budget rule: rows times visible columns, compared against 2,300,000.
            if (ljvLoteBancoLojaList.Count() * metadataList[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                var fileContent = ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport()
                    {
                        Entities = ljvLoteBancoLojaList,
                        Metadata = metadataList.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                });


            return Convert.ToBase64String(fileContent);
            }
            else
            {
                // "LjvLoteBancoLoja" is passed as the file name base for the paged export.
                return ExcelExportPagination<LjvLoteBancoLoja>.CreateExcelDocumentFileMapPath(
                    "LjvLoteBancoLoja",
                    new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport[]
                    {
                        new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport()
                        {
                            Entities = ljvLoteBancoLojaList,
                            Metadata = metadataList.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                    });
            }
        }
		
		/// <summary> 
        /// Serviço que retorna uma string xml em memória representado pelos objetos do tipo/metatypo LjvLoteBancoLoja filtrados por expressões do tipo EntitySearch.
        /// @param Interval [Array] Parametro 0 Nome do Relatório.
		///				Parametro 1 Expressão EntitySearch em formato JSON onde pode-se usar Associations.
        ///                 Parametro 2 Resultado traduzido pelo JExpressionTraslated em formato de JSON que representa a Expression Tree.
        ///                 Parametro 3 Lista de propriedades a serem exibida e renomeadas pelo ExCaption.
        /// @return String padrão base-64 do objeto CreateXmlReport(LjvLoteBancoLoja).</typeparam> 
        /// </summary>
		[Route("GetLjvLoteBancoLojaToReportXml"), HttpPost]
        public string GetLjvLoteBancoLojaToReportXml(string[] parameters)
        {
			// Nome do Relatório
			var nomeRelatorio = parameters[0];
			// Expressão EntitySearch em formato JSON onde pode-se usar Associations
			var jEntitySearch = parameters[1];
			// Resultado traduzido pelo JExpressionTraslated em formato de JSON que representa a Expression Tree.
			var jExpressionTranslated = parameters[2];
			// Lista de propriedades a serem exibida e renomeadas pelo ExCaption.
			var excelCaptions = parameters[3];
			// Endereço Base ERP Webservice
			var serviceBusUrl = parameters[4];
			// Only "true" or "false" parse, and anything else throws a FormatException.
			var hasMedia = Convert.ToBoolean(parameters[5]);

			var properties = excelCaptions.ConvertToDictionary(",", "[", ":", "]");
			
			
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false, false);
			var queryResult = this.repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch, jEntitySearch);
			
			// Metadata is loaded with true, as in the PrmTipoOferta report.
			var metadataList = this.repository.Context.GetMetaDataObject(@"Beltaro.Operacional.Loja.Carga.BV.TipoOferta.LjvLoteBancoLoja", true, false);
			
			if(properties.Count > 0)
			{
				foreach (var property in metadataList[0].Properties)
				{
					property.IsBrowsable = properties.ContainsKey(property.Name);
					if(property.IsBrowsable && !properties[property.Name].IsNullOrEmpty())
						property.Caption = properties[property.Name];	
					
					property.Order = property.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(),property.Name) : -1;
				}
			}
			
			var fileContent = new BeltaroZip();
			
			// Arquivo do Relatorio
			fileContent.AddStringContent(nomeRelatorio + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
			{
				ReportName = nomeRelatorio,
                Metadata = metadataList.First(),
                DataSourceAssembly = @"Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = @"Beltaro.Operacional.Loja.Carga.BV.Reports.TipoOfertaDataSource",
                DataSourceObject = @"GetLjvLoteBancoLoja",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));
			
			// Adiciona assembly do relatorio para ser gravadao no diretorio temporario
			var localDllReports = (System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			fileContent.AddFile(localDllReports);
			
			var localDll = System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll");
			fileContent.AddFile(localDll);
			
			return Convert.ToBase64String(fileContent.GetZipBytes());
        }

        [Route("GetSampleLjvLoteBancoLoja"), HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetSampleLjvLoteBancoLoja(string details)
        {
            // Unfiltered sample capped at 100 rows and materialized before returning. The details
            // argument is not used.
            var data = this.repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations((string)null, "").Take(100).ToList();
            return data.AsQueryable();
        }


		[Route("AddLjvLoteBancoLojaEntitySearchId"), HttpPost]
        public Guid AddLjvLoteBancoLojaEntitySearchId(string[] jEntitySearch)
        {
            // Only jEntitySearch[0] is read, and an empty array throws.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch[0], false, false, false);
            
            // The returned Guid is the key for GetLjvLoteBancoLojaByEntitySearchIdNoAssociations.
            return UserServiceHelper.AddEntySearchToCache(entitySearch, jEntitySearch[0]);
        }

        /// <summary> 
        /// Serviço que retorna objetos do tipo/metatypo LjvLoteBancoLoja filtrados por expressões do tipo EntitySearch presente no cache.
        /// @param Guid da expressão guardada em cache.
        /// @return Objeto do tipo/metatypo LjvLoteBancoLoja consultado.</typeparam> 
        /// </summary>
        [Route("GetLjvLoteBancoLojaByEntitySearchIdNoAssociations"), HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return this.repository.Context.GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }

        #endregion

        #region Save Changes

        /// <summary>
        /// Recebe alteração para ser persistida na camada de banco de dado.
        /// </summary>
        [Route("SaveChanges"), HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The Breeze save bundle is applied through the repository, which holds both
            // registered entity types.
            var result = repository.SaveChanges(saveBundle);
            // The context is disposed right after the save. This action must stay the last use of
            // the repository in its request, since the field keeps pointing at the disposed
            // context.
            this.repository.Context.Dispose();
            return result;
        }

        #endregion save
    }
}
