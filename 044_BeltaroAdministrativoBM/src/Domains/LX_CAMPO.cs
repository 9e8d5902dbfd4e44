/*
 * Lists eight field codes with their display labels, each offered three ways: as a new
 * code-to-label dictionary from GetValues, as a code-to-member-name dictionary from GetNames, and
 * as a static property returning a shared DomainKeyPair whose FunctionalPoint attribute repeats
 * the same code and label. An entry's code, label and member name must agree in all three places,
 * since callers may read any of them. Here every code is spelled the same as its member name.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel;

namespace Beltaro.Administrativo.BM.Domains
{
	public class LX_CAMPO
	{
		/// <summary>
		/// Builds a new dictionary on every call, so a caller that adds or removes entries changes
		/// only its own copy. Keys are compared case-sensitively, so "valortotal" finds nothing:
		/// the indexer then throws KeyNotFoundException, while TryGetValue returns false.
		/// </summary>
		public static Dictionary<string, string> GetValues()
		{
			return new Dictionary<string, string>
			{
				{ "ValorDesconto", "Valor Desconto" },
				{ "ValorFrete", "Valor Frete" },
				{ "ValorOutrasDespesas", "Valor Outras Despesas" },
				{ "ValorSeguro", "Valor Seguro" },
				{ "ValorTotal", "Valor Total" },
				{ "ValorUnitario", "Valor Unitário" },
				{ "BaseImposto", "Base Imposto" },
				{ "ValorImposto", "Valor Imposto" }
			};
		}

		/// <summary>
		/// Maps each code to the name of the property that exposes it. Because codes equal member
		/// names here, every entry maps to itself, e.g. "BaseImposto" to "BaseImposto". A repeated
		/// key in either initializer would make the call throw ArgumentException at run time.
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
			return new Dictionary<string, string>
			{
				{ "ValorDesconto", "ValorDesconto" },
				{ "ValorFrete", "ValorFrete" },
				{ "ValorOutrasDespesas", "ValorOutrasDespesas" },
				{ "ValorSeguro", "ValorSeguro" },
				{ "ValorTotal", "ValorTotal" },
				{ "ValorUnitario", "ValorUnitario" },
				{ "BaseImposto", "BaseImposto" },
				{ "ValorImposto", "ValorImposto" }
			};
		}
		
		[FunctionalPoint("Value[ValorDesconto];DisplayName[Valor Desconto]")]
		public static DomainKeyPair ValorDesconto
        {
            get
            {
                return _ValorDesconto;
            }
        }

        /// <summary>
        /// Created once when the type initializes and never reassigned in this class, so every read
        /// of ValorDesconto returns the same object. The other private fields follow the same
        /// pattern.
        /// </summary>
        private static DomainKeyPair _ValorDesconto = new DomainKeyPair() { Value = "ValorDesconto", DisplayName = "Valor Desconto" };
		
		[FunctionalPoint("Value[ValorFrete];DisplayName[Valor Frete]")]
		public static DomainKeyPair ValorFrete
        {
            get
            {
                return _ValorFrete;
            }
        }

        private static DomainKeyPair _ValorFrete = new DomainKeyPair() { Value = "ValorFrete", DisplayName = "Valor Frete" };
		
		[FunctionalPoint("Value[ValorOutrasDespesas];DisplayName[Valor Outras Despesas]")]
		public static DomainKeyPair ValorOutrasDespesas
        {
            get
            {
                return _ValorOutrasDespesas;
            }
        }

        private static DomainKeyPair _ValorOutrasDespesas = new DomainKeyPair() { Value = "ValorOutrasDespesas", DisplayName = "Valor Outras Despesas" };
		
		[FunctionalPoint("Value[ValorSeguro];DisplayName[Valor Seguro]")]
		public static DomainKeyPair ValorSeguro
        {
            get
            {
                return _ValorSeguro;
            }
        }

        private static DomainKeyPair _ValorSeguro = new DomainKeyPair() { Value = "ValorSeguro", DisplayName = "Valor Seguro" };
		
		[FunctionalPoint("Value[ValorTotal];DisplayName[Valor Total]")]
		public static DomainKeyPair ValorTotal
        {
            get
            {
                return _ValorTotal;
            }
        }

        private static DomainKeyPair _ValorTotal = new DomainKeyPair() { Value = "ValorTotal", DisplayName = "Valor Total" };
		
		[FunctionalPoint("Value[ValorUnitario];DisplayName[Valor Unitário]")]
		public static DomainKeyPair ValorUnitario
        {
            get
            {
                return _ValorUnitario;
            }
        }

        private static DomainKeyPair _ValorUnitario = new DomainKeyPair() { Value = "ValorUnitario", DisplayName = "Valor Unitário" };
		
		[FunctionalPoint("Value[BaseImposto];DisplayName[Base Imposto]")]
		public static DomainKeyPair BaseImposto
        {
            get
            {
                return _BaseImposto;
            }
        }

        private static DomainKeyPair _BaseImposto = new DomainKeyPair() { Value = "BaseImposto", DisplayName = "Base Imposto" };
		
		[FunctionalPoint("Value[ValorImposto];DisplayName[Valor Imposto]")]
		public static DomainKeyPair ValorImposto
        {
            get
            {
                return _ValorImposto;
            }
        }
        private static DomainKeyPair _ValorImposto = new DomainKeyPair() { Value = "ValorImposto", DisplayName = "Valor Imposto" };
	}
}
