/*
 * Defines the issue types "1" own and "2" third party. They are available as two lookup
 * dictionaries, each rebuilt per call, and as two shared DomainKeyPair properties.
 */
using System.Collections.Generic;
using Beltaro.Tools;


namespace Beltaro.Opl.Estoque.Inventario.BV.Domains
{
    public class LX_TIPO_EMISSAO
    {
        
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> vals = new Dictionary<string, string>();
            vals.Add("1", "Própria");
            vals.Add("2", "Terceiro");
            return vals;
        }
        
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> names = new Dictionary<string, string>();
            // The unaccented "Propria" matches the property identifier, while GetValues keeps
            // "Própria" for display.
            names.Add("1", "Propria");
            names.Add("2", "Terceiro");
            return names;
        }
        
        [FunctionalPoint("Value[1];DisplayName[Própria]")]
        public static DomainKeyPair Propria
        {
            get
            {
                return _Propria;
            }
        }
        
        [FunctionalPoint("Value[2];DisplayName[Terceiro]")]
        public static DomainKeyPair Terceiro
        {
            get
            {
                return _Terceiro;
            }
        }
        /// <summary>
        /// Created once. The getters hand out these same instances, so changing a field's Value
        /// through one caller changes it for all.
        /// </summary>
        private static DomainKeyPair _Propria = new DomainKeyPair() { Value = "1", DisplayName = "Própria" };
        private static DomainKeyPair _Terceiro = new DomainKeyPair() { Value = "2", DisplayName = "Terceiro" };
    }

}
