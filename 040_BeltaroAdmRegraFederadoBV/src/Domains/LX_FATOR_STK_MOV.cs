/*
 * Defines a two-entry code list keyed by the strings "1" and "-1". GetValues lazily fills one
 * shared dictionary under a lock, while GetNames returns a fresh dictionary of unaccented names on
 * each call. The Entrada and Saida properties hand back prebuilt DomainKeyPair objects with the
 * same keys and texts.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.Regra.Federado.BV.Domains
{
	using System.Collections.Generic;
	
	
	public class LX_FATOR_STK_MOV
	{
		
		private static Dictionary<string, string> domainValues;
		
		private static readonly object domainValuesLock = new object();
		
		public static Dictionary<string, string> GetValues()
		{
			// Fills the cache once; later calls skip the block and return the same dictionary.
			lock (domainValuesLock)
			{
			if ((domainValues == null))
			{
				domainValues = new Dictionary<string, string>();
				domainValues.Add("1", "Entrada");
				// The key is the two-character string "-1", so lookups must pass that exact text.
				// int.Parse on it gives -1.
				domainValues.Add("-1", "Saída");
			}
			}
			return domainValues;
		}
		
		public static Dictionary<string, string> GetNames()
		{
			// A new dictionary is built per call, so callers each get their own copy.
			Dictionary<string, string> list = new System.Collections.Generic.Dictionary<string, string>();
			list.Add("1", "Entrada");
			list.Add("-1", "Saida");
			return list;
		}
		
		[Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Entrada]")]
		public static Beltaro.Tools.DomainKeyPair Entrada
		{
			get
			{
				return _Entrada;
			}
		}
		
		[Beltaro.Tools.FunctionalPoint("Value[-1];DisplayName[Saída]")]
		public static Beltaro.Tools.DomainKeyPair Saida
		{
			get
			{
				return _Saida;
			}
		}
		
		private static Beltaro.Tools.DomainKeyPair _Entrada = new Beltaro.Tools.DomainKeyPair
			{
				Value = "1", DisplayName = "Entrada",
			};
		
		private static Beltaro.Tools.DomainKeyPair _Saida = new Beltaro.Tools.DomainKeyPair
			{
				Value = "-1", DisplayName = "Saída",
			};
	}
}
#pragma warning restore 1591
