// Stand-in for the Excel data reader 2.x (namespace Excel), not served (3.x renamed the namespace and moved AsDataSet
// out): reads the sheets of an OpenXml workbook (.xlsx) into a DataSet, one table per sheet, columns Column1..ColumnN,
// every cell as its text.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;

namespace Excel
{
    public interface IExcelDataReader : IDisposable
    {
        DataSet AsDataSet();
        void Close();
    }

    public static class ExcelReaderFactory
    {
        public static IExcelDataReader CreateOpenXmlReader(Stream fileStream)
        {
            return new ExcelOpenXmlReader(fileStream);
        }
    }

    internal class ExcelOpenXmlReader : IExcelDataReader
    {
        private static readonly XNamespace Main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
        private static readonly XNamespace RelationshipId = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
        private static readonly XNamespace PackageRelationships = "http://schemas.openxmlformats.org/package/2006/relationships";

        private ZipArchive archive;

        public ExcelOpenXmlReader(Stream fileStream)
        {
            archive = new ZipArchive(fileStream, ZipArchiveMode.Read, true);
        }

        public DataSet AsDataSet()
        {
            var dataSet = new DataSet();
            var sharedStrings = ReadSharedStrings();
            var relationships = Load("xl/_rels/workbook.xml.rels").Root.Elements(PackageRelationships + "Relationship")
                .ToDictionary(r => (string)r.Attribute("Id"), r => (string)r.Attribute("Target"));
            foreach (var sheet in Load("xl/workbook.xml").Root.Element(Main + "sheets").Elements(Main + "sheet"))
            {
                var target = relationships[(string)sheet.Attribute(RelationshipId + "id")];
                var path = target.StartsWith("/") ? target.Substring(1) : "xl/" + target;
                dataSet.Tables.Add(ReadSheet((string)sheet.Attribute("name"), Load(path), sharedStrings));
            }
            return dataSet;
        }

        private static DataTable ReadSheet(string name, XDocument sheet, IList<string> sharedStrings)
        {
            var rows = new List<Dictionary<int, string>>();
            foreach (var row in sheet.Root.Element(Main + "sheetData").Elements(Main + "row"))
            {
                var rowIndex = (int?)row.Attribute("r") ?? rows.Count + 1;
                while (rows.Count < rowIndex)
                    rows.Add(new Dictionary<int, string>());
                var cells = rows[rowIndex - 1];
                var nextColumn = 0;
                foreach (var cell in row.Elements(Main + "c"))
                {
                    var reference = (string)cell.Attribute("r");
                    var column = reference == null ? nextColumn : ColumnIndex(reference);
                    cells[column] = CellText(cell, sharedStrings);
                    nextColumn = column + 1;
                }
            }

            var table = new DataTable(name);
            var columnCount = rows.Count == 0 ? 0 : rows.Max(r => r.Count == 0 ? 0 : r.Keys.Max() + 1);
            for (var i = 1; i <= columnCount; i++)
                table.Columns.Add("Column" + i, typeof(string));
            foreach (var cells in rows)
            {
                var dataRow = table.NewRow();
                foreach (var cell in cells)
                    dataRow[cell.Key] = cell.Value;
                table.Rows.Add(dataRow);
            }
            return table;
        }

        private static int ColumnIndex(string reference)
        {
            var index = 0;
            foreach (var c in reference.TakeWhile(char.IsLetter))
                index = index * 26 + (char.ToUpperInvariant(c) - 'A' + 1);
            return index - 1;
        }

        private static string CellText(XElement cell, IList<string> sharedStrings)
        {
            var type = (string)cell.Attribute("t");
            if (type == "inlineStr")
                return string.Concat(cell.Descendants(Main + "t").Select(t => t.Value));
            var value = (string)cell.Element(Main + "v");
            if (value == null)
                return null;
            if (type == "s")
                return sharedStrings[int.Parse(value, CultureInfo.InvariantCulture)];
            if (type == "b")
                return value == "1" ? "True" : "False";
            return value;
        }

        private IList<string> ReadSharedStrings()
        {
            var document = Load("xl/sharedStrings.xml");
            if (document == null)
                return new List<string>();
            return document.Root.Elements(Main + "si").Select(si => string.Concat(si.Descendants(Main + "t").Select(t => t.Value))).ToList();
        }

        private XDocument Load(string path)
        {
            var entry = archive.GetEntry(path);
            if (entry == null)
                return null;
            using (var stream = entry.Open())
                return XDocument.Load(stream);
        }

        public void Close()
        {
            Dispose();
        }

        public void Dispose()
        {
            archive?.Dispose();
            archive = null;
        }
    }
}
