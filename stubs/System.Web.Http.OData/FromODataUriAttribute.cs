// Stand-in for ASP.NET Web API OData v3 (System.Web.Http.OData), not served by any registry: binds an action
// parameter from the route values or the query string, reading the value as an OData URI literal ('text', 12L,
// datetime'...', guid'...'); a value that is no literal is taken as it is.
using System.ComponentModel;
using System.Globalization;
using System.Web.Http.Controllers;
using System.Web.Http.ModelBinding;
using Microsoft.Data.OData;

namespace System.Web.Http.OData
{
    [AttributeUsage(AttributeTargets.Parameter, Inherited = true, AllowMultiple = false)]
    public sealed class FromODataUriAttribute : ModelBinderAttribute
    {
        public FromODataUriAttribute() : base(typeof(ODataUriModelBinder))
        {
        }
    }

    internal sealed class ODataUriModelBinder : IModelBinder
    {
        public bool BindModel(HttpActionContext actionContext, ModelBindingContext bindingContext)
        {
            var result = bindingContext.ValueProvider.GetValue(bindingContext.ModelName);
            if (result == null)
                return false;
            bindingContext.ModelState.SetModelValue(bindingContext.ModelName, result);
            var raw = result.RawValue as string ?? result.AttemptedValue;
            var type = bindingContext.ModelType;
            var target = Nullable.GetUnderlyingType(type) ?? type;
            try
            {
                object value = raw;
                if (raw != null && (target != typeof(string) || raw.StartsWith("'", StringComparison.Ordinal)))
                {
                    try
                    {
                        value = ODataUriUtils.ConvertFromUriLiteral(raw);
                    }
                    catch (ODataException)
                    {
                        value = raw;
                    }
                }
                bindingContext.Model = Convert(value, target);
                return true;
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException || e is NotSupportedException || e is ArgumentException)
            {
                bindingContext.ModelState.AddModelError(bindingContext.ModelName, e);
                return false;
            }
        }

        static object Convert(object value, Type target)
        {
            if (value == null || target.IsInstanceOfType(value))
                return value;
            if (value is string)
                return TypeDescriptor.GetConverter(target).ConvertFromInvariantString((string)value);
            if (target == typeof(string))
                return System.Convert.ToString(value, CultureInfo.InvariantCulture);
            if (target.IsEnum)
                return Enum.ToObject(target, value);
            if (target == typeof(DateTimeOffset) && value is DateTime)
                return new DateTimeOffset((DateTime)value);
            return System.Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }
}
