#pragma warning disable 1591

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
	
	
	public class LX_STATUS_INVENTARIO_DOME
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
				domainValues.Add("0", "Em Criação");
				domainValues.Add("3", "Com Erro");
				domainValues.Add("2", "Processado");
				domainValues.Add("1", "Em Processamento");
			}
			}
			return domainValues;
		}
		
		public static System.Collections.Generic.Dictionary<string, string> GetNames()
		{
			System.Collections.Generic.Dictionary<string, string> val = new System.Collections.Generic.Dictionary<string, string>();
			val.Add("0", "CRIACAO");
			val.Add("3", "ERRO");
			val.Add("2", "PROCESSADO");
			val.Add("1", "PROCESSAMENTO");
			return val;
		}
		
		private static Beltaro.Tools.DomainKeyPair _CRIACAO = new Beltaro.Tools.DomainKeyPair {Value = "0", DisplayName="Em Criação"};
		
		[Beltaro.Tools.FunctionalPoint("Value[0];DisplayName[Em Criação]")]
		public static Beltaro.Tools.DomainKeyPair CRIACAO
		{
			get
			{
				return _CRIACAO;
			}
		}
		
		private static Beltaro.Tools.DomainKeyPair _ERRO = new Beltaro.Tools.DomainKeyPair {Value = "3", DisplayName="Com Erro"};
		
		[Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Com Erro]")]
		public static Beltaro.Tools.DomainKeyPair ERRO
		{
			get
			{
				return _ERRO;
			}
		}
		
		private static Beltaro.Tools.DomainKeyPair _PROCESSADO = new Beltaro.Tools.DomainKeyPair {Value = "2", DisplayName="Processado"};
		
		[Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Processado]")]
		public static Beltaro.Tools.DomainKeyPair PROCESSADO
		{
			get
			{
				return _PROCESSADO;
			}
		}
		
		private static Beltaro.Tools.DomainKeyPair _PROCESSAMENTO = new Beltaro.Tools.DomainKeyPair {Value = "1", DisplayName="Em Processamento"};
		
		[Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Em Processamento]")]
		public static Beltaro.Tools.DomainKeyPair PROCESSAMENTO
		{
			get
			{
				return _PROCESSAMENTO;
			}
		}
	}
}

#pragma warning restore 1591
