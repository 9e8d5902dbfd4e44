// Domain list of the CadastroPfj views (missing from the first commit; they name it), the same list as the copy in
// 054_BeltaroOperacionalBM's Domains folder.
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.CadastroBase.BV.Domains
{
    /// <summary>
    /// Phone types under the string codes "1" to "3". Each code appears in four places: GetValues,
    /// GetNames, a FunctionalPoint attribute and a DomainKeyPair field, so adding or changing a
    /// type means editing all four.
    /// </summary>
    public class LX_TIPO_TELEFONE
    {
        /// <summary>
        /// Builds a new dictionary on every call, so a caller may change it without affecting later
        /// calls. The keys are strings, so a lookup with "01" or with an int finds nothing.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            var values = new Dictionary<string, string>();
            values.Add("1", "Residencial");
            values.Add("2", "Comercial");
            values.Add("3", "Celular");
            return values;
        }
        /// <summary>
        /// Uses the same codes as GetValues, but maps them to the upper-case property names instead
        /// of the display text; for example, "3" gives "CELULAR".
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var values = new Dictionary<string, string>();
            values.Add("1", "RESIDENCIAL");
            values.Add("2", "COMERCIAL");
            values.Add("3", "CELULAR");
            return values;
        }

        [FunctionalPoint("Value[1];DisplayName[Residencial]")]
        public static DomainKeyPair RESIDENCIAL { get { return _RESIDENCIAL; } }

        [FunctionalPoint("Value[2];DisplayName[Comercial]")]
        public static DomainKeyPair COMERCIAL { get { return _COMERCIAL; } }

        [FunctionalPoint("Value[3];DisplayName[Celular]")]
        public static DomainKeyPair CELULAR { get { return _CELULAR; } }

        #region Variaveis Auxiliares
        /// <summary>
        /// Set once when the type is initialized; each property above only returns its field.
        /// </summary>
        private static DomainKeyPair _RESIDENCIAL = new DomainKeyPair() { Value = "1", DisplayName = "Residencial" };
        private static DomainKeyPair _COMERCIAL = new DomainKeyPair() { Value = "2", DisplayName = "Comercial" };
        private static DomainKeyPair _CELULAR = new DomainKeyPair() { Value = "3", DisplayName = "Celular" };
        #endregion Variaveis Auxiliares

    }
}
