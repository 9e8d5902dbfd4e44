using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.CadastroBase.BV.Domains
{
  			/// <summary>
  			/// Code table for invoice tax incidence; keys are one-digit strings, and each key must
  			/// match across GetValues, GetNames and the static DomainKeyPair members below.
  			/// </summary>
  			public class LX_INCIDENCIA 
	{
		/// <summary>
		/// Built on the first GetValues call and then shared by every caller for the life of the
		/// process.
		/// </summary>
		private static Dictionary<string, string> domainValues;

		private static readonly object domainValuesLock = new object();

		/// <summary>
		/// Maps each code to its full display text. The check-then-create runs under a lock, so
		/// the table is built once.
		/// </summary>
		public static Dictionary<string, string> GetValues()
		{
			// Adding a code that is already present throws ArgumentException, so each key may
			// appear only once in this block.
			lock (domainValuesLock)
			{
			if (domainValues == null)
			{
				domainValues = new Dictionary<string, string>();
					domainValues.Add("1", "Agregar ao valor total da Nota (IPI sobre o valor do item)");
					domainValues.Add("6", "Agregar somente no total da Nota (IPI-E e ICMS-ST/SN da Devolução)");
					domainValues.Add("2", "Descontar do valor total da Nota (IRRF a ser recolhido)");
					// The trailing space is part of the display text and matches the DisplayName
					// of Desembutir.
					domainValues.Add("4", "Desembutir e agregar o valor do Imposto (IPI s/venda cupom) ");
					domainValues.Add("3", "Destaca valor do Imposto (ICMS sobre valor da Nota)");
					domainValues.Add("5", "Embutir e destacar o valor do Imposto (ICMS quando tabela de preço é líquida de ICMS embutido)");
					domainValues.Add("7", "Não Desconta ICMS Desoneração do Valor Total da Nota Fiscal (ICMS-DES)");
				}
			}

			return domainValues;
		}
		/// <summary>
		/// Maps each code to its member name; a new dictionary is built on every call, so callers
		/// may change it freely.
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
				var result = new Dictionary<string, string>();
					result.Add("1", "Agregar");
					result.Add("6", "AgregarSomente");
					result.Add("2", "Descontar");
					result.Add("4", "Desembutir");
					result.Add("3", "Destacar");
					result.Add("5", "Embutir");
					result.Add("7", "NaoDescontarICMS");
				return result;
		}
  


		/// <summary>
		/// Keep Value and DisplayName equal to the GetValues entry for the same code; the
		/// FunctionalPoint text repeats both and must be changed with them.
		/// </summary>
		private static DomainKeyPair _Agregar = new DomainKeyPair { Value = "1", DisplayName = "Agregar ao valor total da Nota (IPI sobre o valor do item)" };		/// <summary>
		/// Value[1];DisplayName[Agregar ao valor total da Nota (IPI sobre o valor do item)]
		/// </summary>
		[FunctionalPoint("Value[1];DisplayName[Agregar ao valor total da Nota (IPI sobre o valor do item)]")]
		public static DomainKeyPair Agregar
		{
			get { return _Agregar; }
		}

		private static DomainKeyPair _AgregarSomente = new DomainKeyPair { Value = "6", DisplayName = "Agregar somente no total da Nota (IPI-E e ICMS-ST/SN da Devolução)" };		/// <summary>
		/// Value[6];DisplayName[Agregar somente no total da Nota (IPI-E e ICMS-ST/SN da Devolução)]
		/// </summary>
		[FunctionalPoint("Value[6];DisplayName[Agregar somente no total da Nota (IPI-E e ICMS-ST/SN da Devolução)]")]
		public static DomainKeyPair AgregarSomente
		{
			get { return _AgregarSomente; }
		}

		private static DomainKeyPair _Descontar = new DomainKeyPair { Value = "2", DisplayName = "Descontar do valor total da Nota (IRRF a ser recolhido)" };		/// <summary>
		/// Value[2];DisplayName[Descontar do valor total da Nota (IRRF a ser recolhido)]
		/// </summary>
		[FunctionalPoint("Value[2];DisplayName[Descontar do valor total da Nota (IRRF a ser recolhido)]")]
		public static DomainKeyPair Descontar
		{
			get { return _Descontar; }
		}

		private static DomainKeyPair _Desembutir = new DomainKeyPair { Value = "4", DisplayName = "Desembutir e agregar o valor do Imposto (IPI s/venda cupom) " };		/// <summary>
		/// Value[4];DisplayName[Desembutir e agregar o valor do Imposto (IPI s/venda cupom) ]
		/// </summary>
		[FunctionalPoint("Value[4];DisplayName[Desembutir e agregar o valor do Imposto (IPI s/venda cupom) ]")]
		public static DomainKeyPair Desembutir
		{
			get { return _Desembutir; }
		}

		private static DomainKeyPair _Destacar = new DomainKeyPair { Value = "3", DisplayName = "Destaca valor do Imposto (ICMS sobre valor da Nota)" };		/// <summary>
		/// Value[3];DisplayName[Destaca valor do Imposto (ICMS sobre valor da Nota)]
		/// </summary>
		[FunctionalPoint("Value[3];DisplayName[Destaca valor do Imposto (ICMS sobre valor da Nota)]")]
		public static DomainKeyPair Destacar
		{
			get { return _Destacar; }
		}

		private static DomainKeyPair _Embutir = new DomainKeyPair { Value = "5", DisplayName = "Embutir e destacar o valor do Imposto (ICMS quando tabela de preço é líquida de ICMS embutido)" };		/// <summary>
		/// Value[5];DisplayName[Embutir e destacar o valor do Imposto (ICMS quando tabela de preço é líquida de ICMS embutido)]
		/// </summary>
		[FunctionalPoint("Value[5];DisplayName[Embutir e destacar o valor do Imposto (ICMS quando tabela de preço é líquida de ICMS embutido)]")]
		public static DomainKeyPair Embutir
		{
			get { return _Embutir; }
		}

		/// <summary>
		/// Code 7 was added after the others, so the keys are not contiguous in the order they are
		/// listed; lookups go by key, never by position.
		/// </summary>
		private static DomainKeyPair _NaoDescontarICMS = new DomainKeyPair { Value = "7", DisplayName = "Não Desconta ICMS Desoneração do Valor Total da Nota Fiscal (ICMS-DES)" };		/// <summary>
		/// Value[7];DisplayName[Não Desconta ICMS Desoneração do Valor Total da Nota Fiscal (ICMS-DES)]
		/// </summary>
		[FunctionalPoint("Value[7];DisplayName[Não Desconta ICMS Desoneração do Valor Total da Nota Fiscal (ICMS-DES)]")]
		public static DomainKeyPair NaoDescontarICMS
		{
			get { return _NaoDescontarICMS; }
		}


	}

}
