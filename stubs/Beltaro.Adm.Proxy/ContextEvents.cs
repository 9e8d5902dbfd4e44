// Stand-in for the context helpers of the MID-e client library (Beltaro.Adm.Proxy): the tenant (ID_BELTARO) of the
// current request in the administrative database, asked of the application's security helper as the contexts do.
using Beltaro.Tools;

namespace Beltaro.Adm.Proxy
{
    public static class ContextEvents
    {
        /// <summary>ID_BELTARO of the current user in "connBeltaroAdministrativo"; 0 when there is no security helper or no tenant.</summary>
        public static int GetIdBeltaroAdministrativo()
        {
            ISecurityHelper securityHelper = null;
            try
            {
                securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
            }
            catch { }
            if (securityHelper == null)
                return 0;
            var id = securityHelper.GetCurrentIdBeltaro("connBeltaroAdministrativo", null);
            return id ?? 0;
        }
    }
}
