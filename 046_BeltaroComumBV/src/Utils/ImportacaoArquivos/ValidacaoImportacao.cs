/*
 * Drives an import once the file type's ITipoImportacao is known. The constructor runs its
 * validation, ConverteDadosParaTipoImportacao passes the parsed CSV rows to it, and
 * ExecutaImportacao writes its inclusion, change and deletion records as raw SQL batches inside
 * one transaction. Static helpers turn file text into decimals, dates, bytes and integers, reading
 * numbers in Brazilian Portuguese form, where a comma separates decimals and a dot separates
 * thousands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Text.RegularExpressions;
using Beltaro.Tools;

namespace Beltaro.Comum.BV.Utils.ImportacaoArquivos
{
    public class ValidacaoImportacao
    {
        ITipoImportacao _tipoValidacao;
        /// <summary>
        /// ValidaImportacao runs inside the constructor, so anything it throws stops the object
        /// from being created.
        /// </summary>
        public ValidacaoImportacao(ITipoImportacao tipoValidacao) {
            _tipoValidacao = tipoValidacao;
            _tipoValidacao.ValidaImportacao();       
        }

        /// <summary>
        /// Only forwards to the importer; results come back through the ref arguments.
        /// </summary>
        public void ConverteDadosParaTipoImportacao(List<DadosArquivoCSV> dadosArquivo, ref string mensagemRetorno,
                  ref bool geraArquivoTexto,ref bool temErro, ref int qtdeImportados, string origemRequisicao = null)
        {
            _tipoValidacao.ConverteDadosParaTipoImportacao(dadosArquivo, ref mensagemRetorno, ref geraArquivoTexto, ref temErro, ref qtdeImportados, origemRequisicao);
        }

        /// <summary>
        /// Runs inclusions, then changes, then deletions, all in one transaction, so a failure in
        /// any batch rolls back the batches already sent. A rollback that itself fails is ignored,
        /// so the full text of the original exception is what gets wrapped and rethrown.
        /// </summary>
        public void ExecutaImportacao(DbContext bm)
        {
            using (var transation = bm.Database.BeginTransaction())
            {
                try
                {
                    List<object> dados = _tipoValidacao.GetRegistrosInclusao();
                    Executa(TipoComando.Inclusao, dados, bm);

                    dados = _tipoValidacao.GetRegistrosAlteracao();
                    Executa(TipoComando.Alteracao, dados, bm);

                    dados = _tipoValidacao.GetRegistrosExclusao();
                    Executa(TipoComando.Exclusao, dados, bm);

                    transation.Commit();
                }
                catch (Exception e)
                {
                    try
                    {
                        transation.Rollback();
                    }
                    catch
                    {
                    }

                    throw new BeltaroComumBVException("Ocorreu um erro ao salvar os dados da importação: " + e.ToString());
                }

            }
        }

        /// <summary>
        /// Sends the records in pages of 1000, one SQL command per page built by the importer. For
        /// example, 2500 records give pages of 1000, 1000 and 500, and then an empty fourth page
        /// ends the loop. An empty list sends nothing.
        /// </summary>
        public void Executa(TipoComando tipoComando, List<object> dadosImportar, DbContext bm)
        {
            int pageNumber = 1;
            int pageSize = 1000;

            while (true)
            {
                var dados = dadosImportar.Skip((pageNumber - 1) * pageSize)
                  .Take(pageSize).ToList();

                if (dados.Count() > 0)
                {
                    string comando = CriaLinhaComando(tipoComando, dados);
                    // The unlimited timeout is set on the context itself, so it stays in force for
                    // every later command on it.
                    if (comando != "")
                        bm.Database.CommandTimeout = int.MaxValue;

                    bm.Database.ExecuteSqlCommand(comando);
                }
                else
                {
                    break;
                }

                pageNumber++;
            }
        }

        string CriaLinhaComando(TipoComando tipoComando , List<object> dados)
        {
            if (tipoComando == TipoComando.Inclusao)
                return _tipoValidacao.GetComandoInclusao(dados);
            else if (tipoComando == TipoComando.Alteracao)
                return _tipoValidacao.GetComandoAlteracao(dados);
            else if (tipoComando == TipoComando.Exclusao)
                return _tipoValidacao.GetComandoExclusao(dados);

            // Any other command type builds an empty command.
            return "";
        }

        /// <summary>
        /// When text has both dots and commas, the dots are taken as thousands separators and
        /// removed; any dot left is then read as the decimal separator. Example: 1.234,56 becomes
        /// 1234,56 and parses to 1234.56, and 12.5 becomes 12,5 and parses to 12.5. Unparseable
        /// text yields 0.
        /// </summary>
        public static decimal ConvertToDecimal(string value)
        {
            if (!value.IsNullOrEmpty())
                if (value.Contains(".") && value.Contains(","))
                    value = value.Replace(".", "");

            decimal item;
            decimal.TryParse(value.Replace(".", ","), System.Globalization.NumberStyles.Number, new System.Globalization.CultureInfo("pt-BR"), out item);
            return item;
        }

        /// <summary>
        /// Strips non-ASCII characters and accepts day-first or year-first dates with dashes or
        /// slashes, returning the date as yyyy-MM-dd text. Empty input comes back unchanged, and
        /// any other unparseable text throws.
        /// </summary>
        public static string ConvertToDateTime(string value)
        {
            if (!value.IsNullOrEmpty())
            {
                DateTime data = DateTime.Now;

                value = Regex.Replace(value, @"[^\u0000-\u007F]", string.Empty);

                string[] formats = { "dd-MM-yyyy", "dd/MM/yyyy", "yyyy-MM-dd", "yyyy/MM/dd"};
                string newFormat = "yyyy-MM-dd";
                if (!DateTime.TryParseExact(value, formats, System.Globalization.CultureInfo.InvariantCulture,
                                     System.Globalization.DateTimeStyles.None, out data))
                    throw new BeltaroComumBVException("Data inválida: " + value);
                string newdata = data.ToString(newFormat);

                return newdata;
            }
            else
            {
                return value;
            }
        }

        /// <summary>
        /// Same parsing as ConvertToDateTime, but returns the DateTime itself, and the current time
        /// for empty input.
        /// </summary>
        public static DateTime ConvertToDateTimeExact(string value)
        {
            if (!value.IsNullOrEmpty())
            {
                DateTime data = DateTime.Now;

                value = Regex.Replace(value, @"[^\u0000-\u007F]", string.Empty);

                string[] formats = { "dd-MM-yyyy", "dd/MM/yyyy", "yyyy-MM-dd", "yyyy/MM/dd" };
                if (!DateTime.TryParseExact(value, formats, System.Globalization.CultureInfo.InvariantCulture,
                                     System.Globalization.DateTimeStyles.None, out data))
                    throw new BeltaroComumBVException("Data inválida: " + value);

                return data;
            }
            else
            {
                return DateTime.Now;
            }
        }


        /// <summary>
        /// Uses the same dot handling but parses as a plain integer, so a value like 5.0, turned
        /// into 5,0, does not parse and returns 0.
        /// </summary>
        public static byte ConvertToByte(string value)
        {
            if (!value.IsNullOrEmpty())
                if (value.Contains(".") && value.Contains(","))
                    value = value.Replace(".", "");

            byte item;
            byte.TryParse(value.Replace(".", ","), out item);
            return item;
        }

        public static int ConvertToInt32(string value)
        {
            // Returns 0 when the text is not an integer.
            int item;
            int.TryParse(value, out item);
            return item;
        }

        /// <summary>
        /// Repeats ConvertToDecimal's normalization and parse and returns true when the parse
        /// fails, which tells a real 0 from a failed conversion.
        /// </summary>
        public static bool ProblemaComConversao(string value)
        {
            if (!value.IsNullOrEmpty())
                if (value.Contains(".") && value.Contains(","))
                    value = value.Replace(".", "");

            bool item;
            decimal novoValor;
            item = decimal.TryParse(value.Replace(".", ","), System.Globalization.NumberStyles.Number, new System.Globalization.CultureInfo("pt-BR"), out novoValor);
            return !item;
        }
    }

    public static class HelperTryParse
    {
        /// <summary>
        /// Unlike ConvertToInt32, returns null instead of 0 on failure.
        /// </summary>
        public static int? IntTryParse(this string item)
        {
            return int.TryParse(item, out int result) ? result : null as int?;
        }

        /// <summary>
        /// Removes every dot before parsing with the current culture, so 1.234 becomes 1234; how a
        /// comma is read depends on that culture.
        /// </summary>
        public static decimal? DecimalTryParse(this string item)
        {
            if (!item.IsNullOrEmpty())
                 item = item.Replace(".", "");

            return decimal.TryParse(item, out decimal result) ? result : null as decimal?;
        }
    }
}
