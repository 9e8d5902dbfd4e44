using Breeze.ContextProvider;
using Breeze.WebApi2; 
using Beltaro.Operacional.Loja.Carga.BV;
using Beltaro.Operacional.Loja.Carga.BV.Domains;
using Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Http;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Serviço criado para: "Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento" (Motivo de Cancelamento).
    /// </summary>
    [RoutePrefix("BeltaroOperacionalLojaCargaMotivoCancelamento")]
    [BreezeController]
    public partial class BeltaroOperacionalLojaCargaMotivoCancelamentoController : ApiController
    {
        #region Private Variables

        /// <summary>
        /// Número máximo de regsitro que podem ser retornados em uma excel, caso a configuração da 'assembly' esteja incorreta. Ex. Faltando o 'GetTop'.
        /// </summary>
        const int maxObjectExcelReturned = 2300000;


        /// <summary>
        /// Created on first use and then reused for the rest of this controller instance. Web API
        /// builds a new controller per request, so the repository lasts for one request only.
        /// </summary>
        private DataServiceRepository<MotivoCancelamentoDomainService> repository
        {
            get
            {
                // The null check makes the getter build the repository once per instance. Any
                // later access in the same request reuses the same context.
                if(_repository == null)
                {
           
                    // The repository is scoped to these three entity types. A new entity served by
                    // this controller must be added here too, or the context will not know it.
                    _repository = new DataServiceRepository<MotivoCancelamentoDomainService>(new Type[] { 
                        typeof(LjvLoteBancoLoja),
                        typeof(LjvMotivoCancelamento),
                        typeof(LjvMotivoCancelamentoBandeira)
                    });
                    // IsSecure is set right after construction, before any caller can reach the
                    // context through this getter. Every query and save in this controller
                    // therefore runs with it on.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        /// <summary>
        /// Backing field for the repository property. Always read it through the property, which
        /// creates the repository when the field is still null.
        /// </summary>
        DataServiceRepository<MotivoCancelamentoDomainService> _repository = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Construtor do Controller 'BeltaroOperacionalLojaCargaMotivoCancelamentoController'.
        /// </summary>
        public BeltaroOperacionalLojaCargaMotivoCancelamentoController() { }

        #endregion

        #region Métodos Controller

        /// <summary>
        /// Retornar as informações da 'assembly' do controller.
        /// </summary>
        /// <returns>Assembly do controller e do domínio.</returns>
        [Route("AssemblyInfo")]
        [HttpGet()]
        public object AssemblyInfo()
        {
            // Returns three assembly names. The first two come from reflection over the controller
            // and domain types, and the third comes from the data context.
            return new
            {
                ControllerAssembly = typeof(BeltaroOperacionalLojaCargaMotivoCancelamentoController).Assembly.FullName,
                DomainAssembly = typeof(MotivoCancelamentoDomainService).Assembly.FullName,
                ClientAssembly = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// Recupera o nome 'assembly' e namespace, incluindo o 'EntityFramework', do domínio, no cliente, para os tipos chamados a partir de um 'ClientDomain', Ex. 'Enum'.
        /// </summary>
        /// <param name="erp"></param>
        /// <returns>Nome 'assembly' e namespace, incluindo o 'EntityFramework'.</returns>
        [Route("GetClientDomains")]
        [HttpGet()]
        public string[] GetClientDomains(bool erp = false)
        {
            // The erp flag is passed straight through to the context. This method adds no
            // filtering of its own.
            var ret = repository.Context.GetClientDomains(erp);
            return ret;
        }

        /// <summary>
        /// Recupera o nome 'assembly' e namespace, incluindo o 'ServiceController', do serviço, no cliente.
        /// </summary>
        /// <returns>Nome 'assembly' e namespace, incluindo o 'ServiceController'.</returns>
        [Route("GetClientService")]
        [HttpGet()]
        public string[] GetClientService(bool erp = false) {
            // A thin pass-through to the context, which builds the client service names.
            var ret = repository.Context.GetClientService(erp);
            return ret;
        }

        /// <summary>
        /// Recupera o nome 'assembly' e namespace, incluindo o 'ServiceFactory', do serviço, no cliente.
        /// </summary>
        /// <returns>Nome 'assembly' e namespace, incluindo o 'ServiceFactory'.</returns>
        [Route("GetClientFactory")]
        [HttpGet()]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            // entityName is forwarded unchecked. Validating it, and handling a name that does not
            // exist, is left to the context.
            var ret = repository.Context.GetClientFactory(entityName, erp);
            return ret;
        }

        /// <summary>
        /// Recupera o nome 'assembly' e namespace, incluindo o 'ServiceFactoryCustomEvents', do serviço, no cliente.
        /// </summary>
        /// <returns>Nome 'assembly' e namespace, incluindo o 'ServiceFactoryCustomEvents'.</returns>
        [Route("GetClientFactoryCustomEvents")]
        [HttpGet()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false) {
            // A thin pass-through, like GetClientFactory. The same entityName and erp rules apply.
            var ret = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return ret;
        }

        /// <summary>
        /// Recupera todas as entidades que possuem suas 'keys' declaradas.
        /// </summary>
        /// <returns>Todas as entidades do serviço que possuem suas 'keys' declaradas.</returns>
        [Route("GetMetaData")]
        [HttpGet()]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false) {
            // Recuperar todas as entidades, incluindo os atributos 'Sort', 'Expand' EntityComposition' (bool isReference)
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento." + entityName, false, true);

            // Recuperar a entidade, sem os atributos 'Sort', 'Expand' EntityComposition' (bool isReference)
            return allComposition ? metaData : metaData.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary>
        /// Recupera todas as informações do nome do serviço e suas entidades para controle de segurança (Service -> Entities). 
        /// </summary>
        /// <returns>Todas as informações do nome do serviço e suas entidades para controle de segurança (Service -> Entities).</returns>
        [Route("GetSecurityInfo")]
        [HttpGet()]
        public string[] GetSecurityInfo()
        {
            // These three names must match the route prefix and namespace above. If either is
            // renamed without updating this list, the security names will no longer match the
            // service's routes.
            return new string[] {
                "Beltaro.Operacional.Loja.Carga.BV", "BeltaroOperacionalLojaCargaMotivoCancelamento", "BeltaroOperacionalLojaCargaMotivoCancelamento/ActionName"
            };
        }

        /// <summary>
        /// Recupera todas as informações do 'LocalService'. 
        /// </summary>
        /// <returns>Informações do 'LocalService'.</returns>
        [Route("GetEntities")]
        [HttpGet()]
        public object[] GetEntities()
        {
            // Always throws. This service declares no local services, so callers get an error
            // instead of an empty array.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        /// <summary>
        /// Gerar o Zip do Trdp, enviado pelo parâmetro 'reportPath', e as seguintes APIs: Status, Resport, Beltaro.Operacional.Loja.Carga.BV.Reports.dll e Beltaro.Operacional.Loja.Carga.BV.dll'.
        /// </summary>
        /// <param name="reportPath">Relatório a ser gerado.</param>
        /// <returns>O Zip do relatório, enviado pelo parâmetro 'reportPath'.</returns>
        [Route("GetTemplateReport")]
        [HttpGet()]
        public string GetTemplateReport(string reportPath)
        {
            // Iniciar a classe responsável em gerar o Zip
            BeltaroZip beltaroZip = new BeltaroZip();

            // Adicionar o Item ao 'beltaroZip': Relatório a ser gerado.
            beltaroZip.AddFile(GetReportTemplateFullPath(reportPath));

            // Adicionar os itens ao 'beltaroZip': Dados
            // Beltaro.Operacional.Loja.Carga.BV.Reports.dll
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));

            // Adicionar os itens ao 'beltaroZip': Status, etc.
            // Beltaro.Operacional.Loja.Carga.BV.dll
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            // The zip bytes are returned as base64 text so they fit in a string return value. The
            // output is about 4/3 the size of the binary, so a 300 KB zip becomes roughly 400 KB
            // of text.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());

        }

        /// <summary>
        /// Resolve o caminho físico do relatório (Trdp/Trdx), dentro da aplicação.
        /// </summary>
        /// <param name="reportPath">Caminho relativo do relatório.</param>
        /// <returns>Caminho físico do relatório.</returns>
        private static string GetReportTemplateFullPath(string reportPath)
        {
            // The root path is normalized with GetFullPath so that its form matches the report
            // path built below. The prefix comparison relies on both having the same form.
            string appRoot = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/"));
            // The trailing separator is required for the prefix test. Without it, a root of
            // "C:\app" would also match "C:\app2\x.trdp".
            if (!appRoot.EndsWith(Path.DirectorySeparatorChar.ToString()))
                appRoot += Path.DirectorySeparatorChar;

            // GetFullPath collapses "..", so a request path such as "../x.trdp" resolves to a
            // location outside the root. The StartsWith check below then rejects it.
            string fullPath = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/" + reportPath));
            // Path.GetExtension includes the leading dot, so the value compared is ".trdp" and not
            // "trdp".
            string extension = Path.GetExtension(fullPath);

            // Two rules apply, and breaking either one throws ArgumentException. The file must sit
            // under the application root, and its extension must be .trdp or .trdx, compared
            // without regard to case.
            if (!fullPath.StartsWith(appRoot, StringComparison.OrdinalIgnoreCase)
                || !(string.Equals(extension, ".trdp", StringComparison.OrdinalIgnoreCase) || string.Equals(extension, ".trdx", StringComparison.OrdinalIgnoreCase)))
                throw new ArgumentException("Relatório inválido.", "reportPath");

            // The path returned here has passed both checks. It has not been checked for
            // existence.
            return fullPath;
        }

        /// <summary>
        /// Gerar o Zip do UI Adapter para ser utilizado no relatório, onde as seguintes APIs serão compactadas: Beltaro.Operacional.Loja.Carga.BV.Reports.dll e Beltaro.Operacional.Loja.Carga.BV.dll'.
        /// </summary>
        /// <returns>O Zip do UI Adaper.</returns>
        [Route("GetReportDataSource")]
        [HttpGet()]
        public string GetReportDataSource()
        {
            // Iniciar a classe responsável em gerar o Zip
            BeltaroZip beltaroZip = new BeltaroZip();

            // Adicionar os itens ao 'beltaroZip': Dados
            // Beltaro.Operacional.Loja.Carga.BV.Reports.dll
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));

            // Adicionar os itens ao 'beltaroZip': Status, etc.
            // Beltaro.Operacional.Loja.Carga.BV.dll
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            // Base64 text of a zip holding only the two library files, with no report template.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Recuperar as informações do elemento.
        /// </summary>
        /// <returns>Informações do elemento.</returns>
        [Route("GetDomainsInfo")]
        [HttpGet()]
        public string[] GetDomainsInfo(String domainNames)
        {
            // A thin pass-through to DomainHelper.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Recuperar a descrição do 'Dominio'.
        /// </summary>
        /// <returns>Descrição do 'Dominio'.</returns>
        [Route("GetDomainValues")]
        [HttpGet()]
        public Dictionary<String, String> GetDomainValues(String domainName)
        {
            // A thin pass-through to DomainHelper, keyed by the domain name.
            return DomainHelper.GetDomainValues(domainName);
        }

        /// <summary>
        /// Recupera as propriedade dos 'BmDataProvider'.
        /// </summary>
        /// <param name="entityName">Nome da entidade que terá suas propriedades buscada.</param>
        /// <param name="parentDataPath">Data Path da entidade pai.</param>
        /// <returns>Lista com as propriedade dos 'BmDataProvider'.</returns>
        [Route("GetBmEntityProperties")]
        [HttpGet()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
             // A thin pass-through to the context. entityName and parentDataPath are not checked
             // here.
             return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        #endregion
    }
}
