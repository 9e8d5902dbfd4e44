// Domain list of the Opl.Estoque.Consulta views (missing from the first commit; they name it), the same list as the copy in
// another part's Domains folder.
namespace Beltaro.Opl.Estoque.Consulta.BV.Domains
{
    using System.Collections.Generic;
    using Beltaro.Tools;

    /// <summary>
    /// Approval state codes 0 to 2, kept as labels, member names and DomainKeyPair properties that
    /// hold the same code and label. The StkSaldoLoteItemExterno projection carries a column of the
    /// same name.
    /// </summary>
    public class LX_STATUS_SALDO_ITEM_APROVACAO
    {
        /// <summary>
        /// Each call builds a new dictionary. Through DomainHelper.GetDomainsInfo, code 0 becomes
        /// "LX_STATUS_SALDO_ITEM_APROVACAO#0#Não Processado".
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> MyValues = new Dictionary<string, string>();
            MyValues.Add("0", "Não Processado");
            MyValues.Add("1", "Aprovado");
            MyValues.Add("2", "Reprovado");
            return MyValues;
        }
        public static Dictionary<string, string> GetNames()
        {
			Dictionary<string, string> MyNames = new Dictionary<string, string>();
			MyNames.Add("0", "NaoProcessado");
			MyNames.Add("1", "Aprovado");
			MyNames.Add("2", "Reprovado");
			return MyNames;
		}


        [FunctionalPoint("Value[0];DisplayName[Não Processado]")]
        public static DomainKeyPair NaoProcessado { get { return _NaoProcessado; } }

        [FunctionalPoint("Value[1];DisplayName[Aprovado]")]
        public static DomainKeyPair Aprovado { get { return _Aprovado; } }

        [FunctionalPoint("Value[2];DisplayName[Reprovado]")]
        public static DomainKeyPair Reprovado { get { return _Reprovado; } }

        /// <summary>
        /// These pairs hold the same codes and labels as GetValues. A code added to one list
        /// belongs in all three, and a repeated key would make Dictionary.Add throw.
        /// </summary>
        private static DomainKeyPair _NaoProcessado = new DomainKeyPair { Value = "0", DisplayName = "Não Processado" };
        private static DomainKeyPair _Aprovado = new DomainKeyPair { Value = "1", DisplayName = "Aprovado" };
        private static DomainKeyPair _Reprovado = new DomainKeyPair { Value = "2", DisplayName = "Reprovado" };
    }
}
