/*
 * Holds the two-entry domain of a sales channel store's status: "0" Em Desenvolvimento and "1"
 * Liberado. GetValues caches one shared dictionary built on its first call, GetNames maps each
 * code to its property name, and the static properties give each code's DomainKeyPair.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.CadastroBase.BV.Domains
{
	public class LX_STATUS_CANAL_VENDA_LOJA
	{
		private static Dictionary<string,string> domainValues;
		private static readonly object domainValuesLock = new object();
		public static Dictionary<string, string> GetValues()
		{
			// The lock lets only one thread fill the cache, so the entries are added once. After
			// that every caller gets the same instance, so a change made by one caller is seen by
			// all.
			lock(domainValuesLock)
			{
			if(domainValues == null)
			{
				domainValues = new Dictionary<string, string>();

				domainValues.Add("0","Em Desenvolvimento");
				domainValues.Add("1","Liberado");

			}
			}
			return domainValues;
		}

		public static Dictionary<string, string> GetNames()
		{
			return new Dictionary<string, string>() { {"0","EmDesenvolvimento"},{"1","Liberado"} };
		}

		private static DomainKeyPair _EmDesenvolvimento = new DomainKeyPair(){ Value = "0", DisplayName = "Em Desenvolvimento" };
		private static DomainKeyPair _Liberado = new DomainKeyPair(){ Value = "1", DisplayName = "Liberado" };

		[FunctionalPoint("Value[0];DisplayName[Em Desenvolvimento]")]  public static DomainKeyPair EmDesenvolvimento { get{ return _EmDesenvolvimento; } }
		[FunctionalPoint("Value[1];DisplayName[Liberado]")]  public static DomainKeyPair Liberado { get{ return _Liberado; } }
	}
}
