#pragma warning disable 1591

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
	using Beltaro.Tools;
	
	
	public class LX_STATUS_NF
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
				domainValues.Add("100", "Autorizado");
				domainValues.Add("102", "Inutilizado");
			}
			}
			return domainValues;
		}
		
		public static System.Collections.Generic.Dictionary<string, string> GetNames()
		{
			System.Collections.Generic.Dictionary<string, string> val = new System.Collections.Generic.Dictionary<string, string>();
			val.Add("100", "Autorizado");
			val.Add("102", "Inutilizado");
			return val;
		}
		
		private static DomainKeyPair _Autorizado = new DomainKeyPair {Value = "100", DisplayName="Autorizado"};
		
		[FunctionalPoint("Value[100];DisplayName[Autorizado]")]
		public static DomainKeyPair Autorizado
		{
			get
			{
				return _Autorizado;
			}
		}
		
		private static DomainKeyPair _Inutilizado = new DomainKeyPair {Value = "102", DisplayName="Inutilizado"};
		
		[FunctionalPoint("Value[102];DisplayName[Inutilizado]")]
		public static DomainKeyPair Inutilizado
		{
			get
			{
				return _Inutilizado;
			}
		}
	}
}

#pragma warning restore 1591
