// Beltaro framework (Beltaro.Business.Common), missing from the first commit: formatting and conversion helpers of the
// electronic invoice (NF-e) code.
using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace Beltaro.Business.Common
{
    public static class Util
    {
        /// <summary>The value with a dot and exactly <paramref name="casasDecimais"/> decimals, as NF-e tags expect ("12.50").</summary>
        public static string FormataValor(decimal valor, int casasDecimais)
        {
            return Math.Round(valor, casasDecimais, MidpointRounding.AwayFromZero).ToString("F" + casasDecimais, CultureInfo.InvariantCulture);
        }

        public static string FormataValor(decimal? valor, int casasDecimais)
        {
            return valor.HasValue ? FormataValor(valor.Value, casasDecimais) : null;
        }

        /// <summary>
        /// A number written as text (an NF-e tag value "10.50" or a pt-BR "10,50": the last dot or comma is the decimal
        /// separator, NF-e values carry no thousands separator) formatted as the decimal overload does, keeping the
        /// text's decimal separator (the pt-BR callers read "10,50" back); null or blank text gives null.
        /// </summary>
        public static string FormataValor(string valor, int casasDecimais)
        {
            if (string.IsNullOrWhiteSpace(valor))
                return null;
            var text = valor.Trim();
            var separador = text.LastIndexOfAny(new[] { '.', ',' });
            var virgula = separador >= 0 && text[separador] == ',';
            if (separador >= 0)
                text = text.Substring(0, separador).Replace(".", string.Empty).Replace(",", string.Empty) + "." + text.Substring(separador + 1);
            var formatado = FormataValor(decimal.Parse(text, NumberStyles.Number, CultureInfo.InvariantCulture), casasDecimais);
            return virgula ? formatado.Replace(".", ",") : formatado;
        }

        /// <summary>
        /// Text fit for an NF-e tag: accents removed, the XML-reserved and control characters replaced (&amp; by "e",
        /// quotes, angle brackets and control characters by spaces) and runs of spaces reduced to one.
        /// </summary>
        public static string SubstituiCaracteresEspeciais(string texto)
        {
            if (texto == null)
                return null;
            var builder = new StringBuilder(texto.Length);
            foreach (var c in Xml.RemoveAcentos(texto))
            {
                if (c == '&') builder.Append('e');
                else if (c == '<' || c == '>' || c == '"' || c == '\'' || char.IsControl(c)) builder.Append(' ');
                else builder.Append(c);
            }
            return System.Text.RegularExpressions.Regex.Replace(builder.ToString(), " {2,}", " ");
        }

        /// <summary>Only the digits of a phone number.</summary>
        public static string RetiraMascaraTelefone(string telefone)
        {
            return telefone == null ? null : new string(telefone.Where(char.IsDigit).ToArray());
        }

        /// <summary>The public property <paramref name="nomeCampo"/> of the object as a decimal (0 when null).</summary>
        public static decimal ConvertNomeCampoToObjeto(object objeto, string nomeCampo)
        {
            if (objeto == null)
                return 0;
            var property = objeto.GetType().GetProperty(nomeCampo);
            if (property == null)
                throw new ArgumentException(string.Format("Campo '{0}' não existe em '{1}'.", nomeCampo, objeto.GetType().Name), "nomeCampo");
            var value = property.GetValue(objeto);
            return value == null ? 0 : Convert.ToDecimal(value, CultureInfo.InvariantCulture);
        }

        /// <summary>Text of a Base64, GZip-compressed document (the docZip of the NF-e distribution service).</summary>
        public static string DecodeFromZIP(string conteudo)
        {
            using (var input = new MemoryStream(Convert.FromBase64String(conteudo)))
            using (var gzip = new GZipStream(input, CompressionMode.Decompress))
            using (var reader = new StreamReader(gzip, Encoding.UTF8))
                return reader.ReadToEnd();
        }
    }
}
