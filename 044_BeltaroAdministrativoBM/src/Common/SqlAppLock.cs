/*
 * Result row of the app-lock queries: a numeric code plus a message.
 */
namespace Beltaro.Administrativo.BM.Common
{
    public class SqlAppLock
    {
        public int NumberError { get; set; }
        public string MessageError { get; set; }
    }
}
