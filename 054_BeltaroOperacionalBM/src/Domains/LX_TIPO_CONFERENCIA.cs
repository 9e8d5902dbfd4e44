using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.Domains
{
    /// <summary>
    ///  Status Tipo de Conferencia 
    /// </summary>
    /// <remarks>
    /// Esta classe foi gerada automaticamente. 
    /// ​Observação: ao utilizar os métodos "GetNames" ​e "GetValues", o primeiro valor do dicionário será sempre o valor padrão definido na base de dados 
    /// </remarks>
    public class LX_TIPO_CONFERENCIA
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
            // The three codes are contiguous from "1", and "1" is listed first as the database
            // default.
            var listValue = new Dictionary<string, string>();

            listValue.Add("1", "Tipo de Pagamento");
            listValue.Add("2", "Terminal");
            listValue.Add("3", "Período");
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

            // Names drop accents and shorten words, e.g. "Tipo de Pagamento" becomes "TipoPgto".
            listValue.Add("1", "TipoPgto");
            listValue.Add("2", "Terminal");
            listValue.Add("3", "Periodo");
            return listValue;
        }
        /// <summary>
        /// Changing Value here without changing the field below leaves the attribute and property
        /// returning different codes.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Tipo de Pagamento]")]
        public static DomainKeyPair TipoPgto
        {
            get
            {
                return _TipoPgto;
            }
        }
        private static DomainKeyPair _TipoPgto = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "Tipo de Pagamento"
        };

        [FunctionalPoint("Value[2];DisplayName[Terminal]")]
        public static DomainKeyPair Terminal
        {
            get
            {
                return _Terminal;
            }
        }
        private static DomainKeyPair _Terminal = new DomainKeyPair
        {
            Value = "2",
            DisplayName = "Terminal"
        };

        [FunctionalPoint("Value[3];DisplayName[Período]")]
        public static DomainKeyPair Periodo
        {
            get
            {
                return _Periodo;
            }
        }
        /// <summary>
        /// The label keeps its accent in "Período", while the name Periodo does not.
        /// </summary>
        private static DomainKeyPair _Periodo = new DomainKeyPair
        {
            Value = "3",
            DisplayName = "Período"
        };
    }

}
