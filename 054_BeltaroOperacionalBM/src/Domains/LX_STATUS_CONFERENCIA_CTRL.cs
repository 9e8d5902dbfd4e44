using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.Domains
{
    /// <summary>
    /// Tipo de Status do Controle de Conferência 
    /// </summary>
    /// <remarks>
    /// Esta classe foi gerada automaticamente. 
    /// ​Observação: ao utilizar os métodos "GetNames" ​e "GetValues", o primeiro valor do dicionário será sempre o valor padrão definido na base de dados 
    /// </remarks>
    public class LX_STATUS_CONFERENCIA_CTRL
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
            // Codes are not contiguous: they jump from "4" to "9" and "10", so no code may assume
            // a range of 1 to N.
            var listValue = new Dictionary<string, string>();

            // "1" stays first because the first entry is the database default.
            listValue.Add("1", "Não Conferido");
            listValue.Add("2", "Conferido");
            listValue.Add("3", "Com Divergência");
            listValue.Add("4", "Financeiro Gerado");
            listValue.Add("9", "Não Gera Financeiro");
            // Key "10" is a string, so in an ordinal string sort it comes before "9" and "2";
            // order by number needs parsing.
            listValue.Add("10", "Gerado Por Processo De Troca");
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

            // Property names differ from labels here, e.g. "NaoAplicaNaoConferido" for "Não
            // Conferido" and "Integrado" for "Financeiro Gerado".
            listValue.Add("1", "NaoAplicaNaoConferido");
            listValue.Add("2", "Conferido");
            listValue.Add("3", "Divergencia");
            listValue.Add("4", "Integrado");
            listValue.Add("9", "NaoGeraFinanceiro");
            listValue.Add("10", "GeradoProcessoTroca");
            return listValue;
        }
        /// <summary>
        /// The property name contains words not in the label; code must refer to it by the name in
        /// GetNames.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Não Conferido]")]
        public static DomainKeyPair NaoAplicaNaoConferido 
        {
            get
            {
                return _NaoAplicaNaoConferido ;
            }
        }
        private static DomainKeyPair _NaoAplicaNaoConferido  = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "Não Conferido"
        };

        [FunctionalPoint("Value[2];DisplayName[Conferido]")]
        public static DomainKeyPair Conferido 
        {
            get
            {
                return _Conferido ;
            }
        }
        private static DomainKeyPair _Conferido  = new DomainKeyPair
        {
            Value = "2",
            DisplayName = "Conferido"
        };

        [FunctionalPoint("Value[3];DisplayName[Com Divergência]")]
        public static DomainKeyPair Divergencia 
        {
            get
            {
                return _Divergencia ;
            }
        }
        private static DomainKeyPair _Divergencia  = new DomainKeyPair
        {
            Value = "3",
            DisplayName = "Com Divergência"
        };

        /// <summary>
        /// The name Integrado is paired with the label "Financeiro Gerado"; searching by label will
        /// not find this property name.
        /// </summary>
        [FunctionalPoint("Value[4];DisplayName[Financeiro Gerado]")]
        public static DomainKeyPair Integrado 
        {
            get
            {
                return _Integrado ;
            }
        }
        private static DomainKeyPair _Integrado  = new DomainKeyPair
        {
            Value = "4",
            DisplayName = "Financeiro Gerado"
        };

        /// <summary>
        /// Value "9" here must match key "9" in both dictionaries, since codes 5 to 8 are not
        /// defined.
        /// </summary>
        [FunctionalPoint("Value[9];DisplayName[Não Gera Financeiro]")]
        public static DomainKeyPair NaoGeraFinanceiro 
        {
            get
            {
                return _NaoGeraFinanceiro ;
            }
        }
        private static DomainKeyPair _NaoGeraFinanceiro  = new DomainKeyPair
        {
            Value = "9",
            DisplayName = "Não Gera Financeiro"
        };

        [FunctionalPoint("Value[10];DisplayName[Gerado Por Processo De Troca]")]
        public static DomainKeyPair GeradoProcessoTroca 
        {
            get
            {
                return _GeradoProcessoTroca ;
            }
        }
        private static DomainKeyPair _GeradoProcessoTroca  = new DomainKeyPair
        {
            Value = "10",
            DisplayName = "Gerado Por Processo De Troca"
        };
    }

}
