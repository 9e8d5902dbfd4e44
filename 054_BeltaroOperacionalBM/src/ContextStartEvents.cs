using System.Data.Entity;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Start-up hook that BeltaroOperacional calls when a context is created, as the other modules' contexts
    /// (BeltaroAdministrativo, BeltaroFederado) do; it does nothing for now.
    /// </summary>
    public class ContextStartEvents
    {
        public static void Load(DbContext context)
        {
        }
    }
}
