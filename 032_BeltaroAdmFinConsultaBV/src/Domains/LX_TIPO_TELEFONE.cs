/*
 * Maps phone-type codes "1" residential, "2" commercial and "3" mobile to labels. They are offered
 * as a shared cache, a fresh upper-case identifier dictionary per call and three static
 * DomainKeyPair properties holding the same pairs.
 */
using Beltaro.Tools;
using System.Collections.Generic;
namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
public class LX_TIPO_TELEFONE
{
	static Dictionary<string, string> domainValues;
	static readonly object domainValuesLock = new object();
	/// <summary>
	/// The first call builds and stores the dictionary while holding the lock, so it is filled only
	/// once. Every later call returns that same instance.
	/// </summary>
	public static Dictionary<string,string> GetValues()
	{
		lock (domainValuesLock)
		{
		if (domainValues == null)
		{
			domainValues = new Dictionary<string,string>();
			domainValues.Add("3","Celular");
			domainValues.Add("2","Comercial");
			domainValues.Add("1","Residencial");
		}
		}
		return domainValues;
	}

	/// <summary>
	/// Allocates a new dictionary on each call. Its values are the upper-case property names, so
	/// "3" maps to "CELULAR".
	/// </summary>
	public static Dictionary<string,string> GetNames()
	{
		Dictionary<string,string> dictionary = new Dictionary<string,string>();
		dictionary.Add("3","CELULAR");
		dictionary.Add("2","COMERCIAL");
		dictionary.Add("1","RESIDENCIAL");
		return dictionary;
	}

	[FunctionalPoint("Value[3];DisplayName[Celular]")]
	public static DomainKeyPair CELULAR
	{
		get
		{
			return _CELULAR;
		}
	}

	[FunctionalPoint("Value[2];DisplayName[Comercial]")]
	public static DomainKeyPair COMERCIAL
	{
		get
		{
			return _COMERCIAL;
		}
	}

	[FunctionalPoint("Value[1];DisplayName[Residencial]")]
	public static DomainKeyPair RESIDENCIAL
	{
		get
		{
			return _RESIDENCIAL;
		}
	}

	private static DomainKeyPair _CELULAR = new DomainKeyPair
	{
		Value = "3",
		DisplayName = "Celular"
	};

	private static DomainKeyPair _COMERCIAL = new DomainKeyPair
	{
		Value = "2",
		DisplayName = "Comercial"
	};

	private static DomainKeyPair _RESIDENCIAL = new DomainKeyPair
	{
		Value = "1",
		DisplayName = "Residencial"
	};
}
}
