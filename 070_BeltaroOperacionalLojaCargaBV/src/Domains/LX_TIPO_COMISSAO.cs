/*
 * Maps the codes "1" and "2" to labels and member names, and exposes each code as a static
 * DomainKeyPair property. The label map is built once under a lock and shared.
 */
using Beltaro.Tools;
using System.ComponentModel.Composition;
using System.Collections.Generic;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains
{
	public class LX_TIPO_COMISSAO
	{
		private static Dictionary<string,string> domainValues;
		private static readonly object domainValuesLock = new object();
		public static Dictionary<string,string> GetValues() {
			lock(domainValuesLock) {
			if(domainValues == null) {
				domainValues = new Dictionary<string,string>();
				domainValues.Add("1","Oficial");
				domainValues.Add("2","Simulação");
			}
			}
			return domainValues;
		}

		/// <summary>
		/// The name for "2" keeps the accented "Simulação", identical to its label and to its
		/// property identifier.
		/// </summary>
		public static Dictionary<string,string> GetNames() {
			Dictionary<string,string> resultado = new Dictionary<string,string>();
			resultado.Add("1","Oficial");
			resultado.Add("2","Simulação");
			return resultado;
		}

		private static DomainKeyPair _Oficial = new DomainKeyPair{Value="1",DisplayName="Oficial"};
		[FunctionalPoint("Value[1];DisplayName[Oficial]")]
		public static DomainKeyPair Oficial {
			get {return _Oficial;}
		}

		private static DomainKeyPair _Simulação = new DomainKeyPair{Value="2",DisplayName="Simulação"};
		[FunctionalPoint("Value[2];DisplayName[Simulação]")]
		public static DomainKeyPair Simulação {
			get {return _Simulação;}
		}
	}
}
