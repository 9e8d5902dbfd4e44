/*
 * Defines the collection statuses "4", "2" and "1" in three forms: a cached code-to-text table, a
 * code-to-name table built on each call, and shared DomainKeyPair properties.
 */
using Beltaro.Tools;
using System.Collections.Generic;
namespace Beltaro.Opl.Estoque.Inventario.BV.Domains
{
public class LX_STATUS_COLETA
{
	/// <summary>
	/// Null until the first GetValues call fills it. After that, the same instance is handed to
	/// every caller, so an edit made by one caller is seen by all.
	/// </summary>
	static Dictionary<string, string> domainValues;
	private static readonly object domainValuesLock = new object();
	public static Dictionary<string,string> GetValues()
	{
		// The lock keeps two first callers from both seeing null and building or filling the table
		// at the same time.
		lock (domainValuesLock)
		{
		if (domainValues == null)
		{
			domainValues = new Dictionary<string,string>();
			domainValues.Add("4","Coleta Eleita");
			domainValues.Add("2","Coleta Finalizada");
			domainValues.Add("1","Coleta em Andamento");
		}
		}
		return domainValues;
	}

	public static Dictionary<string,string> GetNames()
	{
		// Unlike GetValues, this builds a new dictionary on each call.
		Dictionary<string,string> dictionary = new Dictionary<string,string>();
		dictionary.Add("4","ColetaEleita");
		dictionary.Add("2","ColetaFinalizada");
		dictionary.Add("1","EmAndamento");
		return dictionary;
	}

	[FunctionalPoint("Value[4];DisplayName[Coleta Eleita]")]
	public static DomainKeyPair ColetaEleita
	{
		get
		{
			return _ColetaEleita;
		}
	}

	[FunctionalPoint("Value[2];DisplayName[Coleta Finalizada]")]
	public static DomainKeyPair ColetaFinalizada
	{
		get
		{
			return _ColetaFinalizada;
		}
	}

	[FunctionalPoint("Value[1];DisplayName[Coleta em Andamento]")]
	public static DomainKeyPair EmAndamento
	{
		get
		{
			return _EmAndamento;
		}
	}

	private static DomainKeyPair _ColetaEleita = new DomainKeyPair
	{
		Value = "4",
		DisplayName = "Coleta Eleita"
	};

	private static DomainKeyPair _ColetaFinalizada = new DomainKeyPair
	{
		Value = "2",
		DisplayName = "Coleta Finalizada"
	};

	private static DomainKeyPair _EmAndamento = new DomainKeyPair
	{
		Value = "1",
		DisplayName = "Coleta em Andamento"
	};
}
}
