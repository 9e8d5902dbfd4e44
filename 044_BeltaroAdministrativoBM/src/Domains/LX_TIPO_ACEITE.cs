/*
 * Fixed catalogue of the string codes 1 to 3, exposed as two dictionaries and three shared static
 * DomainKeyPair properties. GetNames returns exactly the same pairs as GetValues. Each dictionary
 * call builds a fresh instance. A new code must be added to both dictionaries, to a backing field
 * and to its FunctionalPoint string, or the views will disagree.
 */
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM.Domains
{
	public class LX_TIPO_ACEITE
	{
		public static Dictionary<string, string> GetValues()
		{
			var myDict = new Dictionary<string, string>();

			myDict.Add("1", "Aprovada");
			myDict.Add("2", "Rejeitada");
			myDict.Add("3", "Desativada");
			return myDict;
		}

		public static Dictionary<string, string> GetNames()
		{
			var myDict = new Dictionary<string, string>();

			myDict.Add("1", "Aprovada");
			myDict.Add("2", "Rejeitada");
			myDict.Add("3", "Desativada");
			return myDict;
		}

		private static DomainKeyPair _Aprovada = new DomainKeyPair {Value = "1", DisplayName = "Aprovada"};

		[FunctionalPoint("Value[1];DisplayName[Aprovada]")]
		public static DomainKeyPair Aprovada
		{
			get { return _Aprovada; }
		}

		private static DomainKeyPair _Rejeitada = new DomainKeyPair {Value = "2", DisplayName = "Rejeitada"};

		[FunctionalPoint("Value[2];DisplayName[Rejeitada]")]
		public static DomainKeyPair Rejeitada
		{
			get { return _Rejeitada; }
		}

		private static DomainKeyPair _Desativada = new DomainKeyPair {Value = "3", DisplayName = "Desativada"};

		[FunctionalPoint("Value[3];DisplayName[Desativada]")]
		public static DomainKeyPair Desativada
		{
			get { return _Desativada; }
		}
	}
}
