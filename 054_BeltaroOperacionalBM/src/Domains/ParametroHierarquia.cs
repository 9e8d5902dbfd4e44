using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.Domains
{
    /// <summary>
    /// Representa a classificação do domínio: "ParametroHierarquia" 
    /// </summary>
    /// <remarks>
    /// Esta classe foi gerada automaticamente. 
    /// ​Observação: ao utilizar os métodos "GetNames" ​e "GetValues", o primeiro valor do dicionário será sempre o valor padrão definido na base de dados 
    /// </remarks>
    public class ParametroHierarquia
    {
        /// <summary>
        /// Retorna um dicionário de "Valores" e "Descrições" do domínio 
        /// </summary> 
        /// <remarks>            
        /// A descrição segue o valor da propriedade “DisplayName” dos atributos “FunctionalPoint” da classe.            
        /// Para equiparar a descrição com a utilizada na customização, basta definir uma “DisplayName” para o “FunctionalPoint”            
        /// A chave do dicionário segue o valor da propriedade “Value” dos atributos “FunctionalPoint” da classe.          
        /// Parar ajustar a chave do dicionário retornada, basta ajustar o valor da propriedade “Value” para a mesma da customização do cliente 
        /// </remarks>
        public static Dictionary<string, string> GetValues()
        {
            // "100" is added before "1" so that it is first and therefore the database default
            // under the class remarks.
            var listValue = new Dictionary<string, string>();

            // The numeric order of codes is not insertion order: a caller iterating the dictionary
            // meets 100, then 1 to 5.
            listValue.Add("100", "Obrigatório");
            // Levels 1 to 5 use codes equal to their level number; e.g. "Variação Nível 3" has
            // code "3".
            listValue.Add("1", "Variação Nível 1");
            listValue.Add("2", "Variação Nível 2");
            listValue.Add("3", "Variação Nível 3");
            listValue.Add("4", "Variação Nível 4");
            listValue.Add("5", "Variação Nível 5");
            return listValue;
        }
        /// <summary>
        /// Retorna um dicionário do nome da propriedade e da descrição do domínio, útil para identificar os campos no código 
        /// </summary> 
        /// <remarks>            
        /// A descrição segue o valor da propriedade “DisplayName” dos atributos “FunctionalPoint” da classe.            
        /// O nome da propriedade que está nesse dicionário pode ser utilizada como referências dentro do código            
        /// Para equiparar a descrição, caso necessário, com a utilizada na customização, basta definir uma “DisplayName” para o “FunctionalPoint” na propriedade que o seu código está fazendo referência 
        /// </remarks>
        public static Dictionary<string, string> GetNames()
        {
            var listValue = new Dictionary<string, string>();

            // Keys here repeat those in GetValues, including the leading "100"; if entries are
            // reordered, the default changes.
            listValue.Add("100", "Obrigatorio");
            // Names drop spaces and accents, e.g. "Variação Nível 1" becomes "VariacaoNivel1".
            listValue.Add("1", "VariacaoNivel1");
            listValue.Add("2", "VariacaoNivel2");
            listValue.Add("3", "VariacaoNivel3");
            listValue.Add("4", "VariacaoNivel4");
            listValue.Add("5", "VariacaoNivel5");
            return listValue;
        }
        /// <summary>
        /// Value "100" here must agree with the field below and with the first entry of both
        /// dictionaries.
        /// </summary>
        [FunctionalPoint("Value[100];DisplayName[Obrigatório]")]
        public static DomainKeyPair Obrigatorio 
        {
            get
            {
                return _Obrigatorio ;
            }
        }
        private static DomainKeyPair _Obrigatorio  = new DomainKeyPair
        {
            Value = "100",
            DisplayName = "Obrigatório"
        };

        /// <summary>
        /// Each level repeats the same pattern; adding a level 6 needs an attribute, a field, a
        /// property and an entry in both dictionaries.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Variação Nível 1]")]
        public static DomainKeyPair VariacaoNivel1 
        {
            get
            {
                return _VariacaoNivel1 ;
            }
        }
        private static DomainKeyPair _VariacaoNivel1  = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "Variação Nível 1"
        };

        [FunctionalPoint("Value[2];DisplayName[Variação Nível 2]")]
        public static DomainKeyPair VariacaoNivel2 
        {
            get
            {
                return _VariacaoNivel2 ;
            }
        }
        private static DomainKeyPair _VariacaoNivel2  = new DomainKeyPair
        {
            Value = "2",
            DisplayName = "Variação Nível 2"
        };

        [FunctionalPoint("Value[3];DisplayName[Variação Nível 3]")]
        public static DomainKeyPair VariacaoNivel3 
        {
            get
            {
                return _VariacaoNivel3 ;
            }
        }
        private static DomainKeyPair _VariacaoNivel3  = new DomainKeyPair
        {
            Value = "3",
            DisplayName = "Variação Nível 3"
        };

        [FunctionalPoint("Value[4];DisplayName[Variação Nível 4]")]
        public static DomainKeyPair VariacaoNivel4 
        {
            get
            {
                return _VariacaoNivel4 ;
            }
        }
        private static DomainKeyPair _VariacaoNivel4  = new DomainKeyPair
        {
            Value = "4",
            DisplayName = "Variação Nível 4"
        };

        [FunctionalPoint("Value[5];DisplayName[Variação Nível 5]")]
        public static DomainKeyPair VariacaoNivel5 
        {
            get
            {
                return _VariacaoNivel5 ;
            }
        }
        private static DomainKeyPair _VariacaoNivel5  = new DomainKeyPair
        {
            Value = "5",
            DisplayName = "Variação Nível 5"
        };
    }

}
