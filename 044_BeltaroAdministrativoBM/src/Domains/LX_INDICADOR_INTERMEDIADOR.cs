/*
 * Lists the two intermediary-indicator codes, "0" and "1", in three forms: a code-to-description
 * dictionary, a code-to-identifier dictionary and a static DomainKeyPair property per code. Each
 * long description appears three times, in GetValues, in the field initializer and in the
 * FunctionalPoint text. A wording change has to be made in all three places.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM.Domains
{
    public class LX_INDICADOR_INTERMEDIADOR
    {
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> ret = new Dictionary<string, string>();
            ret.Add( "0", "Operação sem intermediador (em site ou plataforma própria)");
			ret.Add( "1", "Operação em site ou plataforma de terceiros (intermediadores/marketplace)");
			return ret;
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> ret = new Dictionary<string, string>();
            // These identifiers are shortened forms that match the property names below, not the
            // full descriptions; the parenthesized parts of both descriptions are dropped.
            ret.Add( "0", "OperacaoSemIntermediador");
			ret.Add( "1", "OperacaoEmSiteOuPlataformaDeTerceiros");
			return ret;
        }


        private static DomainKeyPair _OperacaoSemIntermediador = new DomainKeyPair() {Value = "0", DisplayName = "Operação sem intermediador (em site ou plataforma própria)"};

		private static DomainKeyPair _OperacaoEmSiteOuPlataformaDeTerceiros = new DomainKeyPair() {Value = "1", DisplayName = "Operação em site ou plataforma de terceiros (intermediadores/marketplace)"};


		[FunctionalPoint("Value[0];DisplayName[Operação sem intermediador (em site ou plataforma própria)]")]
		public static DomainKeyPair OperacaoSemIntermediador
		{
			get{ return _OperacaoSemIntermediador; }
		}
		[FunctionalPoint("Value[1];DisplayName[Operação em site ou plataforma de terceiros (intermediadores/marketplace)]")]
		public static DomainKeyPair OperacaoEmSiteOuPlataformaDeTerceiros
		{
			get{ return _OperacaoEmSiteOuPlataformaDeTerceiros; }
		}
	}
}
