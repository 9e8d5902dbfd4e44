/*
 * Web API actions that let a client follow a batch file request identified by a Guid, plus private
 * helpers used while the file is built. GetProcessStatus and DownloadFile read the same
 * LjvLoteBancoLojaArquivo row by its id, and ClearDatabase purges old rows through a stored
 * procedure. Each action opens its own MobileDatabaseDomainService and catches every exception, so
 * callers get Resultado false and a message instead of an HTTP error. The helpers hash command
 * parameters into an MD5 string, decide whether a promotion applies to the store held in
 * DataFilter, and record step progress using the class members TempoLimiteProcesso and ListStep.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Dominio = Beltaro.Operacional.Loja.Carga.BV.MobileDatabase;
using System.Linq.Expressions;
using System.Data.SqlClient;
using System.IO;
using Ionic.Zip;
using Beltaro.Operacional.Loja.Carga.BV.Promocao;
using System.Text;
using System.Security.Cryptography;
using System.Globalization;
using Beltaro.Operacional.Loja.Carga.BV.MobileDatabase;
using Beltaro.Tools;
using System.Net;
using System.Web;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.Controllers
{
    public partial class DatabaseWebAPIController : ApiController
    {
        /// <summary>
        /// Retorna o status do processo na execução do EndPoint / ProcessRequest
        /// </summary>
        /// <param name="requestId"></param>
        /// <returns></returns>
        [Route("GetProcessStatus")]
        [DatabaseWebAPIControllerAuthorize]
        [HttpGet]
        public StatusResult GetProcessStatus(Guid requestId)
        {
            StatusResult result = new StatusResult();

            try
            {
                using (var ctx = new MobileDatabase.MobileDatabaseDomainService { IsSecure = true })
                {
                    // Projects only the three status columns, so the file content column is not
                    // loaded just to poll progress.
                    var status = ctx.GetLjvLoteBancoLojaArquivo().Where(it => it.IdLjvLoteBancoLojaArquivo == requestId)
                                                    .Select(sl =>
                                                           new
                                                           {
                                                               sl.StatusProcesso,
                                                               sl.DataHoraInicio,
                                                               sl.DataHoraFim
                                                           }
                                                        )
                                                    .FirstOrDefault();

                    // An unknown id is turned into an exception so the shared catch below reports
                    // it the same way as a database failure.
                    if (status == null)
                        throw new Exception($"A requisição {requestId} não foi encontrada.");

                    result.Resultado = true;
                    result.StatusProcesso = status.StatusProcesso;
                    result.DataHoraInicio = status.DataHoraInicio;
                    result.DataHoraFim = status.DataHoraFim;
                }
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = GetExceptionMessages(ex, "Erro efetuando pesquisa do status.");
            }

            return result;
        }

        /// <summary>
        /// Baixa o arquivo da requisição no servidor
        /// </summary>
        /// <param name="requestId"></param>
        /// <returns></returns>

        [Route("DownloadFile")]
        [DatabaseWebAPIControllerAuthorize]
        [HttpGet]
        public DownloadFileResult DownloadFile(Guid requestId)
        {
            DownloadFileResult result = new DownloadFileResult();
            LjvLoteBancoLojaArquivo ljvLoteBancoLojaArquivo;

            try
            {
                using (var ctx = new MobileDatabase.MobileDatabaseDomainService { IsSecure = true })
                {
                    // Unlike the status query, this loads the whole entity, because the file bytes
                    // in ConteudoArquivo are what the caller needs.
                    ljvLoteBancoLojaArquivo = ctx.GetLjvLoteBancoLojaArquivo().Where(it => it.IdLjvLoteBancoLojaArquivo == requestId)
                                                .FirstOrDefault();

                    if (ljvLoteBancoLojaArquivo == null)
                        throw new Exception($"A requisição {requestId} não foi encontrada.");

                    result.Resultado = true;
                    result.ConteudoArquivo = ljvLoteBancoLojaArquivo.ConteudoArquivo;
                }
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = GetExceptionMessages(ex, "Erro efetuando download do arquivo.");
            }

            // Runs after the try/catch, so the header is added even when the lookup failed.
            // HttpContext.Current is checked because it is null when the action runs outside an
            // ASP.NET request.
            if (HttpContext.Current != null && HttpContext.Current.Response != null)
                HttpContext.Current.Response.AddHeader("Accept-Ranges", "bytes");

            return result;
        }

        /// <summary>
        /// Realiza a limpeza dos registros de controle da geração do arquivo por LOJA
        /// </summary>
        /// <returns>Retorna o resultado da validação</returns>
        [Route("ClearDatabase")]
        [DatabaseWebAPIControllerAuthorize]
        [HttpGet]
        public DatabaseResult ClearDatabase()
        {
            // Starts as success; only the catch below switches it to false, so a procedure that
            // runs without throwing counts as success.
            DatabaseResult result = new DatabaseResult() { Resultado = true, MensagemErro = "" };

            try
            {
                /* Aplica o tempo máximo do TransacationScoope para 12 horas, igual ao CommandTimeOut. */
                OverrideTransactionScopeMaximumTimeout(TimeSpan.FromHours(12));

                // An empty dictionary is passed to each GetParameter call below.
                Dictionary<string, string> parametros = new Dictionary<string, string>();

                /* Número de dias para DataHora Inicio para limpeza de Conteudo Arquivo na Tabela Lote Banco LOJA Arquivo. */
                var numeroLimpaConteudoArquivo = Beltaro.Business.Tools.BeltaroParameters.GetParameter<int>("LOTE_BANCO_LIMPA_CONTEUDO_ARQUIVO", parametros);
                /* Número de dias para DataHora Inicio para limpeza de Registro Controle de envio Arquivo na Tabela Lote Banco LOJA Arquivo. */
                var numeroLimpaDataHora = Beltaro.Business.Tools.BeltaroParameters.GetParameter<int>("LOTE_BANCO_LIMPA_DATA_HORA", parametros);
                /* Número de dias para Tabela Lote Banco LOJA para limpeza dos dados da Tabela Lote Banco Loja. */
                var numeroLimpaLoteCarga = Beltaro.Business.Tools.BeltaroParameters.GetParameter<int>("LOTE_BANCO_LIMPA_DIA_LOTE", parametros);

                using (var ctx = new MobileDatabase.MobileDatabaseDomainService { IsSecure = true })
                {
                    // The three values go to the procedure as typed SqlParameters in the same
                    // order as the placeholders in the EXEC text.
                    var parameters = new SqlParameter[]
                    {
                        new SqlParameter("@LIMPA_CONTEUDO_ARQUIVO", numeroLimpaConteudoArquivo),
                        new SqlParameter("@LIMPA_DATA_HORA", numeroLimpaDataHora),
                        new SqlParameter("@LIMPA_LOTE_CARGA", numeroLimpaLoteCarga)
                    };

                    // 12 * 60 * 60 = 43200 seconds, which matches the twelve hours given to the
                    // transaction maximum above so neither limit stops the purge first.
                    ctx.GetEDM().CommandTimeout = 12 * 60 * 60; // 12 horas;
                    ctx.GetEDM().Database.ExecuteSqlCommand($"Exec LX_LJV.LJV_LIMPEZA_ETL_LOG @LIMPA_CONTEUDO_ARQUIVO, @LIMPA_DATA_HORA, @LIMPA_LOTE_CARGA", parameters);
                }
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = GetExceptionMessages(ex, "Erro efetuando limpeza dos arquivos.");
            }

            return result;
        }

        /// <summary>
        /// Sets private static fields of System.Transactions.TransactionManager by reflection.
        /// Marking the cached flag true keeps the stored maximum from being read again, and the new
        /// value then caps every later TransactionScope in the process. If neither field name
        /// exists, the call changes nothing and does not fail.
        /// </summary>
        private void OverrideTransactionScopeMaximumTimeout(TimeSpan timeOut)
        {
            Type type = typeof(System.Transactions.TransactionManager);

            var fieldCachedMaxTimeout = type.GetField("_cachedMaxTimeout", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            // Tries the .NET Framework field name first and falls back to the Mono one.
            var fieldMaximumTimeout = type.GetField("_maximumTimeout", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                ?? type.GetField("maxTimeout", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static); // Mono's name; Mono has no cached flag

            if (fieldCachedMaxTimeout != null) fieldCachedMaxTimeout.SetValue(null, true);
            if (fieldMaximumTimeout != null) fieldMaximumTimeout.SetValue(null, timeOut);
        }

        /*
         * Metodo responsável por criar o hash todos os campos da tabela
         */
        private string GenerateHash(System.Data.Common.DbParameterCollection parameters)
        {
            // The hash input starts from this fixed string, and each parameter's text is appended
            // to it.
            string text = "HASH_SALT_PLACEHOLDER";
            Type propType;

            // Guid parameters are filtered out, but Take uses the full collection count. Example:
            // five parameters with one Guid leave four, and Take(4) keeps all four; five with no
            // Guid keep only the first four.
            foreach (var parameter in parameters.Cast<System.Data.Common.DbParameter>().Where(it => it.DbType != System.Data.DbType.Guid).Take(parameters.Count - 1))
            {
                propType = typeof(object);

                // Maps the parameter's DbType to a CLR type only so GetPropertyText can choose a
                // formatting rule; Single is grouped with the integer types, and unlisted types
                // fall back to object.
                switch (parameter.DbType)
                {
                    case System.Data.DbType.Boolean:
                        propType = typeof(bool?);
                        break;
                    case System.Data.DbType.Decimal:
                        propType = typeof(decimal?);
                        break;
                    case System.Data.DbType.Date:
                    case System.Data.DbType.DateTime:
                    case System.Data.DbType.DateTime2:
                    case System.Data.DbType.DateTimeOffset:
                        propType = typeof(DateTime?);
                        break;
                    case System.Data.DbType.Byte:
                    case System.Data.DbType.Int16:
                    case System.Data.DbType.Int32:
                    case System.Data.DbType.Int64:
                    case System.Data.DbType.SByte:
                    case System.Data.DbType.Single:
                    case System.Data.DbType.UInt16:
                    case System.Data.DbType.UInt32:
                    case System.Data.DbType.UInt64:
                        propType = typeof(long?);
                        break;
                    default:
                        propType = typeof(object);
                        break;
                }

                text += GetPropertyText(propType, parameter.Value);
            }

            var hash = GetMD5Hash(text);
            return hash;
        }
        /// <summary>
        /// Gives each kind of value a fixed text form so equal data always yields the same hash
        /// input.
        /// </summary>
        private string GetPropertyText(Type propertyType, object value)
        {
            // A null value gives an empty string, and so does DBNull.Value, whose ToString returns
            // an empty string.
            if (value == null || value == DBNull.Value)
                return (value ?? "").ToString();
            else if (propertyType.InList(typeof(bool), typeof(bool?)))
                return ((bool)(value ?? false)) ? "1" : "0";
            else if (propertyType.InList(typeof(decimal), typeof(decimal?)))
                return ((decimal)(value ?? 0m)).ToString("F8", CultureInfo.InvariantCulture);
            else if (propertyType.InList(typeof(DateTime), typeof(DateTime?)))
                return ((DateTime)(value ?? DateTime.MinValue)).ToString("yyyy-MM-dd HH:mm:ss");
            else if (propertyType.InList(typeof(long), typeof(long?), typeof(int), typeof(int?), typeof(short), typeof(short?), typeof(byte), typeof(byte?)))
                return $"{value}";
            else
                return value.ToString();
        }

        /*
         * Converter o texto para MD5
         */
        private string GetMD5Hash(string input)
        {
            // MD5 yields 16 bytes, which the loop turns into a 32-character lowercase hex string.
            var md5Hash = MD5.Create();
            // Convert the input string to a byte array and compute the hash.
            byte[] data = md5Hash.ComputeHash(Encoding.Default.GetBytes(input));

            // Create a new Stringbuilder to collect the bytes
            // and create a string.
            StringBuilder sBuilder = new StringBuilder();

            // Loop through each byte of the hashed data 
            // and format each one as a hexadecimal string.
            for (int i = 0; i < data.Length; i++)
            {
                sBuilder.Append(data[i].ToString("x2"));
            }

            // Return the hexadecimal string.
            return sBuilder.ToString();
        }

        /// <summary>
        /// Returns true when the promotion applies to the store described by DataFilter. With no
        /// filter rows, or a filter type other than 1 or 2, the promotion always applies.
        /// </summary>
        private bool ValidaPromocaoFiltroLoja(PrmPromocaoView item, List<PrmPromocaoFiltroLoja> filtroLoja)
        {
            // Lista de acordo com o tipo da campanha.
            // 1 - Somente para filtrado, 2 - Não valido para filtrado.
            bool resultado = false;
            if (filtroLoja.Count > 0)
            {
                // Holds one result per filter row, combined after the loop according to the filter
                // type.
                List<bool> listaResultado = new List<bool>();

                foreach (var itemFiltro in filtroLoja)
                {
                    // Within a row the checks run in order and each non-null field overwrites
                    // resultado, so the last non-null field (IdLoja before all others) decides the
                    // row. A row with every field null adds the value left over from the previous
                    // row, or false for the first row.
                    switch (item.LxFiltroTipoLoja)
                    {
                        // Campanha para PDVS.
                        case 1:
                            if (itemFiltro.IdGpecon != null)
                                resultado = (itemFiltro.IdGpecon == DataFilter.IdGpecon);
                            if (itemFiltro.IdRegiaoComercial != null)
                                resultado = (itemFiltro.IdRegiaoComercial == DataFilter.IdRegiaoComercial);
                            if (itemFiltro.IdLjvCanalVenda != null)
                                resultado = (itemFiltro.IdLjvCanalVenda == DataFilter.IdCanalVenda);
                            if (itemFiltro.IdMunicipio != null)
                                resultado = (itemFiltro.IdMunicipio == DataFilter.IdMunicipio);
                            if (itemFiltro.IdUf != null)
                                resultado = (itemFiltro.IdUf == DataFilter.IdUf);
                            if (itemFiltro.IdGeoRegiao != null)
                                resultado = (itemFiltro.IdGeoRegiao == DataFilter.IdGeoRegiao);
                            if (itemFiltro.IdPais != null)
                                resultado = (itemFiltro.IdPais == DataFilter.IdPais);
                            if (itemFiltro.IdLoja != null)
                                resultado = (itemFiltro.IdLoja == DataFilter.IdLoja);

                            listaResultado.Add(resultado);
                            break;

                        // Campanha fora dos pdvs.
                        case 2:
                            // Same field order as type 1, but each check is true when the store
                            // does not match the filter value.
                            if (itemFiltro.IdGpecon != null)
                                resultado = (itemFiltro.IdGpecon != DataFilter.IdGpecon);
                            if (itemFiltro.IdRegiaoComercial != null)
                                resultado = (itemFiltro.IdRegiaoComercial != DataFilter.IdRegiaoComercial);
                            if (itemFiltro.IdLjvCanalVenda != null)
                                resultado = (itemFiltro.IdLjvCanalVenda != DataFilter.IdCanalVenda);
                            if (itemFiltro.IdMunicipio != null)
                                resultado = (itemFiltro.IdMunicipio != DataFilter.IdMunicipio);
                            if (itemFiltro.IdUf != null)
                                resultado = (itemFiltro.IdUf != DataFilter.IdUf);
                            if (itemFiltro.IdGeoRegiao != null)
                                resultado = (itemFiltro.IdGeoRegiao != DataFilter.IdGeoRegiao);
                            if (itemFiltro.IdPais != null)
                                resultado = (itemFiltro.IdPais != DataFilter.IdPais);
                            if (itemFiltro.IdLoja != null)
                                resultado = (itemFiltro.IdLoja != DataFilter.IdLoja);

                            listaResultado.Add(resultado);
                            break;

                        default:
                            resultado = true;
                            listaResultado.Add(resultado);
                            break;
                    }
                }

                // Type 1 needs any row to match. Example: rows [IdUf matches, IdLoja 10 vs store
                // 7] give [true, false], so the promotion applies.
                if (item.LxFiltroTipoLoja == 1)
                {
                    resultado = listaResultado.Contains(true);
                }
                else if (item.LxFiltroTipoLoja == 2)
                {
                    // Type 2 needs every row to be true. In the same example the comparisons give
                    // [false, true], so the store is excluded.
                    resultado = !(listaResultado.Contains(false));
                }
                else
                {
                    resultado = true;
                }
            }
            else
            {
                resultado = true;
            }

            return resultado;
        }

        /*
         * Atualiza a etapa do processo
         */
        private void SetProcessStep(Guid requestId, DateTime startStep, string description, short statusProcess, string messageError)
        {
            try
            {
                // DateTime.Now is local time, so startStep must come from the same clock for the
                // duration test below to be right.
                var endStep = DateTime.Now;

                using (var ctx = new MobileDatabase.MobileDatabaseDomainService { IsSecure = true })
                {
                    var queryString = new StringBuilder();

                    /* Grava o status de cada etapa que demorar mais que o tempo limite de processamento. */
                    if (endStep.Subtract(startStep).TotalSeconds >= TempoLimiteProcesso || statusProcess < 0)
                    {
                        queryString.AppendLine("INSERT INTO LX_LJV.LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP ");
                        queryString.AppendLine("(ID_BELTARO, ID_LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP, ID_LJV_LOTE_BANCO_LOJA_ARQUIVO, DESCRICAO, DATA_HORA_INICIO, DATA_HORA_FIM, STATUS_PROCESSO, ERROR) ");
                        queryString.AppendLine("VALUES (@ID_BELTARO, @ID_LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP, @ID_LJV_LOTE_BANCO_LOJA_ARQUIVO, @DESCRICAO, @DATA_HORA_INICIO, @DATA_HORA_FIM, @STATUS_PROCESSO, @ERROR)");

                        var parameters = new[]
                        {
                        new SqlParameter("@ID_BELTARO", ctx.GetEDM().IdBeltaro),
                        new SqlParameter("@ID_LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP", Guid.NewGuid()),
                        new SqlParameter("@ID_LJV_LOTE_BANCO_LOJA_ARQUIVO", requestId),
                        new SqlParameter("@DESCRICAO", description),
                        new SqlParameter("@DATA_HORA_INICIO", startStep),
                        new SqlParameter("@DATA_HORA_FIM", endStep),
                        new SqlParameter("@STATUS_PROCESSO", statusProcess),
                        new SqlParameter("@ERROR", messageError)
                        };

                        /* Grava o step do processo na tabela LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP. */
                        ctx.GetEDM().Database.ExecuteSqlCommand(queryString.ToString(), parameters);
                    }

                    /* Grava um campo texto com o passo atual do processo, campo exibido na tela de configurações de carga para os administradores do BELTARO */
                    try
                    {
                        // Contains on a key/value pair matches only an entry whose key is
                        // description and whose value is still empty, so only listed steps not yet
                        // marked are updated.
                        if (ListStep.Contains(new KeyValuePair<string, string>(description, "")))
                        {
                            // Any status other than 1 is shown as "Erro".
                            ListStep[description] = $"[{description}] - {(statusProcess == 1 ? "Sucesso" : "Erro")}";

                            // The builder is reused, so it is cleared of the INSERT text that may
                            // have been appended above.
                            queryString.Clear();
                            queryString.Append("UPDATE LX_LJV.LJV_LOTE_BANCO_LOJA_ARQUIVO SET STEP_PROCESSO = @STEP_PROCESSO WHERE ID_LJV_LOTE_BANCO_LOJA_ARQUIVO = @ID_LJV_LOTE_BANCO_LOJA_ARQUIVO");

                            var paramStep = new StringBuilder();

                            // Rebuilds the whole progress text, one line per entry: finished steps
                            // show "[name] - Sucesso" or "[name] - Erro", and steps not yet
                            // reached show their bare name.
                            ListStep.Foreach(sl => paramStep.AppendLine(sl.Value.IsNullOrEmpty() ? sl.Key : sl.Value));

                            var parameters = new[]
                            {
                            new SqlParameter("@ID_LJV_LOTE_BANCO_LOJA_ARQUIVO", requestId),
                            new SqlParameter("@STEP_PROCESSO", paramStep.ToString())
                            };

                            // Replaces the full STEP_PROCESSO text of the request row on each
                            // update instead of appending to it.
                            ctx.GetEDM().Database.ExecuteSqlCommand(queryString.ToString(), parameters);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception exSetProcessStep)
            {
                // Errors from the step insert or the connection reach the caller here. Errors from
                // the progress text update do not, because the inner catch discards them so a
                // display update cannot fail the step.
                throw exSetProcessStep;
            }
        }
    }
}
