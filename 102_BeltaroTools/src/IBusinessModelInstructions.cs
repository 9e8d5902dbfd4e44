using System;

namespace Beltaro.Tools
{
    /// <summary>
    /// What a business model (an EF context assembly) exports through MEF so the host can find its connection string
    /// name (GetName) and the key substitution rules its queries use (GetInstructions, e.g. "ID_BELTARO=ID_GPECON").
    /// </summary>
    public interface IBusinessModelInstructions
    {
        String GetName();
        String GetInstructions();
    }
}

namespace Beltaro.Tools
{
    /// <summary>
    /// The application database a context or an environment lookup is for, numbered like
    /// <see cref="Beltaro.Tools.Constants.TypeEnvironment"/>.
    /// </summary>
    public enum EAliasConexao
    {
        Operacional = Beltaro.Tools.Constants.TypeEnvironment.OPERACIONAL,
        Administrativo = Beltaro.Tools.Constants.TypeEnvironment.ADMINISTRATIVO
    }
}
