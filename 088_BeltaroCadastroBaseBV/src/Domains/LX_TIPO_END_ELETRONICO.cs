// Domain list of the CadastroPfj views (missing from the first commit; they name it), the same list as the copy in
// 054_BeltaroOperacionalBM's Domains folder.
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.CadastroBase.BV.Domains
{
    /// <summary>
    /// Holds the domain of five electronic address kinds with codes 1 to 5. The properties,
    /// GetValues and GetNames all list them in the same order (1, 3, 4, 2, 5), which is not code
    /// order.
    /// </summary>
    public class LX_TIPO_END_ELETRONICO
    {
        /// <summary>
        /// Each property returns its shared static DomainKeyPair. The attribute's Value and
        /// DisplayName repeat those of the field and must be kept equal to them.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[E-mail]")]
        public static DomainKeyPair EMAIL
        {
            get
            {
                return _EMAIL;
            }
        }

        [FunctionalPoint("Value[3];DisplayName[FaceBook]")]
        public static DomainKeyPair FACEBOOK
        {
            get
            {
                return _FACEBOOK;
            }
        }

        [FunctionalPoint("Value[4];DisplayName[LinkedIn]")]
        public static DomainKeyPair LINKEDIN
        {
            get
            {
                return _LINKEDIN;
            }
        }

        [FunctionalPoint("Value[2];DisplayName[Site]")]
        public static DomainKeyPair SITE
        {
            get
            {
                return _SITE;
            }
        }

        [FunctionalPoint("Value[5];DisplayName[Skype]")]
        public static DomainKeyPair SKYPE
        {
            get
            {
                return _SKYPE;
            }
        }

        /// <summary>
        /// GetValues builds a new dictionary on each call, so callers may change it freely. A
        /// duplicate code added here would throw ArgumentException each time it is called.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> values = new Dictionary<string, string>();

            values.Add("1", "E-mail");
            values.Add("3", "FaceBook");
            values.Add("4", "LinkedIn");
            values.Add("2", "Site");
            values.Add("5", "Skype");

            return values;
        }

        /// <summary>
        /// The keys are the same as in GetValues, and each value is the name of the property for
        /// that code; for example "3" gives FACEBOOK.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> names = new Dictionary<string, string>();

            names.Add("1", "EMAIL");
            names.Add("3", "FACEBOOK");
            names.Add("4", "LINKEDIN");
            names.Add("2", "SITE");
            names.Add("5", "SKYPE");

            return names;
        }

        /// <summary>
        /// The static field initializers run when the type is initialized, before any getter above
        /// can run, so the properties never return null even though the fields are declared after
        /// them.
        /// </summary>
        private static DomainKeyPair _EMAIL = new DomainKeyPair { Value = "1", DisplayName = "E-mail" };

        private static DomainKeyPair _FACEBOOK = new DomainKeyPair { Value = "3", DisplayName = "FaceBook" };

        private static DomainKeyPair _LINKEDIN = new DomainKeyPair { Value = "4", DisplayName = "LinkedIn" };

        private static DomainKeyPair _SITE = new DomainKeyPair { Value = "2", DisplayName = "Site" };

        private static DomainKeyPair _SKYPE = new DomainKeyPair { Value = "5", DisplayName = "Skype" };

    }
}
