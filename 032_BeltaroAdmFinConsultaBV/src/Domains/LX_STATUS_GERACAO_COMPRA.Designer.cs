#pragma warning disable 1591

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
	using Beltaro.Tools;
	
	
	public class LX_STATUS_GERACAO_COMPRA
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
				domainValues.Add("3", "Compra Gerada");
				domainValues.Add("1", "Gerar Compra");
				domainValues.Add("2", "Não Gerar Compra");
			}
			}
			return domainValues;
		}
		
		public static System.Collections.Generic.Dictionary<string, string> GetNames()
		{
			System.Collections.Generic.Dictionary<string, string> val = new System.Collections.Generic.Dictionary<string, string>();
			val.Add("3", "CompraGerada");
			val.Add("1", "GerarCompra");
			val.Add("2", "NaoGerarCompra");
			return val;
		}
		
		private static DomainKeyPair _CompraGerada = new DomainKeyPair {Value = "3", DisplayName="Compra Gerada"};
		
		[FunctionalPoint("Value[3];DisplayName[Compra Gerada]")]
		public static DomainKeyPair CompraGerada
		{
			get
			{
				return _CompraGerada;
			}
		}
		
		private static DomainKeyPair _GerarCompra = new DomainKeyPair {Value = "1", DisplayName="Gerar Compra"};
		
		[FunctionalPoint("Value[1];DisplayName[Gerar Compra]")]
		public static DomainKeyPair GerarCompra
		{
			get
			{
				return _GerarCompra;
			}
		}
		
		private static DomainKeyPair _NaoGerarCompra = new DomainKeyPair {Value = "2", DisplayName="Não Gerar Compra"};
		
		[FunctionalPoint("Value[2];DisplayName[Não Gerar Compra]")]
		public static DomainKeyPair NaoGerarCompra
		{
			get
			{
				return _NaoGerarCompra;
			}
		}
	}
}

#pragma warning restore 1591
