/*
 * Holds a fixed table of invoice-origin codes, given as numeric strings, in three matching views.
 * GetValues gives a lazily built shared dictionary from code to display text, GetNames gives a new
 * dictionary from code to identifier name on each call, and there is one static DomainKeyPair per
 * code. The identifier names do not always echo the display text, so lookups between the views
 * must go through the code.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.CadastroBase.BV.Domains
{
  			public class LX_ORIGEM_NF 
	{
		private static Dictionary<string, string> domainValues;

		private static readonly object domainValuesLock = new object();

		public static Dictionary<string, string> GetValues()
		{
			// The lock covers the null check, creation and every Add. A second thread therefore
			// waits and then finds the full table instead of a partly filled one.
			lock (domainValuesLock)
			{
			if (domainValues == null)
			{
				domainValues = new Dictionary<string, string>();
					domainValues.Add("1", "Nota Digitada");
					domainValues.Add("6", "Gerado Via Consulta de Atendimento");
					domainValues.Add("5", "Gerado Via PDV");
					domainValues.Add("4", "Gerado Via Romaneio");
					// This display text ends with a space, and the DomainKeyPair for this code
					// carries the same trailing space, so exact text comparisons must include it.
					domainValues.Add("2", "Nota Integrada ");
					domainValues.Add("3", "Importado via XML_MID");
				}
			}

			return domainValues;
		}
		/// <summary>
		/// Code "2" maps to "ImportadoViaPedidoNF" here, whose words differ from its display text
		/// "Nota Integrada ". Likewise, code "3" gives "ImportadoXML".
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
				var result = new Dictionary<string, string>();
					result.Add("1", "Digitado");
					result.Add("6", "GeradoViaAtendimentoUX");
					result.Add("5", "GeradoViaPDV");
					result.Add("4", "GeradoViaRomaneio");
					result.Add("2", "ImportadoViaPedidoNF");
					result.Add("3", "ImportadoXML");
				return result;
		}
  
		/// <summary>
		/// Each static pair is created once with the class and returned unchanged by its getter.
		/// </summary>
		private static DomainKeyPair _Digitado = new DomainKeyPair { Value = "1", DisplayName = "Nota Digitada" };		/// <summary>
		/// Value[1];DisplayName[Nota Digitada]
		/// </summary>
		[FunctionalPoint("Value[1];DisplayName[Nota Digitada]")]
		public static DomainKeyPair Digitado
		{
			get { return _Digitado; }
		}

		private static DomainKeyPair _GeradoViaAtendimentoUX = new DomainKeyPair { Value = "6", DisplayName = "Gerado Via Consulta de Atendimento" };		/// <summary>
		/// Value[6];DisplayName[Gerado Via Consulta de Atendimento]
		/// </summary>
		[FunctionalPoint("Value[6];DisplayName[Gerado Via Consulta de Atendimento]")]
		public static DomainKeyPair GeradoViaAtendimentoUX
		{
			get { return _GeradoViaAtendimentoUX; }
		}

		private static DomainKeyPair _GeradoViaPDV = new DomainKeyPair { Value = "5", DisplayName = "Gerado Via PDV" };		/// <summary>
		/// Value[5];DisplayName[Gerado Via PDV]
		/// </summary>
		[FunctionalPoint("Value[5];DisplayName[Gerado Via PDV]")]
		public static DomainKeyPair GeradoViaPDV
		{
			get { return _GeradoViaPDV; }
		}

		private static DomainKeyPair _GeradoViaRomaneio = new DomainKeyPair { Value = "4", DisplayName = "Gerado Via Romaneio" };		/// <summary>
		/// Value[4];DisplayName[Gerado Via Romaneio]
		/// </summary>
		[FunctionalPoint("Value[4];DisplayName[Gerado Via Romaneio]")]
		public static DomainKeyPair GeradoViaRomaneio
		{
			get { return _GeradoViaRomaneio; }
		}

		private static DomainKeyPair _ImportadoViaPedidoNF = new DomainKeyPair { Value = "2", DisplayName = "Nota Integrada " };		/// <summary>
		/// Value[2];DisplayName[Nota Integrada ]
		/// </summary>
		[FunctionalPoint("Value[2];DisplayName[Nota Integrada ]")]
		public static DomainKeyPair ImportadoViaPedidoNF
		{
			get { return _ImportadoViaPedidoNF; }
		}

		private static DomainKeyPair _ImportadoXML = new DomainKeyPair { Value = "3", DisplayName = "Importado via XML_MID" };		/// <summary>
		/// Value[3];DisplayName[Importado via XML_MID]
		/// </summary>
		[FunctionalPoint("Value[3];DisplayName[Importado via XML_MID]")]
		public static DomainKeyPair ImportadoXML
		{
			get { return _ImportadoXML; }
		}


	}

}
