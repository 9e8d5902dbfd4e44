// Beltaro framework (Beltaro.Tools), missing from the first commit: the exports the Web API controllers offer for
// a BV query: an Excel workbook (whole or written page by page to a file), a report definition (.trdx XML) built
// from the entity metadata, and the zip package they are sent in.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace Beltaro.Tools
{
    /// <summary>Files and texts collected into one zip archive.</summary>
    public class BeltaroZip
    {
        private readonly List<KeyValuePair<string, byte[]>> _entries = new List<KeyValuePair<string, byte[]>>();

        public BeltaroZip AddFile(string path)
        {
            _entries.Add(new KeyValuePair<string, byte[]>(Path.GetFileName(path), System.IO.File.ReadAllBytes(path)));
            return this;
        }

        public BeltaroZip AddStringContent(string name, string content)
        {
            _entries.Add(new KeyValuePair<string, byte[]>(name, System.Text.Encoding.UTF8.GetBytes(content ?? "")));
            return this;
        }

        public byte[] GetZipBytes()
        {
            using (var stream = new MemoryStream())
            {
                using (var archive = new ZipArchive(stream, ZipArchiveMode.Create, true))
                {
                    foreach (var entry in _entries)
                        using (var s = archive.CreateEntry(entry.Key).Open()) s.Write(entry.Value, 0, entry.Value.Length);
                }
                return stream.ToArray();
            }
        }
    }

    /// <summary>Writes the visible properties (metadata Properties with IsBrowsable, by Order) of entities as sheet rows.</summary>
    internal static class SheetWriter
    {
        public static List<PropertyDefinitions> Columns(BeltaroEntityReferenceInfo metadata)
        {
            return (metadata == null || metadata.Properties == null ? new List<PropertyDefinitions>() : metadata.Properties)
                .Where(p => p.IsBrowsable).OrderBy(p => p.Order).ToList();
        }

        public static void WriteSheet(WorksheetPart part, BeltaroEntityReferenceInfo metadata, string filterText, IEnumerable<IEnumerable> pages)
        {
            var columns = Columns(metadata);
            using (var writer = OpenXmlWriter.Create(part))
            {
                writer.WriteStartElement(new Worksheet());
                writer.WriteStartElement(new SheetData());
                if (!string.IsNullOrEmpty(filterText)) WriteRow(writer, new object[] { filterText });
                WriteRow(writer, columns.Select(c => (object)c.Caption));
                foreach (var page in pages)
                    foreach (var entity in page)
                        WriteRow(writer, columns.Select(c => Format(entity.GetPropertyValue(c.Name), c.DataFormatString)));
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }

        private static object Format(object value, string format)
        {
            if (value == null || string.IsNullOrEmpty(format) || !(value is IFormattable)) return value;
            return ((IFormattable)value).ToString(format, CultureInfo.CurrentCulture);
        }

        private static void WriteRow(OpenXmlWriter writer, IEnumerable<object> values)
        {
            writer.WriteStartElement(new Row());
            foreach (var value in values)
            {
                Cell cell;
                if (value is byte || value is short || value is int || value is long || value is decimal || value is double || value is float)
                    cell = new Cell { DataType = CellValues.Number, CellValue = new CellValue(System.Convert.ToString(value, CultureInfo.InvariantCulture)) };
                else
                {
                    var text = value == null ? "" : value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) : value is bool ? ((bool)value ? "Sim" : "Não") : value.ToString();
                    cell = new Cell { DataType = CellValues.InlineString, InlineString = new InlineString(new DocumentFormat.OpenXml.Spreadsheet.Text(text)) };
                }
                writer.WriteElement(cell);
            }
            writer.WriteEndElement();
        }

        public static void WriteWorkbook(Stream stream, IEnumerable<System.Tuple<string, BeltaroEntityReferenceInfo, string, IEnumerable<IEnumerable>>> sheets)
        {
            using (var document = SpreadsheetDocument.Create(stream, SpreadsheetDocumentType.Workbook))
            {
                var workbookPart = document.AddWorkbookPart();
                workbookPart.Workbook = new Workbook(new Sheets());
                uint id = 1;
                foreach (var sheet in sheets)
                {
                    var part = workbookPart.AddNewPart<WorksheetPart>();
                    WriteSheet(part, sheet.Item2, sheet.Item3, sheet.Item4);
                    var name = (sheet.Item1 ?? "Plan" + id);
                    workbookPart.Workbook.Sheets.AppendChild(new Sheet { Id = workbookPart.GetIdOfPart(part), SheetId = id++, Name = name.Length > 31 ? name.Substring(0, 31) : name });
                }
                workbookPart.Workbook.Save();
            }
        }
    }

    public static class ExcelExport
    {
        public class EntitiesToExport
        {
            public IEnumerable Entities { get; set; }
            public BeltaroEntityReferenceInfo Metadata { get; set; }
            /// <summary>The filter as the user reads it; written above the header when given.</summary>
            public string JExpressionTranslated { get; set; }
        }

        /// <summary>An .xlsx workbook with one sheet per entry.</summary>
        public static byte[] CreateExcelDocumentFile(params EntitiesToExport[] exports)
        {
            using (var stream = new MemoryStream())
            {
                SheetWriter.WriteWorkbook(stream, exports.Select(e => System.Tuple.Create(e.Metadata == null ? null : e.Metadata.DisplayName, e.Metadata, e.JExpressionTranslated, (IEnumerable<IEnumerable>)new[] { e.Entities })));
                return stream.ToArray();
            }
        }
    }

    public static class ExcelExportPagination<T>
    {
        public const int PageSize = 5000;

        public class EntitiesToExport
        {
            public IQueryable<T> Entities { get; set; }
            public BeltaroEntityReferenceInfo Metadata { get; set; }
            public string JExpressionTranslated { get; set; }
        }

        /// <summary>
        /// Writes an .xlsx file reading the (ordered) query PageSize rows at a time, under ~/App_Data/ExcelExport of the
        /// web application (the temporary folder outside one), and returns the path of the file.
        /// </summary>
        public static string CreateExcelDocumentFileMapPath(string name, params EntitiesToExport[] exports)
        {
            var folder = System.Web.Hosting.HostingEnvironment.IsHosted ? System.Web.Hosting.HostingEnvironment.MapPath("~/App_Data/ExcelExport") : Path.Combine(Path.GetTempPath(), "ExcelExport");
            Directory.CreateDirectory(folder);
            var path = Path.Combine(folder, name + "_" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var stream = System.IO.File.Create(path))
                SheetWriter.WriteWorkbook(stream, exports.Select(e => System.Tuple.Create(name, e.Metadata, e.JExpressionTranslated, Pages(e.Entities))));
            return path;
        }

        private static IEnumerable<IEnumerable> Pages(IQueryable<T> query)
        {
            for (int skip = 0; ; skip += PageSize)
            {
                var page = query.Skip(skip).Take(PageSize).ToList();
                if (page.Count == 0) yield break;
                yield return page;
                if (page.Count < PageSize) yield break;
            }
        }
    }

    public static class ReportExport
    {
        public class EntitiesToExport
        {
            public string ReportName { get; set; }
            public BeltaroEntityReferenceInfo Metadata { get; set; }
            public string DataSourceAssembly { get; set; }
            public string DataSourceFullName { get; set; }
            public string DataSourceObject { get; set; }
            public string JExpressionTranslated { get; set; }
            public string JQueryExpression { get; set; }
            public string ServiceBusUrl { get; set; }
            public bool HasMedia { get; set; }
            public string Login { get; set; }
        }

        /// <summary>
        /// A report definition (.trdx XML): an object data source calling DataSourceObject of DataSourceFullName with the
        /// report item being processed ("= ReportItem"), the search as the report parameters that the data sources read
        /// (JqueryExpression, TranslatedJqueryExpression), a header with the report name and filter text, and one column
        /// per visible property.
        /// </summary>
        public static string CreateXmlReport(EntitiesToExport export)
        {
            XNamespace ns = "http://schemas.telerik.com/reporting/2021/1.0";
            var columns = SheetWriter.Columns(export.Metadata);
            var dataSource = new XElement(ns + "ObjectDataSource",
                new XAttribute("Name", "dataSource"),
                new XAttribute("DataSource", export.DataSourceFullName + ", " + export.DataSourceAssembly),
                new XAttribute("DataMember", export.DataSourceObject),
                new XElement(ns + "Parameters", Parameter(ns, "Parameter", "reportItem", "= ReportItem")));
            var header = new XElement(ns + "PageHeaderSection", new XAttribute("Name", "pageHeader"),
                new XElement(ns + "Items",
                    TextBox(ns, "title", export.ReportName),
                    TextBox(ns, "filter", export.JExpressionTranslated),
                    columns.Select((c, i) => TextBox(ns, "caption" + i, c.Caption))));
            var detail = new XElement(ns + "DetailSection", new XAttribute("Name", "detail"),
                new XElement(ns + "Items", columns.Select((c, i) => TextBox(ns, "value" + i, "= Fields." + c.Name, c.DataFormatString))));
            var report = new XElement(ns + "Report",
                new XAttribute("Name", export.ReportName ?? "Report"),
                new XAttribute("DataSourceName", "dataSource"),
                new XElement(ns + "DataSources", dataSource),
                new XElement(ns + "Items", header, detail),
                new XElement(ns + "ReportParameters",
                    Parameter(ns, "ReportParameter", "JqueryExpression", export.JQueryExpression),
                    Parameter(ns, "ReportParameter", "TranslatedJqueryExpression", export.JExpressionTranslated)));
            return new XDocument(new XDeclaration("1.0", "utf-8", null), report).ToString();
        }

        /// <summary>
        /// The physical path of the report template (.trdp or .trdx) that reportPath names relative to the application root;
        /// a path that resolves outside the root, or any other file, throws ArgumentException ("Relatório inválido.").
        /// </summary>
        public static string GetReportTemplateFullPath(string reportPath)
        {
            var server = System.Web.HttpContext.Current.Server;
            // The trailing separator keeps a sibling folder ("C:\app2" next to "C:\app") out of the prefix test.
            var appRoot = Path.GetFullPath(server.MapPath("~/"));
            if (!appRoot.EndsWith(Path.DirectorySeparatorChar.ToString()))
                appRoot += Path.DirectorySeparatorChar;
            // GetFullPath collapses "..", so the prefix test sees where the path really points.
            var fullPath = Path.GetFullPath(server.MapPath("~/" + reportPath));
            var extension = Path.GetExtension(fullPath);
            if (!fullPath.StartsWith(appRoot, StringComparison.OrdinalIgnoreCase)
                || !(string.Equals(extension, ".trdp", StringComparison.OrdinalIgnoreCase) || string.Equals(extension, ".trdx", StringComparison.OrdinalIgnoreCase)))
                throw new ArgumentException("Relatório inválido.", "reportPath");
            return fullPath;
        }

        private static XElement Parameter(XNamespace ns, string element, string name, string value)
        {
            return new XElement(ns + element, new XAttribute("Name", name), new XElement(ns + "Value", new XElement(ns + "String", value ?? "")));
        }

        private static XElement TextBox(XNamespace ns, string name, string value, string format = null)
        {
            var box = new XElement(ns + "TextBox", new XAttribute("Name", name), new XAttribute("Value", value ?? ""));
            if (!string.IsNullOrEmpty(format)) box.Add(new XAttribute("Format", "{0:" + format + "}"));
            return box;
        }
    }
}
