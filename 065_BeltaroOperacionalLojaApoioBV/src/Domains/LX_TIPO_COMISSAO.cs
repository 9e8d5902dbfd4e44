/*
 * Defines the codes "1" Oficial and "2" Simulação as static DomainKeyPair values and as
 * code-to-text maps, built by GetValues (cached) and GetNames (new per call).
 */
namespace Beltaro.Operacional.Loja.Apoio.BV.Domains
{
	using System;
	using System.Collections.Generic;
	using Beltaro.Tools;

	public class LX_TIPO_COMISSAO
	{
		private static Dictionary<String, String> domainValues;

		private static readonly object domainValuesLock = new object();

		[FunctionalPoint("Value[1];DisplayName[Oficial]")]
		public static DomainKeyPair Oficial { get { return _Oficial; } }

		/// <summary>
		/// The property identifier keeps the accented ç and ã, which C# allows in identifiers, and
		/// GetNames lists that same text for key "2".
		/// </summary>
		[FunctionalPoint("Value[2];DisplayName[Simulação]")]
		public static DomainKeyPair Simulação { get { return _Simulação; } }

		public static Dictionary<String, String> GetValues()
		{
			lock (domainValuesLock)
			{
			if (domainValues == null)
			{
				// Dictionary.Add throws on a repeated key, so an added entry that reuses "1" or
				// "2" would make this first call fail.
				domainValues = new Dictionary<String, String>();
				domainValues.Add("1", "Oficial");
				domainValues.Add("2", "Simulação");	
			}
			}
			return domainValues;
		}

		
		public static Dictionary<String, String> GetNames()
		{
			Dictionary<String, String> names = new Dictionary<String, String>();
			names.Add("1", "Oficial");
			names.Add("2", "Simulação");	
			return names;
		}

    	private static DomainKeyPair _Oficial = new DomainKeyPair() { Value = "1", DisplayName = "Oficial" };

    	private static DomainKeyPair _Simulação = new DomainKeyPair() { Value = "2", DisplayName = "Simulação" };
    }
}
