/*
 * Defines seven codes, keyed "1" to "7", each with a long Portuguese description of how a tax
 * amount is treated against an invoice total. GetValues builds one shared key-to-description
 * dictionary on first use, guarded by a lock, and returns it on every call. GetNames returns a new
 * dictionary per call that maps the same keys to short names equal to the property names. Each
 * static property returns a prebuilt DomainKeyPair whose Value and DisplayName repeat its
 * GetValues entry and its FunctionalPoint string.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.Regra.Federado.BV.Domains
{
	using System.Collections.Generic;
	
	
	public class LX_INCIDENCIA
	{
		
		/// <summary>
		/// Null until first filled, then shared by every caller for the life of the process.
		/// </summary>
		private static Dictionary<string, string> domainValues;
		
		private static readonly object domainValuesLock = new object();
		
		public static Dictionary<string, string> GetValues()
		{
			// Serialises the null check and the fill, so only one dictionary is ever built.
			// Without it, concurrent first calls could each assign their own.
			lock (domainValuesLock)
			{
			if ((domainValues == null))
			{
				domainValues = new Dictionary<string, string>();
				// Entries are added in alphabetical order of their names, so keys run 1, 6, 2, 4,
				// 3, 5, 7. Code needing key order must sort them itself.
				domainValues.Add("1", "Agregar ao valor total da Nota (IPI sobre o valor do item)");
				domainValues.Add("6", "Agregar somente no total da Nota (IPI-E e ICMS-ST/SN da Devolução)");
				domainValues.Add("2", "Descontar do valor total da Nota (IRRF a ser recolhido)");
				// This description ends with a space. The same trailing space is in the attribute
				// and in _Desembutir, so exact text comparisons must include it.
				domainValues.Add("4", "Desembutir e agregar o valor do Imposto (IPI s/venda cupom) ");
				domainValues.Add("3", "Destaca valor do Imposto (ICMS sobre valor da Nota)");
				domainValues.Add("5", "Embutir e destacar o valor do Imposto (ICMS quando tabela de preço é líquida de ICMS embutido)");
				domainValues.Add("7", "Não Desconta ICMS Desoneração do Valor Total da Nota Fiscal (ICMS-DES)");
			}
			}
			return domainValues;
		}
		
		public static Dictionary<string, string> GetNames()
		{
			// The names are the property names, so a key read from data can be mapped back to the
			// matching property by name.
			Dictionary<string, string> list = new System.Collections.Generic.Dictionary<string, string>();
			list.Add("1", "Agregar");
			list.Add("6", "AgregarSomente");
			list.Add("2", "Descontar");
			list.Add("4", "Desembutir");
			list.Add("3", "Destacar");
			list.Add("5", "Embutir");
			list.Add("7", "NaoDescontarICMS");
			return list;
		}
		
		[Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Agregar ao valor total da Nota (IPI sobre o valor do item)]")]
		public static Beltaro.Tools.DomainKeyPair Agregar
		{
			get
			{
				return _Agregar;
			}
		}
		
		[Beltaro.Tools.FunctionalPoint("Value[6];DisplayName[Agregar somente no total da Nota (IPI-E e ICMS-ST/SN da Devolução)]")]
		public static Beltaro.Tools.DomainKeyPair AgregarSomente
		{
			get
			{
				return _AgregarSomente;
			}
		}
		
		[Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Descontar do valor total da Nota (IRRF a ser recolhido)]")]
		public static Beltaro.Tools.DomainKeyPair Descontar
		{
			get
			{
				return _Descontar;
			}
		}
		
		[Beltaro.Tools.FunctionalPoint("Value[4];DisplayName[Desembutir e agregar o valor do Imposto (IPI s/venda cupom) ]")]
		public static Beltaro.Tools.DomainKeyPair Desembutir
		{
			get
			{
				return _Desembutir;
			}
		}
		
		[Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Destaca valor do Imposto (ICMS sobre valor da Nota)]")]
		public static Beltaro.Tools.DomainKeyPair Destacar
		{
			get
			{
				return _Destacar;
			}
		}
		
		[Beltaro.Tools.FunctionalPoint("Value[5];DisplayName[Embutir e destacar o valor do Imposto (ICMS quando tabela de preço é líquida de ICMS embutido)]")]
		public static Beltaro.Tools.DomainKeyPair Embutir
		{
			get
			{
				return _Embutir;
			}
		}
		
		/// <summary>
		/// Key "7" is the highest and is added last in every view.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Value[7];DisplayName[Não Desconta ICMS Desoneração do Valor Total da Nota Fiscal (ICMS-DES)]")]
		public static Beltaro.Tools.DomainKeyPair NaoDescontarICMS
		{
			get
			{
				return _NaoDescontarICMS;
			}
		}
		
		/// <summary>
		/// Static initializers create each pair once, before any member of the class is first used.
		/// Each property read therefore returns the same object.
		/// </summary>
		private static Beltaro.Tools.DomainKeyPair _Agregar = new Beltaro.Tools.DomainKeyPair
			{
				Value = "1", DisplayName = "Agregar ao valor total da Nota (IPI sobre o valor do item)",
			};
		
		private static Beltaro.Tools.DomainKeyPair _AgregarSomente = new Beltaro.Tools.DomainKeyPair
			{
				Value = "6", DisplayName = "Agregar somente no total da Nota (IPI-E e ICMS-ST/SN da Devolução)",
			};
		
		private static Beltaro.Tools.DomainKeyPair _Descontar = new Beltaro.Tools.DomainKeyPair
			{
				Value = "2", DisplayName = "Descontar do valor total da Nota (IRRF a ser recolhido)",
			};
		
		private static Beltaro.Tools.DomainKeyPair _Desembutir = new Beltaro.Tools.DomainKeyPair
			{
				Value = "4", DisplayName = "Desembutir e agregar o valor do Imposto (IPI s/venda cupom) ",
			};
		
		private static Beltaro.Tools.DomainKeyPair _Destacar = new Beltaro.Tools.DomainKeyPair
			{
				Value = "3", DisplayName = "Destaca valor do Imposto (ICMS sobre valor da Nota)",
			};
		
		private static Beltaro.Tools.DomainKeyPair _Embutir = new Beltaro.Tools.DomainKeyPair
			{
				Value = "5", DisplayName = "Embutir e destacar o valor do Imposto (ICMS quando tabela de preço é líquida de ICMS embutido)",
			};
		
		private static Beltaro.Tools.DomainKeyPair _NaoDescontarICMS = new Beltaro.Tools.DomainKeyPair
			{
				Value = "7", DisplayName = "Não Desconta ICMS Desoneração do Valor Total da Nota Fiscal (ICMS-DES)",
			};
	}
}
#pragma warning restore 1591
