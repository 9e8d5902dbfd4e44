// Stand-in for ASP.NET MVC (System.Web.Mvc), not restorable here: the posted form fields as a name/value collection
// whose values are read one by one (Get) or as value provider results (GetValue).
using System.Collections.Specialized;
using System.Globalization;

namespace System.Web.Mvc
{
    public class FormCollection : NameValueCollection
    {
        public FormCollection()
        {
        }

        public FormCollection(NameValueCollection collection) : base(collection)
        {
        }

        /// <summary>The field's values and their comma-joined text, or null when the form has no such field.</summary>
        public ValueProviderResult GetValue(string name)
        {
            var values = GetValues(name);
            return values == null ? null : new ValueProviderResult(values, Get(name), CultureInfo.CurrentCulture);
        }
    }

    public class ValueProviderResult
    {
        public ValueProviderResult(object rawValue, string attemptedValue, CultureInfo culture)
        {
            RawValue = rawValue;
            AttemptedValue = attemptedValue;
            Culture = culture;
        }

        public object RawValue { get; }
        public string AttemptedValue { get; }
        public CultureInfo Culture { get; }
    }
}
