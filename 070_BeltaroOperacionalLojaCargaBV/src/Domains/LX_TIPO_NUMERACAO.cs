/*
 * Defines a domain with a single code, "1". GetValues gives its label, GetNames gives it as the
 * name "NaoReinicia", and the static DomainKeyPair property of that name exposes it.
 */
using Beltaro.Tools;
using System.ComponentModel.Composition;
using System.Collections.Generic;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains
{
	public class LX_TIPO_NUMERACAO
	{
		private static Dictionary<string,string> domainValues;
		private static readonly object domainValuesLock = new object();
		public static Dictionary<string,string> GetValues() {
			lock(domainValuesLock) {
			if(domainValues == null) {
				domainValues = new Dictionary<string,string>();
				domainValues.Add("1","Não Reinicia a Numeração");
			}
			}
			// With a single entry, the returned map has a Count of 1. A lookup of any other key,
			// such as "0", throws KeyNotFoundException through the indexer.
			return domainValues;
		}

		public static Dictionary<string,string> GetNames() {
			Dictionary<string,string> resultado = new Dictionary<string,string>();
			resultado.Add("1","NaoReinicia");
			return resultado;
		}

		private static DomainKeyPair _NaoReinicia = new DomainKeyPair{Value="1",DisplayName="Não Reinicia a Numeração"};
		[FunctionalPoint("Value[1];DisplayName[Não Reinicia a Numeração]")]
		public static DomainKeyPair NaoReinicia {
			get {return _NaoReinicia;}
		}
	}
}
