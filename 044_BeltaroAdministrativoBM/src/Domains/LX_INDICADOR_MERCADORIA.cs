/*
 * Fixed catalogue of eight single-letter codes, exposed in three ways. GetValues maps each code to
 * accented display text, GetNames maps it to an identifier matching the property name, and each
 * code also has its own static DomainKeyPair property. The codes are written out by hand in each
 * place and in every FunctionalPoint string, so a change must be made in all four places.
 */
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM.Domains
{
	public class LX_INDICADOR_MERCADORIA
	{
		/// <summary>
		/// Builds a new dictionary on each call, so a caller can modify the result without
		/// affecting others. Add throws ArgumentException if a code is ever listed twice.
		/// </summary>
		public static Dictionary<string, string> GetValues()
		{
			var myDict = new Dictionary<string, string>();

			myDict.Add("P", "Produto");
			myDict.Add("L", "Look");
			myDict.Add("S", "Serviço");
			myDict.Add("K", "Kit / Embalagem / Lista");
			myDict.Add("V", "Veículo");
			myDict.Add("M", "Medicamento");
			myDict.Add("A", "Armamento");
			myDict.Add("C", "Combustível e Lubrificante");
			return myDict;
		}

		/// <summary>
		/// Uses the same keys as GetValues, but the values drop accents and separators: K gives
		/// KitLista and C gives Combustivel.
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
			var myDict = new Dictionary<string, string>();

			myDict.Add("P", "Produto");
			myDict.Add("L", "Look");
			myDict.Add("S", "Servico");
			myDict.Add("K", "KitLista");
			myDict.Add("V", "Veiculo");
			myDict.Add("M", "Medicamento");
			myDict.Add("A", "Armamento");
			myDict.Add("C", "Combustivel");
			return myDict;
		}

		/// <summary>
		/// Each backing field is created once when the class initializes, and its property returns
		/// that same instance. Any change to its Value or DisplayName is therefore seen by every
		/// caller.
		/// </summary>
		private static DomainKeyPair _Produto = new DomainKeyPair {Value = "P", DisplayName = "Produto"};

		[FunctionalPoint("Value[P];DisplayName[Produto]")]
		public static DomainKeyPair Produto
		{
			get { return _Produto; }
		}

		private static DomainKeyPair _Look = new DomainKeyPair {Value = "L", DisplayName = "Look"};

		[FunctionalPoint("Value[L];DisplayName[Look]")]
		public static DomainKeyPair Look
		{
			get { return _Look; }
		}

		private static DomainKeyPair _Servico = new DomainKeyPair {Value = "S", DisplayName = "Serviço"};

		[FunctionalPoint("Value[S];DisplayName[Serviço]")]
		public static DomainKeyPair Servico
		{
			get { return _Servico; }
		}

		private static DomainKeyPair _KitLista = new DomainKeyPair {Value = "K", DisplayName = "Kit / Embalagem / Lista"};

		[FunctionalPoint("Value[K];DisplayName[Kit / Embalagem / Lista]")]
		public static DomainKeyPair KitLista
		{
			get { return _KitLista; }
		}

		private static DomainKeyPair _Veiculo = new DomainKeyPair {Value = "V", DisplayName = "Veículo"};

		[FunctionalPoint("Value[V];DisplayName[Veículo]")]
		public static DomainKeyPair Veiculo
		{
			get { return _Veiculo; }
		}

		private static DomainKeyPair _Medicamento = new DomainKeyPair {Value = "M", DisplayName = "Medicamento"};

		[FunctionalPoint("Value[M];DisplayName[Medicamento]")]
		public static DomainKeyPair Medicamento
		{
			get { return _Medicamento; }
		}

		private static DomainKeyPair _Armamento = new DomainKeyPair {Value = "A", DisplayName = "Armamento"};

		[FunctionalPoint("Value[A];DisplayName[Armamento]")]
		public static DomainKeyPair Armamento
		{
			get { return _Armamento; }
		}

		private static DomainKeyPair _Combustivel = new DomainKeyPair {Value = "C", DisplayName = "Combustível e Lubrificante"};

		[FunctionalPoint("Value[C];DisplayName[Combustível e Lubrificante]")]
		public static DomainKeyPair Combustivel
		{
			get { return _Combustivel; }
		}
	}
}
