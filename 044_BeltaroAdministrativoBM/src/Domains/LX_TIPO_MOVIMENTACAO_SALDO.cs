/*
 * Defines the balance-movement codes "1" (Normal) and "2" (Estorno) as dictionaries and as shared
 * DomainKeyPair properties. GetValues and GetNames hold identical pairs, and each call builds a
 * new dictionary instance.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM.Domains
{
    public class LX_TIPO_MOVIMENTACAO_SALDO
    {
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> ret = new Dictionary<string, string>();
            ret.Add( "1", "Normal");
			ret.Add( "2", "Estorno");
			return ret;
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> ret = new Dictionary<string, string>();
            ret.Add( "1", "Normal");
			ret.Add( "2", "Estorno");
			return ret;
        }


        /// <summary>
        /// Created once at type initialization. The Normal and Estorno properties hand out these
        /// same instances on every access, so all callers share them.
        /// </summary>
        private static DomainKeyPair _Normal = new DomainKeyPair() {Value = "1", DisplayName = "Normal"};

		private static DomainKeyPair _Estorno = new DomainKeyPair() {Value = "2", DisplayName = "Estorno"};


		[FunctionalPoint("Value[1];DisplayName[Normal]")]
		public static DomainKeyPair Normal
		{
			get{ return _Normal; }
		}
		[FunctionalPoint("Value[2];DisplayName[Estorno]")]
		public static DomainKeyPair Estorno
		{
			get{ return _Estorno; }
		}
	}
}
