/*
 * Maps gift-card provider codes "1" and "2" to provider names. They are exposed through a lazily
 * built shared dictionary, a per-call name dictionary and one static DomainKeyPair per code.
 */
using Beltaro.Tools;
using System.Collections.Generic;
namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
public class ProvedorGiftCard
{
	static Dictionary<string, string> domainValues;
	static readonly object domainValuesLock = new object();
	/// <summary>
	/// The first caller fills the dictionary inside the lock, and later callers get the same
	/// object. Labels and names are identical for both codes.
	/// </summary>
	public static Dictionary<string,string> GetValues()
	{
		lock (domainValuesLock)
		{
		if (domainValues == null)
		{
			domainValues = new Dictionary<string,string>();
			domainValues.Add("1","Peela");
			domainValues.Add("2","Unik");
		}
		}
		return domainValues;
	}

	public static Dictionary<string,string> GetNames()
	{
		Dictionary<string,string> dictionary = new Dictionary<string,string>();
		dictionary.Add("1","Peela");
		dictionary.Add("2","Unik");
		return dictionary;
	}

	[FunctionalPoint("Value[1];DisplayName[Peela]")]
	public static DomainKeyPair Peela
	{
		get
		{
			return _Peela;
		}
	}

	[FunctionalPoint("Value[2];DisplayName[Unik]")]
	public static DomainKeyPair Unik
	{
		get
		{
			return _Unik;
		}
	}

	private static DomainKeyPair _Peela = new DomainKeyPair
	{
		Value = "1",
		DisplayName = "Peela"
	};

	private static DomainKeyPair _Unik = new DomainKeyPair
	{
		Value = "2",
		DisplayName = "Unik"
	};
}
}
