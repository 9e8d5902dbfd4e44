/*
 * Exposes the store registry (stores, terminals, store attributes and store hours) as HTTP routes
 * under one prefix, plus two actions that run price-generation stored procedures directly against
 * the database. Most actions delegate to a lazily built DataServiceRepository whose
 * LojaDomainService context performs the queries, metadata lookups and saves. Query actions return
 * IQueryable sources or parse a JSON entity search first, while export actions also adjust
 * metadata column visibility and return base64 zip or Excel content. The repository is created
 * once per controller instance and shared by every action in it; SaveChanges disposes its context
 * after saving.
 */
using System;
using System.Web;
using System.Net.Http;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;
using System.Web.Http;
using Newtonsoft.Json.Linq;
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.CadastroBase.BV.Loja;
namespace Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// All routes below are relative to the "BeltaroOperacionalCadastroBaseLoja" prefix, so
    /// GerarPrecos is reached as BeltaroOperacionalCadastroBaseLoja/GerarPrecos; the Breeze
    /// attribute configures the controller for Breeze clients, which also affects how returned
    /// IQueryable results are serialized and queried.
    /// </summary>
    [System.Web.Http.RoutePrefix("BeltaroOperacionalCadastroBaseLoja")]
    [BreezeController]
    public class BeltaroOperacionalCadastroBaseLojaController : ApiController
    {
        #region Execução de APFs ( Chamadas por Rotas )
            
        /// <summary>
        /// Upper bound on rows multiplied by visible columns for the in-memory Excel export; for
        /// example 1,000 rows with 25 visible columns gives 25,000 and is built directly, while
        /// 100,000 rows with 25 columns gives 2,500,000, which is not below the limit and switches
        /// to the paginated exporter.
        /// </summary>
        const int maxObjectExcelReturned = 2300000;

        #region LX_PRD
        /// <summary>
        /// Copies prices from one store to another by running LX_PRD.PRD_GERA_PRECO_LOJA with the
        /// two store ids; it returns nothing to the caller and reports failure only by throwing.
        /// </summary>
        [System.Web.Http.HttpGet]
        [System.Web.Http.Route("GerarPrecos")]
        public void GerarPrecos(Int32 idLojaOrigem, Int32 idLojaDestino) 
        {
            // A fresh Entity Framework context is used here instead of the repository, and its
            // command timeout is set to 600 seconds on the underlying ObjectContext so the
            // procedure can run longer than the default.
            Beltaro.Operacional.BM.BeltaroOperacional ctx = new Beltaro.Operacional.BM.BeltaroOperacional();
            ((System.Data.Entity.Infrastructure.IObjectContextAdapter)ctx).ObjectContext.CommandTimeout = 600; 

            try   
            {
                // The two ids are passed as {0} and {1}, which Database.SqlQuery turns into
                // command parameters; the trailing "Select 0" gives the batch a single integer row
                // for SqlQuery<Int32> to read, and ToList is what actually executes the deferred
                // query.
                ctx.Database.SqlQuery<Int32>("EXEC LX_PRD.PRD_GERA_PRECO_LOJA {0},{1}; Select 0;", idLojaOrigem, idLojaDestino ).ToList();
            }
            catch (System.Exception erro)
            {
                // Only the original message text is carried into the new exception, prefixed with
                // a Portuguese description; the original exception object is not attached as the
                // inner exception.
                throw new System.Exception( "Ocorreu um erro ao gerar preços para a loja: " + erro.Message.ToString());
            }
        }

        /// <summary>
        /// Processes pending price markdowns store by store: it loads every markdown-store link
        /// whose markdown has the Processado status but whose store entry is still not flagged as
        /// processed, then runs LX_PRD.PRD_PRECO_PROCESSA_REMARCACAO once per link with a NULL
        /// first argument and the store id.
        /// </summary>
        [System.Web.Http.Route("GerarPrecosLojas")]
        [System.Web.Http.HttpGet]
        public void GerarPrecosLojas()
        {
            var ctx = new Beltaro.Operacional.BM.BeltaroOperacional();

          // The status domain value is converted to a nullable byte so it can be compared with the
          // LX_STATUS_PROCESSO column inside the LINQ to Entities query below.
          byte? statusProcesso = Convert.ToByte( Beltaro.Operacional.CadastroBase.BV.Domains.LX_STATUS_PROCESSO.Processado.Value );

          // The join keeps only PRD_REMARCACAO_FILIAL rows, so a store linked to two markdowns
          // appears twice and its procedure runs twice; rows with a null ID_LOJA are excluded
          // because the procedure is called with that id. ToList loads the whole list before the
          // timeout change below, so this selection still runs with the default command timeout.
          var removedList = (from r in ctx.PRD_REMARCACAO
                                    join f in ctx.PRD_REMARCACAO_FILIAL
                                  on r.ID_REMARCACAO equals f.ID_REMARCACAO
                             where r.LX_STATUS_PROCESSO == statusProcesso &&
                                   f.INDICA_PROCESSADO == false &&
                                   f.ID_LOJA !=null
                                   select f).ToList();

          ( (System.Data.Entity.Infrastructure.IObjectContextAdapter)ctx).ObjectContext.CommandTimeout = 900000000;


          // Each procedure call in this loop uses the very large command timeout set just above on
          // the same context; the calls run one after another in list order, and this method
          // itself neither updates INDICA_PROCESSADO on the loaded rows nor calls SaveChanges.
          foreach (var filial in removedList)
          {
              try
              {
                  // As in GerarPrecos, "Select 0" supplies an integer row for SqlQuery<Int32> and
                  // ToList forces execution; the store id is bound as a parameter, not
                  // concatenated into the SQL text.
                  ctx.Database.SqlQuery<Int32>("EXEC LX_PRD.PRD_PRECO_PROCESSA_REMARCACAO NULL,{0};Select 0;", filial.ID_LOJA).ToList();
              }
              catch (Exception ex)
              {
                  // A failure for any store ends the whole loop, so stores after it in the list
                  // are not processed in this call; the message names the failing store through
                  // the LJV_LOJA navigation property's COD_LOJA together with the original
                  // message.
                  throw new Exception("Ocorreu um erro ao gerar preços para a loja: " + filial.LJV_LOJA.COD_LOJA + "," + ex.Message.ToString());
              }
          }

        }
        #endregion

        #endregion

        #region BeltaroOperacionalCadastroBaseLoja
        /// <summary>
        /// Backing field for the lazily created repository; it stays null until the first action on
        /// this controller instance reads the repository property.
        /// </summary>
        private Beltaro.DataService.DataServiceRepository<Beltaro.Operacional.CadastroBase.BV.Loja.LojaDomainService> _repository = null;
        /// <summary>
        /// Every action goes through this getter, so the repository and its LojaDomainService
        /// context are built on first use and then reused for the rest of the controller instance.
        /// </summary>
        private DataServiceRepository<LojaDomainService> repository {
          get 
          { 
            if (this._repository == null)
            {     
              // The repository is registered with the four entity types this controller saves and
              // queries: LjvLoja, LjvLojaAtributo, LjvLojaHorario and LjvTerminal.
              this._repository = new DataServiceRepository<LojaDomainService>(typeof(LjvLoja), typeof(LjvLojaAtributo), typeof(LjvLojaHorario), typeof(LjvTerminal));
              // IsSecure is switched on immediately after construction, before any action can use
              // the context.
              this._repository.Context.IsSecure = true; 
            }
            return this._repository; 
          } 
        }

        /// <summary>
        /// Consultar assemblies da pasta bin 
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("AssemblyInfo")]
        [System.Web.Http.HttpGet]
        public Object AssemblyInfo() 
        { 
          // Returns the full names of the controller's own assembly and of the assembly holding
          // LojaDomainService, plus the model assembly name reported by the context; the anonymous
          // object is serialized as JSON with these three property names.
          return new
          {
            ServiceAssemblyName = typeof(BeltaroOperacionalCadastroBaseLojaController).Assembly.FullName, ProxyAssemblyName = typeof(LojaDomainService).Assembly.FullName, ModelAssemblyName = repository.Context.GetModelAssemblyName() 
          }; 
        }

        /// <summary>
        /// Consultar ClientDomains
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetClientDomains")]
        [System.Web.Http.HttpGet]
        public String[] GetClientDomains(bool erp = false) 
        { 
          // The erp flag is passed through unchanged; the array returned by the context is
          // returned as is, and the same holds for the three Client* actions below.
          string[] returnObj = repository.Context.GetClientDomains(erp);
          return returnObj; 
        }

        /// <summary>
        /// Consultar ClientService
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetClientService")]
        [System.Web.Http.HttpGet]
        public String[] GetClientService(bool erp = false) 
        { 
          // Same pass-through shape as GetClientDomains, using the context's GetClientService.
          string[] returnObj = repository.Context.GetClientService(erp);
          return returnObj; 
        }

        /// <summary>
        /// Consultar ClientFactory
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetClientFactory")]
        [System.Web.Http.HttpGet]
        public String[] GetClientFactory(String entityName, bool erp = false) 
        { 
          // entityName is forwarded without validation, so an unknown name is handled entirely by
          // the context's GetClientFactory.
          string[] returnObj = repository.Context.GetClientFactory(entityName, erp);
          return returnObj; 
        }

        /// <summary>
        /// Consulta os eventos customizados da entidade informada
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetClientFactoryCustomEvents")]
        [System.Web.Http.HttpGet]
        public String[] GetClientFactoryCustomEvents(String entityName, bool erp = false)
        {
          // Forwards entityName and erp to the context and returns its list of custom events for
          // that entity.
          string[] returnObj = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
          return returnObj;
        }

        /// <summary>
        /// Consulta meta dados da entidade informada
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetMetaData")]
        [System.Web.Http.HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", Boolean allComposition = false)
        {
          // The entity name is appended to the fixed namespace, so "LjvLoja" becomes
          // "Beltaro.Operacional.CadastroBase.BV.Loja.LjvLoja"; with the default empty name the
          // lookup receives just the namespace followed by a dot.
          List<BeltaroEntityReferenceInfo> mataData = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.Loja." + entityName, false, true); 
          // With allComposition true every entry returned by the context is kept; otherwise only
          // entries whose ClassName equals entityName exactly survive, so asking for "LjvLoja"
          // drops related composition entries such as terminals if the context returned them.
          return allComposition ? mataData : mataData.Where(e => e.ClassName == entityName).ToList(); 
        }

        /// <summary>
        /// Consulta pacote e nome de todos os serviços, útil para montar telas padrões de cadastros para definir a que serviços terão acesso, e quais permissões de ação terá, consulta/create/read/delete
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetSecurityInfo")]
        [System.Web.Http.HttpGet]
        public String[] GetSecurityInfo() 
        {
          // The three strings are constant and independent of the request; clients rely on their
          // position in the array: package first, service name second, action route template
          // third.
          return new String[] { 
              // define o grupo/package/namespace de serviço
              "Beltaro.Operacional.CadastroBase.BV", 
              // define o nome do serviço, com este dados podemos agrupar os serviços por package/namespace e nome
              "BeltaroOperacionalCadastroBaseLoja", 
              // define a rota para acessar este serviço ( LocalService )
              "BeltaroOperacionalCadastroBaseLoja/ActionName"
          }; 
        }

        /// <summary>
        /// Não há 'LocalServices' para este serviço
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetEntities")]
        [System.Web.Http.HttpGet]
        public Object[] GetEntities() 
        { 
          // Always throws, so any call to this route ends in an error response instead of a list
          // of entities.
          throw new Exception("Não há 'LocalServices' para este serviço."); 
        }

        /// <summary>
        /// Retorna o relatório e os assemblies necessários, compactados em base64
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetTemplateReport")]
        [System.Web.Http.HttpGet]
        public String GetTemplateReport(String reportPath) 
        {
          // Both paths go through GetFullPath so that segments such as ".." are resolved before
          // comparing them; appRoot is the physical folder of the web application.
          string appRoot = System.IO.Path.GetFullPath(HttpContext.Current.Server.MapPath("~/"));
          // reportPath comes straight from the query string and is mapped relative to the
          // application root.
          string reportFile = System.IO.Path.GetFullPath(HttpContext.Current.Server.MapPath("~/" + reportPath));
          // The request is rejected unless the resolved file lies under the application root and
          // has the .trdx extension, both compared without regard to case; for example
          // "Reports/Lojas.trdx" passes, while "../other/x.trdx" resolves outside the root and
          // "Reports/Lojas.xml" has the wrong extension, so both fail.
          if (!reportFile.StartsWith(appRoot, StringComparison.OrdinalIgnoreCase) || !String.Equals(System.IO.Path.GetExtension(reportFile), ".trdx", StringComparison.OrdinalIgnoreCase))
          {
            // The ArgumentException names reportPath as the offending parameter; nothing is read
            // or zipped when this is thrown.
            throw new ArgumentException("Caminho de relatório inválido.", "reportPath");
          }

          // The zip receives the validated report file followed by the Reports and proxy
          // assemblies from the bin folder, so the client gets everything needed to render the
          // report in one archive.
          Beltaro.Tools.BeltaroZip beltaroZip = new Beltaro.Tools.BeltaroZip(); 
          beltaroZip.AddFile(reportFile); // relatorio trdx
          beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll")); // reports
          beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.dll")); // proxy

          // The zip bytes are returned as a base64 string so they travel inside the JSON response
          // body.
          return Convert.ToBase64String(beltaroZip.GetZipBytes()); 
        }

        /// <summary>
        /// Recupera os assemblies base 
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetReportDataSource")]
        [System.Web.Http.HttpGet]
        public String GetReportDataSource() 
        {
          // Builds the same two-assembly archive as GetTemplateReport but without a report file,
          // for clients that already have their template.
          Beltaro.Tools.BeltaroZip beltaroZip = new Beltaro.Tools.BeltaroZip(); 
          beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll")); // reports
          beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.dll")); // proxy

          // Base64 encoding of the zip bytes, as in GetTemplateReport.
          return Convert.ToBase64String(beltaroZip.GetZipBytes()); 
        }

        /// <summary>
        /// Informa o domínio e seus respectivos valores
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetDomainsInfo")]
        [System.Web.Http.HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
          // domainNames is passed unchanged to DomainHelper, which decides how several names in
          // one string are separated and what each array entry contains.
          return Beltaro.Operacional.CadastroBase.BV.Domains.DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Informa o domínio e seus respectivos valores
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetDomainValues")]
        [System.Web.Http.HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
          // Returns the value table of a single domain as a string-to-string dictionary,
          // serialized as a JSON object.
          return Beltaro.Operacional.CadastroBase.BV.Domains.DomainHelper.GetDomainValues(domainName);
        }

        #region Interfaces do serviço de lookup 

        /// <summary>
        /// Consulta LookupTbcFilial
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetAllLookUpTbcFilial")]
        [System.Web.Http.HttpGet]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
          // Returns the context's queryable without executing it here; it runs when Web API
          // serializes the response, after any query options the Breeze setup applies.
          return repository.Context.GetAllLookUpTbcFilial();
        }
        #region Métodos implementados
        /// <summary>
        /// Consulta LookupTbcFilial filtrada
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetLookUpTbcFilialByEntitySearch")]
        [System.Web.Http.HttpGet]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
          // The JSON search is parsed with the two-argument ParseFromJEntitySearch overload,
          // unlike the typed five-argument overload used by the transaction actions; propertyName
          // is passed to the context alongside the parsed search.
          return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion

        /// <summary>
        /// Consulta LookupTbcBandeiraRede
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetAllLookUpTbcBandeiraRede")]
        [System.Web.Http.HttpGet]
        public IQueryable<LookUpTbcBandeiraRede> GetAllLookUpTbcBandeiraRede()
        {
          return repository.Context.GetAllLookUpTbcBandeiraRede();
        }
        #region Métodos implementados
        /// <summary>
        /// Consulta LookupTbcBandeiraRede filtrada
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetLookUpTbcBandeiraRedeByEntitySearch")]
        [System.Web.Http.HttpGet]
        public IQueryable<LookUpTbcBandeiraRede> GetLookUpTbcBandeiraRedeByEntitySearch(string propertyName, string jEntitySearch)
        {
          // Same lookup pattern as the filial lookup: parse the JSON search, then let the context
          // filter the lookup by the given property.
          return repository.Context.GetLookUpTbcBandeiraRedeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion

        /// <summary>
        /// Consulta LookupTbcRegiaoComercial
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetAllLookUpTbcRegiaoComercial")]
        [System.Web.Http.HttpGet]
        public IQueryable<LookUpTbcRegiaoComercial> GetAllLookUpTbcRegiaoComercial()
        {
          // Unfiltered lookup list; like the other GetAll lookups it is returned as a deferred
          // query.
          return repository.Context.GetAllLookUpTbcRegiaoComercial();
        }
        #region Métodos implementados
        /// <summary>
        /// Consulta LookupTbcRegiaoComercial filtrada
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetLookUpTbcRegiaoComercialByEntitySearch")]
        [System.Web.Http.HttpGet]
        public IQueryable<LookUpTbcRegiaoComercial> GetLookUpTbcRegiaoComercialByEntitySearch(string propertyName, string jEntitySearch)
        {
          return repository.Context.GetLookUpTbcRegiaoComercialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion

        /// <summary>
        /// Consulta LookupLjvLoja
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetAllLookUpLjvLoja")]
        [System.Web.Http.HttpGet]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
          // Store lookup used to pick stores; it comes from the same context as the LjvLoja
          // transactions but uses the LookUpLjvLoja projection type.
          return repository.Context.GetAllLookUpLjvLoja();
        }
        #region Métodos implementados
        /// <summary>
        /// Consulta LookupLjvLoja filtrada
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetLookUpLjvLojaByEntitySearch")]
        [System.Web.Http.HttpGet]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
        {
          // A malformed jEntitySearch fails inside ParseFromJEntitySearch before the context is
          // called.
          return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion

        /// <summary>
        /// Consulta LookupLjvCanalVenda
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetAllLookUpLjvCanalVenda")]
        [System.Web.Http.HttpGet]
        public IQueryable<LookUpLjvCanalVenda> GetAllLookUpLjvCanalVenda()
        {
          return repository.Context.GetAllLookUpLjvCanalVenda();
        }
        #region Métodos implementados
        /// <summary>
        /// Consulta LookupLjvCanalVenda filtrada
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetLookUpLjvCanalVendaByEntitySearch")]
        [System.Web.Http.HttpGet]
        public IQueryable<LookUpLjvCanalVenda> GetLookUpLjvCanalVendaByEntitySearch(string propertyName, string jEntitySearch)
        {
          return repository.Context.GetLookUpLjvCanalVendaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion

        /// <summary>
        /// Consulta LookupTcsAtributo
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetAllLookUpTcsAtributo")]
        [System.Web.Http.HttpGet]
        public IQueryable<LookUpTcsAtributo> GetAllLookUpTcsAtributo()
        {
          return repository.Context.GetAllLookUpTcsAtributo();
        }
        #region Métodos implementados
        /// <summary>
        /// Consulta LookupTcsAtributo filtrada
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetLookUpTcsAtributoByEntitySearch")]
        [System.Web.Http.HttpGet]
        public IQueryable<LookUpTcsAtributo> GetLookUpTcsAtributoByEntitySearch(string propertyName, string jEntitySearch)
        {
          return repository.Context.GetLookUpTcsAtributoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion

        /// <summary>
        /// Consulta LookupTcsAtributoDefinicao
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetAllLookUpTcsAtributoDefinicao")]
        [System.Web.Http.HttpGet]
        public IQueryable<LookUpTcsAtributoDefinicao> GetAllLookUpTcsAtributoDefinicao()
        {
          return repository.Context.GetAllLookUpTcsAtributoDefinicao();
        }
        #region Métodos implementados
        /// <summary>
        /// Consulta LookupTcsAtributoDefinicao filtrada
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetLookUpTcsAtributoDefinicaoByEntitySearch")]
        [System.Web.Http.HttpGet]
        public IQueryable<LookUpTcsAtributoDefinicao> GetLookUpTcsAtributoDefinicaoByEntitySearch(string propertyName, string jEntitySearch)
        {
          return repository.Context.GetLookUpTcsAtributoDefinicaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion

        /// <summary>
        /// Consulta LookupTbcGrupoEconomico
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetAllLookUpTbcGrupoEconomico")]
        [System.Web.Http.HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
          return repository.Context.GetAllLookUpTbcGrupoEconomico();
        }
        #region Métodos implementados
        /// <summary>
        /// Consulta LookupTbcGrupoEconomico filtrada
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetLookUpTbcGrupoEconomicoByEntitySearch")]
        [System.Web.Http.HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch)
        {
          return repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion

        /// <summary>
        /// Consulta LookupGeoCep
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetAllLookUpGeoCep")]
        [System.Web.Http.HttpGet]
        public IQueryable<LookUpGeoCep> GetAllLookUpGeoCep()
        {
          // Postal code lookup; it returns the context's queryable as is.
          return repository.Context.GetAllLookUpGeoCep();
        }
        #region Métodos implementados
        /// <summary>
        /// Consulta LookupGeoCep filtrada
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetLookUpGeoCepByEntitySearch")]
        [System.Web.Http.HttpGet]
        public IQueryable<LookUpGeoCep> GetLookUpGeoCepByEntitySearch(string propertyName, string jEntitySearch)
        {
          return repository.Context.GetLookUpGeoCepByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion

        /// <summary>
        /// Consulta LookupPrdTabelaPreco
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetAllLookUpPrdTabelaPreco")]
        [System.Web.Http.HttpGet]
        public IQueryable<LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
        {
          return repository.Context.GetAllLookUpPrdTabelaPreco();
        }
        #region Métodos implementados
        /// <summary>
        /// Consulta LookupPrdTabelaPreco filtrada
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetLookUpPrdTabelaPrecoByEntitySearch")]
        [System.Web.Http.HttpGet]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string jEntitySearch)
        {
          return repository.Context.GetLookUpPrdTabelaPrecoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion

        /// <summary>
        /// Consulta LookupAgrupamentoComercial
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetAllLookUpAgrupamentoComercial")]
        [System.Web.Http.HttpGet]
        public IQueryable<LookUpAgrupamentoComercial> GetAllLookUpAgrupamentoComercial()
        {
          return repository.Context.GetAllLookUpAgrupamentoComercial();
        }
        #region Métodos implementados
        /// <summary>
        /// Consulta LookupAgrupamentoComercial filtrada
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetLookUpAgrupamentoComercialByEntitySearch")]
        [System.Web.Http.HttpGet]
        public IQueryable<LookUpAgrupamentoComercial> GetLookUpAgrupamentoComercialByEntitySearch(string propertyName, string jEntitySearch)
        {
          return repository.Context.GetLookUpAgrupamentoComercialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion

        /// <summary>
        /// Consulta LookupAgrupamentoSortimento
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetAllLookUpAgrupamentoSortimento")]
        [System.Web.Http.HttpGet]
        public IQueryable<LookUpAgrupamentoSortimento> GetAllLookUpAgrupamentoSortimento()
        {
          return repository.Context.GetAllLookUpAgrupamentoSortimento();
        }
        #region Métodos implementados
        /// <summary>
        /// Consulta LookupAgrupamentoSortimento filtrada
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetLookUpAgrupamentoSortimentoByEntitySearch")]
        [System.Web.Http.HttpGet]
        public IQueryable<LookUpAgrupamentoSortimento> GetLookUpAgrupamentoSortimentoByEntitySearch(string propertyName, string jEntitySearch)
        {
          return repository.Context.GetLookUpAgrupamentoSortimentoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion

        /// <summary>
        /// Consulta LookupStkDeposito
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetAllLookUpStkDeposito")]
        [System.Web.Http.HttpGet]
        public IQueryable<LookUpStkDeposito> GetAllLookUpStkDeposito()
        {
          return repository.Context.GetAllLookUpStkDeposito();
        }
        #region Métodos implementados
        /// <summary>
        /// Consulta LookupStkDeposito filtrada
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetLookUpStkDepositoByEntitySearch")]
        [System.Web.Http.HttpGet]
        public IQueryable<LookUpStkDeposito> GetLookUpStkDepositoByEntitySearch(string propertyName, string jEntitySearch)
        {
          return repository.Context.GetLookUpStkDepositoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion

        /// <summary>
        /// Consulta LookupLcfOperacaoFinalidade
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetAllLookUpLcfOperacaoFinalidade")]
        [System.Web.Http.HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
          return repository.Context.GetAllLookUpLcfOperacaoFinalidade();
        }
        #region Métodos implementados
        /// <summary>
        /// Consulta LookupLcfOperacaoFinalidade filtrada
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetLookUpLcfOperacaoFinalidadeByEntitySearch")]
        [System.Web.Http.HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string jEntitySearch)
        {
          return repository.Context.GetLookUpLcfOperacaoFinalidadeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion

        /// <summary>
        /// Consulta LookupLjvLojaGeraPreco
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetAllLookUpLjvLojaGeraPreco")]
        [System.Web.Http.HttpGet]
        public IQueryable<LookUpLjvLojaGeraPreco> GetAllLookUpLjvLojaGeraPreco()
        {
          // Lookup over the LookUpLjvLojaGeraPreco type, returned unfiltered.
          return repository.Context.GetAllLookUpLjvLojaGeraPreco();
        }
        #region Métodos implementados
        /// <summary>
        /// Consulta LookupLjvLojaGeraPreco filtrada
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetLookUpLjvLojaGeraPrecoByEntitySearch")]
        [System.Web.Http.HttpGet]
        public IQueryable<LookUpLjvLojaGeraPreco> GetLookUpLjvLojaGeraPrecoByEntitySearch(string propertyName, string jEntitySearch)
        {
          // Last lookup pair; every ByEntitySearch lookup in this region follows the same
          // parse-then-delegate shape, so adding one means adding a matching pair of context
          // methods.
          return repository.Context.GetLookUpLjvLojaGeraPrecoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion

        #endregion

        #region Informações sobre propriedades de entidades
        /// <summary>
        /// Recupera as informações das propriedades de uma entidade
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetBmEntityProperties")]
        [System.Web.Http.HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
          // entityName and parentDataPath go straight to the context, which builds the property
          // list of the entity.
          return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
        #endregion

        #region Transações - Ljv_Loja
        /// <summary>
        /// Consulta LjvLoja
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetLjvLoja")]
        [System.Web.Http.HttpGet]
        public IQueryable<LjvLoja> GetLjvLoja()
        {
          // Full LjvLoja query including associations as exposed by the context; execution is
          // deferred until serialization.
          return repository.Context.GetLjvLoja();
        }
        /// <summary>
        /// Consulta LjvLoja (no associations)
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetLjvLojaNoAssociations")]
        [System.Web.Http.HttpGet]
        public IQueryable<LjvLoja> GetLjvLojaNoAssociations()
        {
          // Same entity set without associations, which keeps the serialized payload limited to
          // the store's own columns.
          return repository.Context.GetLjvLojaNoAssociations();
        }

        /// <summary>
        /// The JSON search is parsed against the LjvLoja type with all three flags false, and both
        /// the parsed filter and the raw JSON are passed to the context.
        /// </summary>
        [System.Web.Http.Route("GetLjvLojaByEntitySearch")]
        [HttpGet]
        public IQueryable < LjvLoja > GetLjvLojaByEntitySearch(string jEntitySearch)
        {
          return repository.Context.GetLjvLojaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoja), jEntitySearch, false, false, false), jEntitySearch);
        }
        /// <summary>
        /// Filtered like the previous action but through the context's no-associations query, which
        /// is the same source used by the exports and the sample below.
        /// </summary>
        [System.Web.Http.Route("GetLjvLojaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable < LjvLoja > GetLjvLojaByEntitySearchNoAssociations(string jEntitySearch)
        {
          return repository.Context.GetLjvLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoja), jEntitySearch, false, false, false), jEntitySearch);
        }
        /// <summary>
        /// Excel export of stores; parameters must hold at least three entries: the JSON search, a
        /// translated expression used as the sheet's filter description, and the column list.
        /// </summary>
        [System.Web.Http.Route("GetLjvLojaToExcel")]
        [HttpPost]
        public String GetLjvLojaToExcel(string[] parameters)
        {
          string jEntitySearch = parameters[0];
          string jQueryExpression = parameters[1];
          string columnsToHide = parameters[2];
          // The column string is split into a dictionary whose keys are property names to show and
          // whose values are optional captions; an empty string yields an empty dictionary and
          // leaves the metadata unchanged.
          Dictionary<string, string> columnsToShow = columnsToHide.ConvertToDictionary(",", "[", ":", "]");
          string parsedFilter = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoja), jEntitySearch, false, false, false);
          // The export is ordered by IdLoja ascending through the dynamic LINQ string syntax, so
          // the rows in the file come out in a stable order.
          IQueryable<LjvLoja> ljvlojaQuery = repository.Context.GetLjvLojaByEntitySearchNoAssociations(parsedFilter, jEntitySearch).OrderBy("IdLoja asc");
          // Metadata for LjvLoja is fetched with both flags false; its first entry is the one
          // whose properties are adjusted below and handed to the exporter.
          List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.Loja.LjvLoja", false, false);

          // Column visibility is only rewritten when the caller listed columns; otherwise the
          // default IsBrowsable flags from the metadata decide what is exported.
          if(columnsToShow.Count > 0)
          { 
            foreach(var property in metaData[0].Properties)
            {
              // Any property not named in the dictionary is hidden, so listing two columns exports
              // only those two.
              property.IsBrowsable = columnsToShow.ContainsKey(property.Name);
              // A non-empty dictionary value replaces the caption; an empty value keeps the
              // metadata's default caption.
              if(property.IsBrowsable && !columnsToShow[property.Name].IsNullOrEmpty()) property.Caption = columnsToShow[property.Name];
              // Visible columns take their position in the key sequence as order: with keys IdLoja
              // then NomeLoja, IdLoja gets 0 and NomeLoja 1, and every hidden property gets -1.
              property.Order = property.IsBrowsable ? Array.IndexOf(columnsToShow.Keys.ToArray(),property.Name) : -1;
            }
          }

          // Count() runs a database count before the export; when rows times browsable columns is
          // under maxObjectExcelReturned the workbook is built here and its bytes base64-encoded,
          // otherwise ExcelExportPagination builds the file under the "LjvLoja" name and its
          // string result is returned directly, so the caller gets a different kind of string in
          // each branch.
          return ljvlojaQuery.Count() * metaData[0].Properties.Count(p => p.IsBrowsable ) < maxObjectExcelReturned ?  Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport { Entities = ljvlojaQuery, Metadata = metaData.First(), JExpressionTranslated = jQueryExpression })) : ExcelExportPagination<LjvLoja>.CreateExcelDocumentFileMapPath("LjvLoja",new ExcelExportPagination<LjvLoja>.EntitiesToExport { Entities = ljvlojaQuery, Metadata = metaData.First(), JExpressionTranslated = jQueryExpression });
        }
        /// <summary>
        /// Report export of stores; parameters must hold six entries: report name, JSON search,
        /// translated expression, column list, service bus address and a has-media flag.
        /// </summary>
        [System.Web.Http.Route("GetLjvLojaToReportXml")]
        [HttpPost]
        public String GetLjvLojaToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jQueryExpression = parameters[2];
            string columnsToHide = parameters[3];
            string serviceBus = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case and throws
            // FormatException for other text, so a malformed sixth entry fails the request before
            // any query runs.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> columnsToShow = columnsToHide.ConvertToDictionary(",","[",":","]");
            string parsedFilter = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoja), jEntitySearch, false, false, false);
            // Unlike the Excel export no ordering is applied here; the query is only used for this
            // call's shape, since the report itself later fetches data through the named data
            // source.
            IQueryable<LjvLoja> ljvlojaQuery = repository.Context.GetLjvLojaByEntitySearchNoAssociations(parsedFilter, jEntitySearch);
            // Metadata is requested with the first flag true here, while the Excel export passes
            // false for the same entity.
            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.Loja.LjvLoja",true, false);

            if(columnsToShow.Count > 0)
            { 
                foreach(var property in metaData[0].Properties)
                {
                    property.IsBrowsable = columnsToShow.ContainsKey(property.Name);
                    if(property.IsBrowsable && !columnsToShow[property.Name].IsNullOrEmpty()) property.Caption = columnsToShow[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(columnsToShow.Keys.ToArray(),property.Name) : -1;
                }
            }

            BeltaroZip beltaroZip = new BeltaroZip(); 
            // The generated report XML names LojaDataSource in the Reports assembly and its
            // GetLjvLoja member as the data source, and carries the raw search, translated
            // expression, service bus address and media flag; it is stored in the zip as
            // reportName plus ".trdx".
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metaData.First(), DataSourceAssembly = "Beltaro.Operacional.CadastroBase.BV.Reports", DataSourceFullName = "Beltaro.Operacional.CadastroBase.BV.Reports.LojaDataSource", DataSourceObject = "GetLjvLoja", JExpressionTranslated = jQueryExpression, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBus, HasMedia = hasMedia }));
            // The Reports and proxy assemblies travel with the report so the client can resolve
            // the data source named in the XML.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll")); // reports 
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.dll")); // proxy

            // The whole archive is returned as base64 text, as in GetTemplateReport.
            return Convert.ToBase64String(beltaroZip.GetZipBytes()); 
        }
        /// <summary>
        /// Returns at most 100 stores as sample data, optionally with detail collections filled in.
        /// </summary>
        [System.Web.Http.Route("GetSampleLjvLoja")]
        [System.Web.Http.HttpGet]
        public IQueryable<LjvLoja> GetSampleLjvLoja(string details)
        {
          // A null filter with an empty search asks the context for the unfiltered no-associations
          // query; Take(100) limits the read and ToList runs it immediately so FillDetails can
          // work on loaded objects.
          List<LjvLoja> data = repository.Context.GetLjvLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();
          // When details is empty the stores are returned without detail data.
          if (!details.IsNullOrEmpty())
          {        
            foreach (var item in data)
            {
              // details is split on '-' with empty parts removed, so "LjvTerminal-LjvLojaHorario"
              // gives two names and "LjvTerminal--" gives one; each name is passed to FillDetails
              // together with the context for every sampled store.
              item.FillDetails(repository.Context,null,null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries) );
            }
          }

          // The list is already in memory, so AsQueryable only wraps it and any further query
          // options run in memory.
          return data.AsQueryable();
        }
        #endregion

        #region Transações - Ljv_Terminal
        /// <summary>
        /// Consulta LjvTerminal
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetLjvTerminal")]
        [System.Web.Http.HttpGet]
        public IQueryable<LjvTerminal> GetLjvTerminal()
        {
          // Terminal queries mirror the store queries above: full, without associations, and by
          // JSON search.
          return repository.Context.GetLjvTerminal();
        }
        /// <summary>
        /// Consulta LjvTerminal (no associations)
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetLjvTerminalNoAssociations")]
        [System.Web.Http.HttpGet]
        public IQueryable<LjvTerminal> GetLjvTerminalNoAssociations()
        {
          return repository.Context.GetLjvTerminalNoAssociations();
        }

        /// <summary>
        /// The search is parsed against LjvTerminal, so property names in the JSON must belong to
        /// the terminal type.
        /// </summary>
        [System.Web.Http.Route("GetLjvTerminalByEntitySearch")]
        [HttpGet]
        public IQueryable < LjvTerminal > GetLjvTerminalByEntitySearch(string jEntitySearch)
        {
          return repository.Context.GetLjvTerminalByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvTerminal), jEntitySearch, false, false, false), jEntitySearch);
        }
        [System.Web.Http.Route("GetLjvTerminalByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable < LjvTerminal > GetLjvTerminalByEntitySearchNoAssociations(string jEntitySearch)
        {
          // Same parsing as the previous action, routed to the context's no-associations query.
          return repository.Context.GetLjvTerminalByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvTerminal), jEntitySearch, false, false, false), jEntitySearch);
        }
        /// <summary>
        /// Terminal Excel export; same parameter layout and column handling as the store export,
        /// with rows ordered by IdTerminal.
        /// </summary>
        [System.Web.Http.Route("GetLjvTerminalToExcel")]
        [HttpPost]
        public String GetLjvTerminalToExcel(string[] parameters)
        {
          string jEntitySearch = parameters[0];
          string jQueryExpression = parameters[1];
          string columnsToHide = parameters[2];
          Dictionary<string, string> columnsToShow = columnsToHide.ConvertToDictionary(",", "[", ":", "]");
          string parsedFilter = EntitySearch.ParseFromJEntitySearch(typeof(LjvTerminal), jEntitySearch, false, false, false);
          // The ordering key differs per entity; a property name in this string that does not
          // exist on LjvTerminal fails only when the query is built.
          IQueryable<LjvTerminal> ljvterminalQuery = repository.Context.GetLjvTerminalByEntitySearchNoAssociations(parsedFilter, jEntitySearch).OrderBy("IdTerminal asc");
          List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.Loja.LjvTerminal", false, false);

          if(columnsToShow.Count > 0)
          { 
            foreach(var property in metaData[0].Properties)
            {
              property.IsBrowsable = columnsToShow.ContainsKey(property.Name);
              if(property.IsBrowsable && !columnsToShow[property.Name].IsNullOrEmpty()) property.Caption = columnsToShow[property.Name];
              property.Order = property.IsBrowsable ? Array.IndexOf(columnsToShow.Keys.ToArray(),property.Name) : -1;
            }
          }

          // Same size rule as the store export; here the paginated file is named "LjvTerminal".
          return ljvterminalQuery.Count() * metaData[0].Properties.Count(p => p.IsBrowsable ) < maxObjectExcelReturned ?  Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport { Entities = ljvterminalQuery, Metadata = metaData.First(), JExpressionTranslated = jQueryExpression })) : ExcelExportPagination<LjvTerminal>.CreateExcelDocumentFileMapPath("LjvTerminal",new ExcelExportPagination<LjvTerminal>.EntitiesToExport { Entities = ljvterminalQuery, Metadata = metaData.First(), JExpressionTranslated = jQueryExpression });
        }
        /// <summary>
        /// Terminal report export with the six-entry parameter layout; the generated XML points the
        /// data source at GetLjvTerminal.
        /// </summary>
        [System.Web.Http.Route("GetLjvTerminalToReportXml")]
        [HttpPost]
        public String GetLjvTerminalToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jQueryExpression = parameters[2];
            string columnsToHide = parameters[3];
            string serviceBus = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> columnsToShow = columnsToHide.ConvertToDictionary(",","[",":","]");
            string parsedFilter = EntitySearch.ParseFromJEntitySearch(typeof(LjvTerminal), jEntitySearch, false, false, false);
            // Built from the same no-associations query as the Excel export but without the
            // IdTerminal ordering.
            IQueryable<LjvTerminal> ljvterminalQuery = repository.Context.GetLjvTerminalByEntitySearchNoAssociations(parsedFilter, jEntitySearch);
            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.Loja.LjvTerminal",true, false);

            if(columnsToShow.Count > 0)
            { 
                foreach(var property in metaData[0].Properties)
                {
                    property.IsBrowsable = columnsToShow.ContainsKey(property.Name);
                    if(property.IsBrowsable && !columnsToShow[property.Name].IsNullOrEmpty()) property.Caption = columnsToShow[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(columnsToShow.Keys.ToArray(),property.Name) : -1;
                }
            }

            BeltaroZip beltaroZip = new BeltaroZip(); 
            // DataSourceObject names the LojaDataSource member the report will call; it must match
            // a member of the Reports assembly zipped alongside.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metaData.First(), DataSourceAssembly = "Beltaro.Operacional.CadastroBase.BV.Reports", DataSourceFullName = "Beltaro.Operacional.CadastroBase.BV.Reports.LojaDataSource", DataSourceObject = "GetLjvTerminal", JExpressionTranslated = jQueryExpression, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBus, HasMedia = hasMedia }));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll")); // reports 
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.dll")); // proxy

            return Convert.ToBase64String(beltaroZip.GetZipBytes()); 
        }
        /// <summary>
        /// Terminal sample; the details parameter is accepted but not used, so no detail
        /// collections are loaded.
        /// </summary>
        [System.Web.Http.Route("GetSampleLjvTerminal")]
        [System.Web.Http.HttpGet]
        public IQueryable<LjvTerminal> GetSampleLjvTerminal(string details)
        {
          // Up to 100 unfiltered terminals, loaded immediately with ToList.
          List<LjvTerminal> data = repository.Context.GetLjvTerminalByEntitySearchNoAssociations(null, "").Take(100).ToList();

          return data.AsQueryable();
        }
        #endregion

        #region Transações - Ljv_LojaAtributo
        /// <summary>
        /// Consulta LjvLojaAtributo
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetLjvLojaAtributo")]
        [System.Web.Http.HttpGet]
        public IQueryable<LjvLojaAtributo> GetLjvLojaAtributo()
        {
          // Store attribute queries follow the same three-way pattern as stores and terminals.
          return repository.Context.GetLjvLojaAtributo();
        }
        /// <summary>
        /// Consulta LjvLojaAtributo (no associations)
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetLjvLojaAtributoNoAssociations")]
        [System.Web.Http.HttpGet]
        public IQueryable<LjvLojaAtributo> GetLjvLojaAtributoNoAssociations()
        {
          return repository.Context.GetLjvLojaAtributoNoAssociations();
        }

        [System.Web.Http.Route("GetLjvLojaAtributoByEntitySearch")]
        [HttpGet]
        public IQueryable < LjvLojaAtributo > GetLjvLojaAtributoByEntitySearch(string jEntitySearch)
        {
          // Parsed against LjvLojaAtributo before the context filters the full attribute query.
          return repository.Context.GetLjvLojaAtributoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvLojaAtributo), jEntitySearch, false, false, false), jEntitySearch);
        }
        [System.Web.Http.Route("GetLjvLojaAtributoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable < LjvLojaAtributo > GetLjvLojaAtributoByEntitySearchNoAssociations(string jEntitySearch)
        {
          // Same filter path as the previous action, using the attribute query without
          // associations.
          return repository.Context.GetLjvLojaAtributoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLojaAtributo), jEntitySearch, false, false, false), jEntitySearch);
        }
        /// <summary>
        /// Store attribute Excel export, ordered by IdLjvLojaAtributo; parameters and column rules
        /// match the store export.
        /// </summary>
        [System.Web.Http.Route("GetLjvLojaAtributoToExcel")]
        [HttpPost]
        public String GetLjvLojaAtributoToExcel(string[] parameters)
        {
          string jEntitySearch = parameters[0];
          string jQueryExpression = parameters[1];
          string columnsToHide = parameters[2];
          Dictionary<string, string> columnsToShow = columnsToHide.ConvertToDictionary(",", "[", ":", "]");
          string parsedFilter = EntitySearch.ParseFromJEntitySearch(typeof(LjvLojaAtributo), jEntitySearch, false, false, false);
          IQueryable<LjvLojaAtributo> ljvlojaatributoQuery = repository.Context.GetLjvLojaAtributoByEntitySearchNoAssociations(parsedFilter, jEntitySearch).OrderBy("IdLjvLojaAtributo asc");
          List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.Loja.LjvLojaAtributo", false, false);

          if(columnsToShow.Count > 0)
          { 
            foreach(var property in metaData[0].Properties)
            {
              property.IsBrowsable = columnsToShow.ContainsKey(property.Name);
              if(property.IsBrowsable && !columnsToShow[property.Name].IsNullOrEmpty()) property.Caption = columnsToShow[property.Name];
              property.Order = property.IsBrowsable ? Array.IndexOf(columnsToShow.Keys.ToArray(),property.Name) : -1;
            }
          }

          // Same rows-times-columns threshold; the paginated file is named "LjvLojaAtributo".
          return ljvlojaatributoQuery.Count() * metaData[0].Properties.Count(p => p.IsBrowsable ) < maxObjectExcelReturned ?  Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport { Entities = ljvlojaatributoQuery, Metadata = metaData.First(), JExpressionTranslated = jQueryExpression })) : ExcelExportPagination<LjvLojaAtributo>.CreateExcelDocumentFileMapPath("LjvLojaAtributo",new ExcelExportPagination<LjvLojaAtributo>.EntitiesToExport { Entities = ljvlojaatributoQuery, Metadata = metaData.First(), JExpressionTranslated = jQueryExpression });
        }
        /// <summary>
        /// Store attribute report export; the XML names GetLjvLojaAtributo as the data source
        /// member.
        /// </summary>
        [System.Web.Http.Route("GetLjvLojaAtributoToReportXml")]
        [HttpPost]
        public String GetLjvLojaAtributoToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jQueryExpression = parameters[2];
            string columnsToHide = parameters[3];
            string serviceBus = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> columnsToShow = columnsToHide.ConvertToDictionary(",","[",":","]");
            string parsedFilter = EntitySearch.ParseFromJEntitySearch(typeof(LjvLojaAtributo), jEntitySearch, false, false, false);
            IQueryable<LjvLojaAtributo> ljvlojaatributoQuery = repository.Context.GetLjvLojaAtributoByEntitySearchNoAssociations(parsedFilter, jEntitySearch);
            // Metadata for LjvLojaAtributo with the first flag true, as in the other report
            // exports.
            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.Loja.LjvLojaAtributo",true, false);

            if(columnsToShow.Count > 0)
            { 
                foreach(var property in metaData[0].Properties)
                {
                    property.IsBrowsable = columnsToShow.ContainsKey(property.Name);
                    if(property.IsBrowsable && !columnsToShow[property.Name].IsNullOrEmpty()) property.Caption = columnsToShow[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(columnsToShow.Keys.ToArray(),property.Name) : -1;
                }
            }

            BeltaroZip beltaroZip = new BeltaroZip(); 
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metaData.First(), DataSourceAssembly = "Beltaro.Operacional.CadastroBase.BV.Reports", DataSourceFullName = "Beltaro.Operacional.CadastroBase.BV.Reports.LojaDataSource", DataSourceObject = "GetLjvLojaAtributo", JExpressionTranslated = jQueryExpression, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBus, HasMedia = hasMedia }));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll")); // reports 
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.dll")); // proxy

            return Convert.ToBase64String(beltaroZip.GetZipBytes()); 
        }
        /// <summary>
        /// Attribute sample of at most 100 rows; details is ignored.
        /// </summary>
        [System.Web.Http.Route("GetSampleLjvLojaAtributo")]
        [System.Web.Http.HttpGet]
        public IQueryable<LjvLojaAtributo> GetSampleLjvLojaAtributo(string details)
        {
          // Same unfiltered no-associations source used by the exports, capped at 100 rows.
          List<LjvLojaAtributo> data = repository.Context.GetLjvLojaAtributoByEntitySearchNoAssociations(null, "").Take(100).ToList();

          return data.AsQueryable();
        }
        #endregion

        #region Transações - Ljv_LojaHorario
        /// <summary>
        /// Consulta LjvLojaHorario
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetLjvLojaHorario")]
        [System.Web.Http.HttpGet]
        public IQueryable<LjvLojaHorario> GetLjvLojaHorario()
        {
          // Store opening-hours queries, following the same pattern as the other entities.
          return repository.Context.GetLjvLojaHorario();
        }
        /// <summary>
        /// Consulta LjvLojaHorario (no associations)
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetLjvLojaHorarioNoAssociations")]
        [System.Web.Http.HttpGet]
        public IQueryable<LjvLojaHorario> GetLjvLojaHorarioNoAssociations()
        {
          return repository.Context.GetLjvLojaHorarioNoAssociations();
        }

        [System.Web.Http.Route("GetLjvLojaHorarioByEntitySearch")]
        [HttpGet]
        public IQueryable < LjvLojaHorario > GetLjvLojaHorarioByEntitySearch(string jEntitySearch)
        {
          // Parsed against LjvLojaHorario, then filtered by the context with associations.
          return repository.Context.GetLjvLojaHorarioByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvLojaHorario), jEntitySearch, false, false, false), jEntitySearch);
        }
        [System.Web.Http.Route("GetLjvLojaHorarioByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable < LjvLojaHorario > GetLjvLojaHorarioByEntitySearchNoAssociations(string jEntitySearch)
        {
          // Same parse, routed to the no-associations hours query.
          return repository.Context.GetLjvLojaHorarioByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLojaHorario), jEntitySearch, false, false, false), jEntitySearch);
        }
        /// <summary>
        /// Store hours Excel export, ordered by IdLojaHorario.
        /// </summary>
        [System.Web.Http.Route("GetLjvLojaHorarioToExcel")]
        [HttpPost]
        public String GetLjvLojaHorarioToExcel(string[] parameters)
        {
          string jEntitySearch = parameters[0];
          string jQueryExpression = parameters[1];
          string columnsToHide = parameters[2];
          Dictionary<string, string> columnsToShow = columnsToHide.ConvertToDictionary(",", "[", ":", "]");
          string parsedFilter = EntitySearch.ParseFromJEntitySearch(typeof(LjvLojaHorario), jEntitySearch, false, false, false);
          IQueryable<LjvLojaHorario> ljvlojahorarioQuery = repository.Context.GetLjvLojaHorarioByEntitySearchNoAssociations(parsedFilter, jEntitySearch).OrderBy("IdLojaHorario asc");
          List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.Loja.LjvLojaHorario", false, false);

          if(columnsToShow.Count > 0)
          { 
            foreach(var property in metaData[0].Properties)
            {
              property.IsBrowsable = columnsToShow.ContainsKey(property.Name);
              if(property.IsBrowsable && !columnsToShow[property.Name].IsNullOrEmpty()) property.Caption = columnsToShow[property.Name];
              property.Order = property.IsBrowsable ? Array.IndexOf(columnsToShow.Keys.ToArray(),property.Name) : -1;
            }
          }

          // Same threshold rule; the paginated file is named "LjvLojaHorario".
          return ljvlojahorarioQuery.Count() * metaData[0].Properties.Count(p => p.IsBrowsable ) < maxObjectExcelReturned ?  Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport { Entities = ljvlojahorarioQuery, Metadata = metaData.First(), JExpressionTranslated = jQueryExpression })) : ExcelExportPagination<LjvLojaHorario>.CreateExcelDocumentFileMapPath("LjvLojaHorario",new ExcelExportPagination<LjvLojaHorario>.EntitiesToExport { Entities = ljvlojahorarioQuery, Metadata = metaData.First(), JExpressionTranslated = jQueryExpression });
        }
        /// <summary>
        /// Store hours report export; the XML points at GetLjvLojaHorario.
        /// </summary>
        [System.Web.Http.Route("GetLjvLojaHorarioToReportXml")]
        [HttpPost]
        public String GetLjvLojaHorarioToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jQueryExpression = parameters[2];
            string columnsToHide = parameters[3];
            string serviceBus = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> columnsToShow = columnsToHide.ConvertToDictionary(",","[",":","]");
            string parsedFilter = EntitySearch.ParseFromJEntitySearch(typeof(LjvLojaHorario), jEntitySearch, false, false, false);
            IQueryable<LjvLojaHorario> ljvlojahorarioQuery = repository.Context.GetLjvLojaHorarioByEntitySearchNoAssociations(parsedFilter, jEntitySearch);
            // Metadata for LjvLojaHorario with the first flag true, like the other report exports.
            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.Loja.LjvLojaHorario",true, false);

            if(columnsToShow.Count > 0)
            { 
                foreach(var property in metaData[0].Properties)
                {
                    property.IsBrowsable = columnsToShow.ContainsKey(property.Name);
                    if(property.IsBrowsable && !columnsToShow[property.Name].IsNullOrEmpty()) property.Caption = columnsToShow[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(columnsToShow.Keys.ToArray(),property.Name) : -1;
                }
            }

            BeltaroZip beltaroZip = new BeltaroZip(); 
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metaData.First(), DataSourceAssembly = "Beltaro.Operacional.CadastroBase.BV.Reports", DataSourceFullName = "Beltaro.Operacional.CadastroBase.BV.Reports.LojaDataSource", DataSourceObject = "GetLjvLojaHorario", JExpressionTranslated = jQueryExpression, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBus, HasMedia = hasMedia }));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll")); // reports 
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.dll")); // proxy

            return Convert.ToBase64String(beltaroZip.GetZipBytes()); 
        }
        /// <summary>
        /// Hours sample of at most 100 rows; details is ignored.
        /// </summary>
        [System.Web.Http.Route("GetSampleLjvLojaHorario")]
        [System.Web.Http.HttpGet]
        public IQueryable<LjvLojaHorario> GetSampleLjvLojaHorario(string details)
        {
          // Unfiltered hours read, capped at 100 and loaded immediately.
          List<LjvLojaHorario> data = repository.Context.GetLjvLojaHorarioByEntitySearchNoAssociations(null, "").Take(100).ToList();

          return data.AsQueryable();
        }
        #endregion

        #region TRANSACOES - LjvTerminal - PARENT COMPOSITIONS
        /// <summary>
        /// Terminal rows searched through the LjvTerminalParentComposition type, which the context
        /// pairs with their parent store; the JSON is parsed against that composition type.
        /// </summary>
        [System.Web.Http.Route("GetLjvTerminalParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvTerminalParentComposition> GetLjvTerminalParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
          // Unlike the composition exports, this action does not rewrite entity names, so the JSON
          // must already refer to LjvTerminalParentComposition.
          return repository.Context.GetLjvTerminalParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvTerminalParentComposition), jEntitySearch, false, false, false), jEntitySearch);
        }
        /// <summary>
        /// Excel export for terminals filtered through the composition type, so filters on the
        /// parent store can apply; parameters and column handling match the plain terminal export.
        /// </summary>
        [System.Web.Http.Route("GetLjvTerminalParentCompositionToExcel")]
        [HttpPost]
        public String GetLjvTerminalParentCompositionToExcel(string[] parameters)
        {
          string jEntitySearch = parameters[0];
          string jQueryExpression = parameters[1];
          string columnsToHide = parameters[2];
          Dictionary<string, string> columnsToShow = columnsToHide.ConvertToDictionary(",", "[", ":", "]");

                         // A search written against LjvTerminal is redirected to the composition
                         // type; the opening brace in the pattern limits the match to entity
                         // blocks.
                         jEntitySearch = jEntitySearch.Replace("LjvTerminal{", "LjvTerminalParentComposition{");
                         // Store blocks are also renamed to the composition type, so
                         // "LjvTerminal{...}" and "LjvLoja{...}" both end up as
                         // "LjvTerminalParentComposition{...}" and are parsed as one type.
                         jEntitySearch = jEntitySearch.Replace("LjvLoja{", "LjvTerminalParentComposition{");
          string parsedFilter = EntitySearch.ParseFromJEntitySearch(typeof(LjvTerminalParentComposition), jEntitySearch, false, false, false);
          IQueryable<LjvTerminalParentComposition> ljvterminalParentCompositionQuery = repository.Context.GetLjvTerminalParentCompositionByEntitySearchNoAssociations(parsedFilter, jEntitySearch).OrderBy("IdTerminal asc");
          // Columns come from the plain LjvTerminal metadata, not from the composition type, so
          // column names and captions match the terminal export.
          List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.Loja.LjvTerminal", false, false);

          if(columnsToShow.Count > 0)
          { 
            foreach(var property in metaData[0].Properties)
            {
              property.IsBrowsable = columnsToShow.ContainsKey(property.Name);
              if(property.IsBrowsable && !columnsToShow[property.Name].IsNullOrEmpty()) property.Caption = columnsToShow[property.Name];
              property.Order = property.IsBrowsable ? Array.IndexOf(columnsToShow.Keys.ToArray(),property.Name) : -1;
            }
          }

          // Counting and exporting use the composition query, while the paginated file keeps the
          // "LjvTerminal" name.
          return ljvterminalParentCompositionQuery.Count() * metaData[0].Properties.Count(p => p.IsBrowsable ) < maxObjectExcelReturned ?  Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport { Entities = ljvterminalParentCompositionQuery, Metadata = metaData.First(), JExpressionTranslated = jQueryExpression })) : ExcelExportPagination<LjvTerminalParentComposition>.CreateExcelDocumentFileMapPath("LjvTerminal",new ExcelExportPagination<LjvTerminalParentComposition>.EntitiesToExport { Entities = ljvterminalParentCompositionQuery, Metadata = metaData.First(), JExpressionTranslated = jQueryExpression });
        }
        [System.Web.Http.Route("GetLjvTerminalParentCompositionToReportXml")]
        [HttpPost]
        public String GetLjvTerminalParentCompositionToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jQueryExpression = parameters[2];
            string columnsToHide = parameters[3];
            string serviceBus = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> columnsToShow = columnsToHide.ConvertToDictionary(",","[",":","]");
            // As in the Excel export, the entity names are rewritten to the composition type.
            jEntitySearch = jEntitySearch.Replace("LjvTerminal{", "LjvTerminalParentComposition{");
            // After both replacements the rewritten search is also what the report XML stores as
            // JQueryExpression.
            jEntitySearch = jEntitySearch.Replace("LjvLoja{", "LjvTerminalParentComposition{");
            string parsedFilter = EntitySearch.ParseFromJEntitySearch(typeof(LjvTerminalParentComposition), jEntitySearch, false, false, false);
            IQueryable<LjvTerminalParentComposition> ljvterminalParentCompositionQuery = repository.Context.GetLjvTerminalParentCompositionByEntitySearchNoAssociations(parsedFilter, jEntitySearch);
            // Plain LjvTerminal metadata again, fetched with the first flag true as in the other
            // report exports.
            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.Loja.LjvTerminal",true, false);

            if(columnsToShow.Count > 0)
            { 
                foreach(var property in metaData[0].Properties)
                {
                    property.IsBrowsable = columnsToShow.ContainsKey(property.Name);
                    if(property.IsBrowsable && !columnsToShow[property.Name].IsNullOrEmpty()) property.Caption = columnsToShow[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(columnsToShow.Keys.ToArray(),property.Name) : -1;
                }
            }

            BeltaroZip beltaroZip = new BeltaroZip(); 
            // The report's data source member is GetLjvTerminalParentComposition, so the rendered
            // report reads through the composition rather than the plain terminal query.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metaData.First(), DataSourceAssembly = "Beltaro.Operacional.CadastroBase.BV.Reports", DataSourceFullName = "Beltaro.Operacional.CadastroBase.BV.Reports.LojaDataSource", DataSourceObject = "GetLjvTerminalParentComposition", JExpressionTranslated = jQueryExpression, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBus, HasMedia = hasMedia }));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll")); // reports 
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.dll")); // proxy

            return Convert.ToBase64String(beltaroZip.GetZipBytes()); 
        }
        /// <summary>
        /// Composition sample of at most 100 rows; details is ignored.
        /// </summary>
        [System.Web.Http.Route("GetSampleLjvTerminalParentComposition")]
        [System.Web.Http.HttpGet]
        public IQueryable<LjvTerminalParentComposition> GetSampleLjvTerminalParentComposition(string details)
        {
          // Unfiltered composition query, capped at 100 and loaded immediately.
          List<LjvTerminalParentComposition> data = repository.Context.GetLjvTerminalParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();

          return data.AsQueryable();
        }
        #endregion

        #region TRANSACOES - LjvLojaAtributo - PARENT COMPOSITIONS
        /// <summary>
        /// Attribute rows searched through LjvLojaAtributoParentComposition; the JSON must already
        /// name the composition type because no rewriting happens here.
        /// </summary>
        [System.Web.Http.Route("GetLjvLojaAtributoParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLojaAtributoParentComposition> GetLjvLojaAtributoParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
          return repository.Context.GetLjvLojaAtributoParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLojaAtributoParentComposition), jEntitySearch, false, false, false), jEntitySearch);
        }
        /// <summary>
        /// Excel export for store attributes through the composition type, ordered by
        /// IdLjvLojaAtributo.
        /// </summary>
        [System.Web.Http.Route("GetLjvLojaAtributoParentCompositionToExcel")]
        [HttpPost]
        public String GetLjvLojaAtributoParentCompositionToExcel(string[] parameters)
        {
          string jEntitySearch = parameters[0];
          string jQueryExpression = parameters[1];
          string columnsToHide = parameters[2];
          Dictionary<string, string> columnsToShow = columnsToHide.ConvertToDictionary(",", "[", ":", "]");

                         // "LjvLojaAtributo{" is renamed to the composition type; the "LjvLoja{"
                         // pattern on the next line cannot match inside "LjvLojaAtributo{" because
                         // it requires the brace right after "LjvLoja".
                         jEntitySearch = jEntitySearch.Replace("LjvLojaAtributo{", "LjvLojaAtributoParentComposition{");
                         // Store blocks are renamed as well, so filters on the parent store are
                         // parsed against the composition type.
                         jEntitySearch = jEntitySearch.Replace("LjvLoja{", "LjvLojaAtributoParentComposition{");
          string parsedFilter = EntitySearch.ParseFromJEntitySearch(typeof(LjvLojaAtributoParentComposition), jEntitySearch, false, false, false);
          IQueryable<LjvLojaAtributoParentComposition> ljvlojaatributoParentCompositionQuery = repository.Context.GetLjvLojaAtributoParentCompositionByEntitySearchNoAssociations(parsedFilter, jEntitySearch).OrderBy("IdLjvLojaAtributo asc");
          // Column metadata comes from plain LjvLojaAtributo, as in the attribute export.
          List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.Loja.LjvLojaAtributo", false, false);

          if(columnsToShow.Count > 0)
          { 
            foreach(var property in metaData[0].Properties)
            {
              property.IsBrowsable = columnsToShow.ContainsKey(property.Name);
              if(property.IsBrowsable && !columnsToShow[property.Name].IsNullOrEmpty()) property.Caption = columnsToShow[property.Name];
              property.Order = property.IsBrowsable ? Array.IndexOf(columnsToShow.Keys.ToArray(),property.Name) : -1;
            }
          }

          // The paginated branch names its file "LjvLojaAtributo", although rows come from the
          // composition query.
          return ljvlojaatributoParentCompositionQuery.Count() * metaData[0].Properties.Count(p => p.IsBrowsable ) < maxObjectExcelReturned ?  Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport { Entities = ljvlojaatributoParentCompositionQuery, Metadata = metaData.First(), JExpressionTranslated = jQueryExpression })) : ExcelExportPagination<LjvLojaAtributoParentComposition>.CreateExcelDocumentFileMapPath("LjvLojaAtributo",new ExcelExportPagination<LjvLojaAtributoParentComposition>.EntitiesToExport { Entities = ljvlojaatributoParentCompositionQuery, Metadata = metaData.First(), JExpressionTranslated = jQueryExpression });
        }
        /// <summary>
        /// Report export for store attributes through the composition type; the search is rewritten
        /// exactly as in the Excel export.
        /// </summary>
        [System.Web.Http.Route("GetLjvLojaAtributoParentCompositionToReportXml")]
        [HttpPost]
        public String GetLjvLojaAtributoParentCompositionToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jQueryExpression = parameters[2];
            string columnsToHide = parameters[3];
            string serviceBus = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> columnsToShow = columnsToHide.ConvertToDictionary(",","[",":","]");
            // Same two renames as the Excel export, done before parsing so the parser only sees
            // the composition type.
            jEntitySearch = jEntitySearch.Replace("LjvLojaAtributo{", "LjvLojaAtributoParentComposition{");
            jEntitySearch = jEntitySearch.Replace("LjvLoja{", "LjvLojaAtributoParentComposition{");
            string parsedFilter = EntitySearch.ParseFromJEntitySearch(typeof(LjvLojaAtributoParentComposition), jEntitySearch, false, false, false);
            IQueryable<LjvLojaAtributoParentComposition> ljvlojaatributoParentCompositionQuery = repository.Context.GetLjvLojaAtributoParentCompositionByEntitySearchNoAssociations(parsedFilter, jEntitySearch);
            // Plain LjvLojaAtributo metadata with the first flag true.
            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.Loja.LjvLojaAtributo",true, false);

            if(columnsToShow.Count > 0)
            { 
                foreach(var property in metaData[0].Properties)
                {
                    property.IsBrowsable = columnsToShow.ContainsKey(property.Name);
                    if(property.IsBrowsable && !columnsToShow[property.Name].IsNullOrEmpty()) property.Caption = columnsToShow[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(columnsToShow.Keys.ToArray(),property.Name) : -1;
                }
            }

            BeltaroZip beltaroZip = new BeltaroZip(); 
            // The XML points at GetLjvLojaAtributoParentComposition and stores the rewritten
            // search.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metaData.First(), DataSourceAssembly = "Beltaro.Operacional.CadastroBase.BV.Reports", DataSourceFullName = "Beltaro.Operacional.CadastroBase.BV.Reports.LojaDataSource", DataSourceObject = "GetLjvLojaAtributoParentComposition", JExpressionTranslated = jQueryExpression, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBus, HasMedia = hasMedia }));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll")); // reports 
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.dll")); // proxy

            return Convert.ToBase64String(beltaroZip.GetZipBytes()); 
        }
        /// <summary>
        /// Composition sample for attributes; details is ignored.
        /// </summary>
        [System.Web.Http.Route("GetSampleLjvLojaAtributoParentComposition")]
        [System.Web.Http.HttpGet]
        public IQueryable<LjvLojaAtributoParentComposition> GetSampleLjvLojaAtributoParentComposition(string details)
        {
          // At most 100 unfiltered composition rows, loaded immediately.
          List<LjvLojaAtributoParentComposition> data = repository.Context.GetLjvLojaAtributoParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();

          return data.AsQueryable();
        }
        #endregion

        #region TRANSACOES - LjvLojaHorario - PARENT COMPOSITIONS
        /// <summary>
        /// Hours rows searched through LjvLojaHorarioParentComposition with no name rewriting.
        /// </summary>
        [System.Web.Http.Route("GetLjvLojaHorarioParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLojaHorarioParentComposition> GetLjvLojaHorarioParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
          return repository.Context.GetLjvLojaHorarioParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLojaHorarioParentComposition), jEntitySearch, false, false, false), jEntitySearch);
        }
        /// <summary>
        /// Excel export for store hours through the composition type, ordered by IdLojaHorario.
        /// </summary>
        [System.Web.Http.Route("GetLjvLojaHorarioParentCompositionToExcel")]
        [HttpPost]
        public String GetLjvLojaHorarioParentCompositionToExcel(string[] parameters)
        {
          string jEntitySearch = parameters[0];
          string jQueryExpression = parameters[1];
          string columnsToHide = parameters[2];
          Dictionary<string, string> columnsToShow = columnsToHide.ConvertToDictionary(",", "[", ":", "]");

                         // "LjvLojaHorario{" becomes the composition type; as with attributes, the
                         // "LjvLoja{" pattern needs the brace directly after "LjvLoja" and so
                         // leaves this block alone.
                         jEntitySearch = jEntitySearch.Replace("LjvLojaHorario{", "LjvLojaHorarioParentComposition{");
                         // Parent store blocks are renamed too, so one composition type receives
                         // both sets of filters.
                         jEntitySearch = jEntitySearch.Replace("LjvLoja{", "LjvLojaHorarioParentComposition{");
          string parsedFilter = EntitySearch.ParseFromJEntitySearch(typeof(LjvLojaHorarioParentComposition), jEntitySearch, false, false, false);
          IQueryable<LjvLojaHorarioParentComposition> ljvlojahorarioParentCompositionQuery = repository.Context.GetLjvLojaHorarioParentCompositionByEntitySearchNoAssociations(parsedFilter, jEntitySearch).OrderBy("IdLojaHorario asc");
          // Column metadata from plain LjvLojaHorario.
          List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.Loja.LjvLojaHorario", false, false);

          if(columnsToShow.Count > 0)
          { 
            foreach(var property in metaData[0].Properties)
            {
              property.IsBrowsable = columnsToShow.ContainsKey(property.Name);
              if(property.IsBrowsable && !columnsToShow[property.Name].IsNullOrEmpty()) property.Caption = columnsToShow[property.Name];
              property.Order = property.IsBrowsable ? Array.IndexOf(columnsToShow.Keys.ToArray(),property.Name) : -1;
            }
          }

          // Same threshold rule; the paginated file is named "LjvLojaHorario".
          return ljvlojahorarioParentCompositionQuery.Count() * metaData[0].Properties.Count(p => p.IsBrowsable ) < maxObjectExcelReturned ?  Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport { Entities = ljvlojahorarioParentCompositionQuery, Metadata = metaData.First(), JExpressionTranslated = jQueryExpression })) : ExcelExportPagination<LjvLojaHorarioParentComposition>.CreateExcelDocumentFileMapPath("LjvLojaHorario",new ExcelExportPagination<LjvLojaHorarioParentComposition>.EntitiesToExport { Entities = ljvlojahorarioParentCompositionQuery, Metadata = metaData.First(), JExpressionTranslated = jQueryExpression });
        }
        /// <summary>
        /// Report export for store hours through the composition type, with the same renames as the
        /// Excel export.
        /// </summary>
        [System.Web.Http.Route("GetLjvLojaHorarioParentCompositionToReportXml")]
        [HttpPost]
        public String GetLjvLojaHorarioParentCompositionToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jQueryExpression = parameters[2];
            string columnsToHide = parameters[3];
            string serviceBus = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> columnsToShow = columnsToHide.ConvertToDictionary(",","[",":","]");
            // Renames done before parsing; the rewritten text is also stored in the report XML.
            jEntitySearch = jEntitySearch.Replace("LjvLojaHorario{", "LjvLojaHorarioParentComposition{");
            jEntitySearch = jEntitySearch.Replace("LjvLoja{", "LjvLojaHorarioParentComposition{");
            string parsedFilter = EntitySearch.ParseFromJEntitySearch(typeof(LjvLojaHorarioParentComposition), jEntitySearch, false, false, false);
            IQueryable<LjvLojaHorarioParentComposition> ljvlojahorarioParentCompositionQuery = repository.Context.GetLjvLojaHorarioParentCompositionByEntitySearchNoAssociations(parsedFilter, jEntitySearch);
            // Plain LjvLojaHorario metadata with the first flag true.
            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.Loja.LjvLojaHorario",true, false);

            if(columnsToShow.Count > 0)
            { 
                foreach(var property in metaData[0].Properties)
                {
                    property.IsBrowsable = columnsToShow.ContainsKey(property.Name);
                    if(property.IsBrowsable && !columnsToShow[property.Name].IsNullOrEmpty()) property.Caption = columnsToShow[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(columnsToShow.Keys.ToArray(),property.Name) : -1;
                }
            }

            BeltaroZip beltaroZip = new BeltaroZip(); 
            // The data source member is GetLjvLojaHorarioParentComposition.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metaData.First(), DataSourceAssembly = "Beltaro.Operacional.CadastroBase.BV.Reports", DataSourceFullName = "Beltaro.Operacional.CadastroBase.BV.Reports.LojaDataSource", DataSourceObject = "GetLjvLojaHorarioParentComposition", JExpressionTranslated = jQueryExpression, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBus, HasMedia = hasMedia }));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll")); // reports 
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.dll")); // proxy

            return Convert.ToBase64String(beltaroZip.GetZipBytes()); 
        }
        /// <summary>
        /// Composition sample for hours; details is ignored.
        /// </summary>
        [System.Web.Http.Route("GetSampleLjvLojaHorarioParentComposition")]
        [System.Web.Http.HttpGet]
        public IQueryable<LjvLojaHorarioParentComposition> GetSampleLjvLojaHorarioParentComposition(string details)
        {
          // Up to 100 unfiltered composition rows, loaded immediately.
          List<LjvLojaHorarioParentComposition> data = repository.Context.GetLjvLojaHorarioParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();

          return data.AsQueryable();
        }
        #endregion

        #endregion

        #region SaveChanges
        /// <summary>
        /// Save
        /// </summary>
        /// <param name="saveBundle"></param>
        /// <returns></returns>
        [System.Web.Http.Route("SaveChanges")]
        [System.Web.Http.HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The Breeze save bundle goes to the repository, which applies the changes through its
            // context and produces the SaveResult sent back to the client.
            SaveResult returnObj = repository.SaveChanges(saveBundle);
            // The context is disposed after a successful save; if SaveChanges throws, this line is
            // not reached and the exception propagates to Web API.
            repository.Context.Dispose(); 
            // The result was produced before disposal, so it is returned as the response body.
            return returnObj; 
        }
        #endregion

    }
}
