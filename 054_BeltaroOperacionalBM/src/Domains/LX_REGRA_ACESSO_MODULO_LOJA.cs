/*
 * Holds the three store-module access codes, "1" to "3", both as two lookup dictionaries and as
 * three shared static pairs. GetValues maps each code to its display text. GetNames maps it to
 * that text with the spaces removed, which is also the name of the matching property. Each
 * property returns one static pair whose Value and DisplayName repeat the code and text given in
 * its attribute and in GetValues.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Domains
{
	public class LX_REGRA_ACESSO_MODULO_LOJA
	{
		/// <summary>
		/// A new dictionary is built on every call, so a caller may change the result without
		/// affecting later calls. Keys are strings, so look up "2", not the number 2, to get
		/// "Acesso Parcial".
		/// </summary>
		public static Dictionary<String, String> GetValues()
		{
			Dictionary<String, String> _Retorno = new Dictionary<String, String>();

			_Retorno.Add("1", "Acesso Total");
			_Retorno.Add("2", "Acesso Parcial");
			_Retorno.Add("3", "Acesso Bloqueado");

			return _Retorno;
		}

		public static Dictionary<String, String> GetNames()
		{
			Dictionary<String, String> _Retorno = new Dictionary<String, String>();

			_Retorno.Add("1", "AcessoTotal");
			_Retorno.Add("2", "AcessoParcial");
			_Retorno.Add("3", "AcessoBloqueado");

			return _Retorno;
		}

		[FunctionalPoint("Value[1];DisplayName[Acesso Total]")]
		public static DomainKeyPair AcessoTotal { get { return _AcessoTotal; } }
			
		[FunctionalPoint("Value[2];DisplayName[Acesso Parcial]")]
		public static DomainKeyPair AcessoParcial { get { return _AcessoParcial; } }
			
		[FunctionalPoint("Value[3];DisplayName[Acesso Bloqueado]")]
		public static DomainKeyPair AcessoBloqueado { get { return _AcessoBloqueado; } }
			
		#region Variaveis Dominios

		private static DomainKeyPair _AcessoTotal = new DomainKeyPair { Value = "1", DisplayName = "Acesso Total" };
		private static DomainKeyPair _AcessoParcial = new DomainKeyPair { Value = "2", DisplayName = "Acesso Parcial" };
		private static DomainKeyPair _AcessoBloqueado = new DomainKeyPair { Value = "3", DisplayName = "Acesso Bloqueado" };

		#endregion
	}
}
