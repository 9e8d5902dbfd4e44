/*
 * Provides a fixed lookup of nine pending-state codes, "1" through "9", kept in three forms that
 * must agree. GetValues returns one dictionary of display texts, built under a lock on the first
 * call and then shared by every caller. GetNames returns a new dictionary of upper-case member
 * names on each call. Each code also has a static DomainKeyPair property, tagged with a
 * FunctionalPoint string that repeats its Value and DisplayName. Adding or changing a code means
 * editing all three places.
 */
namespace Beltaro.Adm.NF.BV.Domains {
    using System.Collections.Generic;
    using Beltaro.Tools;

    public class dmvPendenciaNotaEntrada {

        private static Dictionary<string, string> domainValues;
        
        private static readonly object domainValuesLock = new object();
        
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("1", "Relacionar Item Fiscal");
                domainValues.Add("2", "Pendente Regra CFOP");
                domainValues.Add("3", "Relacionar Pedido de Compra");
                domainValues.Add("4", "Pedido de Compra Relacionado");
                domainValues.Add("5", "Pedido de Compra não encontrado");
                // Code "6" shows only a hyphen and its member name is SEMPENDENCIAS, so a list
                // built from GetValues shows a dash for this state.
                domainValues.Add("6", "-");
                // The apostrophe is the typographic ’ character, not ASCII, so exact text matches
                // on this entry need that character.
                domainValues.Add("7", "Relacionar SKU’s");
                // The display text ends with a space, so a trimmed or hand-typed comparison
                // against it will not match.
                domainValues.Add("8", "Item Fiscal não relacionado ");
                domainValues.Add("9", "Duplicidade da Finalidade da Operação");
            }
            }

            return domainValues;
            
        }

        /// <summary>
        /// The values here are identifiers, not display text: key "4" gives
        /// "PED_COMPRA_RELACIONASO" here and "Pedido de Compra Relacionado" from GetValues.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> dicVal =  new Dictionary<string, string>();

			dicVal.Add("1", "ITEM_FISCAL");
			dicVal.Add("2", "PENDENTE_REGRA_CFOP");
			dicVal.Add("3", "PEND_PED_COMPRA");
			dicVal.Add("4", "PED_COMPRA_RELACIONASO");
			dicVal.Add("5", "PED_COMPRA_NAO_ENCONTRADO");
			dicVal.Add("6", "SEMPENDENCIAS");
			dicVal.Add("7", "PENDENTE_RELACIONAR_SKU");
			dicVal.Add("8", "ITEM_FISCAL_NAO_RELACIONADO");
			dicVal.Add("9", "DUPLICIDADE_FINALIDADE_OPERACAO");

            return dicVal;
        }

		/// <summary>
		/// Each static pair is built once when the type initializes, and its property returns that
		/// same instance on every read, so comparing references against it works across calls.
		/// </summary>
		static DomainKeyPair _ITEM_FISCAL = new DomainKeyPair { Value = "1", DisplayName = "Relacionar Item Fiscal" };

		[FunctionalPoint("Value[1];DisplayName[Relacionar Item Fiscal]")]
		public static DomainKeyPair ITEM_FISCAL { get { return _ITEM_FISCAL; } }
		
		static DomainKeyPair _PENDENTE_REGRA_CFOP = new DomainKeyPair { Value = "2", DisplayName = "Pendente Regra CFOP" };

		[FunctionalPoint("Value[2];DisplayName[Pendente Regra CFOP]")]
		public static DomainKeyPair PENDENTE_REGRA_CFOP { get { return _PENDENTE_REGRA_CFOP; } }
		
		static DomainKeyPair _PEND_PED_COMPRA = new DomainKeyPair { Value = "3", DisplayName = "Relacionar Pedido de Compra" };

		[FunctionalPoint("Value[3];DisplayName[Relacionar Pedido de Compra]")]
		public static DomainKeyPair PEND_PED_COMPRA { get { return _PEND_PED_COMPRA; } }
		
		static DomainKeyPair _PED_COMPRA_RELACIONASO = new DomainKeyPair { Value = "4", DisplayName = "Pedido de Compra Relacionado" };

		[FunctionalPoint("Value[4];DisplayName[Pedido de Compra Relacionado]")]
		public static DomainKeyPair PED_COMPRA_RELACIONASO { get { return _PED_COMPRA_RELACIONASO; } }
		
		static DomainKeyPair _PED_COMPRA_NAO_ENCONTRADO = new DomainKeyPair { Value = "5", DisplayName = "Pedido de Compra não encontrado" };

		[FunctionalPoint("Value[5];DisplayName[Pedido de Compra não encontrado]")]
		public static DomainKeyPair PED_COMPRA_NAO_ENCONTRADO { get { return _PED_COMPRA_NAO_ENCONTRADO; } }
		
		static DomainKeyPair _SEMPENDENCIAS = new DomainKeyPair { Value = "6", DisplayName = "-" };

		[FunctionalPoint("Value[6];DisplayName[-]")]
		public static DomainKeyPair SEMPENDENCIAS { get { return _SEMPENDENCIAS; } }
		
		static DomainKeyPair _PENDENTE_RELACIONAR_SKU = new DomainKeyPair { Value = "7", DisplayName = "Relacionar SKU’s" };

		[FunctionalPoint("Value[7];DisplayName[Relacionar SKU’s]")]
		public static DomainKeyPair PENDENTE_RELACIONAR_SKU { get { return _PENDENTE_RELACIONAR_SKU; } }
		
		/// <summary>
		/// The trailing space is also kept in DisplayName and in the FunctionalPoint text, matching
		/// the GetValues entry for "8".
		/// </summary>
		static DomainKeyPair _ITEM_FISCAL_NAO_RELACIONADO = new DomainKeyPair { Value = "8", DisplayName = "Item Fiscal não relacionado " };

		[FunctionalPoint("Value[8];DisplayName[Item Fiscal não relacionado ]")]
		public static DomainKeyPair ITEM_FISCAL_NAO_RELACIONADO { get { return _ITEM_FISCAL_NAO_RELACIONADO; } }
		
		static DomainKeyPair _DUPLICIDADE_FINALIDADE_OPERACAO = new DomainKeyPair { Value = "9", DisplayName = "Duplicidade da Finalidade da Operação" };

		[FunctionalPoint("Value[9];DisplayName[Duplicidade da Finalidade da Operação]")]
		public static DomainKeyPair DUPLICIDADE_FINALIDADE_OPERACAO { get { return _DUPLICIDADE_FINALIDADE_OPERACAO; } }
		
	}
}
