/*
 * Describes six request-type codes, "1" through "6", each with one label. GetValues caches a
 * shared code-to-label dictionary, and GetNames returns a new code-to-property-name dictionary on
 * each call. Each static property exposes a DomainKeyPair holding the same code and label, and all
 * three views agree on every code and label.
 */
using Beltaro.Tools;
using System.Collections.Generic;
namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
public class GiftTipoRequisicao
{
	static Dictionary<string, string> domainValues;
	static readonly object domainValuesLock = new object();
	/// <summary>
	/// Entries are added in alphabetical order of label, not of code. Dictionary.Add throws on a
	/// repeated key, so a new entry needs a code string not already used.
	/// </summary>
	public static Dictionary<string,string> GetValues()
	{
		lock (domainValuesLock)
		{
		if (domainValues == null)
		{
			domainValues = new Dictionary<string,string>();
			domainValues.Add("2","Carga");
			domainValues.Add("4","Confirmacao");
			domainValues.Add("5","Desfazimento");
			domainValues.Add("6","Estorno");
			domainValues.Add("3","Resgate");
			domainValues.Add("1","Saldo");
		}
		}
		return domainValues;
	}

	/// <summary>
	/// Unlike GetValues, this allocates a new dictionary on each call, so a caller can change the
	/// result without affecting other callers. Every name here equals its label.
	/// </summary>
	public static Dictionary<string,string> GetNames()
	{
		Dictionary<string,string> dictionary = new Dictionary<string,string>();
		dictionary.Add("2","Carga");
		dictionary.Add("4","Confirmacao");
		dictionary.Add("5","Desfazimento");
		dictionary.Add("6","Estorno");
		dictionary.Add("3","Resgate");
		dictionary.Add("1","Saldo");
		return dictionary;
	}

	/// <summary>
	/// The attribute string restates the property's Value and DisplayName. Changing a code or label
	/// means editing the attribute, the matching private field below and both dictionaries.
	/// </summary>
	[FunctionalPoint("Value[2];DisplayName[Carga]")]
	public static DomainKeyPair Carga
	{
		get
		{
			return _Carga;
		}
	}

	[FunctionalPoint("Value[4];DisplayName[Confirmacao]")]
	public static DomainKeyPair Confirmacao
	{
		get
		{
			return _Confirmacao;
		}
	}

	[FunctionalPoint("Value[5];DisplayName[Desfazimento]")]
	public static DomainKeyPair Desfazimento
	{
		get
		{
			return _Desfazimento;
		}
	}

	[FunctionalPoint("Value[6];DisplayName[Estorno]")]
	public static DomainKeyPair Estorno
	{
		get
		{
			return _Estorno;
		}
	}

	[FunctionalPoint("Value[3];DisplayName[Resgate]")]
	public static DomainKeyPair Resgate
	{
		get
		{
			return _Resgate;
		}
	}

	[FunctionalPoint("Value[1];DisplayName[Saldo]")]
	public static DomainKeyPair Saldo
	{
		get
		{
			return _Saldo;
		}
	}

	/// <summary>
	/// All static initializers run before any static field is first read, so these fields are set
	/// before a getter returns them, even though they are declared after the properties.
	/// </summary>
	private static DomainKeyPair _Carga = new DomainKeyPair
	{
		Value = "2",
		DisplayName = "Carga"
	};

	private static DomainKeyPair _Confirmacao = new DomainKeyPair
	{
		Value = "4",
		DisplayName = "Confirmacao"
	};

	private static DomainKeyPair _Desfazimento = new DomainKeyPair
	{
		Value = "5",
		DisplayName = "Desfazimento"
	};

	private static DomainKeyPair _Estorno = new DomainKeyPair
	{
		Value = "6",
		DisplayName = "Estorno"
	};

	private static DomainKeyPair _Resgate = new DomainKeyPair
	{
		Value = "3",
		DisplayName = "Resgate"
	};

	private static DomainKeyPair _Saldo = new DomainKeyPair
	{
		Value = "1",
		DisplayName = "Saldo"
	};
}
}
