using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.Domains
{
    /// <summary>
    /// Classe de domínio para Status das Conferências de Pedido de Transferência 
    /// </summary>
    /// <remarks>
    /// Esta classe foi gerada automaticamente. 
    /// ​Observação: ao utilizar os métodos "GetNames" ​e "GetValues", o primeiro valor do dicionário será sempre o valor padrão definido na base de dados 
    /// </remarks>
    public class LX_STATUS_CONFERENCIA_PEDIDO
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
            // Codes "1" to "4" are in the listed order; "1" ("Em Contagem") is first as the
            // database default.
            var listValue = new Dictionary<string, string>();

            listValue.Add("1", "Em Contagem");
            // This status "Aguardando Confronto" is a different domain from code "3" "Aguarda
            // Confronto" in LX_STATUS_CONFRONTO_PEDIDO.
            listValue.Add("2", "Aguardando Confronto");
            listValue.Add("3", "Conferência em Análise");
            listValue.Add("4", "Conferência Finalizada");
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

            // Names differ from labels, e.g. "EmConfronto" for "Conferência em Análise".
            listValue.Add("1", "EmContagem");
            listValue.Add("2", "AguardandoConfronto");
            listValue.Add("3", "EmConfronto");
            listValue.Add("4", "Finalizada");
            return listValue;
        }
        [FunctionalPoint("Value[1];DisplayName[Em Contagem]")]
        public static DomainKeyPair EmContagem
        {
            get
            {
                return _EmContagem;
            }
        }
        private static DomainKeyPair _EmContagem = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "Em Contagem"
        };

        [FunctionalPoint("Value[2];DisplayName[Aguardando Confronto]")]
        public static DomainKeyPair AguardandoConfronto
        {
            get
            {
                return _AguardandoConfronto;
            }
        }
        private static DomainKeyPair _AguardandoConfronto = new DomainKeyPair
        {
            Value = "2",
            DisplayName = "Aguardando Confronto"
        };

        /// <summary>
        /// The property name EmConfronto does not match the words of the label; look it up by name,
        /// not by label.
        /// </summary>
        [FunctionalPoint("Value[3];DisplayName[Conferência em Análise]")]
        public static DomainKeyPair EmConfronto
        {
            get
            {
                return _EmConfronto;
            }
        }
        private static DomainKeyPair _EmConfronto = new DomainKeyPair
        {
            Value = "3",
            DisplayName = "Conferência em Análise"
        };

        [FunctionalPoint("Value[4];DisplayName[Conferência Finalizada]")]
        public static DomainKeyPair Finalizada
        {
            get
            {
                return _Finalizada;
            }
        }
        /// <summary>
        /// The field below must keep Value "4" to stay equal to the attribute and to both
        /// dictionaries.
        /// </summary>
        private static DomainKeyPair _Finalizada = new DomainKeyPair
        {
            Value = "4",
            DisplayName = "Conferência Finalizada"
        };
    }

}
