using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.Domains
{
    /// <summary>
    /// Status do Ajuste de Integração 
    /// </summary>
    /// <remarks>
    /// Esta classe foi gerada automaticamente. 
    /// ​Observação: ao utilizar os métodos "GetNames" ​e "GetValues", o primeiro valor do dicionário será sempre o valor padrão definido na base de dados 
    /// </remarks>
    public class LX_STATUS_AJUSTE_INTEGRACAO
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
            // Each call builds a new dictionary, so a caller may add or remove entries without
            // changing what later calls return.
            var listValue = new Dictionary<string, string>();

            // The existing remarks state that the first entry is the default value in the
            // database, so "1" must stay first if entries are reordered.
            listValue.Add("1", "Pendente");
            listValue.Add("2", "Enviando");
            listValue.Add("3", "Integrado Parcial");
            listValue.Add("4", "Integrado Completo");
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
            // Keys here must match those in GetValues; only the second string differs, giving the
            // property name instead of the label.
            var listValue = new Dictionary<string, string>();

            listValue.Add("1", "Pendente");
            listValue.Add("2", "Enviando");
            // Property names drop the space used in the label, e.g. "Integrado Parcial" becomes
            // "IntegradoParcial".
            listValue.Add("3", "IntegradoParcial");
            listValue.Add("4", "IntegradoCompleto");
            return listValue;
        }
        /// <summary>
        /// The Value and DisplayName in this attribute repeat the field below and the entries in
        /// both dictionaries; a change must be made in all four places.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Pendente]")]
        public static DomainKeyPair Pendente
        {
            get
            {
                return _Pendente;
            }
        }
        /// <summary>
        /// Static instances are shared by every caller, so a change made to this object through the
        /// property is seen everywhere.
        /// </summary>
        private static DomainKeyPair _Pendente = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "Pendente"
        };

        [FunctionalPoint("Value[2];DisplayName[Enviando]")]
        public static DomainKeyPair Enviando
        {
            get
            {
                return _Enviando;
            }
        }
        private static DomainKeyPair _Enviando = new DomainKeyPair
        {
            Value = "2",
            DisplayName = "Enviando"
        };

        [FunctionalPoint("Value[3];DisplayName[Integrado Parcial]")]
        public static DomainKeyPair IntegradoParcial
        {
            get
            {
                return _IntegradoParcial;
            }
        }
        private static DomainKeyPair _IntegradoParcial = new DomainKeyPair
        {
            Value = "3",
            DisplayName = "Integrado Parcial"
        };

        [FunctionalPoint("Value[4];DisplayName[Integrado Completo]")]
        public static DomainKeyPair IntegradoCompleto
        {
            get
            {
                return _IntegradoCompleto;
            }
        }
        private static DomainKeyPair _IntegradoCompleto = new DomainKeyPair
        {
            Value = "4",
            DisplayName = "Integrado Completo"
        };
    }

}
