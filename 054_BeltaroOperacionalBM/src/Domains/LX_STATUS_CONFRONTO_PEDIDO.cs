using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.Domains
{
    /// <summary>
    /// Classe de domínio para Status do Confronto de Pedido de Transferências e Confrontos de Pedido de Transferência 
    /// </summary>
    /// <remarks>
    /// Esta classe foi gerada automaticamente. 
    /// ​Observação: ao utilizar os métodos "GetNames" ​e "GetValues", o primeiro valor do dicionário será sempre o valor padrão definido na base de dados 
    /// </remarks>
    public class LX_STATUS_CONFRONTO_PEDIDO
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
            // Codes are not in the order of the comparison: equal is "1", greater "2", waiting
            // "3", less "4".
            var listValue = new Dictionary<string, string>();

            // "1" is first and is therefore the database default under the class remarks.
            listValue.Add("1", "Conferência = Pedido");
            listValue.Add("2", "Conferência > Pedido");
            listValue.Add("3", "Aguarda Confronto");
            // The label holds the "<" character, so any display that treats labels as markup may
            // need to escape it.
            listValue.Add("4", "Conferência < Pedido");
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

            // Names spell out the comparison, e.g. "ConfMaiorQuePedido" for "Conferência >
            // Pedido".
            listValue.Add("1", "ConfIgualPedido");
            listValue.Add("2", "ConfMaiorQuePedido");
            listValue.Add("3", "AguardaConfronto");
            listValue.Add("4", "ConfMenorQuePedido");
            return listValue;
        }
        /// <summary>
        /// The attribute text holds "=", "&gt;" and "&lt;" inside the brackets; the class reading
        /// this text must accept them in DisplayName.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Conferência = Pedido]")]
        public static DomainKeyPair ConfIgualPedido
        {
            get
            {
                return _ConfIgualPedido;
            }
        }
        private static DomainKeyPair _ConfIgualPedido = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "Conferência = Pedido"
        };

        [FunctionalPoint("Value[2];DisplayName[Conferência > Pedido]")]
        public static DomainKeyPair ConfMaiorQuePedido
        {
            get
            {
                return _ConfMaiorQuePedido;
            }
        }
        private static DomainKeyPair _ConfMaiorQuePedido = new DomainKeyPair
        {
            Value = "2",
            DisplayName = "Conferência > Pedido"
        };

        [FunctionalPoint("Value[3];DisplayName[Aguarda Confronto]")]
        public static DomainKeyPair AguardaConfronto
        {
            get
            {
                return _AguardaConfronto;
            }
        }
        private static DomainKeyPair _AguardaConfronto = new DomainKeyPair
        {
            Value = "3",
            DisplayName = "Aguarda Confronto"
        };

        /// <summary>
        /// Value "4" stands for "less than"; it is not adjacent to "2" (greater than).
        /// </summary>
        [FunctionalPoint("Value[4];DisplayName[Conferência < Pedido]")]
        public static DomainKeyPair ConfMenorQuePedido
        {
            get
            {
                return _ConfMenorQuePedido;
            }
        }
        private static DomainKeyPair _ConfMenorQuePedido = new DomainKeyPair
        {
            Value = "4",
            DisplayName = "Conferência < Pedido"
        };
    }

}
