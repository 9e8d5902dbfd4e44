// Beltaro framework (Beltaro.Tools), missing from the first commit: GetFunctionalPoints called through the class
// with the argument named forceAll, as the Adm.NF import declaration service (DeclaracaoImportacao) writes it, and the
// KPI description (KpiInfo, its ranges and show type) that the Adm.NF invoice status KPI (KPIs/KpiLxStatusNFe) fills.
using System;
using System.Collections.Generic;

namespace Beltaro.Tools
{
    public static partial class ObjectExtension
    {
        /// <summary>ObjectExtension.GetFunctionalPoints(type, forceAll: ...): the same as GetFunctionalPoints(type, false, forceAll).</summary>
        public static List<PropertyDefinitions> GetFunctionalPoints(Type type, bool forceAll)
        {
            return GetFunctionalPoints(type, false, forceAll);
        }
    }
}

namespace Beltaro.Tools
{
    /// <summary>How a KPI shows its value (the Adm.NF invoice status KPI shows one value).</summary>
    public enum KpiShowType
    {
        Single
    }

    /// <summary>One value range of a KPI: the values from StartValue to EndValue, shown with the colour (ARGB) and description.</summary>
    public class KpiRangeItem
    {
        public string Description { get; set; }
        public double StartValue { get; set; }
        public double EndValue { get; set; }
        public byte Alpha { get; set; }
        public byte Red { get; set; }
        public byte Green { get; set; }
        public byte Blue { get; set; }
    }

    /// <summary>A key performance indicator of a view field (its FunctionalPoint KpiName): its name, description, how it shows and its ranges by key.</summary>
    public class KpiInfo
    {
        private readonly Dictionary<string, KpiRangeItem> _ranges = new Dictionary<string, KpiRangeItem>();

        public string Name { get; set; }
        public string Description { get; set; }
        public KpiShowType ShowType { get; set; }

        public Dictionary<string, KpiRangeItem> Ranges
        {
            get { return _ranges; }
        }
    }
}
