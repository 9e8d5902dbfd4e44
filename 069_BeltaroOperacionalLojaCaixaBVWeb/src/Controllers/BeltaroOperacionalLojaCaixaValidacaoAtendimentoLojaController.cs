namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
   using System;
   using System.Web.Http;
   using Breeze.WebApi2;
   using Beltaro.Business.Tools;
   using Beltaro.DataService;
   using Beltaro.Operacional.Loja.Caixa.BV.Domains;
   using Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja;
   using Beltaro.Tools;
   using Newtonsoft.Json.Linq;
   using System.Linq;
   using Beltaro.LinqExtensions.Dynamic;
   using System.Data.Entity;
   using System.Security.Principal;
   using System.Web;
   using System.Reflection;
   using System.Collections.Generic;
   using Beltaro.Data;

   /// <summary>
   /// ValidacaoAtendimentoLoja Controller.
   /// </summary>
   [RoutePrefix("BeltaroOperacionalLojaCaixaValidacaoAtendimentoLoja")]
   [BreezeController]
   [ODataBasicAuthenticationFilter]
   public class BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaController : ApiController
   {
       #region SPECIFICS OF THE MODEL
       private const int maxObjectExcelReturned = 2300000; // Max exported records in Excel at once.

       [HttpGet]
      [Route("ReprocessarConferencia")]
      [HttpPost]
      [BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaControllerAuthorize]
      public void ReprocessarConferencia(int? IdLoja, DateTime DataInicial, DateTime DataFinal)
      {
         try
         {
            int TIPO_CONFERENCIA_LOJA = 1;

            List<ParameterRequestInfo> listParameters = new List<ParameterRequestInfo>();
            Dictionary<string, string> VariationValues = new Dictionary<string, string>();
            VariationValues.Add("TBC_GRUPO_ECONOMICO", UserServiceHelper.GetCurrentIdGpecon().ToString());
            listParameters.Add(new ParameterRequestInfo
            {
               Title = "TIPO_CONFERENCIA_LOJA",
               VariationValues = VariationValues
            });

            List<ParameterRequestValue> listParam = BeltaroParameters.GetParameterbyList(listParameters);

            if(listParam.Where(r => r.Title == "TIPO_CONFERENCIA_LOJA").Any())
                TIPO_CONFERENCIA_LOJA = int.Parse(listParam.Where(r => r.Title == "TIPO_CONFERENCIA_LOJA").Select(r => r.Value).FirstOrDefault());

            string sqlCommand = string.Format("EXEC LX_LJV.LJV_CONFERENCIA_PROCESSO @LX_TIPO_CONFERENCIA = {0}", TIPO_CONFERENCIA_LOJA);

            if (IdLoja > 0)
            {
               sqlCommand += string.Format(", @ID_LOJA = {0}", IdLoja);
            }
            sqlCommand += string.Format(", @DATA_INICIAL = '{0}', @DATA_FINAL = '{1}'", DataInicial.ToString("yyyyMMdd"), DataFinal.ToString("yyyyMMdd"));

            var contexto = new Beltaro.Operacional.BM.BeltaroOperacional();
            contexto.Database.ExecuteSqlCommand(sqlCommand);
         }
         catch (Exception ex)
         {
            throw new Exception("Ocorreu um erro ao executar a procedure: " + ex.Message.ToString());
         }
      }

      #endregion

      #region Querys

        /// <summary>
        /// Repositório base de acesso a dados.
        /// </summary>
        private DataServiceRepository<ValidacaoAtendimentoLojaDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    // Type Array with the entities that should be saved last. consider everything that is a lookup of the paramter entity in one or more entities of the BV.
                    _repository = new DataServiceRepository<ValidacaoAtendimentoLojaDomainService>(new[] { typeof(Atendimentos), typeof(Filtro) });
                    // Se habilita a criptografia.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        private DataServiceRepository<ValidacaoAtendimentoLojaDomainService> _repository = null;

        /// <summary>
        /// Construtor da ValidacaoAtendimentoLoja controller.
        /// </summary>
        public BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaController() { }

        /// <summary>
        /// Retorna as informações do assembly da model.
        /// </summary>
        /// <returns>Assembly names of the service and of the model.</returns>
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
          return new
          {
             // Information of the Business Service.
             ServiceName = System.Reflection.Assembly.GetExecutingAssembly().FullName,
             // Information of the Business assembly to be invoked.
             ModelName = typeof(ValidacaoAtendimentoLojaDomainService).Assembly.FullName,
             // Name of the model used to update the context.
             ContextModelAssemblyName = this.repository.Context.GetModelAssemblyName()
          };
        }

      /// <summary>
      /// Gets the list of domains implemented on the client side.
      /// </summary>
      /// <param name="erp">Informs if the model is a breeze business or an ERP one. </param>
      /// <returns>A list of domains separated.</returns>
      [Route("GetClientDomains")]
      [HttpGet]
      public string[] GetClientDomains(bool erp = false)
      {
         var result = this.repository.Context.GetClientDomains(erp);
          return result;
      }

      /// <summary>
      /// Gets the services declared on the client side.
      /// </summary>
      /// <param name="erp">Informs if the model is a breeze business or an ERP one. </param>
      /// <returns>A list of services separated.</returns>
      [Route("GetClientService")]
      [HttpGet]
      public string[] GetClientService(bool erp = false)
      {
         var result = this.repository.Context.GetClientService(erp);
          return result;
      }

      /// <summary>
      /// Gets the factories declared on the client side.
      /// </summary>
      /// <param name="entityName">Entity name where it will verify if there was a custom factory.</param>
      /// <param name="erp">Informs if the model is a breeze business or an ERP one. </param>
      /// <returns>A list of factories separated.</returns>
      [Route("GetClientFactory")]
      [HttpGet]
      public string[] GetClientFactory(string entityName, bool erp = false)
      {
         var result = this.repository.Context.GetClientFactory(entityName, erp);
          return result;
      }

      /// <summary>
      /// Gets the custom events that were assigned to the entity factory method.
      /// </summary>
      /// <param name="entityName">Entity name where it will look for custom events.</param>
      /// <param name="erp">Informs if the model is a breeze business or an ERP one. </param>
      /// <returns>A list of custom events separated.</returns>
      [Route("GetClientFactoryCustomEvents")]
      [HttpGet]
      public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
      {
         var result = this.repository.Context.GetClientFactoryCustomEvents(entityName, erp);
          return result;
      }

      #region Methods

      /// <summary>
      /// Get the meta data properties and metadata of lookup properties of the entities BV.
      /// </summary>
      /// <param name="entityName">Entity name to get only the respective schema.</param>
      /// <param name="allComposition">Indicates if will bring only the schemas that have composition or all also.</param>
      /// <returns>Meta data list.</returns>
      [Route("GetMetaData")]
      [HttpGet]
      public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
      {
         List<BeltaroEntityReferenceInfo> listMetaData = this.repository.Context.GetMetaDataObject(string.Format("{0}.{1}", "Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja", entityName), false, true);

         return allComposition ? listMetaData : listMetaData.Where(e => e.ClassName == entityName).ToList();
      }

      /// <summary>
      /// Authorizes the standard unique to each method.
      /// </summary>
      /// <returns>Array containing the service name, business name and controller action.</returns>
      [Route("GetSecurityInfo")]
      [HttpGet]
      public string[] GetSecurityInfo()
      {
         return new[] { "Beltaro.Operacional.Loja.Caixa.BV", "BeltaroOperacionalLojaCaixaValidacaoAtendimentoLoja", "BeltaroOperacionalLojaCaixaValidacaoAtendimentoLoja/ActionName" };
      }

      /// <summary>
      /// Invokes the context template method that load local entities list.
      /// </summary>
      /// <returns>Returns the tables list of local entities.</returns>
      [Route("GetEntities")]
      [HttpGet]
      public object[] GetEntities()
      {
         throw new Exception("Não há 'LocalServices' para este serviço.");
      }

      /// <summary>
      /// Gets the report template together with the report data source assemblies.
      /// </summary>
      /// <param name="reportPath">Report path relative to the application root.</param>
      /// <returns>Base64 content of the zip with the report and the assemblies.</returns>
      [Route("GetTemplateReport")]
      [HttpGet]
      public string GetTemplateReport(string reportPath)
      {
         BeltaroZip templateZip = new BeltaroZip();
         templateZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
         templateZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
         templateZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));
         return Convert.ToBase64String(templateZip.GetZipBytes());
      }

      /// <summary>
      /// Gets the report data source assemblies.
      /// </summary>
      /// <returns>Base64 content of the zip with the assemblies.</returns>
      [Route("GetReportDataSource")]
      [HttpGet]
      public string GetReportDataSource()
      {
         BeltaroZip dataSourceZip = new BeltaroZip();
         dataSourceZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
         dataSourceZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));
         return Convert.ToBase64String(dataSourceZip.GetZipBytes());
      }

      /// <summary>
      /// Gets a list of a domains entities and if not found, returns a default one that means a null value for a
      /// optional field not mandatory.
      /// </summary>
      /// <param name="domainNames">The domain names for getting domains.</param>
      /// <returns>All domains if import was null, otherwise a single domain.</returns>
      [Route("GetDomainsInfo")]
      [HttpGet]
      public string[] GetDomainsInfo(string domainNames)
      {
          return DomainHelper.GetDomainsInfo(domainNames);
      }

      /// <summary>
      /// Gets all domain values for a given domain.
      /// </summary>
      /// <param name="domainName">The domain name.</param>
      /// <returns>A domain values dictionary.</returns>
      [Route("GetDomainValues")]
      [HttpGet]
      public Dictionary<string, string> GetDomainValues(string domainName)
      {
          return DomainHelper.GetDomainValues(domainName);
      }

         #endregion

         #region LookUpLjvLojaMethods

