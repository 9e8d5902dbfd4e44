/*
 * Lists five action status codes, "1" to "5", with labels for planning, waiting for an execution
 * date, in execution, closed and cancelled. The same five code-label pairs appear in a cached
 * shared dictionary, in a per-call property-name dictionary and in one static DomainKeyPair per
 * code.
 */
using Beltaro.Tools;
using System.Collections.Generic;
namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
public class LX_STATUS_ACAO
{
	static Dictionary<string, string> domainValues;
	static readonly object domainValuesLock = new object();
	/// <summary>
	/// Insertion follows alphabetical label order (2, 5, 3, 1, 4), not numeric code order. The
	/// dictionary is filled once under the lock and then reused.
	/// </summary>
	public static Dictionary<string,string> GetValues()
	{
		lock (domainValuesLock)
		{
		if (domainValues == null)
		{
			domainValues = new Dictionary<string,string>();
			domainValues.Add("2","Aguardando Data de Execução");
			domainValues.Add("5","Cancelada");
			domainValues.Add("3","Em Execução");
			domainValues.Add("1","Em Planejamento");
			domainValues.Add("4","Encerrada");
		}
		}
		return domainValues;
	}

	/// <summary>
	/// Names are the property identifiers, with accents dropped and spaces turned into underscores,
	/// so "Em Execução" becomes "Em_Execucao". Code "2" also drops the word "de".
	/// </summary>
	public static Dictionary<string,string> GetNames()
	{
		Dictionary<string,string> dictionary = new Dictionary<string,string>();
		dictionary.Add("2","Aguardando_Data_Execucao");
		dictionary.Add("5","Cancelada");
		dictionary.Add("3","Em_Execucao");
		dictionary.Add("1","Em_Planejamento");
		dictionary.Add("4","Encerrada");
		return dictionary;
	}

	/// <summary>
	/// The attribute text and the private field below hold the same code and label, so a change to
	/// one needs the same change to the other.
	/// </summary>
	[FunctionalPoint("Value[2];DisplayName[Aguardando Data de Execução]")]
	public static DomainKeyPair Aguardando_Data_Execucao
	{
		get
		{
			return _Aguardando_Data_Execucao;
		}
	}

	[FunctionalPoint("Value[5];DisplayName[Cancelada]")]
	public static DomainKeyPair Cancelada
	{
		get
		{
			return _Cancelada;
		}
	}

	[FunctionalPoint("Value[3];DisplayName[Em Execução]")]
	public static DomainKeyPair Em_Execucao
	{
		get
		{
			return _Em_Execucao;
		}
	}

	[FunctionalPoint("Value[1];DisplayName[Em Planejamento]")]
	public static DomainKeyPair Em_Planejamento
	{
		get
		{
			return _Em_Planejamento;
		}
	}

	[FunctionalPoint("Value[4];DisplayName[Encerrada]")]
	public static DomainKeyPair Encerrada
	{
		get
		{
			return _Encerrada;
		}
	}

	/// <summary>
	/// Declared after the getters, but set by the type's static initialization before any getter
	/// can read it.
	/// </summary>
	private static DomainKeyPair _Aguardando_Data_Execucao = new DomainKeyPair
	{
		Value = "2",
		DisplayName = "Aguardando Data de Execução"
	};

	private static DomainKeyPair _Cancelada = new DomainKeyPair
	{
		Value = "5",
		DisplayName = "Cancelada"
	};

	private static DomainKeyPair _Em_Execucao = new DomainKeyPair
	{
		Value = "3",
		DisplayName = "Em Execução"
	};

	private static DomainKeyPair _Em_Planejamento = new DomainKeyPair
	{
		Value = "1",
		DisplayName = "Em Planejamento"
	};

	private static DomainKeyPair _Encerrada = new DomainKeyPair
	{
		Value = "4",
		DisplayName = "Encerrada"
	};
}
}
