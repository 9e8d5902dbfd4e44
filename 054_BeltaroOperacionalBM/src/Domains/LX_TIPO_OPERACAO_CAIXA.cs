/*
 * Holds the sixteen cash-register operation codes, "1" to "16", in three parallel forms that must
 * agree. GetValues maps each code to the text shown to users. GetNames maps the same code to a
 * name without spaces or accents, which is also the name of the matching static property. Each
 * property returns one static DomainKeyPair built once in the fields at the end of the class, and
 * its attribute repeats that pair's Value and DisplayName as text. Adding or renumbering an
 * operation therefore means changing the same code in the dictionary entries, the attribute and
 * the field together.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Domains
{
	public class LX_TIPO_OPERACAO_CAIXA
	{
		/// <summary>
		/// A new dictionary is filled on every call. Dictionary.Add throws ArgumentException on a
		/// repeated key, so listing a code twice makes every call fail instead of overwriting the
		/// earlier entry.
		/// </summary>
		public static Dictionary<String, String> GetValues()
		{
			Dictionary<String, String> _Retorno = new Dictionary<String, String>();

			_Retorno.Add("1", "Saída");
			_Retorno.Add("2", "Entrada");
			_Retorno.Add("3", "Venda Finalizada");
			_Retorno.Add("4", "Venda Cancelada");
			_Retorno.Add("5", "Gaveta aberta manualmente");
			_Retorno.Add("6", "Caixa Aberto");
			_Retorno.Add("7", "Caixa Fechado");
			_Retorno.Add("8", "Outros");
			_Retorno.Add("9", "PDV Iniciado");
			_Retorno.Add("10", "Venda Iniciada");
			_Retorno.Add("11", "Desconto Concedido ");
			_Retorno.Add("12", "Acréscimo Concedido");
			_Retorno.Add("13", "Produto Bipado Não Disponível");
			_Retorno.Add("14", "PDV Encerrado");
			_Retorno.Add("15", "Reimpressão");
			_Retorno.Add("16", "Resumo De Caixa");

			return _Retorno;
		}

		/// <summary>
		/// Each name is the display text with accents dropped and the words joined. For example,
		/// code 13 "Produto Bipado Não Disponível" becomes "ProdutoBipadoNaoDisponivel", which is
		/// exactly the property that returns the pair for code 13.
		/// </summary>
		public static Dictionary<String, String> GetNames()
		{
			Dictionary<String, String> _Retorno = new Dictionary<String, String>();

			_Retorno.Add("1", "Saida");
			_Retorno.Add("2", "Entrada");
			_Retorno.Add("3", "VendaFinalizada");
			_Retorno.Add("4", "VendaCancelada");
			_Retorno.Add("5", "GavetaAbertaManualmente");
			_Retorno.Add("6", "CaixaAberto");
			_Retorno.Add("7", "CaixaFechado");
			_Retorno.Add("8", "Outros");
			_Retorno.Add("9", "PDVIniciado");
			_Retorno.Add("10", "VendaIniciada");
			_Retorno.Add("11", "DescontoConcedido");
			_Retorno.Add("12", "AcrescimoConcedido");
			_Retorno.Add("13", "ProdutoBipadoNaoDisponivel");
			_Retorno.Add("14", "PDVEncerrado");
			_Retorno.Add("15", "Reimpressao");
			_Retorno.Add("16", "ResumoDeCaixa");

			return _Retorno;
		}

		/// <summary>
		/// The attribute text repeats the field's Value and DisplayName in the form
		/// "Value[n];DisplayName[text]". Nothing here checks it against the field or GetValues, so
		/// when a code or label changes, all three must be edited together.
		/// </summary>
		[FunctionalPoint("Value[1];DisplayName[Saída]")]
		public static DomainKeyPair Saida { get { return _Saida; } }
			
		[FunctionalPoint("Value[2];DisplayName[Entrada]")]
		public static DomainKeyPair Entrada { get { return _Entrada; } }
			
		[FunctionalPoint("Value[3];DisplayName[Venda Finalizada]")]
		public static DomainKeyPair VendaFinalizada { get { return _VendaFinalizada; } }
			
		[FunctionalPoint("Value[4];DisplayName[Venda Cancelada]")]
		public static DomainKeyPair VendaCancelada { get { return _VendaCancelada; } }
			
		[FunctionalPoint("Value[5];DisplayName[Gaveta aberta manualmente]")]
		public static DomainKeyPair GavetaAbertaManualmente { get { return _GavetaAbertaManualmente; } }
			
		[FunctionalPoint("Value[6];DisplayName[Caixa Aberto]")]
		public static DomainKeyPair CaixaAberto { get { return _CaixaAberto; } }
			
		[FunctionalPoint("Value[7];DisplayName[Caixa Fechado]")]
		public static DomainKeyPair CaixaFechado { get { return _CaixaFechado; } }
			
		[FunctionalPoint("Value[8];DisplayName[Outros]")]
		public static DomainKeyPair Outros { get { return _Outros; } }
			
		[FunctionalPoint("Value[9];DisplayName[PDV Iniciado]")]
		public static DomainKeyPair PDVIniciado { get { return _PDVIniciado; } }
			
		/// <summary>
		/// Value is the string "10", so an ordinal string comparison puts it before "2". Convert it
		/// to an integer when operations must be ordered by code.
		/// </summary>
		[FunctionalPoint("Value[10];DisplayName[Venda Iniciada]")]
		public static DomainKeyPair VendaIniciada { get { return _VendaIniciada; } }
			
		[FunctionalPoint("Value[11];DisplayName[Desconto Concedido ]")]
		public static DomainKeyPair DescontoConcedido { get { return _DescontoConcedido; } }
			
		[FunctionalPoint("Value[12];DisplayName[Acréscimo Concedido]")]
		public static DomainKeyPair AcrescimoConcedido { get { return _AcrescimoConcedido; } }
			
		[FunctionalPoint("Value[13];DisplayName[Produto Bipado Não Disponível]")]
		public static DomainKeyPair ProdutoBipadoNaoDisponivel { get { return _ProdutoBipadoNaoDisponivel; } }
			
		[FunctionalPoint("Value[14];DisplayName[PDV Encerrado]")]
		public static DomainKeyPair PDVEncerrado { get { return _PDVEncerrado; } }
			
		[FunctionalPoint("Value[15];DisplayName[Reimpressão]")]
		public static DomainKeyPair Reimpressao { get { return _Reimpressao; } }
			
		[FunctionalPoint("Value[16];DisplayName[Resumo De Caixa]")]
		public static DomainKeyPair ResumoDeCaixa { get { return _ResumoDeCaixa; } }
			
		#region Variaveis Dominios

		/// <summary>
		/// Each field is created once, during type initialization, and its property hands out this
		/// same instance on every call rather than a new pair.
		/// </summary>
		private static DomainKeyPair _Saida = new DomainKeyPair { Value = "1", DisplayName = "Saída" };
		private static DomainKeyPair _Entrada = new DomainKeyPair { Value = "2", DisplayName = "Entrada" };
		private static DomainKeyPair _VendaFinalizada = new DomainKeyPair { Value = "3", DisplayName = "Venda Finalizada" };
		private static DomainKeyPair _VendaCancelada = new DomainKeyPair { Value = "4", DisplayName = "Venda Cancelada" };
		private static DomainKeyPair _GavetaAbertaManualmente = new DomainKeyPair { Value = "5", DisplayName = "Gaveta aberta manualmente" };
		private static DomainKeyPair _CaixaAberto = new DomainKeyPair { Value = "6", DisplayName = "Caixa Aberto" };
		private static DomainKeyPair _CaixaFechado = new DomainKeyPair { Value = "7", DisplayName = "Caixa Fechado" };
		private static DomainKeyPair _Outros = new DomainKeyPair { Value = "8", DisplayName = "Outros" };
		private static DomainKeyPair _PDVIniciado = new DomainKeyPair { Value = "9", DisplayName = "PDV Iniciado" };
		private static DomainKeyPair _VendaIniciada = new DomainKeyPair { Value = "10", DisplayName = "Venda Iniciada" };
		private static DomainKeyPair _DescontoConcedido = new DomainKeyPair { Value = "11", DisplayName = "Desconto Concedido " };
		private static DomainKeyPair _AcrescimoConcedido = new DomainKeyPair { Value = "12", DisplayName = "Acréscimo Concedido" };
		private static DomainKeyPair _ProdutoBipadoNaoDisponivel = new DomainKeyPair { Value = "13", DisplayName = "Produto Bipado Não Disponível" };
		private static DomainKeyPair _PDVEncerrado = new DomainKeyPair { Value = "14", DisplayName = "PDV Encerrado" };
		private static DomainKeyPair _Reimpressao = new DomainKeyPair { Value = "15", DisplayName = "Reimpressão" };
		/// <summary>
		/// Code 16 is the highest. GetValues and GetNames also stop at "16", so all three forms
		/// hold the same sixteen codes, with no code skipped.
		/// </summary>
		private static DomainKeyPair _ResumoDeCaixa = new DomainKeyPair { Value = "16", DisplayName = "Resumo De Caixa" };

		#endregion
	}
}
