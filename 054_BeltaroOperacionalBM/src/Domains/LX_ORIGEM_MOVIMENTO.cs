using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.Domains
{
    /// <summary>
    /// Domínio para informação da origem do movimento de caixa. 
    /// </summary>
    /// <remarks>
    /// Esta classe foi gerada automaticamente. 
    /// ​Observação: ao utilizar os métodos "GetNames" ​e "GetValues", o primeiro valor do dicionário será sempre o valor padrão definido na base de dados 
    /// </remarks>
    public class LX_ORIGEM_MOVIMENTO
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
            // Codes "4" and "5" refer to summaries of NFCe and SAT, which are Brazilian fiscal
            // documents.
            var listValue = new Dictionary<string, string>();

            // "1" is first and is therefore the database default under the class remarks.
            listValue.Add("1", "Capturada pelo Sistema");
            listValue.Add("2", "Digitada na Loja");
            listValue.Add("3", "Digitada na Retaguarda");
            listValue.Add("4", "Capturada do Resumo da NFCe");
            listValue.Add("5", "Capturada do Resumo do SAT");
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

            // Names shorten the labels, e.g. "Capturada do Resumo da NFCe" becomes
            // "CapturadaNFCe".
            listValue.Add("1", "CapturadaSistema");
            listValue.Add("2", "DigitadaLoja");
            listValue.Add("3", "DigitadaRetaguarda");
            listValue.Add("4", "CapturadaNFCe");
            listValue.Add("5", "CapturadaSAT");
            return listValue;
        }
        /// <summary>
        /// Value "1" must match key "1" in both dictionaries and the Value in the field below.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Capturada pelo Sistema]")]
        public static DomainKeyPair CapturadaSistema 
        {
            get
            {
                return _CapturadaSistema ;
            }
        }
        private static DomainKeyPair _CapturadaSistema  = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "Capturada pelo Sistema"
        };

        [FunctionalPoint("Value[2];DisplayName[Digitada na Loja]")]
        public static DomainKeyPair DigitadaLoja 
        {
            get
            {
                return _DigitadaLoja ;
            }
        }
        private static DomainKeyPair _DigitadaLoja  = new DomainKeyPair
        {
            Value = "2",
            DisplayName = "Digitada na Loja"
        };

        [FunctionalPoint("Value[3];DisplayName[Digitada na Retaguarda]")]
        public static DomainKeyPair DigitadaRetaguarda 
        {
            get
            {
                return _DigitadaRetaguarda ;
            }
        }
        private static DomainKeyPair _DigitadaRetaguarda  = new DomainKeyPair
        {
            Value = "3",
            DisplayName = "Digitada na Retaguarda"
        };

        /// <summary>
        /// Code "4" is the NFCe summary and code "5" the SAT summary; keep each code paired with
        /// its label.
        /// </summary>
        [FunctionalPoint("Value[4];DisplayName[Capturada do Resumo da NFCe]")]
        public static DomainKeyPair CapturadaNFCe 
        {
            get
            {
                return _CapturadaNFCe ;
            }
        }
        private static DomainKeyPair _CapturadaNFCe  = new DomainKeyPair
        {
            Value = "4",
            DisplayName = "Capturada do Resumo da NFCe"
        };

        [FunctionalPoint("Value[5];DisplayName[Capturada do Resumo do SAT]")]
        public static DomainKeyPair CapturadaSAT 
        {
            get
            {
                return _CapturadaSAT ;
            }
        }
        /// <summary>
        /// A new origin needs an attribute, a field, a property and an entry in both dictionaries
        /// with one and the same code.
        /// </summary>
        private static DomainKeyPair _CapturadaSAT  = new DomainKeyPair
        {
            Value = "5",
            DisplayName = "Capturada do Resumo do SAT"
        };
    }
}
