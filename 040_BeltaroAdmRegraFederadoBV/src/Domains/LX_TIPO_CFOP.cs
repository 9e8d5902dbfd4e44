/*
 * Defines a two-entry list, "1" for entry and "2" for exit. GetValues caches one shared dictionary
 * under a lock, and GetNames builds a new one per call. The Entrada and Saida properties return
 * prebuilt DomainKeyPair objects. Its keys and texts equal the first two entries of
 * LX_ENTRADA_SAIDA, but it keeps its own cache and its own pair objects.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.Regra.Federado.BV.Domains
{
	using System.Collections.Generic;
	
	
	public class LX_TIPO_CFOP
	{
		
		private static Dictionary<string, string> domainValues;
		
		private static readonly object domainValuesLock = new object();
		
		public static Dictionary<string, string> GetValues()
		{
			// Makes the null check and fill atomic, so only one cache dictionary is created.
			lock (domainValuesLock)
			{
			if ((domainValues == null))
			{
				domainValues = new Dictionary<string, string>();
				domainValues.Add("1", "Entrada");
				domainValues.Add("2", "Saída");
			}
			}
			return domainValues;
		}
		
		public static Dictionary<string, string> GetNames()
		{
			Dictionary<string, string> list = new System.Collections.Generic.Dictionary<string, string>();
			list.Add("1", "Entrada");
			// "Saida" here has no accent, while the GetValues text and the pair use "Saída".
			list.Add("2", "Saida");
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
		
		[Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Saída]")]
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
				Value = "2", DisplayName = "Saída",
			};
	}
}
#pragma warning restore 1591
