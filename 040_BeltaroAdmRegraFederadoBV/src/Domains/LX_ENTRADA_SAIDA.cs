/*
 * Defines a fixed code list of three string keys, "1", "2" and "3", and exposes it three ways.
 * GetValues fills one shared key-to-text dictionary on first call and returns that same instance
 * afterwards. GetNames builds a new key-to-name dictionary on every call. Each static property
 * returns a prebuilt DomainKeyPair that repeats one key and its text. Nothing links the three
 * views, so a changed or added entry must be edited in all of them, including the FunctionalPoint
 * string.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.Regra.Federado.BV.Domains
{
	using System.Collections.Generic;
	
	
	public class LX_ENTRADA_SAIDA
	{
		
		/// <summary>
		/// Stays null until the first GetValues call fills it, and is never replaced after that.
		/// </summary>
		private static Dictionary<string, string> domainValues;
		
		private static readonly object domainValuesLock = new object();
		
		public static Dictionary<string, string> GetValues()
		{
			// Without the lock, two first callers could both see null and each build a dictionary.
			// Add throws on a repeated key, so keys must stay unique.
			lock (domainValuesLock)
			{
			if ((domainValues == null))
			{
				domainValues = new Dictionary<string, string>();
				domainValues.Add("3", "Ambos");
				domainValues.Add("1", "Entrada");
				domainValues.Add("2", "Saída");
			}
			}
			return domainValues;
		}
		
		public static Dictionary<string, string> GetNames()
		{
			// The only difference from GetValues is "Saida" spelled without the accent.
			Dictionary<string, string> list = new System.Collections.Generic.Dictionary<string, string>();
			list.Add("3", "Ambos");
			list.Add("1", "Entrada");
			list.Add("2", "Saida");
			return list;
		}
		
		[Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Ambos]")]
		public static Beltaro.Tools.DomainKeyPair Ambos
		{
			get
			{
				return _Ambos;
			}
		}
		
		[Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Entrada]")]
		public static Beltaro.Tools.DomainKeyPair Entrada
		{
			get
			{
				return _Entrada;
			}
		}
		
		[Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Saída]")]
		public static Beltaro.Tools.DomainKeyPair Saida
		{
			get
			{
				return _Saida;
			}
		}
		
		private static Beltaro.Tools.DomainKeyPair _Ambos = new Beltaro.Tools.DomainKeyPair
			{
				Value = "3", DisplayName = "Ambos",
			};
		
		private static Beltaro.Tools.DomainKeyPair _Entrada = new Beltaro.Tools.DomainKeyPair
			{
				Value = "1", DisplayName = "Entrada",
			};
		
		private static Beltaro.Tools.DomainKeyPair _Saida = new Beltaro.Tools.DomainKeyPair
			{
				Value = "2", DisplayName = "Saída",
			};
	}
}
#pragma warning restore 1591
