using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.Domains
{
    /// <summary>
    /// Domínio do Status do Cenário 
    /// </summary>
    /// <remarks>
    /// Esta classe foi gerada automaticamente. 
    /// ​Observação: ao utilizar os métodos "GetNames" ​e "GetValues", o primeiro valor do dicionário será sempre o valor padrão definido na base de dados 
    /// </remarks>
    public class LX_STATUS_CENARIO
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
            // Codes run from "1" to "3"; "1" ("Em Elaboração") comes first as the database
            // default.
            var listValue = new Dictionary<string, string>();

            listValue.Add("1", "Em Elaboração");
            listValue.Add("2", "Ativo");
            listValue.Add("3", "Inativo");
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

            // Names remove spaces and accents, e.g. "Em Elaboração" becomes "EmElaboracao".
            listValue.Add("1", "EmElaboracao");
            listValue.Add("2", "Ativo");
            listValue.Add("3", "Inativo");
            return listValue;
        }
        /// <summary>
        /// Value "1" must match key "1" in both dictionaries and the Value set in the field below.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Em Elaboração]")]
        public static DomainKeyPair EmElaboracao 
        {
            get
            {
                return _EmElaboracao ;
            }
        }
        private static DomainKeyPair _EmElaboracao  = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "Em Elaboração"
        };

        [FunctionalPoint("Value[2];DisplayName[Ativo]")]
        public static DomainKeyPair Ativo 
        {
            get
            {
                return _Ativo ;
            }
        }
        private static DomainKeyPair _Ativo  = new DomainKeyPair
        {
            Value = "2",
            DisplayName = "Ativo"
        };

        [FunctionalPoint("Value[3];DisplayName[Inativo]")]
        public static DomainKeyPair Inativo 
        {
            get
            {
                return _Inativo ;
            }
        }
        /// <summary>
        /// The Inativo entry is code "3"; code "2" is Ativo.
        /// </summary>
        private static DomainKeyPair _Inativo  = new DomainKeyPair
        {
            Value = "3",
            DisplayName = "Inativo"
        };
    }

}
