// Stand-in for the OData v3 core library (Microsoft.Data.OData), not served by any registry: the error raised for
// a request path or query option that can't be read, and the reading of URI literals.
using System;
using System.Globalization;

namespace Microsoft.Data.OData
{
    [Serializable]
    public class ODataException : InvalidOperationException
    {
        public ODataException(string message) : base(message)
        {
        }

        public ODataException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    public static class ODataUriUtils
    {
        /// <summary>Reads one URI literal (<c>'text'</c>, <c>12</c>, <c>12L</c>, <c>1.5M</c>, <c>datetime'...'</c>, <c>guid'...'</c>, <c>null</c>...).</summary>
        public static object ConvertFromUriLiteral(string value)
        {
            var lexer = new Query.ExpressionLexer(value);
            var token = lexer.Next();
            if (token.Kind != Query.TokenKind.Literal || lexer.Next().Kind != Query.TokenKind.End)
                throw new ODataException(string.Format(CultureInfo.InvariantCulture, "'{0}' is not a valid literal.", value));
            return token.Value;
        }
    }
}
