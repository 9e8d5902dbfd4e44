/*
 * Maps seven layout codes, "1" to "7" as strings, to Portuguese labels describing where a data
 * grid and a form sit relative to each other, and to English member names. The label dictionary is
 * built once and shared, and the name dictionary is rebuilt per call. Each code also has a static
 * DomainKeyPair whose FunctionalPoint attribute repeats its value and label, and the three must
 * stay in step.
 */
namespace Beltaro.Adm.Fin.Consulta.BV.Domains {
	using System;
	using System.Collections.Generic;
	using Beltaro.Tools;
	
	public class TipoLayoutDependente {
		/// <summary>
		/// Stays null until the first GetValues call fills it; nothing in this class resets it.
		/// </summary>
		private static Dictionary<String, String> domainValues;
		private static readonly object domainValuesLock = new object();
		
		/// <summary>
		/// Cached on first call, under a lock, and shared by all callers.
		/// </summary>
		public static Dictionary<String, String> GetValues() {
			lock (domainValuesLock) {
			if (domainValues == null) {
				// The field is assigned before the entries are added, and Add throws
				// ArgumentException on a repeated key. A duplicate code would therefore leave the
				// shared field holding a partial dictionary for all later calls.
				domainValues = new Dictionary<String, String>();
				domainValues.Add("6", "Grade de Dados em Baixo/Formulário em Cima");
				domainValues.Add("2", "Formulário");
				domainValues.Add("7", "Padrão");
				domainValues.Add("1", "Grade de Dados");
				domainValues.Add("3", "Grade de Dados à Esquerda/Formulário à Direita");
				domainValues.Add("5", "Grade de Dados à Direita/Formulário à Esquerda");
				domainValues.Add("4", "Grade de Dados em Cima/Formulário em Baixo");
			}
			}
			return domainValues;
		}
		
		public static Dictionary<String, String> GetNames() {
			Dictionary<String, String> domainNames;
			domainNames = new Dictionary<String, String>();
			// Member names pair the grid side with the form side: "6" is
			// BottomGridLayout_TopColumnsLayout, matching its label of grid below and form above.
			// ColumnsLayout ("2") is the entry labelled "Formulário".
			domainNames.Add("6", "BottomGridLayout_TopColumnsLayout");
			domainNames.Add("2", "ColumnsLayout");
			domainNames.Add("7", "Default");
			domainNames.Add("1", "GridLayout");
			domainNames.Add("3", "LeftGridLayout_RightColumnsLayout");
			domainNames.Add("5", "RightGridLayout_LeftColumnsLayout");
			domainNames.Add("4", "TopGridLayout_BottomColumnsLayout");
			return domainNames;
		}
		
		[FunctionalPoint("Value[6];DisplayName[Grade de Dados em Baixo/Formulário em Cima]")]
		public static DomainKeyPair BottomGridLayout_TopColumnsLayout {
			get {
				return _BottomGridLayout_TopColumnsLayout;
			}
		}
		
		[FunctionalPoint("Value[2];DisplayName[Formulário]")]
		public static DomainKeyPair ColumnsLayout {
			get {
				return _ColumnsLayout;
			}
		}
		
		/// <summary>
		/// The entry named Default is code "7", not "1"; code "1" is GridLayout.
		/// </summary>
		[FunctionalPoint("Value[7];DisplayName[Padrão]")]
		public static DomainKeyPair Default {
			get {
				return _Default;
			}
		}
		
		[FunctionalPoint("Value[1];DisplayName[Grade de Dados]")]
		public static DomainKeyPair GridLayout {
			get {
				return _GridLayout;
			}
		}
		
		[FunctionalPoint("Value[3];DisplayName[Grade de Dados à Esquerda/Formulário à Direita]")]
		public static DomainKeyPair LeftGridLayout_RightColumnsLayout {
			get {
				return _LeftGridLayout_RightColumnsLayout;
			}
		}
		
		[FunctionalPoint("Value[5];DisplayName[Grade de Dados à Direita/Formulário à Esquerda]")]
		public static DomainKeyPair RightGridLayout_LeftColumnsLayout {
			get {
				return _RightGridLayout_LeftColumnsLayout;
			}
		}
		
		[FunctionalPoint("Value[4];DisplayName[Grade de Dados em Cima/Formulário em Baixo]")]
		public static DomainKeyPair TopGridLayout_BottomColumnsLayout {
			get {
				return _TopGridLayout_BottomColumnsLayout;
			}
		}
		
		/// <summary>
		/// These initializers run before any static member is first used, so the getters above
		/// never read an unset field.
		/// </summary>
		private static DomainKeyPair _BottomGridLayout_TopColumnsLayout = new DomainKeyPair{ Value ="6", DisplayName ="Grade de Dados em Baixo/Formulário em Cima"};
		
		private static DomainKeyPair _ColumnsLayout = new DomainKeyPair{ Value ="2", DisplayName ="Formulário"};
		
		private static DomainKeyPair _Default = new DomainKeyPair{ Value ="7", DisplayName ="Padrão"};
		
		private static DomainKeyPair _GridLayout = new DomainKeyPair{ Value ="1", DisplayName ="Grade de Dados"};
		
		private static DomainKeyPair _LeftGridLayout_RightColumnsLayout = new DomainKeyPair{ Value ="3", DisplayName ="Grade de Dados à Esquerda/Formulário à Direita"};
		
		private static DomainKeyPair _RightGridLayout_LeftColumnsLayout = new DomainKeyPair{ Value ="5", DisplayName ="Grade de Dados à Direita/Formulário à Esquerda"};
		
		private static DomainKeyPair _TopGridLayout_BottomColumnsLayout = new DomainKeyPair{ Value ="4", DisplayName ="Grade de Dados em Cima/Formulário em Baixo"};
	}
}
