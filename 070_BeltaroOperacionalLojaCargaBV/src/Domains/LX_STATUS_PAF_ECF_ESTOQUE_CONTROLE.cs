/*
 * Maps the two codes "1" and "2" to labels and member names, which are the same words here, and
 * exposes each code as a static DomainKeyPair property.
 */
using Beltaro.Tools;
using System.ComponentModel.Composition;
using System.Collections.Generic;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains
{
	public class LX_STATUS_PAF_ECF_ESTOQUE_CONTROLE
	{
		private static Dictionary<string,string> domainValues;
		private static readonly object domainValuesLock = new object();
		/// <summary>
		/// Lazily built under a lock and shared.
		/// </summary>
		public static Dictionary<string,string> GetValues() {
			lock(domainValuesLock) {
			if(domainValues == null) {
				domainValues = new Dictionary<string,string>();
				// Entries go in alphabetical order, so "2" comes before "1". Dictionary.Add throws
				// on a repeated key, so each code may appear only once.
				domainValues.Add("2","Aprovado");
				domainValues.Add("1","Gerado");
			}
			}
			return domainValues;
		}

		/// <summary>
		/// Returns a fresh dictionary per call. Its texts match the labels exactly and also name
		/// the two properties below.
		/// </summary>
		public static Dictionary<string,string> GetNames() {
			Dictionary<string,string> resultado = new Dictionary<string,string>();
			resultado.Add("2","Aprovado");
			resultado.Add("1","Gerado");
			return resultado;
		}

		private static DomainKeyPair _Aprovado = new DomainKeyPair{Value="2",DisplayName="Aprovado"};
		[FunctionalPoint("Value[2];DisplayName[Aprovado]")]
		public static DomainKeyPair Aprovado {
			get {return _Aprovado;}
		}

		private static DomainKeyPair _Gerado = new DomainKeyPair{Value="1",DisplayName="Gerado"};
		[FunctionalPoint("Value[1];DisplayName[Gerado]")]
		public static DomainKeyPair Gerado {
			get {return _Gerado;}
		}
	}
}
