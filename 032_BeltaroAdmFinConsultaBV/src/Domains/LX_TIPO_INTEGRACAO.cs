/*
 * Maps six integration-type codes, "1", "2", "3", "9", "10" and "11", to display texts, to names
 * and to static key-pair objects. GetValues creates its dictionary once under a lock and returns
 * that instance afterwards. GetNames makes a new dictionary per call. The properties return
 * prebuilt pairs sharing the same codes.
 */
using System.Collections.Generic;

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
    public class LX_TIPO_INTEGRACAO
    {
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();

        public static Dictionary<string, string> GetValues()
        {
            // The lock covers both the null check and the fill, so only one dictionary is ever
            // built. Later calls skip straight to the return.
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();

                // The codes are not contiguous: 4 to 8 are absent. A lookup of any missing code
                // through the indexer throws KeyNotFoundException, so TryGetValue or ContainsKey
                // is needed for unknown input.
                domainValues.Add("11", "Custo");
                domainValues.Add("9", "Integração Externa");
                domainValues.Add("1", "Manual");
                domainValues.Add("3", "Movimento de Loja");
                domainValues.Add("2", "Nota Fiscal");
                domainValues.Add("10", "Título Replicado");
            }
            }

            return domainValues;
        }

        /// <summary>
        /// Fresh dictionary per call. Its keys match GetValues, for example "3" gives
        /// "MovimentoLoja" here and "Movimento de Loja" there.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            return new Dictionary<string, string> { 
			{ "11", "Custo" }
			, { "9", "IntegracaoExterna" }
			, { "1", "Manual" }
			, { "3", "MovimentoLoja" }
			, { "2", "NotaFiscal" }
			, { "10", "TituloReplicado" }
			 };
        }

		 /// <summary>
		 /// Each attribute repeats the Value and DisplayName of the pair declared after it, and
		 /// each pair is created once during type initialization.
		 /// </summary>
		 [Tools.FunctionalPoint("Value[11];DisplayName[Custo]")]
		public static Tools.DomainKeyPair Custo { get { return _Custo; } }
		 private static Tools.DomainKeyPair _Custo = new Tools.DomainKeyPair() { Value = "11", DisplayName = "Custo" };
		 [Tools.FunctionalPoint("Value[9];DisplayName[Integração Externa]")]
		public static Tools.DomainKeyPair IntegracaoExterna { get { return _IntegracaoExterna; } }
		 private static Tools.DomainKeyPair _IntegracaoExterna = new Tools.DomainKeyPair() { Value = "9", DisplayName = "Integração Externa" };
		 [Tools.FunctionalPoint("Value[1];DisplayName[Manual]")]
		public static Tools.DomainKeyPair Manual { get { return _Manual; } }
		 private static Tools.DomainKeyPair _Manual = new Tools.DomainKeyPair() { Value = "1", DisplayName = "Manual" };
		 [Tools.FunctionalPoint("Value[3];DisplayName[Movimento de Loja]")]
		public static Tools.DomainKeyPair MovimentoLoja { get { return _MovimentoLoja; } }
		 private static Tools.DomainKeyPair _MovimentoLoja = new Tools.DomainKeyPair() { Value = "3", DisplayName = "Movimento de Loja" };
		 [Tools.FunctionalPoint("Value[2];DisplayName[Nota Fiscal]")]
		public static Tools.DomainKeyPair NotaFiscal { get { return _NotaFiscal; } }
		 private static Tools.DomainKeyPair _NotaFiscal = new Tools.DomainKeyPair() { Value = "2", DisplayName = "Nota Fiscal" };
		 [Tools.FunctionalPoint("Value[10];DisplayName[Título Replicado]")]
		public static Tools.DomainKeyPair TituloReplicado { get { return _TituloReplicado; } }
		 private static Tools.DomainKeyPair _TituloReplicado = new Tools.DomainKeyPair() { Value = "10", DisplayName = "Título Replicado" };
    }
}
