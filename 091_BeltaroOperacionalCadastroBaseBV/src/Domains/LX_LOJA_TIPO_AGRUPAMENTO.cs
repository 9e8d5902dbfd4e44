// Domain list of the Operacional.CadastroBase screens (missing from the first commit; the views name it), the same list as
// the copy in another module's Domains folder.
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Operacional.CadastroBase.BV.Domains
{
    /// <summary>
    /// The class name is the list name: DomainHelper.GetDomainValues looks for a type with exactly
    /// this name in this namespace and calls its public static parameterless GetValues, so renaming
    /// the class or changing that signature makes the list come back empty.
    /// </summary>
    public class LX_LOJA_TIPO_AGRUPAMENTO
    {
	   private static Dictionary<string, string> domainValues;
	   private static readonly object domainValuesLock = new object();
        /// <summary>
        /// Builds the code-to-description map once under the lock, then returns that same instance
        /// on every call, so a caller that edits it changes it for every later caller.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("2", "Agrupamento Comercial");
			domainValues.Add("1", "Agrupamento Sortimento");
            }
            }
            return domainValues;
        }

        /// <summary>
        /// Returns a new map on each call, pairing each code with the name of the property below
        /// that carries it.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            return new Dictionary<string, string>
            {
                {"2", "Comercial"},
			{"1", "Sortimento"}
            };
        }

        [FunctionalPoint("Value[2];DisplayName[Agrupamento Comercial]")]
        public static DomainKeyPair Comercial
        {
            get { return _Comercial; }
        }

        [FunctionalPoint("Value[1];DisplayName[Agrupamento Sortimento]")]
        public static DomainKeyPair Sortimento
        {
            get { return _Sortimento; }
        }

        private static DomainKeyPair _Comercial = new DomainKeyPair { Value = "2", DisplayName = "Agrupamento Comercial" };
        private static DomainKeyPair _Sortimento = new DomainKeyPair { Value = "1", DisplayName = "Agrupamento Sortimento" };
	}
}
