using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.Domains
{
    /// <summary>
    /// Domínio para o Tipo de Agrupamento de Lojas 
    /// </summary>
    /// <remarks>
    /// Esta classe foi gerada automaticamente. 
    /// ​Observação: ao utilizar os métodos "GetNames" ​e "GetValues", o primeiro valor do dicionário será sempre o valor padrão definido na base de dados 
    /// </remarks>
    public class LX_LOJA_TIPO_AGRUPAMENTO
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
            // Only two codes exist; "1" is listed first and is therefore the database default.
            var listValue = new Dictionary<string, string>();

            listValue.Add("1", "Agrupamento Sortimento");
            listValue.Add("2", "Agrupamento Comercial");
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

            // Names omit the word "Agrupamento" found in each label, e.g. "Sortimento" for
            // "Agrupamento Sortimento".
            listValue.Add("1", "Sortimento");
            listValue.Add("2", "Comercial");
            return listValue;
        }
        /// <summary>
        /// The attribute repeats the code and label of the field below; keep them equal to the
        /// dictionary entries.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Agrupamento Sortimento]")]
        public static DomainKeyPair Sortimento
        {
            get
            {
                return _Sortimento;
            }
        }
        private static DomainKeyPair _Sortimento = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "Agrupamento Sortimento"
        };

        [FunctionalPoint("Value[2];DisplayName[Agrupamento Comercial]")]
        public static DomainKeyPair Comercial
        {
            get
            {
                return _Comercial;
            }
        }
        /// <summary>
        /// Static fields are set once when the class is first used and shared by all callers after
        /// that.
        /// </summary>
        private static DomainKeyPair _Comercial = new DomainKeyPair
        {
            Value = "2",
            DisplayName = "Agrupamento Comercial"
        };
    }
}
