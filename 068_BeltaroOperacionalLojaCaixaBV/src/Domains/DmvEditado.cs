namespace Beltaro.Operacional.Loja.Caixa.BV.Domains
{
    using System.Collections.Generic;

    /// <summary>
    /// Whether a row of the store cash check may still be edited (ConferenciaCaixasLoja/ConferenciaVendasLoja.Editado:
    /// "0 = Não editado / 1 = Pode ser editado"). The labels are inferred from that comment.
    /// </summary>
    public class DmvEditado
    {
        public static Dictionary<string, string> GetValues()
        {
            return new Dictionary<string, string> { { "0", "Não editado" }, { "1", "Pode ser editado" } };
        }

        public static Dictionary<string, string> GetNames()
        {
            return new Dictionary<string, string> { { "0", "NaoEditado" }, { "1", "PodeSerEditado" } };
        }
    }
}
