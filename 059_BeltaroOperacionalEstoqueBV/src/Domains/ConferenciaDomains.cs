namespace Beltaro.Operacional.Estoque.BV.Domains
{
    /// <summary>
    /// The item status domain the SKU lookups of the purchase order count read (LxStatusName); no model holds it, so (inferred)
    /// its values are those the program's other modules give the same domain.
    /// </summary>
    public class LX_STATUS_ARTIGO
    {
        private static System.Collections.Generic.Dictionary<string, string> domainValues;

        private static readonly object domainValuesLock = new object();

        public static System.Collections.Generic.Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                domainValues.Add("3", "Aguardando Liberação");
                domainValues.Add("2", "Em Desenvolvimento");
                domainValues.Add("1", "Inativo");
                domainValues.Add("4", "Liberado");
            }
            }
            return domainValues;
        }
    }

    /// <summary>The count status domain the purchase order count's controller sets on finishing; the operational model holds its values.</summary>
    public class LX_STATUS_CONFERENCIA : Beltaro.Operacional.BM.Domains.LX_STATUS_CONFERENCIA { }
}
