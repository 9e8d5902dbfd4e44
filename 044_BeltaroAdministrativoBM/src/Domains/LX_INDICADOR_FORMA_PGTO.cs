/*
 * Defines the two payment-form codes, "100" and "1", as code-to-label dictionaries and as shared
 * DomainKeyPair properties. GetValues gives accented display text and GetNames gives the property
 * names. Both build a fresh dictionary on each call.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM.Domains
{
    public class LX_INDICADOR_FORMA_PGTO
    {
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> ret = new Dictionary<string, string>();
            // Keys are compared as exact strings, so an integer code must be formatted without
            // padding: 100 becomes "100" and matches, while "001" or "01" match nothing.
            ret.Add( "100", "Pagamento à Vista");
			ret.Add( "1", "Pagamento à Prazo");
			return ret;
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> ret = new Dictionary<string, string>();
            ret.Add( "100", "PagamentoAVista");
			ret.Add( "1", "PagamentoAPrazo");
			return ret;
        }


        private static DomainKeyPair _PagamentoAVista = new DomainKeyPair() {Value = "100", DisplayName = "Pagamento à Vista"};

		private static DomainKeyPair _PagamentoAPrazo = new DomainKeyPair() {Value = "1", DisplayName = "Pagamento à Prazo"};


		[FunctionalPoint("Value[100];DisplayName[Pagamento à Vista]")]
		public static DomainKeyPair PagamentoAVista
		{
			get{ return _PagamentoAVista; }
		}
		[FunctionalPoint("Value[1];DisplayName[Pagamento à Prazo]")]
		public static DomainKeyPair PagamentoAPrazo
		{
			get{ return _PagamentoAPrazo; }
		}
	}
}
