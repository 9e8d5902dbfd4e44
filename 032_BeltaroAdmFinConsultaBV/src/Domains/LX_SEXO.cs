/*
 * Maps three codes to sex labels, with "3" meaning not informed. A lazily built shared dictionary
 * gives the display labels, and GetNames gives a fresh dictionary of property names. One static
 * DomainKeyPair per code carries the same code and label.
 */
using Beltaro.Tools;
using System.Collections.Generic;
namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
public class LX_SEXO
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
			domainValues.Add("2","Feminino");
			domainValues.Add("1","Masculino");
			domainValues.Add("3","Não Informado");
		}
		}
		return domainValues;
	}

	/// <summary>
	/// Names differ from labels only where the label has a space or accent: code "3" gives
	/// "NaoInformado" here but "Não Informado" from GetValues.
	/// </summary>
	public static Dictionary<string,string> GetNames()
	{
		Dictionary<string,string> dictionary = new Dictionary<string,string>();
		dictionary.Add("2","Feminino");
		dictionary.Add("1","Masculino");
		dictionary.Add("3","NaoInformado");
		return dictionary;
	}

	[FunctionalPoint("Value[2];DisplayName[Feminino]")]
	public static DomainKeyPair Feminino
	{
		get
		{
			return _Feminino;
		}
	}

	[FunctionalPoint("Value[1];DisplayName[Masculino]")]
	public static DomainKeyPair Masculino
	{
		get
		{
			return _Masculino;
		}
	}

	[FunctionalPoint("Value[3];DisplayName[Não Informado]")]
	public static DomainKeyPair NaoInformado
	{
		get
		{
			return _NaoInformado;
		}
	}

	private static DomainKeyPair _Feminino = new DomainKeyPair
	{
		Value = "2",
		DisplayName = "Feminino"
	};

	private static DomainKeyPair _Masculino = new DomainKeyPair
	{
		Value = "1",
		DisplayName = "Masculino"
	};

	/// <summary>
	/// Code "3" keeps the accented label, matching GetValues rather than GetNames.
	/// </summary>
	private static DomainKeyPair _NaoInformado = new DomainKeyPair
	{
		Value = "3",
		DisplayName = "Não Informado"
	};
}
}
