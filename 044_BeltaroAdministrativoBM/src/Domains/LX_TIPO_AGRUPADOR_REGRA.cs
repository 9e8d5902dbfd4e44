/*
 * Defines four grouping-type codes, "1" to "4", each with a label and a member name. They are
 * served as new dictionaries from GetValues and GetNames and as static properties that return
 * shared DomainKeyPair objects. A code edited in one place has to be edited in the other three, so
 * that lookups by code, label or name stay consistent.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel;

namespace Beltaro.Administrativo.BM.Domains
{
	public class LX_TIPO_AGRUPADOR_REGRA
	{
		public static Dictionary<string, string> GetValues()
		{
			return new Dictionary<string, string>
			{
				{ "1", "Terceiro" },
				{ "2", "Filial" },
				{ "3", "Mercadoria" },
				{ "4", "Item Fiscal" }
			};
		}

		/// <summary>
		/// Names equal the labels except where a label has a space: code "4" maps to "ItemFiscal"
		/// while its label is "Item Fiscal".
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
			return new Dictionary<string, string>
			{
				{ "1", "Terceiro" },
				{ "2", "Filial" },
				{ "3", "Mercadoria" },
				{ "4", "ItemFiscal" }
			};
		}
		
		[FunctionalPoint("Value[1];DisplayName[Terceiro]")]
		public static DomainKeyPair Terceiro
        {
            get
            {
                return _Terceiro;
            }
        }

        private static DomainKeyPair _Terceiro = new DomainKeyPair() { Value = "1", DisplayName = "Terceiro" };
		
		[FunctionalPoint("Value[2];DisplayName[Filial]")]
		public static DomainKeyPair Filial
        {
            get
            {
                return _Filial;
            }
        }

        private static DomainKeyPair _Filial = new DomainKeyPair() { Value = "2", DisplayName = "Filial" };
		
		[FunctionalPoint("Value[3];DisplayName[Mercadoria]")]
		public static DomainKeyPair Mercadoria
        {
            get
            {
                return _Mercadoria;
            }
        }

        private static DomainKeyPair _Mercadoria = new DomainKeyPair() { Value = "3", DisplayName = "Mercadoria" };
		
		[FunctionalPoint("Value[4];DisplayName[Item Fiscal]")]
		public static DomainKeyPair ItemFiscal
        {
            get
            {
                return _ItemFiscal;
            }
                }

        private static DomainKeyPair _ItemFiscal = new DomainKeyPair() { Value = "4", DisplayName = "Item Fiscal" };
	}
}
