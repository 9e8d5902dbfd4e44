#pragma warning disable 1591

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
	using Beltaro.Tools;
	
	
	public class LX_ORIGEM_ATENDIMENTO
	{
		
		private static System.Collections.Generic.Dictionary<string, string> domainValues;
		private static readonly object domainValuesLock = new object();
		
		public static System.Collections.Generic.Dictionary<string, string> GetValues()
		{
			lock (domainValuesLock)
			{
			if ((domainValues == null))
			{
				domainValues = new System.Collections.Generic.Dictionary<string, string>();
				domainValues.Add("3", "Ecommerce");
				domainValues.Add("4", "Televenda");
				domainValues.Add("2", "Venda Direta");
				domainValues.Add("1", "Venda Loja Física");
			}
			}
			return domainValues;
		}
		
		public static System.Collections.Generic.Dictionary<string, string> GetNames()
		{
			System.Collections.Generic.Dictionary<string, string> val = new System.Collections.Generic.Dictionary<string, string>();
			val.Add("3", "Ecommerce");
			val.Add("4", "Televenda");
			val.Add("2", "VendaDireta");
			val.Add("1", "VendaLojaFisica");
			return val;
		}
		
		private static DomainKeyPair _Ecommerce = new DomainKeyPair {Value = "3", DisplayName="Ecommerce"};
		
		[FunctionalPoint("Value[3];DisplayName[Ecommerce]")]
		public static DomainKeyPair Ecommerce
		{
			get
			{
				return _Ecommerce;
			}
		}
		
		private static DomainKeyPair _Televenda = new DomainKeyPair {Value = "4", DisplayName="Televenda"};
		
		[FunctionalPoint("Value[4];DisplayName[Televenda]")]
		public static DomainKeyPair Televenda
		{
			get
			{
				return _Televenda;
			}
		}
		
		private static DomainKeyPair _VendaDireta = new DomainKeyPair {Value = "2", DisplayName="Venda Direta"};
		
		[FunctionalPoint("Value[2];DisplayName[Venda Direta]")]
		public static DomainKeyPair VendaDireta
		{
			get
			{
				return _VendaDireta;
			}
		}
		
		private static DomainKeyPair _VendaLojaFisica = new DomainKeyPair {Value = "1", DisplayName="Venda Loja Física"};
		
		[FunctionalPoint("Value[1];DisplayName[Venda Loja Física]")]
		public static DomainKeyPair VendaLojaFisica
		{
			get
			{
				return _VendaLojaFisica;
			}
		}
	}
}

#pragma warning restore 1591
