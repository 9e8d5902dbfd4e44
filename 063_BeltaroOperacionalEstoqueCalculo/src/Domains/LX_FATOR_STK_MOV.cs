/*
 * Maps the stock movement factor codes "1" (in) and "-1" (out) to labels in three forms: GetValues
 * gives the display labels, with the accented "Saída". GetNames gives identifier forms, with
 * "Saida". Entrada and Saida each expose one shared DomainKeyPair. DomainHelper serves this list
 * under "LX_FATOR_STK_MOV" through GetValues. Each Get call builds a new dictionary, so a caller
 * may change its own copy freely.
 */
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.Calculo.BV.Domains
{
    /// <summary>
    /// Stock movement direction stored as a signed factor (LX_FATOR_STK_MOV_QTDE / _VALOR of a slip line), as in
    /// Beltaro.Adm.Regra.Federado.BV.Domains.LX_FATOR_STK_MOV.
    /// </summary>
    public class LX_FATOR_STK_MOV
    {
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> vals = new Dictionary<string, string>();
            vals.Add("1", "Entrada");
            vals.Add("-1", "Saída");
            return vals;
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> names = new Dictionary<string, string>();
            names.Add("1", "Entrada");
            names.Add("-1", "Saida");
            return names;
        }

        [FunctionalPoint("Value[1];DisplayName[Entrada]")]
        public static DomainKeyPair Entrada { get { return _Entrada; } }

        [FunctionalPoint("Value[-1];DisplayName[Saída]")]
        public static DomainKeyPair Saida { get { return _Saida; } }

        /// <summary>
        /// Each pair is created once per type and returned by every read of its property; its Value
        /// and DisplayName are settable, so a change made through one caller is seen by all.
        /// </summary>
        private static DomainKeyPair _Entrada = new DomainKeyPair() { Value = "1", DisplayName = "Entrada" };
        private static DomainKeyPair _Saida = new DomainKeyPair() { Value = "-1", DisplayName = "Saída" };
    }
}
