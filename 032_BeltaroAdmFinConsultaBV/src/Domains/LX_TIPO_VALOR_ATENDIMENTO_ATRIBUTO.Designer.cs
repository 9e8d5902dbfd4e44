#pragma warning disable 1591

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
	using Beltaro.Tools;
	
	
	public class LX_TIPO_VALOR_ATENDIMENTO_ATRIBUTO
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
				domainValues.Add("1", "Saldo de Pontos");
			}
			}
			return domainValues;
		}
		
		public static System.Collections.Generic.Dictionary<string, string> GetNames()
		{
			System.Collections.Generic.Dictionary<string, string> val = new System.Collections.Generic.Dictionary<string, string>();
			val.Add("1", "SaldoPontos");
			return val;
		}
		
		private static DomainKeyPair _SaldoPontos = new DomainKeyPair {Value = "1", DisplayName="Saldo de Pontos"};
		
		[FunctionalPoint("Value[1];DisplayName[Saldo de Pontos]")]
		public static DomainKeyPair SaldoPontos
		{
			get
			{
				return _SaldoPontos;
			}
		}
	}
}

#pragma warning restore 1591
