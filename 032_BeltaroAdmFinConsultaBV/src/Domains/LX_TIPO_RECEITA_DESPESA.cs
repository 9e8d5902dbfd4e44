/*
 * Maps the eight codes "1" to "8" to display text and identifier names, and exposes each code as a
 * DomainKeyPair property. GetValues builds one map under a lock on its first call and returns it
 * to every later caller; GetNames builds a new map each time. The pair fields are set at type
 * initialization, and their properties return the same objects on every call. The codes belong to
 * this class: "Juros" is "7" here but "2" in LX_COLUNA, and "Multa" is "8" here but "4" there.
 */
using System.Collections.Generic;
using Beltaro.Tools;
namespace Beltaro.Adm.Fin.Consulta.BV.Domains{
	public class LX_TIPO_RECEITA_DESPESA {
		private static Dictionary<string, string> domainValues;
		private static readonly object domainValuesLock = new object();
		public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // For "1", "2", "6", "7" and "8" the display text and the name are the same word;
                // only "3" to "5" differ, as with "Saída para Brinde" against "SaidaBrinde".
                domainValues.Add("2", "BSO");
                domainValues.Add("1", "CMV");
                domainValues.Add("7", "Juros");
                domainValues.Add("8", "Multa");
                domainValues.Add("6", "Perda");
                domainValues.Add("3", "Saída para Brinde");
                domainValues.Add("4", "Saída para Demonstração");
                domainValues.Add("5", "Saída para Doação");
            }
            }

            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            var dom = new Dictionary<string, string>();
            dom.Add("2", "BSO");
            dom.Add("1", "CMV");
            dom.Add("7", "Juros");
            dom.Add("8", "Multa");
            dom.Add("6", "Perda");
            dom.Add("3", "SaidaBrinde");
            dom.Add("4", "SaidaDemonstracao");
            dom.Add("5", "SaidaDoacao");
            return dom;
        }

		private static DomainKeyPair _BSO = new DomainKeyPair() {
			Value = "2",
			DisplayName = "BSO",
		};
		/// <summary>
		/// The attribute text Value[2];DisplayName[BSO] repeats the field's two values, so both
		/// must change together.
		/// </summary>
		[FunctionalPoint("Value[2];DisplayName[BSO]")]
		public static DomainKeyPair BSO {
			get { return _BSO; }
		}

		private static DomainKeyPair _CMV = new DomainKeyPair() {
			Value = "1",
			DisplayName = "CMV",
		};
		[FunctionalPoint("Value[1];DisplayName[CMV]")]
		public static DomainKeyPair CMV {
			get { return _CMV; }
		}

		private static DomainKeyPair _Juros = new DomainKeyPair() {
			Value = "7",
			DisplayName = "Juros",
		};
		[FunctionalPoint("Value[7];DisplayName[Juros]")]
		public static DomainKeyPair Juros {
			get { return _Juros; }
		}

		private static DomainKeyPair _Multa = new DomainKeyPair() {
			Value = "8",
			DisplayName = "Multa",
		};
		[FunctionalPoint("Value[8];DisplayName[Multa]")]
		public static DomainKeyPair Multa {
			get { return _Multa; }
		}

		private static DomainKeyPair _Perda = new DomainKeyPair() {
			Value = "6",
			DisplayName = "Perda",
		};
		[FunctionalPoint("Value[6];DisplayName[Perda]")]
		public static DomainKeyPair Perda {
			get { return _Perda; }
		}

		private static DomainKeyPair _SaidaBrinde = new DomainKeyPair() {
			Value = "3",
			DisplayName = "Saída para Brinde",
		};
		[FunctionalPoint("Value[3];DisplayName[Saída para Brinde]")]
		public static DomainKeyPair SaidaBrinde {
			get { return _SaidaBrinde; }
		}

		private static DomainKeyPair _SaidaDemonstracao = new DomainKeyPair() {
			Value = "4",
			DisplayName = "Saída para Demonstração",
		};
		[FunctionalPoint("Value[4];DisplayName[Saída para Demonstração]")]
		public static DomainKeyPair SaidaDemonstracao {
			get { return _SaidaDemonstracao; }
		}

		/// <summary>
		/// The last pair, "5", completes the set: each of the eight codes has one field, one
		/// property and one entry in each map.
		/// </summary>
		private static DomainKeyPair _SaidaDoacao = new DomainKeyPair() {
			Value = "5",
			DisplayName = "Saída para Doação",
		};
		[FunctionalPoint("Value[5];DisplayName[Saída para Doação]")]
		public static DomainKeyPair SaidaDoacao {
			get { return _SaidaDoacao; }
		}
	}
}
