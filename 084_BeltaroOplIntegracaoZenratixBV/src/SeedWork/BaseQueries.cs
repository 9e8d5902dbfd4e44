using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using Dapper;

namespace Beltaro.Opl.Integracao.Zenratix.BV.SeedWork
{
    /// <summary>
    /// Classe base do Dapper.
    /// </summary>
    public class BaseQueries : IBaseQueries, IDisposable
    {
        private IDbConnection _dbConnection;

        protected readonly IConnectionFactory _connectionFactory;

        /// <summary>
        /// Construtor da classe.
        /// </summary>
        /// <param name="connectionFactory">Instância de ConnectionFactory</param>
        /// <param name="db">Identificador do banco que será utilizado</param>
        public BaseQueries(IConnectionFactory connectionFactory, DataBase db)
        {
            // The connection is not opened here; Dapper opens a closed connection for each call
            // and closes it again, so AbrirConexao is needed only to keep one open across calls.
            _dbConnection = connectionFactory.GetConnection(db);

            _connectionFactory = connectionFactory;
        }

        /// <summary>
        /// Responsável por abrir a conexão própria.
        /// </summary>
        public void AbrirConexao()
        {
            // Closing first lets this be called on a connection that is already open, where a
            // plain Open would throw; a second call simply reopens it.
            FecharConexao();
            _dbConnection.Open();
        }

        /// <summary>
        /// Responsável por fechar conexão ativa.
        /// </summary>
        public void FecharConexao()
        {
            // Only a non-closed connection is closed, so repeated calls do nothing.
            if (_dbConnection.State != ConnectionState.Closed)
                _dbConnection.Close();
        }

        /// <summary>
        /// Executa a query assicronamente e retorna um resultado.
        /// </summary>
        /// <typeparam name="T">Objeto que será preenchido com o resultado.</typeparam>
        /// <param name="query">Query que será executada</param>
        /// <param name="filtro">Filtro do </param>
        /// <returns>Uma lista com o resultado da query caso haja e um null caso não haja.</returns>
        public async Task<IEnumerable<T>> ExecutarQueryAsync<T>(string query, object filtro = null)
        {
            var methodName = GetType().FullName + ".ExecutarQueryAsync";

            var result = await _dbConnection.QueryAsync<T>(query, filtro);

            // Copying into a List gives callers a concrete list; no rows gives an empty list.
            return result.ToList();
        }

        /// <summary>
        /// Executa a query assicronamente e retorna um resultado.
        /// </summary>
        /// <typeparam name="T">Objeto que será preenchido com o resultado.</typeparam>
        /// <param name="query">Query que será executada</param>
        /// <param name="filtro">Filtro do </param>
        /// <returns>Uma lista com o resultado da query caso haja e um null caso não haja.</returns>
        public Task<T> ExecutarQueryFirstOrDefaultAsync<T>(string query, object filtro = null)
        {
            var methodName = GetType().FullName + ".ExecutarQueryFirstOrDefaultAsync";
            // With no rows, default(T) is returned.
            return _dbConnection.QueryFirstOrDefaultAsync<T>(query, filtro);
        }

        public T ExecutarQueryFirstOrDefault<T>(string query, object filtro = null)
        {
            var methodName = GetType().FullName + ".ExecutarQueryFirstOrDefault";
            return _dbConnection.QueryFirstOrDefault<T>(query, filtro);
        }

        /// <summary>
        /// Executa a query assíncrona esperando como retorno um valor único.
        /// </summary>
        /// <typeparam name="T">Objeto que será preenchido com o resultado.</typeparam>
        /// <param name="query">Query que será executada</param>
        /// <param name="filtro">Filtro do </param>
        /// <returns>Retorna um indicador indicando o primeiro valor da query caso haja e null se não houver.</returns>
        public Task<T> ExecutarScalarAsync<T>(string query, object filtro = null)
        {
            var methodName = GetType().FullName + ".ExecutarScalarAsync";
            // Reads the first column of the first row; no row or a DB null gives default(T).
            return _dbConnection.ExecuteScalarAsync<T>(query, filtro);
        }

        /// <summary>
        /// Executa o comando SQL assincronamente.
        /// </summary>
        /// <param name="command">Comando que será executado.</param>
        /// <param name="campos">Campos para filtro</param>
        /// <param name="transacao">Transação, caso haja</param>
        /// <returns>Número de linhas afetadas</returns>
        public Task<int> ExecutarComandoSQLAsync(string command, object campos, IDbTransaction transacao = null)
        {
            var methodName = GetType().FullName + ".ExecutarComandoSQLAsync";
            return BaseExecutarComandoSQLAsync(command, campos, transacao);
        }

        /// <summary>
        /// Executa uma procedure SQL assincronamente
        /// </summary>
        /// <param name="command">Nome da procedure que será executada.</param>
        /// <param name="campos">Campos para filtro</param>
        /// <param name="transacao">Transação, caso haja</param>
        /// <returns>Número de linhas afetadas</returns>
        public Task<int> ExecutarProcedureSQLAsync(string command, object campos, IDbTransaction transacao = null)
        {
            var methodName = GetType().FullName + ".ExecutarProcedureSQLAsync";
            return BaseExecutarComandoSQLAsync(command, campos, transacao, CommandType.StoredProcedure);
        }

        /// <summary>
        /// timeout is in seconds; a null transaction runs the procedure outside any transaction.
        /// </summary>
        public List<T> ExecutarProcedureSQL<T>(string command, object campos, int? timeout = null, IDbTransaction transacao = null)
        {
            var methodName = GetType().FullName + ".ExecutarProcedureSQL";
            return BaseExecutarComandoSQL<T>(command, campos, transacao, timeout, CommandType.StoredProcedure);
        }

        private Task<int> BaseExecutarComandoSQLAsync(
            string command,
            object campos,
            IDbTransaction transacao = null,
            CommandType type = CommandType.Text)
        {
            var methodName = GetType().FullName + ".BaseExecutarComandoSQLAsync";
            // type decides whether command is SQL text or a procedure name; the result is the
            // affected-row count the server reports.
            return _dbConnection.ExecuteAsync(command, campos, transacao, commandType: type);
        }

        private List<T> BaseExecutarComandoSQL<T>(
            string command,
            object campos,
            IDbTransaction transacao = null,
            int? timeout = null,
            CommandType type = CommandType.Text
        )
        {
            var methodName = GetType().FullName + ".BaseExecutarComandoSQL";
            // buffered is true, so all rows are read before returning; a null timeout (in seconds)
            // leaves the provider's default.
            return _dbConnection.Query<T>(command, campos, transacao, true, timeout, type)?.ToList();
        }

        /// <summary>
        /// Método para disposing.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Método para disposing.
        /// </summary>
        /// <param name="calledExplicitly"></param>
        protected void Dispose(bool calledExplicitly)
        {
            // Only an explicit Dispose releases the connection; from the finalizer (false) the
            // managed connection is left alone because it may already have been finalized.
            if (calledExplicitly)
                _dbConnection.Dispose();
        }

        /// <summary>
        /// Realiza troca entre bds.
        /// </summary>
        /// <param name="db">Banco que os métodos irão usar</param>
        public void SelecionarBD(DataBase db)
        {
            // Closing before the swap means later calls run only on the connection the factory
            // returns for db, and nothing keeps the previous one open.
            if (_dbConnection != null && _dbConnection.State != ConnectionState.Closed)
                _dbConnection.Close();

            _dbConnection = _connectionFactory.GetConnection(db);
        }
        ~BaseQueries()
        {
            Dispose(false);
        }
    }
}
