/*
 * Serves store database loads over Web API. Full-database and changeset requests first compute
 * batch numbers from the client's version and the per-store LOTE_BANCO_ATUAL parameter. They then
 * use a request table in SQL Server to either reuse a recent matching request or insert a new one
 * and start a background worker thread. The POST actions set the controller members IsFullDatabase
 * and DataBaseParameters before GetCurrentRequest reads IsFullDatabase, so that order must hold.
 * SetCurrentRequest closes a request row with status, end time and file bytes. CompressFile zips a
 * single file, and ClearHistory deletes every container of an Arquivo. The version endpoints read
 * and save the per-store batch parameter.
 */
using Ionic.Zip;
using Ionic.Zlib;
using Beltaro.Data;
using Beltaro.Framework.BV.Parametro;
using Beltaro.Framework.BV.ParametroAutorizacao;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Carga.BV;
using Beltaro.Operacional.Loja.Carga.BV.MobileDatabase;
using Beltaro.Operacional.Loja.Carga.BV.Storage;
using Beltaro.Tools;
using System;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Migrations;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using System.Web.Http;
using System.Data.SqlClient;
using System.Transactions;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.Controllers
{
    using System.Data.Entity;

    public partial class DatabaseWebAPIController : ApiController
    {
        /// <summary>
        /// Finds or registers the request row for this store and terminal. It returns 2 when a
        /// recent matching row exists, copying that row's RequestId, CurrentBatch and
        /// CurrentVersion into databaseResult. It returns 1 after inserting a new row with a fresh
        /// Guid, status 0 and no end time; callers take 1 as the signal to start a worker. It reads
        /// the IsFullDatabase and TempoLoteValido members, so they must be set before the call.
        /// </summary>
        private Int32 GetCurrentRequest(Int32 storeId, Int32? idTerminal, DatabaseResult databaseResult)
        {
            try
            {
                Int32 result = 2;
                // One timestamp serves both the reuse-window check and the DATA_HORA_INICIO of a
                // new row, so both refer to the same instant.
                DateTime dataHoraAtual = DateTime.Now;

                //Criando o dominio e o contexto
                using (MobileDatabaseDomainService dataService = new MobileDatabaseDomainService())
                {
                    dataService.IsSecure = true;
                    // GetEDM supplies the context whose IdBeltaro scopes every query and insert
                    // below.
                    var beltaroOperacional = dataService.GetEDM();

                    StringBuilder sqlQuery = new StringBuilder();
                    // Resultado and MensagemErro are selected as a parameter and an empty literal
                    // so every column maps by name onto a DatabaseResult property for
                    // SqlQuery<DatabaseResult>.
                    sqlQuery.AppendLine("SELECT	TOP 1 ID_LJV_LOTE_BANCO_LOJA_ARQUIVO AS RequestId, NUMERO_LOTE_ATUAL AS CurrentBatch,");
                    sqlQuery.AppendLine("          @RESULTADO AS Resultado, '' AS MensagemErro, NUMERO_LOTE_SOLICITADO AS CurrentVersion");
                    sqlQuery.AppendLine("  FROM	LX_LJV.LJV_LOTE_BANCO_LOJA_ARQUIVO");
                    sqlQuery.AppendLine("  WHERE	ID_BELTARO = @ID_BELTARO");
                    sqlQuery.AppendLine("          AND ID_LOJA = @ID_LOJA");
                    // With no terminal, the query must match rows stored with NULL, because a
                    // comparison with = never matches NULL in SQL.
                    if (!idTerminal.IsNullOrEmpty())
                        sqlQuery.AppendLine("          AND ID_TERMINAL = @ID_TERMINAL");
                    else
                        sqlQuery.AppendLine("          AND ID_TERMINAL IS NULL");

                    // Rows with a negative status are never reused; new rows start at 0.
                    sqlQuery.AppendLine("          AND STATUS_PROCESSO >= 0");
                    // Reuse window: a row qualifies while the current time is within
                    // TempoLoteValido minutes of its start. With TEMPO_LOTE 30 and a start at
                    // 10:00, a call at 10:20 reuses the row and a call at 10:40 does not.
                    sqlQuery.AppendLine("          AND @DATA_HORA_INICIO <= DATEADD(MINUTE, @TEMPO_LOTE, DATA_HORA_INICIO)");
                    sqlQuery.AppendLine("          AND INDICA_BANCO_COMPLETO = @INDICA_BANCO_COMPLETO");

                    // For changesets, a row is reused only if its requested batch is at or below
                    // the version now being asked for; full loads ignore the version.
                    if (!IsFullDatabase)
                        sqlQuery.AppendLine("          AND NUMERO_LOTE_SOLICITADO <= @CURRENTVERSION");

                    // TOP 1 with this order picks the newest qualifying row when several exist.
                    sqlQuery.AppendLine("  ORDER BY DATA_HORA_INICIO DESC");

                    SqlParameter[] parameters = new SqlParameter[] { };

                    // The two parameter sets differ only by @ID_TERMINAL and must stay in step
                    // with the terminal condition added to the SQL above.
                    if (!idTerminal.IsNullOrEmpty())
                    {
                        parameters = new[]
                        {
                                new SqlParameter("@ID_BELTARO", beltaroOperacional.IdBeltaro),
                                new SqlParameter("@ID_LOJA", storeId),
                                new SqlParameter("@ID_TERMINAL", idTerminal.Value),
                                new SqlParameter("@DATA_HORA_INICIO", dataHoraAtual),
                                new SqlParameter("@TEMPO_LOTE", TempoLoteValido),
                                new SqlParameter("@INDICA_BANCO_COMPLETO", IsFullDatabase),
                                new SqlParameter("@RESULTADO", databaseResult.Resultado),
                                new SqlParameter("@CURRENTVERSION", databaseResult.CurrentVersion)
                        };
                    }
                    else
                    {
                        parameters = new[]
                        {
                                new SqlParameter("@ID_BELTARO", beltaroOperacional.IdBeltaro),
                                new SqlParameter("@ID_LOJA", storeId),
                                new SqlParameter("@DATA_HORA_INICIO", dataHoraAtual),
                                new SqlParameter("@TEMPO_LOTE", TempoLoteValido),
                                new SqlParameter("@INDICA_BANCO_COMPLETO", IsFullDatabase),
                                new SqlParameter("@RESULTADO", databaseResult.Resultado),
                                new SqlParameter("@CURRENTVERSION", databaseResult.CurrentVersion)
                        };
                    }

                    // FirstOrDefault yields null when no row qualifies, which leads to the insert
                    // branch.
                    DatabaseResult dr = beltaroOperacional.Database.SqlQuery<DatabaseResult>(sqlQuery.ToString(), parameters).FirstOrDefault();

                    if (!dr.IsNullOrEmpty())
                    {
                        result = 2;

                        databaseResult.RequestId = dr.RequestId;
                        databaseResult.CurrentBatch = dr.CurrentBatch;

                        // The stored row's batch numbers replace the ones the caller computed, so
                        // the reply describes the request already registered rather than this
                        // call's calculation.
                        databaseResult.CurrentVersion = dr.CurrentVersion;
                    }
                    else
                    {
                        result = 1;

                        // The new Guid is both the row key and the RequestId returned to the
                        // client.
                        databaseResult.RequestId = Guid.NewGuid();

                        // Status 0 marks the row as started; SetCurrentRequest later writes the
                        // final status.
                        Int16 statusProcess = 0;

                        sqlQuery = new StringBuilder();

                        sqlQuery.AppendLine("INSERT INTO LX_LJV.LJV_LOTE_BANCO_LOJA_ARQUIVO ");
                        sqlQuery.AppendLine("(ID_BELTARO, ID_LJV_LOTE_BANCO_LOJA_ARQUIVO, ID_LOJA, ");
                        // When there is no terminal, ID_TERMINAL is left out of both the column
                        // list and the value list, so it is not written.
                        if (!idTerminal.IsNullOrEmpty())
                            sqlQuery.Append("ID_TERMINAL, ");
                        sqlQuery.Append("DATA_HORA_INICIO, DATA_HORA_FIM, INDICA_BANCO_COMPLETO, NUMERO_LOTE_SOLICITADO, NUMERO_LOTE_ATUAL, STATUS_PROCESSO) ");
                        sqlQuery.AppendLine("VALUES (@ID_BELTARO, @ID_LJV_LOTE_BANCO_LOJA_ARQUIVO, @ID_LOJA, ");
                        if (!idTerminal.IsNullOrEmpty())
                            sqlQuery.Append("@ID_TERMINAL, ");
                        sqlQuery.Append("@DATA_HORA_INICIO, NULL, @INDICA_BANCO_COMPLETO, @NUMERO_LOTE_SOLICITADO, @NUMERO_LOTE_ATUAL, @STATUS_PROCESSO)");

                        // NUMERO_LOTE_SOLICITADO takes CurrentVersion and NUMERO_LOTE_ATUAL takes
                        // CurrentBatch, the same pairing the SELECT reads back, so a later reuse
                        // returns these values.
                        if (!idTerminal.IsNullOrEmpty())
                        {
                            parameters = new[]
                            {
                                new SqlParameter("@ID_BELTARO", beltaroOperacional.IdBeltaro),
                                new SqlParameter("@ID_LJV_LOTE_BANCO_LOJA_ARQUIVO", databaseResult.RequestId),
                                new SqlParameter("@ID_LOJA", storeId),
                                new SqlParameter("@ID_TERMINAL", idTerminal.Value),
                                new SqlParameter("@DATA_HORA_INICIO", dataHoraAtual),
                                new SqlParameter("@INDICA_BANCO_COMPLETO", IsFullDatabase),
                                new SqlParameter("@NUMERO_LOTE_SOLICITADO", databaseResult.CurrentVersion),
                                new SqlParameter("@NUMERO_LOTE_ATUAL", databaseResult.CurrentBatch),
                                new SqlParameter("@STATUS_PROCESSO", statusProcess)
                            };
                        }
                        else
                        {
                            parameters = new[]
                            {
                                new SqlParameter("@ID_BELTARO", beltaroOperacional.IdBeltaro),
                                new SqlParameter("@ID_LJV_LOTE_BANCO_LOJA_ARQUIVO", databaseResult.RequestId),
                                new SqlParameter("@ID_LOJA", storeId),
                                new SqlParameter("@DATA_HORA_INICIO", dataHoraAtual),
                                new SqlParameter("@INDICA_BANCO_COMPLETO", IsFullDatabase),
                                new SqlParameter("@NUMERO_LOTE_SOLICITADO", databaseResult.CurrentVersion),
                                new SqlParameter("@NUMERO_LOTE_ATUAL", databaseResult.CurrentBatch),
                                new SqlParameter("@STATUS_PROCESSO", statusProcess)
                            };
                        }

                        beltaroOperacional.Database.ExecuteSqlCommand(sqlQuery.ToString(), parameters);
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Finishes the request row with the given Guid, writing status, end time and file content
        /// in one UPDATE. If no row has that id, nothing changes and no error is raised.
        /// </summary>
        private void SetCurrentRequest(Guid requestId, DateTime dataHorafim, Int16 statusProcess, Byte[] conteudoArquivo)
        {
            try
            {
                using (MobileDatabaseDomainService mobileService = new MobileDatabaseDomainService())
                {
                    mobileService.IsSecure = true;
                    var beltaroOperacional = mobileService.GetEDM();

                    StringBuilder sqlQuery = new StringBuilder();

                    sqlQuery.AppendLine("UPDATE LX_LJV.LJV_LOTE_BANCO_LOJA_ARQUIVO ");
                    sqlQuery.AppendLine("SET STATUS_PROCESSO = @STATUS_PROCESSO, DATA_HORA_FIM = @DATA_HORA_FIM, CONTEUDO_ARQUIVO = @CONTEUDO_ARQUIVO ");
                    sqlQuery.AppendLine("WHERE ID_LJV_LOTE_BANCO_LOJA_ARQUIVO = @ID_LJV_LOTE_BANCO_LOJA_ARQUIVO");

                    SqlParameter[] parameters = new[]
                    {
                                new SqlParameter("@ID_LJV_LOTE_BANCO_LOJA_ARQUIVO", requestId),
                                new SqlParameter("@DATA_HORA_FIM", dataHorafim),
                                new SqlParameter("@CONTEUDO_ARQUIVO", conteudoArquivo),
                                new SqlParameter("@STATUS_PROCESSO", statusProcess)
                    };

                    beltaroOperacional.Database.ExecuteSqlCommand(sqlQuery.ToString(), parameters);
                }
            }
            catch (Exception ex)
            {
                // On failure, the time, request id and full error message are appended to
                // Threads.log in the Database folder before the exception is rethrown, so a
                // failure can be traced to its request.
                String beltaroThreadsPath = HostingEnvironment.MapPath(@"~/Database/Threads.log");
                File.AppendAllText(beltaroThreadsPath, DateTime.Now.ToString() + " - " + requestId.ToString() + " - " + ex.GetCompleteMessage() + "\r\n");

                throw ex;
            }
        }

        private void ClearHistory(Int32 idBeltaro, Int32 idLoja, Guid idRequest, String pathFile)
        {
            try
            {
                // The Arquivo is disposed when the block ends, whether DeleteAllContainers
                // completes or throws.
                using (var arquivo = new Arquivo(idBeltaro, idLoja, idRequest, pathFile, true))
                {
                    arquivo.DeleteAllContainers();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Zips one file next to itself and returns the zip path. The path replaces the dot and
        /// extension with .zip; for example, C:\Db\store.db3 with extension db3 gives
        /// C:\Db\store.zip. Replace acts on every occurrence, so the dot and extension are expected
        /// to appear only as the suffix.
        /// </summary>
        private String CompressFile(String databaseFile, String extension)
        {
            String finalFile = databaseFile.Replace("." + extension, ".zip");

            using (var zip = new ZipFile(finalFile))
            {
                // Uses best compression with parallel deflate turned off by -1, so the file is
                // compressed on a single thread.
                zip.CompressionLevel = CompressionLevel.BestCompression;
                zip.ParallelDeflateThreshold = -1;
                // The entry goes at the archive root under the fixed name Database.<extension>,
                // whatever the source file is called.
                zip.AddFile(databaseFile, "").FileName = ("Database." + extension);
                zip.Save();
            }

            return finalFile;
        }

        /// <summary>
        /// Starts a full database build or joins one already running. The reply carries RequestId,
        /// CurrentBatch and CurrentVersion. Errors are caught and returned as Resultado false with
        /// a message rather than as an HTTP error.
        /// </summary>
        [Route("GenerateFullDatabase")]
        [DatabaseWebAPIControllerAuthorizeAttribute]
        [HttpPost]
        public DatabaseResult GenerateFullDatabase(DatabaseParameters databaseParameters)
        {
            var reply = new DatabaseResult { Resultado = true, MensagemErro = "" };

            try
            {
                // A missing Database folder is reported in the reply rather than thrown.
                if (!Directory.Exists(HostingEnvironment.MapPath("~/Database")))
                {
                    reply.Resultado = false;
                    reply.MensagemErro = String.Format("Não foi possível iniciar o processo de carga. A pasta \"Database\" não existe no barramento de serviço - {0}. Entre em contato com o adminstrador do sistema para que o mesmo solucione o problema.", HostingEnvironment.MapPath("~/Database"));
                }
                else
                {
                    // A terminal id of zero or below is treated as no terminal, so such requests
                    // share the NULL-terminal rows.
                    databaseParameters.IdTerminal = (!databaseParameters.IdTerminal.IsNullOrEmpty() && databaseParameters.IdTerminal.Value > 0) ? databaseParameters.IdTerminal : null;
                    // GetCurrentRequest and other helpers read these members later, so they are
                    // set before any of those calls.
                    IsFullDatabase = true;
                    DataBaseParameters = databaseParameters;

                    GetParametrosProcesso(DataBaseParameters.IdLoja);

                    DataBaseParameters.CurrentBatch = GetCurrentBatch();

                    // A null result means the LOTE_BANCO_ATUAL parameter definition was not found,
                    // and it is turned into an error.
                    TcsParametroValorVariacaoP batch = GetDatabaseVersion(DataBaseParameters.IdLoja, DataBaseParameters.CurrentBatch);

                    if (batch.IsNullOrEmpty())
                    {
                        ApplicationException applicationException = new ApplicationException("Erro ao pesquisar o PARÂMTRO LOTE_BANCO_ATUAL. Verifique se o mesmo está cadastrado com variação por Loja, e ou, se o usuário tem acesso ao PARÂMTRO com a loja informada.");
                        throw applicationException;
                    }

                    // A full load reports the server's current batch as CurrentBatch and the
                    // client's own batch as CurrentVersion.
                    reply.CurrentBatch = DataBaseParameters.CurrentBatch;
                    reply.CurrentVersion = DataBaseParameters.CurrentBatchLoja;

                    // The parameter object now holds the batch the build targets and is passed to
                    // the worker.
                    batch.ValorParametro = reply.CurrentBatch.ToString();

                    var result = GetCurrentRequest(DataBaseParameters.IdLoja, DataBaseParameters.IdTerminal, reply);

                    // Only a newly inserted request (1) starts a worker; a reused request (2) just
                    // returns its RequestId.
                    if (result == 1)
                    {
                        // The worker runs as a low-priority background thread, so it does not keep
                        // the process alive. It receives the HttpContext explicitly because
                        // HttpContext.Current is not set on a thread created this way.
                        Thread threadFull = new Thread(FullDatabaseThread);
                        threadFull.IsBackground = true;
                        threadFull.Priority = ThreadPriority.BelowNormal;
                        threadFull.Start(new Tuple<HttpContext, Guid, TcsParametroValorVariacaoP>(HttpContext.Current, reply.RequestId, batch));
                    }
                }
            }
            catch (Exception ex)
            {
                reply.Resultado = false;
                reply.MensagemErro = GetExceptionMessages(ex, "Erro efetuando download do banco de dados.");
            }

            return reply;
        }

        /// <summary>
        /// Starts a changeset build or joins one already running. It works out the batch range from
        /// the client's version, the stored parameter and the QtdeLoteProcesso and IsLoteAberto
        /// settings. It then follows the same request and thread flow as GenerateFullDatabase, with
        /// IsFullDatabase false.
        /// </summary>
        [Route("GenerateAllChanges")]
        [DatabaseWebAPIControllerAuthorizeAttribute]
        [HttpPost]
        public DatabaseResult GenerateAllChanges(DatabaseParameters databaseParameters)
        {
            var reply = new DatabaseResult { Resultado = true, MensagemErro = "" };

            try
            {
                if (!Directory.Exists(HostingEnvironment.MapPath("~/Database")))
                {
                    reply.Resultado = false;
                    reply.MensagemErro = String.Format("Não foi possível iniciar o processo de carga. A pasta \"Database\" não existe no barramento de serviço - {0}. Entre em contato com o adminstrador do sistema para que o mesmo solucione o problema.", HostingEnvironment.MapPath("~/Database"));
                }
                else
                {
                    databaseParameters.IdTerminal = (!databaseParameters.IdTerminal.IsNullOrEmpty() && databaseParameters.IdTerminal.Value > 0) ? databaseParameters.IdTerminal : null;
                    IsFullDatabase = false;
                    DataBaseParameters = databaseParameters;

                    GetParametrosProcesso(DataBaseParameters.IdLoja);

                    DataBaseParameters.CurrentBatch = GetCurrentBatch();

                    TcsParametroValorVariacaoP batch = GetDatabaseVersion(DataBaseParameters.IdLoja, DataBaseParameters.CurrentBatch);

                    if (batch.IsNullOrEmpty())
                    {
                        ApplicationException applicationException = new ApplicationException("Erro ao pesquisar o PARÂMTRO LOTE_BANCO_ATUAL. Verifique se o mesmo está cadastrado com variação por Loja, e ou, se o usuário tem acesso ao PARÂMTRO com a loja informada.");
                        throw applicationException;
                    }

                    // With a per-run limit, the range starts at the client's batch when open
                    // batches are allowed, or at the next batch otherwise. It ends after
                    // QtdeLoteProcesso batches, capped at the server batch. With closed batches,
                    // client 10, limit 5 and server 20, the range is 11 to 15; with server 13 it
                    // ends at 13.
                    if (QtdeLoteProcesso > 0)
                    {
                        DataBaseParameters.CurrentBatchLoja = IsLoteAberto ? DataBaseParameters.CurrentBatchLoja : DataBaseParameters.CurrentBatchLoja + 1;

                        Int32 temp = IsLoteAberto ? DataBaseParameters.CurrentBatchLoja + QtdeLoteProcesso : DataBaseParameters.CurrentBatchLoja + (QtdeLoteProcesso - 1);
                        reply.CurrentBatch = temp <= DataBaseParameters.CurrentBatch ? temp : DataBaseParameters.CurrentBatch;
                    }
                    else
                    {
                        // The comparison value is the stored parameter, or the server batch when
                        // no row is stored. A client version above it is pulled back to that
                        // value, plus one with closed batches, and the range runs to the server
                        // batch. With closed batches, client 25 and stored 20, the range starts at
                        // 21.
                        if (DataBaseParameters.CurrentBatchLoja > Convert.ToInt32(batch.ValorParametro))
                            DataBaseParameters.CurrentBatchLoja = IsLoteAberto ? Convert.ToInt32(batch.ValorParametro) : Convert.ToInt32(batch.ValorParametro) + 1;
                        else
                            DataBaseParameters.CurrentBatchLoja = IsLoteAberto ? DataBaseParameters.CurrentBatchLoja : DataBaseParameters.CurrentBatchLoja + 1;

                        reply.CurrentBatch = DataBaseParameters.CurrentBatch;
                    }

                    // Set after the range is known, so the value passed to the worker is the
                    // range's end batch.
                    batch.ValorParametro = reply.CurrentBatch.ToString();

                    // With open batches, a start past the end is clamped to the end, so the range
                    // is never empty.
                    if (IsLoteAberto)
                    {
                        if (DataBaseParameters.CurrentBatchLoja > reply.CurrentBatch)
                            DataBaseParameters.CurrentBatchLoja = reply.CurrentBatch;
                    }
                    else if (!IsLoteAberto)
                    {
                        // With closed batches, a start past the end means no closed batch is left
                        // to send. For example, client 20 with server 20 gives start 21 and this
                        // error.
                        if (DataBaseParameters.CurrentBatchLoja > reply.CurrentBatch)
                        {
                            var applicationException = new ApplicationException(String.Format("Não existem lotes para serem enviados. Lote solicitado {0} já foi enviado. O sistema está configurado para trabalha somente com lotes fechados. Lote Aberto = {1}", (DataBaseParameters.CurrentBatchLoja - 1), (DataBaseParameters.CurrentBatchLoja + 1)));
                            throw applicationException;
                        }
                    }

                    // CurrentVersion carries the range start, which GetCurrentRequest compares
                    // with NUMERO_LOTE_SOLICITADO to decide on reuse.
                    reply.CurrentVersion = DataBaseParameters.CurrentBatchLoja;

                    Int32 result = GetCurrentRequest(DataBaseParameters.IdLoja, DataBaseParameters.IdTerminal, reply);

                    // As in the full load, only a new request row starts the changeset worker.
                    if (result == 1)
                    {
                        var threadChangeset = new Thread(ChangesetThread);
                        threadChangeset.IsBackground = true;
                        threadChangeset.Priority = ThreadPriority.BelowNormal;
                        threadChangeset.Start(new Tuple<HttpContext, Guid, TcsParametroValorVariacaoP>(HttpContext.Current, reply.RequestId, batch));
                    }
                }
            }
            catch (Exception ex)
            {
                reply.Resultado = false;
                reply.MensagemErro = GetExceptionMessages(ex, "Erro efetuando download do banco de dados.");
            }

            return reply;
        }


        /// <summary>
        /// GET form of the full load for one store, with no terminal and all versions and batches
        /// at zero. GenerateFullDatabase returns its own errors in the reply, so the catch here
        /// only covers building the parameters.
        /// </summary>
        [Route("GenerateDatabase")]
        [DatabaseWebAPIControllerAuthorizeAttribute]
        [HttpGet]
        public DatabaseResult GenerateDatabase(Int32 storeId = 0)
        {
            var reply = new DatabaseResult { Resultado = true, MensagemErro = "" };

            try
            {
                var databaseParameters = new DatabaseParameters();
                databaseParameters.IdLoja = storeId;
                databaseParameters.IdTerminal = null;
                databaseParameters.CurrentBatchLoja = 0;
                databaseParameters.CurrentBatch = 0;
                databaseParameters.CurrentDateTime = DateTime.Now;
                databaseParameters.VersionPos = new ApplicationVersion { Major = 0, Minor = 0, Revision = 0, Build = 0 };
                databaseParameters.VersionPosService = new ApplicationVersion { Major = 0, Minor = 0, Revision = 0, Build = 0 };

                reply = GenerateFullDatabase(databaseParameters);
            }
            catch (Exception ex)
            {
                reply.Resultado = false;
                reply.MensagemErro = GetExceptionMessages(ex, "Erro efetuando download do banco de dados.");
            }

            return reply;
        }


        /// <summary>
        /// GET form of the changeset. currentVersion becomes the client batch, and currentDateTime
        /// defaults to now when omitted.
        /// </summary>
        [Route("GenerateChangeset")]
        [DatabaseWebAPIControllerAuthorizeAttribute]
        [HttpGet]
        public DatabaseResult GenerateChangeset(Int32 storeId, Int32 currentVersion, DateTime? currentDateTime = null)
        {
            var reply = new DatabaseResult { Resultado = true, MensagemErro = "" };

            try
            {
                var databaseParameters = new DatabaseParameters
                {
                    IdLoja = storeId,
                    IdTerminal = null,
                    CurrentBatchLoja = currentVersion,
                    CurrentBatch = 0,
                    CurrentDateTime = currentDateTime ?? DateTime.Now,
                    VersionPos = new ApplicationVersion { Major = 0, Minor = 0, Revision = 0, Build = 0 },
                    VersionPosService = new ApplicationVersion { Major = 0, Minor = 0, Revision = 0, Build = 0 }
                };

                reply = GenerateAllChanges(databaseParameters);
            }
            catch (Exception ex)
            {
                reply.Resultado = false;
                reply.MensagemErro = GetExceptionMessages(ex, "Erro efetuando download do banco de dados.");
            }

            return reply;
        }

        /// <summary>
        /// Saves currentVersion as the store's LOTE_BANCO_ATUAL value, inserting or updating the
        /// variation row through SetDatabaseVersion.
        /// </summary>
        [Route("SetCurrentDatabaseVersion")]
        [DatabaseWebAPIControllerAuthorizeAttribute]
        [HttpGet]
        public DatabaseResult SetCurrentDatabaseVersion(Int32 storeId, Int32 currentVersion)
        {
            var result = new DatabaseResult { Resultado = true, MensagemErro = "" };

            try
            {
                using (var parameterAutorizacao = new ParametroAutorizacaoDomainService())
                {
                    parameterAutorizacao.IsSecure = true;

                    using (new ParametroDomainService())
                    {
                        var parameterValue = GetDatabaseVersion(storeId, currentVersion);

                        // GetDatabaseVersion returns the stored value when a row exists, so
                        // currentVersion is reapplied here; for a new row the object already holds
                        // currentVersion. A null result reaches SetDatabaseVersion and ends in its
                        // catch as Resultado false.
                        if (!parameterValue.IsNullOrEmpty())
                            parameterValue.ValorParametro = currentVersion.ToString();

                        result = SetDatabaseVersion(parameterValue);
                    }
                }
            }
            catch (Exception ex)
            {
                result.MensagemErro = ex.GetCompleteMessage();
                result.Resultado = false;
            }

            return result;
        }

        /// <summary>
        /// Persists a parameter value. It is queued as an insert when IdParametroValor is zero or
        /// below, meaning GetDatabaseVersion found no stored row, and as an update otherwise, then
        /// saved. Failures, including a null argument, come back as Resultado false with the full
        /// message.
        /// </summary>
        public DatabaseResult SetDatabaseVersion(TcsParametroValorVariacaoP parameterValue)
        {
            var result = new DatabaseResult { Resultado = true, MensagemErro = "" };

            try
            {
                using (var parameterAutorizacao = new ParametroAutorizacaoDomainService())
                {
                    parameterAutorizacao.IsSecure = true;

                    using (var dataParameter = new ParametroDomainService())
                    {
                        dataParameter.AddCustomChanges(parameterValue, null, (parameterValue.IdParametroValor <= 0) ? ChangeOperation.Insert : ChangeOperation.Update);
                        dataParameter.SaveCustomChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                result.MensagemErro = ex.GetCompleteMessage();
                result.Resultado = false;
            }

            return result;
        }

        /// <summary>
        /// Builds a detached parameter value for the store's LOTE_BANCO_ATUAL and returns null when
        /// no parameter with that title exists. When the store already has a variation row, its id
        /// and stored value are copied in and valorParametro is ignored. Otherwise the object
        /// carries valorParametro and no id, which SetDatabaseVersion treats as an insert.
        /// </summary>
        public TcsParametroValorVariacaoP GetDatabaseVersion(Int32 storeId, Int32 valorParametro)
        {
            TcsParametroValorVariacaoP valueChangeParameter = null;

            try
            {
                using (var parameterAutorizacao = new ParametroAutorizacaoDomainService())
                {
                    parameterAutorizacao.IsSecure = true;

                    var register = parameterAutorizacao.GetTcsParametroAutorizacaoNoAssociations().Where(it => it.TituloParametro == "LOTE_BANCO_ATUAL").FirstOrDefault();

                    if (!register.IsNullOrEmpty())
                    {
                        var parameterId = register.IdParametro;

                        using (var dataParameter = new ParametroDomainService())
                        {
                            // The same fixed table key is used in the lookup and in the new
                            // object, so an insert lands under the key the lookup searches.
                            Guid uidTabela = new Guid("513CBC3E-FF6A-4B56-BCC5-350C63BF902F");

                            // The store id as text is the selection key, so each store has its own
                            // row.
                            var parameterValue = dataParameter.GetTcsParametroValorVariacaoPNoAssociations().Where(it => it.UidTabela == uidTabela && it.IdParametro == parameterId && it.ChaveSelecao == storeId.ToString().Trim()).FirstOrDefault();

                            valueChangeParameter = new TcsParametroValorVariacaoP
                            {
                                UidTabela = uidTabela,
                                ChaveSelecao = storeId.ToString(),
                                IdParametro = parameterId,
                                ValorParametro = valorParametro.ToString(),
                                PossuiVariacao = true
                            };

                            if (!parameterValue.IsNullOrEmpty())
                            {
                                valueChangeParameter.IdParametroValor = parameterValue.IdParametroValor;
                                valueChangeParameter.ValorParametro = parameterValue.ValorParametro;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return valueChangeParameter;
        }
    }
}
