/*
 * Provides a fixed lookup of three codes in three forms: a dictionary of display texts from
 * GetValues, a new dictionary from GetNames on each call, and one static DomainKeyPair property
 * per code. All three must hold the same codes and texts, so changing or adding a code means
 * editing every form. Here the member names and display texts are the same, so GetNames and
 * GetValues hold equal contents.
 */
namespace Beltaro.Adm.NF.BV.Domains {
    using System.Collections.Generic;
    using Beltaro.Tools;

    public class LX_FUNCAO_VENDEDOR {

        private static Dictionary<string, string> domainValues;
        
        private static readonly object domainValuesLock = new object();
        
        public static Dictionary<string, string> GetValues()
        {
            // Built once on first call, under a lock, and then shared; callers get the same
            // instance, so adding to it changes every later caller's view.
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("3", "Caixa");
                domainValues.Add("2", "Gerente");
                domainValues.Add("1", "Vendedor");
            }
            }

            return domainValues;
            
        }

        /// <summary>
        /// Builds a new dictionary on every call, so callers may change it without affecting anyone
        /// else; it maps each code to its member name.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> dicVal =  new Dictionary<string, string>();

			dicVal.Add("3", "Caixa");
			dicVal.Add("2", "Gerente");
			dicVal.Add("1", "Vendedor");

            return dicVal;
        }

		static DomainKeyPair _Caixa = new DomainKeyPair { Value = "3", DisplayName = "Caixa" };

		[FunctionalPoint("Value[3];DisplayName[Caixa]")]
		public static DomainKeyPair Caixa { get { return _Caixa; } }
		
		static DomainKeyPair _Gerente = new DomainKeyPair { Value = "2", DisplayName = "Gerente" };

		[FunctionalPoint("Value[2];DisplayName[Gerente]")]
		public static DomainKeyPair Gerente { get { return _Gerente; } }
		
		static DomainKeyPair _Vendedor = new DomainKeyPair { Value = "1", DisplayName = "Vendedor" };

		[FunctionalPoint("Value[1];DisplayName[Vendedor]")]
		public static DomainKeyPair Vendedor { get { return _Vendedor; } }
		
	}
}
