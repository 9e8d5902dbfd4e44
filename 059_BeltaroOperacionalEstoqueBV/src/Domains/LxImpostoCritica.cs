/*
 * Holds eight message codes, "1" to "8", whose labels report that no Imposto rule was found for
 * some criterion, and exposes each code as a static DomainKeyPair property. GetValues returns one
 * cached dictionary shared by all callers. GetNames builds a new dictionary whose values are the
 * property names. Labels, attribute texts and field DisplayNames are written out separately and
 * must be kept identical by hand.
 */
namespace Beltaro.Operacional.Estoque.BV.Domains
{
    using Beltaro.Tools;
    using System.Collections.Generic;
    
    public class LxImpostoCritica {
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// Lookups must use the string codes "1" to "8". An unknown code such as "9" makes the
        /// indexer throw KeyNotFoundException, while TryGetValue returns false.
        /// </summary>
        public static Dictionary<string, string> GetValues() {
            // This is a lazy, shared cache built under a lock. Every caller gets the same instance.
            lock (domainValuesLock) {
            if ((domainValues == null)) {
                domainValues = new Dictionary<string, string>();
                // Several labels end with one to three spaces; for example, the Agrupador label
                // has two. The spaces are part of the stored text, so any code that compares a
                // label or appends to it sees them.
                domainValues.Add("5", "Não encontrada regra de Imposto para o Agrupador  ");
                domainValues.Add("6", "Não encontrada regra de Imposto para o Código da Classificação fiscal do item  ");
                // The Finalidade label carries three trailing spaces, one more than its
                // neighbours, and an equality check against it must include all three.
                domainValues.Add("2", "Não encontrada regra de Imposto para a Finalidade   ");
                domainValues.Add("3", "Não encontrada regra de Imposto para a Finalidade do Item Fiscal  ");
                // Code "7" is the only label here with no trailing space; "8" has one.
                domainValues.Add("7", "Não encontrada regra de Imposto para a opção de Indicação de Consumo final enviada");
                domainValues.Add("1", "Não encontrada regra de Imposto para a Operação  ");
                domainValues.Add("4", "Não encontrada regra de Imposto para a Origem  ");
                domainValues.Add("8", "Não encontrada regra de Imposto para o item ");
            }
            }
            return domainValues;
        }
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> d = new Dictionary<string, string>();
            // Entries are added in alphabetical order of name, not of code, so "5" comes first.
            // Dictionary does not promise to enumerate in that order.
            d.Add("5", "ImpostoParaAgrupador");
            d.Add("6", "ImpostoParaCodigoClassificacaoFiscal");
            d.Add("2", "ImpostoParaFinalidade");
            d.Add("3", "ImpostoParaFinalidadeItemFiscal");
            d.Add("7", "ImpostoParaIndicaConsumoFinal");
            d.Add("1", "ImpostoParaOperacao");
            d.Add("4", "ImpostoParaOrigem");
            // Name and label for "8" are matched by key alone: ImpostoParaRegraEspecifica pairs
            // with the message ending "para o item ".
            d.Add("8", "ImpostoParaRegraEspecifica");
            return d;
        }
        /// <summary>
        /// The attribute text copies the label inside DisplayName[...], including its two trailing
        /// spaces before the closing bracket, so a label edit must be repeated here.
        /// </summary>
        [FunctionalPoint("Value[5];DisplayName[Não encontrada regra de Imposto para o Agrupador  ]")]
        public static DomainKeyPair ImpostoParaAgrupador {
            get {
                return _ImpostoParaAgrupador;
            }
        }
        [FunctionalPoint("Value[6];DisplayName[Não encontrada regra de Imposto para o Código da Classificação fiscal do item  ]")]
        public static DomainKeyPair ImpostoParaCodigoClassificacaoFiscal {
            get {
                return _ImpostoParaCodigoClassificacaoFiscal;
            }
        }
        [FunctionalPoint("Value[2];DisplayName[Não encontrada regra de Imposto para a Finalidade   ]")]
        public static DomainKeyPair ImpostoParaFinalidade {
            get {
                return _ImpostoParaFinalidade;
            }
        }
        [FunctionalPoint("Value[3];DisplayName[Não encontrada regra de Imposto para a Finalidade do Item Fiscal  ]")]
        public static DomainKeyPair ImpostoParaFinalidadeItemFiscal {
            get {
                return _ImpostoParaFinalidadeItemFiscal;
            }
        }
        [FunctionalPoint("Value[7];DisplayName[Não encontrada regra de Imposto para a opção de Indicação de Consumo final enviada]")]
        public static DomainKeyPair ImpostoParaIndicaConsumoFinal {
            get {
                return _ImpostoParaIndicaConsumoFinal;
            }
        }
        [FunctionalPoint("Value[1];DisplayName[Não encontrada regra de Imposto para a Operação  ]")]
        public static DomainKeyPair ImpostoParaOperacao {
            get {
                return _ImpostoParaOperacao;
            }
        }
        [FunctionalPoint("Value[4];DisplayName[Não encontrada regra de Imposto para a Origem  ]")]
        public static DomainKeyPair ImpostoParaOrigem {
            get {
                return _ImpostoParaOrigem;
            }
        }
        [FunctionalPoint("Value[8];DisplayName[Não encontrada regra de Imposto para o item ]")]
        public static DomainKeyPair ImpostoParaRegraEspecifica {
            get {
                return _ImpostoParaRegraEspecifica;
            }
        }
        
        /// <summary>
        /// Static initializers build these fields on first use of the class, and the properties
        /// above return them unchanged. Each DisplayName matches its GetValues label character for
        /// character, trailing spaces included.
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
