namespace Beltaro.Operacional.BM.Domains
{
    using System.Collections.Generic;
    using Beltaro.Tools;

    public class TipoTransacao
    {
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> MyValues = new Dictionary<string, string>();
            MyValues.Add("1", "Todos");
            MyValues.Add("2", "ERP");
            MyValues.Add("3", "Loja");
            MyValues.Add("4", "Excel");
            MyValues.Add("5", "Mobile");
            return MyValues;
        }

        /// <summary>
        /// Every name here equals its label, since none of the labels has spaces or accents, but
        /// the two dictionaries are still built separately and must be changed together.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
			Dictionary<string, string> MyNames = new Dictionary<string, string>();
			MyNames.Add("1", "Todos");
			MyNames.Add("2", "ERP");
			MyNames.Add("3", "Loja");
			MyNames.Add("4", "Excel");
			MyNames.Add("5", "Mobile");
			return MyNames;
		}


        [FunctionalPoint("Value[1];DisplayName[Todos]")]
        public static DomainKeyPair Todos { get { return _Todos; } }

        [FunctionalPoint("Value[2];DisplayName[ERP]")]
        public static DomainKeyPair ERP { get { return _ERP; } }

        [FunctionalPoint("Value[3];DisplayName[Loja]")]
        public static DomainKeyPair Loja { get { return _Loja; } }

        [FunctionalPoint("Value[4];DisplayName[Excel]")]
        public static DomainKeyPair Excel { get { return _Excel; } }

        [FunctionalPoint("Value[5];DisplayName[Mobile]")]
        public static DomainKeyPair Mobile { get { return _Mobile; } }

        private static DomainKeyPair _Todos = new DomainKeyPair { Value = "1", DisplayName = "Todos" };
        private static DomainKeyPair _ERP = new DomainKeyPair { Value = "2", DisplayName = "ERP" };
        private static DomainKeyPair _Loja = new DomainKeyPair { Value = "3", DisplayName = "Loja" };
        private static DomainKeyPair _Excel = new DomainKeyPair { Value = "4", DisplayName = "Excel" };
        private static DomainKeyPair _Mobile = new DomainKeyPair { Value = "5", DisplayName = "Mobile" };
    }
}
