// Beltaro framework (Beltaro.Data), missing from the first commit, as the Adm.NF outbound invoice screen (NotaFiscalSaida)
// calls it: the table a model class maps, read for the default search of a look-up
// (ModelHelpers.GetTableAttribute(typeof(X)).EntitySetName), and the condition helper of its product look-up hook
// (BeltaroQueryCondition).
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Beltaro.Data
{
    public static class ModelHelpers
    {
        /// <summary>What a model class maps: its entity set is named after the class (the contexts' DbSets are), its table and schema come from its [Table].</summary>
        public class TableInfo
        {
            public string EntitySetName { get; set; }
            public string TableName { get; set; }
            public string Schema { get; set; }
        }

        public static TableInfo GetTableAttribute(Type type)
        {
            var table = type.GetCustomAttributes(typeof(TableAttribute), true).OfType<TableAttribute>().FirstOrDefault();
            return new TableInfo { EntitySetName = type.Name, TableName = table != null ? table.Name : type.Name, Schema = table != null ? table.Schema : null };
        }
    }
}

namespace Beltaro.Data
{
    using Beltaro.Tools;

    /// <summary>
    /// The condition helper of a look-up hook (the Adm.NF outbound invoice item's product look-up): it adjusts the search
    /// before its condition is written and gives back the query in the join context the search was adjusted for.
    /// </summary>
    public class BeltaroQueryCondition
    {
        /// <summary>The search as the condition is written from it (inferred: nothing the callers show changes it here).</summary>
        public EntitySearch AjustEntitySearch(EntitySearch entitySearch)
        {
            return entitySearch;
        }

        /// <summary>The query in the search's join context (inferred: the query itself, a null one staying null).</summary>
        public IQueryable<T> ReturnJoinContext<T>(IQueryable<T> query)
        {
            return query;
        }
    }
}
