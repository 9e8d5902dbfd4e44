/*
 * Defines the invoice-direction codes "1" (Entrada) and "2" (Saída) as a code-to-display
 * dictionary, a code-to-identifier dictionary and shared DomainKeyPair properties. The
 * dictionaries are rebuilt on each call.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM.Domains
{
    public class LX_TIPO_NF
    {
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> ret = new Dictionary<string, string>();
            ret.Add( "1", "Entrada");
			// Code 2 is the only entry whose forms differ: "Saída" with an accent here and in the
			// field, "Saida" in GetNames and in the property name.
			ret.Add( "2", "Saída");
			return ret;
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> ret = new Dictionary<string, string>();
            ret.Add( "1", "Entrada");
			ret.Add( "2", "Saida");
			return ret;
        }


        private static DomainKeyPair _Entrada = new DomainKeyPair() {Value = "1", DisplayName = "Entrada"};

		private static DomainKeyPair _Saida = new DomainKeyPair() {Value = "2", DisplayName = "Saída"};


		[FunctionalPoint("Value[1];DisplayName[Entrada]")]
		public static DomainKeyPair Entrada
		{
			get{ return _Entrada; }
		}
		[FunctionalPoint("Value[2];DisplayName[Saída]")]
		public static DomainKeyPair Saida
		{
			get{ return _Saida; }
		}
	}
}
