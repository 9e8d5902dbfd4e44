/*
 * Enumerates six result states coded "0" to "5", held as shared DomainKeyPair instances behind
 * upper-case static properties. GetValues and GetNames each build a new dictionary keyed by those
 * codes, giving the display text or the property name. The states fall into three groups: pending
 * and in progress ("0", "1"), item-level outcomes ("2" all, "3" some, "4" none), and a service
 * error ("5").
 */
namespace Beltaro.Operacional.BM.Domains
{
    using System.Collections.Generic;
    using Beltaro.Tools;

    public class LX_STATUS_INVENTARIO_DOME_RETORNO
    {
        /// <summary>
        /// Code "0" means pending integration here, while in LX_STATUS_INVENTARIO_DOME "0" means in
        /// creation. Only "1", Em Processamento, has the same text in both classes.
        /// </summary>
        private static DomainKeyPair _PENDENTE = new DomainKeyPair { Value = "0", DisplayName = "Pendente de integração" };
        private static DomainKeyPair _PROCESSAMENTO = new DomainKeyPair { Value = "1", DisplayName = "Em Processamento" };
        private static DomainKeyPair _INTEGRADO = new DomainKeyPair { Value = "2", DisplayName = "Todos os itens integrados" };
        /// <summary>
        /// Codes "2", "3" and "4" tell how many items were integrated, and only "2" reports that
        /// every item was.
        /// </summary>
        private static DomainKeyPair _INTEGRADOPARCIAL = new DomainKeyPair { Value = "3", DisplayName = "Alguns itens não foram integrados" };
        private static DomainKeyPair _NAOINTEGRADO = new DomainKeyPair { Value = "4", DisplayName = "Nenhum item integrado" };
        private static DomainKeyPair _ERRODOMECLOUD = new DomainKeyPair { Value = "5", DisplayName = "Houve um erro no Dome Cloud" };

        /// <summary>
        /// GetValues()["5"] returns "Houve um erro no Dome Cloud", and the six-entry dictionary is
        /// new on each call.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            var returnValue = new Dictionary<string, string>();
            returnValue.Add("0", "Pendente de integração");
            returnValue.Add("1", "Em Processamento");
            returnValue.Add("2", "Todos os itens integrados");
            returnValue.Add("3", "Alguns itens não foram integrados");
            returnValue.Add("4", "Nenhum item integrado");
            returnValue.Add("5", "Houve um erro no Dome Cloud");
            return returnValue;
        }

        public static Dictionary<string, string> GetNames()
        {
            var returnValue = new Dictionary<string, string>();
            returnValue.Add("0", "PENDENTE");
            returnValue.Add("1", "PROCESSAMENTO");
            returnValue.Add("2", "INTEGRADO");
            returnValue.Add("3", "INTEGRADOPARCIAL");
            // NAOINTEGRADO and INTEGRADOPARCIAL both contain INTEGRADO, so a substring test on
            // names would match all three; names have to be compared whole.
            returnValue.Add("4", "NAOINTEGRADO");
            returnValue.Add("5", "ERRODOMECLOUD");
            return returnValue;
        }

        ///<summary>
        /// Pendente de integração
        ///</summary>
        [FunctionalPoint("Value[0];DisplayName[Pendente de integração]")]
        public static DomainKeyPair PENDENTE { get { return _PENDENTE; } }

        ///<summary>
        /// Em Processamento
        ///</summary>
        [FunctionalPoint("Value[1];DisplayName[Em Processamento]")]
        public static DomainKeyPair PROCESSAMENTO { get { return _PROCESSAMENTO; } }

        ///<summary>
        /// Todos os itens integrados
        ///</summary>
        [FunctionalPoint("Value[2];DisplayName[Todos os itens integrados]")]
        public static DomainKeyPair INTEGRADO { get { return _INTEGRADO; } }

        ///<summary>
        /// Alguns itens não foram integrados
        ///</summary>
        [FunctionalPoint("Value[3];DisplayName[Alguns itens não foram integrados]")]
        public static DomainKeyPair INTEGRADOPARCIAL { get { return _INTEGRADOPARCIAL; } }

        ///<summary>
        /// Nenhum item integrado
        ///</summary>
        [FunctionalPoint("Value[4];DisplayName[Nenhum item integrado]")]
        public static DomainKeyPair NAOINTEGRADO { get { return _NAOINTEGRADO; } }

        ///<summary>
        /// Houve um erro no Dome Cloud
        ///</summary>
        [FunctionalPoint("Value[5];DisplayName[Houve um erro no Dome Cloud]")]
        public static DomainKeyPair ERRODOMECLOUD { get { return _ERRODOMECLOUD; } }
    }
}
