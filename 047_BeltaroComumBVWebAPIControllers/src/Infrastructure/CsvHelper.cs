using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Beltaro.Comum.BV.Utils.ImportacaoArquivos;
using Excel;

namespace Beltaro.Comum.BV.WebAPI.Infrastructure
{
    /// <summary>
    /// Reads the import spreadsheets: ';'-separated text, or the first sheet of an .xlsx workbook turned into that text.
    /// </summary>
    public class CsvHelper
    {
        /// <summary>
        /// One DadosArquivoCSV per line after the header line (discarded). The fields of a line fill Campo1, Campo2, ...
        /// in order; fields the line does not have are "", fields past Campo38 are ignored. Blank lines are skipped.
        /// </summary>
        public static List<DadosArquivoCSV> ReadCSV(Stream stream)
        {
            var lines = new List<string>();
            using (var reader = new StreamReader(stream, Encoding.UTF8, true))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                    lines.Add(line);
            }

            return lines.Skip(1).Where(l => !string.IsNullOrWhiteSpace(l)).Select(l => ToDados(l.Split(';'))).ToList();
        }

        /// <summary>
        /// The first sheet of an OpenXml workbook as ';'-separated lines joined by CRLF, ready for ReadCSV (its first
        /// row is the header). Rows whose cells are all empty are dropped.
        /// </summary>
        public static Stream ConvertExcelToCSV(Stream stream)
        {
            try
            {
                DataSet result;
                using (IExcelDataReader excelReader = ExcelReaderFactory.CreateOpenXmlReader(stream))
                {
                    result = excelReader.AsDataSet();
                    excelReader.Close();
                }

                var lines = new List<string>();
                if (result.Tables.Count > 0)
                {
                    foreach (DataRow row in result.Tables[0].Rows)
                    {
                        var cells = row.ItemArray.Select(c => c == null || c == DBNull.Value ? "" : Convert.ToString(c)).ToArray();
                        if (cells.Any(c => !string.IsNullOrWhiteSpace(c)))
                            lines.Add(string.Join(";", cells));
                    }
                }

                return new MemoryStream(Encoding.UTF8.GetBytes(string.Join("\r\n", lines)));
            }
            catch (Exception)
            {
                throw new Exception("Problema na conversão do arquivo Excel para CSV.");
            }
        }

        private static DadosArquivoCSV ToDados(string[] campos)
        {
            return new DadosArquivoCSV
            {
                Campo1 = Campo(campos, 0),
                Campo2 = Campo(campos, 1),
                Campo3 = Campo(campos, 2),
                Campo4 = Campo(campos, 3),
                Campo5 = Campo(campos, 4),
                Campo6 = Campo(campos, 5),
                Campo7 = Campo(campos, 6),
                Campo8 = Campo(campos, 7),
                Campo9 = Campo(campos, 8),
                Campo10 = Campo(campos, 9),
                Campo11 = Campo(campos, 10),
                Campo12 = Campo(campos, 11),
                Campo13 = Campo(campos, 12),
                Campo14 = Campo(campos, 13),
                Campo15 = Campo(campos, 14),
                Campo16 = Campo(campos, 15),
                Campo17 = Campo(campos, 16),
                Campo18 = Campo(campos, 17),
                Campo19 = Campo(campos, 18),
                Campo20 = Campo(campos, 19),
                Campo21 = Campo(campos, 20),
                Campo22 = Campo(campos, 21),
                Campo23 = Campo(campos, 22),
                Campo24 = Campo(campos, 23),
                Campo25 = Campo(campos, 24),
                Campo26 = Campo(campos, 25),
                Campo27 = Campo(campos, 26),
                Campo28 = Campo(campos, 27),
                Campo29 = Campo(campos, 28),
                Campo30 = Campo(campos, 29),
                Campo31 = Campo(campos, 30),
                Campo32 = Campo(campos, 31),
                Campo33 = Campo(campos, 32),
                Campo34 = Campo(campos, 33),
                Campo35 = Campo(campos, 34),
                Campo36 = Campo(campos, 35),
                Campo37 = Campo(campos, 36),
                Campo38 = Campo(campos, 37)
            };
        }

        private static string Campo(string[] campos, int indice)
        {
            return indice < campos.Length ? campos[indice] : "";
        }
    }
}
