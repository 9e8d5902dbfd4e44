using System.Collections.Generic;

namespace Beltaro.Operacional.Loja.Cons01.BV.Domains
{
    // The module's code lists that its views read (DomainName[...]): the attendance and item types are the
    // operational model's; the attendance status list takes the codes and labels the dashboard's exchange query
    // names (LjvMovimentoTrocaW: 0 Indefinido, 1 em Andamento, 2 Suspenso, 3 Concluído).
    public class LX_TIPO_ATENDIMENTO : Beltaro.Operacional.BM.Domains.LX_TIPO_ATENDIMENTO { }

    public class LX_TIPO_ITEM : Beltaro.Operacional.BM.Domains.LX_TIPO_ITEM { }

    public class LX_STATUS_ATENDIMENTO
    {
        private static Dictionary<string, string> domainValues;

        private static readonly object domainValuesLock = new object();

        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("3", "Atendimento Concluído");
                domainValues.Add("1", "Atendimento em Andamento");
                domainValues.Add("2", "Atendimento Suspenso");
                domainValues.Add("0", "Indefinido");
            }
            }
            return domainValues;
        }
    }
}
