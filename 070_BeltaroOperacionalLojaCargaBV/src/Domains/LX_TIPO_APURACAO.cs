/*
 * Maps the codes "1" and "2" to labels and to member names, and exposes each code as a static
 * DomainKeyPair property whose Value and DisplayName equal the matching GetValues entry.
 */
using Beltaro.Tools;
using System.ComponentModel.Composition;
using System.Collections.Generic;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains
{
	public class LX_TIPO_APURACAO
	{
		private static Dictionary<string,string> domainValues;
		private static readonly object domainValuesLock = new object();
		/// <summary>
		/// Built on first call and shared across callers; the null check runs under a lock.
		/// </summary>
		public static Dictionary<string,string> GetValues() {
			lock(domainValuesLock) {
			if(domainValues == null) {
				domainValues = new Dictionary<string,string>();
				// Keys are the strings "1" and "2". Dictionary.Add throws if a code is added
				// twice, so each code appears once.
				domainValues.Add("1","Apuração Normal");
				domainValues.Add("2","Apuração por UF");
			}
			}
			return domainValues;
		}

		/// <summary>
		/// Returns a new dictionary on each call; its values are the identifiers of the two
		/// properties, so "2" gives "ApuracaoUF".
		/// </summary>
		public static Dictionary<string,string> GetNames() {
			Dictionary<string,string> resultado = new Dictionary<string,string>();
			resultado.Add("1","ApuracaoNormal");
			resultado.Add("2","ApuracaoUF");
			return resultado;
		}

		private static DomainKeyPair _ApuracaoNormal = new DomainKeyPair{Value="1",DisplayName="Apuração Normal"};
		[FunctionalPoint("Value[1];DisplayName[Apuração Normal]")]
		public static DomainKeyPair ApuracaoNormal {
			get {return _ApuracaoNormal;}
		}

		private static DomainKeyPair _ApuracaoUF = new DomainKeyPair{Value="2",DisplayName="Apuração por UF"};
		[FunctionalPoint("Value[2];DisplayName[Apuração por UF]")]
		public static DomainKeyPair ApuracaoUF {
			get {return _ApuracaoUF;}
		}
	}
}
