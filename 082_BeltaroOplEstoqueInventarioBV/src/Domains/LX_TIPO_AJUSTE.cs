/*
 * Defines the two adjustment kinds, "1" complete and "2" partial. They are available as a
 * code-to-text table, a code-to-name table and two shared DomainKeyPair properties, and both
 * dictionaries are rebuilt on each call.
 */
using System.Collections.Generic;
using Beltaro.Tools;


namespace Beltaro.Opl.Estoque.Inventario.BV.Domains
{
    public class LX_TIPO_AJUSTE
    {
        
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> vals = new Dictionary<string, string>();
            vals.Add("1", "Completo");
            vals.Add("2", "Parcial");
            return vals;
        }
        
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> names = new Dictionary<string, string>();
            // The names are upper case, matching the property identifiers COMPLETO and PARCIAL
            // rather than the display texts.
            names.Add("1", "COMPLETO");
            names.Add("2", "PARCIAL");
            return names;
        }
        
        [FunctionalPoint("Value[1];DisplayName[Completo]")]
        public static DomainKeyPair COMPLETO
        {
            get
            {
                return _COMPLETO;
            }
        }
        
        [FunctionalPoint("Value[2];DisplayName[Parcial]")]
        public static DomainKeyPair PARCIAL
        {
            get
            {
                return _PARCIAL;
            }
        }
        /// <summary>
        /// Single instances made at type initialization and returned by reference.
        /// </summary>
        private static DomainKeyPair _COMPLETO = new DomainKeyPair() { Value = "1", DisplayName = "Completo" };
        private static DomainKeyPair _PARCIAL = new DomainKeyPair() { Value = "2", DisplayName = "Parcial" };
    }

}
