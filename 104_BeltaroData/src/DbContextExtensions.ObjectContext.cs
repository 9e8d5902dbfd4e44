using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;

namespace Beltaro.Data
{
    public static partial class DbContextExtensions
    {
        /// <summary>The ObjectContext under a DbContext (command timeout, proxy creation options).</summary>
        public static ObjectContext ObjectContext(this DbContext context)
        {
            return ((IObjectContextAdapter)context).ObjectContext;
        }
    }
}
