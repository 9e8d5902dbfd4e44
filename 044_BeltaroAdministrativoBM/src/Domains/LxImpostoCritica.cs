/*
 * Lists eight codes, "1" to "8", each with a message saying that no tax rule was found for one
 * criterion of an operation or item. The codes are kept as shared DomainKeyPair instances and are
 * repeated as dictionaries mapping a code to its message text or to its property name. The message
 * text in the fields, the attribute strings and GetValues is the same character for character,
 * including any trailing spaces, so an edit to one copy must be made to every copy.
 */
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM.Domains
{
    public class LxImpostoCritica
    {
        /// <summary>
        /// Several messages end in one to three spaces, and those spaces are part of the value, so
        /// a caller that compares the text without trimming would not match a trimmed copy.
        /// </summary>
        private static DomainKeyPair _ImpostoParaOperacao = new DomainKeyPair() { Value = "1", DisplayName = "Não encontrada regra de Imposto para a Operação  " };
        private static DomainKeyPair _ImpostoParaFinalidade = new DomainKeyPair() { Value = "2", DisplayName = "Não encontrada regra de Imposto para a Finalidade   " };
        private static DomainKeyPair _ImpostoParaFinalidadeItemFiscal = new DomainKeyPair() { Value = "3", DisplayName = "Não encontrada regra de Imposto para a Finalidade do Item Fiscal  " };
        private static DomainKeyPair _ImpostoParaOrigem = new DomainKeyPair() { Value = "4", DisplayName = "Não encontrada regra de Imposto para a Origem  " };
        private static DomainKeyPair _ImpostoParaAgrupador = new DomainKeyPair() { Value = "5", DisplayName = "Não encontrada regra de Imposto para o Agrupador  " };
        private static DomainKeyPair _ImpostoParaCodigoClassificacaoFiscal = new DomainKeyPair() { Value = "6", DisplayName = "Não encontrada regra de Imposto para o Código da Classificação fiscal do item  " };
        /// <summary>
        /// This is the only message with no trailing space, which is worth knowing before comparing
        /// or concatenating the messages.
        /// </summary>
        private static DomainKeyPair _ImpostoParaIndicaConsumoFinal = new DomainKeyPair() { Value = "7", DisplayName = "Não encontrada regra de Imposto para a opção de Indicação de Consumo final enviada" };
        /// <summary>
        /// The property is named for a specific rule, but its message refers to the item in
        /// general, and it carries code "8".
        /// </summary>
        private static DomainKeyPair _ImpostoParaRegraEspecifica = new DomainKeyPair() { Value = "8", DisplayName = "Não encontrada regra de Imposto para o item " };

        /// <summary>
        /// The attribute repeats the field's Value and DisplayName in a Value[..];DisplayName[..]
        /// format, with the same trailing spaces, so the two must be edited together.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Não encontrada regra de Imposto para a Operação  ]")]
        public static DomainKeyPair ImpostoParaOperacao
        {
            get
            {
                return _ImpostoParaOperacao;
            }
        }

        [FunctionalPoint("Value[2];DisplayName[Não encontrada regra de Imposto para a Finalidade   ]")]
        public static DomainKeyPair ImpostoParaFinalidade
        {
            get
            {
                return _ImpostoParaFinalidade;
            }
        }

        [FunctionalPoint("Value[3];DisplayName[Não encontrada regra de Imposto para a Finalidade do Item Fiscal  ]")]
        public static DomainKeyPair ImpostoParaFinalidadeItemFiscal
        {
            get
            {
                return _ImpostoParaFinalidadeItemFiscal;
            }
        }

        [FunctionalPoint("Value[4];DisplayName[Não encontrada regra de Imposto para a Origem  ]")]
        public static DomainKeyPair ImpostoParaOrigem
        {
            get
            {
                return _ImpostoParaOrigem;
            }
        }


        /// <summary>
        /// Code "5" follows the same pattern as the others: a static field read through a property
        /// that only gets.
        /// </summary>
        [FunctionalPoint("Value[5];DisplayName[Não encontrada regra de Imposto para o Agrupador  ]")]
        public static DomainKeyPair ImpostoParaAgrupador
        {
            get
            {
                return _ImpostoParaAgrupador;
            }
        }

        [FunctionalPoint("Value[6];DisplayName[Não encontrada regra de Imposto para o Código da Classificação fiscal do item  ]")]
        public static DomainKeyPair ImpostoParaCodigoClassificacaoFiscal
        {
            get
            {
                return _ImpostoParaCodigoClassificacaoFiscal;
            }
        }

        [FunctionalPoint("Value[7];DisplayName[Não encontrada regra de Imposto para a opção de Indicação de Consumo final enviada]")]
        public static DomainKeyPair ImpostoParaIndicaConsumoFinal
        {
            get
            {
                return _ImpostoParaIndicaConsumoFinal;
            }
        }

        /// <summary>
        /// This is the last code; a new entry needs the next number here, in GetValues and in
        /// GetNames.
        /// </summary>
        [FunctionalPoint("Value[8];DisplayName[Não encontrada regra de Imposto para o item ]")]
        public static DomainKeyPair ImpostoParaRegraEspecifica
        {
            get
            {
                return _ImpostoParaRegraEspecifica;
            }
        }


        /// <summary>
        /// Returns a new dictionary on each call, mapping each code to its message text unchanged,
        /// trailing spaces included; Add throws if two entries share a code.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            d.Add("1", "Não encontrada regra de Imposto para a Operação  ");
            d.Add("2", "Não encontrada regra de Imposto para a Finalidade   ");
            d.Add("3", "Não encontrada regra de Imposto para a Finalidade do Item Fiscal  ");
            d.Add("4", "Não encontrada regra de Imposto para a Origem  ");
            d.Add("5", "Não encontrada regra de Imposto para o Agrupador  ");
            d.Add("6", "Não encontrada regra de Imposto para o Código da Classificação fiscal do item  ");
            d.Add("7", "Não encontrada regra de Imposto para a opção de Indicação de Consumo final enviada");
            d.Add("8", "Não encontrada regra de Imposto para o item ");
            return d;
        }

        /// <summary>
        /// Uses the same eight keys as GetValues, each mapped to a property name, so both
        /// dictionaries can be looked up with one stored code, for example "6" to
        /// ImpostoParaCodigoClassificacaoFiscal.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            d.Add("1", "ImpostoParaOperacao");
            d.Add("2", "ImpostoParaFinalidade");
            d.Add("3", "ImpostoParaFinalidadeItemFiscal");
            d.Add("4", "ImpostoParaOrigem");
            d.Add("5", "ImpostoParaAgrupador");
            d.Add("6", "ImpostoParaCodigoClassificacaoFiscal");
            d.Add("7", "ImpostoParaIndicaConsumoFinal");
            d.Add("8", "ImpostoParaRegraEspecifica");
            return d;
        }
    }
}
