#pragma warning disable 1591

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
	using Beltaro.Tools;
	
	
	public class LX_STATUS_INVENTARIO_DOME_RETORNO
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
				domainValues.Add("5", "Houve um erro no Dome Cloud");
				domainValues.Add("2", "Todos os itens integrados");
				domainValues.Add("3", "Alguns itens não foram integrados");
				domainValues.Add("4", "Nenhum item integrado");
				domainValues.Add("0", "Pendente de integração");
				domainValues.Add("1", "Em Processamento");
			}
			}
			return domainValues;
		}
		
		public static System.Collections.Generic.Dictionary<string, string> GetNames()
		{
			System.Collections.Generic.Dictionary<string, string> val = new System.Collections.Generic.Dictionary<string, string>();
			val.Add("5", "ERRODOMECLOUD");
			val.Add("2", "INTEGRADO");
			val.Add("3", "INTEGRADOPARCIAL");
			val.Add("4", "NAOINTEGRADO");
			val.Add("0", "PENDENTE");
			val.Add("1", "PROCESSAMENTO");
			return val;
		}
		
		private static DomainKeyPair _ERRODOMECLOUD = new DomainKeyPair {Value = "5", DisplayName="Houve um erro no Dome Cloud"};
		
		[FunctionalPoint("Value[5];DisplayName[Houve um erro no Dome Cloud]")]
		public static DomainKeyPair ERRODOMECLOUD
		{
			get
			{
				return _ERRODOMECLOUD;
			}
		}
		
		private static DomainKeyPair _INTEGRADO = new DomainKeyPair {Value = "2", DisplayName="Todos os itens integrados"};
		
		[FunctionalPoint("Value[2];DisplayName[Todos os itens integrados]")]
		public static DomainKeyPair INTEGRADO
		{
			get
			{
				return _INTEGRADO;
			}
		}
		
		private static DomainKeyPair _INTEGRADOPARCIAL = new DomainKeyPair {Value = "3", DisplayName="Alguns itens não foram integrados"};
		
		[FunctionalPoint("Value[3];DisplayName[Alguns itens não foram integrados]")]
		public static DomainKeyPair INTEGRADOPARCIAL
		{
			get
			{
				return _INTEGRADOPARCIAL;
			}
		}
		
		private static DomainKeyPair _NAOINTEGRADO = new DomainKeyPair {Value = "4", DisplayName="Nenhum item integrado"};
		
		[FunctionalPoint("Value[4];DisplayName[Nenhum item integrado]")]
		public static DomainKeyPair NAOINTEGRADO
		{
			get
			{
				return _NAOINTEGRADO;
			}
		}
		
		private static DomainKeyPair _PENDENTE = new DomainKeyPair {Value = "0", DisplayName="Pendente de integração"};
		
		[FunctionalPoint("Value[0];DisplayName[Pendente de integração]")]
		public static DomainKeyPair PENDENTE
		{
			get
			{
				return _PENDENTE;
			}
		}
		
		private static DomainKeyPair _PROCESSAMENTO = new DomainKeyPair {Value = "1", DisplayName="Em Processamento"};
		
		[FunctionalPoint("Value[1];DisplayName[Em Processamento]")]
		public static DomainKeyPair PROCESSAMENTO
		{
			get
			{
				return _PROCESSAMENTO;
			}
		}
	}
}

#pragma warning restore 1591
