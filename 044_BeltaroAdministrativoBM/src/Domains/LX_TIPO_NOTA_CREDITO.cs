/*
 * Defines five credit-note type codes, "1" to "5", each with a display label, a member name and a
 * static property returning one shared DomainKeyPair. Labels range from short phrases to full
 * sentences with a legal reference. Each label must be repeated verbatim in GetValues, the
 * FunctionalPoint attribute and the field initializer.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel;

namespace Beltaro.Administrativo.BM.Domains
{
	public class LX_TIPO_NOTA_CREDITO
	{
		/// <summary>
		/// Returns a new dictionary on each call. The long labels for codes "2" and "3" are
		/// returned whole; this dictionary has no shortened form of them.
		/// </summary>
		public static Dictionary<string, string> GetValues()
		{
			return new Dictionary<string, string>
			{
				{ "1", "Multa e juros" },
				{ "2", "Apropriação de crédito presumido de IBS sobre o saldo devedor na ZFM (art. 450, § 1º, LC 214/25)" },
				{ "3", "Retorno por recusa na entrega ou por não localização do destinatário na tentativa de entrega" },
				{ "4", "Redução de Valores" },
				{ "5", "Transferência de Crédito na Sucessão" }
			};
		}

		/// <summary>
		/// Some member names are far shorter than their labels: code "3" is just "Retorno". Code
		/// "2" keeps the initialisms IBS and ZFM in
		/// "ApropriacaoCreditoPresumidoIBSSobreSaldoDevedorZFM". Each name matches its property.
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
			return new Dictionary<string, string>
			{
				{ "1", "MultaJuros" },
				{ "2", "ApropriacaoCreditoPresumidoIBSSobreSaldoDevedorZFM" },
				{ "3", "Retorno" },
				{ "4", "ReducaoDeValores" },
				{ "5", "TransferenciaDeCreditoNaSucessao" }
			};
		}
		
		[FunctionalPoint("Value[1];DisplayName[Multa e juros]")]
		public static DomainKeyPair MultaJuros
        {
            get
            {
                return _MultaJuros;
            }
        }

        private static DomainKeyPair _MultaJuros = new DomainKeyPair() { Value = "1", DisplayName = "Multa e juros" };
		
		/// <summary>
		/// The attribute text carries the whole label, including its parentheses, commas and
		/// section sign, inside DisplayName[...]. It must stay identical to the field's
		/// DisplayName.
		/// </summary>
		[FunctionalPoint("Value[2];DisplayName[Apropriação de crédito presumido de IBS sobre o saldo devedor na ZFM (art. 450, § 1º, LC 214/25)]")]
		public static DomainKeyPair ApropriacaoCreditoPresumidoIBSSobreSaldoDevedorZFM
        {
            get
            {
                return _ApropriacaoCreditoPresumidoIBSSobreSaldoDevedorZFM;
            }
                }

        private static DomainKeyPair _ApropriacaoCreditoPresumidoIBSSobreSaldoDevedorZFM = new DomainKeyPair() { Value = "2", DisplayName = "Apropriação de crédito presumido de IBS sobre o saldo devedor na ZFM (art. 450, § 1º, LC 214/25)" };
		
		[FunctionalPoint("Value[3];DisplayName[Retorno por recusa na entrega ou por não localização do destinatário na tentativa de entrega]")]
		public static DomainKeyPair Retorno
        {
            get
            {
                return _Retorno;
            }
        }
        private static DomainKeyPair _Retorno = new DomainKeyPair() { Value = "3", DisplayName = "Retorno por recusa na entrega ou por não localização do destinatário na tentativa de entrega" };
		
		[FunctionalPoint("Value[4];DisplayName[Redução de Valores]")]
		public static DomainKeyPair ReducaoDeValores
        {
            get
            {
                return _ReducaoDeValores;
            }
        }

        private static DomainKeyPair _ReducaoDeValores = new DomainKeyPair() { Value = "4", DisplayName = "Redução de Valores" };
		
		[FunctionalPoint("Value[5];DisplayName[Transferência de Crédito na Sucessão]")]
		public static DomainKeyPair TransferenciaDeCreditoNaSucessao
        {
            get
            {
                return _TransferenciaDeCreditoNaSucessao;
            }
                }

        private static DomainKeyPair _TransferenciaDeCreditoNaSucessao = new DomainKeyPair() { Value = "5", DisplayName = "Transferência de Crédito na Sucessão" };
	}
}
