// Beltaro framework (Beltaro.DataService), missing from the first commit: the repository that the Web API / Breeze
// controllers use to reach a domain service and to save a Breeze change set through it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Threading;
using System.Web;
using Breeze.ContextProvider;

namespace Beltaro.DataService
{
    /// <summary>
    /// Creates the domain service <typeparamref name="T"/> and saves Breeze save bundles by submitting them to it as one RIA
    /// change set, initialized for the current request and user. Queries run on the service as it is created, as the feeds
    /// run them: the services check their own authorization when not initialized, and their Initialize (a submit's) turns
    /// off the context's proxies, which the searches that read a row's navigations need. <c>entityTypes</c> are the client
    /// types the bundles hold.
    /// </summary>
    public class DataServiceRepository<T> : global::Breeze.ContextProvider.ContextProvider, IDisposable where T : DomainService, new()
    {
        readonly Dictionary<string, Type> _entityTypes;

        public DataServiceRepository(params Type[] entityTypes)
        {
            _entityTypes = (entityTypes ?? new Type[0]).Where(t => t != null)
                .GroupBy(t => t.FullName).ToDictionary(g => g.Key, g => g.First());
            Context = new T();
        }

        /// <summary>A new repository (with its own domain service) on each read.</summary>
        public static DataServiceRepository<T> Instance
        {
            get { return new DataServiceRepository<T>(); }
        }

        /// <summary>The domain service of this repository.</summary>
        public T Context { get; private set; }

        static DomainServiceContext CreateContext(DomainOperationType operationType)
        {
            return new DomainServiceContext(new RequestServiceProvider(), operationType);
        }

        protected override Type LookupEntityType(string entityTypeName)
        {
            var parts = entityTypeName.Split(new[] { ":#" }, StringSplitOptions.None);
            var fullName = parts.Length == 2 ? parts[1] + "." + parts[0] : entityTypeName;
            Type type;
            if (_entityTypes.TryGetValue(fullName, out type))
                return type;
            type = _entityTypes.Values.FirstOrDefault(t => t.Name == parts[0]) ?? typeof(T).Assembly.GetType(fullName, false);
            return type ?? base.LookupEntityType(entityTypeName);
        }

        /// <summary>
        /// Submits the save map to the domain service: Added → Insert, Modified → Update, Deleted → Delete, and an Unchanged
        /// entity (a parent sent along with its changed rows) rides in the change set with no operation, as RIA sends the
        /// unchanged members of a composition. The entries' Associations are filled from the bundle's keys.
        /// </summary>
        protected override void SaveChangesCore(SaveWorkState saveWorkState)
        {
            var entries = new List<ChangeSetEntry>();
            var infos = new List<EntityInfo>();
            foreach (var info in saveWorkState.SaveMap.SelectMany(p => p.Value))
            {
                var operation = ToOperation(info.EntityState);
                if (operation == DomainOperation.None && info.EntityState != System.Data.Entity.EntityState.Unchanged)
                    continue;
                var original = operation == DomainOperation.Update ? CreateOriginal(info) : null;
                entries.Add(new ChangeSetEntry(entries.Count, info.Entity, original, operation)
                {
                    HasMemberChanges = operation == DomainOperation.Update && info.OriginalValuesMap.Count > 0
                });
                infos.Add(info);
            }
            if (entries.All(e => e.Operation == DomainOperation.None))
                return;
            SetAssociations(entries);

            var changeSet = new ChangeSet(entries);
            Context.Initialize(CreateContext(DomainOperationType.Submit));
            Context.Submit(changeSet);
            if (changeSet.HasError)
            {
                var errors = entries.Select((e, i) => new { Entry = e, Info = infos[i] })
                    .Where(x => x.Entry.ValidationErrors != null)
                    .SelectMany(x => x.Entry.ValidationErrors.Select(v => new EntityError
                    {
                        ErrorName = "ValidationError",
                        EntityTypeName = x.Info.Entity.GetType().FullName,
                        PropertyName = v.MemberNames == null ? null : v.MemberNames.FirstOrDefault(),
                        ErrorMessage = v.ErrorMessage
                    }));
                throw new EntityErrorsException(errors);
            }
        }

