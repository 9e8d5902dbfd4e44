/*
 * Receives spreadsheet or list uploads over HTTP, turns them into rows of DadosArquivoCSV,
 * validates them through ValidacaoImportacao and either saves them or returns them, always
 * answering with a Retorno object rather than an HTTP error. Each action first calls GetFile
 * (multipart file in CSV or xlsx) or GetList (comma-separated form fields), which fill the shared
 * _provider field with the parsed multipart request. The actions then pass _provider.FormData to
 * TipoImportacao.CriaTipoImportacao, so the read step must run before that call. Conversion fills
 * a message, error and alert flags and an imported count by ref, and those values decide Sucesso,
 * Mensagem and an optional Base64 log.
 */
using Beltaro.Comum.BV.DomainApp;
using Beltaro.Comum.BV.Utils;
using Beltaro.Comum.BV.Utils.ImportacaoArquivos;
using Beltaro.Comum.BV.WebAPI.Infrastructure;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Web.Http;

namespace Beltaro.Comum.BV.WebAPI.Controllers
{
    /// <summary>
    /// Routes resolve as BeltaroComumBVImportacaoArquivo/{route}; since the body is multipart, the
    /// simple action parameters bind from the query string by Web API's default rules.
    /// </summary>
    [RoutePrefix("BeltaroComumBVImportacaoArquivo")]
    public class BeltaroComumBVImportacaoArquivoController : ApiController
    {
        /// <summary>
        /// Holds the multipart content read by GetFile or GetList so the calling action can still
        /// reach its FormData afterwards; it stays null until one of them has run.
        /// </summary>
        MultipartFormDataMemoryStreamProvider _provider = null;

        /// <summary>
        /// Reads the first uploaded file of a multipart request and parses it into rows, converting
        /// xlsx to CSV first; it returns an anonymous object whose ListaDadosArquivo property holds
        /// the rows, and every failure surfaces as an exception.
        /// </summary>
        public async Task<object> GetFile()
        {
            // Non-multipart requests are rejected with 415 before anything is buffered.
            if (!Request.Content.IsMimeMultipartContent())
                throw new HttpResponseException(HttpStatusCode.UnsupportedMediaType);

            _provider = new MultipartFormDataMemoryStreamProvider();

            // Buffers every part into memory through the provider, filling both Files and
            // FormData.
            await Request.Content.ReadAsMultipartAsync(_provider);

            // First throws when no file part was sent; this sits outside the try below, so that
            // message reaches the caller without the "Impossível importar" prefix.
            var file = _provider.Files.First();

            // The check is on the content disposition Name, lower-cased, and the extension only
            // has to appear somewhere in it, e.g. "dados.CSV" passes while "dados.txt" is
            // rejected.
            if (!file.Headers.ContentDisposition.Name.ToLower().Contains(".csv") && !file.Headers.ContentDisposition.Name.ToLower().Contains(".xlsx"))
            {
                throw new Exception("Para Importação de arquivo, só é permitido os tipos .xlsx (excel) e .csv");
            }

            var registrosArquivo = new List<DadosArquivoCSV>();

            try
            {
                var stream = await file.ReadAsStreamAsync();

                // Matching ".xls" here also catches ".xlsx", which is the only spreadsheet type
                // the filter above lets through.
                if (file.Headers.ContentDisposition.Name.ToLower().Contains(".xls"))
                {
                    stream = CsvHelper.ConvertExcelToCSV(stream);
                }

                registrosArquivo = CsvHelper.ReadCSV(stream);

                // An empty result is turned into an exception so that callers never receive an
                // empty list as success.
                if (!registrosArquivo.Any())
                {
                    throw new Exception("Arquivo não contem dados para Importação.");
                }
            }
            catch (Exception ex)
            {
                // Every inner failure, including the empty-file case just above, is rethrown with
                // this prefix followed by the original message.
                throw new Exception("Impossível importar o arquivo, verifique se o mesmo não possui dados corrompidos ou inválidos:" + ex.Message.ToString());
            }

            return new { ListaDadosArquivo = registrosArquivo };
        }

