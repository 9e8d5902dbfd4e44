/*
 * Load takes a context and does nothing with it, so startup adds no behavior.
 */
using Beltaro.Tools;
using System.Data.Entity;

namespace Beltaro.Federado.BM
{
    public class ContextStartEvents
    {
        public static void Load(DbContext context)
        {
        }
    }
}
