/*
 * Maps the codes "0" and "1" to person-type labels in three forms: a lazily built shared
 * code-to-label dictionary, a fresh code-to-short-name dictionary on each call, and one static
 * DomainKeyPair per code whose code and label match the dictionary entry.
 */
using Beltaro.Tools;
using System.Collections.Generic;
namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
public class DmvPjpf
{
	static Dictionary<string, string> domainValues;
	static readonly object domainValuesLock = new object();
	/// <summary>
	/// The first call builds the dictionary while holding the lock, so only one caller fills it.
	/// Every later call returns that same instance.
	/// </summary>
	public static Dictionary<string,string> GetValues()
	{
		lock (domainValuesLock)
		{
		if (domainValues == null)
		{
			domainValues = new Dictionary<string,string>();
			domainValues.Add("0","Pessoa Física");
			domainValues.Add("1","Pesoa Jurídica");
		}
		}
		return domainValues;
	}

	public static Dictionary<string,string> GetNames()
	{
		Dictionary<string,string> dictionary = new Dictionary<string,string>();
		dictionary.Add("0","PF");
		dictionary.Add("1","PJ");
		return dictionary;
	}

	[FunctionalPoint("Value[0];DisplayName[Pessoa Física]")]
	public static DomainKeyPair PF
	{
		get
		{
			return _PF;
		}
	}

	[FunctionalPoint("Value[1];DisplayName[Pesoa Jurídica]")]
	public static DomainKeyPair PJ
	{
		get
		{
			return _PJ;
		}
	}

	private static DomainKeyPair _PF = new DomainKeyPair
	{
		Value = "0",
		DisplayName = "Pessoa Física"
	};

	private static DomainKeyPair _PJ = new DomainKeyPair
	{
		Value = "1",
		DisplayName = "Pesoa Jurídica"
	};
}
}