        /// <summary>
        /// Builds the rows from two comma-separated form fields instead of a file: the first field
        /// gives Campo1 (SKU) and the second gives Campo2 (quantity), paired by position.
        /// </summary>
        public async Task<object> GetList()
        {
            if (!Request.Content.IsMimeMultipartContent())
                throw new HttpResponseException(HttpStatusCode.UnsupportedMediaType);

            _provider = new MultipartFormDataMemoryStreamProvider();

            await Request.Content.ReadAsMultipartAsync(_provider);

            var registrosArquivo = new List<DadosArquivoCSV>();

            try
            {
                // FormData is read by index, so the SKU field must be the first form part and the
                // quantity field the second.
                if (_provider.FormData.Count > 0)
                {
                    // Sku
                    var lstSku = _provider.FormData[0];

                    // Quantidade
                    var lstQtde = _provider.FormData[1];

                    // Each pass cuts the text before the next comma from both strings and keeps
                    // the remainder; for "A,B,C" and "1,2,3" the loop yields A/1 and B/2 and
                    // leaves "C" and "3".
                    while (lstSku.IndexOf(",") >= 0)
                    {
                        var sku = lstSku.Substring(0, lstSku.IndexOf(","));
                        var qtde = lstQtde.Substring(0, lstQtde.IndexOf(","));

                        registrosArquivo.Add(new DadosArquivoCSV() { Campo1 = sku, Campo2 = qtde });

                        // Equivalent to taking everything after the first comma; the quantity
                        // string is trimmed in the same step so the two lists stay aligned.
                        lstSku = lstSku.Substring(lstSku.IndexOf(",") + 1, (lstSku.Length - (lstSku.IndexOf(",") + 1)));
                        lstQtde = lstQtde.Substring(lstQtde.IndexOf(",") + 1, (lstQtde.Length - (lstQtde.IndexOf(",") + 1)));
                    }

                    // Adds the last pair that follows the final comma; a trailing comma, as in
                    // "A,B,", leaves an empty remainder, so nothing more is added.
                    if (lstSku.Length > 0)
                    {
                        registrosArquivo.Add(new DadosArquivoCSV() { Campo1 = lstSku, Campo2 = lstQtde });
                    }
                }

                // With no form fields, or only empty ones, this throws and the wrapper below
                // prefixes the message.
                if (!registrosArquivo.Any())
                {
                    throw new Exception("Arquivo não contem dados para Importação.");
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Impossível importar o arquivo, verifique se o mesmo não possui dados corrompidos ou inválidos:" + ex.Message.ToString());
            }

            return new { ListaDadosArquivo = registrosArquivo };
        }

        /// <summary>
        /// Imports a spreadsheet of SKU-based data: it rejects duplicate keys for most types,
        /// converts and validates the rows, and then saves them and builds a detailed message, or
        /// returns the raw rows without saving.
        /// </summary>
        [BeltaroComumBVImportacaoArquivoControllerAuthorize]
        [HttpPost]
        [Route("ImportaArquivoSKUs")]
        public async Task<object> ImportaArquivoSKUs(TipoImportacaoArquivo tipoArquivo, bool salvaDadosNoServidor, string origemRequisicao = null)
        {
            // Starts as a failure, so each early return below reports Sucesso false unless a
            // branch sets it.
            Retorno retorno = new Retorno() { Sucesso = false, PossuiCriticasImportacao = false };

            var listaArquivo = new List<DadosArquivoCSV>();

            try
            {
                // Errors from reading the file are not thrown to the client; their message becomes
                // Mensagem and the method returns.
                var retorGetFile = await this.GetFile();

                // Reads back the ListaDadosArquivo property of the anonymous object GetFile
                // returned.
                listaArquivo = (List<DadosArquivoCSV>)retorGetFile.GetPropertyValue("ListaDadosArquivo");
            }
            catch (Exception ex)
            {
                retorno.Mensagem = ex.Message.ToString();

                return retorno;
            }

            try
            {
                var retornoExecucao = string.Empty;
                var possuiErro = false;
                var possuiAlerta = false;
                var qtdeRegistrosImportados = 0;

                // Groups rows by Campo1, or by Campo2 when Campo1 is null or empty, and keeps the
                // keys that occur more than once; rows ("X",…) and ("X",…) give the list ["X"].
                var registrosDuplicadosArquivo = listaArquivo
                    .GroupBy(x => x.Campo1.IsNullOrEmpty() ? x.Campo2 : x.Campo1)
                    .Where(g => g.Count() > 1)
                    .Select(g => g.Key)
                    .ToList();

                if (!registrosDuplicadosArquivo.IsNullOrEmpty())
                {
                    // The two wholesale stock configuration types accept repeated keys; every
                    // other type stops the import here.
                    if (tipoArquivo != TipoImportacaoArquivo.ConfiguracaoEstoqueAtacadoPorSKU && tipoArquivo != TipoImportacaoArquivo.ConfiguracaoEstoqueAtacadoPorEstampa)
                    {
                        if (registrosDuplicadosArquivo.Count() >= 1)
                        {
                            // Thrown inside the try, so it ends up in the generic catch with the
                            // "Ocorreu um erro" prefix.
                            throw new Exception("\r\nOs registros em duplicidade devem ser removidos do arquivo de Importação");
                        }
                    }
                }

                // _provider is the one GetFile just filled, so any extra form fields of the same
                // request reach the import type factory; Item1 feeds the validation and Item2 the
                // save step.
                var tipoImportacao = TipoImportacao.CriaTipoImportacao(tipoArquivo, _provider.FormData);

                var validacaoImportacao = new ValidacaoImportacao(tipoImportacao.Item1);

                // Fills the message text, the error and alert flags and the imported count by ref;
                // only this action also passes origemRequisicao.
                validacaoImportacao.ConverteDadosParaTipoImportacao(listaArquivo, ref retornoExecucao, ref possuiErro, ref possuiAlerta, ref qtdeRegistrosImportados, origemRequisicao);

                // When false, nothing is written and the unconverted file rows go back to the
                // client.
                if (salvaDadosNoServidor)
                {
                    //Salva itens importados na base de dados
                    validacaoImportacao.ExecutaImportacao(tipoImportacao.Item2);

                    //Traz o retorno personalizado para certas importações
                    if (tipoArquivo == TipoImportacaoArquivo.ConfiguracaoEstoqueAtacadoPorSKU
                        || tipoArquivo == TipoImportacaoArquivo.ConfiguracaoEstoqueAtacadoPorEstampa
                        || tipoArquivo == TipoImportacaoArquivo.ConfiguracaoEstoqueAtacadoSugestoes
                        || tipoArquivo == TipoImportacaoArquivo.ImportacaoDesconto)
                    {
                        // Monta texto para retorno
                        retorno.QtdeRegistrosPlanilha = listaArquivo.Count();
                        // Counts come from two sources: the planilha total is every row read from
                        // the file, the imported total is what conversion reported.
                        retorno.QtdeRegistrosImportados = qtdeRegistrosImportados;

                        // Picks singular or plural wording; 0 or 1 imported gives "Foi importado …
                        // registro", 2 or more gives "Foram importados … registros".
                        var textoFoi = (qtdeRegistrosImportados <= 1 ? "Foi importado" : "Foram importados");
                        var textoRegistro = (qtdeRegistrosImportados <= 1 ? "registro" : "registros");
                        // The singular or plural here follows the number of rows in the file, not
                        // the imported count.
                        var textoExiste = (listaArquivo.Count() <= 1 ? "existente" : "existentes");

                        // Não Importou
                        if (retorno.QtdeRegistrosImportados == 0 && retornoExecucao == string.Empty)
                        {
                            retorno.Mensagem = "não foi encontrado registro para Importação!";
                        }
                        else if (retorno.QtdeRegistrosImportados == 0 && retornoExecucao != string.Empty)
                        {
                            retorno.Mensagem = "Nemhum registro foi importado!<br><br>" + retornoExecucao;
                        }
                        else // Importou
                        {
                            // Importou Tudo
                            if (retorno.QtdeRegistrosPlanilha == retorno.QtdeRegistrosImportados)
                            {
                                // Above 10 imported rows the conversion text is left out and the
                                // user is pointed to the paged list instead; e.g. 12 of 12 gives
                                // "Foram importados 12 registros!".
                                if (retorno.QtdeRegistrosImportados > 10)
                                {
                                    retorno.Mensagem = "Importação realizada com sucesso!<br><br>" + "Foram importados " + retorno.QtdeRegistrosImportados.ToString() + " registros!<br><br>Verifique os itens nas paginações!";
                                }
                                else
                                {
                                    retorno.Mensagem = "Importação realizada com sucesso!<br><br>" + textoFoi + " " + retorno.QtdeRegistrosImportados.ToString() + " " + textoRegistro + "!<br><br>" + retornoExecucao;
                                }
                            }
                            else // Importou Parcial
                            {
                                // Partial import: fewer imported than read, e.g. 3 of 5 gives
                                // "Foram importados 3 registros de 5 existentes na planilha!".
                                if (retorno.QtdeRegistrosImportados > 10)
                                {
                                    retorno.Mensagem = "Importação realizada!<br><br>" + "Foram importados " + retorno.QtdeRegistrosImportados.ToString() + " registros de " + retorno.QtdeRegistrosPlanilha.ToString() + " existentes na planilha!<br><br>Verifique os itens nas paginações!<br><br>";
                                }
                                else
                                {
                                    retorno.Mensagem = "Importação realizada!<br><br>" + textoFoi + " " + retorno.QtdeRegistrosImportados.ToString() + " " + textoRegistro + " de " + retorno.QtdeRegistrosPlanilha.ToString() + " " + textoExiste + " na planilha!<br><br>" + retornoExecucao;
                                }
                            }
                        }
                    }
                    else
                    {
                        // All other import types get one generic message followed by the
                        // conversion text.
                        retorno.Mensagem = "Importação realizada com sucesso!<br><br>" + retornoExecucao;
                    }

                    // Without conversion errors the call succeeds, and PossuiCriticasImportacao
                    // flags that the conversion text still carried remarks.
                    if (!possuiErro) //false pq se a msg retorno voltou com aviso de erro na importação, ele não retona como sucesso na importação
                    {
                        retorno.PossuiCriticasImportacao = !retornoExecucao.IsNullOrEmpty();
                        retorno.Sucesso = true;

                        return retorno;
                    }
                    else
                    {
                        // The log text joins the message built so far with the conversion text and
                        // turns each <br> into a CRLF so it reads as plain text.
                        retornoExecucao = (retorno.Mensagem + retornoExecucao).Replace("<br>", "\r\n");

                        // Appended after the log text was built, so this hint appears only in
                        // Mensagem.
                        retorno.Mensagem += "Verifique o arquivo de log.";

                        // UnicodeEncoding with its default settings gives UTF-16 little-endian
                        // bytes, and those are what get Base64-encoded below.
                        var utf8WithBom = new UnicodeEncoding();

                        // Sucesso stays true even when conversion reported errors; the details
                        // travel in ArquivoLog.
                        retorno.Sucesso = true;

                        /// Arquivo de Log
                        retorno.ArquivoLog = Convert.ToBase64String(utf8WithBom.GetBytes(retornoExecucao));

                        return retorno;
                    }
                }
                else // Retorna Dados Processados, sem salvar no banco
                {
                    retorno.Sucesso = true;
                    retorno.Mensagem = "Importação realizada com sucesso!<br><br>" + retornoExecucao;
                    // Returns the rows as read from the file, not the converted records that the
                    // other actions return from GetRegistrosInclusao.
                    retorno.ListaDadosArquivo = listaArquivo.Cast<object>().ToList();

                    return retorno;
                }
            }
            catch (BeltaroComumBVException ex)
            {
                retorno.Mensagem = ex.Message.ToString();

                return retorno;
            }
            catch (Exception ex)
            {
                // Any other failure, including the duplicate check, is reported with this prefix
                // and Sucesso false.
                retorno.Mensagem = "Ocorreu um erro na importação de arquivo: " + ex.Message.ToString();

                return retorno;
            }
        }

        /// <summary>
        /// Recebe a planilha da tela de importacao generica e faz o processamento do arquivo recebido 
        /// como forma de teste. Metodo pode ser usado como base para a construcao de outras regras de negocio
        /// </summary>
        [HttpPost]
        [Route("ImportaArquivoGenerico")]
        public async Task<object> ImportaArquivoGenerico(TipoImportacaoArquivo tipoArquivo, bool salvaDadosNoServidor)
        {
            // Same default failure result as the other actions; only the branches below set
            // success.
            Retorno retorno = new Retorno() { Sucesso = false, PossuiCriticasImportacao = false };

            var listaArquivo = new List<DadosArquivoCSV>();

            try
            {
                // Reading problems become Mensagem rather than an HTTP error, just as in the SKU
                // import.
                var retorGetFile = await this.GetFile();

                listaArquivo = (List<DadosArquivoCSV>)retorGetFile.GetPropertyValue("ListaDadosArquivo");
            }
            catch (Exception ex)
            {
                retorno.Mensagem = ex.Message.ToString();

                return retorno;
            }

            try
            {
                var retornoExecucao = "";
                var possuiErro = false;
                var possuiAlerta = false;
                var qtdeRegistrosImportados = 0;

                // Relies on _provider having been filled by the GetFile call above in this same
                // request.
                var tipoImportacao = TipoImportacao.CriaTipoImportacao(tipoArquivo, _provider.FormData);

                var validacaoImportacao = new ValidacaoImportacao(tipoImportacao.Item1);

                // No duplicate check runs here, so repeated keys reach the conversion unchanged.
                validacaoImportacao.ConverteDadosParaTipoImportacao(listaArquivo
                                                                  , ref retornoExecucao
                                                                  , ref possuiErro
                                                                  , ref possuiAlerta
                                                                  , ref qtdeRegistrosImportados);

                if (salvaDadosNoServidor)
                {
                    //Salva itens importados na base de dados
                    validacaoImportacao.ExecutaImportacao(tipoImportacao.Item2);

                    // Same outcome rule as the SKU import: with no errors the call succeeds and
                    // remarks only raise PossuiCriticasImportacao.
                    if (!possuiErro)
                    {
                        retorno.PossuiCriticasImportacao = !retornoExecucao.IsNullOrEmpty();
                        retorno.Sucesso = true;
                        retorno.Mensagem = "Importação realizada com sucesso!<br><br>" + retornoExecucao;

                        return retorno;
                    }
                    else
                    {
                        //Formata a mensagem para jogar no arquivo de log
                        retornoExecucao = retornoExecucao.Replace("<br>", "\r\n");

                        var utf8WithBom = new UnicodeEncoding();

                        // Reported as a success; the Base64 log carries the error details.
                        retorno.Sucesso = true;
                        retorno.Mensagem = "Importação realizada com sucesso!<br><br>Verifique o arquivo de log.";

                        /// Arquivo de Log
                        retorno.ArquivoLog = Convert.ToBase64String(utf8WithBom.GetBytes(retornoExecucao));

                        return retorno;
                    }
                }
                else // Retorna Dados Processados, sem salvar no banco
                {
                    // In preview mode an alert turns Sucesso to false, but the converted records
                    // are still returned so the client can show them.
                    if (!possuiAlerta)
                    {
                        retorno.Sucesso = true;
                        retorno.Mensagem = "Importação realizada com sucesso!<br><br>" + retornoExecucao;
                        // Returns the records the import type built during conversion instead of
                        // the raw file rows.
                        retorno.ListaDadosArquivo = tipoImportacao.Item1.GetRegistrosInclusao();
                    }
                    else
                    {
                        retorno.Sucesso = false;
                        retorno.Mensagem = "Importação com problema!<br><br>" + retornoExecucao;
                        retorno.ListaDadosArquivo = tipoImportacao.Item1.GetRegistrosInclusao();
                    }

                    return retorno;
                }
            }
            catch (BeltaroComumBVException ex)
            {
                retorno.Mensagem = ex.Message.ToString();

                return retorno;
            }
            catch (Exception ex)
            {
                // Unexpected failures are reported with a prefix; the domain exception above keeps
                // its own message.
                retorno.Mensagem = "Ocorreu um erro na Importação de arquivo: " + ex.Message.ToString();

                return retorno;
            }
        }

        /// <summary>
        /// Imports period targets for one scenario: each file row is tagged with idMetaCenario and
        /// then handled like the generic import.
        /// </summary>
        [HttpPost]
        [Route("ImportaArquivoPeriodoMeta")]
        public async Task<object> ImportaArquivoPeriodoMeta(TipoImportacaoArquivo tipoArquivo, int idMetaCenario, bool salvaDadosNoServidor)
        {
            // Starts as a failure so the read error path below returns Sucesso false.
            Retorno retorno = new Retorno() { Sucesso = false, PossuiCriticasImportacao = false };

            var listaArquivo = new List<DadosArquivoCSV>();

            try
            {
                var retorGetFile = await this.GetFile();

                listaArquivo = (List<DadosArquivoCSV>)retorGetFile.GetPropertyValue("ListaDadosArquivo");
            }
            catch (Exception ex)
            {
                // A file that could not be read ends the request here with the read error as
                // message.
                retorno.Mensagem = ex.Message.ToString();

                return retorno;
            }

            // Tags every row with the scenario id in Campo17 before conversion, overwriting any
            // value the file held there; e.g. idMetaCenario 7 sets "7" on every row.
            foreach(var item in listaArquivo)
            {
                item.Campo17 = idMetaCenario.ToString();
            }

            try
            {
                var retornoExecucao = "";
                var possuiErro = false;
                var possuiAlerta = false;
                var qtdeRegistrosImportados = 0;

                // Relies on _provider having been filled by the GetFile call above in this same
                // request.
                var tipoImportacao = TipoImportacao.CriaTipoImportacao(tipoArquivo, _provider.FormData);

                var validacaoImportacao = new ValidacaoImportacao(tipoImportacao.Item1);

                validacaoImportacao.ConverteDadosParaTipoImportacao(listaArquivo
                                                                  , ref retornoExecucao
                                                                  , ref possuiErro
                                                                  , ref possuiAlerta
                                                                  , ref qtdeRegistrosImportados);

                if (salvaDadosNoServidor)
                {
                    //Salva itens importados na base de dados
                    validacaoImportacao.ExecutaImportacao(tipoImportacao.Item2);

                    // On success Mensagem is only the conversion text, with no "sucesso" prefix.
                    if (!possuiErro)
                    {
                        retorno.PossuiCriticasImportacao = !retornoExecucao.IsNullOrEmpty();
                        retorno.Sucesso = true;
                        retorno.Mensagem = retornoExecucao;

                        return retorno;
                    }
                    else
                    {
                        //Formata a mensagem para jogar no arquivo de log
                        retornoExecucao = retornoExecucao.Replace("<br>", "\r\n");

                        var utf8WithBom = new UnicodeEncoding();

                        retorno.Sucesso = true;
                        // Reported as a success; the Base64 log carries the error details.
                        retorno.Mensagem = "Verifique o arquivo de log.";

                        /// Arquivo de Log
                        retorno.ArquivoLog = Convert.ToBase64String(utf8WithBom.GetBytes(retornoExecucao));

                        return retorno;
                    }
                }
                else // Retorna Dados Processados, sem salvar no banco
                {
                    // An alert in preview mode gives Sucesso false while still sending the
                    // converted records.
                    if (!possuiAlerta)
                    {
                        retorno.Sucesso = true;
                        retorno.Mensagem = "Importação realizada com sucesso!<br><br>" + retornoExecucao;
                        retorno.ListaDadosArquivo = tipoImportacao.Item1.GetRegistrosInclusao();
                    }
                    else
                    {
                        retorno.Sucesso = false;
                        retorno.Mensagem = "Importação com problema!<br><br>" + retornoExecucao;
                        retorno.ListaDadosArquivo = tipoImportacao.Item1.GetRegistrosInclusao();
                    }

                    return retorno;
                }
            }
            catch (BeltaroComumBVException ex)
            {
                // Domain exceptions keep their own message, unprefixed.
                retorno.Mensagem = ex.Message.ToString();

                return retorno;
            }
            catch (Exception ex)
            {
                retorno.Mensagem = "Ocorreu um erro na Importação de arquivo: " + ex.Message.ToString();

                return retorno;
            }
        }

        /// <summary>
        /// Imports SKU and quantity pairs sent as form fields instead of a file, using GetList; it
        /// follows the generic import's save flow.
        /// </summary>
        [BeltaroComumBVImportacaoArquivoControllerAuthorize]
        [HttpPost]
        [Route("ImportaListaSKUs")]
        public async Task<object> ImportaListaSKUs(TipoImportacaoArquivo tipoArquivo, bool salvaDadosNoServidor)
        {
            // Starts as a failure so any early return reports Sucesso false.
            Retorno retorno = new Retorno() { Sucesso = false, PossuiCriticasImportacao = false };

            var listaArquivo = new List<DadosArquivoCSV>();

            try
            {
                // GetList fills _provider from this request, so the SKU and quantity fields also
                // stay in the FormData passed to the factory below.
                var retorGetList = await this.GetList();

                listaArquivo = (List<DadosArquivoCSV>)retorGetList.GetPropertyValue("ListaDadosArquivo");
            }
            catch (Exception ex)
            {
                retorno.Mensagem = ex.Message.ToString();

                return retorno;
            }

            try
            {
                var retornoExecucao = "";
                var possuiErro = false;
                var possuiAlerta = false;
                var qtdeRegistrosImportados = 0;

                // Depends on GetList having run first, since it reads _provider.FormData.
                var tipoImportacao = TipoImportacao.CriaTipoImportacao(tipoArquivo, _provider.FormData);

                var validacaoImportacao = new ValidacaoImportacao(tipoImportacao.Item1);

                validacaoImportacao.ConverteDadosParaTipoImportacao(listaArquivo
                                                                  , ref retornoExecucao
                                                                  , ref possuiErro
                                                                  , ref possuiAlerta
                                                                  , ref qtdeRegistrosImportados);

                // When false, the converted records are returned without saving.
                if (salvaDadosNoServidor)
                {
                    //Salva itens importados na base de dados
                    validacaoImportacao.ExecutaImportacao(tipoImportacao.Item2);

                    // With no conversion errors the call succeeds and remarks only raise
                    // PossuiCriticasImportacao.
                    if (!possuiErro)
                    {
                        retorno.PossuiCriticasImportacao = !retornoExecucao.IsNullOrEmpty();
                        retorno.Sucesso = true;
                        retorno.Mensagem = "Importação realizada com sucesso!<br><br>" + retornoExecucao;

                        return retorno;
                    }
                    else
                    {
                        //Formata a mensagem para jogar no arquivo de log
                        retornoExecucao = retornoExecucao.Replace("<br>", "\r\n");

                        var utf8WithBom = new UnicodeEncoding();

                        retorno.Sucesso = true;
                        retorno.Mensagem = "Importação realizada com sucesso!<br><br>Verifique o arquivo de log.";

                        /// Arquivo de Log
                        retorno.ArquivoLog = Convert.ToBase64String(utf8WithBom.GetBytes(retornoExecucao));

                        return retorno;
                    }
                }
                else // Retorna Dados Processados, sem salvar no banco
                {
                    // Unlike the generic preview, an alert does not change Sucesso here.
                    retorno.Sucesso = true;
                    retorno.Mensagem = "Importação realizada com sucesso!<br><br>" + retornoExecucao;
                    retorno.ListaDadosArquivo = tipoImportacao.Item1.GetRegistrosInclusao();

                    return retorno;
                }
            }
            catch (BeltaroComumBVException ex)
            {
                // Domain exceptions keep their own message, unprefixed.
                retorno.Mensagem = ex.Message.ToString();

                return retorno;
            }
            catch (Exception ex)
            {
                // Any other failure is reported with a prefix and Sucesso false.
                retorno.Mensagem = "Ocorreu um erro na Importação de arquivo: " + ex.Message.ToString();

                return retorno;
            }
        }
    }
}
