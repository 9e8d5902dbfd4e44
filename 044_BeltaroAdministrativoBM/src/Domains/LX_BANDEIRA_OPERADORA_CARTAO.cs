/*
 * Maps two-character card-brand codes to labels in three parallel forms: GetValues gives
 * code-to-display-text pairs, GetNames gives code-to-identifier pairs, and one static property per
 * code returns a shared DomainKeyPair with the same code and display text. The three forms are
 * separate literals. Adding or renumbering a code therefore means editing the two dictionary
 * methods, the private field and its property together. Nothing changes after type initialization,
 * when the field initializers run.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM.Domains
{
    public class LX_BANDEIRA_OPERADORA_CARTAO
    {
        /// <summary>
        /// Builds a new dictionary on each call, so a caller that adds or removes entries does not
        /// affect later calls. Codes are strings with a leading zero: looking up "1" instead of
        /// "01" finds nothing. Dictionary.Add throws ArgumentException if a code is listed twice.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> ret = new Dictionary<string, string>();
            ret.Add( "01", "Visa");
			ret.Add( "02", "Mastercard");
			ret.Add( "03", "AmericanExpress");
			ret.Add( "04", "Sorocred");
			ret.Add( "05", "DinersClub");
			ret.Add( "06", "Elo");
			ret.Add( "07", "Hipercard");
			ret.Add( "08", "Aura");
			ret.Add( "09", "Cabal");
			ret.Add( "99", "Outros");
			ret.Add( "98", "Não se aplica");
			return ret;
        }

        /// <summary>
        /// Has the same keys as GetValues, but the values are this class's property names rather
        /// than display text. Only code 98 differs between the two: "NaoSeAplica" here, "Não se
        /// aplica" there.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> ret = new Dictionary<string, string>();
            ret.Add( "01", "Visa");
			ret.Add( "02", "Mastercard");
			ret.Add( "03", "AmericanExpress");
			ret.Add( "04", "Sorocred");
			ret.Add( "05", "DinersClub");
			ret.Add( "06", "Elo");
			ret.Add( "07", "Hipercard");
			ret.Add( "08", "Aura");
			ret.Add( "09", "Cabal");
			ret.Add( "99", "Outros");
			ret.Add( "98", "NaoSeAplica");
			return ret;
        }


        /// <summary>
        /// Each field is created once during type initialization, and its property returns it on
        /// every access, so all callers share one instance per code.
        /// </summary>
        private static DomainKeyPair _Visa = new DomainKeyPair() {Value = "01", DisplayName = "Visa"};

		private static DomainKeyPair _Mastercard = new DomainKeyPair() {Value = "02", DisplayName = "Mastercard"};

		private static DomainKeyPair _AmericanExpress = new DomainKeyPair() {Value = "03", DisplayName = "AmericanExpress"};

		private static DomainKeyPair _Sorocred = new DomainKeyPair() {Value = "04", DisplayName = "Sorocred"};

		private static DomainKeyPair _DinersClub = new DomainKeyPair() {Value = "05", DisplayName = "DinersClub"};

		private static DomainKeyPair _Elo = new DomainKeyPair() {Value = "06", DisplayName = "Elo"};

		private static DomainKeyPair _Hipercard = new DomainKeyPair() {Value = "07", DisplayName = "Hipercard"};

		private static DomainKeyPair _Aura = new DomainKeyPair() {Value = "08", DisplayName = "Aura"};

		private static DomainKeyPair _Cabal = new DomainKeyPair() {Value = "09", DisplayName = "Cabal"};

		private static DomainKeyPair _Outros = new DomainKeyPair() {Value = "99", DisplayName = "Outros"};

		private static DomainKeyPair _NaoSeAplica = new DomainKeyPair() {Value = "98", DisplayName = "Não se aplica"};


		/// <summary>
		/// The attribute text repeats the Value and DisplayName of the field it exposes as a
		/// separate literal, so keep it in step with the field.
		/// </summary>
		[FunctionalPoint("Value[01];DisplayName[Visa]")]
		public static DomainKeyPair Visa
		{
			get{ return _Visa; }
		}
		[FunctionalPoint("Value[02];DisplayName[Mastercard]")]
		public static DomainKeyPair Mastercard
		{
			get{ return _Mastercard; }
		}
		[FunctionalPoint("Value[03];DisplayName[AmericanExpress]")]
		public static DomainKeyPair AmericanExpress
		{
			get{ return _AmericanExpress; }
		}
		[FunctionalPoint("Value[04];DisplayName[Sorocred]")]
		public static DomainKeyPair Sorocred
		{
			get{ return _Sorocred; }
		}
		[FunctionalPoint("Value[05];DisplayName[DinersClub]")]
		public static DomainKeyPair DinersClub
		{
			get{ return _DinersClub; }
		}
		[FunctionalPoint("Value[06];DisplayName[Elo]")]
		public static DomainKeyPair Elo
		{
			get{ return _Elo; }
		}
		[FunctionalPoint("Value[07];DisplayName[Hipercard]")]
		public static DomainKeyPair Hipercard
		{
			get{ return _Hipercard; }
		}
		[FunctionalPoint("Value[08];DisplayName[Aura]")]
		public static DomainKeyPair Aura
		{
			get{ return _Aura; }
		}
		[FunctionalPoint("Value[09];DisplayName[Cabal]")]
		public static DomainKeyPair Cabal
		{
			get{ return _Cabal; }
		}
		[FunctionalPoint("Value[99];DisplayName[Outros]")]
		public static DomainKeyPair Outros
		{
			get{ return _Outros; }
		}
		[FunctionalPoint("Value[98];DisplayName[Não se aplica]")]
		public static DomainKeyPair NaoSeAplica
		{
			get{ return _NaoSeAplica; }
		}
	}
}
