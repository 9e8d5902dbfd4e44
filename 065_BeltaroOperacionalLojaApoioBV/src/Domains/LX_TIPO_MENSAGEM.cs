/*
 * Supplies the loyalty message type domain in three forms: GetValues maps each code to its display
 * label, GetNames maps each code to a label without accents, and the Pontuacao and Resgate
 * properties hold each code with its label as a DomainKeyPair.
 */
namespace Beltaro.Operacional.Loja.Apoio.BV.Domains
{
	using System;
	using System.Collections.Generic;
	using Beltaro.Tools;

	/// <summary>
	/// Loyalty-program message types (LJV_FIDELIDADE_PROGRAMA_MENSAGEM.LX_TIPO_MENSAGEM), one per phase of the
	/// program: "1" Pontuação (points earned) and "2" Resgate (points redeemed).
	/// </summary>
	public class LX_TIPO_MENSAGEM
	{
		private static Dictionary<String, String> domainValues;

		private static readonly object domainValuesLock = new object();

		[FunctionalPoint("Value[1];DisplayName[Pontuação]")]
		public static DomainKeyPair Pontuacao { get { return _Pontuacao; } }

		[FunctionalPoint("Value[2];DisplayName[Resgate]")]
		public static DomainKeyPair Resgate { get { return _Resgate; } }

		public static Dictionary<String, String> GetValues()
		{
			// The lock makes the null test and the filling one step, so concurrent first calls
			// build the dictionary once, and every later call gets that same shared instance.
			lock (domainValuesLock)
			{
			if (domainValues == null)
			{
				domainValues = new Dictionary<String, String>();
				domainValues.Add("1", "Pontuação");
				domainValues.Add("2", "Resgate");
			}
			}
			return domainValues;
		}

		public static Dictionary<String, String> GetNames()
		{
			Dictionary<String, String> names = new Dictionary<String, String>();
			names.Add("1", "Pontuacao");
			names.Add("2", "Resgate");
			return names;
		}

		private static DomainKeyPair _Pontuacao = new DomainKeyPair() { Value = "1", DisplayName = "Pontuação" };

		private static DomainKeyPair _Resgate = new DomainKeyPair() { Value = "2", DisplayName = "Resgate" };
	}
}