        static DomainOperation ToOperation(System.Data.Entity.EntityState state)
        {
            switch (state)
            {
                case System.Data.Entity.EntityState.Added:
                    return DomainOperation.Insert;
                case System.Data.Entity.EntityState.Modified:
                    return DomainOperation.Update;
                case System.Data.Entity.EntityState.Deleted:
                    return DomainOperation.Delete;
                default:
                    return DomainOperation.None;
            }
        }

        /// <summary>
        /// Fills each entry's Associations as a RIA client does, and points the association members at the entities they
        /// name before the service sees the change set, as RIA's host does: each association member of the entity (its
        /// <see cref="AssociationAttribute"/>) names the Ids of the other entries of the member's type whose other-side key
        /// equals this entity's key, e.g. a cash entry's LjvCaixaCtrl names its till session's entry (by the foreign key) and
        /// the session's LjvCaixaLancamentoList names its cash entries. A member that names no entry is left out.
        /// </summary>
        static void SetAssociations(List<ChangeSetEntry> entries)
        {
            foreach (var entry in entries)
                foreach (var property in entry.Entity.GetType().GetProperties())
                {
                    var association = (AssociationAttribute)Attribute.GetCustomAttribute(property, typeof(AssociationAttribute));
                    var key = association == null ? null : KeyOf(entry.Entity, association.ThisKeyMembers);
                    if (key == null)
                        continue;
                    var type = property.PropertyType.IsGenericType ? property.PropertyType.GetGenericArguments()[0] : property.PropertyType.GetElementType() ?? property.PropertyType;
                    var targets = entries.Where(e => e != entry && type.IsInstanceOfType(e.Entity) && KeyOf(e.Entity, association.OtherKeyMembers) == key).ToList();
                    if (targets.Count == 0)
                        continue;
                    (entry.Associations ?? (entry.Associations = new Dictionary<string, int[]>()))[property.Name] = targets.Select(e => e.Id).ToArray();
                    var current = property.GetValue(entry.Entity);
                    if (type == property.PropertyType && current == null && property.CanWrite)
                        property.SetValue(entry.Entity, targets[0].Entity);
                    else if (current is IList list && !list.IsFixedSize && !list.IsReadOnly)
                        foreach (var target in targets.Where(t => !list.Cast<object>().Any(o => ReferenceEquals(o, t.Entity))))
                            list.Add(target.Entity);
                }
        }

        /// <summary>The values of the members, joined; null when a member is missing or holds null.</summary>
        static string KeyOf(object entity, IEnumerable<string> members)
        {
            var values = members.Select(m => entity.GetType().GetProperty(m)).Select(p => p == null ? null : p.GetValue(entity)).ToList();
            return values.Count == 0 || values.Any(v => v == null) ? null : string.Join("\u001f", values);
        }

        /// <summary>A copy of the entity with the client's original values put back.</summary>
        object CreateOriginal(EntityInfo info)
        {
            var type = info.Entity.GetType();
            var original = Activator.CreateInstance(type);
            foreach (var property in type.GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
            {
                object value;
                if (info.OriginalValuesMap.TryGetValue(property.Name, out value))
                    value = ConvertValue(value, property.PropertyType);
                else
                    value = property.GetValue(info.Entity);
                property.SetValue(original, value);
            }
            return original;
        }

        static object ConvertValue(object value, Type type)
        {
            if (value == null)
                return null;
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value))
                return value;
            var token = value as Newtonsoft.Json.Linq.JToken ?? Newtonsoft.Json.Linq.JToken.FromObject(value);
            return token.ToObject(type);
        }

        public void Dispose()
        {
            Context.Dispose();
        }

        /// <summary>Hands the domain service the current user and HTTP context.</summary>
        sealed class RequestServiceProvider : IServiceProvider
        {
            public object GetService(Type serviceType)
            {
                var httpContext = HttpContext.Current;
                if (serviceType == typeof(IPrincipal))
                    return httpContext != null && httpContext.User != null ? httpContext.User : Thread.CurrentPrincipal;
                if (serviceType == typeof(HttpContextBase))
                    return httpContext == null ? null : new HttpContextWrapper(httpContext);
                if (serviceType == typeof(HttpContext))
                    return httpContext;
                return null;
            }
        }
    }
}
