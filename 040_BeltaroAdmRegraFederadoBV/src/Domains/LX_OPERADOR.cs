/*
 * Maps four arithmetic operator symbols, "+", "/", "*" and "-", to Portuguese operation names.
 * GetValues caches one shared dictionary on first call under a lock, and GetNames builds a new one
 * each call. Each symbol also has a static property returning a prebuilt DomainKeyPair. Unlike
 * numeric-key lists, here the key itself is the symbol.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.Regra.Federado.BV.Domains
{
	using System.Collections.Generic;
	
	
	public class LX_OPERADOR
	{
		
		private static Dictionary<string, string> domainValues;
		
		private static readonly object domainValuesLock = new object();
		
		public static Dictionary<string, string> GetValues()
		{
			lock (domainValuesLock)
			{
			if ((domainValues == null))
			{
				domainValues = new Dictionary<string, string>();
				// Keys are one-character strings, so a lookup must pass "+", not the char '+'.
				domainValues.Add("+", "Adição");
				domainValues.Add("/", "Divisão");
				domainValues.Add("*", "Multiplicação");
				domainValues.Add("-", "Subtração");
			}
			}
			return domainValues;
		}
		
		public static Dictionary<string, string> GetNames()
		{
			// Here the names keep their accents and equal the GetValues text exactly, so both
			// dictionaries hold the same pairs.
			Dictionary<string, string> list = new System.Collections.Generic.Dictionary<string, string>();
			list.Add("+", "Adição");
			list.Add("/", "Divisão");
			list.Add("*", "Multiplicação");
			list.Add("-", "Subtração");
			return list;
		}
		
		/// <summary>
		/// The property names contain accented letters, which are valid C# identifiers, and callers
		/// must spell them exactly that way.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Value[+];DisplayName[Adição]")]
		public static Beltaro.Tools.DomainKeyPair Adição
		{
			get
			{
				return _Adição;
			}
		}
		
		[Beltaro.Tools.FunctionalPoint("Value[/];DisplayName[Divisão]")]
		public static Beltaro.Tools.DomainKeyPair Divisão
		{
			get
			{
				return _Divisão;
			}
		}
		
		[Beltaro.Tools.FunctionalPoint("Value[*];DisplayName[Multiplicação]")]
		public static Beltaro.Tools.DomainKeyPair Multiplicação
		{
			get
			{
				return _Multiplicação;
			}
		}
		
		[Beltaro.Tools.FunctionalPoint("Value[-];DisplayName[Subtração]")]
		public static Beltaro.Tools.DomainKeyPair Subtração
		{
			get
			{
				return _Subtração;
			}
		}
		
		/// <summary>
		/// Value holds the operator symbol itself, matching the key used in both dictionaries.
		/// </summary>
		private static Beltaro.Tools.DomainKeyPair _Adição = new Beltaro.Tools.DomainKeyPair
			{
				Value = "+", DisplayName = "Adição",
			};
		
		private static Beltaro.Tools.DomainKeyPair _Divisão = new Beltaro.Tools.DomainKeyPair
			{
				Value = "/", DisplayName = "Divisão",
			};
		
		private static Beltaro.Tools.DomainKeyPair _Multiplicação = new Beltaro.Tools.DomainKeyPair
			{
				Value = "*", DisplayName = "Multiplicação",
			};
		
		private static Beltaro.Tools.DomainKeyPair _Subtração = new Beltaro.Tools.DomainKeyPair
			{
				Value = "-", DisplayName = "Subtração",
			};
	}
}
#pragma warning restore 1591
