/*
 * Holds one connection string per database, which ConnectionFactory picks by DataBase value; any
 * string not set stays null.
 */
namespace Beltaro.Opl.Integracao.Zenratix.BV.SeedWork
{
    public class ConnectionStringConfiguration
    {
        public string connBeltaroOperacional { get; set; }
        public string connBeltaroAdministrativo { get; set; }
        public string FrameworkAutorizacao { get; set; }
        public ConnectionStringConfiguration()
        { }
    }
}
