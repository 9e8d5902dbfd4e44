/*
 * Maps seven codes, "1" to "7", to long descriptive labels and to short member names, and exposes
 * each code as a static DomainKeyPair property. GetValues builds the label map once under a lock
 * and shares it. GetNames returns a fresh name map per call, and the properties hand back pairs
 * set in static field initializers. For any code, GetValues gives the label and GetNames gives the
 * identifier of the matching property, whose Value is that code. For example, "5" yields the
 * Embutir label, the text "Embutir" and Embutir.Value "5".
 */
using Beltaro.Tools;
using System.ComponentModel.Composition;
using System.Collections.Generic;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains
{
	public class LX_INCIDENCIA
	{
		/// <summary>
		/// Holds the shared label map once it is built; GetValues is the only place that assigns
		/// it.
		/// </summary>
		private static Dictionary<string,string> domainValues;
		private static readonly object domainValuesLock = new object();
		public static Dictionary<string,string> GetValues() {
			lock(domainValuesLock) {
			// Keys are strings, so a lookup by "6" succeeds while "06" does not. Entries run in
			// alphabetical order of member name, which puts "6" (AgregarSomente) second, right
			// after "1" (Agregar).
			if(domainValues == null) {
				domainValues = new Dictionary<string,string>();
				domainValues.Add("1","Agregar ao valor total da Nota (IPI sobre o valor do item)");
				domainValues.Add("6","Agregar somente no total da Nota (IPI-E e ICMS-ST/SN da Devolução)");
				domainValues.Add("2","Descontar do valor total da Nota (IRRF a ser recolhido)");
				// The label for "4" ends with a space, and the field and the attribute for
				// Desembutir carry the same trailing space. The three texts stay equal only if
				// they are edited together.
				domainValues.Add("4","Desembutir e agregar o valor do Imposto (IPI s/venda cupom) ");
				domainValues.Add("3","Destaca valor do Imposto (ICMS sobre valor da Nota)");
				domainValues.Add("5","Embutir e destacar o valor do Imposto (ICMS quando tabela de preço é líquida de ICMS embutido)");
				domainValues.Add("7","Não Desconta ICMS Desoneração do Valor Total da Nota Fiscal (ICMS-DES)");
			}
			}
			return domainValues;
		}

		/// <summary>
		/// Builds a new dictionary per call with the same seven keys as GetValues; each value is
		/// the identifier of a property declared below.
		/// </summary>
		public static Dictionary<string,string> GetNames() {
			Dictionary<string,string> resultado = new Dictionary<string,string>();
			resultado.Add("1","Agregar");
			resultado.Add("6","AgregarSomente");
			resultado.Add("2","Descontar");
			resultado.Add("4","Desembutir");
			resultado.Add("3","Destacar");
			resultado.Add("5","Embutir");
			resultado.Add("7","NaoDescontarICMS");
			return resultado;
		}

		/// <summary>
		/// Each pair is created when the class is first initialised, and its getter returns it
		/// unchanged. The FunctionalPoint text repeats Value and DisplayName, so both must change
		/// together.
		/// </summary>
		private static DomainKeyPair _Agregar = new DomainKeyPair{Value="1",DisplayName="Agregar ao valor total da Nota (IPI sobre o valor do item)"};
		[FunctionalPoint("Value[1];DisplayName[Agregar ao valor total da Nota (IPI sobre o valor do item)]")]
		public static DomainKeyPair Agregar {
			get {return _Agregar;}
		}

		private static DomainKeyPair _AgregarSomente = new DomainKeyPair{Value="6",DisplayName="Agregar somente no total da Nota (IPI-E e ICMS-ST/SN da Devolução)"};
		[FunctionalPoint("Value[6];DisplayName[Agregar somente no total da Nota (IPI-E e ICMS-ST/SN da Devolução)]")]
		public static DomainKeyPair AgregarSomente {
			get {return _AgregarSomente;}
		}

		private static DomainKeyPair _Descontar = new DomainKeyPair{Value="2",DisplayName="Descontar do valor total da Nota (IRRF a ser recolhido)"};
		[FunctionalPoint("Value[2];DisplayName[Descontar do valor total da Nota (IRRF a ser recolhido)]")]
		public static DomainKeyPair Descontar {
			get {return _Descontar;}
		}

		private static DomainKeyPair _Desembutir = new DomainKeyPair{Value="4",DisplayName="Desembutir e agregar o valor do Imposto (IPI s/venda cupom) "};
		[FunctionalPoint("Value[4];DisplayName[Desembutir e agregar o valor do Imposto (IPI s/venda cupom) ]")]
		public static DomainKeyPair Desembutir {
			get {return _Desembutir;}
		}

		private static DomainKeyPair _Destacar = new DomainKeyPair{Value="3",DisplayName="Destaca valor do Imposto (ICMS sobre valor da Nota)"};
		[FunctionalPoint("Value[3];DisplayName[Destaca valor do Imposto (ICMS sobre valor da Nota)]")]
		public static DomainKeyPair Destacar {
			get {return _Destacar;}
		}

		private static DomainKeyPair _Embutir = new DomainKeyPair{Value="5",DisplayName="Embutir e destacar o valor do Imposto (ICMS quando tabela de preço é líquida de ICMS embutido)"};
		[FunctionalPoint("Value[5];DisplayName[Embutir e destacar o valor do Imposto (ICMS quando tabela de preço é líquida de ICMS embutido)]")]
		public static DomainKeyPair Embutir {
			get {return _Embutir;}
		}

		private static DomainKeyPair _NaoDescontarICMS = new DomainKeyPair{Value="7",DisplayName="Não Desconta ICMS Desoneração do Valor Total da Nota Fiscal (ICMS-DES)"};
		[FunctionalPoint("Value[7];DisplayName[Não Desconta ICMS Desoneração do Valor Total da Nota Fiscal (ICMS-DES)]")]
		public static DomainKeyPair NaoDescontarICMS {
			get {return _NaoDescontarICMS;}
		}
	}
}
