/*
 * Maps one-letter data-type codes to type names, both as dictionaries built on each call and as
 * static DomainKeyPair properties created once. GetValues and GetNames return identical pairs
 * here, since every display name is already a plain identifier.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM.Domains
{
    public class LX_TIPO_DADO
    {
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> ret = new Dictionary<string, string>();
            // Not every letter matches its name's initial: "N" maps to Double and "I" maps to
            // Integer. The default string comparer is case-sensitive, so "n" finds nothing.
            ret.Add( "B", "Boolean");
			ret.Add( "D", "Date");
			ret.Add( "N", "Double");
			ret.Add( "I", "Integer");
			ret.Add( "S", "String");
			return ret;
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> ret = new Dictionary<string, string>();
            ret.Add( "B", "Boolean");
			ret.Add( "D", "Date");
			ret.Add( "N", "Double");
			ret.Add( "I", "Integer");
			ret.Add( "S", "String");
			return ret;
        }


        private static DomainKeyPair _Boolean = new DomainKeyPair() {Value = "B", DisplayName = "Boolean"};

		private static DomainKeyPair _Date = new DomainKeyPair() {Value = "D", DisplayName = "Date"};

		private static DomainKeyPair _Double = new DomainKeyPair() {Value = "N", DisplayName = "Double"};

		private static DomainKeyPair _Integer = new DomainKeyPair() {Value = "I", DisplayName = "Integer"};

		private static DomainKeyPair _String = new DomainKeyPair() {Value = "S", DisplayName = "String"};


		[FunctionalPoint("Value[B];DisplayName[Boolean]")]
		public static DomainKeyPair Boolean
		{
			get{ return _Boolean; }
		}
		[FunctionalPoint("Value[D];DisplayName[Date]")]
		public static DomainKeyPair Date
		{
			get{ return _Date; }
		}
		[FunctionalPoint("Value[N];DisplayName[Double]")]
		public static DomainKeyPair Double
		{
			get{ return _Double; }
		}
		[FunctionalPoint("Value[I];DisplayName[Integer]")]
		public static DomainKeyPair Integer
		{
			get{ return _Integer; }
		}
		/// <summary>
		/// Inside this class the simple names String, Double and Boolean resolve to these
		/// properties, not to the System types. Code added here must use the keywords string,
		/// double and bool, or qualify the types with System.
		/// </summary>
		[FunctionalPoint("Value[S];DisplayName[String]")]
		public static DomainKeyPair String
		{
			get{ return _String; }
		}
	}
}
