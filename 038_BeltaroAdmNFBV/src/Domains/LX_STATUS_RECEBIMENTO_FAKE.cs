/*
 * Provides a fixed lookup of seven status codes, "1", "2", "3", "5", "6", "8" and "9", in three
 * matching forms. GetValues returns a cached dictionary of display texts, built under a lock.
 * GetNames returns a new dictionary of member names on each call, and each code also has a static
 * DomainKeyPair property. Codes "4" and "7" are absent, so indexing either dictionary with them
 * throws KeyNotFoundException.
 */
namespace Beltaro.Adm.NF.BV.Domains {
    using System.Collections.Generic;
    using Beltaro.Tools;

    public class LX_STATUS_RECEBIMENTO_FAKE {

        private static Dictionary<string, string> domainValues;
        
        private static readonly object domainValuesLock = new object();
        
        /// <summary>
        /// The lock makes sure concurrent first callers build the dictionary only once; after that,
        /// the check always finds it set and returns it.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("1", "Aguardando Recebimento");
                domainValues.Add("2", "Erro");
                domainValues.Add("3", "Finalizada");
                domainValues.Add("5", "Cancelada");
                domainValues.Add("6", "Recusada");
                // Codes "8" and "9" are in the same map as the other codes, so anything that lists
                // GetValues shows them alongside the rest.
                domainValues.Add("8", "Somente Pendentes");
                domainValues.Add("9", "Todas");
            }
            }

            return domainValues;
            
        }

        /// <summary>
        /// For two codes the member names differ from the display texts: "1" gives "Pendente" here
        /// but "Aguardando Recebimento" from GetValues, and "8" gives "SomentePendenteErro" here
        /// but "Somente Pendentes" there.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> dicVal =  new Dictionary<string, string>();

			dicVal.Add("1", "Pendente");
			dicVal.Add("2", "Erro");
			dicVal.Add("3", "Finalizada");
			dicVal.Add("5", "Cancelada");
			dicVal.Add("6", "Recusada");
			dicVal.Add("8", "SomentePendenteErro");
			dicVal.Add("9", "Todas");

            return dicVal;
        }

		/// <summary>
		/// A search of GetNames for this entry finds "Pendente", while the UI text from DisplayName
		/// is "Aguardando Recebimento"; both share the code "1".
		/// </summary>
		static DomainKeyPair _Pendente = new DomainKeyPair { Value = "1", DisplayName = "Aguardando Recebimento" };

		[FunctionalPoint("Value[1];DisplayName[Aguardando Recebimento]")]
		public static DomainKeyPair Pendente { get { return _Pendente; } }
		
		static DomainKeyPair _Erro = new DomainKeyPair { Value = "2", DisplayName = "Erro" };

		[FunctionalPoint("Value[2];DisplayName[Erro]")]
		public static DomainKeyPair Erro { get { return _Erro; } }
		
		static DomainKeyPair _Finalizada = new DomainKeyPair { Value = "3", DisplayName = "Finalizada" };

		[FunctionalPoint("Value[3];DisplayName[Finalizada]")]
		public static DomainKeyPair Finalizada { get { return _Finalizada; } }
		
		static DomainKeyPair _Cancelada = new DomainKeyPair { Value = "5", DisplayName = "Cancelada" };

		[FunctionalPoint("Value[5];DisplayName[Cancelada]")]
		public static DomainKeyPair Cancelada { get { return _Cancelada; } }
		
		static DomainKeyPair _Recusada = new DomainKeyPair { Value = "6", DisplayName = "Recusada" };

		[FunctionalPoint("Value[6];DisplayName[Recusada]")]
		public static DomainKeyPair Recusada { get { return _Recusada; } }
		
		static DomainKeyPair _SomentePendenteErro = new DomainKeyPair { Value = "8", DisplayName = "Somente Pendentes" };

		[FunctionalPoint("Value[8];DisplayName[Somente Pendentes]")]
		public static DomainKeyPair SomentePendenteErro { get { return _SomentePendenteErro; } }
		
		static DomainKeyPair _Todas = new DomainKeyPair { Value = "9", DisplayName = "Todas" };

		[FunctionalPoint("Value[9];DisplayName[Todas]")]
		public static DomainKeyPair Todas { get { return _Todas; } }
		
	}
}
