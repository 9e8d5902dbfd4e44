using System.Globalization;

namespace Beltaro.Tools
{
    public static class NumericStringExtension
    {
        /// <summary>
        /// Whether the text is a number, written with the current culture's separators or the invariant ones
        /// ("12,5" and "12.5" on a pt-BR server). Null, empty and blank texts are not numbers.
        /// </summary>
        public static bool IsNumeric(this string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return false;
            decimal number;
            return decimal.TryParse(value, NumberStyles.Number, CultureInfo.CurrentCulture, out number)
                || decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number);
        }
    }
}
