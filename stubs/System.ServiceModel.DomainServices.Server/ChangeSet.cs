// Stand-in for WCF RIA Services (System.ServiceModel.DomainServices.Server), not served by any registry:
// the change set a domain service submits, one entry per changed entity.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace System.ServiceModel.DomainServices.Server
{
    public enum DomainOperation
    {
        None = 0,
        Insert = 2,
        Update = 3,
        Delete = 4
    }

    public enum ChangeOperation
    {
        None = 0,
        Insert = 1,
        Update = 2,
        Delete = 3
    }

    /// <summary>One changed entity: its current and original state, the operation and its links to other entries (by entry Id).</summary>
    public sealed class ChangeSetEntry
    {
        public ChangeSetEntry()
        {
        }

        public ChangeSetEntry(int id, object entity, object originalEntity, DomainOperation operation)
        {
            Id = id;
            Entity = entity;
            OriginalEntity = originalEntity;
            Operation = operation;
        }

        public int Id { get; set; }

        public object Entity { get; set; }

        public object OriginalEntity { get; set; }

        public object Original
        {
            get { return OriginalEntity; }
            set { OriginalEntity = value; }
        }

        public DomainOperation Operation { get; set; }

        public bool HasMemberChanges { get; set; }

        /// <summary>Association member name to the Ids of the entries it points at.</summary>
        public IDictionary<string, int[]> Associations { get; set; }

        public IDictionary<string, int[]> OriginalAssociations { get; set; }

        public IEnumerable<ValidationResult> ValidationErrors { get; set; }

        public bool HasError
        {
            get { return ValidationErrors != null && ValidationErrors.Any(); }
        }
    }

    public sealed class ChangeSet
    {
        Dictionary<object, ChangeSetEntry> _byEntity;

        public ChangeSet(IEnumerable<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries == null)
                throw new ArgumentNullException("changeSetEntries");
            ChangeSetEntries = new ReadOnlyCollection<ChangeSetEntry>(changeSetEntries.ToList());
        }

        public ReadOnlyCollection<ChangeSetEntry> ChangeSetEntries { get; private set; }

        public bool HasError
        {
            get { return ChangeSetEntries.Any(e => e.HasError); }
        }

        /// <summary>The operation of the entry holding this entity instance; None when the set does not hold it.</summary>
        public ChangeOperation GetChangeOperation(object entity)
        {
            if (entity == null)
                throw new ArgumentNullException("entity");
            var entry = Find(entity);
            if (entry == null)
                return ChangeOperation.None;
            switch (entry.Operation)
            {
                case DomainOperation.Insert: return ChangeOperation.Insert;
                case DomainOperation.Update: return ChangeOperation.Update;
                case DomainOperation.Delete: return ChangeOperation.Delete;
                default: return ChangeOperation.None;
            }
        }

        public TEntity GetOriginal<TEntity>(TEntity clientEntity) where TEntity : class
        {
            if (clientEntity == null)
                throw new ArgumentNullException("clientEntity");
            var entry = Find(clientEntity);
            return entry == null ? null : entry.OriginalEntity as TEntity;
        }

        ChangeSetEntry Find(object entity)
        {
            if (_byEntity == null)
            {
                _byEntity = new Dictionary<object, ChangeSetEntry>(ReferenceComparer.Instance);
                foreach (var e in ChangeSetEntries.Where(e => e.Entity != null && !_byEntity.ContainsKey(e.Entity)))
                    _byEntity.Add(e.Entity, e);
            }
            ChangeSetEntry entry;
            if (_byEntity.TryGetValue(entity, out entry) && ReferenceEquals(entry.Entity, entity))
                return entry;
            return ChangeSetEntries.FirstOrDefault(e => ReferenceEquals(e.Entity, entity));
        }

        /// <summary>
        /// Points each entry's association members at the entities of the entries its Associations name:
        /// a reference member left null gets the entity, a collection member gets the entities it lacks.
        /// </summary>
        internal void SetEntityAssociations()
        {
            var byId = ChangeSetEntries.GroupBy(e => e.Id).Where(g => g.Count() == 1).ToDictionary(g => g.Key, g => g.First());
            foreach (var entry in ChangeSetEntries.Where(e => e.Entity != null && e.Associations != null))
            {
                foreach (var association in entry.Associations)
                {
                    var property = entry.Entity.GetType().GetProperties().FirstOrDefault(p => p.Name == association.Key && p.GetIndexParameters().Length == 0);
                    if (property == null || association.Value == null)
                        continue;
                    var targets = association.Value.Where(byId.ContainsKey).Select(id => byId[id].Entity).Where(t => t != null).ToList();
                    if (property.PropertyType.IsInstanceOfType(targets.FirstOrDefault()) && property.CanWrite && targets.Count == 1)
                    {
                        if (property.GetValue(entry.Entity, null) == null)
                            property.SetValue(entry.Entity, targets[0], null);
                        continue;
                    }
                    var elementType = property.PropertyType.IsGenericType && property.PropertyType.GetGenericArguments().Length == 1
                        ? property.PropertyType.GetGenericArguments()[0] : null;
                    if (elementType == null || !typeof(IEnumerable<>).MakeGenericType(elementType).IsAssignableFrom(property.PropertyType))
                        continue;
                    var collection = property.GetValue(entry.Entity, null) as IList;
                    if (collection == null)
                    {
                        var listType = typeof(List<>).MakeGenericType(elementType);
                        if (!property.CanWrite || !property.PropertyType.IsAssignableFrom(listType))
                            continue;
                        collection = (IList)Activator.CreateInstance(listType);
                        property.SetValue(entry.Entity, collection, null);
                    }
                    if (collection.IsReadOnly || collection.IsFixedSize)
                        continue;
                    foreach (var target in targets.Where(t => elementType.IsInstanceOfType(t) && !collection.Cast<object>().Any(c => ReferenceEquals(c, t))).ToList())
                        collection.Add(target);
                }
            }
        }
    }

    sealed class ReferenceComparer : IEqualityComparer<object>
    {
        public static readonly ReferenceComparer Instance = new ReferenceComparer();

        public new bool Equals(object x, object y)
        {
            return ReferenceEquals(x, y);
        }

        public int GetHashCode(object obj)
        {
            return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
        }
    }
}
