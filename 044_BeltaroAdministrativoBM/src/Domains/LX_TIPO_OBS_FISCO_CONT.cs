/*
 * Defines the two observation-party codes, "1" for Contribuinte and "2" for Fisco, as dictionaries
 * and as shared DomainKeyPair properties. GetValues and GetNames return the same pairs, each as a
 * new dictionary per call.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM.Domains
{
    public class LX_TIPO_OBS_FISCO_CONT
    {
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> ret = new Dictionary<string, string>();
            ret.Add( "1", "Contribuinte");
			ret.Add( "2", "Fisco");
			return ret;
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> ret = new Dictionary<string, string>();
            ret.Add( "1", "Contribuinte");
			ret.Add( "2", "Fisco");
			return ret;
        }


        /// <summary>
        /// There is a single instance per code, created at type initialization and returned
        /// unchanged by the Contribuinte property on every access; Fisco below works the same way.
        /// </summary>
        private static DomainKeyPair _Contribuinte = new DomainKeyPair() {Value = "1", DisplayName = "Contribuinte"};

		private static DomainKeyPair _Fisco = new DomainKeyPair() {Value = "2", DisplayName = "Fisco"};


		[FunctionalPoint("Value[1];DisplayName[Contribuinte]")]
		public static DomainKeyPair Contribuinte
		{
			get{ return _Contribuinte; }
		}
		[FunctionalPoint("Value[2];DisplayName[Fisco]")]
		public static DomainKeyPair Fisco
		{
			get{ return _Fisco; }
		}
	}
}
