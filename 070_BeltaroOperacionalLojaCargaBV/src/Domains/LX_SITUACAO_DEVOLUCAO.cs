/*
 * Maps the codes "1" to "3" to labels and to member names, and exposes each code as a static
 * DomainKeyPair property. GetValues caches its map under a lock, while GetNames builds a new one
 * per call.
 */
using Beltaro.Tools;
using System.ComponentModel.Composition;
using System.Collections.Generic;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains
{
	public class LX_SITUACAO_DEVOLUCAO
	{
		private static Dictionary<string,string> domainValues;
		private static readonly object domainValuesLock = new object();
		public static Dictionary<string,string> GetValues() {
			lock(domainValuesLock) {
			if(domainValues == null) {
				domainValues = new Dictionary<string,string>();
				domainValues.Add("1","Somente Primeira Devolução");
				domainValues.Add("2","Somente Segunda Devolução");
				domainValues.Add("3","Todos");
			}
			}
			return domainValues;
		}

		public static Dictionary<string,string> GetNames() {
			Dictionary<string,string> resultado = new Dictionary<string,string>();
			resultado.Add("1","PrimeiraDevolucao");
			resultado.Add("2","SegundaDevolucao");
			resultado.Add("3","Todos");
			return resultado;
		}

		private static DomainKeyPair _PrimeiraDevolucao = new DomainKeyPair{Value="1",DisplayName="Somente Primeira Devolução"};
		[FunctionalPoint("Value[1];DisplayName[Somente Primeira Devolução]")]
		public static DomainKeyPair PrimeiraDevolucao {
			get {return _PrimeiraDevolucao;}
		}

		private static DomainKeyPair _SegundaDevolucao = new DomainKeyPair{Value="2",DisplayName="Somente Segunda Devolução"};
		[FunctionalPoint("Value[2];DisplayName[Somente Segunda Devolução]")]
		public static DomainKeyPair SegundaDevolucao {
			get {return _SegundaDevolucao;}
		}

		private static DomainKeyPair _Todos = new DomainKeyPair{Value="3",DisplayName="Todos"};
		[FunctionalPoint("Value[3];DisplayName[Todos]")]
		public static DomainKeyPair Todos {
			get {return _Todos;}
		}
	}
}
