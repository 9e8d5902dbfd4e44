/*
 * Describes eight codes, "1" to "8", whose display texts are parentheses and the words "E" and
 * "OU", either alone or joined. A single code can therefore stand for a closing bracket followed
 * by a connective, or a connective followed by an opening bracket. GetValues returns one lazily
 * filled, lock-guarded table of these texts. GetNames builds a new table of identifier-style names
 * on each call. The static pairs expose each code with its text.
 */
using System.Collections.Generic;

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
    /// <summary>
    /// Classe para os dominios da entidade LX_OPERADOR
    /// </summary>
    public class LX_OPERADOR
    {
        /// <summary>
        /// Null until the first GetValues call, then shared by all callers for the rest of the
        /// process.
        /// </summary>
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();

        public static Dictionary<string, string> GetValues()
        {
            // Lazy fill under a lock, so concurrent first calls see only the filled table.
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                // The texts are symbols rather than words, so a caller that concatenates them gets
                // the expression text directly. For example, codes "3", "1" and "6" give "(", "E"
                // and ")".
                domainValues = new Dictionary<string, string>();
                domainValues.Add("3", "(");
                domainValues.Add("1", "E");
                domainValues.Add("4", "E (");
                domainValues.Add("6", ")");
                domainValues.Add("7", ") E");
                domainValues.Add("8", ") OU");
                domainValues.Add("2", "OU");
                domainValues.Add("5", "OU (");
            }
            }
            // The field is only assigned inside the lock above and is never reset, so it is
            // non-null here.
            return domainValues;
        }

        /// <summary>
        /// Builds a new dictionary per call with the same eight keys. Names such as
        /// "OperadorFechaParentese_OU" for code "8" pair with the text ") OU" in GetValues.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> domains = new Dictionary<string, string>();
            domains.Add("3", "OperadorAbreParentese");
            domains.Add("1", "OperadorE");
            domains.Add("4", "OperadorE_AbreParentese");
            domains.Add("6", "OperadorFechaParentese");
            domains.Add("7", "OperadorFechaParentese_E");
            domains.Add("8", "OperadorFechaParentese_OU");
            domains.Add("2", "OperadorOU");
            domains.Add("5", "OperadorOU_AbreParentese");
            return domains;
        }

        /// <summary>
        /// Each pair is created once when the type is initialized. Its Value must stay equal to the
        /// key used for the same text in both dictionaries.
        /// </summary>
        private static Tools.DomainKeyPair _OperadorAbreParentese = new Tools.DomainKeyPair { Value = "3", DisplayName = "(" };
        /// <summary>( </summary>
        [Tools.FunctionalPoint("Value[3];DisplayName[(]")]
        public static Tools.DomainKeyPair OperadorAbreParentese { get { return _OperadorAbreParentese; } }
        private static Tools.DomainKeyPair _OperadorE = new Tools.DomainKeyPair { Value = "1", DisplayName = "E" };
        /// <summary>E </summary>
        [Tools.FunctionalPoint("Value[1];DisplayName[E]")]
        public static Tools.DomainKeyPair OperadorE { get { return _OperadorE; } }
        private static Tools.DomainKeyPair _OperadorE_AbreParentese = new Tools.DomainKeyPair { Value = "4", DisplayName = "E (" };
        /// <summary>E ( </summary>
        [Tools.FunctionalPoint("Value[4];DisplayName[E (]")]
        public static Tools.DomainKeyPair OperadorE_AbreParentese { get { return _OperadorE_AbreParentese; } }
        private static Tools.DomainKeyPair _OperadorFechaParentese = new Tools.DomainKeyPair { Value = "6", DisplayName = ")" };
        /// <summary>) </summary>
        [Tools.FunctionalPoint("Value[6];DisplayName[)]")]
        public static Tools.DomainKeyPair OperadorFechaParentese { get { return _OperadorFechaParentese; } }
        /// <summary>
        /// The combined entries "7" and "8" put the closing bracket first. The entries "4" and "5"
        /// put the connective first and the opening bracket after it.
        /// </summary>
        private static Tools.DomainKeyPair _OperadorFechaParentese_E = new Tools.DomainKeyPair { Value = "7", DisplayName = ") E" };
        /// <summary>) E </summary>
        [Tools.FunctionalPoint("Value[7];DisplayName[) E]")]
        public static Tools.DomainKeyPair OperadorFechaParentese_E { get { return _OperadorFechaParentese_E; } }
        private static Tools.DomainKeyPair _OperadorFechaParentese_OU = new Tools.DomainKeyPair { Value = "8", DisplayName = ") OU" };
        /// <summary>) OU </summary>
        [Tools.FunctionalPoint("Value[8];DisplayName[) OU]")]
        public static Tools.DomainKeyPair OperadorFechaParentese_OU { get { return _OperadorFechaParentese_OU; } }
        private static Tools.DomainKeyPair _OperadorOU = new Tools.DomainKeyPair { Value = "2", DisplayName = "OU" };
        /// <summary>OU </summary>
        [Tools.FunctionalPoint("Value[2];DisplayName[OU]")]
        public static Tools.DomainKeyPair OperadorOU { get { return _OperadorOU; } }
        private static Tools.DomainKeyPair _OperadorOU_AbreParentese = new Tools.DomainKeyPair { Value = "5", DisplayName = "OU (" };
        /// <summary>OU ( </summary>
        [Tools.FunctionalPoint("Value[5];DisplayName[OU (]")]
        public static Tools.DomainKeyPair OperadorOU_AbreParentese { get { return _OperadorOU_AbreParentese; } }
    }
}
