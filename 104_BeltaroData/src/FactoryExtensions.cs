// Beltaro framework (Beltaro.Data), missing from the first commit: the list of a BV entity's changed members
// (IHaveChangedMemberList, which Opl.Estoque.Inventario's InventarioConsulta StkInventarioSetor declares), the
// after-data-rules factory extensions (Opl.Artigo) and the publication finder names (Adm.CadastroBase).
using System.Collections.Generic;
using System.Reflection;

namespace Beltaro.Data
{
    /// <summary>An entity that tells which of its members changed since they were read.</summary>
    public interface IHaveChangedMemberList
    {
        /// <summary>Names of the members whose value differs from the one they had before their first change.</summary>
        IList<string> GetChangedMembers();
    }

    public abstract partial class Entity
    {
        /// <summary>
        /// Names of the properties whose current value differs from the value kept at their first change
        /// (RaiseDataMemberChanging); a property set back to its first value is not listed.
        /// </summary>
        public IList<string> GetChangedMembers()
        {
            var changed = new List<string>();
            foreach (var original in GetOriginalValues())
            {
                var prop = GetType().GetProperty(original.Key, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                if (prop == null || !prop.CanRead) continue;
                if (!Equals(prop.GetValue(this, null), original.Value)) changed.Add(original.Key);
            }
            return changed;
        }
    }
}

// The types of the screens' factory extensions (Opl.Artigo's *FactoryExtension rules, left out of the build): a class
// marked [ComposeWhenNotExport(typeof(IFactoryExtension), "<view type>", "afterDataRulesExecuted")] that derives from
// BusinessRuleAfterDataRuleExecuted, run with the saved instance, the operation and the model context.
namespace Beltaro.Data
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;

    /// <summary>The operation a rule runs for.</summary>
    public enum BeltaroOperationType
    {
        None,
        Insert,
        Update,
        Delete
    }

    /// <summary>Contract of the classes a screen's save composes as its extensions.</summary>
    public interface IFactoryExtension
    {
    }

    /// <summary>What an after-data-rules extension is given: the saved instance, its operation and the model context.</summary>
    public class BeltaroAfterDataRulesExecutedContext
    {
        public BeltaroAfterDataRulesExecutedContext(object instanceData, BeltaroOperationType beltaroOperation, DbContext entityContext)
        {
            InstanceData = instanceData;
            BeltaroOperation = beltaroOperation;
            EntityContext = entityContext;
        }

        public object InstanceData { get; private set; }
        public BeltaroOperationType BeltaroOperation { get; private set; }
        public DbContext EntityContext { get; private set; }
    }

    /// <summary>A business rule that runs after the data rules of the view it is composed into.</summary>
    public abstract class BusinessRuleAfterDataRuleExecuted : IFactoryExtension
    {
        public abstract void Execute(BeltaroAfterDataRulesExecutedContext context);
    }

    /// <summary>
    /// Composes the marked class, which carries no MEF export, as a contractType extension of the view named
    /// targetTypeName (full type name) at the extension point extensionPoint (e.g. "afterDataRulesExecuted").
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public class ComposeWhenNotExportAttribute : Attribute
    {
        public ComposeWhenNotExportAttribute(Type contractType, string targetTypeName, string extensionPoint)
        {
            ContractType = contractType;
            TargetTypeName = targetTypeName;
            ExtensionPoint = extensionPoint;
        }

        public Type ContractType { get; private set; }
        public string TargetTypeName { get; private set; }
        public string ExtensionPoint { get; private set; }
    }

    /// <summary>The Beltaro form of ComposeWhenNotExport; composed the same way.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public class BeltaroComposeWhenNotExportAttribute : ComposeWhenNotExportAttribute
    {
        public BeltaroComposeWhenNotExportAttribute(Type contractType, string targetTypeName, string extensionPoint)
            : base(contractType, targetTypeName, extensionPoint)
        {
        }
    }

    /// <summary>The view ("Assembly/Type") and the properties of it that a rule changes.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public class AffectedAttribute : Attribute
    {
        public AffectedAttribute(string target)
        {
            Target = target;
        }

        public string Target { get; private set; }
        public string[] properties;
    }

    public static class DbContextCreateExtension
    {
        /// <summary>A new entity of type T added to its set in context, so it is saved with the context's next save.</summary>
        public static T Create<T>(this DbContext context) where T : class
        {
            var set = context.Set<T>();
            var entity = set.Create();
            set.Add(entity);
            return entity;
        }
    }
}

// Names of the publication finders (030 RegraImpostoLocal's LCF_IMPOSTO_REGRA publication files, another version
// that stays out of the build): the finder request a view's exported finder methods take, the state of a change-set
// row, and a query part of a search.
namespace Beltaro.Data
{
    using System;
    using System.Collections.Generic;

    public abstract partial class Entity
    {
        /// <summary>
        /// A request to a view's finder (the MEF contract of its exported finder methods): the model or view type whose
        /// rows are asked for, the key filters the derived finder adds (property name and value) and the
        /// comma-separated list of children to include. Each view's finders derive from it and add their row.
        /// </summary>
        public abstract class Finder
        {
            private readonly Dictionary<string, object> _filters = new Dictionary<string, object>();

            public abstract Type EntityType { get; }

            /// <summary>Whether the server operation the finder serves is an insert.</summary>
            public abstract bool IsInsert { get; }

            public string Include { get; set; }

            /// <summary>The filters added, by property name.</summary>
            public IDictionary<string, object> Filters
            {
                get { return _filters; }
            }

            /// <summary>Filters the rows found to those whose propertyName equals value (a later value replaces it).</summary>
            protected void AddFilter(string propertyName, object value)
            {
                _filters[propertyName] = value;
            }
        }
    }

    /// <summary>The state a change-set row is in: as read (Original) or removed (Deleted).</summary>
    public enum ChangeSetEntryState
    {
        Original,
        Deleted
    }

    /// <summary>How a query part compares its field.</summary>
    public enum QueryPartOperator
    {
        Equal
    }

    /// <summary>One condition of a search: the view property compared and how.</summary>
    public class QueryPartData
    {
        public QueryPartData(string propertyName, QueryPartOperator queryOperator)
        {
            PropertyName = propertyName;
            Operator = queryOperator;
        }

        public string PropertyName { get; private set; }
        public QueryPartOperator Operator { get; private set; }
    }
}
