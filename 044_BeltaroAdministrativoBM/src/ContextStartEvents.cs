using System.Data.Entity;

namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// Called when the context is created; does nothing for now.
    /// </summary>
    public class ContextStartEvents
    {

        /// <summary>
        /// Evento executado quando o contexto for criado com Entity Framework.
        /// </summary>
        /// <param name="context">Contexto criado.</param>
        public static void Load(DbContext context)
        {
        }

    }
}
