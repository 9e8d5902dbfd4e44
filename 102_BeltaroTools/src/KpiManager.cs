// Beltaro framework (Beltaro.Tools), missing from the first commit: the KPI manager that the Adm.NF issuance monitor's
// controller asks to bring a KPI up to date before it answers the KPI's ranges (GetkpiLxStatusNFeRanges).
namespace Beltaro.Tools
{
    public static class KpiManager
    {
        /// <summary>
        /// Brings the KPI's description and ranges up to date from the stored KPI settings. No model holds KPI settings
        /// (no table of KPI ranges exists), so the KPI keeps the name, show type and ranges its class defines.
        /// </summary>
        public static void UpdateKpiInfo(KpiInfo kpi)
        {
            if (kpi == null)
                throw new System.ArgumentNullException("kpi");
        }
    }
}
