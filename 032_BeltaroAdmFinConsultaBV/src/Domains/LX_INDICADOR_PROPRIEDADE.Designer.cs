#pragma warning disable 1591

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
	using Beltaro.Tools;
	
	
	public class LX_INDICADOR_PROPRIEDADE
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
				domainValues.Add("1", "Em Poder de Terceiro");
				domainValues.Add("2", "De Terceiro");
				domainValues.Add("0", "Próprio");
			}
			}
			return domainValues;
		}
		
		public static System.Collections.Generic.Dictionary<string, string> GetNames()
		{
			System.Collections.Generic.Dictionary<string, string> val = new System.Collections.Generic.Dictionary<string, string>();
			val.Add("1", "COMTERCEIRO");
			val.Add("2", "DETERCEIRO");
			val.Add("0", "PROPRIO");
			return val;
		}
		
		private static DomainKeyPair _COMTERCEIRO = new DomainKeyPair {Value = "1", DisplayName="Em Poder de Terceiro"};
		
		[FunctionalPoint("Value[1];DisplayName[Em Poder de Terceiro]")]
		public static DomainKeyPair COMTERCEIRO
		{
			get
			{
				return _COMTERCEIRO;
			}
		}
		
		private static DomainKeyPair _DETERCEIRO = new DomainKeyPair {Value = "2", DisplayName="De Terceiro"};
		
		[FunctionalPoint("Value[2];DisplayName[De Terceiro]")]
		public static DomainKeyPair DETERCEIRO
		{
			get
			{
				return _DETERCEIRO;
			}
		}
		
		private static DomainKeyPair _PROPRIO = new DomainKeyPair {Value = "0", DisplayName="Próprio"};
		
		[FunctionalPoint("Value[0];DisplayName[Próprio]")]
		public static DomainKeyPair PROPRIO
		{
			get
			{
				return _PROPRIO;
			}
		}
	}
}

#pragma warning restore 1591
