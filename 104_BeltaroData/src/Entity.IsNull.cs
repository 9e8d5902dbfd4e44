// Beltaro framework (Beltaro.Data), missing from the first commit: the null test that view pieces call on their own
// members (the incoming invoice slip's compositions build their code names only for values that are set).
namespace Beltaro.Data
{
    public abstract partial class Entity
    {
        /// <summary>True when value is null.</summary>
        public bool IsNull(object value)
        {
            return value == null;
        }
    }
}
