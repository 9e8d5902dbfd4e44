#pragma warning disable 1591

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
	using Beltaro.Tools;
	
	
	public class LX_STATUS_NF_DOC_FISCAL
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
				domainValues.Add("2", "Autorizado");
				domainValues.Add("3", "Cancelado");
				domainValues.Add("6", "Contingência Offline");
				domainValues.Add("5", "Denegado");
				domainValues.Add("4", "Inutilizado");
				domainValues.Add("1", "Pendente");
			}
			}
			return domainValues;
		}
		
		public static System.Collections.Generic.Dictionary<string, string> GetNames()
		{
			System.Collections.Generic.Dictionary<string, string> val = new System.Collections.Generic.Dictionary<string, string>();
			val.Add("2", "Autorizado");
			val.Add("3", "Cancelado");
			val.Add("6", "ContingenciaOffLine");
			val.Add("5", "Denegado");
			val.Add("4", "Inutilizado");
			val.Add("1", "Pendente");
			return val;
		}
		
		private static DomainKeyPair _Autorizado = new DomainKeyPair {Value = "2", DisplayName="Autorizado"};
		
		[FunctionalPoint("Value[2];DisplayName[Autorizado]")]
		public static DomainKeyPair Autorizado
		{
			get
			{
				return _Autorizado;
			}
		}
		
		private static DomainKeyPair _Cancelado = new DomainKeyPair {Value = "3", DisplayName="Cancelado"};
		
		[FunctionalPoint("Value[3];DisplayName[Cancelado]")]
		public static DomainKeyPair Cancelado
		{
			get
			{
				return _Cancelado;
			}
		}
		
		private static DomainKeyPair _ContingenciaOffLine = new DomainKeyPair {Value = "6", DisplayName="Contingência Offline"};
		
		[FunctionalPoint("Value[6];DisplayName[Contingência Offline]")]
		public static DomainKeyPair ContingenciaOffLine
		{
			get
			{
				return _ContingenciaOffLine;
			}
		}
		
		private static DomainKeyPair _Denegado = new DomainKeyPair {Value = "5", DisplayName="Denegado"};
		
		[FunctionalPoint("Value[5];DisplayName[Denegado]")]
		public static DomainKeyPair Denegado
		{
			get
			{
				return _Denegado;
			}
		}
		
		private static DomainKeyPair _Inutilizado = new DomainKeyPair {Value = "4", DisplayName="Inutilizado"};
		
		[FunctionalPoint("Value[4];DisplayName[Inutilizado]")]
		public static DomainKeyPair Inutilizado
		{
			get
			{
				return _Inutilizado;
			}
		}
		
		private static DomainKeyPair _Pendente = new DomainKeyPair {Value = "1", DisplayName="Pendente"};
		
		[FunctionalPoint("Value[1];DisplayName[Pendente]")]
		public static DomainKeyPair Pendente
		{
			get
			{
				return _Pendente;
			}
		}
	}
}

#pragma warning restore 1591
