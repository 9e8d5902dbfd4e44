/*
 * Describes the hierarchy-parameter codes, "100" for the mandatory entry and "1" to "5" for the
 * variation levels, each with display text, a name and a static key pair. GetValues fills one
 * shared dictionary under a lock on the first call, while GetNames returns a new dictionary on
 * each call. The codes and texts are repeated in the FunctionalPoint attributes and the backing
 * fields, so edits must keep all copies equal.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
    public class ParametroHierarquia
    {
	   private static Dictionary<string, string> domainValues;
	   private static readonly object domainValuesLock = new object();
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // "100" is added first even though it is the largest code; keys are strings, so
                // "100" never collides with "1".
                domainValues.Add("100", "Obrigatório");
			// Each level code equals its level number: level 3 is code "3", shown as "Variação
			// Nível 3".
			domainValues.Add("1", "Variação Nível 1");
			domainValues.Add("2", "Variação Nível 2");
			domainValues.Add("3", "Variação Nível 3");
			domainValues.Add("4", "Variação Nível 4");
			domainValues.Add("5", "Variação Nível 5");
            }
            }
            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            // Names remove accents and spaces, so GetNames()["100"] is "Obrigatorio" and
            // GetNames()["5"] is "VariacaoNivel5".
            return new Dictionary<string, string>
            {
                {"100", "Obrigatorio"},
			{"1", "VariacaoNivel1"},
			{"2", "VariacaoNivel2"},
			{"3", "VariacaoNivel3"},
			{"4", "VariacaoNivel4"},
			{"5", "VariacaoNivel5"}
            };
        }

        [FunctionalPoint("Value[100];DisplayName[Obrigatório]")]
        public static DomainKeyPair Obrigatorio
        {
            get { return _Obrigatorio; }
        }

        [FunctionalPoint("Value[1];DisplayName[Variação Nível 1]")]
        public static DomainKeyPair VariacaoNivel1
        {
            get { return _VariacaoNivel1; }
        }

        [FunctionalPoint("Value[2];DisplayName[Variação Nível 2]")]
        public static DomainKeyPair VariacaoNivel2
        {
            get { return _VariacaoNivel2; }
        }

        [FunctionalPoint("Value[3];DisplayName[Variação Nível 3]")]
        public static DomainKeyPair VariacaoNivel3
        {
            get { return _VariacaoNivel3; }
        }

        [FunctionalPoint("Value[4];DisplayName[Variação Nível 4]")]
        public static DomainKeyPair VariacaoNivel4
        {
            get { return _VariacaoNivel4; }
        }

        [FunctionalPoint("Value[5];DisplayName[Variação Nível 5]")]
        public static DomainKeyPair VariacaoNivel5
        {
            get { return _VariacaoNivel5; }
        }

        /// <summary>
        /// Each property returns one of these fields unchanged, so all readers share the same six
        /// DomainKeyPair objects.
        /// </summary>
        private static DomainKeyPair _Obrigatorio = new DomainKeyPair { Value = "100", DisplayName = "Obrigatório" };
        private static DomainKeyPair _VariacaoNivel1 = new DomainKeyPair { Value = "1", DisplayName = "Variação Nível 1" };
        private static DomainKeyPair _VariacaoNivel2 = new DomainKeyPair { Value = "2", DisplayName = "Variação Nível 2" };
        private static DomainKeyPair _VariacaoNivel3 = new DomainKeyPair { Value = "3", DisplayName = "Variação Nível 3" };
        private static DomainKeyPair _VariacaoNivel4 = new DomainKeyPair { Value = "4", DisplayName = "Variação Nível 4" };
        private static DomainKeyPair _VariacaoNivel5 = new DomainKeyPair { Value = "5", DisplayName = "Variação Nível 5" };
	}
}
