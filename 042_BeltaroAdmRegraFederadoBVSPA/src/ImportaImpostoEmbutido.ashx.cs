/*
 * Handles an upload by reading the first posted file as semicolon-separated text, building one
 * ImpostoEmbutido per data row and writing the list back as JSON. ProcessRequest hands the parsing
 * to lerarquivo. Read2007Xlsx is a separate reader that takes the first worksheet of an .xlsx
 * stream and uses GetCellValue to resolve shared strings. IsReusable is true and GetHttpHandler
 * returns this same instance, so one object can serve many requests; the class has no fields, so
 * requests share no state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Web;
using System.Web.Routing;
using System.Web.Script.Serialization;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;


namespace Beltaro.Adm.Regra.Federado.BV.SPA
{
  /// <summary>
  /// Exported through MEF as an IHttpHandler, and also usable directly as a route handler.
  /// </summary>
  [Export(typeof(IHttpHandler))]
  public class ImportaImpostoEmbutido : IHttpHandler, IRouteHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            // Only the first posted file is read. A request with no files gets the plain reply
            // "Invalid call" instead of JSON.
            if (context.Request.Files.Count > 0)
            {
                try
                {
                    HttpPostedFile file = context.Request.Files[0];

                    // The JSON body is sent with a text/plain content type.
                    context.Response.ContentType = "text/plain";

                    JavaScriptSerializer serializer = new JavaScriptSerializer();

                    IList<ImpostoEmbutido> listaProduto = lerarquivo(file);
                    
                    // Raised to the maximum before serializing, because the default limit makes
                    // Serialize throw when a large list exceeds it.
                    serializer.MaxJsonLength = Int32.MaxValue;

                    context.Response.Write(serializer.Serialize(listaProduto));
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            else
            {
                context.Response.ContentType = "text/plain";
                context.Response.Write("Invalid call");
            }
        }



        public bool IsReusable
        {
            get
            {
                // True lets ASP.NET reuse this instance across requests, and GetHttpHandler hands
                // out this same instance.
                return true;
            }
        }

        /// <summary>
        /// Treats the first line as a header and checks it. Each later line whose first field is
        /// not empty becomes one entry, read by index: 0 code, 1 ex, 2 type, 4 to 7 rates, 8 start
        /// date, 10 key, 11 version, 12 source; fields 3 and 9 are skipped. A row with fewer than
        /// 13 fields, or a value that fails to convert, throws and the whole file is rejected.
        /// </summary>
        public IList<ImpostoEmbutido> lerarquivo(HttpPostedFile file) 
        {
            // pt-BR uses a comma as its decimal separator, and Convert.ToDecimal below follows
            // this thread culture, which is why dots are replaced with commas. The setting stays
            // on the thread after this method returns.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR", false);

            IList<ImpostoEmbutido> listaImpostoEmbutido = new List<ImpostoEmbutido>();

            try
            {
                StreamReader sr = new StreamReader(file.InputStream);
                String line = string.Empty;
                string linhaAtual = null;
                string[] linhaPartida=null;
                bool firstLine = true;

                while ((linhaAtual = sr.ReadLine()) != null)
                {
                    linhaPartida = linhaAtual.Split(';');

                    if (!firstLine)
                    {
                        ImpostoEmbutido impostoEmbutido = new ImpostoEmbutido();

                        // A line whose first field is empty is skipped without an error, so blank
                        // trailing lines are ignored.
                        string codigo = linhaPartida[0];

                        if (codigo != null && codigo != "")
                        {
                            // A type of 0 stores the code as the goods classification and any
                            // other number stores it as the service classification. Text that is
                            // not a number throws FormatException.
                            int tipo = Convert.ToInt32(linhaPartida[2]);

                           

                            if (tipo == 0)
                            {
                                impostoEmbutido.CodClassifFiscal = codigo;
                            }
                            else
                            {
                                impostoEmbutido.CodClassifFiscalServico = codigo;
                            }

                            impostoEmbutido.CodExTipi = linhaPartida[1];
                            
                            // For example, "12.45" becomes "12,45", which pt-BR reads as 12.45. A
                            // value already written with a comma passes through unchanged.
                            impostoEmbutido.NacionalFederal = Convert.ToDecimal(linhaPartida[4].Replace(".", ","));
                            
                            impostoEmbutido.ImportadosFederal = Convert.ToDecimal(linhaPartida[5].Replace(".", ","));
                            
                            impostoEmbutido.Estadual = Convert.ToDecimal(linhaPartida[6].Replace(".", ","));
                            
                            impostoEmbutido.Municipal = Convert.ToDecimal(linhaPartida[7].Replace(".", ","));

                            // The start date is kept as raw text and is never parsed or validated.
                            impostoEmbutido.VigenciaInicio = Convert.ToString( linhaPartida[8]);

                            impostoEmbutido.Chave = Convert.ToString( linhaPartida[10]);
                          
                            impostoEmbutido.Versao = Convert.ToString(linhaPartida[11]);

                            impostoEmbutido.Fonte = Convert.ToString(linhaPartida[12]);

                            

                            // The UF fields are set to empty strings rather than null, so they
                            // serialize as "" in the JSON.
                            impostoEmbutido.DescUf = "";
                            impostoEmbutido.IdUf = "";
                            impostoEmbutido.SiglaUf = "";
                            listaImpostoEmbutido.Add(impostoEmbutido);
                        }

                    }
                    else
                    {
                        // The header fails only when it has fewer than 7 fields and also lacks one
                        // of the listed names. A header with 7 or more fields is accepted whatever
                        // its names are. Names are matched as whole, case-sensitive fields. For
                        // example, "codigo;ex;tipo" throws, and a blank first line also throws
                        // because it splits into one empty field.
                        if (linhaPartida.Count() < 7
                            && (!linhaPartida.Contains("codigo")
                                || !linhaPartida.Contains("ex")
                                || !linhaPartida.Contains("tipo")
                                || !linhaPartida.Contains("descricao")
                                || !linhaPartida.Contains("nacionalfederal")
                                || !linhaPartida.Contains("importadosfederal")
                                || !linhaPartida.Contains("estadual")
                                || !linhaPartida.Contains("municipal")
                                || !linhaPartida.Contains("vigenciainicio")
                                || !linhaPartida.Contains("chave")
                                || !linhaPartida.Contains("versao")
                                || !linhaPartida.Contains("fonte")
                                ))
                            throw new System.Exception("O arquivo deve ter as colunas codigo, ex, tipo, descricao, nacionalfederal, importadosfederal, estadual, municipal, vigenciainicio, vigenciafim, chave, versao e fonte do arquivo nesta ordem.");
                    }           
                    // Cleared after every line, so only the first line is ever treated as the
                    // header.
                    firstLine = false;
                }

                sr.Close();
                sr.Dispose();

                return listaImpostoEmbutido;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads only the first sheet in workbook order. Its first row must have at least 7 cells,
        /// and its seventh cell supplies the version suffix. Each later row with a non-empty first
        /// cell becomes an entry, with cell 4 going to ImportadosFederal and cell 5 to
        /// NacionalFederal. The state, municipal, date, key and source fields are left unset.
        /// </summary>
        public IList<ImpostoEmbutido> Read2007Xlsx(Stream stream)
        {
            try
            {
                IList<ImpostoEmbutido> listaImpostoEmbutido = new List<ImpostoEmbutido>();

                using (SpreadsheetDocument spreadSheetDocument = SpreadsheetDocument.Open(stream, false))
                {
                    WorkbookPart workbookPart = spreadSheetDocument.WorkbookPart;

                    IEnumerable<Sheet> sheetCollection = spreadSheetDocument.WorkbookPart.Workbook.GetFirstChild<Sheets>().Elements<Sheet>();

                    // First() throws if the workbook has no sheets.
                    string relationshipId = sheetCollection.First().Id.Value;

                    WorksheetPart worksheetPart = (WorksheetPart)spreadSheetDocument.WorkbookPart.GetPartById(relationshipId);

                    Worksheet workSheet = worksheetPart.Worksheet;

                    SheetData sheetData = workSheet.GetFirstChild<SheetData>();

                    IEnumerable<Row> rows = sheetData.Descendants<Row>();

                    string expecificaoVersao = string.Empty;

                    bool firstLine = true;


                    // Descendants<Cell> counts only cells that are present in the XML. Empty cells
                    // that the writer omitted lower this count and shift the positions that
                    // ElementAt reads below.
                    if (rows.ToList()[0].Descendants<Cell>().Count() < 7)
                        throw new System.Exception("A planilha nao esta no formato correto. A planilha deve ter as colunas codigo, ex,	tabela,	descricao, aliqNac,	aliqImp, e a versão do arquivo nesta ordem.");

                    for (int i = 0; i < rows.ToList().Count; i++)
                    {
                        Row row = rows.ToList()[i];

                        if (!firstLine)
                        {
                            ImpostoEmbutido impostoEmbutido = new ImpostoEmbutido();

                            string codigo = GetCellValue(spreadSheetDocument, row.Descendants<Cell>().ElementAt(0));

                            if (codigo != null && codigo != "")
                            {
                                // This uses the same type rule as the text reader: 0 is goods,
                                // anything else is service.
                                int tipo = Convert.ToInt32(GetCellValue(spreadSheetDocument, row.Descendants<Cell>().ElementAt(2)));

                                if (tipo == 0)
                                    impostoEmbutido.CodClassifFiscal = codigo;
                                else
                                    impostoEmbutido.CodClassifFiscalServico = codigo;

                                decimal numeroImportadoFederal ;
                                // TryParse follows the thread's current culture, which this method
                                // does not set itself. A value that fails to parse aborts the
                                // whole sheet.
                                if (decimal.TryParse(GetCellValue (spreadSheetDocument, row.Descendants<Cell>().ElementAt(4)), out numeroImportadoFederal))
                                    impostoEmbutido.ImportadosFederal = Convert.ToDecimal(numeroImportadoFederal);
                                else
                                    throw new System.Exception("Nao conseguiu converter a Alíquota Origem Nacional " + impostoEmbutido.ImportadosFederal + ".");

                                if (decimal.TryParse(GetCellValue(spreadSheetDocument, row.Descendants<Cell>().ElementAt(5)), out numeroImportadoFederal))
                                    impostoEmbutido.NacionalFederal = Convert.ToDecimal(numeroImportadoFederal);
                                else
                                    throw new System.Exception("Nao conseguiu converter a Alíquota Origem Importado " + impostoEmbutido.NacionalFederal + ".");


                                // Every entry gets "IBPT" followed by the header's seventh cell.
                                // For example, a cell holding "15.1" gives "IBPT15.1".
                                impostoEmbutido.Versao = "IBPT" + expecificaoVersao;

                                listaImpostoEmbutido.Add(impostoEmbutido);
                            }
                            
                        }
                        else
                        {
                            // The header row produces no entry and only supplies the version
                            // suffix.
                            expecificaoVersao = GetCellValue(spreadSheetDocument, row.Descendants<Cell>().ElementAt(6));
                        }
                        firstLine = false;
                    }
                    
                }
                return listaImpostoEmbutido;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns an empty string for a cell with no value, including inline-string cells. For a
        /// shared-string cell, the stored value is an index into the shared string table; for
        /// example, "3" returns the text of the fourth entry. Any other cell returns its raw stored
        /// text.
        /// </summary>
        public static string GetCellValue(SpreadsheetDocument document, Cell cell)
        {
            SharedStringTablePart stringTablePart = document.WorkbookPart.SharedStringTablePart;
            if (cell.CellValue == null)
            {
                return string.Empty;
            }

            string value = cell.CellValue.InnerXml;

            if (cell.DataType != null && cell.DataType.Value == CellValues.SharedString)
            {
                return stringTablePart.SharedStringTable.ChildElements[Int32.Parse(value)].InnerText;
            }
            else
            {
                return value;
            }
        }

        #region IRouteHandler Members

        public IHttpHandler GetHttpHandler(RequestContext requestContext)
        {
            // Returns this instance rather than a new one, which fits with IsReusable returning
            // true.
            return this;
        }

        #endregion
    }
}
