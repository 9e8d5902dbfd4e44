// Domain list of the Operacional.CadastroBase screens (missing from the first commit; the views name it), the same list as
// the copy in another module's Domains folder.
using Beltaro.Tools;
using System.Collections.Generic;
namespace Beltaro.Operacional.CadastroBase.BV.Domains
{
/// <summary>
/// Five price kinds with codes 1 to 5. Through DomainHelper.GetDomainsInfo("LX_TIPO_PRECO"), code
/// "2" becomes the line "LX_TIPO_PRECO#2#Custo Médio"; the accents stay, since only quotes and
/// apostrophes are removed.
/// </summary>
public class LX_TIPO_PRECO
{
	static Dictionary<string, string> domainValues;
	private static readonly object domainValuesLock = new object();
	/// <summary>
	/// On the first call the lock is taken and the field is null, so a map of five entries is built
	/// and stored; each later call finds it set and returns that same map.
	/// </summary>
	public static Dictionary<string,string> GetValues()
	{
		lock (domainValuesLock)
		{
		if (domainValues == null)
		{
			domainValues = new Dictionary<string,string>();
			domainValues.Add("5","Concorrência");
			domainValues.Add("2","Custo Médio");
			domainValues.Add("1","Custo Reposição");
			domainValues.Add("4","Preço de Venda Atacado");
			domainValues.Add("3","Preço de Venda Varejo");
		}
		}
		return domainValues;
	}

	/// <summary>
	/// Values are the property names below, with underscores in place of spaces and accents
	/// dropped, so "4" maps to "Preco_Venda_Atacado" while GetValues gives "Preço de Venda
	/// Atacado".
	/// </summary>
	public static Dictionary<string,string> GetNames()
	{
		Dictionary<string,string> dictionary = new Dictionary<string,string>();
		dictionary.Add("5","Concorrencia");
		dictionary.Add("2","Custo_Medio");
		dictionary.Add("1","Custo_Reposicao");
		dictionary.Add("4","Preco_Venda_Atacado");
		dictionary.Add("3","Preco_Venda_Varejo");
		return dictionary;
	}

	/// <summary>
	/// Value and DisplayName in the attribute mirror _Concorrencia and the "5" entry of GetValues;
	/// the three have to change together.
	/// </summary>
	[FunctionalPoint("Value[5];DisplayName[Concorrência]")]
	public static DomainKeyPair Concorrencia
	{
		get
		{
			return _Concorrencia;
		}
	}

	[FunctionalPoint("Value[2];DisplayName[Custo Médio]")]
	public static DomainKeyPair Custo_Medio
	{
		get
		{
			return _Custo_Medio;
		}
	}

	[FunctionalPoint("Value[1];DisplayName[Custo Reposição]")]
	public static DomainKeyPair Custo_Reposicao
	{
		get
		{
			return _Custo_Reposicao;
		}
	}

	[FunctionalPoint("Value[4];DisplayName[Preço de Venda Atacado]")]
	public static DomainKeyPair Preco_Venda_Atacado
	{
		get
		{
			return _Preco_Venda_Atacado;
		}
	}

	[FunctionalPoint("Value[3];DisplayName[Preço de Venda Varejo]")]
	public static DomainKeyPair Preco_Venda_Varejo
	{
		get
		{
			return _Preco_Venda_Varejo;
		}
	}

	/// <summary>
	/// The shared instance that Concorrencia returns on every read.
	/// </summary>
	private static DomainKeyPair _Concorrencia = new DomainKeyPair
	{
		Value = "5",
		DisplayName = "Concorrência"
	};

	private static DomainKeyPair _Custo_Medio = new DomainKeyPair
	{
		Value = "2",
		DisplayName = "Custo Médio"
	};

	private static DomainKeyPair _Custo_Reposicao = new DomainKeyPair
	{
		Value = "1",
		DisplayName = "Custo Reposição"
	};

	private static DomainKeyPair _Preco_Venda_Atacado = new DomainKeyPair
	{
		Value = "4",
		DisplayName = "Preço de Venda Atacado"
	};

	private static DomainKeyPair _Preco_Venda_Varejo = new DomainKeyPair
	{
		Value = "3",
		DisplayName = "Preço de Venda Varejo"
	};
}
}
