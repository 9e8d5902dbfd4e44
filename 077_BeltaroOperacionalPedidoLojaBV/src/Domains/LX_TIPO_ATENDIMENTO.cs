// Domain list of the Operacional.PedidoLoja views and use cases (missing from the first commit; they name it), the same list
// as the copy in the operational model's Domains folder.
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Operacional.PedidoLoja.BV.Domains
{
    /// <summary>
    /// Service type codes: "1" is Venda and "2" is Devolução.
    /// </summary>
    public class LX_TIPO_ATENDIMENTO
    {
        [FunctionalPoint("Value[1];DisplayName[Venda]")]
        public static DomainKeyPair Venda
        {
            get
            {
                return _Venda;
            }
        }

        [FunctionalPoint("Value[2];DisplayName[Devolução]")]
        public static DomainKeyPair Devolucao
        {
            get
            {
                return _Devolucao;
            }
        }

        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> values = new Dictionary<string, string>();

            values.Add("1", "Venda");
            values.Add("2", "Devolução");

            return values;
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> names = new Dictionary<string, string>();

            names.Add("1", "Venda");
            // The name has no cedilla so it matches the property Devolucao. GetValues keeps
            // "Devolução" as the display text for code "2".
            names.Add("2", "Devolucao");

            return names;
        }

        private static DomainKeyPair _Venda = new DomainKeyPair { Value = "1", DisplayName = "Venda" };

        private static DomainKeyPair _Devolucao = new DomainKeyPair { Value = "2", DisplayName = "Devolução" };

    }
}
