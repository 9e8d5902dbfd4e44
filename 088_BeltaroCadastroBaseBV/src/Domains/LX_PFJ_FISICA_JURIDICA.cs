// Domain list of the CadastroPfj views (missing from the first commit; they name it), the same list as the copy in
// 054_BeltaroOperacionalBM's Domains folder.
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.CadastroBase.BV.Domains
{
    public class LX_PFJ_FISICA_JURIDICA
    {
        /// <summary>
        /// GetValues builds a new dictionary on each call, so there is no shared state and a caller
        /// may change the result without affecting later callers.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            var values = new Dictionary<string, string>();
            values.Add("1", "Pessoa Física");
            values.Add("2", "Pessoa Jurídica");
            return values;
        }
        /// <summary>
        /// GetNames maps each code to the name of the property that carries it, for example "2" to
        /// JURIDICA. A new code must be added here, in GetValues and as a property and field pair,
        /// all with the same key.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var values = new Dictionary<string, string>();
            values.Add("1", "FISICA");
            values.Add("2", "JURIDICA");
            return values;
        }

        /// <summary>
        /// The attribute's Value and DisplayName repeat those of the backing field below and must
        /// stay equal to them.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Pessoa Física]")]
        public static DomainKeyPair FISICA { get { return _FISICA; } }

        [FunctionalPoint("Value[2];DisplayName[Pessoa Jurídica]")]
        public static DomainKeyPair JURIDICA { get { return _JURIDICA; } }

        #region Variaveis Auxiliares
        private static DomainKeyPair _FISICA = new DomainKeyPair() { Value = "1", DisplayName = "Pessoa Física" };
        private static DomainKeyPair _JURIDICA = new DomainKeyPair() { Value = "2", DisplayName = "Pessoa Jurídica" };
        #endregion Variaveis Auxiliares
    }
}
