/*
 * Defines seven fiscal document types, keyed by codes "99" through "105", in three views.
 * GetValues returns one lazily built dictionary shared by every caller. GetNames builds a new
 * code-to-name dictionary on each call. Each static property returns a single DomainKeyPair
 * created at type initialization. Keys are inserted in alphabetical order of display text rather
 * than numeric order, so "104" comes first. Each code is repeated in both dictionaries, its
 * FunctionalPoint text and its field, and these copies must agree.
 */
using System.Collections.Generic;

namespace Beltaro.Opl.Estoque.Inventario.BV.Domains
{
    /// <summary>
    /// Classe para os dominios da entidade LX_TIPO_FISCAL
    /// </summary>
    public class LX_TIPO_FISCAL
    {
        /// <summary>
        /// Stays null until the first GetValues call. After that it always refers to the same
        /// dictionary, which all callers share and any of them could alter for the others.
        /// </summary>
        private static Dictionary<string, string> domainValues;

        private static readonly object domainValuesLock = new object();

        public static Dictionary<string, string> GetValues()
        {
            // The lazy fill runs under a lock, so one table is built.
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("104", "Desenvolvimento");
                domainValues.Add("100", "ECF");
                domainValues.Add("99", "Não se Aplica");
                domainValues.Add("101", "NFCe");
                domainValues.Add("102", "NFe");
                domainValues.Add("103", "Pré Venda");
                domainValues.Add("105", "SAT");
            }
            }
            // Read outside the lock. By this point the field has been set and is never reassigned,
            // so every call gets the same reference.
            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            // The values are identifier-safe forms of the display texts. For example, "Não se
            // Aplica" becomes "NaoSeAplica" under key "99".
            Dictionary<string, string> domains = new Dictionary<string, string>();
            domains.Add("104", "Desenvolvimento");
            domains.Add("100", "ECF");
            domains.Add("99", "NaoSeAplica");
            domains.Add("101", "NFCe");
            domains.Add("102", "NFe");
            domains.Add("103", "PreVenda");
            domains.Add("105", "SAT");
            return domains;
        }

        /// <summary>
        /// Each field sits just above its property. Static initializers run once, in textual order,
        /// before any property can be read.
        /// </summary>
        private static Tools.DomainKeyPair _Desenvolvimento = new Tools.DomainKeyPair { Value = "104", DisplayName = "Desenvolvimento" };
        /// <summary>Desenvolvimento </summary>
        [Tools.FunctionalPoint("Value[104];DisplayName[Desenvolvimento]")]
        public static Tools.DomainKeyPair Desenvolvimento { get { return _Desenvolvimento; } }
        private static Tools.DomainKeyPair _ECF = new Tools.DomainKeyPair { Value = "100", DisplayName = "ECF" };
        /// <summary>ECF </summary>
        [Tools.FunctionalPoint("Value[100];DisplayName[ECF]")]
        public static Tools.DomainKeyPair ECF { get { return _ECF; } }
        private static Tools.DomainKeyPair _NaoSeAplica = new Tools.DomainKeyPair { Value = "99", DisplayName = "Não se Aplica" };
        /// <summary>Não se Aplica </summary>
        [Tools.FunctionalPoint("Value[99];DisplayName[Não se Aplica]")]
        public static Tools.DomainKeyPair NaoSeAplica { get { return _NaoSeAplica; } }
        private static Tools.DomainKeyPair _NFCe = new Tools.DomainKeyPair { Value = "101", DisplayName = "NFCe" };
        /// <summary>NFCe </summary>
        [Tools.FunctionalPoint("Value[101];DisplayName[NFCe]")]
        public static Tools.DomainKeyPair NFCe { get { return _NFCe; } }
        private static Tools.DomainKeyPair _NFe = new Tools.DomainKeyPair { Value = "102", DisplayName = "NFe" };
        /// <summary>NFe </summary>
        [Tools.FunctionalPoint("Value[102];DisplayName[NFe]")]
        public static Tools.DomainKeyPair NFe { get { return _NFe; } }
        private static Tools.DomainKeyPair _PreVenda = new Tools.DomainKeyPair { Value = "103", DisplayName = "Pré Venda" };
        /// <summary>Pré Venda </summary>
        [Tools.FunctionalPoint("Value[103];DisplayName[Pré Venda]")]
        public static Tools.DomainKeyPair PreVenda { get { return _PreVenda; } }
        private static Tools.DomainKeyPair _SAT = new Tools.DomainKeyPair { Value = "105", DisplayName = "SAT" };
        /// <summary>SAT </summary>
        [Tools.FunctionalPoint("Value[105];DisplayName[SAT]")]
        public static Tools.DomainKeyPair SAT { get { return _SAT; } }
    }
}
