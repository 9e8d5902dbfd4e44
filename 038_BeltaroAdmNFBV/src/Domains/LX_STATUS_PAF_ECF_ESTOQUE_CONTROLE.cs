/*
 * Provides a fixed lookup of two codes, "1" Gerado and "2" Aprovado. GetValues returns one
 * dictionary, built under a lock on the first call and then shared by all callers. GetNames builds
 * a new dictionary with the same contents on each call, and the static properties give each pair
 * as a DomainKeyPair.
 */
namespace Beltaro.Adm.NF.BV.Domains {
    using System.Collections.Generic;
    using Beltaro.Tools;

    public class LX_STATUS_PAF_ECF_ESTOQUE_CONTROLE {

        private static Dictionary<string, string> domainValues;
        
        private static readonly object domainValuesLock = new object();
        
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("2", "Aprovado");
                domainValues.Add("1", "Gerado");
            }
            }

            return domainValues;
            
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> dicVal =  new Dictionary<string, string>();

			dicVal.Add("2", "Aprovado");
			dicVal.Add("1", "Gerado");

            return dicVal;
        }

		/// <summary>
		/// Each pair is created once when the type initializes, and its property returns that same
		/// instance on every read; keep the FunctionalPoint text in step with Value and
		/// DisplayName.
		/// </summary>
		static DomainKeyPair _Aprovado = new DomainKeyPair { Value = "2", DisplayName = "Aprovado" };

		[FunctionalPoint("Value[2];DisplayName[Aprovado]")]
		public static DomainKeyPair Aprovado { get { return _Aprovado; } }
		
		static DomainKeyPair _Gerado = new DomainKeyPair { Value = "1", DisplayName = "Gerado" };

		[FunctionalPoint("Value[1];DisplayName[Gerado]")]
		public static DomainKeyPair Gerado { get { return _Gerado; } }
		
	}
}
