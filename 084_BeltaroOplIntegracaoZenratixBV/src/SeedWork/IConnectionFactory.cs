/*
 * Names three databases and declares a factory that returns an IDbConnection for any one of them.
 */
using System.Data;

namespace Beltaro.Opl.Integracao.Zenratix.BV.SeedWork
{
    public enum DataBase
    {
        FrameworkAutorizacao = 0,
        connBeltaroAdministrativo = 1,
        connBeltaroOperacional = 2
    }

    public interface IConnectionFactory
    {
        IDbConnection GetConnection(DataBase db);
    }
}
