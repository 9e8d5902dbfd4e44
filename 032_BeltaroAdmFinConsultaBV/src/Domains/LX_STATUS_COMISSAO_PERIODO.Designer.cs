#pragma warning disable 1591

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
	using Beltaro.Tools;
	
	
	public class LX_STATUS_COMISSAO_PERIODO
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
				domainValues.Add("2", "Aguardando Processamento");
				domainValues.Add("1", "Em preparação");
				domainValues.Add("9", "Finalizado");
				domainValues.Add("3", "Processado");
			}
			}
			return domainValues;
		}
		
		public static System.Collections.Generic.Dictionary<string, string> GetNames()
		{
			System.Collections.Generic.Dictionary<string, string> val = new System.Collections.Generic.Dictionary<string, string>();
			val.Add("2", "AguardandoProcessamento");
			val.Add("1", "EmPreparacao");
			val.Add("9", "Finalizado");
			val.Add("3", "Processado");
			return val;
		}
		
		private static DomainKeyPair _AguardandoProcessamento = new DomainKeyPair {Value = "2", DisplayName="Aguardando Processamento"};
		
		[FunctionalPoint("Value[2];DisplayName[Aguardando Processamento]")]
		public static DomainKeyPair AguardandoProcessamento
		{
			get
			{
				return _AguardandoProcessamento;
			}
		}
		
		private static DomainKeyPair _EmPreparacao = new DomainKeyPair {Value = "1", DisplayName="Em preparação"};
		
		[FunctionalPoint("Value[1];DisplayName[Em preparação]")]
		public static DomainKeyPair EmPreparacao
		{
			get
			{
				return _EmPreparacao;
			}
		}
		
		private static DomainKeyPair _Finalizado = new DomainKeyPair {Value = "9", DisplayName="Finalizado"};
		
		[FunctionalPoint("Value[9];DisplayName[Finalizado]")]
		public static DomainKeyPair Finalizado
		{
			get
			{
				return _Finalizado;
			}
		}
		
		private static DomainKeyPair _Processado = new DomainKeyPair {Value = "3", DisplayName="Processado"};
		
		[FunctionalPoint("Value[3];DisplayName[Processado]")]
		public static DomainKeyPair Processado
		{
			get
			{
				return _Processado;
			}
		}
	}
}

#pragma warning restore 1591
