using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.Domains
{
    /// <summary>
    /// " Tipo de Ocorrência " de Controle Geral 
    /// </summary>
    /// <remarks>
    /// Esta classe foi gerada automaticamente. 
    /// ​Observação: ao utilizar os métodos "GetNames" ​e "GetValues", o primeiro valor do dicionário será sempre o valor padrão definido na base de dados 
    /// </remarks>
    public class LX_TIPO_OCORRENCIA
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
            // Each call returns a new dictionary with the three codes in order; "1" first is the
            // database default.
            var listValue = new Dictionary<string, string>();

            listValue.Add("1", "Inclusão");
            listValue.Add("2", "Manutenção");
            listValue.Add("3", "Exclusão");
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

            // Keys must match GetValues exactly, because callers may use one dictionary's key to
            // look up the other.
            listValue.Add("1", "Inclusao");
            listValue.Add("2", "Manutencao");
            // The name "ExclusaoInativacao" is longer than the label "Exclusão"; both refer to
            // code "3".
            listValue.Add("3", "ExclusaoInativacao");
            return listValue;
        }
        [FunctionalPoint("Value[1];DisplayName[Inclusão]")]
        public static DomainKeyPair Inclusao 
        {
            get
            {
                return _Inclusao ;
            }
        }
        private static DomainKeyPair _Inclusao  = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "Inclusão"
        };

        [FunctionalPoint("Value[2];DisplayName[Manutenção]")]
        public static DomainKeyPair Manutencao 
        {
            get
            {
                return _Manutencao ;
            }
        }
        private static DomainKeyPair _Manutencao  = new DomainKeyPair
        {
            Value = "2",
            DisplayName = "Manutenção"
        };

        /// <summary>
        /// The attribute label is "Exclusão" while the property is ExclusaoInativacao; lookups by
        /// label and by name differ.
        /// </summary>
        [FunctionalPoint("Value[3];DisplayName[Exclusão]")]
        public static DomainKeyPair ExclusaoInativacao 
        {
            get
            {
                return _ExclusaoInativacao ;
            }
        }
        private static DomainKeyPair _ExclusaoInativacao  = new DomainKeyPair
        {
            Value = "3",
            DisplayName = "Exclusão"
        };
    }

}
