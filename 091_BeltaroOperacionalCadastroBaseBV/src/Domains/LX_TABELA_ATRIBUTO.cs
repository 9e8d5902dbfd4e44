// Domain list of the Operacional.CadastroBase screens (missing from the first commit; the views name it), the same list as
// the copy in another module's Domains folder.
using Beltaro.Tools;
using System.Collections.Generic;
namespace Beltaro.Operacional.CadastroBase.BV.Domains
{
public class LX_TABELA_ATRIBUTO
{
	/// <summary>
	/// Null until the first GetValues call fills it; after that it is the single map every
	/// GetValues call returns.
	/// </summary>
	static Dictionary<string, string> domainValues;
	private static readonly object domainValuesLock = new object();
	/// <summary>
	/// Example: GetValues()["4"] and GetNames()["4"] both give "LOJA", while code "3" gives
	/// "Variante Sku" here and "VARIANTE_SKU" from GetNames.
	/// </summary>
	public static Dictionary<string,string> GetValues()
	{
		lock (domainValuesLock)
		{
		if (domainValues == null)
		{
			domainValues = new Dictionary<string,string>();
			domainValues.Add("1","Artigo");
			domainValues.Add("2","Cliente");
			domainValues.Add("4","LOJA");
			domainValues.Add("3","Variante Sku");
		}
		}
		return domainValues;
	}

	/// <summary>
	/// Built fresh on each call, so callers may change the result without affecting GetValues or
	/// other callers.
	/// </summary>
	public static Dictionary<string,string> GetNames()
	{
		Dictionary<string,string> dictionary = new Dictionary<string,string>();
		dictionary.Add("1","ARTIGO");
		dictionary.Add("2","CLIENTE");
		dictionary.Add("4","LOJA");
		dictionary.Add("3","VARIANTE_SKU");
		return dictionary;
	}

	/// <summary>
	/// The attribute text repeats the Value and DisplayName of the backing field, so a change to a
	/// code or label has to be made here, in the field and in both dictionaries.
	/// </summary>
	[FunctionalPoint("Value[1];DisplayName[Artigo]")]
	public static DomainKeyPair ARTIGO
	{
		get
		{
			return _ARTIGO;
		}
	}

	[FunctionalPoint("Value[2];DisplayName[Cliente]")]
	public static DomainKeyPair CLIENTE
	{
		get
		{
			return _CLIENTE;
		}
	}

	[FunctionalPoint("Value[4];DisplayName[LOJA]")]
	public static DomainKeyPair LOJA
	{
		get
		{
			return _LOJA;
		}
	}

	[FunctionalPoint("Value[3];DisplayName[Variante Sku]")]
	public static DomainKeyPair VARIANTE_SKU
	{
		get
		{
			return _VARIANTE_SKU;
		}
	}

	private static DomainKeyPair _ARTIGO = new DomainKeyPair
	{
		Value = "1",
		DisplayName = "Artigo"
	};

	private static DomainKeyPair _CLIENTE = new DomainKeyPair
	{
		Value = "2",
		DisplayName = "Cliente"
	};

	private static DomainKeyPair _LOJA = new DomainKeyPair
	{
		Value = "4",
		DisplayName = "LOJA"
	};

	private static DomainKeyPair _VARIANTE_SKU = new DomainKeyPair
	{
		Value = "3",
		DisplayName = "Variante Sku"
	};
}
}
