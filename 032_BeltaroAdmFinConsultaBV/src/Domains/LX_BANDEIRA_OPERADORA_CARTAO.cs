/*
 * Maps card-brand codes ("01" to "09", plus "98" and "99") to text in three parallel forms: a
 * lazily built dictionary of display labels shared by all callers, a dictionary of
 * identifier-style names built anew per call, and one static DomainKeyPair per code behind a
 * read-only property. All three must carry the same eleven codes, and nothing in the class checks
 * that they agree, so a new brand has to be added in each list.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
	public class LX_BANDEIRA_OPERADORA_CARTAO
	{
		/// <summary>
		/// Stays null until the first GetValues call fills it, and is never reassigned afterwards.
		/// </summary>
		private static Dictionary<string,string> domainValues;
		private static readonly object domainValuesLock = new object();
		/// <summary>
		/// Builds the map once, with the null test and the fill both under the lock so concurrent
		/// first callers get one fully filled dictionary; e.g. GetValues()["06"] returns "Elo".
		/// </summary>
		public static Dictionary<string, string> GetValues()
		{
			lock (domainValuesLock)
			{
			if(domainValues == null)
			{
				domainValues = new Dictionary<string, string>();

				// Dictionary.Add throws ArgumentException on a repeated key, so a duplicated code
				// in this list makes the first call throw.
				domainValues.Add("03","AmericanExpress");
				domainValues.Add("08","Aura");
				domainValues.Add("09","Cabal");
				domainValues.Add("05","DinersClub");
				domainValues.Add("06","Elo");
				domainValues.Add("07","Hipercard");
				domainValues.Add("02","Mastercard");
				domainValues.Add("98","Não se aplica");
				domainValues.Add("99","Outros");
				domainValues.Add("04","Sorocred");
				domainValues.Add("01","Visa");

			}
			}
			return domainValues;
		}

		/// <summary>
		/// Keys match GetValues, and the values differ from its labels only for "98": "NaoSeAplica"
		/// here versus "Não se aplica" there.
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
			return new Dictionary<string, string>() { {"03","AmericanExpress"},{"08","Aura"},{"09","Cabal"},{"05","DinersClub"},{"06","Elo"},{"07","Hipercard"},{"02","Mastercard"},{"98","NaoSeAplica"},{"99","Outros"},{"04","Sorocred"},{"01","Visa"} };
		}

		/// <summary>
		/// Created once when the type initializes; the property below returns this same object on
		/// every read.
		/// </summary>
		private static DomainKeyPair _AmericanExpress = new DomainKeyPair(){ Value = "03", DisplayName = "AmericanExpress" };
		private static DomainKeyPair _Aura = new DomainKeyPair(){ Value = "08", DisplayName = "Aura" };
		private static DomainKeyPair _Cabal = new DomainKeyPair(){ Value = "09", DisplayName = "Cabal" };
		private static DomainKeyPair _DinersClub = new DomainKeyPair(){ Value = "05", DisplayName = "DinersClub" };
		private static DomainKeyPair _Elo = new DomainKeyPair(){ Value = "06", DisplayName = "Elo" };
		private static DomainKeyPair _Hipercard = new DomainKeyPair(){ Value = "07", DisplayName = "Hipercard" };
		private static DomainKeyPair _Mastercard = new DomainKeyPair(){ Value = "02", DisplayName = "Mastercard" };
		private static DomainKeyPair _NaoSeAplica = new DomainKeyPair(){ Value = "98", DisplayName = "Não se aplica" };
		private static DomainKeyPair _Outros = new DomainKeyPair(){ Value = "99", DisplayName = "Outros" };
		private static DomainKeyPair _Sorocred = new DomainKeyPair(){ Value = "04", DisplayName = "Sorocred" };
		private static DomainKeyPair _Visa = new DomainKeyPair(){ Value = "01", DisplayName = "Visa" };

		/// <summary>
		/// The attribute string restates the pair's Value and DisplayName, so changing a code or
		/// label means editing it here as well.
		/// </summary>
		[FunctionalPoint("Value[03];DisplayName[AmericanExpress]")]  public static DomainKeyPair AmericanExpress { get{ return _AmericanExpress; } }
		[FunctionalPoint("Value[08];DisplayName[Aura]")]  public static DomainKeyPair Aura { get{ return _Aura; } }
		[FunctionalPoint("Value[09];DisplayName[Cabal]")]  public static DomainKeyPair Cabal { get{ return _Cabal; } }
		[FunctionalPoint("Value[05];DisplayName[DinersClub]")]  public static DomainKeyPair DinersClub { get{ return _DinersClub; } }
		[FunctionalPoint("Value[06];DisplayName[Elo]")]  public static DomainKeyPair Elo { get{ return _Elo; } }
		[FunctionalPoint("Value[07];DisplayName[Hipercard]")]  public static DomainKeyPair Hipercard { get{ return _Hipercard; } }
		[FunctionalPoint("Value[02];DisplayName[Mastercard]")]  public static DomainKeyPair Mastercard { get{ return _Mastercard; } }
		[FunctionalPoint("Value[98];DisplayName[Não se aplica]")]  public static DomainKeyPair NaoSeAplica { get{ return _NaoSeAplica; } }
		[FunctionalPoint("Value[99];DisplayName[Outros]")]  public static DomainKeyPair Outros { get{ return _Outros; } }
		[FunctionalPoint("Value[04];DisplayName[Sorocred]")]  public static DomainKeyPair Sorocred { get{ return _Sorocred; } }
		[FunctionalPoint("Value[01];DisplayName[Visa]")]  public static DomainKeyPair Visa { get{ return _Visa; } }
	}
}
