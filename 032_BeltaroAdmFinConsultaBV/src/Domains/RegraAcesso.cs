/*
 * Lists access-rule codes "1" to "12" and "99" with their labels, as a lazily built dictionary
 * shared by all callers, a dictionary of identifier names rebuilt per call, and static
 * DomainKeyPair properties carrying FunctionalPoint attributes. Codes are unpadded decimal
 * strings, so string order differs from numeric order: "10", "11" and "12" sort before "2".
 * RegraAcessoColuna reuses some of these labels under other codes, so a code from one class cannot
 * be read with the other.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
	public class RegraAcesso
	{
		/// <summary>
		/// Set only inside GetValues and never reset, so the first build is kept for the life of
		/// the type.
		/// </summary>
		private static Dictionary<string,string> domainValues;
		private static readonly object domainValuesLock = new object();
		/// <summary>
		/// The lock covers both the null test and the fill, so concurrent first calls produce one
		/// dictionary; later calls take the lock and return the existing one.
		/// </summary>
		public static Dictionary<string, string> GetValues()
		{
			lock (domainValuesLock)
			{
			if(domainValues == null)
			{
				domainValues = new Dictionary<string, string>();

				// Lookups are by exact string: GetValues()["5"] is "Alterar", while "05" throws
				// KeyNotFoundException through the indexer.
				domainValues.Add("1","Acesso Bloqueado");
				domainValues.Add("2","Acesso Total");
				domainValues.Add("5","Alterar");
				domainValues.Add("12","Criar Pesquisa");
				domainValues.Add("10","Criar Relatório");
				domainValues.Add("6","Excluir");
				domainValues.Add("9","Exportar");
				domainValues.Add("8","Imprimir");
				domainValues.Add("4","Incluir");
				domainValues.Add("11","Layout");
				domainValues.Add("7","Pesquisa Especial");
				domainValues.Add("3","Pesquisar");
				// "99" stands apart from the 1–12 run; a duplicate of any key in this list would
				// make Add throw on the first call.
				domainValues.Add("99","Regra Transação");

			}
			}
			return domainValues;
		}

		public static Dictionary<string, string> GetNames()
		{
			// Rebuilt per call; the names differ from the labels only where these have spaces or
			// accents, e.g. "10" gives "CriarRelatorio" against "Criar Relatório".
			return new Dictionary<string, string>() { {"1","AcessoBloqueado"},{"2","AcessoTotal"},{"5","Alterar"},{"12","CriarPesquisa"},{"10","CriarRelatorio"},{"6","Excluir"},{"9","Exportar"},{"8","Imprimir"},{"4","Incluir"},{"11","Layout"},{"7","PesquisaEspecial"},{"3","Pesquisar"},{"99","RegraTransacao"} };
		}

		/// <summary>
		/// Each Value must match its key in the dictionaries above; in this class Alterar is "5"
		/// and Pesquisar is "3".
		/// </summary>
		private static DomainKeyPair _AcessoBloqueado = new DomainKeyPair(){ Value = "1", DisplayName = "Acesso Bloqueado" };
		private static DomainKeyPair _AcessoTotal = new DomainKeyPair(){ Value = "2", DisplayName = "Acesso Total" };
		private static DomainKeyPair _Alterar = new DomainKeyPair(){ Value = "5", DisplayName = "Alterar" };
		private static DomainKeyPair _CriarPesquisa = new DomainKeyPair(){ Value = "12", DisplayName = "Criar Pesquisa" };
		private static DomainKeyPair _CriarRelatorio = new DomainKeyPair(){ Value = "10", DisplayName = "Criar Relatório" };
		private static DomainKeyPair _Excluir = new DomainKeyPair(){ Value = "6", DisplayName = "Excluir" };
		private static DomainKeyPair _Exportar = new DomainKeyPair(){ Value = "9", DisplayName = "Exportar" };
		private static DomainKeyPair _Imprimir = new DomainKeyPair(){ Value = "8", DisplayName = "Imprimir" };
		private static DomainKeyPair _Incluir = new DomainKeyPair(){ Value = "4", DisplayName = "Incluir" };
		private static DomainKeyPair _Layout = new DomainKeyPair(){ Value = "11", DisplayName = "Layout" };
		private static DomainKeyPair _PesquisaEspecial = new DomainKeyPair(){ Value = "7", DisplayName = "Pesquisa Especial" };
		private static DomainKeyPair _Pesquisar = new DomainKeyPair(){ Value = "3", DisplayName = "Pesquisar" };
		private static DomainKeyPair _RegraTransacao = new DomainKeyPair(){ Value = "99", DisplayName = "Regra Transação" };

		/// <summary>
		/// Getters return the shared field instances; each attribute string repeats the field's
		/// code and label and changes with them.
		/// </summary>
		[FunctionalPoint("Value[1];DisplayName[Acesso Bloqueado]")]  public static DomainKeyPair AcessoBloqueado { get{ return _AcessoBloqueado; } }
		[FunctionalPoint("Value[2];DisplayName[Acesso Total]")]  public static DomainKeyPair AcessoTotal { get{ return _AcessoTotal; } }
		[FunctionalPoint("Value[5];DisplayName[Alterar]")]  public static DomainKeyPair Alterar { get{ return _Alterar; } }
		[FunctionalPoint("Value[12];DisplayName[Criar Pesquisa]")]  public static DomainKeyPair CriarPesquisa { get{ return _CriarPesquisa; } }
		[FunctionalPoint("Value[10];DisplayName[Criar Relatório]")]  public static DomainKeyPair CriarRelatorio { get{ return _CriarRelatorio; } }
		[FunctionalPoint("Value[6];DisplayName[Excluir]")]  public static DomainKeyPair Excluir { get{ return _Excluir; } }
		[FunctionalPoint("Value[9];DisplayName[Exportar]")]  public static DomainKeyPair Exportar { get{ return _Exportar; } }
		[FunctionalPoint("Value[8];DisplayName[Imprimir]")]  public static DomainKeyPair Imprimir { get{ return _Imprimir; } }
		[FunctionalPoint("Value[4];DisplayName[Incluir]")]  public static DomainKeyPair Incluir { get{ return _Incluir; } }
		[FunctionalPoint("Value[11];DisplayName[Layout]")]  public static DomainKeyPair Layout { get{ return _Layout; } }
		[FunctionalPoint("Value[7];DisplayName[Pesquisa Especial]")]  public static DomainKeyPair PesquisaEspecial { get{ return _PesquisaEspecial; } }
		[FunctionalPoint("Value[3];DisplayName[Pesquisar]")]  public static DomainKeyPair Pesquisar { get{ return _Pesquisar; } }
		[FunctionalPoint("Value[99];DisplayName[Regra Transação]")]  public static DomainKeyPair RegraTransacao { get{ return _RegraTransacao; } }
	}
}
