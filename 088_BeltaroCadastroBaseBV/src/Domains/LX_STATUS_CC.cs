/*
 * Holds a fixed table of six status codes, as numeric strings, in three matching views. GetValues
 * gives a shared code-to-display-text dictionary built on the first call, GetNames gives a
 * code-to-identifier dictionary built fresh on each call, and there is a static DomainKeyPair per
 * code. Entries are added in display-text order, not code order, so code "3" is added first.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.CadastroBase.BV.Domains
{
  			public class LX_STATUS_CC 
	{
		private static Dictionary<string, string> domainValues;

		private static readonly object domainValuesLock = new object();

		/// <summary>
		/// Built under a lock, so concurrent first calls share one dictionary.
		/// </summary>
		public static Dictionary<string, string> GetValues()
		{
			// Because of the lock, GetValues never returns null: the first caller creates and
			// fills the table before any other caller passes the check.
			lock (domainValuesLock)
			{
			if (domainValues == null)
			{
				// This same instance is handed to every caller, so a change made to it by one
				// caller is seen by all.
				domainValues = new Dictionary<string, string>();
					domainValues.Add("3", "Autorizada");
					domainValues.Add("1", "Cadastrada");
					domainValues.Add("2", "Em Processamento");
					domainValues.Add("5", "Problema no Envio");
					domainValues.Add("4", "Rejeitada");
					domainValues.Add("6", "Substituída");
				}
			}

			return domainValues;
		}
		/// <summary>
		/// Returns a new dictionary on every call, so callers may change it freely. For example,
		/// "5" maps to "ProblemaEnvio" here and to "Problema no Envio" in GetValues.
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
				var result = new Dictionary<string, string>();
					result.Add("3", "Autorizada");
					result.Add("1", "Cadastrada");
					result.Add("2", "EmProcessamento");
					result.Add("5", "ProblemaEnvio");
					result.Add("4", "Rejeitada");
					result.Add("6", "Substituida");
				return result;
		}
  
		/// <summary>
		/// Created once by the static initializer. Every read of Autorizada returns this object.
		/// </summary>
		private static DomainKeyPair _Autorizada = new DomainKeyPair { Value = "3", DisplayName = "Autorizada" };		/// <summary>
		/// Value[3];DisplayName[Autorizada]
		/// </summary>
		[FunctionalPoint("Value[3];DisplayName[Autorizada]")]
		public static DomainKeyPair Autorizada
		{
			get { return _Autorizada; }
		}

		private static DomainKeyPair _Cadastrada = new DomainKeyPair { Value = "1", DisplayName = "Cadastrada" };		/// <summary>
		/// Value[1];DisplayName[Cadastrada]
		/// </summary>
		[FunctionalPoint("Value[1];DisplayName[Cadastrada]")]
		public static DomainKeyPair Cadastrada
		{
			get { return _Cadastrada; }
		}

		private static DomainKeyPair _EmProcessamento = new DomainKeyPair { Value = "2", DisplayName = "Em Processamento" };		/// <summary>
		/// Value[2];DisplayName[Em Processamento]
		/// </summary>
		[FunctionalPoint("Value[2];DisplayName[Em Processamento]")]
		public static DomainKeyPair EmProcessamento
		{
			get { return _EmProcessamento; }
		}

		private static DomainKeyPair _ProblemaEnvio = new DomainKeyPair { Value = "5", DisplayName = "Problema no Envio" };		/// <summary>
		/// Value[5];DisplayName[Problema no Envio]
		/// </summary>
		[FunctionalPoint("Value[5];DisplayName[Problema no Envio]")]
		public static DomainKeyPair ProblemaEnvio
		{
			get { return _ProblemaEnvio; }
		}

		private static DomainKeyPair _Rejeitada = new DomainKeyPair { Value = "4", DisplayName = "Rejeitada" };		/// <summary>
		/// Value[4];DisplayName[Rejeitada]
		/// </summary>
		[FunctionalPoint("Value[4];DisplayName[Rejeitada]")]
		public static DomainKeyPair Rejeitada
		{
			get { return _Rejeitada; }
		}

		private static DomainKeyPair _Substituida = new DomainKeyPair { Value = "6", DisplayName = "Substituída" };		/// <summary>
		/// Value[6];DisplayName[Substituída]
		/// </summary>
		[FunctionalPoint("Value[6];DisplayName[Substituída]")]
		public static DomainKeyPair Substituida
		{
			get { return _Substituida; }
		}


	}

}
