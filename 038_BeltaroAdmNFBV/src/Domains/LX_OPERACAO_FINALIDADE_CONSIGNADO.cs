/*
 * Provides a lookup of two seven-digit codes, each with a long display text and a shorter member
 * name. GetValues builds one code-to-text dictionary under a lock and reuses it; GetNames returns
 * a new code-to-name dictionary on each call; the static properties give the same pairs as
 * DomainKeyPair objects.
 */
namespace Beltaro.Adm.NF.BV.Domains {
    using System.Collections.Generic;
    using Beltaro.Tools;

    public class LX_OPERACAO_FINALIDADE_CONSIGNADO {

        private static Dictionary<string, string> domainValues;
        
        private static readonly object domainValuesLock = new object();
        
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("2400520", "Retorno de mercadoria recebida em consig.Mercantil");
                domainValues.Add("2450520", "Retorno simb.merc. recebida em consignação Mercantil");
            }
            }

            return domainValues;
            
        }

        /// <summary>
        /// Unlike GetValues, the values here are member names: "2400520" maps to "RetornoFisico"
        /// here but to its long description in GetValues.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> dicVal =  new Dictionary<string, string>();

			dicVal.Add("2400520", "RetornoFisico");
			dicVal.Add("2450520", "RetornoSimbolico");

            return dicVal;
        }

		/// <summary>
		/// Value and DisplayName must match both dictionaries and the FunctionalPoint text below,
		/// so edit all four together.
		/// </summary>
		static DomainKeyPair _RetornoFisico = new DomainKeyPair { Value = "2400520", DisplayName = "Retorno de mercadoria recebida em consig.Mercantil" };

		[FunctionalPoint("Value[2400520];DisplayName[Retorno de mercadoria recebida em consig.Mercantil]")]
		public static DomainKeyPair RetornoFisico { get { return _RetornoFisico; } }
		
		static DomainKeyPair _RetornoSimbolico = new DomainKeyPair { Value = "2450520", DisplayName = "Retorno simb.merc. recebida em consignação Mercantil" };

		[FunctionalPoint("Value[2450520];DisplayName[Retorno simb.merc. recebida em consignação Mercantil]")]
		public static DomainKeyPair RetornoSimbolico { get { return _RetornoSimbolico; } }
		
	}
}
