using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.Domains
{
    /// <summary>
    /// Classe de domínio para Tipo de Remarcação de Terminacontrole 
    /// </summary>
    /// <remarks>
    /// Esta classe foi gerada automaticamente. 
    /// ​Observação: ao utilizar os métodos "GetNames" ​e "GetValues", o primeiro valor do dicionário será sempre o valor padrão definido na base de dados 
    /// </remarks>
    public class LX_TIPO_REMARCACAO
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

            listValue.Add("1", "Remarcação");
            listValue.Add("2", "Promoção");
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

            // Names drop accents, e.g. "Promoção" becomes "Promocao".
            listValue.Add("1", "Remarcacao");
            listValue.Add("2", "Promocao");
            return listValue;
        }
        /// <summary>
        /// The attribute holds the same code and label as the field below; both must change
        /// together.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Remarcação]")]
        public static DomainKeyPair Remarcacao 
        {
            get
            {
                return _Remarcacao ;
            }
        }
        private static DomainKeyPair _Remarcacao  = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "Remarcação"
        };

        [FunctionalPoint("Value[2];DisplayName[Promoção]")]
        public static DomainKeyPair Promocao 
        {
            get
            {
                return _Promocao ;
            }
        }
        /// <summary>
        /// The code "2" is kept as a string, so callers compare "2" and not an integer.
        /// </summary>
        private static DomainKeyPair _Promocao  = new DomainKeyPair
        {
            Value = "2",
            DisplayName = "Promoção"
        };
    }

}
