// Beltaro framework (Beltaro.Data), missing from the first commit: the detail form of Entity.ApplyChanges that the
// composition domain services call with the parent view (entity.ApplyChanges(DbContext, null, op, entity.Parent)), and
// Entity.RefreshKeys, which the services call after a successful submit to read the keys the database generated.
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity.Core.Objects;
using Beltaro.Tools;

namespace Beltaro.Data
{
    public abstract partial class Entity
    {
        /// <summary>Model entities created by an insert of this view, per map, kept until RefreshKeys reads their keys.</summary>
        private static readonly ConditionalWeakTable<Entity, List<KeyValuePair<EdmEntityMetaData, object>>> InsertedModels = new ConditionalWeakTable<Entity, List<KeyValuePair<EdmEntityMetaData, object>>>();

        /// <summary>
        /// Applies this detail view as ApplyChanges does. On insert the created model entities are remembered for
        /// RefreshKeys and, when the parent view was inserted in the same change set (by this form, or by the plain one:
        /// its added model is found in the context), each foreign key mapped to the parent's table takes the parent's
        /// model entity through its navigation property, so EF writes the parent's generated key into it on save.
        /// </summary>
        public void ApplyChanges<TParent>(DbContext context, Entity originalEntity, ChangeOperation operation, TParent parentEntity) where TParent : Entity
        {
            if (operation != ChangeOperation.Insert)
            {
                ApplyChanges(context, originalEntity, operation, (List<EdmEntityMetaData>)null);
                return;
            }
            List<KeyValuePair<EdmEntityMetaData, object>> parentModels = null;
            if (parentEntity != null && !InsertedModels.TryGetValue(parentEntity, out parentModels)) parentModels = FindAddedModels(context, parentEntity);
            var created = InsertedModels.GetValue(this, e => new List<KeyValuePair<EdmEntityMetaData, object>>());
            foreach (var map in CreateMetaDataMaps())
            {
                if (map.EdmEntityType == null) continue;
                var set = context.Set(map.EdmEntityType);
                var model = set.Create();
                foreach (var item in map.PropertiesMap)
                {
                    CopyToModel(item, model);
                    if (!item.IsFK || parentModels == null) continue;
                    // The navigation to the parent table is the property named after the FK's relation (e.g. LJV_META_PERIODO).
                    var parentModel = parentModels.Select(p => p.Value).FirstOrDefault(m => m.GetType().Name == item.RelationPropertyName || m.GetType().BaseType?.Name == item.RelationPropertyName);
                    var navigation = parentModel == null ? null : model.GetType().GetProperty(item.RelationPropertyName ?? "", BindingFlags.Public | BindingFlags.Instance);
                    if (navigation != null && navigation.CanWrite && navigation.PropertyType.IsInstanceOfType(parentModel)) navigation.SetValue(model, parentModel, null);
                }
                StampTenant(context, model);
                set.Add(model);
                created.Add(new KeyValuePair<EdmEntityMetaData, object>(map, model));
            }
        }

        /// <summary>
        /// The model entities that an insert of the parent view added to the context (state Added) through the plain
        /// ApplyChanges: per map of the parent, the added entity of the map's type whose mapped non-key columns hold the
        /// parent view's values. They are remembered for the parent, so its RefreshKeys reads their keys too.
        /// </summary>
        private static List<KeyValuePair<EdmEntityMetaData, object>> FindAddedModels(DbContext context, Entity parentEntity)
        {
            var found = new List<KeyValuePair<EdmEntityMetaData, object>>();
            var added = context.ChangeTracker.Entries().Where(e => e.State == EntityState.Added).Select(e => e.Entity).ToList();
            foreach (var map in parentEntity.CreateMetaDataMaps().Where(m => m.EdmEntityType != null))
            {
                var items = map.PropertiesMap.Where(p => !p.IsKey).ToList();
                var model = added.FirstOrDefault(m => map.EdmEntityType.IsInstanceOfType(m) && items.All(item =>
                {
                    var source = parentEntity.GetType().GetProperty(item.Source ?? "", BindingFlags.Public | BindingFlags.Instance);
                    var target = m.GetType().GetProperty(item.Target ?? "", BindingFlags.Public | BindingFlags.Instance);
                    if (source == null || target == null) return true;
                    return Equals(ObjectExtension.ChangeType(source.GetValue(parentEntity, null), target.PropertyType), target.GetValue(m, null));
                }));
                if (model != null) found.Add(new KeyValuePair<EdmEntityMetaData, object>(map, model));
            }
            if (found.Count == 0) return null;
            InsertedModels.Remove(parentEntity);
            InsertedModels.Add(parentEntity, found);
            return found;
        }

