using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.Domains
{
    /// <summary>
    /// Tipo de controle do tipo de pagamento 
    /// </summary>
    /// <remarks>
    /// Esta classe foi gerada automaticamente. 
    /// ​Observação: ao utilizar os métodos "GetNames" ​e "GetValues", o primeiro valor do dicionário será sempre o valor padrão definido na base de dados 
    /// </remarks>
    public class LX_TIPO_CTRL_TIPO_PGTO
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
            // Adding the same key twice makes Dictionary.Add throw, so each code may appear only
            // once.
            var listValue = new Dictionary<string, string>();

            // "1" is first and is therefore the database default under the class remarks.
            listValue.Add("1", "Venda");
            listValue.Add("2", "Caixa");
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
            // Names and labels are identical in this domain, so both dictionaries hold the same
            // pairs.
            var listValue = new Dictionary<string, string>();

            listValue.Add("1", "Venda");
            listValue.Add("2", "Caixa");
            return listValue;
        }
        /// <summary>
        /// Attribute text and field initializer must agree; a reader of the attribute and a reader
        /// of the property would otherwise see different codes.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Venda]")]
        public static DomainKeyPair Venda
        {
            get
            {
                return _Venda;
            }
        }
        private static DomainKeyPair _Venda = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "Venda"
        };

        [FunctionalPoint("Value[2];DisplayName[Caixa]")]
        public static DomainKeyPair Caixa
        {
            get
            {
                return _Caixa;
            }
        }
        /// <summary>
        /// The code is held as a string, so callers compare "2" and not the integer 2.
        /// </summary>
        private static DomainKeyPair _Caixa = new DomainKeyPair
        {
            Value = "2",
            DisplayName = "Caixa"
        };
    }

}
