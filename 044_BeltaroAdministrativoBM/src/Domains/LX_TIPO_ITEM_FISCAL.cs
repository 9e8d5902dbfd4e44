/*
 * Fixed catalogue of the string codes 1 to 3, exposed as two fresh-per-call dictionaries and three
 * shared static DomainKeyPair properties. GetValues gives display text, while GetNames gives
 * accent-free identifiers matching the property names: code 1 maps to Não Produtivo in one and
 * NaoProdutivo in the other. Keys are strings, so lookups use "1", not an integer.
 */
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM.Domains
{
	public class LX_TIPO_ITEM_FISCAL
	{
		public static Dictionary<string, string> GetValues()
		{
			var myDict = new Dictionary<string, string>();

			myDict.Add("1", "Não Produtivo");
			myDict.Add("2", "Produtivo");
			myDict.Add("3", "Serviço");
			return myDict;
		}

		public static Dictionary<string, string> GetNames()
		{
			var myDict = new Dictionary<string, string>();

			myDict.Add("1", "NaoProdutivo");
			myDict.Add("2", "Produtivo");
			myDict.Add("3", "Servico");
			return myDict;
		}

		private static DomainKeyPair _NaoProdutivo = new DomainKeyPair {Value = "1", DisplayName = "Não Produtivo"};

		[FunctionalPoint("Value[1];DisplayName[Não Produtivo]")]
		public static DomainKeyPair NaoProdutivo
		{
			get { return _NaoProdutivo; }
		}

		private static DomainKeyPair _Produtivo = new DomainKeyPair {Value = "2", DisplayName = "Produtivo"};

		[FunctionalPoint("Value[2];DisplayName[Produtivo]")]
		public static DomainKeyPair Produtivo
		{
			get { return _Produtivo; }
		}

		private static DomainKeyPair _Servico = new DomainKeyPair {Value = "3", DisplayName = "Serviço"};

		[FunctionalPoint("Value[3];DisplayName[Serviço]")]
		public static DomainKeyPair Servico
		{
			get { return _Servico; }
		}
	}
}
