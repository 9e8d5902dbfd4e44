// Beltaro framework (Beltaro.Tools), missing from the first commit: the negated null test that the slip count service
// (Operacional.Estoque ConferenciaEntradaProdutos) calls on its transaction scope.
namespace Beltaro.Tools
{
    public static partial class ObjectExtension
    {
        /// <summary>True when value is not null (the negation of IsNull).</summary>
        public static bool NotIsNull(this object value)
        {
            return !value.IsNull();
        }
    }
}
