#pragma warning disable 1591

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
	using Beltaro.Tools;
	
	
	public class LX_LOJA_SORTIMENTO_METODO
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
				domainValues.Add("9", "Digitação Mínimo, Máximo e Ideal");
				domainValues.Add("3", "Estoque Ideal");
				domainValues.Add("4", "Calcular Estoque Ideal");
				domainValues.Add("2", "Estoque Mínimo");
				domainValues.Add("8", "Importação");
				domainValues.Add("1", "Venda Período");
			}
			}
			return domainValues;
		}
		
		public static System.Collections.Generic.Dictionary<string, string> GetNames()
		{
			System.Collections.Generic.Dictionary<string, string> val = new System.Collections.Generic.Dictionary<string, string>();
			val.Add("9", "Digitacao");
			val.Add("3", "EstoqueIdeal");
			val.Add("4", "EstoqueIdealCalculado");
			val.Add("2", "EstoqueMinimo");
			val.Add("8", "Importacao");
			val.Add("1", "VendaPeriodo");
			return val;
		}
		
		private static DomainKeyPair _Digitacao = new DomainKeyPair {Value = "9", DisplayName="Digitação Mínimo, Máximo e Ideal"};
		
		[FunctionalPoint("Value[9];DisplayName[Digitação Mínimo, Máximo e Ideal]")]
		public static DomainKeyPair Digitacao
		{
			get
			{
				return _Digitacao;
			}
		}
		
		private static DomainKeyPair _EstoqueIdeal = new DomainKeyPair {Value = "3", DisplayName="Estoque Ideal"};
		
		[FunctionalPoint("Value[3];DisplayName[Estoque Ideal]")]
		public static DomainKeyPair EstoqueIdeal
		{
			get
			{
				return _EstoqueIdeal;
			}
		}
		
		private static DomainKeyPair _EstoqueIdealCalculado = new DomainKeyPair {Value = "4", DisplayName="Calcular Estoque Ideal"};
		
		[FunctionalPoint("Value[4];DisplayName[Calcular Estoque Ideal]")]
		public static DomainKeyPair EstoqueIdealCalculado
		{
			get
			{
				return _EstoqueIdealCalculado;
			}
		}
		
		private static DomainKeyPair _EstoqueMinimo = new DomainKeyPair {Value = "2", DisplayName="Estoque Mínimo"};
		
		[FunctionalPoint("Value[2];DisplayName[Estoque Mínimo]")]
		public static DomainKeyPair EstoqueMinimo
		{
			get
			{
				return _EstoqueMinimo;
			}
		}
		
		private static DomainKeyPair _Importacao = new DomainKeyPair {Value = "8", DisplayName="Importação"};
		
		[FunctionalPoint("Value[8];DisplayName[Importação]")]
		public static DomainKeyPair Importacao
		{
			get
			{
				return _Importacao;
			}
		}
		
		private static DomainKeyPair _VendaPeriodo = new DomainKeyPair {Value = "1", DisplayName="Venda Período"};
		
		[FunctionalPoint("Value[1];DisplayName[Venda Período]")]
		public static DomainKeyPair VendaPeriodo
		{
			get
			{
				return _VendaPeriodo;
			}
		}
	}
}

#pragma warning restore 1591
