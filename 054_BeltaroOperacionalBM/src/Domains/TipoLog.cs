/*
 * Defines three log kinds, codes "1" to "3", for reading a file, generating a file and importing a
 * layout, each as a static DomainKeyPair property over a private static field. GetValues maps each
 * code to its Portuguese label and GetNames maps it to the property name. The codes are repeated
 * in the attributes and in both dictionaries.
 */
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.Domains
{
    public class TipoLog
    {
        /// <summary>
        /// The attribute text repeats the code and label of the field below as a separate literal.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Leitura de Arquivo]")]
        public static DomainKeyPair LeituraArquivo
        {
            get { return _LeituraArquivo; }
        }
        private static DomainKeyPair _LeituraArquivo = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "Leitura de Arquivo"
        };
        [FunctionalPoint("Value[2];DisplayName[Geração de Arquivo]")]
        public static DomainKeyPair GeracaoArquivo
        {
            get { return _GeracaoArquivo; }
        }
        private static DomainKeyPair _GeracaoArquivo = new DomainKeyPair
        {
            Value = "2",
            DisplayName = "Geração de Arquivo"
        };
        [FunctionalPoint("Value[3];DisplayName[Importação de Layout]")]
        public static DomainKeyPair ImportacaoLayout
        {
            get { return _ImportacaoLayout; }
        }
        private static DomainKeyPair _ImportacaoLayout = new DomainKeyPair
        {
            Value = "3",
            DisplayName = "Importação de Layout"
        };

                        
        /// <summary>
        /// Retorna os valores do dominio no formato: { Valor, Descrição/Texto }, 
        /// onde Valor = valor no banco, Descrição:Valor exibido na camada desktop.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            // Each call builds a new dictionary. A code outside "1" to "3" is absent, so the
            // indexer throws KeyNotFoundException for it.
            Dictionary<string, string> retornoGeral = new Dictionary<string, string>();
            retornoGeral.Add("1", "Leitura de Arquivo");
            retornoGeral.Add("2", "Geração de Arquivo");
            retornoGeral.Add("3", "Importação de Layout");


            return retornoGeral;
        }
        /// <summary>
        /// Retorna os valores do dominio no formato: { Valor, Nome do ENUM }, 
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> retornoGeral = new Dictionary<string, string>();
            // Names are the labels without accents, spaces or the linking "de"; for example,
            // "Geração de Arquivo" becomes "GeracaoArquivo".
            retornoGeral.Add("1", "LeituraArquivo");
            retornoGeral.Add("2", "GeracaoArquivo");
            retornoGeral.Add("3", "ImportacaoLayout");

            return retornoGeral;
        }
    }
}
