/*
 * Turns a DataBase value into a new SQL Server connection, using the matching connection string
 * from the ConnectionStringConfiguration given at construction.
 */
using System;
using System.Data.SqlClient;

namespace Beltaro.Opl.Integracao.Zenratix.BV.SeedWork
{
    public class ConnectionFactory : IConnectionFactory
    {
        private readonly ConnectionStringConfiguration configuration;
        public ConnectionFactory(ConnectionStringConfiguration configuration)
        {
            this.configuration = configuration;
        }

        public System.Data.IDbConnection GetConnection(DataBase db)
        {
            string connString;

            // Only the three listed DataBase members have a connection string; any other value
            // throws.
            switch (db)
            {
                case DataBase.connBeltaroOperacional:
                    connString = configuration.connBeltaroOperacional;
                    break;
                case DataBase.connBeltaroAdministrativo:
                    connString = configuration.connBeltaroAdministrativo;
                    break;
                case DataBase.FrameworkAutorizacao:
                    connString = configuration.FrameworkAutorizacao;
                    break;
                default:
                    throw new Exception("Database " + db + " não reconhecido");
            }

            // Each call builds a fresh connection that is not opened here, so the caller must open
            // it and dispose of it.
            return new SqlConnection(connString);
        }
    }

}
