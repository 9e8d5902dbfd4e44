/*
 * Maps payment-method codes to labels: "1" credit card, "2" debit card, "3" balance and "4" Pix. A
 * lock-guarded shared dictionary holds the labels, and GetNames returns a fresh dictionary of
 * property identifiers. Four static DomainKeyPair properties carry the same code-label pairs.
 */
using Beltaro.Tools;
using System.Collections.Generic;
namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
public class dmvLxTipoCartao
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
			domainValues.Add("1","Cartão de Crédito");
			domainValues.Add("2","Cartão de débito");
			domainValues.Add("4","Pix");
			domainValues.Add("3","Saldo (Moedeiro)");
		}
		}
		return domainValues;
	}

	/// <summary>
	/// Identifiers drop accents, spaces and parentheses, so "1" yields "Cartaodecredito" and "3"
	/// yields "Saldo" rather than the label "Saldo (Moedeiro)".
	/// </summary>
	public static Dictionary<string,string> GetNames()
	{
		Dictionary<string,string> dictionary = new Dictionary<string,string>();
		dictionary.Add("1","Cartaodecredito");
		dictionary.Add("2","Cartaodedebito");
		dictionary.Add("4","Pix");
		dictionary.Add("3","Saldo");
		return dictionary;
	}

	[FunctionalPoint("Value[1];DisplayName[Cartão de Crédito]")]
	public static DomainKeyPair Cartaodecredito
	{
		get
		{
			return _Cartaodecredito;
		}
	}

	[FunctionalPoint("Value[2];DisplayName[Cartão de débito]")]
	public static DomainKeyPair Cartaodedebito
	{
		get
		{
			return _Cartaodedebito;
		}
	}

	[FunctionalPoint("Value[4];DisplayName[Pix]")]
	public static DomainKeyPair Pix
	{
		get
		{
			return _Pix;
		}
	}

	/// <summary>
	/// The attribute and the private field both hold the full label, including the parenthesised
	/// word. Keep them equal to the GetValues entry for code "3".
	/// </summary>
	[FunctionalPoint("Value[3];DisplayName[Saldo (Moedeiro)]")]
	public static DomainKeyPair Saldo
	{
		get
		{
			return _Saldo;
		}
	}

	private static DomainKeyPair _Cartaodecredito = new DomainKeyPair
	{
		Value = "1",
		DisplayName = "Cartão de Crédito"
	};

	private static DomainKeyPair _Cartaodedebito = new DomainKeyPair
	{
		Value = "2",
		DisplayName = "Cartão de débito"
	};

	private static DomainKeyPair _Pix = new DomainKeyPair
	{
		Value = "4",
		DisplayName = "Pix"
	};

	private static DomainKeyPair _Saldo = new DomainKeyPair
	{
		Value = "3",
		DisplayName = "Saldo (Moedeiro)"
	};
}
}
