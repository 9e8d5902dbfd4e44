/*
 * Sets out four processing states coded "0" to "3", each kept as a shared DomainKeyPair under an
 * upper-case static property. GetValues and GetNames map the codes to display texts and to those
 * property names.
 */
namespace Beltaro.Operacional.BM.Domains
{
    using System.Collections.Generic;
    using Beltaro.Tools;

    public class LX_STATUS_INVENTARIO_DOME
    {
        /// <summary>
        /// Code "0" is a real state, Em Criação, so in this list a zero code means something and is
        /// not an unset marker.
        /// </summary>
        private static DomainKeyPair _CRIACAO = new DomainKeyPair { Value = "0", DisplayName = "Em Criação" };
        private static DomainKeyPair _PROCESSAMENTO = new DomainKeyPair { Value = "1", DisplayName = "Em Processamento" };
        private static DomainKeyPair _PROCESSADO = new DomainKeyPair { Value = "2", DisplayName = "Processado" };
        /// <summary>
        /// Code "3" marks the error state here, but LX_STATUS_INVENTARIO_DOME_RETORNO uses "3" for
        /// partial integration, so codes from the two classes are not interchangeable.
        /// </summary>
        private static DomainKeyPair _ERRO = new DomainKeyPair { Value = "3", DisplayName = "Com Erro" };

        public static Dictionary<string, string> GetValues()
        {
            var returnValue = new Dictionary<string, string>();
            returnValue.Add("0", "Em Criação");
            returnValue.Add("1", "Em Processamento");
            returnValue.Add("2", "Processado");
            returnValue.Add("3", "Com Erro");
            return returnValue;
        }

        /// <summary>
        /// GetNames()["2"] returns "PROCESSADO", the upper-case property name.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var returnValue = new Dictionary<string, string>();
            returnValue.Add("0", "CRIACAO");
            returnValue.Add("1", "PROCESSAMENTO");
            returnValue.Add("2", "PROCESSADO");
            returnValue.Add("3", "ERRO");
            return returnValue;
        }

        ///<summary>
        /// Em Criação
        ///</summary>
        [FunctionalPoint("Value[0];DisplayName[Em Criação]")]
        public static DomainKeyPair CRIACAO { get { return _CRIACAO; } }

        ///<summary>
        /// Em Processamento
        ///</summary>
        [FunctionalPoint("Value[1];DisplayName[Em Processamento]")]
        public static DomainKeyPair PROCESSAMENTO { get { return _PROCESSAMENTO; } }

        ///<summary>
        /// Processado
        ///</summary>
        [FunctionalPoint("Value[2];DisplayName[Processado]")]
        public static DomainKeyPair PROCESSADO { get { return _PROCESSADO; } }

        ///<summary>
        /// Com Erro
        ///</summary>
        [FunctionalPoint("Value[3];DisplayName[Com Erro]")]
        public static DomainKeyPair ERRO { get { return _ERRO; } }
    }
}
