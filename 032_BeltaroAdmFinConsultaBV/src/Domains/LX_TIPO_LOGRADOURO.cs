/*
 * Maps street-type code "1" to Rua and "2" to Avenida. These are exposed as a shared, lazily built
 * label dictionary, a fresh identifier dictionary per call and two static DomainKeyPair
 * properties.
 */
using Beltaro.Tools;
using System.Collections.Generic;
namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
public class LX_TIPO_LOGRADOURO
{
	static Dictionary<string, string> domainValues;
	static readonly object domainValuesLock = new object();
	public static Dictionary<string,string> GetValues()
	{
		lock (domainValuesLock)
		{
		if (domainValues == null)
		{
			domainValues = new Dictionary<string,string>();
			domainValues.Add("2","Avenida");
			domainValues.Add("1","Rua");
		}
		}
		return domainValues;
	}

	/// <summary>
	/// Returns upper-case identifiers, so code "2" gives "AVENIDA" here but "Avenida" from
	/// GetValues. Name and label strings are not interchangeable in comparisons.
	/// </summary>
	public static Dictionary<string,string> GetNames()
	{
		Dictionary<string,string> dictionary = new Dictionary<string,string>();
		dictionary.Add("2","AVENIDA");
		dictionary.Add("1","RUA");
		return dictionary;
	}

	[FunctionalPoint("Value[2];DisplayName[Avenida]")]
	public static DomainKeyPair AVENIDA
	{
		get
		{
			return _AVENIDA;
		}
	}

	[FunctionalPoint("Value[1];DisplayName[Rua]")]
	public static DomainKeyPair RUA
	{
		get
		{
			return _RUA;
		}
	}

	private static DomainKeyPair _AVENIDA = new DomainKeyPair
	{
		Value = "2",
		DisplayName = "Avenida"
	};

	private static DomainKeyPair _RUA = new DomainKeyPair
	{
		Value = "1",
		DisplayName = "Rua"
	};
}
}
