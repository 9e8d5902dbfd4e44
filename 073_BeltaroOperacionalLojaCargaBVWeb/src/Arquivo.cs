/*
 * Buffers text lines, such as SQL commands turned into literal statements, in memory and sends
 * them to storage in chunks, then packs every stored chunk into one zip. The constructor picks
 * disk or cloud blob storage depending on whether a storage connection string is found. Unless it
 * is clearing history, it also creates the container and the command parser and reads the chunk
 * size limit. WriteLine appends to the buffer and calls UploadText once the buffer passes the
 * limit; UploadText stores the buffer as a timestamped .sql file and starts a fresh one.
 * CompressFile reads back every stored file, so lines still buffered need a final UploadText
 * before it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Ionic.Zip;
using Beltaro.Business.Tools;
using Beltaro.Operacional.Loja.Carga.BV.Storage;
using Beltaro.Tools;
using Microsoft.Azure;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.Controllers
{
    public class Arquivo : IDisposable
    {
        #region Propriedades

        /// <summary>
        /// Storage backend chosen in the constructor; every upload, download and container call in
        /// this class goes through it.
        /// </summary>
        public IFile FileContext { get; set; }
        /// <summary>
        /// Only created when the constructor's isClearHistory is false, so WriteLine(DbCommand)
        /// works only in that mode.
        /// </summary>
        private DbCommandProcess _DbCommandProcess;
        /// <summary>
        /// Holds the lines of the current chunk; it is replaced by a new empty stream after each
        /// upload.
        /// </summary>
        private MemoryStream _MemoryStream;

        /// <summary>
        /// An empty result makes the constructor use FileDisk instead of CloudBlob.
        /// </summary>
        private string StorageConnectionString
        {
            get
            {
                // With a debugger attached the cloud setting is never read, so debugging runs
                // against local disk.
                if (Debugger.IsAttached)
                {
                    return String.Empty;
                }

                // Any exception while reading the setting also falls back to an empty string, and
                // so to local disk.
                try
                {
                    return CloudConfigurationManager.GetSetting("CargaStorageConnectionString");
                }
                catch
                {
                    return String.Empty;
                }
            }
        }

        #endregion

        #region Variaveis da classe

        /// <summary>
        /// Chunk limit in megabytes, compared with ConvertBytesToMegabytes of the buffer length; it
        /// stays 1024 unless the parameter read in the constructor is positive.
        /// </summary>
        private double _TamanhoArquivo = 1024;
        /// <summary>
        /// {0} receives a yyyyMMddHHmmss timestamp, so names differ only when the second differs.
        /// </summary>
        private string _FileNameDatabase = "Database_{0}.sql";
        /// <summary>
        /// Name of the zip for this request, for example StoreDB-7-3-&lt;lowercase guid&gt;.zip for
        /// idBeltaro 7 and lojaId 3.
        /// </summary>
        public string DatabaseFile = String.Empty;

        #endregion

        #region Construtor

        public Arquivo(int idBeltaro, int lojaId, Guid requestId, string pathFile, bool isClearHistory)
        {
            DatabaseFile = String.Format("StoreDB-{0}-{1}-{2}.zip", idBeltaro, lojaId, requestId.ToString().ToLower());
            _MemoryStream = new MemoryStream();

            // The connection string is read once here and decides the backend for the whole life
            // of this instance.
            var context = new FileContext
            {
                IdBeltaro = idBeltaro,
                IdLoja = lojaId,
                IdRequest = requestId,
                PathFiles = pathFile,
                StorageConnectionString = StorageConnectionString
            };

            var fileProvider = new FileProvider(context);

            if (context.StorageConnectionString.IsNullOrEmpty())
                FileContext = new FileDisk(fileProvider);
            else
                FileContext = new CloudBlob(fileProvider);

            // In clear-history mode the parser, container creation and size lookup are skipped,
            // leaving _DbCommandProcess null.
            if (!isClearHistory)
            {
                _DbCommandProcess = new DbCommandProcess();
                FileContext.CreateContainer();

                var options = new Dictionary<string, string>();
                var tamanho = BeltaroParameters.GetParameter<double>("LOTE_BANCO_TAMANHO_ARQUIVO_INCREMENTAL", options);

                // A zero or negative parameter value keeps the 1024 MB default.
                if (tamanho > 0) _TamanhoArquivo = tamanho;
            }
        }

        #endregion

        #region Métodos públicos

        public void UploadText()
        {
            // If a file with this second's name is already listed in FilesProcess, the loop
            // re-reads the clock until the timestamp gives a name that is not listed.
            var fileNameDatabase = String.Format(_FileNameDatabase, DateTime.Now.ToString("yyyyMMddHHmmss"));
            while (FileContext.FilesProcess.Any(qr => qr.NameFile == fileNameDatabase))
            {
                fileNameDatabase = String.Format(_FileNameDatabase, DateTime.Now.ToString("yyyyMMddHHmmss"));
            }

            // The whole current buffer becomes one file.
            FileContext.UploadFromStream(fileNameDatabase, _MemoryStream);

            // The old stream is closed and an empty one takes its place, so the next WriteLine
            // starts a new chunk.
            _MemoryStream.Close();
            _MemoryStream.Dispose();

            _MemoryStream = new MemoryStream();
        }

        public void WriteLine(DbCommand instance)
        {
            // The parser inlines every parameter value into the command text, and the result is
            // written as one line.
            var sqlParsed = _DbCommandProcess.ExecuteParseCommand(instance);

            WriteLine(sqlParsed);
        }

        public void WriteLine(string value)
        {         
            // The size check runs before the write, so a chunk can end up one line over the limit;
            // with a limit of 1, a buffer of 1,048,577 bytes is just over 1 MB and is uploaded
            // before the next line is added.
            if (ConvertBytesToMegabytes(_MemoryStream.Length) > _TamanhoArquivo)
                UploadText();

            // Each line gets Environment.NewLine appended and is encoded with Encoding.Default.
            var bytes = Encoding.Default.GetBytes(value + Environment.NewLine);

            _MemoryStream.Write(bytes, 0, bytes.Length);
            _MemoryStream.Flush();
        }

        /// <summary>
        /// Does nothing; buffered lines leave the buffer only through UploadText.
        /// </summary>
        public void Flush() { }

        public byte[] CompressFile()
        {
            var bytes = new byte[0];
            using (var stream = new MemoryStream())
            {
                using (var zip = new ZipFile())
                {
                    zip.CompressionLevel = Ionic.Zlib.CompressionLevel.BestCompression;
                    // -1 turns off DotNetZip's parallel deflate, so each entry is compressed on a
                    // single thread.
                    zip.ParallelDeflateThreshold = -1;

                    foreach (var fileProcess in FileContext.FilesProcess)
                    {
                        // A single stored file goes into the zip as Database.sql; with two or
                        // more, each keeps its timestamped name. Every file is downloaded fully
                        // into memory before it is added.
                        zip.AddEntry(FileContext.FilesProcess.Count == 1 ? "Database.sql" : fileProcess.NameFile,
                            FileContext.DownloadToStream(fileProcess.NameFile).ToArray());
                    }

                    zip.Save(stream);
                }

                stream.Flush();
                // The bytes are taken after Save has written the complete archive into the stream.
                bytes = stream.ToArray();
            }

            return bytes;
        }

        public void DeleteContainer()
        {
            try
            {
                // Any exception from the storage call is swallowed, so a failure never reaches the
                // caller.
                FileContext.DeleteContainer();
            }
            catch { /*SILENCE IS GOLDEN*/ }
        }

        public void DeleteAllContainers()
        {
            try
            {
                FileContext.DeleteAllContainers();
            }
            catch { /*SILENCE IS GOLDEN*/ }
        }

        #endregion

        #region Métodos privados

        private double ConvertBytesToMegabytes(long bytes)
        {
            // Divides twice by 1024, for example 5,242,880 bytes gives 5.0; the divisions run in
            // float before the result widens to double.
            return ((bytes / 1024f) / 1024f);
        }

        public void Dispose()
        {
            // Only drops the storage context reference, so later calls that use FileContext cannot
            // reach storage.
            FileContext = null;
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Inlines every parameter value into the command text as a SQL literal, using the same
        /// rules as DbCommandProcess.ExecuteParseCommand but with local variables instead of
        /// fields.
        /// </summary>
        internal string ParseCommand(DbCommand instance)
        {
            var sql = instance.CommandText;

            try
            {
                // Longest names first, so @IdLoja is replaced before @Id could match its prefix.
                foreach (var parameter in instance.Parameters.OfType<DbParameter>().OrderByDescending(it => it.ParameterName.Length))
                {
                    // Both a CLR null and DBNull become the keyword NULL, replaced everywhere
                    // without context matching.
                    if (parameter.Value == null || parameter.Value == DBNull.Value)
                    {
                        sql = sql.Replace(parameter.ParameterName, "NULL");
                    }
                    else
                    {
                        string parmValue;
                        switch (parameter.DbType)
                        {
                            case DbType.AnsiString:
                            case DbType.Guid:
                            case DbType.String:
                            case DbType.Time:
                            case DbType.AnsiStringFixedLength:
                            case DbType.StringFixedLength:
                            case DbType.Xml:
                                // Quoted, with single quotes doubled: it's becomes 'it''s'.
                                parmValue = "'" + parameter.Value.ToString().Replace("'", "''") + "'";
                                break;
                            case DbType.Date:
                                parmValue = "'" + ((DateTime)parameter.Value).ToString("yyyy-MM-dd").Replace("'", "''") + "'";
                                break;
                            case DbType.DateTime:
                                parmValue = "'" + ((DateTime)parameter.Value).ToString("yyyy-MM-dd HH:mm:ss").Replace("'", "''") + "'";
                                break;
                            case DbType.DateTime2:
                                parmValue = "'" + ((DateTime)parameter.Value).ToString("yyyy-MM-dd HH:mm:ss").Replace("'", "''") + "'";
                                break;
                            case DbType.DateTimeOffset:
                                parmValue = "'" + (parameter.Value is DateTimeOffset ? ((DateTimeOffset)parameter.Value).ToString("yyyy-MM-dd HH:mm:ss.fffffff") : ((DateTime)parameter.Value).ToString("yyyy-MM-dd HH:mm:ss.fffffff")).Replace("'", "''") + "'";
                                break;
                            case DbType.Boolean:
                                // Booleans become 1 or 0.
                                parmValue = ((bool)parameter.Value ? "1" : "0");
                                break;
                            case DbType.Currency:
                            case DbType.Decimal:
                                // Invariant culture keeps the decimal point as a dot, so 12.5
                                // stays 12.5 even where the server culture writes 12,5.
                                parmValue = ((decimal)parameter.Value).ToString(CultureInfo.InvariantCulture);
                                break;
                            case DbType.Double:
                                parmValue = ((double)parameter.Value).ToString(CultureInfo.InvariantCulture);
                                break;
                            default:
                                parmValue = Convert.ToString(parameter.Value, CultureInfo.InvariantCulture).Replace("'", "''");
                                break;
                        }

                        // Line feeds and carriage returns become spaces, so each statement stays
                        // on one line in the output file.
                        parmValue = parmValue.Replace(((char)10).ToString(), " ").Replace(((char)13).ToString(), " ");

                        // The comma, closing-parenthesis and " = " patterns are tried in order;
                        // IndexOf > 0 ignores a match at position 0.
                        if (sql.IndexOf(parameter.ParameterName + ",") > 0)
                            sql = sql.Replace(parameter.ParameterName + ",", parmValue + ",");
                        else if (sql.IndexOf(parameter.ParameterName + ")") > 0)
                            sql = sql.Replace(parameter.ParameterName + ")", parmValue + ")");
                        else if (sql.IndexOf(" = " + parameter.ParameterName + " AND ") > 0)
                            sql = sql.Replace(" = " + parameter.ParameterName + " AND ", " = " + parmValue + " AND ");
                        else if (sql.IndexOf(" = " + parameter.ParameterName + ",") > 0)
                            sql = sql.Replace(" = " + parameter.ParameterName + ",", " = " + parmValue + ",");
                        else if (sql.IndexOf(" = " + parameter.ParameterName) > 0)
                            sql = sql.Replace(" = " + parameter.ParameterName, " = " + parmValue);
                        else
                            sql = sql.Replace(parameter.ParameterName, parmValue);

                        // Occurrences in other contexts are replaced as plain text.
                        sql = sql.Replace(parameter.ParameterName, parmValue);
                    }
                }
            }
            catch { throw; }

            return sql;
        }

        /// <summary>
        /// Formats every value through StringCommand first, then replaces each name as plain text,
        /// longest name first.
        /// </summary>
        internal string ParseCommand2(DbCommand instance)
        {
            var sql = instance.CommandText;
            var replaceableParams = instance.Parameters.OfType<DbParameter>().OrderByDescending(it => it.ParameterName.Length)
                .Select(sl => new { sl.ParameterName, Value = StringCommand(sl.ParameterName, sl.DbType, sl.Value) })
                .ToList();

            foreach (var item in replaceableParams)
            {
                sql = sql.Replace(item.ParameterName, item.Value);
            }

            return sql;
        }

        /// <summary>
        /// Formats one value as a SQL literal, following the same per-type rules as ParseCommand
        /// but without the NULL case.
        /// </summary>
        internal string StringCommand(string parameterName, DbType dbType, object value)
        {
            string parmValue;

            switch (dbType)
            {
                case DbType.AnsiString:
                case DbType.Guid:
                case DbType.String:
                case DbType.Time:
                case DbType.AnsiStringFixedLength:
                case DbType.StringFixedLength:
                case DbType.Xml:
                    parmValue = "'" + value.ToString().Replace("'", "''") + "'";
                    break;
                case DbType.Date:
                    parmValue = "'" + ((DateTime)value).ToString("yyyy-MM-dd").Replace("'", "''") + "'";
                    break;
                case DbType.DateTime:
                    parmValue = "'" + ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss").Replace("'", "''") + "'";
                    break;
                case DbType.DateTime2:
                    parmValue = "'" + ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss").Replace("'", "''") + "'";
                    break;
                case DbType.DateTimeOffset:
                    // Accepts either a DateTimeOffset or a plain DateTime value and writes both
                    // with seven fractional digits.
                    parmValue = "'" + (value is DateTimeOffset ? ((DateTimeOffset)value).ToString("yyyy-MM-dd HH:mm:ss.fffffff") : ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.fffffff")).Replace("'", "''") + "'";
                    break;
                case DbType.Boolean:
                    parmValue = ((bool)value ? "1" : "0");
                    break;
                case DbType.Currency:
                case DbType.Decimal:
                    parmValue = ((decimal)value).ToString(CultureInfo.InvariantCulture);
                    break;
                case DbType.Double:
                    parmValue = ((double)value).ToString(CultureInfo.InvariantCulture);
                    break;
                default:
                    parmValue = Convert.ToString(value, CultureInfo.InvariantCulture).Replace("'", "''");
                    break;
            }

            parmValue = parmValue.Replace(((char)10).ToString(), " ").Replace(((char)13).ToString(), " ");

            return parmValue;
        }

        #endregion
    }
}
