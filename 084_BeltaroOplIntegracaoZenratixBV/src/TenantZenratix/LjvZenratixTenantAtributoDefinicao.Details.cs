namespace Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix
{
    public partial class LjvZenratixTenantAtributoDefinicao
    {
        /// <summary>
        /// Loads only the named detail lists (all when viewNames is null), without a filter.
        /// </summary>
        public virtual void FillDetails(TenantZenratixDomainService context, string[] viewNames)
        {
            FillDetails(context, null, null, viewNames);
        }
    }

    public partial class LjvZenratixTenantAtributoDefinicao_Leitura
    {
        /// <summary>
        /// Loads only the named detail lists (all when viewNames is null), without a filter.
        /// </summary>
        public virtual void FillDetails(TenantZenratixDomainService context, string[] viewNames)
        {
            FillDetails(context, null, null, viewNames);
        }
    }
}
