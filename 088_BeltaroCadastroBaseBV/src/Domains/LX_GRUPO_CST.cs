/*
 * Holds a fixed table of tax-group codes, each a numeric string, exposed three ways. GetValues
 * gives a shared code-to-display-text dictionary built on first use, GetNames gives a fresh
 * code-to-identifier dictionary on every call, and there is one static DomainKeyPair per code. All
 * three views list the same five codes, so changing a code means editing each of them.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.CadastroBase.BV.Domains
{
  			public class LX_GRUPO_CST 
	{
		private static Dictionary<string, string> domainValues;

		private static readonly object domainValuesLock = new object();

		/// <summary>
		/// Returns the same dictionary instance on every call, so a caller that adds or removes
		/// entries changes it for all later callers.
		/// </summary>
		public static Dictionary<string, string> GetValues()
		{
			lock (domainValuesLock)
			{
			if (domainValues == null)
			{
				domainValues = new Dictionary<string, string>();
					domainValues.Add("1", "Imunidade");
					domainValues.Add("3", "Isenção");
					domainValues.Add("9", "Outros");
					domainValues.Add("4", "Redução");
					domainValues.Add("2", "Suspensão");
				}
			}

			return domainValues;
		}
		/// <summary>
		/// Builds a new dictionary per call with accent-free names. For example, code "3" gives
		/// "Isencao" here but "Isenção" from GetValues.
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
				var result = new Dictionary<string, string>();
					result.Add("1", "Imunidade");
					result.Add("3", "Isencao");
					result.Add("9", "Outros");
					result.Add("4", "Reducao");
					result.Add("2", "Suspensao");
				return result;
		}
  
		/// <summary>
		/// Static instance created once with the class. The getter below returns this same object
		/// every time.
		/// </summary>
		private static DomainKeyPair _Imunidade = new DomainKeyPair { Value = "1", DisplayName = "Imunidade" };		/// <summary>
		/// Value[1];DisplayName[Imunidade]
		/// </summary>
		[FunctionalPoint("Value[1];DisplayName[Imunidade]")]
		public static DomainKeyPair Imunidade
		{
			get { return _Imunidade; }
		}

		private static DomainKeyPair _Isencao = new DomainKeyPair { Value = "3", DisplayName = "Isenção" };		/// <summary>
		/// Value[3];DisplayName[Isenção]
		/// </summary>
		[FunctionalPoint("Value[3];DisplayName[Isenção]")]
		public static DomainKeyPair Isencao
		{
			get { return _Isencao; }
		}

		private static DomainKeyPair _Outros = new DomainKeyPair { Value = "9", DisplayName = "Outros" };		/// <summary>
		/// Value[9];DisplayName[Outros]
		/// </summary>
		[FunctionalPoint("Value[9];DisplayName[Outros]")]
		public static DomainKeyPair Outros
		{
			get { return _Outros; }
		}

		private static DomainKeyPair _Reducao = new DomainKeyPair { Value = "4", DisplayName = "Redução" };		/// <summary>
		/// Value[4];DisplayName[Redução]
		/// </summary>
		[FunctionalPoint("Value[4];DisplayName[Redução]")]
		public static DomainKeyPair Reducao
		{
			get { return _Reducao; }
		}

		private static DomainKeyPair _Suspensao = new DomainKeyPair { Value = "2", DisplayName = "Suspensão" };		/// <summary>
		/// Value[2];DisplayName[Suspensão]
		/// </summary>
		[FunctionalPoint("Value[2];DisplayName[Suspensão]")]
		public static DomainKeyPair Suspensao
		{
			get { return _Suspensao; }
		}


	}

}
