/*
 * Describes one table column: its name, SQL type text, default value, and NOT NULL, primary-key
 * and AUTOINCREMENT flags, which EntityBase reads to build SQL.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.Controllers
{
    public class ColumnBase
    {
        public string ColumnName { get; set; }
        public string ColumnType { get; set; }
        public string DefaultValue { get; set; }
        public bool IsNotNull { get; set; }
        public bool IsPrimaryKey { get; set; }
        public bool IsAutoIncrement { get; set; }
    }
}
