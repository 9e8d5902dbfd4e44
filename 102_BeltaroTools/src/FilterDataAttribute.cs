using System;

namespace Beltaro.Tools
{
    /// <summary>
    /// Names the filter data key of a view property apart from its functional point (the views of Opl.Estoque.Consulta put it on
    /// their computed domain-name columns): the key the property's searches are mapped to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class FilterDataAttribute : Attribute
    {
        public string FilterDataKey { get; set; }
    }
}

namespace Beltaro.Tools
{
    public static class UntypedSerializationExtension
    {
        /// <summary>Reads a value written by SerializationManager&lt;object&gt;.ObjectToString (the look-ups' property values).</summary>
        public static object StringToObject(this string text)
        {
            return SerializationManager<object>.StringToObject(text);
        }
    }
}
