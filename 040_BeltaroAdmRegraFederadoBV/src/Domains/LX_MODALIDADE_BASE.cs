/*
 * Defines eight codes for a base modality, keyed "1" to "7" plus "10". GetValues lazily caches one
 * shared key-to-description dictionary under a lock. GetNames builds a new key-to-name dictionary
 * each call, and one static property per code returns a prebuilt DomainKeyPair with matching Value
 * and DisplayName. Entries appear in alphabetical order of their text rather than key order, and
 * there are no keys "8" or "9".
 */
#pragma warning disable 1591

namespace Beltaro.Adm.Regra.Federado.BV.Domains
{
	using System.Collections.Generic;
	
	
	public class LX_MODALIDADE_BASE
	{
		
		private static Dictionary<string, string> domainValues;
		
		private static readonly object domainValuesLock = new object();
		
		public static Dictionary<string, string> GetValues()
		{
			// Guards the one-time fill; once the field is set, later callers take the lock only to
			// see it is not null.
			lock (domainValuesLock)
			{
			if ((domainValues == null))
			{
				domainValues = new Dictionary<string, string>();
				// Keys go in as 1, 3, 2, 4, 5, 10, 6, 7, following the alphabetical order of the
				// descriptions.
				domainValues.Add("1", "Lista Negativa (valor)");
				domainValues.Add("3", "Lista Neutra (valor)");
				domainValues.Add("2", "Lista Positiva (valor)");
				domainValues.Add("4", "Margem Valor Agregado (%)");
				domainValues.Add("5", "Pauta (valor)");
				// The key is the string "10". Sorting keys as strings would place it between "1"
				// and "2", not after "7".
				domainValues.Add("10", "Preço Tabelado ou Máximo");
				domainValues.Add("6", "Valor Operação");
				domainValues.Add("7", "Valor por Quantidade");
			}
			}
			return domainValues;
		}
		
		public static Dictionary<string, string> GetNames()
		{
			// A fresh dictionary is built per call. Its values are the property names, stripped of
			// accents and spaces, for example "PrecoTabelado" for key "10".
			Dictionary<string, string> list = new System.Collections.Generic.Dictionary<string, string>();
			list.Add("1", "ListaNegativa");
			list.Add("3", "ListaNeutra");
			list.Add("2", "ListaPositiva");
			list.Add("4", "MargemValorAgregado");
			list.Add("5", "Pauta");
			list.Add("10", "PrecoTabelado");
			list.Add("6", "ValorOperacao");
			list.Add("7", "ValorQuantidade");
			return list;
		}
		
		[Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Lista Negativa (valor)]")]
		public static Beltaro.Tools.DomainKeyPair ListaNegativa
		{
			get
			{
				return _ListaNegativa;
			}
		}
		
		[Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Lista Neutra (valor)]")]
		public static Beltaro.Tools.DomainKeyPair ListaNeutra
		{
			get
			{
				return _ListaNeutra;
			}
		}
		
		[Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Lista Positiva (valor)]")]
		public static Beltaro.Tools.DomainKeyPair ListaPositiva
		{
			get
			{
				return _ListaPositiva;
			}
		}
		
		[Beltaro.Tools.FunctionalPoint("Value[4];DisplayName[Margem Valor Agregado (%)]")]
		public static Beltaro.Tools.DomainKeyPair MargemValorAgregado
		{
			get
			{
				return _MargemValorAgregado;
			}
		}
		
		[Beltaro.Tools.FunctionalPoint("Value[5];DisplayName[Pauta (valor)]")]
		public static Beltaro.Tools.DomainKeyPair Pauta
		{
			get
			{
				return _Pauta;
			}
		}
		
		/// <summary>
		/// The Value in this attribute string is "10" and must stay equal to the key in GetValues
		/// and in _PrecoTabelado.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Value[10];DisplayName[Preço Tabelado ou Máximo]")]
		public static Beltaro.Tools.DomainKeyPair PrecoTabelado
		{
			get
			{
				return _PrecoTabelado;
			}
		}
		
		[Beltaro.Tools.FunctionalPoint("Value[6];DisplayName[Valor Operação]")]
		public static Beltaro.Tools.DomainKeyPair ValorOperacao
		{
			get
			{
				return _ValorOperacao;
			}
		}
		
		[Beltaro.Tools.FunctionalPoint("Value[7];DisplayName[Valor por Quantidade]")]
		public static Beltaro.Tools.DomainKeyPair ValorQuantidade
		{
			get
			{
				return _ValorQuantidade;
			}
		}
		
		/// <summary>
		/// Created once by static initialization and shared. The properties return these instances
		/// rather than new ones.
		/// </summary>
		private static Beltaro.Tools.DomainKeyPair _ListaNegativa = new Beltaro.Tools.DomainKeyPair
			{
				Value = "1", DisplayName = "Lista Negativa (valor)",
			};
		
		private static Beltaro.Tools.DomainKeyPair _ListaNeutra = new Beltaro.Tools.DomainKeyPair
			{
				Value = "3", DisplayName = "Lista Neutra (valor)",
			};
		
		private static Beltaro.Tools.DomainKeyPair _ListaPositiva = new Beltaro.Tools.DomainKeyPair
			{
				Value = "2", DisplayName = "Lista Positiva (valor)",
			};
		
		private static Beltaro.Tools.DomainKeyPair _MargemValorAgregado = new Beltaro.Tools.DomainKeyPair
			{
				Value = "4", DisplayName = "Margem Valor Agregado (%)",
			};
		
		private static Beltaro.Tools.DomainKeyPair _Pauta = new Beltaro.Tools.DomainKeyPair
			{
				Value = "5", DisplayName = "Pauta (valor)",
			};
		
		private static Beltaro.Tools.DomainKeyPair _PrecoTabelado = new Beltaro.Tools.DomainKeyPair
			{
				Value = "10", DisplayName = "Preço Tabelado ou Máximo",
			};
		
		private static Beltaro.Tools.DomainKeyPair _ValorOperacao = new Beltaro.Tools.DomainKeyPair
			{
				Value = "6", DisplayName = "Valor Operação",
			};
		
		private static Beltaro.Tools.DomainKeyPair _ValorQuantidade = new Beltaro.Tools.DomainKeyPair
			{
				Value = "7", DisplayName = "Valor por Quantidade",
			};
	}
}
#pragma warning restore 1591
