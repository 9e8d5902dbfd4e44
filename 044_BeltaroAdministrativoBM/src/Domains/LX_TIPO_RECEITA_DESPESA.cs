/*
 * Defines six revenue/expense type codes, "1" to "6", in three parallel forms. GetValues maps
 * codes to display text, GetNames maps them to the property names, and static properties return
 * shared DomainKeyPair objects. Each dictionary is built new on every call, while the fields are
 * created once and reused.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM.Domains
{
    public class LX_TIPO_RECEITA_DESPESA
    {
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> ret = new Dictionary<string, string>();
            // Codes 1, 2 and 6 use the same text in both dictionaries. Codes 3 to 5 have accented,
            // spaced display text here that GetNames shortens; for example, "Saída para Doação"
            // becomes "SaidaDoacao".
            ret.Add( "1", "CMV");
			ret.Add( "2", "BSO");
			ret.Add( "3", "Saída para Brinde");
			ret.Add( "4", "Saída para Demonstração");
			ret.Add( "5", "Saída para Doação");
			ret.Add( "6", "Perda");
			return ret;
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> ret = new Dictionary<string, string>();
            ret.Add( "1", "CMV");
			ret.Add( "2", "BSO");
			ret.Add( "3", "SaidaBrinde");
			ret.Add( "4", "SaidaDemonstracao");
			ret.Add( "5", "SaidaDoacao");
			ret.Add( "6", "Perda");
			return ret;
        }


        /// <summary>
        /// The CMV and BSO labels stay as the bare abbreviations in every form: dictionaries,
        /// field, property name and attribute alike.
        /// </summary>
        private static DomainKeyPair _CMV = new DomainKeyPair() {Value = "1", DisplayName = "CMV"};

		private static DomainKeyPair _BSO = new DomainKeyPair() {Value = "2", DisplayName = "BSO"};

		private static DomainKeyPair _SaidaBrinde = new DomainKeyPair() {Value = "3", DisplayName = "Saída para Brinde"};

		private static DomainKeyPair _SaidaDemonstracao = new DomainKeyPair() {Value = "4", DisplayName = "Saída para Demonstração"};

		private static DomainKeyPair _SaidaDoacao = new DomainKeyPair() {Value = "5", DisplayName = "Saída para Doação"};

		private static DomainKeyPair _Perda = new DomainKeyPair() {Value = "6", DisplayName = "Perda"};


		/// <summary>
		/// The FunctionalPoint text mirrors the field's Value and DisplayName and must stay in step
		/// with it when either one is edited.
		/// </summary>
		[FunctionalPoint("Value[1];DisplayName[CMV]")]
		public static DomainKeyPair CMV
		{
			get{ return _CMV; }
		}
		[FunctionalPoint("Value[2];DisplayName[BSO]")]
		public static DomainKeyPair BSO
		{
			get{ return _BSO; }
		}
		[FunctionalPoint("Value[3];DisplayName[Saída para Brinde]")]
		public static DomainKeyPair SaidaBrinde
		{
			get{ return _SaidaBrinde; }
		}
		[FunctionalPoint("Value[4];DisplayName[Saída para Demonstração]")]
		public static DomainKeyPair SaidaDemonstracao
		{
			get{ return _SaidaDemonstracao; }
		}
		[FunctionalPoint("Value[5];DisplayName[Saída para Doação]")]
		public static DomainKeyPair SaidaDoacao
		{
			get{ return _SaidaDoacao; }
		}
		[FunctionalPoint("Value[6];DisplayName[Perda]")]
		public static DomainKeyPair Perda
		{
			get{ return _Perda; }
		}
	}
}
