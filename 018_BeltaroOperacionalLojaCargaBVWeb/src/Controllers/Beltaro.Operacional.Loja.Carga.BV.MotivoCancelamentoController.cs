using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Http;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCargaMotivoCancelamentoController
    {
        
        /// <summary>
        /// Recupera um 'IQueryable' da entidade 'LjvMotivoCancelamento'.
        /// </summary>
        /// <return>Um 'IQueryable' da entidade 'LjvMotivoCancelamento'.</return>
        [Route("GetLjvMotivoCancelamento")]
        [HttpGet()]
        public IQueryable<LjvMotivoCancelamento> GetLjvMotivoCancelamento()
        {
            // This version includes the collection compositions. Use the NoAssociations variant
            // for flat rows.
            return repository.Context.GetLjvMotivoCancelamento();
        }      
    
        /// <summary>
        /// Recupera um 'IQueryable' da entidade 'LjvMotivoCancelamento', sem a adição da composição de coleções.
        /// </summary>
        /// <return>Um 'IQueryable' da entidade 'LjvMotivoCancelamento', sem a adição da composição de coleções.</return>
        [Route("GetLjvMotivoCancelamentoNoAssociations")]
        [HttpGet()]
        public IQueryable<LjvMotivoCancelamento> GetLjvMotivoCancelamentoNoAssociations()
        {
            // Returns the entity without collection compositions. This is the lighter query that
            // the export methods below build on.
            return repository.Context.GetLjvMotivoCancelamentoNoAssociations();      
        }    


        /// <summary>
        /// Recupera um 'IQueryable' da entidade 'LjvMotivoCancelamento' pelo método 'EntitySearch'.
        /// </summary>
        /// <param name='jEntitySearch'>JSON representando o 'EntitySearch'.</param>
        /// <return>Um 'IQueryable' da entidade 'LjvMotivoCancelamento', filtrado pelo 'EntitySearch'.</return>
        [Route("GetLjvMotivoCancelamentoByEntitySearch")]
        [HttpGet()]
        public IQueryable<LjvMotivoCancelamento> GetLjvMotivoCancelamentoByEntitySearch(string jEntitySearch)
        {
            // The raw JSON is passed along with the parsed EntitySearch, so the context receives
            // both forms.
            return repository.Context.GetLjvMotivoCancelamentoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvMotivoCancelamento), jEntitySearch), jEntitySearch);          
        }

        /// <summary>
        /// Recupera um 'IQueryable' da entidade 'LjvMotivoCancelamento' pelo método 'EntitySearch', sem a adição da composição de coleções.
        /// </summary>
        /// <param name='jEntitySearch'>JSON representando o 'EntitySearch'.</param>
        /// <return>Um 'IQueryable' da entidade 'LjvMotivoCancelamento', filtrado pelo 'EntitySearch', sem a adição da composição de coleções.</return>
        [Route("GetLjvMotivoCancelamentoByEntitySearchNoAssociations")]
        [HttpGet()]
        public IQueryable<LjvMotivoCancelamento> GetLjvMotivoCancelamentoByEntitySearchNoAssociations(string jEntitySearch)
        {
            // The same as the search above, but without collection compositions.
            return repository.Context.GetLjvMotivoCancelamentoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvMotivoCancelamento), jEntitySearch), jEntitySearch);          
        }
       
        /// <summary>
        /// Recupera um arquivo Excel com base na provider resultados filtrados pelo 'EntitySearch'.
        /// </summary>
        /// <param name='parameters'>parameters[0] = string : 'EntitySearch'; parameters[1] = string : 'QueryExpression' do Freeform; parameters[2] = string : KeyValuePair com as colunas visíveis e seus captions respectivamente para exporta.</param>
        /// <returns>string base 64 representando um arquivo Excel.</returns>
        [Route("GetLjvMotivoCancelamentoToExcel")]
        [HttpPost()]
        public string GetLjvMotivoCancelamentoToExcel(string[] parameters)
        {
            // The parameters array is read by position with no length check. Fewer than three
            // entries throws IndexOutOfRangeException.
            string jEntitySearch = parameters[0];
            string jQueryExpression = parameters[1];
            string jPropertiesDesc = parameters[2];

            // The dictionary's key order is later used as the column order, so the client must
            // send the columns in display order.
            Dictionary<string, string> propertiesDesc = jPropertiesDesc.ConvertToDictionary();

            // Cria o 'EntitySearch'
            var searchExpression = EntitySearch.ParseFromJEntitySearch(typeof(LjvMotivoCancelamento), jEntitySearch);

            // Adiciona os itens posteriomente.
            var retFinal = repository.Context.GetLjvMotivoCancelamentoByEntitySearchNoAssociations(searchExpression, jEntitySearch).OrderBy("IdMotivoCancelamento asc");

            // metaData[0] and First() below assume that at least one metadata entry comes back for
            // this entity name.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento.LjvMotivoCancelamento", false, false);

            #region Busca os colunas visíveis do grid

            // Efetua a busca com base nas colunas visíveis do componente 'Breeze.Web.Composite.Grid'.
            if (propertiesDesc.Count > 0)
            {
                // This loop runs only when the client sends columns. With an empty dictionary, the
                // metadata keeps its default visibility, captions and order.
                foreach (PropertyDefinitions prop in metaData[0].Properties)
                {
                    // A property is visible only if the client named it. Every other property is
                    // hidden.
                    prop.IsBrowsable = propertiesDesc.ContainsKey(prop.Name);
                    
                    // The caption is replaced only when a non-empty one is sent. An empty value
                    // keeps the caption from the metadata.
                    if (prop.IsBrowsable && !propertiesDesc[prop.Name].IsNullOrEmpty())
                        prop.Caption = propertiesDesc[prop.Name];

                    // Order is the key's position in the dictionary, so columns "A", "B" and "C"
                    // get 0, 1 and 2. Hidden properties get -1.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(propertiesDesc.Keys.ToArray(), prop.Name) : -1;
                }
            }

            #endregion

            // IMPORTANTE
            //
            // Foi retirado o método 'Take(200000)' pois o mesmo estava gerando lentidão no retorno a chamada do .NET
            //
            if (retFinal.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport()
                {
                    // retFinal is still a query at this point, and the export enumerates it. It
                    // already ran once for Count().
                    Entities = retFinal,
                    Metadata = metaData.First(),
                    JExpressionTranslated = jQueryExpression,
                } }));
            else
                return ExcelExportPagination<LjvMotivoCancelamento>.CreateExcelDocumentFileMapPath("LjvMotivoCancelamento", new ExcelExportPagination<LjvMotivoCancelamento>.EntitiesToExport[] { new ExcelExportPagination<LjvMotivoCancelamento>.EntitiesToExport()
                {
                    // Large results go to the paginated exporter, which takes a file name prefix.
                    // It returns its string directly, without the Convert.ToBase64String step used
                    // in the branch above.
                    Entities = retFinal,
                    Metadata = metaData.First(),
                    JExpressionTranslated = jQueryExpression,
                } }); 

        }

        /// <summary>
        /// Recupera um arquivo Trdx com base na provider resultados filtrados pelo 'EntitySearch'.
        /// </summary>
        ///  <param name='parameters'>parameters[0] = string : Report name; parameters[1] = string : 'ReportQueryExpression'; parameters[2] = string : 'QueryExpression' do Freeform; parameters[3] = string : KeyValuePair com as colunas visíveis e seus captions respectivamente para exporta; parameters[4] = string : ServiceBusUrl; parameters[5] = boolean : HasMedia.</param>
        /// <returns>string base 64 representando um arquivo Trdx.</returns>
        [Route("GetLjvMotivoCancelamentoToReportXml")]
        [HttpPost()]
        public string GetLjvMotivoCancelamentoToReportXml(string[] parameters)
        {
            // Reads six positional parameters with no length check. parameters[5] must be text
            // that Convert.ToBoolean accepts, such as "true" or "False", or a FormatException is
            // thrown.
            string reportName = parameters[0];
            string jReportQueryExpression = parameters[1];
            string jQueryExpression = parameters[2];
            string jPropertiesDesc = parameters[3];
            string jServiceBusUrl = parameters[4];
            // Convert.ToBoolean returns false for a null string and throws on any other text it
            // cannot parse.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            // The column filter uses the same rules as the Excel export. An empty dictionary
            // leaves the metadata unchanged.
            Dictionary<string, string> propertiesDesc = jPropertiesDesc.ConvertToDictionary();

            // 'EntitySearch'
            var searchExpression = EntitySearch.ParseFromJEntitySearch(typeof(LjvMotivoCancelamento), jReportQueryExpression);

            // Adiciona os itens posteriomente.
            var retFinal = repository.Context.GetLjvMotivoCancelamentoByEntitySearchNoAssociations(searchExpression, jReportQueryExpression);

            // The second argument is true here, while the Excel export passes false, so the report
            // metadata is requested differently.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento.LjvMotivoCancelamento", true, false);

            #region Busca os colunas visíveis do grid

            // Efetua a busca com base nas colunas visíveis do componente 'Breeze.Web.Composite.Grid'.
            if (propertiesDesc.Count > 0)
            {
                // The same column visibility, caption and order rules as the Excel export.
                foreach (PropertyDefinitions prop in metaData[0].Properties)
                {
                    // A property is visible only if the client named it.
                    prop.IsBrowsable = propertiesDesc.ContainsKey(prop.Name);

                    // The caption is overridden only when a non-empty one is sent.
                    if (prop.IsBrowsable && !propertiesDesc[prop.Name].IsNullOrEmpty())
                        prop.Caption = propertiesDesc[prop.Name];

                    // Order follows the client's key order, with -1 for hidden properties.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(propertiesDesc.Keys.ToArray(), prop.Name) : -1;
                }
            }

            #endregion
            
            // The report file name becomes reportName + ".trdx". The generated report names
            // GetLjvMotivoCancelamento as its data source method in the Reports library.
            BeltaroZip beltaroZip = new BeltaroZip();

            // Adicionar o Trdx ao Zip.
            beltaroZip.AddStringContent( reportName + ".trdx",
                    ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
                    {
                        ReportName = reportName,
                        Metadata = metaData.First(),
                        DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                        DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.MotivoCancelamentoDataSource",
                        DataSourceObject = "GetLjvMotivoCancelamento",
                        JExpressionTranslated = jQueryExpression,
                        JQueryExpression = jReportQueryExpression,
                        ServiceBusUrl = jServiceBusUrl,
                        HasMedia = hasMedia
                    }));

            // Adicionar os itens ao 'beltaroZip': UI Adapter
            // Beltaro.Operacional.Loja.Carga.BV.Reports.dll
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            // Adicionar os itens ao 'beltaroZip': Dados
            // Beltaro.Operacional.Loja.Carga.BV.dll
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            // Retornar o Zip
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Recupera um 'IQueryable' da entidade 'LjvMotivoCancelamento' que serão usados para exibir no upload de Excel template.
        /// Caso necessite de um filtro específico, alterar o método.
        /// </summary>
        /// <param name="details">Configuração do template.</param>
        /// <return>Um 'IQueryable' da entidade 'LjvMotivoCancelamento', aplicado um 'Take(100)' e sem a composição de coleções.</return>
        [Route("GetSampleLjvMotivoCancelamento")]
        [HttpGet()]
        public IQueryable<LjvMotivoCancelamento> GetSampleLjvMotivoCancelamento(string details)
        {
            // Loads at most 100 rows into memory with no filter. The details argument is ignored,
            // so every call returns the same first rows.
            var retFinal = repository.Context.GetLjvMotivoCancelamentoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // The query is materialized before returning, so the sample does not keep the context
            // open.
            return retFinal.AsQueryable();
        }

        /// <summary>
        /// Adiciona o 'entitySearch' no cache de resultados.
        /// </summary>
        /// <param name='jEntitySearch'>Expressões do 'entitySearch'.</param>
        [Route("AddLjvMotivoCancelamentoEntitySearchId")]
        [HttpPost()]
        public Guid AddLjvMotivoCancelamentoEntitySearchId(string[] jEntitySearch)
        {
            // Only the first element is used, and an empty array throws IndexOutOfRangeException.
            // The parsed search and its raw JSON are cached together, and the returned Guid
            // identifies them.
            var repositorySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvMotivoCancelamento), jEntitySearch[0]);

            // Keep the Guid returned here. It is the key that the ById method below reads back.
            return UserServiceHelper.AddEntySearchToCache(repositorySearch, jEntitySearch[0]);
        }

        /// <summary>
        /// Recupera um 'IQueryable' da entidade 'LjvMotivoCancelamento' pelo identificador EntitySearch.
        /// Caso necessite de um filtro específico, alterar o método.
        /// </summary>
        /// <param name="entitySearchId">Identificador so 'EntitySearch' salvo em cache.</param>
        /// <return>Um 'IQueryable' da entidade 'LjvMotivoCancelamento', aplicado um 'Take(100)' e já aplicado o select do identificador do 'EntitySearch' e sem a composição de coleções.</return>
        [Route("GetLjvMotivoCancelamentoByEntitySearchIdNoAssociations")]
        [HttpGet()]
        public IQueryable<LjvMotivoCancelamento> GetLjvMotivoCancelamentoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Looks up the cached search by the Guid from the Add method.
            return repository.Context.GetLjvMotivoCancelamentoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
    }
}
