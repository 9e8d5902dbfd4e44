/*
 * Holds seven string codes for the presence indicator, each with a display text, a member name and
 * a static DomainKeyPair property that repeats the same pair. GetValues maps each code to its
 * display text and GetNames maps each code to its member name. Neither method caches anything:
 * both build a fresh dictionary on every call, so callers never share one instance.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.Domains
{
	public class LX_INDICADOR_PRESENCA {

		/// <summary>
		/// A new dictionary is returned per call, so a caller may change it freely. Keys are
		/// strings, so a lookup must use "1" and not the number 1. Ordinal string order puts "100"
		/// between "1" and "2".
		/// </summary>
		public static Dictionary<string, string> GetValues() {
			var result = new Dictionary<string, string>();
			result.Add("100", "Nao se aplica");
			result.Add("1", "Operação Presencial");
			result.Add("2", "Operação pela Internet");
			result.Add("3", "Operação por Teleatendimento");
			result.Add("4", "NFC-e com Entrega em Domicílio");
			result.Add("9", "Operação não presencial / Outros");
			result.Add("5", "Operação presencial fora do estabelecimento");
			return result;
		}

		/// <summary>
		/// Each value is the name of the static property below that carries the same code, e.g. "4"
		/// gives "OperacaoEntegraDomicilio".
		/// </summary>
		public static Dictionary<string, string> GetNames() {
			var result = new Dictionary<string, string>();
			result.Add("100", "NaoSeAplica");
			result.Add("1", "OperacaoPresencial");
			result.Add("2", "OperacaoInternet");
			result.Add("3", "OperacaoTeleatendimento");
			result.Add("4", "OperacaoEntegraDomicilio");
			result.Add("9", "OperacaoNaoPresencial");
			result.Add("5", "OperacaoPresencialForaEstabelecimento");
			return result;
		}

		/// <summary>
		/// Each field is built once at type initialization, and its property returns that same
		/// instance on every read. Adding a code means updating both dictionaries, a field, a
		/// property and its FunctionalPoint text together, and Dictionary.Add throws on a repeated
		/// key.
		/// </summary>
		static DomainKeyPair _NaoSeAplica = new DomainKeyPair { Value = "100", DisplayName = "Nao se aplica" };
		[FunctionalPoint("Value[100];DisplayName[Nao se aplica]")]
		public static DomainKeyPair NaoSeAplica {
			get { return _NaoSeAplica; }
		}

		static DomainKeyPair _OperacaoPresencial = new DomainKeyPair { Value = "1", DisplayName = "Operação Presencial" };
		[FunctionalPoint("Value[1];DisplayName[Operação Presencial]")]
		public static DomainKeyPair OperacaoPresencial {
			get { return _OperacaoPresencial; }
		}

		static DomainKeyPair _OperacaoInternet = new DomainKeyPair { Value = "2", DisplayName = "Operação pela Internet" };
		[FunctionalPoint("Value[2];DisplayName[Operação pela Internet]")]
		public static DomainKeyPair OperacaoInternet {
			get { return _OperacaoInternet; }
		}

		static DomainKeyPair _OperacaoTeleatendimento = new DomainKeyPair { Value = "3", DisplayName = "Operação por Teleatendimento" };
		[FunctionalPoint("Value[3];DisplayName[Operação por Teleatendimento]")]
		public static DomainKeyPair OperacaoTeleatendimento {
			get { return _OperacaoTeleatendimento; }
		}

		static DomainKeyPair _OperacaoEntegraDomicilio = new DomainKeyPair { Value = "4", DisplayName = "NFC-e com Entrega em Domicílio" };
		[FunctionalPoint("Value[4];DisplayName[NFC-e com Entrega em Domicílio]")]
		public static DomainKeyPair OperacaoEntegraDomicilio {
			get { return _OperacaoEntegraDomicilio; }
		}

		static DomainKeyPair _OperacaoNaoPresencial = new DomainKeyPair { Value = "9", DisplayName = "Operação não presencial / Outros" };
		[FunctionalPoint("Value[9];DisplayName[Operação não presencial / Outros]")]
		public static DomainKeyPair OperacaoNaoPresencial {
			get { return _OperacaoNaoPresencial; }
		}

		static DomainKeyPair _OperacaoPresencialForaEstabelecimento = new DomainKeyPair { Value = "5", DisplayName = "Operação presencial fora do estabelecimento" };
		[FunctionalPoint("Value[5];DisplayName[Operação presencial fora do estabelecimento]")]
		public static DomainKeyPair OperacaoPresencialForaEstabelecimento {
			get { return _OperacaoPresencialForaEstabelecimento; }
		}

	}
}
