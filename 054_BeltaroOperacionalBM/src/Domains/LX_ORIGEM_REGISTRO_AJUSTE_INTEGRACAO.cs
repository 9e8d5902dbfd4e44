using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.Domains
{
    /// <summary>
    /// Status da Origem do Registro de Ajuste de Integração
    /// </summary>
    /// <remarks>
    /// Esta classe foi gerada automaticamente. 
    /// ​Observação: ao utilizar os métodos "GetNames" ​e "GetValues", o primeiro valor do dicionário será sempre o valor padrão definido na base de dados 
    /// </remarks>
    public class LX_ORIGEM_REGISTRO_AJUSTE_INTEGRACAO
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
            // The labels in this dictionary must stay equal to the DisplayName of each attribute
            // below.
            var listValue = new Dictionary<string, string>();

            // Entry "1" is listed first because the first entry is taken as the database default.
            listValue.Add("1", "Inventário");
            listValue.Add("2", "Inserção Manual");
            listValue.Add("3", "Reprocessamento de Erro");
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

            // The names are shorter than the labels, e.g. key "3" is "Erro" here but
            // "Reprocessamento de Erro" in GetValues.
            listValue.Add("1", "Inventario");
            listValue.Add("2", "Manual");
            listValue.Add("3", "Erro");
            return listValue;
        }
        /// <summary>
        /// The Value "1" must match the key used in GetValues and GetNames, or a lookup by key
        /// finds a different member.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Inventário]")]
        public static DomainKeyPair Inventario
        {
            get
            {
                return _Inventario;
            }
        }
        private static DomainKeyPair _Inventario = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "Inventário"
        };

        [FunctionalPoint("Value[2];DisplayName[Inserção Manual]")]
        public static DomainKeyPair Manual
        {
            get
            {
                return _Manual;
            }
        }
        private static DomainKeyPair _Manual = new DomainKeyPair
        {
            Value = "2",
            DisplayName = "Inserção Manual"
        };

        [FunctionalPoint("Value[3];DisplayName[Reprocessamento de Erro]")]
        public static DomainKeyPair Erro
        {
            get
            {
                return _Erro;
            }
        }
        /// <summary>
        /// This member shares the name Erro with a member of LX_STATUS_PROCESSO but has its own
        /// value and label.
        /// </summary>
        private static DomainKeyPair _Erro = new DomainKeyPair
        {
            Value = "3",
            DisplayName = "Reprocessamento de Erro"
        };
    }

}