/// <summary>
      /// Queries the 'LookUpLjvLoja' table and returns an IQueryable object with some related objects filled.
      /// </summary>
      /// <returns>LookUpLjvLoja IQueryable object with some related objects filled.</returns>
      [BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaControllerAuthorize]
      [Route("GetAllLookUpLjvLoja")]
      [HttpGet]
      public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
      {
          return repository.Context.GetAllLookUpLjvLoja();
      }

      /// <summary>
      /// Gets all the LookUpLjvLoja entities by the given JEntitySearch.
      /// </summary>
      /// <param name="propertyName">Property name of the given entity.</param>
      /// <param name="jEntitySearch">BeltaroEntitySearch search object.</param>
      /// <returns>LookUpLjvLoja IQueryable object with some related objects filled.</returns>
      [BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaControllerAuthorize]
      [Route("GetLookUpLjvLojaByEntitySearch")]
      [HttpGet]
      public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
      {
          return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
      }

         #endregion

         #region FiltroMethods
      /// <summary>
      /// Gets a list of bussiness properties to use it in a select DataProperty.
      /// </summary>
      /// <param name="entityName">The entity name.</param>
      /// <param name="parentDataPath">The parent data path.</param>
      /// <returns>The business metadata properties flat list.</returns>
      [Route("GetBmEntityProperties")]
      [HttpGet]
      public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
      {
         return this.repository.Context.GetBmEntityProperties(entityName, parentDataPath);
      }

      /// <summary>
      /// Retrieves a list of Filtro from the domain service.
      /// </summary>
      /// <returns>List of Filtro taking into account the authorization rules.</returns>
      [BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaControllerAuthorize]
      [Route("GetFiltro")]
      [HttpGet]
      public IQueryable<Filtro> GetFiltro()
      {
         return this.repository.Context.GetFiltro().AsQueryable();
      }

      /// <summary>
      /// Gets Filtro filtered, but without their relationships.
      /// </summary>
      /// <returns>LINQ expression with the entities found at Excel export file stored on server.</returns>
      [BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaControllerAuthorize]
      [Route("GetFiltroNoAssociations")]
      [HttpGet]
      public IQueryable<Filtro> GetFiltroNoAssociations()
      {
         return this.repository.Context.GetFiltroNoAssociations().AsQueryable();
      }

      /// <summary>
      /// Gets all the Filtro entities by the given JEntitySearch.
      /// </summary>
      /// <param name="jEntitySearch">BeltaroEntitySearch search object.</param>
      /// <returns>Filtro IQueryable object with some related objects filled.</returns>
      [BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaControllerAuthorize]
      [Route("GetFiltroByEntitySearch")]
      [HttpGet]
      public IQueryable<Filtro> GetFiltroByEntitySearch(string jEntitySearch)
      {
         return this.repository.Context.GetFiltroByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Filtro), jEntitySearch), jEntitySearch).AsQueryable();
      }

      /// <summary>
      /// Gets all the Filtro entities by the given JEntitySearch but without their relationships.
      /// </summary>
      /// <param name="jEntitySearch">BeltaroEntitySearch search object.</param>
      /// <returns>Filtro IQueryable object with some related objects filled.</returns>
      [BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaControllerAuthorize]
      [Route("GetFiltroByEntitySearchNoAssociations")]
      [HttpGet]
      public IQueryable<Filtro> GetFiltroByEntitySearchNoAssociations(string jEntitySearch)
      {
         return this.repository.Context.GetFiltroByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Filtro), jEntitySearch), jEntitySearch).AsQueryable();
      }

      /// <summary>
      /// Gets the current Filtro entities with their relationships to Excel export file.
      /// Process the metadata from business, apply changes by translated expression and finally save the file.
      /// </summary>
      /// <param name="parameters">GridEntitiesWithFilter metadata, LINQ expression, JEntitySearch translated and user properties selecteds.</param>
      /// <returns>String content mount using BeltaroZip and a dictionary of byte[] each file.</returns>
      [Route("GetFiltroToExcel")]
      [HttpPost]
      [BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaControllerAuthorize]
      public string GetFiltroToExcel(string[] parameters)
      {
         string gridEntitiesWithFilter = parameters[0];
         string JExpressionTranslated = parameters[1];
         string gridColumnDefinititon = parameters[2];
         Dictionary<string, string> propertyMapList = gridColumnDefinititon.ConvertToDictionary();
         string jExpressionHash = EntitySearch.ParseFromJEntitySearch(typeof(Filtro), gridEntitiesWithFilter);
         IQueryable<Filtro> listFiltro = this.repository.Context.GetFiltroByEntitySearchNoAssociations(jExpressionHash, gridEntitiesWithFilter).AsQueryable().OrderBy("IdLoja asc");
         List<BeltaroEntityReferenceInfo> listEntitiyInfo = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.Filtro");

         if (propertyMapList.Count > 0)
         {
             foreach (var changeProperty in listEntitiyInfo[0].Properties)
             {
                 changeProperty.IsBrowsable = propertyMapList.ContainsKey(changeProperty.Name);
                 if (changeProperty.IsBrowsable && !propertyMapList[changeProperty.Name].IsNullOrEmpty())
                     changeProperty.Caption = propertyMapList[changeProperty.Name];
                 changeProperty.Order = changeProperty.IsBrowsable ? Array.IndexOf(propertyMapList.Keys.ToArray(), changeProperty.Name) : -1;
             }
         }

         if ((listFiltro.Count() * listEntitiyInfo[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
             return System.Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport() { Entities = listFiltro, Metadata = listEntitiyInfo.First(), JExpressionTranslated = JExpressionTranslated }));
         else
             return ExcelExportPagination<Filtro>.CreateExcelDocumentFileMapPath("Filtro", new ExcelExportPagination<Filtro>.EntitiesToExport() { Entities = listFiltro, Metadata = listEntitiyInfo.First(), JExpressionTranslated = JExpressionTranslated });
      }

      /// <summary>
      /// Gets the current Filtro.
      /// Process the metadata from business, apply changes by translated expression and finally save the file.
      /// </summary>
      /// <param name="parameters">GridEntitiesWithFilter metadata, LINQ expression, JEntitySearch translated and user properties selecteds.</param>
      /// <returns>String content mount using BeltaroZip and a dictionary of byte[] each file.</returns>
      [Route("GetFiltroToReportXml")]
      [HttpPost]
      [BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaControllerAuthorize]
      public string GetFiltroToReportXml(string[] parameters)
      {
         string gridEntitiesWithFilter = parameters[0];
         string JQueryExpression = parameters[1];
         string JExpressionTranslated = parameters[2];
         string gridColumnDefinititon = parameters[3];
         string applicationPath = parameters[4];
         bool hasMedia = Convert.ToBoolean(parameters[5]);
         Dictionary<string, string> propertyMapList = gridColumnDefinititon.ConvertToDictionary();
         string jExpressionHash = EntitySearch.ParseFromJEntitySearch(typeof(Filtro), JQueryExpression);
         IEnumerable<Filtro> listFiltro = this.repository.Context.GetFiltroByEntitySearchNoAssociations(jExpressionHash, JQueryExpression);
         List<BeltaroEntityReferenceInfo> listEntitiyInfo = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.Filtro", true);

         if (propertyMapList.Count > 0)
         {
             foreach (var changeProperty in listEntitiyInfo[0].Properties)
             {
                 changeProperty.IsBrowsable = propertyMapList.ContainsKey(changeProperty.Name);
                 if (changeProperty.IsBrowsable && !propertyMapList[changeProperty.Name].IsNullOrEmpty())
                     changeProperty.Caption = propertyMapList[changeProperty.Name];
                 changeProperty.Order = changeProperty.IsBrowsable ? Array.IndexOf(propertyMapList.Keys.ToArray(), changeProperty.Name) : -1;
             }
         }

            BeltaroZip createReportZip = new BeltaroZip();
            createReportZip.AddStringContent(parameters[0] + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = parameters[0],
                Metadata = listEntitiyInfo.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ValidacaoAtendimentoLojaDataSource",
                DataSourceObject = "GetFiltro",
                JExpressionTranslated = JExpressionTranslated,
                JQueryExpression = JQueryExpression,
                ServiceBusUrl = applicationPath,
                HasMedia = hasMedia
            }));
            var assemblyName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.dll";
            var assemblyPath = System.Web.HttpContext.Current.Server.MapPath("~/bin/" + assemblyName);
            createReportZip.AddFile(assemblyPath);
         createReportZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));
            return Convert.ToBase64String(createReportZip.GetZipBytes());
        }

      /// <summary>
      /// Query the domain service based on a given parameters, convert it to JSON and return the results.
      /// </summary>
      /// <param name="details">Detail properties by type to return to client side.</param>
      /// <returns>Number of examples entities to generate a report.</returns>
      [BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaControllerAuthorize]
      [Route("GetSampleFiltro")]
      [HttpGet]
      public IQueryable<Filtro> GetSampleFiltro(string details)
      {
         List<Filtro> listSample = this.repository.Context.GetFiltroByEntitySearchNoAssociations(null, "").Take(100).ToList();
         if (!details.IsNullOrEmpty())
         {
             foreach (Filtro entity in listSample)
             {
                 entity.FillDetails(this.repository.Context, null, null, details.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries));
             }
         }
         return listSample.AsQueryable();
      }

         #endregion

         #region AtendimentosMethods
      /// <summary>
      /// Retrieves a list of Atendimentos from the domain service.
      /// </summary>
      /// <returns>List of Atendimentos taking into account the authorization rules.</returns>
      [BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaControllerAuthorize]
      [Route("GetAtendimentos")]
      [HttpGet]
      public IQueryable<Atendimentos> GetAtendimentos()
      {
         return this.repository.Context.GetAtendimentos().AsQueryable();
      }

      /// <summary>
      /// Gets Atendimentos filtered, but without their relationships.
      /// </summary>
      /// <returns>LINQ expression with the entities found at Excel export file stored on server.</returns>
      [BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaControllerAuthorize]
      [Route("GetAtendimentosNoAssociations")]
      [HttpGet]
      public IQueryable<Atendimentos> GetAtendimentosNoAssociations()
      {
         return this.repository.Context.GetAtendimentosNoAssociations().AsQueryable();
      }

      /// <summary>
      /// Gets all the Atendimentos entities by the given JEntitySearch.
      /// </summary>
      /// <param name="jEntitySearch">BeltaroEntitySearch search object.</param>
      /// <returns>Atendimentos IQueryable object with some related objects filled.</returns>
      [BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaControllerAuthorize]
      [Route("GetAtendimentosByEntitySearch")]
      [HttpGet]
      public IQueryable<Atendimentos> GetAtendimentosByEntitySearch(string jEntitySearch)
      {
         return this.repository.Context.GetAtendimentosByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Atendimentos), jEntitySearch), jEntitySearch).AsQueryable();
      }

      /// <summary>
      /// Gets all the Atendimentos entities by the given JEntitySearch but without their relationships.
      /// </summary>
      /// <param name="jEntitySearch">BeltaroEntitySearch search object.</param>
      /// <returns>Atendimentos IQueryable object with some related objects filled.</returns>
      [BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaControllerAuthorize]
      [Route("GetAtendimentosByEntitySearchNoAssociations")]
      [HttpGet]
      public IQueryable<Atendimentos> GetAtendimentosByEntitySearchNoAssociations(string jEntitySearch)
      {
         return this.repository.Context.GetAtendimentosByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Atendimentos), jEntitySearch), jEntitySearch).AsQueryable();
      }

      /// <summary>
      /// Gets the current Atendimentos entities with their relationships to Excel export file.
      /// Process the metadata from business, apply changes by translated expression and finally save the file.
      /// </summary>
      /// <param name="parameters">GridEntitiesWithFilter metadata, LINQ expression, JEntitySearch translated and user properties selecteds.</param>
      /// <returns>String content mount using BeltaroZip and a dictionary of byte[] each file.</returns>
      [Route("GetAtendimentosToExcel")]
      [HttpPost]
      [BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaControllerAuthorize]
      public string GetAtendimentosToExcel(string[] parameters)
      {
         string gridEntitiesWithFilter = parameters[0];
         string JExpressionTranslated = parameters[1];
         string gridColumnDefinititon = parameters[2];
         Dictionary<string, string> propertyMapList = gridColumnDefinititon.ConvertToDictionary();
         string jExpressionHash = EntitySearch.ParseFromJEntitySearch(typeof(Atendimentos), gridEntitiesWithFilter);
         IQueryable<Atendimentos> listAtendimentos = this.repository.Context.GetAtendimentosByEntitySearchNoAssociations(jExpressionHash, gridEntitiesWithFilter).AsQueryable().OrderBy("IdLoja asc");
         List<BeltaroEntityReferenceInfo> listEntitiyInfo = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.Atendimentos");

         if (propertyMapList.Count > 0)
         {
             foreach (var changeProperty in listEntitiyInfo[0].Properties)
             {
                 changeProperty.IsBrowsable = propertyMapList.ContainsKey(changeProperty.Name);
                 if (changeProperty.IsBrowsable && !propertyMapList[changeProperty.Name].IsNullOrEmpty())
                     changeProperty.Caption = propertyMapList[changeProperty.Name];
                 changeProperty.Order = changeProperty.IsBrowsable ? Array.IndexOf(propertyMapList.Keys.ToArray(), changeProperty.Name) : -1;
             }
         }

         if ((listAtendimentos.Count() * listEntitiyInfo[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
             return System.Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport() { Entities = listAtendimentos, Metadata = listEntitiyInfo.First(), JExpressionTranslated = JExpressionTranslated }));
         else
             return ExcelExportPagination<Atendimentos>.CreateExcelDocumentFileMapPath("Atendimentos", new ExcelExportPagination<Atendimentos>.EntitiesToExport() { Entities = listAtendimentos, Metadata = listEntitiyInfo.First(), JExpressionTranslated = JExpressionTranslated });
      }

      /// <summary>
      /// Gets the current Atendimentos.
      /// Process the metadata from business, apply changes by translated expression and finally save the file.
      /// </summary>
      /// <param name="parameters">GridEntitiesWithFilter metadata, LINQ expression, JEntitySearch translated and user properties selecteds.</param>
      /// <returns>String content mount using BeltaroZip and a dictionary of byte[] each file.</returns>
      [Route("GetAtendimentosToReportXml")]
      [HttpPost]
      [BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaControllerAuthorize]
      public string GetAtendimentosToReportXml(string[] parameters)
      {
         string gridEntitiesWithFilter = parameters[0];
         string JQueryExpression = parameters[1];
         string JExpressionTranslated = parameters[2];
         string gridColumnDefinititon = parameters[3];
         string applicationPath = parameters[4];
         bool hasMedia = Convert.ToBoolean(parameters[5]);
         Dictionary<string, string> propertyMapList = gridColumnDefinititon.ConvertToDictionary();
         string jExpressionHash = EntitySearch.ParseFromJEntitySearch(typeof(Atendimentos), JQueryExpression);
         IEnumerable<Atendimentos> listAtendimentos = this.repository.Context.GetAtendimentosByEntitySearchNoAssociations(jExpressionHash, JQueryExpression);
         List<BeltaroEntityReferenceInfo> listEntitiyInfo = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.Atendimentos", true);

         if (propertyMapList.Count > 0)
         {
             foreach (var changeProperty in listEntitiyInfo[0].Properties)
             {
                 changeProperty.IsBrowsable = propertyMapList.ContainsKey(changeProperty.Name);
                 if (changeProperty.IsBrowsable && !propertyMapList[changeProperty.Name].IsNullOrEmpty())
                     changeProperty.Caption = propertyMapList[changeProperty.Name];
                 changeProperty.Order = changeProperty.IsBrowsable ? Array.IndexOf(propertyMapList.Keys.ToArray(), changeProperty.Name) : -1;
             }
         }

            BeltaroZip createReportZip = new BeltaroZip();
            createReportZip.AddStringContent(parameters[0] + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = parameters[0],
                Metadata = listEntitiyInfo.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ValidacaoAtendimentoLojaDataSource",
                DataSourceObject = "GetAtendimentos",
                JExpressionTranslated = JExpressionTranslated,
                JQueryExpression = JQueryExpression,
                ServiceBusUrl = applicationPath,
                HasMedia = hasMedia
            }));
            var assemblyName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.dll";
            var assemblyPath = System.Web.HttpContext.Current.Server.MapPath("~/bin/" + assemblyName);
            createReportZip.AddFile(assemblyPath);
         createReportZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));
            return Convert.ToBase64String(createReportZip.GetZipBytes());
        }

      /// <summary>
      /// Query the domain service based on a given parameters, convert it to JSON and return the results.
      /// </summary>
      /// <param name="details">Detail properties by type to return to client side.</param>
      /// <returns>Number of examples entities to generate a report.</returns>
      [BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaControllerAuthorize]
      [Route("GetSampleAtendimentos")]
      [HttpGet]
      public IQueryable<Atendimentos> GetSampleAtendimentos(string details)
      {
         List<Atendimentos> listSample = this.repository.Context.GetAtendimentosByEntitySearchNoAssociations(null, "").Take(100).ToList();
         return listSample.AsQueryable();
      }

         #endregion
      #endregion
      #region DEFAULT GENERIC METHODS!
      /// <summary>
      /// Saves adds, edits and deletes sent from the client application synchronously.
      /// </summary>
      /// <param name="saveBundle">Client data to be saved.</param>
      /// <returns>List of items saved on the database.</returns>
      [BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaControllerAuthorize]
      [HttpPost]
      [Route("SaveChanges")]
      public Breeze.ContextProvider.SaveResult SaveChanges(JObject saveBundle)
      {
         var saveResult = this.repository.SaveChanges(saveBundle);
         this.repository.Context.Dispose();
         return saveResult;
      }
      #endregion
   }
}
