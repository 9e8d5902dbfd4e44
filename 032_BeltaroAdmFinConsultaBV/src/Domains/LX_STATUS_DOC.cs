/*
 * Maps three document-status codes, "1", "2" and "3", to display texts, to names and to static
 * key-pair objects. GetValues builds one shared dictionary lazily under a lock. GetNames returns a
 * fresh copy on each call. All views share the same string keys.
 */
using System.Collections.Generic;

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
    public class LX_STATUS_DOC
    {
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();

        public static Dictionary<string, string> GetValues()
        {
            // Both the null test and the Adds sit inside the lock, so only the first caller builds
            // the dictionary.
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();

                domainValues.Add("2", "Baixado");
                domainValues.Add("1", "Em Aberto");
                domainValues.Add("3", "Em Atraso");
            }
            }

            return domainValues;
        }

        /// <summary>
        /// A new dictionary each call. Its names differ from the display texts only by removed
        /// spaces, for example "1" gives "EmAberto" here and "Em Aberto" in GetValues.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            return new Dictionary<string, string> { 
			{ "2", "Baixado" }
			, { "1", "EmAberto" }
			, { "3", "EmAtraso" }
			 };
        }

		 /// <summary>
		 /// Each property returns one object created at type initialization, and the attribute
		 /// repeats that object's Value and DisplayName.
		 /// </summary>
		 [Tools.FunctionalPoint("Value[2];DisplayName[Baixado]")]
		public static Tools.DomainKeyPair Baixado { get { return _Baixado; } }
		 private static Tools.DomainKeyPair _Baixado = new Tools.DomainKeyPair() { Value = "2", DisplayName = "Baixado" };
		 [Tools.FunctionalPoint("Value[1];DisplayName[Em Aberto]")]
		public static Tools.DomainKeyPair EmAberto { get { return _EmAberto; } }
		 private static Tools.DomainKeyPair _EmAberto = new Tools.DomainKeyPair() { Value = "1", DisplayName = "Em Aberto" };
		 [Tools.FunctionalPoint("Value[3];DisplayName[Em Atraso]")]
		public static Tools.DomainKeyPair EmAtraso { get { return _EmAtraso; } }
		 private static Tools.DomainKeyPair _EmAtraso = new Tools.DomainKeyPair() { Value = "3", DisplayName = "Em Atraso" };
    }
}
