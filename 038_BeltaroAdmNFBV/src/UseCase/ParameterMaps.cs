/*
 * One command parameter as serialized to JSON: name, type code, direction, string value, size.
 */
namespace Beltaro.Adm.NF.BV.UseCase
{
    public class ParameterMaps
    {
        public string ParameterName { get; set; }
        public int SqlDbType { get; set; }
        public int Direction { get; set; }
        public string Value { get; set; }
        public int Size { get; set; }
    }
}
