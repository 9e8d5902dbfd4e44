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
        /// Recupera um 'IQueryable' da entidade 'LjvLoteBancoLoja'.
        /// </summary>
        /// <return>Um 'IQueryable' da entidade 'LjvLoteBancoLoja'.</return>
        [Route("GetLjvLoteBancoLoja")]
        [HttpGet()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            // This version includes the collection compositions. Use the NoAssociations variant
            // for flat rows.
            return repository.Context.GetLjvLoteBancoLoja();
        }      
    
        /// <summary>
        /// Recupera um 'IQueryable' da entidade 'LjvLoteBancoLoja', sem a adição da composição de coleções.
        /// </summary>
        /// <return>Um 'IQueryable' da entidade 'LjvLoteBancoLoja', sem a adição da composição de coleções.</return>
        [Route("GetLjvLoteBancoLojaNoAssociations")]
        [HttpGet()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
            // Returns the entity without collection compositions. This is the lighter query that
            // the export methods build on.
            return repository.Context.GetLjvLoteBancoLojaNoAssociations();      
        }    


        /// <summary>
        /// Recupera um 'IQueryable' da entidade 'LjvLoteBancoLoja' pelo método 'EntitySearch'.
        /// </summary>
        /// <param name='jEntitySearch'>JSON representando o 'EntitySearch'.</param>
        /// <return>Um 'IQueryable' da entidade 'LjvLoteBancoLoja', filtrado pelo 'EntitySearch'.</return>
        [Route("GetLjvLoteBancoLojaByEntitySearch")]
        [HttpGet()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string jEntitySearch)
        {
            // Passes both the parsed EntitySearch and the raw JSON to the context.
            return repository.Context.GetLjvLoteBancoLojaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch), jEntitySearch);          
        }

        /// <summary>
        /// Recupera um 'IQueryable' da entidade 'LjvLoteBancoLoja' pelo método 'EntitySearch', sem a adição da composição de coleções.
        /// </summary>
        /// <param name='jEntitySearch'>JSON representando o 'EntitySearch'.</param>
        /// <return>Um 'IQueryable' da entidade 'LjvLoteBancoLoja', filtrado pelo 'EntitySearch', sem a adição da composição de coleções.</return>
        [Route("GetLjvLoteBancoLojaByEntitySearchNoAssociations")]
        [HttpGet()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string jEntitySearch)
        {
            // The same as the search above, but without collection compositions.
            return repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch), jEntitySearch);          
        }
       
        /// <summary>
        /// Recupera um arquivo Excel com base na provider resultados filtrados pelo 'EntitySearch'.
        /// </summary>
        /// <param name='parameters'>parameters[0] = string : 'EntitySearch'; parameters[1] = string : 'QueryExpression' do Freeform; parameters[2] = string : KeyValuePair com as colunas visíveis e seus captions respectivamente para exporta.</param>
        /// <returns>string base 64 representando um arquivo Excel.</returns>
        [Route("GetLjvLoteBancoLojaToExcel")]
        [HttpPost()]
        public string GetLjvLoteBancoLojaToExcel(string[] parameters)
        {
            // Positional parameters with no length check. Fewer than three entries throws
            // IndexOutOfRangeException.
            string jEntitySearch = parameters[0];
            string jQueryExpression = parameters[1];
            string jPropertiesDesc = parameters[2];

            // The dictionary's key order becomes the column order, so the client must send the
            // columns in display order.
            Dictionary<string, string> propertiesDesc = jPropertiesDesc.ConvertToDictionary();

            // Cria o 'EntitySearch'
            var searchExpression = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch);

            // Adiciona os itens posteriomente.
            var retFinal = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(searchExpression, jEntitySearch).OrderBy("IdLoteBancoLoja asc");

            // metaData[0] assumes at least one metadata entry for this entity name.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento.LjvLoteBancoLoja", false, false);

            #region Busca os colunas visíveis do grid

            // Efetua a busca com base nas colunas visíveis do componente 'Breeze.Web.Composite.Grid'.
            if (propertiesDesc.Count > 0)
            {
                // Runs only when columns are sent. An empty dictionary keeps the default
                // visibility, captions and order.
                foreach (PropertyDefinitions prop in metaData[0].Properties)
                {
                    // A property is visible only if the client named it. All others are hidden.
                    prop.IsBrowsable = propertiesDesc.ContainsKey(prop.Name);
                    
                    // An empty caption value keeps the caption from the metadata.
                    if (prop.IsBrowsable && !propertiesDesc[prop.Name].IsNullOrEmpty())
                        prop.Caption = propertiesDesc[prop.Name];

                    // Order is the key's index, so "A", "B" and "C" get 0, 1 and 2. Hidden
                    // properties get -1.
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
                    // The query is enumerated again here, after Count() ran it once.
                    Entities = retFinal,
                    Metadata = metaData.First(),
                    JExpressionTranslated = jQueryExpression,
                } }));
            else
                return ExcelExportPagination<LjvLoteBancoLoja>.CreateExcelDocumentFileMapPath("LjvLoteBancoLoja", new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport[] { new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport()
                {
                    // The paginated exporter handles cells above the limit and returns its string
                    // without a Convert.ToBase64String step.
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
        [Route("GetLjvLoteBancoLojaToReportXml")]
        [HttpPost()]
        public string GetLjvLoteBancoLojaToReportXml(string[] parameters)
        {
            // Six positional parameters with no length check. parameters[5] must parse as a
            // boolean.
            string reportName = parameters[0];
            string jReportQueryExpression = parameters[1];
            string jQueryExpression = parameters[2];
            string jPropertiesDesc = parameters[3];
            string jServiceBusUrl = parameters[4];
            // A null string gives false. Text that cannot be parsed throws FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            // Applies the same column rules as the Excel export.
            Dictionary<string, string> propertiesDesc = jPropertiesDesc.ConvertToDictionary();

            // 'EntitySearch'
            var searchExpression = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jReportQueryExpression);

            // Adiciona os itens posteriomente.
            var retFinal = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(searchExpression, jReportQueryExpression);

            // The second argument is true, unlike the Excel export, which passes false.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento.LjvLoteBancoLoja", true, false);

            #region Busca os colunas visíveis do grid

            // Efetua a busca com base nas colunas visíveis do componente 'Breeze.Web.Composite.Grid'.
            if (propertiesDesc.Count > 0)
            {
                // The same visibility, caption and order rules as the Excel export.
                foreach (PropertyDefinitions prop in metaData[0].Properties)
                {
                    // Visible only if the client named it.
                    prop.IsBrowsable = propertiesDesc.ContainsKey(prop.Name);

                    // The caption is overridden only when a non-empty one is sent.
                    if (prop.IsBrowsable && !propertiesDesc[prop.Name].IsNullOrEmpty())
                        prop.Caption = propertiesDesc[prop.Name];

                    // Order follows the client's key order, with -1 for hidden properties.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(propertiesDesc.Keys.ToArray(), prop.Name) : -1;
                }
            }

            #endregion
            
            // The report uses the MotivoCancelamentoDataSource class with GetLjvLoteBancoLoja as
            // its method. That method name must stay in step with the Reports library.
            BeltaroZip beltaroZip = new BeltaroZip();

            // Adicionar o Trdx ao Zip.
            beltaroZip.AddStringContent( reportName + ".trdx",
                    ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
                    {
                        ReportName = reportName,
                        Metadata = metaData.First(),
                        DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                        DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.MotivoCancelamentoDataSource",
                        DataSourceObject = "GetLjvLoteBancoLoja",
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
        /// Recupera um 'IQueryable' da entidade 'LjvLoteBancoLoja' que serão usados para exibir no upload de Excel template.
        /// Caso necessite de um filtro específico, alterar o método.
        /// </summary>
        /// <param name="details">Configuração do template.</param>
        /// <return>Um 'IQueryable' da entidade 'LjvLoteBancoLoja', aplicado um 'Take(100)' e sem a composição de coleções.</return>
        [Route("GetSampleLjvLoteBancoLoja")]
        [HttpGet()]
        public IQueryable<LjvLoteBancoLoja> GetSampleLjvLoteBancoLoja(string details)
        {
            // At most 100 unfiltered rows, materialized. The details argument is ignored.
            var retFinal = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // Materialized first, so the sample does not depend on the context afterwards.
            return retFinal.AsQueryable();
        }

        /// <summary>
        /// Adiciona o 'entitySearch' no cache de resultados.
        /// </summary>
        /// <param name='jEntitySearch'>Expressões do 'entitySearch'.</param>
        [Route("AddLjvLoteBancoLojaEntitySearchId")]
        [HttpPost()]
        public Guid AddLjvLoteBancoLojaEntitySearchId(string[] jEntitySearch)
        {
            // Only jEntitySearch[0] is used, and an empty array throws. The search is cached
            // together with its raw JSON.
            var repositorySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch[0]);

            // Keep the Guid returned here. It is the key that the ById method below reads back.
            return UserServiceHelper.AddEntySearchToCache(repositorySearch, jEntitySearch[0]);
        }

        /// <summary>
        /// Recupera um 'IQueryable' da entidade 'LjvLoteBancoLoja' pelo identificador EntitySearch.
        /// Caso necessite de um filtro específico, alterar o método.
        /// </summary>
        /// <param name="entitySearchId">Identificador so 'EntitySearch' salvo em cache.</param>
        /// <return>Um 'IQueryable' da entidade 'LjvLoteBancoLoja', aplicado um 'Take(100)' e já aplicado o select do identificador do 'EntitySearch' e sem a composição de coleções.</return>
        [Route("GetLjvLoteBancoLojaByEntitySearchIdNoAssociations")]
        [HttpGet()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Looks up the cached search by the Guid from AddLjvLoteBancoLojaEntitySearchId.
            return repository.Context.GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
    }
}
