/*
 * Provides a fixed lookup of two codes, "1" Oficial and "2" Simulação, in the same three forms as
 * the other domain classes. GetValues returns a cached dictionary, and GetNames returns a new
 * dictionary with the same contents on each call. Each code also has a DomainKeyPair. Both
 * dictionaries use string keys, so lookups must pass "1", not the number 1.
 */
namespace Beltaro.Adm.NF.BV.Domains {
    using System.Collections.Generic;
    using Beltaro.Tools;

    public class LX_TIPO_COMISSAO {

        private static Dictionary<string, string> domainValues;
        
        private static readonly object domainValuesLock = new object();
        
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("1", "Oficial");
                domainValues.Add("2", "Simulação");
            }
            }

            return domainValues;
            
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> dicVal =  new Dictionary<string, string>();

			dicVal.Add("1", "Oficial");
			dicVal.Add("2", "Simulação");

            return dicVal;
        }

		static DomainKeyPair _Oficial = new DomainKeyPair { Value = "1", DisplayName = "Oficial" };

		[FunctionalPoint("Value[1];DisplayName[Oficial]")]
		public static DomainKeyPair Oficial { get { return _Oficial; } }
		
		/// <summary>
		/// The member name and text contain the non-ASCII "ç" and "ã", so name and text lookups
		/// must use those exact characters.
		/// </summary>
		static DomainKeyPair _Simulação = new DomainKeyPair { Value = "2", DisplayName = "Simulação" };

		[FunctionalPoint("Value[2];DisplayName[Simulação]")]
		public static DomainKeyPair Simulação { get { return _Simulação; } }
		
	}
}
