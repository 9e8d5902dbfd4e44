/*
 * Defines the eight fixed processing status codes, "0" through "7", each with a Portuguese display
 * label. The same code-and-label data is held three times: in the dictionary built by GetValues,
 * in the identifier-style names from GetNames, and in the static DomainKeyPair fields behind
 * read-only properties. Nothing links these copies, so adding or renumbering a status means
 * editing all three and the matching FunctionalPoint text.
 */
namespace Beltaro.Operacional.BM.Domains
{
    using System.Collections.Generic;
    using Beltaro.Tools;

    public class LX_STATUS_PROCESSAMENTO
    {
        /// <summary>
        /// Builds a new dictionary on every call, so a caller that adds or removes entries does not
        /// affect later callers. Keys are strings, so a numeric status must be turned into text
        /// first: GetValues()["3"] gives "Concluído".
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> MyValues = new Dictionary<string, string>();
            MyValues.Add("0", "Não Processado");
            MyValues.Add("1", "Em processamento de lote");
            MyValues.Add("2", "Em processamento remarcação UX");
            MyValues.Add("3", "Concluído");
            MyValues.Add("4", "Remarcação Gerada e Não Processada");
            MyValues.Add("5", "Erro");
            MyValues.Add("6", "Processado Parcial");
            MyValues.Add("7", "Processamento Manual");
            return MyValues;
        }
        /// <summary>
        /// Maps the same codes to the property names below, with accents and spaces removed, so
        /// code "2" gives "EmProcessamentoRemarcacaoUX", which is the name of the property holding
        /// code "2".
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
			Dictionary<string, string> MyNames = new Dictionary<string, string>();
			MyNames.Add("0", "NaoProcessado");
			MyNames.Add("1", "EmProcessamentoDeLote");
			MyNames.Add("2", "EmProcessamentoRemarcacaoUX");
			MyNames.Add("3", "Concluido");
			MyNames.Add("4", "RemarcacaoGeradaENaoProcessada");
			MyNames.Add("5", "Erro");
			MyNames.Add("6", "ProcessadoParcial");
			MyNames.Add("7", "ProcessamentoManual");
			return MyNames;
		}


        /// <summary>
        /// Each attribute repeats, in Value[..];DisplayName[..] form, the code and label of the
        /// field its property returns.
        /// </summary>
        [FunctionalPoint("Value[0];DisplayName[Não Processado]")]
        public static DomainKeyPair NaoProcessado { get { return _NaoProcessado; } }

        [FunctionalPoint("Value[1];DisplayName[Em processamento de lote]")]
        public static DomainKeyPair EmProcessamentoDeLote { get { return _EmProcessamentoDeLote; } }

        [FunctionalPoint("Value[2];DisplayName[Em processamento remarcação UX]")]
        public static DomainKeyPair EmProcessamentoRemarcacaoUX { get { return _EmProcessamentoRemarcacaoUX; } }

        [FunctionalPoint("Value[3];DisplayName[Concluído]")]
        public static DomainKeyPair Concluido { get { return _Concluido; } }

        [FunctionalPoint("Value[4];DisplayName[Remarcação Gerada e Não Processada]")]
        public static DomainKeyPair RemarcacaoGeradaENaoProcessada { get { return _RemarcacaoGeradaENaoProcessada; } }

        [FunctionalPoint("Value[5];DisplayName[Erro]")]
        public static DomainKeyPair Erro { get { return _Erro; } }

        [FunctionalPoint("Value[6];DisplayName[Processado Parcial]")]
        public static DomainKeyPair ProcessadoParcial { get { return _ProcessadoParcial; } }

        [FunctionalPoint("Value[7];DisplayName[Processamento Manual]")]
        public static DomainKeyPair ProcessamentoManual { get { return _ProcessamentoManual; } }

        /// <summary>
        /// These initializers run before any static member of the class is first used, so the
        /// properties above never see an unset field even though the fields are declared after
        /// them. Each property returns the same shared instance on every read.
        /// </summary>
        private static DomainKeyPair _NaoProcessado = new DomainKeyPair { Value = "0", DisplayName = "Não Processado" };
        private static DomainKeyPair _EmProcessamentoDeLote = new DomainKeyPair { Value = "1", DisplayName = "Em processamento de lote" };
        private static DomainKeyPair _EmProcessamentoRemarcacaoUX = new DomainKeyPair { Value = "2", DisplayName = "Em processamento remarcação UX" };
        private static DomainKeyPair _Concluido = new DomainKeyPair { Value = "3", DisplayName = "Concluído" };
        private static DomainKeyPair _RemarcacaoGeradaENaoProcessada = new DomainKeyPair { Value = "4", DisplayName = "Remarcação Gerada e Não Processada" };
        private static DomainKeyPair _Erro = new DomainKeyPair { Value = "5", DisplayName = "Erro" };
        private static DomainKeyPair _ProcessadoParcial = new DomainKeyPair { Value = "6", DisplayName = "Processado Parcial" };
        private static DomainKeyPair _ProcessamentoManual = new DomainKeyPair { Value = "7", DisplayName = "Processamento Manual" };
    }
}
