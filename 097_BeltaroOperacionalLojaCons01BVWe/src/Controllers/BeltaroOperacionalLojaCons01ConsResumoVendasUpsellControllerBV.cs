namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.DataService;
    using Beltaro.Tools;
    using System.Web.Http;
    using Breeze.WebApi2;
    using Beltaro.Business.Tools;
    using Newtonsoft.Json.Linq;
    using System.Data;

    public partial class BeltaroOperacionalLojaCons01ConsResumoVendasUpsellController : ApiController
    {
        #region custom methods

        /// <summary>
        /// Esse método retorna os dados que compõem a consulta em Excel.
        /// </summary>
        /// <remarks>Operação bloqueápel.</remarks>
        /// <param name="parameters">Parâmetros contidos na querystring</param>
        /// <returns>Planilha em formato base64 string</returns>
        [Route("GetVResumoVendas_LojaToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        public string GetVResumoVendas_LojaToExcel(string[] parameters)
        {
            // The parameters array has a fixed order: query expression, translated expression,
            // then column selection. With fewer than three elements, indexing throws
            // IndexOutOfRangeException.
            string jQueryExpression = parameters[0];
            string jExpressionTranslated = parameters[1];
            string linqPropertiesSelect = parameters[2];


            // The column selection string is split into column name to caption pairs. Its keys
            // drive the column filter, visibility and order that follow.
            Dictionary<string, string> dicPropertiesSelect = linqPropertiesSelect.ConvertToDictionary(",", "[", ":", "]");
            // The LinqValidProperties clause is appended before ParseFromJEntitySearch runs, so
            // the parsed search already carries the list of selected columns. With selected keys
            // CodLoja and Data, the suffix is
            // "LinqValidProperties{LinqValidProperties#==#SCodLoja,Data}". With no selection, the
            // list after "#S" is empty. Keys keep their dictionary order, so the same order
            // reaches the query and the column ordering below.
            jQueryExpression += $"LinqValidProperties{{LinqValidProperties#==#S{string.Join(",", dicPropertiesSelect.Keys)}}}";


            // The search is parsed against the VResumoVendas_Loja type, so property names in the
            // expression must exist on that entity.
            string entitySearchExpression = EntitySearch.ParseFromJEntitySearch(typeof(ConsResumoVendasUpsell.VResumoVendas_Loja), jQueryExpression);

            // Rows are sorted by CodLoja so the spreadsheet groups them by store. The sort is
            // applied before the size check, so both export paths receive the same ordered set.
            var entities = repository.Context.GetVResumoVendas_LojaByEntitySearchNoAssociations(entitySearchExpression, jQueryExpression).OrderBy("CodLoja asc");

            // The metadata list is fetched per request, and its first entry is the one modified
            // and exported. metadata[0] must exist, or the loop and First() below throw. The flags
            // here differ from those used by the report export.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject(typeof(ConsResumoVendasUpsell.VResumoVendas_Loja).FullName, false, false);

            // With an empty selection the metadata keeps its default visibility, captions and
            // order. The count in the size check then uses the default browsable columns.
            if (dicPropertiesSelect.Count > 0)
            {
                foreach (PropertyDefinitions metadataProperty in metadata[0].Properties)
                {
                    metadataProperty.IsBrowsable = dicPropertiesSelect.ContainsKey(metadataProperty.Name);
                    // The caption is replaced only when the caller sent a non-empty label for that
                    // column. Otherwise the caption from the metadata stays. The lookup is safe
                    // because IsBrowsable was just set from ContainsKey.
                    if (metadataProperty.IsBrowsable && !dicPropertiesSelect[metadataProperty.Name].IsNullOrEmpty()) metadataProperty.Caption = dicPropertiesSelect[metadataProperty.Name];
                    // Order is the column's position in the caller's selection. If the keys are
                    // Data then CodLoja, Data gets 0 and CodLoja gets 1. Columns that were not
                    // selected get -1 and are also hidden by IsBrowsable. A selected name that
                    // matches no metadata property is simply ignored.
                    metadataProperty.Order = metadataProperty.IsBrowsable ? Array.IndexOf(dicPropertiesSelect.Keys.ToArray(), metadataProperty.Name) : -1;
                }
            }

            string returnContent;

            // Rows times visible columns gives the number of spreadsheet cells. For example, 2,000
            // rows with 10 browsable columns is 20,000 cells. Only a total strictly below
            // maxObjectExcelReturned is built in memory; a total equal to or above it takes the
            // paged export. Count() runs the query once here, and the chosen exporter enumerates
            // entities again.
            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                // The in-memory path builds the whole workbook as bytes and returns them as base64
                // text.
                returnContent = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport()
                    {
                        Entities = entities,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                }));
            }
            else
            {
                // The paged exporter receives the entity name as its first argument. Its returned
                // string is passed back unchanged, not re-encoded like the in-memory path.
                returnContent = Beltaro.Tools.ExcelExportPagination<ConsResumoVendasUpsell.VResumoVendas_Loja>.CreateExcelDocumentFileMapPath("VResumoVendas_Loja", new Beltaro.Tools.ExcelExportPagination<ConsResumoVendasUpsell.VResumoVendas_Loja>.EntitiesToExport[]
                {
                    new Beltaro.Tools.ExcelExportPagination<ConsResumoVendasUpsell.VResumoVendas_Loja>.EntitiesToExport()
                    {
                        Entities = entities,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                });
            }

            return returnContent;
        }

        /// <summary>
        /// Esse método retorna um archive ZIP em base64string formado pelo layout/configuração do relatório, bibliotecas necessárias para renderizar o relatório e os dados para a renderização do relatório. As informações de XML de Layout e o JSon das informações para renderizar o relatório são enviados através do body da requisição HTTP. O SchemaXML e o BusinessCase não são necessários para gerar o relatório, pois os dados do layout já se encontram no XML do relatório.\n\nEsse método retorna a string em base64 da transformação aplicada pelo motor de relatórios dinâmicos localizado na solução <i>Beltaro.Business.Report</i>.
        /// </summary>
        /// <remarks>Operação bloqueápel.</remarks>
        /// <param name="parameters">Parâmetros contidos na querystring</param>
        /// <returns>Resultado em base64 string</returns>
        [Route("GetVResumoVendas_LojaToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        public string GetVResumoVendas_LojaToReportXml(string[] parameters)
        {

            // Report parameters have a fixed order: report name, query expression, translated
            // expression, column selection, service bus address, media flag. Six elements are
            // required.
            string reportName = parameters[0];
            string jQueryExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string linqPropertiesSelect = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case. A null string yields
            // false, and any other text throws FormatException.
            bool hasMedia = System.Convert.ToBoolean(parameters[5]);


            Dictionary<string, string> dicPropertiesSelect = linqPropertiesSelect.ConvertToDictionary(",", "[", ":", "]");
            // The same column clause as the Excel export is appended. The report receives this
            // extended jQueryExpression, so its data source queries again with the same column
            // restriction.
            jQueryExpression += $"LinqValidProperties{{LinqValidProperties#==#S{string.Join(",", dicPropertiesSelect.Keys)}}}";

            string entitySearchExpression = EntitySearch.ParseFromJEntitySearch(typeof(ConsResumoVendasUpsell.VResumoVendas_Loja), jQueryExpression);

            var entities = repository.Context.GetVResumoVendas_LojaByEntitySearchNoAssociations(entitySearchExpression, jQueryExpression);

            // Report metadata is requested with a single flag, unlike the three-argument call in
            // the Excel export.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject(typeof(ConsResumoVendasUpsell.VResumoVendas_Loja).FullName, true);

            if (dicPropertiesSelect.Count > 0)
            {
                foreach (PropertyDefinitions metadataProperty in metadata[0].Properties)
                {
                    metadataProperty.IsBrowsable = dicPropertiesSelect.ContainsKey(metadataProperty.Name);
                    if (metadataProperty.IsBrowsable && !dicPropertiesSelect[metadataProperty.Name].IsNullOrEmpty()) metadataProperty.Caption = dicPropertiesSelect[metadataProperty.Name];
                    metadataProperty.Order = metadataProperty.IsBrowsable ? Array.IndexOf(dicPropertiesSelect.Keys.ToArray(), metadataProperty.Name) : -1;
                }
            }

            // The zip holds the layout file and the two assemblies it needs to render.
            BeltaroZip z = new BeltaroZip();

            // The layout is stored as "<reportName>.trdx". DataSourceAssembly, DataSourceFullName
            // and DataSourceObject must match a type and member in the Reports assembly added
            // below, or the layout cannot bind its data.
            z.AddStringContent($"{reportName}.trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasUpsellDataSource",
                DataSourceObject = "GetVResumoVendas_Loja",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));

            // The paths are resolved under the site's bin folder through HttpContext.Current. This
            // needs a live request context and the assemblies deployed there.
            z.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            z.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));

            // The zip bytes are returned as base64 text, matching the string return type of the
            // other exports.
            return Convert.ToBase64String(z.GetZipBytes());
        }

        /// <summary>
        /// Esse método retorna apenas uma amostra dos dados que a entidade pode retornar para o cliente. Ele é utilizado pelo desenhador de relatórios para gerar a amostra de dados para o XML do Relatório. O máximo de registros que esse método pode retornar é 100 registros. Não é possível customizar esse método, pois ele será sobrescrito nas próximas customizações.
        /// </summary>
        /// <remarks>Operação bloqueápel.</remarks>
        /// <param name="details">Nome da entidade que será retornada</param>
        /// <returns>Registros da entidade não customizada</returns>
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetSampleVResumoVendas_Loja")]
        [HttpGet]
        public IQueryable<ConsResumoVendasUpsell.VResumoVendas_Loja> GetSampleVResumoVendas_Loja(string details)
        {
            List<ConsResumoVendasUpsell.VResumoVendas_Loja> list;
            // A null filter and an empty expression request the unfiltered set. Take(100) comes
            // before ToList, so at most 100 rows are loaded.
            list = repository.Context.GetVResumoVendas_LojaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // The list is wrapped with AsQueryable, so any further query on the result runs in
            // memory over those 100 rows only.
            return list.AsQueryable();
        }

        #endregion

        #region Métodos referentes a entidade VResumoVendas_Data

        /// <summary>
        /// Esse método retorna os dados brutos que compõem a consulta. Ele pode retornar no máximo 100 registros.
        /// </summary>
        /// <remarks>Operação bloqueápel.</remarks>
        /// <returns>Dados da entidade VResumoVendas_Data.</returns>

        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_Data")]
        [HttpGet]
        public IQueryable<ConsResumoVendasUpsell.VResumoVendas_Data> GetVResumoVendas_Data()
        {
            // The query is returned without being executed, so any composition applied to it later
            // is added before execution.
            return repository.Context.GetVResumoVendas_Data();
        }

        /// <summary>
        /// Esse método retorna os dados brutos que compõem a consulta. Ele pode retornar no máximo 100 registros.
        /// </summary>
        /// <remarks>Operação bloqueápel.</remarks>
        /// <returns>Dados da entidade VResumoVendas_Data.</returns>
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_DataNoAssociations")]
        [HttpGet]
        public IQueryable<ConsResumoVendasUpsell.VResumoVendas_Data> GetVResumoVendas_DataNoAssociations()
        {
            return repository.Context.GetVResumoVendas_DataNoAssociations();
        }

        /// <summary>
        /// Esse método retorna os dados brutos que compõem a consulta. Ele pode retornar no máximo 100 registros.
        /// </summary>
        /// <remarks>Operação bloqueápel.</remarks>
        /// <param name="jEntitySearch">Filtros para a entidade bruta {name:ConsResumoVendasUpsell.VResumoVendas_Data}.</param>
        /// <returns>Dados da entidade VResumoVendas_Data.</returns>
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_DataByEntitySearch")]
        [HttpGet]
        public IQueryable<ConsResumoVendasUpsell.VResumoVendas_Data> GetVResumoVendas_DataByEntitySearch(string jEntitySearch)
        {
            // The JSON search is parsed against VResumoVendas_Data. The repository receives both
            // the parsed expression and the original JSON.
            string entitySearchFilterExpression = EntitySearch.ParseFromJEntitySearch(typeof(ConsResumoVendasUpsell.VResumoVendas_Data), jEntitySearch);
            return repository.Context.GetVResumoVendas_DataByEntitySearch(entitySearchFilterExpression, jEntitySearch);
        }

        /// <summary>
        /// Esse método retorna os dados brutos que compõem a consulta. Ele pode retornar no máximo 100 registros.
        /// </summary>
        /// <remarks>Operação bloqueápel.</remarks>
        /// <param name="jEntitySearch">Filtros para a entidade bruta {name:ConsResumoVendasUpsell.VResumoVendas_Data}.</param>
        /// <returns>Dados da entidade VResumoVendas_Data.</returns>
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_DataByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<ConsResumoVendasUpsell.VResumoVendas_Data> GetVResumoVendas_DataByEntitySearchNoAssociations(string jEntitySearch)
        {
            string entitySearchFilterExpression = EntitySearch.ParseFromJEntitySearch(typeof(ConsResumoVendasUpsell.VResumoVendas_Data), jEntitySearch);
            return repository.Context.GetVResumoVendas_DataByEntitySearchNoAssociations(entitySearchFilterExpression, jEntitySearch);
        }

        /// <summary>
        /// Esse método retorna os dados brutos que compõem a consulta em Excel. Ele pode retornar no máximo 100 registros por padrão, mas isso pode ser alterado na chamada do Web API pelo campo take da operação.
        /// </summary>
        /// <remarks>Operação bloqueápel.</remarks>
        /// <param name="parameters">Parâmetros contidos na querystring</param>
        /// <returns>Planilha em formato base64 string</returns>
        [Route("GetVResumoVendas_DataToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        public string GetVResumoVendas_DataToExcel(string[] parameters)
        {
            string jQueryExpression = parameters[0];
            string jExpressionTranslated = parameters[1];
            string linqPropertiesSelect = parameters[2];


            // As in the store export, the column selection's keys become the column filter and the
            // layout.
            Dictionary<string, string> dicPropertiesSelect = linqPropertiesSelect.ConvertToDictionary(",", "[", ":", "]");
            // The column clause is appended before parsing, so the parsed search includes the
            // selected columns. Key order carries through to column order.
            jQueryExpression += $"LinqValidProperties{{LinqValidProperties#==#S{string.Join(",", dicPropertiesSelect.Keys)}}}";


            string entitySearchExpression = EntitySearch.ParseFromJEntitySearch(typeof(ConsResumoVendasUpsell.VResumoVendas_Data), jQueryExpression);

            // This date view is also sorted by CodLoja before export, so both export paths see
            // rows grouped by store.
            var entities = repository.Context.GetVResumoVendas_DataByEntitySearchNoAssociations(entitySearchExpression, jQueryExpression).OrderBy("CodLoja asc");

            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject(typeof(ConsResumoVendasUpsell.VResumoVendas_Data).FullName, false, false);

            if (dicPropertiesSelect.Count > 0)
            {
                foreach (PropertyDefinitions metadataProperty in metadata[0].Properties)
                {
                    // Visibility is set from membership in the caller's selection.
                    metadataProperty.IsBrowsable = dicPropertiesSelect.ContainsKey(metadataProperty.Name);
                    if (metadataProperty.IsBrowsable && !dicPropertiesSelect[metadataProperty.Name].IsNullOrEmpty()) metadataProperty.Caption = dicPropertiesSelect[metadataProperty.Name];
                    // Order is the position in the selection, and -1 for columns not selected.
                    metadataProperty.Order = metadataProperty.IsBrowsable ? Array.IndexOf(dicPropertiesSelect.Keys.ToArray(), metadataProperty.Name) : -1;
                }
            }

            string returnContent;

            // The cell count, rows times browsable columns, picks the export path. Equal to the
            // limit or above goes paged.
            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                returnContent = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport()
                    {
                        Entities = entities,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                }));
            }
            else
            {
                // "VResumoVendas_Data" names the entity for the paged exporter, whose string
                // result is returned as is.
                returnContent = Beltaro.Tools.ExcelExportPagination<ConsResumoVendasUpsell.VResumoVendas_Data>.CreateExcelDocumentFileMapPath("VResumoVendas_Data", new Beltaro.Tools.ExcelExportPagination<ConsResumoVendasUpsell.VResumoVendas_Data>.EntitiesToExport[]
                {
                    new Beltaro.Tools.ExcelExportPagination<ConsResumoVendasUpsell.VResumoVendas_Data>.EntitiesToExport()
                    {
                        Entities = entities,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                });
            }

            return returnContent;
        }

        /// <summary>
        /// Esse método retorna um archive ZIP em base64string formado pelo layout/configuração do relatório, bibliotecas necessárias para renderizar o relatório e os dados para a renderização do relatório. As informações de XML de Layout e o JSon das informações para renderizar o relatório são enviados através do body da requisição HTTP. O SchemaXML e o BusinessCase não são necessários para gerar o relatório, pois os dados do layout já se encontram no XML do relatório.\n\nEsse método retorna a string em base64 da transformação aplicada pelo motor de relatórios dinâmicos localizado na solução <i>Beltaro.Business.Report</i>.
        /// </summary>
        /// <remarks>Operação bloqueápel.</remarks>
        /// <param name="parameters">Parâmetros contidos na querystring</param>
        /// <returns>Resultado em base64 string</returns>
        [Route("GetVResumoVendas_DataToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        public string GetVResumoVendas_DataToReportXml(string[] parameters)
        {

            string reportName = parameters[0];
            string jQueryExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string linqPropertiesSelect = parameters[3];
            string serviceBusUrl = parameters[4];
            // The media flag must be "true" or "false" in any letter case; other text throws
            // FormatException.
            bool hasMedia = System.Convert.ToBoolean(parameters[5]);


            Dictionary<string, string> dicPropertiesSelect = linqPropertiesSelect.ConvertToDictionary(",", "[", ":", "]");
            // The extended expression goes into the layout, so the report's data source applies
            // the same column restriction.
            jQueryExpression += $"LinqValidProperties{{LinqValidProperties#==#S{string.Join(",", dicPropertiesSelect.Keys)}}}";

            string entitySearchExpression = EntitySearch.ParseFromJEntitySearch(typeof(ConsResumoVendasUpsell.VResumoVendas_Data), jQueryExpression);

            var entities = repository.Context.GetVResumoVendas_DataByEntitySearchNoAssociations(entitySearchExpression, jQueryExpression);

            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject(typeof(ConsResumoVendasUpsell.VResumoVendas_Data).FullName, true);

            if (dicPropertiesSelect.Count > 0)
            {
                foreach (PropertyDefinitions metadataProperty in metadata[0].Properties)
                {
                    metadataProperty.IsBrowsable = dicPropertiesSelect.ContainsKey(metadataProperty.Name);
                    if (metadataProperty.IsBrowsable && !dicPropertiesSelect[metadataProperty.Name].IsNullOrEmpty()) metadataProperty.Caption = dicPropertiesSelect[metadataProperty.Name];
                    metadataProperty.Order = metadataProperty.IsBrowsable ? Array.IndexOf(dicPropertiesSelect.Keys.ToArray(), metadataProperty.Name) : -1;
                }
            }

            BeltaroZip z = new BeltaroZip();

            z.AddStringContent($"{reportName}.trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasUpsellDataSource",
                DataSourceObject = "GetVResumoVendas_Data",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));

            // Both assemblies are read from the site's bin folder and need a current HTTP context.
            z.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            z.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));

            return Convert.ToBase64String(z.GetZipBytes());
        }

        /// <summary>
        /// Esse método retorna apenas uma amostra dos dados que a entidade pode retornar para o cliente. Ele é utilizado pelo desenhador de relatórios para gerar a amostra de dados para o XML do Relatório. O máximo de registros que esse método pode retornar é 100 registros. Não é possível customizar esse método, pois ele será sobrescrito nas próximas customizações.
        /// </summary>
        /// <remarks>Operação bloqueápel.</remarks>
        /// <param name="details">Nome da entidade que será retornada</param>
        /// <returns>Registros da entidade não customizada</returns>
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetSampleVResumoVendas_Data")]
        [HttpGet]
        public IQueryable<ConsResumoVendasUpsell.VResumoVendas_Data> GetSampleVResumoVendas_Data(string details)
        {
            List<ConsResumoVendasUpsell.VResumoVendas_Data> list;
            // This returns at most 100 unfiltered rows, loaded before returning.
            list = repository.Context.GetVResumoVendas_DataByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return list.AsQueryable();
        }

        #endregion
        #region Métodos referentes a entidade VResumoVendas_FaixaHoraria

        /// <summary>
        /// Esse método retorna os dados brutos que compõem a consulta. Ele pode retornar no máximo 100 registros.
        /// </summary>
        /// <remarks>Operação bloqueápel.</remarks>
        /// <returns>Dados da entidade VResumoVendas_FaixaHoraria.</returns>

        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_FaixaHoraria")]
        [HttpGet]
        public IQueryable<ConsResumoVendasUpsell.VResumoVendas_FaixaHoraria> GetVResumoVendas_FaixaHoraria()
        {
            return repository.Context.GetVResumoVendas_FaixaHoraria();
        }

        /// <summary>
        /// Esse método retorna os dados brutos que compõem a consulta. Ele pode retornar no máximo 100 registros.
        /// </summary>
        /// <remarks>Operação bloqueápel.</remarks>
        /// <returns>Dados da entidade VResumoVendas_FaixaHoraria.</returns>
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_FaixaHorariaNoAssociations")]
        [HttpGet]
        public IQueryable<ConsResumoVendasUpsell.VResumoVendas_FaixaHoraria> GetVResumoVendas_FaixaHorariaNoAssociations()
        {
            return repository.Context.GetVResumoVendas_FaixaHorariaNoAssociations();
        }

        /// <summary>
        /// Esse método retorna os dados brutos que compõem a consulta. Ele pode retornar no máximo 100 registros.
        /// </summary>
        /// <remarks>Operação bloqueápel.</remarks>
        /// <param name="jEntitySearch">Filtros para a entidade bruta {name:ConsResumoVendasUpsell.VResumoVendas_FaixaHoraria}.</param>
        /// <returns>Dados da entidade VResumoVendas_FaixaHoraria.</returns>
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_FaixaHorariaByEntitySearch")]
        [HttpGet]
        public IQueryable<ConsResumoVendasUpsell.VResumoVendas_FaixaHoraria> GetVResumoVendas_FaixaHorariaByEntitySearch(string jEntitySearch)
        {
            // Filters are parsed against VResumoVendas_FaixaHoraria, so they must use that
            // entity's property names.
            string entitySearchFilterExpression = EntitySearch.ParseFromJEntitySearch(typeof(ConsResumoVendasUpsell.VResumoVendas_FaixaHoraria), jEntitySearch);
            return repository.Context.GetVResumoVendas_FaixaHorariaByEntitySearch(entitySearchFilterExpression, jEntitySearch);
        }

        /// <summary>
        /// Esse método retorna os dados brutos que compõem a consulta. Ele pode retornar no máximo 100 registros.
        /// </summary>
        /// <remarks>Operação bloqueápel.</remarks>
        /// <param name="jEntitySearch">Filtros para a entidade bruta {name:ConsResumoVendasUpsell.VResumoVendas_FaixaHoraria}.</param>
        /// <returns>Dados da entidade VResumoVendas_FaixaHoraria.</returns>
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_FaixaHorariaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<ConsResumoVendasUpsell.VResumoVendas_FaixaHoraria> GetVResumoVendas_FaixaHorariaByEntitySearchNoAssociations(string jEntitySearch)
        {
            string entitySearchFilterExpression = EntitySearch.ParseFromJEntitySearch(typeof(ConsResumoVendasUpsell.VResumoVendas_FaixaHoraria), jEntitySearch);
            return repository.Context.GetVResumoVendas_FaixaHorariaByEntitySearchNoAssociations(entitySearchFilterExpression, jEntitySearch);
        }

        /// <summary>
        /// Esse método retorna os dados brutos que compõem a consulta em Excel. Ele pode retornar no máximo 100 registros por padrão, mas isso pode ser alterado na chamada do Web API pelo campo take da operação.
        /// </summary>
        /// <remarks>Operação bloqueápel.</remarks>
        /// <param name="parameters">Parâmetros contidos na querystring</param>
        /// <returns>Planilha em formato base64 string</returns>
        [Route("GetVResumoVendas_FaixaHorariaToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        public string GetVResumoVendas_FaixaHorariaToExcel(string[] parameters)
        {
            string jQueryExpression = parameters[0];
            string jExpressionTranslated = parameters[1];
            string linqPropertiesSelect = parameters[2];


            Dictionary<string, string> dicPropertiesSelect = linqPropertiesSelect.ConvertToDictionary(",", "[", ":", "]");
            // The column clause is appended before parsing, in selection order.
            jQueryExpression += $"LinqValidProperties{{LinqValidProperties#==#S{string.Join(",", dicPropertiesSelect.Keys)}}}";


            string entitySearchExpression = EntitySearch.ParseFromJEntitySearch(typeof(ConsResumoVendasUpsell.VResumoVendas_FaixaHoraria), jQueryExpression);

            // Hour-band rows are sorted by CodLoja as well, ahead of the size check.
            var entities = repository.Context.GetVResumoVendas_FaixaHorariaByEntitySearchNoAssociations(entitySearchExpression, jQueryExpression).OrderBy("CodLoja asc");

            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject(typeof(ConsResumoVendasUpsell.VResumoVendas_FaixaHoraria).FullName, false, false);

            if (dicPropertiesSelect.Count > 0)
            {
                foreach (PropertyDefinitions metadataProperty in metadata[0].Properties)
                {
                    metadataProperty.IsBrowsable = dicPropertiesSelect.ContainsKey(metadataProperty.Name);
                    if (metadataProperty.IsBrowsable && !dicPropertiesSelect[metadataProperty.Name].IsNullOrEmpty()) metadataProperty.Caption = dicPropertiesSelect[metadataProperty.Name];
                    // Selected columns take their selection index as Order, and the rest get -1.
                    metadataProperty.Order = metadataProperty.IsBrowsable ? Array.IndexOf(dicPropertiesSelect.Keys.ToArray(), metadataProperty.Name) : -1;
                }
            }

            string returnContent;

            // The paged export is used when rows times visible columns reaches
            // maxObjectExcelReturned.
            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                returnContent = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport()
                    {
                        Entities = entities,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                }));
            }
            else
            {
                // "VResumoVendas_FaixaHoraria" names the entity for the paged exporter.
                returnContent = Beltaro.Tools.ExcelExportPagination<ConsResumoVendasUpsell.VResumoVendas_FaixaHoraria>.CreateExcelDocumentFileMapPath("VResumoVendas_FaixaHoraria", new Beltaro.Tools.ExcelExportPagination<ConsResumoVendasUpsell.VResumoVendas_FaixaHoraria>.EntitiesToExport[]
                {
                    new Beltaro.Tools.ExcelExportPagination<ConsResumoVendasUpsell.VResumoVendas_FaixaHoraria>.EntitiesToExport()
                    {
                        Entities = entities,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                });
            }

            return returnContent;
        }

        /// <summary>
        /// Esse método retorna um archive ZIP em base64string formado pelo layout/configuração do relatório, bibliotecas necessárias para renderizar o relatório e os dados para a renderização do relatório. As informações de XML de Layout e o JSon das informações para renderizar o relatório são enviados através do body da requisição HTTP. O SchemaXML e o BusinessCase não são necessários para gerar o relatório, pois os dados do layout já se encontram no XML do relatório.\n\nEsse método retorna a string em base64 da transformação aplicada pelo motor de relatórios dinâmicos localizado na solução <i>Beltaro.Business.Report</i>.
        /// </summary>
        /// <remarks>Operação bloqueápel.</remarks>
        /// <param name="parameters">Parâmetros contidos na querystring</param>
        /// <returns>Resultado em base64 string</returns>
        [Route("GetVResumoVendas_FaixaHorariaToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        public string GetVResumoVendas_FaixaHorariaToReportXml(string[] parameters)
        {

            string reportName = parameters[0];
            string jQueryExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string linqPropertiesSelect = parameters[3];
            string serviceBusUrl = parameters[4];
            // An unrecognized media flag throws FormatException before any work is done.
            bool hasMedia = System.Convert.ToBoolean(parameters[5]);


            Dictionary<string, string> dicPropertiesSelect = linqPropertiesSelect.ConvertToDictionary(",", "[", ":", "]");
            // The report keeps this extended expression, so its data reload applies the same
            // columns.
            jQueryExpression += $"LinqValidProperties{{LinqValidProperties#==#S{string.Join(",", dicPropertiesSelect.Keys)}}}";

            string entitySearchExpression = EntitySearch.ParseFromJEntitySearch(typeof(ConsResumoVendasUpsell.VResumoVendas_FaixaHoraria), jQueryExpression);

            var entities = repository.Context.GetVResumoVendas_FaixaHorariaByEntitySearchNoAssociations(entitySearchExpression, jQueryExpression);

            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject(typeof(ConsResumoVendasUpsell.VResumoVendas_FaixaHoraria).FullName, true);

            if (dicPropertiesSelect.Count > 0)
            {
                foreach (PropertyDefinitions metadataProperty in metadata[0].Properties)
                {
                    metadataProperty.IsBrowsable = dicPropertiesSelect.ContainsKey(metadataProperty.Name);
                    if (metadataProperty.IsBrowsable && !dicPropertiesSelect[metadataProperty.Name].IsNullOrEmpty()) metadataProperty.Caption = dicPropertiesSelect[metadataProperty.Name];
                    metadataProperty.Order = metadataProperty.IsBrowsable ? Array.IndexOf(dicPropertiesSelect.Keys.ToArray(), metadataProperty.Name) : -1;
                }
            }

            BeltaroZip z = new BeltaroZip();

            z.AddStringContent($"{reportName}.trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasUpsellDataSource",
                DataSourceObject = "GetVResumoVendas_FaixaHoraria",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));

            // The rendering assemblies are packed from bin, which needs HttpContext.Current.
            z.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            z.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));

            return Convert.ToBase64String(z.GetZipBytes());
        }
        #endregion
    }
}
