/*
 * Defines eight base-modality codes with their labels and member names. They are served as newly
 * built dictionaries from GetValues and GetNames, and as static properties that each return one
 * shared DomainKeyPair. Codes are strings, not numbers: "10" is a separate key from "1", and the
 * dictionaries apply no ordering of their own. Any code or label change has to be repeated in both
 * dictionaries, in the FunctionalPoint attribute and in the field initializer.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel;

namespace Beltaro.Administrativo.BM.Domains
{
	public class LX_MODALIDADE_BASE
	{
		/// <summary>
		/// Labels include unit hints in parentheses, such as "(valor)", or "(%)" for code "4", and
		/// these hints are part of the string a caller receives.
		/// </summary>
		public static Dictionary<string, string> GetValues()
		{
			return new Dictionary<string, string>
			{
				{ "10", "Preço Tabelado ou Máximo" },
				{ "1", "Lista Negativa (valor)" },
				{ "2", "Lista Positiva (valor)" },
				{ "3", "Lista Neutra (valor)" },
				{ "4", "Margem Valor Agregado (%)" },
				{ "5", "Pauta (valor)" },
				{ "6", "Valor Operação" },
				{ "7", "Valor por Quantidade" }
			};
		}

		/// <summary>
		/// Member names are shortened from the labels, e.g. code "10" gives "PrecoTabelado" against
		/// the label "Preço Tabelado ou Máximo", and code "7" gives "ValorQuantidade". Each name
		/// matches the property that returns the same code.
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
			return new Dictionary<string, string>
			{
				{ "10", "PrecoTabelado" },
				{ "1", "ListaNegativa" },
				{ "2", "ListaPositiva" },
				{ "3", "ListaNeutra" },
				{ "4", "MargemValorAgregado" },
				{ "5", "Pauta" },
				{ "6", "ValorOperacao" },
				{ "7", "ValorQuantidade" }
			};
		}
		
		/// <summary>
		/// The attribute text repeats the field's Value and DisplayName in
		/// Value[...];DisplayName[...] form, so an edit to one has to be copied to the other.
		/// </summary>
		[FunctionalPoint("Value[10];DisplayName[Preço Tabelado ou Máximo]")]
		public static DomainKeyPair PrecoTabelado
        {
            get
            {
                return _PrecoTabelado;
            }
        }

        private static DomainKeyPair _PrecoTabelado = new DomainKeyPair() { Value = "10", DisplayName = "Preço Tabelado ou Máximo" };
		
		[FunctionalPoint("Value[1];DisplayName[Lista Negativa (valor)]")]
		public static DomainKeyPair ListaNegativa
        {
            get
            {
                return _ListaNegativa;
            }
        }

        private static DomainKeyPair _ListaNegativa = new DomainKeyPair() { Value = "1", DisplayName = "Lista Negativa (valor)" };
		
		[FunctionalPoint("Value[2];DisplayName[Lista Positiva (valor)]")]
		public static DomainKeyPair ListaPositiva
        {
            get
            {
                return _ListaPositiva;
            }
        }

        private static DomainKeyPair _ListaPositiva = new DomainKeyPair() { Value = "2", DisplayName = "Lista Positiva (valor)" };
		
		[FunctionalPoint("Value[3];DisplayName[Lista Neutra (valor)]")]
		public static DomainKeyPair ListaNeutra
        {
            get
            {
                return _ListaNeutra;
            }
                }

        private static DomainKeyPair _ListaNeutra = new DomainKeyPair() { Value = "3", DisplayName = "Lista Neutra (valor)" };
		
		[FunctionalPoint("Value[4];DisplayName[Margem Valor Agregado (%)]")]
		public static DomainKeyPair MargemValorAgregado
        {
            get
            {
                return _MargemValorAgregado;
            }
                }

        private static DomainKeyPair _MargemValorAgregado = new DomainKeyPair() { Value = "4", DisplayName = "Margem Valor Agregado (%)" };
		
		[FunctionalPoint("Value[5];DisplayName[Pauta (valor)]")]
		public static DomainKeyPair Pauta
        {
            get
            {
                return _Pauta;
            }
        }

        private static DomainKeyPair _Pauta = new DomainKeyPair() { Value = "5", DisplayName = "Pauta (valor)" };
		
		[FunctionalPoint("Value[6];DisplayName[Valor Operação]")]
		public static DomainKeyPair ValorOperacao
        {
            get
            {
                return _ValorOperacao;
            }
        }

        private static DomainKeyPair _ValorOperacao = new DomainKeyPair() { Value = "6", DisplayName = "Valor Operação" };
		
		[FunctionalPoint("Value[7];DisplayName[Valor por Quantidade]")]
		public static DomainKeyPair ValorQuantidade
        {
            get
            {
                return _ValorQuantidade;
            }
        }
        private static DomainKeyPair _ValorQuantidade = new DomainKeyPair() { Value = "7", DisplayName = "Valor por Quantidade" };
	}
}
