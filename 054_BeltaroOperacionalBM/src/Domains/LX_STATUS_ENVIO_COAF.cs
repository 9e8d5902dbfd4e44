/*
 * Holds the two send-status codes, "1" Pendente and "2" Enviado, as lookup dictionaries and as two
 * shared static pairs. Each display text is a single unaccented word, so GetNames and GetValues
 * return the same text for each code.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Domains
{
	public class LX_STATUS_ENVIO_COAF
	{
		public static Dictionary<String, String> GetValues()
		{
			Dictionary<String, String> _Retorno = new Dictionary<String, String>();

			_Retorno.Add("1", "Pendente");
			_Retorno.Add("2", "Enviado");

			return _Retorno;
		}

		public static Dictionary<String, String> GetNames()
		{
			Dictionary<String, String> _Retorno = new Dictionary<String, String>();

			_Retorno.Add("1", "Pendente");
			_Retorno.Add("2", "Enviado");

			return _Retorno;
		}

		[FunctionalPoint("Value[1];DisplayName[Pendente]")]
		public static DomainKeyPair Pendente { get { return _Pendente; } }
			
		[FunctionalPoint("Value[2];DisplayName[Enviado]")]
		public static DomainKeyPair Enviado { get { return _Enviado; } }
			
		#region Variaveis Dominios

		/// <summary>
		/// These initializers run before either property can first read its field, so Pendente and
		/// Enviado never return null.
		/// </summary>
		private static DomainKeyPair _Pendente = new DomainKeyPair { Value = "1", DisplayName = "Pendente" };
		private static DomainKeyPair _Enviado = new DomainKeyPair { Value = "2", DisplayName = "Enviado" };

		#endregion
	}
}
