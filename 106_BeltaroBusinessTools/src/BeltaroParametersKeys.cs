// The names of the system parameters the store cash check screen reads through BeltaroParameters.
namespace Beltaro.Business.Tools
{
    public static partial class BeltaroParametersKeys
    {
        /// <summary>The economic group variation of a parameter (its value is the group id; the name is inferred).</summary>
        public const string TBC_GRUPO_ECONOMICO = "TBC_GRUPO_ECONOMICO";

        /// <summary>Whether the payment type of an attendance may be changed in the cash check ("TRUE"/"FALSE").</summary>
        public const string PERMITE_ALTERAR_FORMA_PGTO = "PERMITE_ALTERAR_FORMA_PGTO";
    }
}
