// Beltaro framework (Beltaro.Tools), missing from the first commit: the text of a value called as a plain static
// method (the incoming invoice screen's item view reads a search flag through it).
namespace Beltaro.Tools
{
    public static partial class ObjectExtension
    {
        /// <summary>The value's text; null for null.</summary>
        public static string ToString(object value)
        {
            return value == null ? null : value.ToString();
        }
    }
}
