/*
 * Turns an uploaded workbook into semicolon-separated text and parses such text into
 * DadosArquivoCSV records. ConvertExcelToCSV emits one line per non-blank row of the first sheet,
 * with each field followed by ';' and lines joined by CRLF, and that stream can be handed to
 * ReadCSV. ReadCSV discards the first line as a header and maps the parts of each remaining line
 * through the positions in RegraImportacaoLimiteDesconto.Colunas.
 */
namespace Beltaro.Operacional.ArtigoPreco.BV.Rules
{
    using Excel;
    using Beltaro.Operacional.ArtigoPreco.BV.Models;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;

    public class CsvHelper
    {
        /// <summary>
        /// Buffers every line, starting at the stream's current position; an empty stream gives an
        /// empty list.
        /// </summary>
        public static List<DadosArquivoCSV> ReadCSV(Stream stream)
        {
            try
            {
                var fileLines = new List<string>();
                var streamReader = new StreamReader(stream);
                while (!streamReader.EndOfStream)
                    fileLines.Add(streamReader.ReadLine());

                if (fileLines.Count > 0)
                {
                    var columns = fileLines[0].Split(';');
                    // Drops the header line so that only data lines are mapped.
                    fileLines.Remove(fileLines[0]);
                }

                // Campo2 to Campo6 become "" when the split line has too few parts: "T1;G1" has
                // two parts, so Campo3 to Campo6 are empty. Campo1 has no such guard.
                List<DadosArquivoCSV> data = fileLines.Select(s => new { Linha = s.Split(';') }).
                Select(s => new DadosArquivoCSV
                {
                    Campo1 = s.Linha[RegraImportacaoLimiteDesconto.Colunas.COD_TAB_PRECO],
                    Campo2 = s.Linha.Count() > 1 ? s.Linha[RegraImportacaoLimiteDesconto.Colunas.COD_GRUPO_ECONOMICO] : "",
                    Campo3 = s.Linha.Count() > 2 ? s.Linha[RegraImportacaoLimiteDesconto.Colunas.COD_FILIAL] : "",
                    Campo4 = s.Linha.Count() > 3 ? s.Linha[RegraImportacaoLimiteDesconto.Colunas.COD_SKU] : "",
                    Campo5 = s.Linha.Count() > 4 ? s.Linha[RegraImportacaoLimiteDesconto.Colunas.LIMITE_DESCONTO] : "",
                    Campo6 = s.Linha.Count() > 5 ? s.Linha[RegraImportacaoLimiteDesconto.Colunas.ID_PRD_LIMITE_DESCONTO] : "",
                }).ToList();

                return data;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// AsDataSet, used here without options, names the columns Column1, Column2 and so on, and
        /// keeps the sheet's first row as data. That row becomes the header line that ReadCSV
        /// skips.
        /// </summary>
        public static Stream ConvertExcelToCSV(Stream stream)
        {
            try
            {
                IExcelDataReader excelReader = ExcelReaderFactory.CreateOpenXmlReader(stream);
                DataSet result = excelReader.AsDataSet();
                excelReader.Close();

                var sb = new System.Text.StringBuilder();
                // Rows whose Column1 is null or empty are dropped. Only Column1 to Column7, plus
                // Column50 on wide sheets, are written. A three-column row "10","A","" becomes
                // "10;A;;".
                List<string> lista = result.Tables[0].AsEnumerable().Where(w => w.Table.Columns.Count > 0 ? !String.IsNullOrEmpty(Convert.ToString(w["Column1"])) : false).Select(r => (r.Table.Columns.Count > 0 ? Convert.ToString(r["Column1"]) + ";" : "")
                                                                                            + (r.Table.Columns.Count > 1 ? Convert.ToString(r["Column2"]) + ";" : "")
                                                                                            + (r.Table.Columns.Count > 2 ? Convert.ToString(r["Column3"]) + ";" : "")
                                                                                            + (r.Table.Columns.Count > 3 ? Convert.ToString(r["Column4"]) + ";" : "")
                                                                                            + (r.Table.Columns.Count > 4 ? Convert.ToString(r["Column5"]) + ";" : "")
                                                                                            + (r.Table.Columns.Count > 5 ? Convert.ToString(r["Column6"]) + ";" : "")
                                                                                            + (r.Table.Columns.Count > 6 ? Convert.ToString(r["Column7"]) + ";" : "")
                                                                                            + (r.Table.Columns.Count > 49 ? Convert.ToString(r["Column50"]) + ";" : "")).ToList();
                string csv = string.Join("\r\n", lista);

                Stream streamCsv = csv.ConvertToStream();

                return streamCsv;
            }
            catch (Exception)
            {
                // Any failure in reading or converting reaches the caller as this single message,
                // and the underlying exception is not attached.
                throw new Exception("Problema na conversão do arquivo Excel para CSV.");
            }
        }
    }
}
