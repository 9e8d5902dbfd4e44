/*
 * Column-level access-rule codes "1" to "5" and "99", held in the same cached-dictionary,
 * name-dictionary and DomainKeyPair forms as RegraAcesso but with their own numbering: "Alterar"
 * is "4" here and "5" there, "Pesquisar" is "5" here and "3" there, and "3" here means
 * "Visualizar", which RegraAcesso lacks.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
	public class RegraAcessoColuna
	{
		private static Dictionary<string,string> domainValues;
		private static readonly object domainValuesLock = new object();
		/// <summary>
		/// Built on first call and shared between callers, with a lock on the first build.
		/// </summary>
		public static Dictionary<string, string> GetValues()
		{
			lock (domainValuesLock)
			{
			if(domainValues == null)
			{
				domainValues = new Dictionary<string, string>();

				// Added by label order; keys "1", "2" and "99" carry the same labels as in
				// RegraAcesso, while "3" to "5" do not.
				domainValues.Add("1","Acesso Bloqueado");
				domainValues.Add("2","Acesso Total");
				domainValues.Add("4","Alterar");
				domainValues.Add("5","Pesquisar");
				domainValues.Add("99","Regra Transação");
				domainValues.Add("3","Visualizar");

			}
			}
			return domainValues;
		}

		public static Dictionary<string, string> GetNames()
		{
			// Only "1", "2" and "99" have names that differ from their labels, which lose the
			// spaces and the accent of "Regra Transação".
			return new Dictionary<string, string>() { {"1","AcessoBloqueado"},{"2","AcessoTotal"},{"4","Alterar"},{"5","Pesquisar"},{"99","RegraTransacao"},{"3","Visualizar"} };
		}

		/// <summary>
		/// These field names match those in RegraAcesso, but the Values for Alterar and Pesquisar
		/// do not.
		/// </summary>
		private static DomainKeyPair _AcessoBloqueado = new DomainKeyPair(){ Value = "1", DisplayName = "Acesso Bloqueado" };
		private static DomainKeyPair _AcessoTotal = new DomainKeyPair(){ Value = "2", DisplayName = "Acesso Total" };
		private static DomainKeyPair _Alterar = new DomainKeyPair(){ Value = "4", DisplayName = "Alterar" };
		private static DomainKeyPair _Pesquisar = new DomainKeyPair(){ Value = "5", DisplayName = "Pesquisar" };
		private static DomainKeyPair _RegraTransacao = new DomainKeyPair(){ Value = "99", DisplayName = "Regra Transação" };
		private static DomainKeyPair _Visualizar = new DomainKeyPair(){ Value = "3", DisplayName = "Visualizar" };

		/// <summary>
		/// Each getter returns its shared field; the attribute string repeats the same code and
		/// label.
		/// </summary>
		[FunctionalPoint("Value[1];DisplayName[Acesso Bloqueado]")]  public static DomainKeyPair AcessoBloqueado { get{ return _AcessoBloqueado; } }
		[FunctionalPoint("Value[2];DisplayName[Acesso Total]")]  public static DomainKeyPair AcessoTotal { get{ return _AcessoTotal; } }
		[FunctionalPoint("Value[4];DisplayName[Alterar]")]  public static DomainKeyPair Alterar { get{ return _Alterar; } }
		[FunctionalPoint("Value[5];DisplayName[Pesquisar]")]  public static DomainKeyPair Pesquisar { get{ return _Pesquisar; } }
		[FunctionalPoint("Value[99];DisplayName[Regra Transação]")]  public static DomainKeyPair RegraTransacao { get{ return _RegraTransacao; } }
		[FunctionalPoint("Value[3];DisplayName[Visualizar]")]  public static DomainKeyPair Visualizar { get{ return _Visualizar; } }
	}
}
