/*
 * Encodes the seven weekdays, Domingo through Sábado, as codes that are distinct powers of two
 * from 1 to 64. Labels come from a shared dictionary built once under a lock, and accent-free
 * identifiers come from a new dictionary per call. One static DomainKeyPair per day carries the
 * same code and label.
 */
using Beltaro.Tools;
using System.Collections.Generic;
namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
public class dmvDias
{
	static Dictionary<string, string> domainValues;
	static readonly object domainValuesLock = new object();
	/// <summary>
	/// Domingo is 1 and each following day doubles it, up to Sábado at 64. Each code has a single
	/// bit, so any set of days sums to a unique number; for example, Segunda, Quarta and Sexta give
	/// 2 + 8 + 32 = 42.
	/// </summary>
	public static Dictionary<string,string> GetValues()
	{
		lock (domainValuesLock)
		{
		if (domainValues == null)
		{
			domainValues = new Dictionary<string,string>();
			domainValues.Add("1","Domingo");
			domainValues.Add("8","Quarta");
			domainValues.Add("16","Quinta");
			domainValues.Add("64","Sábado");
			domainValues.Add("2","Segunda");
			domainValues.Add("32","Sexta");
			domainValues.Add("4","Terça");
		}
		}
		return domainValues;
	}

	/// <summary>
	/// Identifiers strip accents, so "64" yields "Sabado" and "4" yields "Terca" here, while
	/// GetValues returns "Sábado" and "Terça".
	/// </summary>
	public static Dictionary<string,string> GetNames()
	{
		Dictionary<string,string> dictionary = new Dictionary<string,string>();
		dictionary.Add("1","Domingo");
		dictionary.Add("8","Quarta");
		dictionary.Add("16","Quinta");
		dictionary.Add("64","Sabado");
		dictionary.Add("2","Segunda");
		dictionary.Add("32","Sexta");
		dictionary.Add("4","Terca");
		return dictionary;
	}

	/// <summary>
	/// Keys are strings, so a combined value such as "42" is not a key in either dictionary. Only
	/// the single-day codes listed in this class resolve.
	/// </summary>
	[FunctionalPoint("Value[1];DisplayName[Domingo]")]
	public static DomainKeyPair Domingo
	{
		get
		{
			return _Domingo;
		}
	}

	[FunctionalPoint("Value[8];DisplayName[Quarta]")]
	public static DomainKeyPair Quarta
	{
		get
		{
			return _Quarta;
		}
	}

	[FunctionalPoint("Value[16];DisplayName[Quinta]")]
	public static DomainKeyPair Quinta
	{
		get
		{
			return _Quinta;
		}
	}

	[FunctionalPoint("Value[64];DisplayName[Sábado]")]
	public static DomainKeyPair Sabado
	{
		get
		{
			return _Sabado;
		}
	}

	[FunctionalPoint("Value[2];DisplayName[Segunda]")]
	public static DomainKeyPair Segunda
	{
		get
		{
			return _Segunda;
		}
	}

	[FunctionalPoint("Value[32];DisplayName[Sexta]")]
	public static DomainKeyPair Sexta
	{
		get
		{
			return _Sexta;
		}
	}

	[FunctionalPoint("Value[4];DisplayName[Terça]")]
	public static DomainKeyPair Terca
	{
		get
		{
			return _Terca;
		}
	}

	/// <summary>
	/// All seven day fields are set by static initialization before any getter reads them.
	/// </summary>
	private static DomainKeyPair _Domingo = new DomainKeyPair
	{
		Value = "1",
		DisplayName = "Domingo"
	};

	private static DomainKeyPair _Quarta = new DomainKeyPair
	{
		Value = "8",
		DisplayName = "Quarta"
	};

	private static DomainKeyPair _Quinta = new DomainKeyPair
	{
		Value = "16",
		DisplayName = "Quinta"
	};

	private static DomainKeyPair _Sabado = new DomainKeyPair
	{
		Value = "64",
		DisplayName = "Sábado"
	};

	private static DomainKeyPair _Segunda = new DomainKeyPair
	{
		Value = "2",
		DisplayName = "Segunda"
	};

	private static DomainKeyPair _Sexta = new DomainKeyPair
	{
		Value = "32",
		DisplayName = "Sexta"
	};

	private static DomainKeyPair _Terca = new DomainKeyPair
	{
		Value = "4",
		DisplayName = "Terça"
	};
}
}
