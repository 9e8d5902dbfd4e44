/*
 * Declares database access against a selectable DataBase. It has members to open and close the
 * connection and runs commands, procedures, queries and scalars with a parameter object. Commands
 * and procedures take an optional IDbTransaction, and only the synchronous procedure call takes a
 * timeout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace Beltaro.Opl.Integracao.Zenratix.BV.SeedWork
{
    public interface IBaseQueries
    {
        void AbrirConexao();

        Task<int> ExecutarComandoSQLAsync(string command, Object campos, IDbTransaction transacao = null);

        Task<int> ExecutarProcedureSQLAsync(string command, Object campos, IDbTransaction transacao = null);

        List<T> ExecutarProcedureSQL<T>(string command, Object campos, int? timeout = null, IDbTransaction transacao = null);

        Task<IEnumerable<T>> ExecutarQueryAsync<T>(string query, Object filtro = null);

        Task<T> ExecutarQueryFirstOrDefaultAsync<T>(string query, Object filtro = null);

        T ExecutarQueryFirstOrDefault<T>(string query, Object filtro = null);

        Task<T> ExecutarScalarAsync<T>(String query, Object filtro = null);

        void FecharConexao();

        void SelecionarBD(DataBase db);
    }
}
