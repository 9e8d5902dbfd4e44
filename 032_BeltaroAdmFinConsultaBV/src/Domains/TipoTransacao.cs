using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
	public class TipoTransacao
	{
		private static Dictionary<string,string> domainValues;
		private static readonly object domainValuesLock = new object();
		/// <summary>
		/// Builds the map once under the lock, then returns that same instance, so a caller who
		/// changes it changes what every later caller reads.
		/// </summary>
		public static Dictionary<string, string> GetValues()
		{
			lock (domainValuesLock)
			{
			if(domainValues == null)
			{
				domainValues = new Dictionary<string, string>();

				// Codes are unpadded single digits added in label order; "6" or "0" is absent and
				// throws KeyNotFoundException through the indexer.
				domainValues.Add("2","ERP");
				domainValues.Add("4","Excel");
				domainValues.Add("3","Loja");
				domainValues.Add("5","Mobile");
				domainValues.Add("1","Todos");

			}
			}
			return domainValues;
		}

		public static Dictionary<string, string> GetNames()
		{
			// Here every name equals its label, so both dictionaries hold the same pairs, but this
			// one is a new object on each call.
			return new Dictionary<string, string>() { {"2","ERP"},{"4","Excel"},{"3","Loja"},{"5","Mobile"},{"1","Todos"} };
		}

		private static DomainKeyPair _ERP = new DomainKeyPair(){ Value = "2", DisplayName = "ERP" };
		private static DomainKeyPair _Excel = new DomainKeyPair(){ Value = "4", DisplayName = "Excel" };
		private static DomainKeyPair _Loja = new DomainKeyPair(){ Value = "3", DisplayName = "Loja" };
		private static DomainKeyPair _Mobile = new DomainKeyPair(){ Value = "5", DisplayName = "Mobile" };
		private static DomainKeyPair _Todos = new DomainKeyPair(){ Value = "1", DisplayName = "Todos" };

		[FunctionalPoint("Value[2];DisplayName[ERP]")]  public static DomainKeyPair ERP { get{ return _ERP; } }
		[FunctionalPoint("Value[4];DisplayName[Excel]")]  public static DomainKeyPair Excel { get{ return _Excel; } }
		[FunctionalPoint("Value[3];DisplayName[Loja]")]  public static DomainKeyPair Loja { get{ return _Loja; } }
		[FunctionalPoint("Value[5];DisplayName[Mobile]")]  public static DomainKeyPair Mobile { get{ return _Mobile; } }
		[FunctionalPoint("Value[1];DisplayName[Todos]")]  public static DomainKeyPair Todos { get{ return _Todos; } }
	}
}
