/*
 * Maps the codes "1" and "2" to labels and member names, and exposes each code as a static
 * DomainKeyPair property. GetValues shares one lazily built map, and GetNames builds a new one per
 * call.
 */
using Beltaro.Tools;
using System.ComponentModel.Composition;
using System.Collections.Generic;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains
{
	public class LX_TIPO_CLASSIF_FISCAL
	{
		private static Dictionary<string,string> domainValues;
		private static readonly object domainValuesLock = new object();
		public static Dictionary<string,string> GetValues() {
			lock(domainValuesLock) {
			if(domainValues == null) {
				domainValues = new Dictionary<string,string>();
				domainValues.Add("1","Classificação Fiscal");
				domainValues.Add("2","Serviço");
			}
			}
			return domainValues;
		}

		/// <summary>
		/// The values here are the property identifiers, so "1" gives "ClassifFiscal", the property
		/// whose Value is "1".
		/// </summary>
		public static Dictionary<string,string> GetNames() {
			Dictionary<string,string> resultado = new Dictionary<string,string>();
			resultado.Add("1","ClassifFiscal");
			resultado.Add("2","Servico");
			return resultado;
		}

		private static DomainKeyPair _ClassifFiscal = new DomainKeyPair{Value="1",DisplayName="Classificação Fiscal"};
		[FunctionalPoint("Value[1];DisplayName[Classificação Fiscal]")]
		public static DomainKeyPair ClassifFiscal {
			get {return _ClassifFiscal;}
		}

		/// <summary>
		/// The attribute text repeats this pair's Value and DisplayName, so it has to be changed
		/// together with the pair.
		/// </summary>
		private static DomainKeyPair _Servico = new DomainKeyPair{Value="2",DisplayName="Serviço"};
		[FunctionalPoint("Value[2];DisplayName[Serviço]")]
		public static DomainKeyPair Servico {
			get {return _Servico;}
		}
	}
}
