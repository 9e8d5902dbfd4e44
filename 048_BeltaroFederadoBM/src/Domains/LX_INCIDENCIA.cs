namespace Beltaro.Federado.BM.Domains
{
	using System.Collections.Generic;
	using Beltaro.Tools;
		
	/// <summary>
	/// Tax incidence codes "1" to "7". Each label says how the tax amount is applied to the note
	/// total: added, subtracted, highlighted, removed from an embedded price, embedded, added only
	/// to the total, or not subtracted.
	/// </summary>
	public  class LX_INCIDENCIA
	{
		
		
		/// <summary>
		/// New dictionary per call, mapping code to label. A duplicate Value among the seven
		/// members makes Add throw.
		/// </summary>
		public static Dictionary<string, string> GetValues()
		{
			Dictionary<string, string> Result = new Dictionary<string, string>();
			Result.Add(Beltaro.Federado.BM.Domains.LX_INCIDENCIA.Agregar.Value, Beltaro.Federado.BM.Domains.LX_INCIDENCIA.Agregar.DisplayName);
			Result.Add(Beltaro.Federado.BM.Domains.LX_INCIDENCIA.Descontar.Value, Beltaro.Federado.BM.Domains.LX_INCIDENCIA.Descontar.DisplayName);
			Result.Add(Beltaro.Federado.BM.Domains.LX_INCIDENCIA.Destacar.Value, Beltaro.Federado.BM.Domains.LX_INCIDENCIA.Destacar.DisplayName);
			// The Desembutir label, and the FunctionalPoint text that repeats it, ends in a
			// trailing space. A comparison against the label without that space fails.
			Result.Add(Beltaro.Federado.BM.Domains.LX_INCIDENCIA.Desembutir.Value, Beltaro.Federado.BM.Domains.LX_INCIDENCIA.Desembutir.DisplayName);
			Result.Add(Beltaro.Federado.BM.Domains.LX_INCIDENCIA.Embutir.Value, Beltaro.Federado.BM.Domains.LX_INCIDENCIA.Embutir.DisplayName);
			Result.Add(Beltaro.Federado.BM.Domains.LX_INCIDENCIA.AgregarSomente.Value, Beltaro.Federado.BM.Domains.LX_INCIDENCIA.AgregarSomente.DisplayName);
			Result.Add(Beltaro.Federado.BM.Domains.LX_INCIDENCIA.NaoDescontarICMS.Value, Beltaro.Federado.BM.Domains.LX_INCIDENCIA.NaoDescontarICMS.DisplayName);
			return Result;
		}
		
		/// <summary>
		/// Member names as literals. They must match the property names after any rename.
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
			Dictionary<string, string> Result = new Dictionary<string, string>();
			Result.Add(Beltaro.Federado.BM.Domains.LX_INCIDENCIA.Agregar.Value, "Agregar");
			Result.Add(Beltaro.Federado.BM.Domains.LX_INCIDENCIA.Descontar.Value, "Descontar");
			Result.Add(Beltaro.Federado.BM.Domains.LX_INCIDENCIA.Destacar.Value, "Destacar");
			Result.Add(Beltaro.Federado.BM.Domains.LX_INCIDENCIA.Desembutir.Value, "Desembutir");
			Result.Add(Beltaro.Federado.BM.Domains.LX_INCIDENCIA.Embutir.Value, "Embutir");
			Result.Add(Beltaro.Federado.BM.Domains.LX_INCIDENCIA.AgregarSomente.Value, "AgregarSomente");
			Result.Add(Beltaro.Federado.BM.Domains.LX_INCIDENCIA.NaoDescontarICMS.Value, "NaoDescontarICMS");
			return Result;
		}

				
		// Agregar ao valor total da Nota (IPI sobre o valor do item)
		private static  DomainKeyPair  _Agregar = new  DomainKeyPair { Value = @"1", DisplayName = @"Agregar ao valor total da Nota (IPI sobre o valor do item)"};
		
		/// <summary>Fundo de valor Agregar ao valor total da Nota (IPI sobre o valor do item)</summary>
		[FunctionalPoint("Value[1];DisplayName[Agregar ao valor total da Nota (IPI sobre o valor do item)]")]
		public static  DomainKeyPair  Agregar
		{
			get { return  _Agregar; }
		}

				
		// Descontar do valor total da Nota (IRRF a ser recolhido)
		private static  DomainKeyPair  _Descontar = new  DomainKeyPair { Value = @"2", DisplayName = @"Descontar do valor total da Nota (IRRF a ser recolhido)"};
		
		/// <summary>Fundo de valor Descontar do valor total da Nota (IRRF a ser recolhido)</summary>
		[FunctionalPoint("Value[2];DisplayName[Descontar do valor total da Nota (IRRF a ser recolhido)]")]
		public static  DomainKeyPair  Descontar
		{
			get { return  _Descontar; }
		}

				
		// Destaca valor do Imposto (ICMS sobre valor da Nota)
		private static  DomainKeyPair  _Destacar = new  DomainKeyPair { Value = @"3", DisplayName = @"Destaca valor do Imposto (ICMS sobre valor da Nota)"};
		
		/// <summary>Fundo de valor Destaca valor do Imposto (ICMS sobre valor da Nota)</summary>
		[FunctionalPoint("Value[3];DisplayName[Destaca valor do Imposto (ICMS sobre valor da Nota)]")]
		public static  DomainKeyPair  Destacar
		{
			get { return  _Destacar; }
		}

				
		// Desembutir e agregar o valor do Imposto (IPI s/venda cupom) 
		private static  DomainKeyPair  _Desembutir = new  DomainKeyPair { Value = @"4", DisplayName = @"Desembutir e agregar o valor do Imposto (IPI s/venda cupom) "};
		
		/// <summary>Fundo de valor Desembutir e agregar o valor do Imposto (IPI s/venda cupom) </summary>
		[FunctionalPoint("Value[4];DisplayName[Desembutir e agregar o valor do Imposto (IPI s/venda cupom) ]")]
		public static  DomainKeyPair  Desembutir
		{
			// The trailing space in the label is part of the stored DisplayName, and GetValues
			// returns it unchanged.
			get { return  _Desembutir; }
		}

				
		// Embutir e destacar o valor do Imposto (ICMS quando tabela de preço é líquida de ICMS embutido)
		private static  DomainKeyPair  _Embutir = new  DomainKeyPair { Value = @"5", DisplayName = @"Embutir e destacar o valor do Imposto (ICMS quando tabela de preço é líquida de ICMS embutido)"};
		
		/// <summary>Fundo de valor Embutir e destacar o valor do Imposto (ICMS quando tabela de preço é líquida de ICMS embutido)</summary>
		[FunctionalPoint("Value[5];DisplayName[Embutir e destacar o valor do Imposto (ICMS quando tabela de preço é líquida de ICMS embutido)]")]
		public static  DomainKeyPair  Embutir
		{
			get { return  _Embutir; }
		}

				
		// Agregar somente no total da Nota (IPI-E e ICMS-ST/SN da Devolução)
		private static  DomainKeyPair  _AgregarSomente = new  DomainKeyPair { Value = @"6", DisplayName = @"Agregar somente no total da Nota (IPI-E e ICMS-ST/SN da Devolução)"};
		
		/// <summary>Fundo de valor Agregar somente no total da Nota (IPI-E e ICMS-ST/SN da Devolução)</summary>
		[FunctionalPoint("Value[6];DisplayName[Agregar somente no total da Nota (IPI-E e ICMS-ST/SN da Devolução)]")]
		public static  DomainKeyPair  AgregarSomente
		{
			get { return  _AgregarSomente; }
		}

				
		// Não Desconta ICMS Desoneração do Valor Total da Nota Fiscal (ICMS-DES)
		private static  DomainKeyPair  _NaoDescontarICMS = new  DomainKeyPair { Value = @"7", DisplayName = @"Não Desconta ICMS Desoneração do Valor Total da Nota Fiscal (ICMS-DES)"};
		
		/// <summary>Fundo de valor Não Desconta ICMS Desoneração do Valor Total da Nota Fiscal (ICMS-DES)</summary>
		[FunctionalPoint("Value[7];DisplayName[Não Desconta ICMS Desoneração do Valor Total da Nota Fiscal (ICMS-DES)]")]
		public static  DomainKeyPair  NaoDescontarICMS
		{
			// The code "7" is repeated in the FunctionalPoint text, so edit both together.
			get { return  _NaoDescontarICMS; }
		}

				
	}
}
