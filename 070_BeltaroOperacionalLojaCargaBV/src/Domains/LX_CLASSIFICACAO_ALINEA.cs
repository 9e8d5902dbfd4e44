/*
 * Maps the six codes "1" to "6" to display labels and to member names, and exposes each code as a
 * static DomainKeyPair property. GetValues builds one shared label map under a lock. GetNames
 * builds a fresh name map on every call. Each property returns a pair set in a static field
 * initializer. For every code the three agree: the label equals the pair's DisplayName, and the
 * name equals the property identifier. For example, "4" gives "Apresentação Indevida" and
 * "ApresentacaoIndevida".
 */
using Beltaro.Tools;
using System.ComponentModel.Composition;
using System.Collections.Generic;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains
{
	public class LX_CLASSIFICACAO_ALINEA
	{
		/// <summary>
		/// Null until the first GetValues call, then the one map handed to every caller for the
		/// life of the process.
		/// </summary>
		private static Dictionary<string,string> domainValues;
		private static readonly object domainValuesLock = new object();
		public static Dictionary<string,string> GetValues() {
			lock(domainValuesLock) {
			// Entries are added in alphabetical order of member name, not by code. Each key must
			// appear once, because Dictionary.Add throws ArgumentException on a repeated key.
			if(domainValues == null) {
				domainValues = new Dictionary<string,string>();
				domainValues.Add("4","Apresentação Indevida");
				domainValues.Add("3","Cheque com Irregularidade");
				domainValues.Add("1","Cheque sem Provisão de Fundos");
				domainValues.Add("5","Emissão Indevida");
				domainValues.Add("6","A Serem Empregados pela Instituição Financeira");
				domainValues.Add("2","Impedimento ao Pagamento");
			}
			}
			return domainValues;
		}

		/// <summary>
		/// Returns a new dictionary each time, so a caller may change it without affecting other
		/// callers or the map from GetValues.
		/// </summary>
		public static Dictionary<string,string> GetNames() {
			Dictionary<string,string> resultado = new Dictionary<string,string>();
			resultado.Add("4","ApresentacaoIndevida");
			resultado.Add("3","ChequeIrregular");
			resultado.Add("1","ChequeSemProvisaoFundo");
			resultado.Add("5","EmissaoIndevida");
			resultado.Add("6","EmpregadoPelaInstituicaoFinanceira");
			resultado.Add("2","ImpedimentoPagamento");
			return resultado;
		}

		/// <summary>
		/// Set once when the class is initialised. The FunctionalPoint text below repeats this
		/// Value and DisplayName, so an edit to one must be copied to the other.
		/// </summary>
		private static DomainKeyPair _ApresentacaoIndevida = new DomainKeyPair{Value="4",DisplayName="Apresentação Indevida"};
		[FunctionalPoint("Value[4];DisplayName[Apresentação Indevida]")]
		public static DomainKeyPair ApresentacaoIndevida {
			get {return _ApresentacaoIndevida;}
		}

		private static DomainKeyPair _ChequeIrregular = new DomainKeyPair{Value="3",DisplayName="Cheque com Irregularidade"};
		[FunctionalPoint("Value[3];DisplayName[Cheque com Irregularidade]")]
		public static DomainKeyPair ChequeIrregular {
			get {return _ChequeIrregular;}
		}

		private static DomainKeyPair _ChequeSemProvisaoFundo = new DomainKeyPair{Value="1",DisplayName="Cheque sem Provisão de Fundos"};
		[FunctionalPoint("Value[1];DisplayName[Cheque sem Provisão de Fundos]")]
		public static DomainKeyPair ChequeSemProvisaoFundo {
			get {return _ChequeSemProvisaoFundo;}
		}

		private static DomainKeyPair _EmissaoIndevida = new DomainKeyPair{Value="5",DisplayName="Emissão Indevida"};
		[FunctionalPoint("Value[5];DisplayName[Emissão Indevida]")]
		public static DomainKeyPair EmissaoIndevida {
			get {return _EmissaoIndevida;}
		}

		private static DomainKeyPair _EmpregadoPelaInstituicaoFinanceira = new DomainKeyPair{Value="6",DisplayName="A Serem Empregados pela Instituição Financeira"};
		[FunctionalPoint("Value[6];DisplayName[A Serem Empregados pela Instituição Financeira]")]
		public static DomainKeyPair EmpregadoPelaInstituicaoFinanceira {
			get {return _EmpregadoPelaInstituicaoFinanceira;}
		}

		private static DomainKeyPair _ImpedimentoPagamento = new DomainKeyPair{Value="2",DisplayName="Impedimento ao Pagamento"};
		[FunctionalPoint("Value[2];DisplayName[Impedimento ao Pagamento]")]
		public static DomainKeyPair ImpedimentoPagamento {
			get {return _ImpedimentoPagamento;}
		}
	}
}
