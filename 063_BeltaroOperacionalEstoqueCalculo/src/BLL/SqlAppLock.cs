/*
 * Holds an error number and message pair, with no behavior.
 */
namespace Beltaro.Operacional.Estoque.Calculo.BV.BLL
{
    public class SqlAppLock
    {
        public int NumberError { get; set; }
        public string MessageError { get; set; }
    }
}
