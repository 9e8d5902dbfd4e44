// Domain list of the Opl.Estoque.Consulta views (missing from the first commit; the movement valuation view names it): which
// cost of STK_CUSTO values the movements (0, the default, is the average cost).
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.Domains
{
    public class dmvTipoCusto
    {
        public static Dictionary<string, string> GetValues()
        {
            return new Dictionary<string, string> { { "0", "Custo Médio" }, { "1", "Custo Gerencial" }, { "2", "Custo Última Entrada" } };
        }

        public static Dictionary<string, string> GetNames()
        {
            return new Dictionary<string, string> { { "0", "CustoMedio" }, { "1", "CustoGerencial" }, { "2", "CustoUltimaEntrada" } };
        }

        [FunctionalPoint("Value[0];DisplayName[Custo Médio]")]
        public static DomainKeyPair CustoMedio { get { return new DomainKeyPair { Value = "0", DisplayName = "Custo Médio" }; } }

        [FunctionalPoint("Value[1];DisplayName[Custo Gerencial]")]
        public static DomainKeyPair CustoGerencial { get { return new DomainKeyPair { Value = "1", DisplayName = "Custo Gerencial" }; } }

        [FunctionalPoint("Value[2];DisplayName[Custo Última Entrada]")]
        public static DomainKeyPair CustoUltimaEntrada { get { return new DomainKeyPair { Value = "2", DisplayName = "Custo Última Entrada" }; } }
    }
}
