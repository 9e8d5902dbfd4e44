/*
 * Maps two totalling modes, "0" add and "1" subtract, to display texts, to names and to static
 * key-pair objects. GetValues builds its dictionary once under a lock. GetNames creates a new one
 * each call.
 */
using System.Collections.Generic;

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
    public class LX_VISAO_TOTALIZA_COMO
    {
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();

        public static Dictionary<string, string> GetValues()
        {
            // The check and the fill run together under the lock, so one dictionary is built and
            // shared.
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();

                // This is the only domain here whose codes start at "0". String keys mean "0" must
                // be passed as text.
                domainValues.Add("0", "Soma (+)");
                domainValues.Add("1", "Subtração (-)");
            }
            }

            return domainValues;
        }

        /// <summary>
        /// Fresh dictionary per call, with "0" giving "Soma" and "1" giving "Subtracao".
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            return new Dictionary<string, string> { 
			{ "0", "Soma" }
			, { "1", "Subtracao" }
			 };
        }

		 /// <summary>
		 /// The attribute repeats the Value and DisplayName of the pair built just below it.
		 /// </summary>
		 [Tools.FunctionalPoint("Value[0];DisplayName[Soma (+)]")]
		public static Tools.DomainKeyPair Soma { get { return _Soma; } }
		 private static Tools.DomainKeyPair _Soma = new Tools.DomainKeyPair() { Value = "0", DisplayName = "Soma (+)" };
		 [Tools.FunctionalPoint("Value[1];DisplayName[Subtração (-)]")]
		public static Tools.DomainKeyPair Subtracao { get { return _Subtracao; } }
		 private static Tools.DomainKeyPair _Subtracao = new Tools.DomainKeyPair() { Value = "1", DisplayName = "Subtração (-)" };
    }
}
