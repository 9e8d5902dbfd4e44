using Beltaro.Tools;
using System.ComponentModel.Composition;
using System.Collections.Generic;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains
{
	public class LX_FUNCAO_VENDEDOR
	{
		private static Dictionary<string,string> domainValues;
		private static readonly object domainValuesLock = new object();
		/// <summary>
		/// Builds the code-to-label map once and returns the same instance on every call, so a
		/// caller that edits it changes what every later caller sees. The null check and the
		/// build run under a lock, so only one map is built.
		/// </summary>
		public static Dictionary<string,string> GetValues() {
			lock(domainValuesLock) {
			if(domainValues == null) {
				domainValues = new Dictionary<string,string>();
				domainValues.Add("3","Caixa");
				domainValues.Add("2","Gerente");
				domainValues.Add("1","Vendedor");
			}
			}
			return domainValues;
		}

		/// <summary>
		/// Unlike GetValues, this returns a fresh map on each call, so callers may change it
		/// freely.
		/// </summary>
		public static Dictionary<string,string> GetNames() {
			Dictionary<string,string> resultado = new Dictionary<string,string>();
			resultado.Add("3","Caixa");
			resultado.Add("2","Gerente");
			resultado.Add("1","Vendedor");
			return resultado;
		}

		/// <summary>
		/// Value and DisplayName must match the entries in GetValues and the FunctionalPoint text
		/// below.
		/// </summary>
		private static DomainKeyPair _Caixa = new DomainKeyPair{Value="3",DisplayName="Caixa"};
		[FunctionalPoint("Value[3];DisplayName[Caixa]")]
		public static DomainKeyPair Caixa {
			get {return _Caixa;}
		}

		private static DomainKeyPair _Gerente = new DomainKeyPair{Value="2",DisplayName="Gerente"};
		[FunctionalPoint("Value[2];DisplayName[Gerente]")]
		public static DomainKeyPair Gerente {
			get {return _Gerente;}
		}

		private static DomainKeyPair _Vendedor = new DomainKeyPair{Value="1",DisplayName="Vendedor"};
		[FunctionalPoint("Value[1];DisplayName[Vendedor]")]
		public static DomainKeyPair Vendedor {
			get {return _Vendedor;}
		}
	}
}
