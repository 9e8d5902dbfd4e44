using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.Domains
{
    /// <summary>
    /// Domínio para Status de Processo do Movimento 
    /// </summary>
    /// <remarks>
    /// Esta classe foi gerada automaticamente. 
    /// ​Observação: ao utilizar os métodos "GetNames" ​e "GetValues", o primeiro valor do dicionário será sempre o valor padrão definido na base de dados 
    /// </remarks>
    public class LX_STATUS_PROCESSO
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
            // Code "4" (in processing) comes after "3" (error), so codes do not follow the order
            // of the process steps.
            var listValue = new Dictionary<string, string>();

            // "1" is first and is therefore the database default under the class remarks.
            listValue.Add("1", "Não Processado");
            listValue.Add("2", "Processado");
            listValue.Add("3", "Erro");
            listValue.Add("4", "Em Processamento");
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

            // Names drop spaces and accents, e.g. "Não Processado" becomes "NaoProcessado".
            listValue.Add("1", "NaoProcessado");
            listValue.Add("2", "Processado");
            listValue.Add("3", "Erro");
            listValue.Add("4", "EmProcessamento");
            return listValue;
        }
        [FunctionalPoint("Value[1];DisplayName[Não Processado]")]
        public static DomainKeyPair NaoProcessado
        {
            get
            {
                return _NaoProcessado;
            }
        }
        private static DomainKeyPair _NaoProcessado = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "Não Processado"
        };

        [FunctionalPoint("Value[2];DisplayName[Processado]")]
        public static DomainKeyPair Processado
        {
            get
            {
                return _Processado;
            }
        }
        private static DomainKeyPair _Processado = new DomainKeyPair
        {
            Value = "2",
            DisplayName = "Processado"
        };

        /// <summary>
        /// The name Erro is also used in LX_ORIGEM_REGISTRO_AJUSTE_INTEGRACAO with a different
        /// meaning; refer to it through its class.
        /// </summary>
        [FunctionalPoint("Value[3];DisplayName[Erro]")]
        public static DomainKeyPair Erro
        {
            get
            {
                return _Erro;
            }
        }
        private static DomainKeyPair _Erro = new DomainKeyPair
        {
            Value = "3",
            DisplayName = "Erro"
        };

        [FunctionalPoint("Value[4];DisplayName[Em Processamento]")]
        public static DomainKeyPair EmProcessamento
        {
            get
            {
                return _EmProcessamento;
            }
        }
        /// <summary>
        /// Static instances are shared, so changing Value on this object changes it for every
        /// caller.
        /// </summary>
        private static DomainKeyPair _EmProcessamento = new DomainKeyPair
        {
            Value = "4",
            DisplayName = "Em Processamento"
        };
    }

}
