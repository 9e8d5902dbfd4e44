// Beltaro.Documento.BM, missing from the first commit: the document numbering rule (RegraSequencial) that the
// modules call to take the next number of a document type (slips, invoices, orders, articles).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Linq;
using Beltaro.Business.Tools;

namespace Beltaro.Documento.BM.Rules.Sequencial
{
    /// <summary>
    /// Issues document numbers from the numbering sequences of LX_MVD.MVD_DOCUMENTO_SEQUENCIAL (one per document type
    /// and company, ID_BELTARO) and their counters in MVD_DOCUMENTO_SEQUENCIAL_GPECON (per company group and branch,
    /// NUMERO_ATUAL). The database is the one of the calling application: 2 the administrative
    /// (connBeltaroAdministrativo), any other the operational (connBeltaroOperacional).
    /// </summary>
    public class RegraSequencial
    {
        private readonly int contexto;
        private readonly Dictionary<string, string> environment;

        public RegraSequencial(int contexto, Dictionary<string, string> environment)
        {
            this.contexto = contexto;
            this.environment = environment ?? new Dictionary<string, string>();
        }

        /// <summary>The operational application's numbering (the form the operational model's implementations use).</summary>
        public RegraSequencial(Dictionary<string, string> environment) : this(3, environment)
        {
        }

        private string ConnectionName
        {
            get { return contexto == 2 ? "connBeltaroAdministrativo" : "connBeltaroOperacional"; }
        }

        /// <summary>
        /// Takes the next number of the active sequence of the document type for the company group and branch and
        /// stores it as the counter's current number. The counter of the branch wins over the group's one (branch
        /// empty), which wins over a counter for every group (group empty); no branch given (null or 0) uses the
        /// group's counter. Throws when the document type has no active counter.
        /// </summary>
        public long GerarSequencial(int idGpecon, short idDocumentoTipo, int? idFilialPfj = null)
        {
            var settings = ConfigurationManager.ConnectionStrings[ConnectionName];
            if (settings == null) throw new ConfigurationErrorsException("Connection string '" + ConnectionName + "' not found.");
            var idBeltaro = UserServiceHelper.GetCurrentIdBeltaro(ConnectionName, contexto, environment) ?? 0;
            var filial = idFilialPfj.GetValueOrDefault();
            var sqlite = (settings.ProviderName ?? "").IndexOf("SQLite", StringComparison.OrdinalIgnoreCase) >= 0;
            // SQLite keeps every table in one schema (the provider ignores the model's schemas).
            var schema = sqlite ? "" : "LX_MVD.";

            var factory = DbProviderFactories.GetFactory(string.IsNullOrWhiteSpace(settings.ProviderName) ? "System.Data.SqlClient" : settings.ProviderName);
            using (var connection = factory.CreateConnection())
            {
                connection.ConnectionString = settings.ConnectionString;
                connection.Open();
                using (var transaction = connection.BeginTransaction(IsolationLevel.Serializable))
                {
                    var select = "SELECT " + (sqlite ? "" : "TOP 1 ") + "G.ID_DOCUMENTO_SEQUENCIAL_GPECON" +
                                 " FROM " + schema + "MVD_DOCUMENTO_SEQUENCIAL_GPECON G" +
                                 " INNER JOIN " + schema + "MVD_DOCUMENTO_SEQUENCIAL S ON S.ID_DOCUMENTO_SEQUENCIAL = G.ID_DOCUMENTO_SEQUENCIAL" +
                                 " WHERE S.ID_BELTARO = @ID_BELTARO AND S.ID_DOCUMENTO_TIPO = @ID_DOCUMENTO_TIPO AND S.INATIVO = 0 AND G.INATIVO = 0" +
                                 " AND (G.ID_GPECON_SEQUENCIAL = @ID_GPECON OR G.ID_GPECON_SEQUENCIAL IS NULL)" +
                                 " AND (G.ID_FILIAL_PFJ = @ID_FILIAL_PFJ OR G.ID_FILIAL_PFJ IS NULL)" +
                                 " ORDER BY CASE WHEN G.ID_FILIAL_PFJ IS NULL THEN 1 ELSE 0 END, CASE WHEN G.ID_GPECON_SEQUENCIAL IS NULL THEN 1 ELSE 0 END" +
                                 (sqlite ? " LIMIT 1" : "");
                    var idContador = Scalar(connection, transaction, select, idBeltaro, idDocumentoTipo, idGpecon, filial);
                    if (idContador == null)
                        throw new InvalidOperationException(string.Format("Não existe sequencial ativo para o tipo de documento {0} (grupo econômico {1}, filial {2}).", idDocumentoTipo, idGpecon, filial));

                    Execute(connection, transaction, "UPDATE " + schema + "MVD_DOCUMENTO_SEQUENCIAL_GPECON SET NUMERO_ATUAL = COALESCE(NUMERO_ATUAL, 0) + 1 WHERE ID_DOCUMENTO_SEQUENCIAL_GPECON = @ID", Convert.ToInt32(idContador));
                    var numero = Convert.ToInt64(Scalar(connection, transaction, "SELECT NUMERO_ATUAL FROM " + schema + "MVD_DOCUMENTO_SEQUENCIAL_GPECON WHERE ID_DOCUMENTO_SEQUENCIAL_GPECON = @ID", Convert.ToInt32(idContador)));
                    transaction.Commit();
                    return numero;
                }
            }
        }

        private static object Scalar(DbConnection connection, DbTransaction transaction, string sql, int idBeltaro, short idDocumentoTipo, int idGpecon, int idFilialPfj)
        {
            using (var command = Command(connection, transaction, sql))
            {
                AddParameter(command, "@ID_BELTARO", idBeltaro);
                AddParameter(command, "@ID_DOCUMENTO_TIPO", idDocumentoTipo);
                AddParameter(command, "@ID_GPECON", idGpecon);
                AddParameter(command, "@ID_FILIAL_PFJ", idFilialPfj);
                var result = command.ExecuteScalar();
                return result == DBNull.Value ? null : result;
            }
        }

        private static object Scalar(DbConnection connection, DbTransaction transaction, string sql, int id)
        {
            using (var command = Command(connection, transaction, sql))
            {
                AddParameter(command, "@ID", id);
                var result = command.ExecuteScalar();
                return result == DBNull.Value ? null : result;
            }
        }

        private static void Execute(DbConnection connection, DbTransaction transaction, string sql, int id)
        {
            using (var command = Command(connection, transaction, sql))
            {
                AddParameter(command, "@ID", id);
                command.ExecuteNonQuery();
            }
        }

        private static DbCommand Command(DbConnection connection, DbTransaction transaction, string sql)
        {
            var command = connection.CreateCommand();
            command.Transaction = transaction;
            command.CommandText = sql;
            return command;
        }

        private static void AddParameter(DbCommand command, string name, object value)
        {
            var parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value;
            command.Parameters.Add(parameter);
        }
    }
}
