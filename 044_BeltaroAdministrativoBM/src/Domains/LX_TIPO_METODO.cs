/*
 * Defines three method codes, "1" to "3", as code-to-label dictionaries and as shared
 * DomainKeyPair properties. GetValues returns display text with accents and GetNames returns the
 * matching property names. Both return a new dictionary on every call.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM.Domains
{
    public class LX_TIPO_METODO
    {
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> ret = new Dictionary<string, string>();
            // Only codes 1 and 3 carry accents ("Médio", "Última Entrada"). Code 2 reads "Fifo" in
            // both dictionaries, so it is the one entry where display text and name agree.
            ret.Add( "1", "Médio");
			ret.Add( "2", "Fifo");
			ret.Add( "3", "Última Entrada");
			return ret;
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> ret = new Dictionary<string, string>();
            ret.Add( "1", "Medio");
			ret.Add( "2", "Fifo");
			ret.Add( "3", "UltimaEntrada");
			return ret;
        }


        private static DomainKeyPair _Medio = new DomainKeyPair() {Value = "1", DisplayName = "Médio"};

		private static DomainKeyPair _Fifo = new DomainKeyPair() {Value = "2", DisplayName = "Fifo"};

		private static DomainKeyPair _UltimaEntrada = new DomainKeyPair() {Value = "3", DisplayName = "Última Entrada"};


		[FunctionalPoint("Value[1];DisplayName[Médio]")]
		public static DomainKeyPair Medio
		{
			get{ return _Medio; }
		}
		[FunctionalPoint("Value[2];DisplayName[Fifo]")]
		public static DomainKeyPair Fifo
		{
			get{ return _Fifo; }
		}
		[FunctionalPoint("Value[3];DisplayName[Última Entrada]")]
		public static DomainKeyPair UltimaEntrada
		{
			get{ return _UltimaEntrada; }
		}
	}
}
