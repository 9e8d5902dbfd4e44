/*
 * Defines the per-item collection statuses "1", "2", "3" and "9" in the same three forms as the
 * other domain classes. GetValues returns a lazily built, shared code-to-text table, GetNames
 * returns a new code-to-name table on each call, and each code has one DomainKeyPair property.
 */
using Beltaro.Tools;
using System.Collections.Generic;
namespace Beltaro.Opl.Estoque.Inventario.BV.Domains
{
public class LX_STATUS_COLETA_ITEM
{
	static Dictionary<string, string> domainValues;
	private static readonly object domainValuesLock = new object();
	/// <summary>
	/// Returns one cached dictionary, filled under the lock on the first call. The return sits
	/// outside the lock, but by then the reference is set and is never reassigned.
	/// </summary>
	public static Dictionary<string,string> GetValues()
	{
		lock (domainValuesLock)
		{
		if (domainValues == null)
		{
			domainValues = new Dictionary<string,string>();
			domainValues.Add("1","Coleta em Andamento");
			domainValues.Add("2","Coleta Finalizada");
			domainValues.Add("9","Coleta Processada");
			domainValues.Add("3","Coleta Rejeitada");
		}
		}
		return domainValues;
	}

	public static Dictionary<string,string> GetNames()
	{
		// The names here do not follow the display texts. Key "1" maps to AguardandoComparacao
		// while its text is "Coleta em Andamento", and key "2" maps to ColetaEleita while its text
		// is "Coleta Finalizada".
		Dictionary<string,string> dictionary = new Dictionary<string,string>();
		dictionary.Add("1","AguardandoComparacao");
		dictionary.Add("2","ColetaEleita");
		dictionary.Add("9","ColetaProcessada");
		dictionary.Add("3","ColetaRejeitada");
		return dictionary;
	}

	[FunctionalPoint("Value[1];DisplayName[Coleta em Andamento]")]
	public static DomainKeyPair AguardandoComparacao
	{
		get
		{
			return _AguardandoComparacao;
		}
	}

	[FunctionalPoint("Value[2];DisplayName[Coleta Finalizada]")]
	public static DomainKeyPair ColetaEleita
	{
		get
		{
			return _ColetaEleita;
		}
	}

	[FunctionalPoint("Value[9];DisplayName[Coleta Processada]")]
	public static DomainKeyPair ColetaProcessada
	{
		get
		{
			return _ColetaProcessada;
		}
	}

	[FunctionalPoint("Value[3];DisplayName[Coleta Rejeitada]")]
	public static DomainKeyPair ColetaRejeitada
	{
		get
		{
			return _ColetaRejeitada;
		}
	}

	private static DomainKeyPair _AguardandoComparacao = new DomainKeyPair
	{
		Value = "1",
		DisplayName = "Coleta em Andamento"
	};

	private static DomainKeyPair _ColetaEleita = new DomainKeyPair
	{
		Value = "2",
		DisplayName = "Coleta Finalizada"
	};

	private static DomainKeyPair _ColetaProcessada = new DomainKeyPair
	{
		Value = "9",
		DisplayName = "Coleta Processada"
	};

	private static DomainKeyPair _ColetaRejeitada = new DomainKeyPair
	{
		Value = "3",
		DisplayName = "Coleta Rejeitada"
	};
}
}
