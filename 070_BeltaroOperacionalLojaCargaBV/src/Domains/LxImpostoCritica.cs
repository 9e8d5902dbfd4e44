/*
 * Maps eight codes, "1" to "8", to messages saying no tax rule was found for a given criterion:
 * operation, purpose, item fiscal purpose, origin, grouping, classification code, final-consumer
 * indication and item. These are exposed as a shared, lazily built message dictionary, a per-call
 * identifier dictionary and eight static DomainKeyPair members. Each code's message is written out
 * identically in GetValues, in its FunctionalPoint attribute and in its backing field. Its
 * identifier appears in GetNames and as the property name, so an edit must touch all of these
 * places.
 */
#region Auto-generated region: this code is auto-generated each time the service or client code is generated
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains
{
    public class LxImpostoCritica
    {
        /// <summary>
        /// Null until the first GetValues call; afterwards it holds the single dictionary that
        /// every caller shares.
        /// </summary>
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// Takes the lock on every call, not only the first, and the null check inside it means the
        /// eight Add calls run only on the first call. For example, GetValues()["6"] yields the
        /// classification-code message.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // Most messages end with trailing spaces: one to three of them, with three for
                // "2", one for "8" and none for "7". The spaces are kept in the stored text, so
                // string comparison or concatenation sees them.
                domainValues.Add("5", "Não encontrada regra de Imposto para o Agrupador  ");
                domainValues.Add("6", "Não encontrada regra de Imposto para o Código da Classificação fiscal do item  ");
                domainValues.Add("2", "Não encontrada regra de Imposto para a Finalidade   ");
                domainValues.Add("3", "Não encontrada regra de Imposto para a Finalidade do Item Fiscal  ");
                domainValues.Add("7", "Não encontrada regra de Imposto para a opção de Indicação de Consumo final enviada");
                domainValues.Add("1", "Não encontrada regra de Imposto para a Operação  ");
                domainValues.Add("4", "Não encontrada regra de Imposto para a Origem  ");
                domainValues.Add("8", "Não encontrada regra de Imposto para o item ");
            }
            }
            return domainValues;
        }
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            // Identifiers are not derived from the messages: "8" maps to
            // "ImpostoParaRegraEspecifica" while its message ends "para o item ". Lookups by
            // identifier should therefore use this dictionary rather than a transformed message.
            values.Add("5", "ImpostoParaAgrupador");
            values.Add("6", "ImpostoParaCodigoClassificacaoFiscal");
            values.Add("2", "ImpostoParaFinalidade");
            values.Add("3", "ImpostoParaFinalidadeItemFiscal");
            values.Add("7", "ImpostoParaIndicaConsumoFinal");
            values.Add("1", "ImpostoParaOperacao");
            values.Add("4", "ImpostoParaOrigem");
            values.Add("8", "ImpostoParaRegraEspecifica");
            return values;
        }
        [FunctionalPoint("Value[5];DisplayName[Não encontrada regra de Imposto para o Agrupador  ]")]
        public static DomainKeyPair ImpostoParaAgrupador
        {
            get { return _ImpostoParaAgrupador; }
        }
        [FunctionalPoint("Value[6];DisplayName[Não encontrada regra de Imposto para o Código da Classificação fiscal do item  ]")]
        public static DomainKeyPair ImpostoParaCodigoClassificacaoFiscal
        {
            get { return _ImpostoParaCodigoClassificacaoFiscal; }
        }
        [FunctionalPoint("Value[2];DisplayName[Não encontrada regra de Imposto para a Finalidade   ]")]
        public static DomainKeyPair ImpostoParaFinalidade
        {
            get { return _ImpostoParaFinalidade; }
        }
        [FunctionalPoint("Value[3];DisplayName[Não encontrada regra de Imposto para a Finalidade do Item Fiscal  ]")]
        public static DomainKeyPair ImpostoParaFinalidadeItemFiscal
        {
            get { return _ImpostoParaFinalidadeItemFiscal; }
        }
        [FunctionalPoint("Value[7];DisplayName[Não encontrada regra de Imposto para a opção de Indicação de Consumo final enviada]")]
        public static DomainKeyPair ImpostoParaIndicaConsumoFinal
        {
            get { return _ImpostoParaIndicaConsumoFinal; }
        }
        [FunctionalPoint("Value[1];DisplayName[Não encontrada regra de Imposto para a Operação  ]")]
        public static DomainKeyPair ImpostoParaOperacao
        {
            get { return _ImpostoParaOperacao; }
        }
        [FunctionalPoint("Value[4];DisplayName[Não encontrada regra de Imposto para a Origem  ]")]
        public static DomainKeyPair ImpostoParaOrigem
        {
            get { return _ImpostoParaOrigem; }
        }
        /// <summary>
        /// The FunctionalPoint text repeats the message with its trailing space inside the
        /// brackets, so the attribute, the field and GetValues all hold the same string for code
        /// "8".
        /// </summary>
        [FunctionalPoint("Value[8];DisplayName[Não encontrada regra de Imposto para o item ]")]
        public static DomainKeyPair ImpostoParaRegraEspecifica
        {
            get { return _ImpostoParaRegraEspecifica; }
        }

        /// <summary>
        /// Each field is set when the type initializes and is what the matching property returns.
        /// Its DisplayName carries the same trailing spaces as the GetValues entry.
        /// </summary>
        private static DomainKeyPair _ImpostoParaAgrupador = new DomainKeyPair() { Value = "5", DisplayName = "Não encontrada regra de Imposto para o Agrupador  " };
        private static DomainKeyPair _ImpostoParaCodigoClassificacaoFiscal = new DomainKeyPair() { Value = "6", DisplayName = "Não encontrada regra de Imposto para o Código da Classificação fiscal do item  " };
        private static DomainKeyPair _ImpostoParaFinalidade = new DomainKeyPair() { Value = "2", DisplayName = "Não encontrada regra de Imposto para a Finalidade   " };
        private static DomainKeyPair _ImpostoParaFinalidadeItemFiscal = new DomainKeyPair() { Value = "3", DisplayName = "Não encontrada regra de Imposto para a Finalidade do Item Fiscal  " };
        private static DomainKeyPair _ImpostoParaIndicaConsumoFinal = new DomainKeyPair() { Value = "7", DisplayName = "Não encontrada regra de Imposto para a opção de Indicação de Consumo final enviada" };
        private static DomainKeyPair _ImpostoParaOperacao = new DomainKeyPair() { Value = "1", DisplayName = "Não encontrada regra de Imposto para a Operação  " };
        private static DomainKeyPair _ImpostoParaOrigem = new DomainKeyPair() { Value = "4", DisplayName = "Não encontrada regra de Imposto para a Origem  " };
        private static DomainKeyPair _ImpostoParaRegraEspecifica = new DomainKeyPair() { Value = "8", DisplayName = "Não encontrada regra de Imposto para o item " };
    }
}
#endregion
