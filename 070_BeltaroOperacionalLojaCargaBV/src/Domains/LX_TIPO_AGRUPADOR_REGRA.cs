/*
 * Maps the codes "1" to "4" to labels and to member names, and exposes each code as a static
 * DomainKeyPair property. The shared label map is built lazily under a lock, and the name map is
 * built anew on each call.
 */
using Beltaro.Tools;
using System.ComponentModel.Composition;
using System.Collections.Generic;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains
{
	public class LX_TIPO_AGRUPADOR_REGRA
	{
		private static Dictionary<string,string> domainValues;
		private static readonly object domainValuesLock = new object();
		public static Dictionary<string,string> GetValues() {
			lock(domainValuesLock) {
			if(domainValues == null) {
				domainValues = new Dictionary<string,string>();
				domainValues.Add("2","Filial");
				// Only code "4" differs between label and name: the label "Item Fiscal" has a
				// space, while the name "ItemFiscal" has none, matching the property identifier.
				domainValues.Add("4","Item Fiscal");
				domainValues.Add("3","Mercadoria");
				domainValues.Add("1","Terceiro");
			}
			}
			return domainValues;
		}

		/// <summary>
		/// Returns a new dictionary on each call, so changing it leaves GetValues and other callers
		/// unaffected.
		/// </summary>
		public static Dictionary<string,string> GetNames() {
			Dictionary<string,string> resultado = new Dictionary<string,string>();
			resultado.Add("2","Filial");
			resultado.Add("4","ItemFiscal");
			resultado.Add("3","Mercadoria");
			resultado.Add("1","Terceiro");
			return resultado;
		}

		/// <summary>
		/// Set once at type initialisation. The FunctionalPoint string mirrors Value and
		/// DisplayName and must be edited along with them.
		/// </summary>
		private static DomainKeyPair _Filial = new DomainKeyPair{Value="2",DisplayName="Filial"};
		[FunctionalPoint("Value[2];DisplayName[Filial]")]
		public static DomainKeyPair Filial {
			get {return _Filial;}
		}

		private static DomainKeyPair _ItemFiscal = new DomainKeyPair{Value="4",DisplayName="Item Fiscal"};
		[FunctionalPoint("Value[4];DisplayName[Item Fiscal]")]
		public static DomainKeyPair ItemFiscal {
			get {return _ItemFiscal;}
		}

		private static DomainKeyPair _Mercadoria = new DomainKeyPair{Value="3",DisplayName="Mercadoria"};
		[FunctionalPoint("Value[3];DisplayName[Mercadoria]")]
		public static DomainKeyPair Mercadoria {
			get {return _Mercadoria;}
		}

		private static DomainKeyPair _Terceiro = new DomainKeyPair{Value="1",DisplayName="Terceiro"};
		[FunctionalPoint("Value[1];DisplayName[Terceiro]")]
		public static DomainKeyPair Terceiro {
			get {return _Terceiro;}
		}
	}
}