        /// <summary>
        /// Copies the keys of the model entities created by the last insert of this view (read after the save, so the
        /// generated identities) back into the view's mapped key properties. A view not inserted through the detail form
        /// of ApplyChanges keeps its keys.
        /// </summary>
        public void RefreshKeys()
        {
            List<KeyValuePair<EdmEntityMetaData, object>> created;
            if (!InsertedModels.TryGetValue(this, out created)) return;
            foreach (var pair in created)
            {
                foreach (var item in pair.Key.PropertiesMap.Where(p => p.IsKey))
                {
                    var source = GetType().GetProperty(item.Source ?? "", BindingFlags.Public | BindingFlags.Instance);
                    var target = pair.Value.GetType().GetProperty(item.Target ?? "", BindingFlags.Public | BindingFlags.Instance);
                    if (source == null || target == null || !source.CanWrite) continue;
                    source.SetValue(this, ObjectExtension.ChangeType(target.GetValue(pair.Value, null), source.PropertyType), null);
                }
            }
            InsertedModels.Remove(this);
        }
    }

    public static partial class ServiceExtensions
    {
        /// <summary>
        /// Normalizes searches (and their nested sub-searches) before they are turned into a condition: a connector
        /// ("Condition") left at the start or the end of an expression list, or doubled, joins nothing and is dropped.
        /// </summary>
        public static void ProcessVisitorFilterRecursive(List<EntitySearch> entitySearches)
        {
            if (entitySearches == null) return;
            foreach (var entitySearch in entitySearches.Where(e => e != null))
            {
                var expressions = entitySearch.Expressions;
                for (int i = expressions.Count - 1; i >= 0; i--)
                {
                    if (expressions[i].Name != EntitySearchExpressionName.Condition.ToString()) continue;
                    bool dangling = i == 0 || i == expressions.Count - 1 || expressions[i - 1].Name == EntitySearchExpressionName.Condition.ToString();
                    if (dangling) expressions.RemoveAt(i);
                }
                foreach (var expression in expressions.Where(e => e.Value is List<EntitySearch>)) ProcessVisitorFilterRecursive((List<EntitySearch>)expression.Value);
            }
        }
    }

    public static class QueryFilterExtensions
    {
        /// <summary>
        /// The row filter of a named look-up of a domain service. No look-up of these services has a row filter of its
        /// own: the rows are the ones the search condition selects.
        /// </summary>
        public static IQueryable<T> Filter<T>(this IQueryable<T> source, IDataServiceContext context, string lookUpName)
        {
            return source;
        }

        /// <summary>The condition and parameters of a single search (see DbContextExtensions.GetEntityQueryExpression).</summary>
        public static void GetEntityQueryExpression(this EntitySearch entitySearch, ref string whereClause, List<ObjectParameter> parameters, string prefix = "", string alias = "it", int startIndex = 0)
        {
            new List<EntitySearch> { entitySearch }.GetEntityQueryExpression(ref whereClause, parameters, prefix, alias, startIndex);
        }
    }

    /// <summary>How the searches of a list are joined into one condition.</summary>
    public enum LogicalCondition
    {
        And,
        Or
    }

    public static partial class DbContextExtensions
    {
        /// <summary>
        /// GetEntityQueryExpression with the searches of the list joined by logicalCondition: And as the other
        /// overloads do, Or keeps a row that meets any one search.
        /// </summary>
        public static void GetEntityQueryExpression(this List<EntitySearch> entitySearches, ref string whereClause, List<ObjectParameter> parameters, string prefix, LogicalCondition logicalCondition, string alias = "it", int startIndex = 0)
        {
            if (logicalCondition == LogicalCondition.And || entitySearches == null)
            {
                entitySearches.GetEntityQueryExpression(ref whereClause, parameters, prefix, alias, startIndex);
                return;
            }
            var groups = new List<string>();
            foreach (var search in entitySearches)
            {
                string group = string.Empty;
                new List<EntitySearch> { search }.GetEntityQueryExpression(ref group, parameters, prefix, alias, startIndex);
                if (!string.IsNullOrEmpty(group)) groups.Add(group);
            }
            if (groups.Count == 0) return;
            var joined = "(" + string.Join(" || ", groups) + ")";
            whereClause = string.IsNullOrEmpty(whereClause) ? joined : whereClause + " && " + joined;
        }
    }
}
