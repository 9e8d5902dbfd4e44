// Beltaro framework (Beltaro.Framework.BV), missing from the first commit: the contexts that Adm.NF's repositories
// pass to BusinessUserServiceHelper.GetEnvironmentInfo to build their model contexts.
namespace Beltaro.Framework.BV
{
    /// <summary>The application databases. Values inferred from the other repositories (Administrativo 2, Operacional 3).</summary>
    public enum EnumContext
    {
        Administrativo = 2,
        Operacional = 3
    }
}
