/*
 * Describes the states of a commission period as four coded DomainKeyPair options, "1", "2", "3"
 * and "9", each exposed by a static property. GetValues and GetNames return fresh code-keyed
 * dictionaries of display text and property name.
 */
namespace Beltaro.Operacional.BM.Domains
{
    using System.Collections.Generic;
    using Beltaro.Tools;

    public class LX_STATUS_COMISSAO_PERIODO
    {
        /// <summary>
        /// The class defines only codes and texts. It neither checks nor orders transitions between
        /// them, and the gap between "3" and "9" carries no behaviour here.
        /// </summary>
        private static DomainKeyPair _EmPreparacao = new DomainKeyPair { Value = "1", DisplayName = "Em preparação" };
        private static DomainKeyPair _AguardandoProcessamento = new DomainKeyPair { Value = "2", DisplayName = "Aguardando Processamento" };
        private static DomainKeyPair _Processado = new DomainKeyPair { Value = "3", DisplayName = "Processado" };
        private static DomainKeyPair _Finalizado = new DomainKeyPair { Value = "9", DisplayName = "Finalizado" };

        /// <summary>
        /// Keys are strings, so a numeric code has to be converted before lookup: 9 becomes "9",
        /// which finds "Finalizado".
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            var returnValue = new Dictionary<string, string>();
            returnValue.Add("1", "Em preparação");
            returnValue.Add("2", "Aguardando Processamento");
            returnValue.Add("3", "Processado");
            returnValue.Add("9", "Finalizado");
            return returnValue;
        }

        public static Dictionary<string, string> GetNames()
        {
            var returnValue = new Dictionary<string, string>();
            // The display text "Em preparação" has an accent and a lower-case p, while the name is
            // "EmPreparacao".
            returnValue.Add("1", "EmPreparacao");
            returnValue.Add("2", "AguardandoProcessamento");
            returnValue.Add("3", "Processado");
            returnValue.Add("9", "Finalizado");
            return returnValue;
        }

        ///<summary>
        /// Em preparação
        ///</summary>
        [FunctionalPoint("Value[1];DisplayName[Em preparação]")]
        public static DomainKeyPair EmPreparacao { get { return _EmPreparacao; } }

        ///<summary>
        /// Aguardando Processamento
        ///</summary>
        [FunctionalPoint("Value[2];DisplayName[Aguardando Processamento]")]
        public static DomainKeyPair AguardandoProcessamento { get { return _AguardandoProcessamento; } }

        ///<summary>
        /// Processado
        ///</summary>
        [FunctionalPoint("Value[3];DisplayName[Processado]")]
        public static DomainKeyPair Processado { get { return _Processado; } }

        ///<summary>
        /// Finalizado
        ///</summary>
        [FunctionalPoint("Value[9];DisplayName[Finalizado]")]
        public static DomainKeyPair Finalizado { get { return _Finalizado; } }
    }
}
