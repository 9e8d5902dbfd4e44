// Stand-in for WCF RIA Services (System.ServiceModel.DomainServices.Server), not served by any registry:
// the base of the domain services. Submit authorizes, validates, runs and persists a change set, running each
// entry through the service's insert, update or delete method for the entry's entity type.
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace System.ServiceModel.DomainServices.Server
{
    public abstract class DomainService : IDisposable
    {
        static readonly ConcurrentDictionary<Type, List<DomainOperationEntry>> Operations = new ConcurrentDictionary<Type, List<DomainOperationEntry>>();

        protected DomainServiceContext ServiceContext { get; private set; }

        protected AuthorizationContext AuthorizationContext { get; set; }

        /// <summary>The change set of the running (or last) Submit.</summary>
        protected ChangeSet ChangeSet { get; private set; }

        public virtual void Initialize(DomainServiceContext context)
        {
            if (context == null)
                throw new ArgumentNullException("context");
            ServiceContext = context;
        }

        /// <summary>Runs AuthorizeChangeSet, ValidateChangeSet, ExecuteChangeSet and PersistChangeSet, stopping at the first that fails.</summary>
        public virtual bool Submit(ChangeSet changeSet)
        {
            if (changeSet == null)
                throw new ArgumentNullException("changeSet");
            if (ServiceContext == null)
                throw new InvalidOperationException("The domain service has not been initialized.");
            ChangeSet = changeSet;
            changeSet.SetEntityAssociations();
            return AuthorizeChangeSet() && ValidateChangeSet() && ExecuteChangeSet() && PersistChangeSet();
        }

        /// <summary>Asks the authorization attributes of the service and of each entry's operation; a refusal throws UnauthorizedAccessException.</summary>
        protected virtual bool AuthorizeChangeSet()
        {
            var serviceAttributes = GetType().GetCustomAttributes(typeof(AuthorizationAttribute), true).Cast<AuthorizationAttribute>().ToList();
            foreach (var entry in PendingEntries())
            {
                var operation = GetOperation(entry);
                var context = new AuthorizationContext(entry.Entity, operation.Name, entry.Operation.ToString(), new ServiceProvider(this), AuthorizationContext == null ? null : AuthorizationContext.Items);
                var attributes = serviceAttributes.Concat(operation.Method.GetCustomAttributes(typeof(AuthorizationAttribute), true).Cast<AuthorizationAttribute>());
                foreach (var attribute in attributes)
                {
                    var result = attribute.Authorize(ServiceContext.User, context);
                    if (result != AuthorizationResult.Allowed)
                        throw new UnauthorizedAccessException(result.ErrorMessage ?? "Access to operation '" + operation.Name + "' was denied.");
                }
            }
            return true;
        }

        /// <summary>Validates the entity of each insert and update entry with its data annotations; errors go to the entry's ValidationErrors.</summary>
        protected virtual bool ValidateChangeSet()
        {
            foreach (var entry in PendingEntries().Where(e => e.Operation != DomainOperation.Delete))
            {
                var errors = new List<ValidationResult>();
                Validator.TryValidateObject(entry.Entity, new ValidationContext(entry.Entity, ServiceContext, null), errors, true);
                entry.ValidationErrors = errors;
            }
            return !ChangeSet.HasError;
        }

        /// <summary>Calls the operation method of each entry, in change set order, with ServiceContext.Operation set to it.</summary>
        protected virtual bool ExecuteChangeSet()
        {
            foreach (var entry in PendingEntries())
            {
                var operation = GetOperation(entry);
                var previous = ServiceContext.Operation;
                ServiceContext.Operation = operation;
                try
                {
                    operation.Method.Invoke(this, new[] { entry.Entity });
                }
                catch (TargetInvocationException ex) when (ex.InnerException != null)
                {
                    ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                }
                finally
                {
                    ServiceContext.Operation = previous;
                }
            }
            return !ChangeSet.HasError;
        }

        protected virtual bool PersistChangeSet()
        {
            return true;
        }

        protected virtual int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        IEnumerable<ChangeSetEntry> PendingEntries()
        {
            return ChangeSet.ChangeSetEntries.Where(e => e.Entity != null
                && (e.Operation == DomainOperation.Insert || e.Operation == DomainOperation.Update || e.Operation == DomainOperation.Delete));
        }

        DomainOperationEntry GetOperation(ChangeSetEntry entry)
        {
            var operations = Operations.GetOrAdd(GetType(), FindOperations);
            for (var type = entry.Entity.GetType(); type != null; type = type.BaseType)
            {
                var operation = operations.FirstOrDefault(o => o.Operation == entry.Operation && o.AssociatedType == type);
                if (operation != null)
                    return operation;
            }
            throw new InvalidOperationException(string.Format("Domain service '{0}' has no {1} operation for entity type '{2}'.",
                GetType().Name, entry.Operation, entry.Entity.GetType().FullName));
        }

        /// <summary>Public void one-argument methods marked [Insert]/[Update]/[Delete] or named Insert*/Add*/Create*, Update*/Change*/Modify*, Delete*/Remove*; marked ones come first.</summary>
        static List<DomainOperationEntry> FindOperations(Type serviceType)
        {
            var marked = new List<DomainOperationEntry>();
            var named = new List<DomainOperationEntry>();
            foreach (var method in serviceType.GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                var parameters = method.GetParameters();
                if (method.DeclaringType == typeof(DomainService) || method.DeclaringType == typeof(object) || method.IsGenericMethodDefinition
                    || method.ReturnType != typeof(void) || parameters.Length != 1 || parameters[0].ParameterType.IsValueType
                    || parameters[0].ParameterType == typeof(string) || parameters[0].ParameterType == typeof(object) || method.IsDefined(typeof(IgnoreAttribute), true))
                    continue;
                var entityType = parameters[0].ParameterType;
                var insert = (InsertAttribute)method.GetCustomAttribute(typeof(InsertAttribute), true);
                var update = (UpdateAttribute)method.GetCustomAttribute(typeof(UpdateAttribute), true);
                var delete = (DeleteAttribute)method.GetCustomAttribute(typeof(DeleteAttribute), true);
                if (insert != null || update != null || delete != null)
                {
                    if (insert != null && !insert.UsingCustomMethod)
                        marked.Add(new DomainOperationEntry(method, DomainOperation.Insert, entityType));
                    else if (update != null && !update.UsingCustomMethod)
                        marked.Add(new DomainOperationEntry(method, DomainOperation.Update, entityType));
                    else if (delete != null && !delete.UsingCustomMethod)
                        marked.Add(new DomainOperationEntry(method, DomainOperation.Delete, entityType));
                    continue;
                }
                var operation = OperationByName(method.Name);
                if (operation != DomainOperation.None && !method.IsDefined(typeof(QueryAttribute), true) && !method.IsDefined(typeof(InvokeAttribute), true))
                    named.Add(new DomainOperationEntry(method, operation, entityType));
            }
            return marked.Concat(named).ToList();
        }

        static DomainOperation OperationByName(string name)
        {
            Func<string[], bool> startsWith = prefixes => prefixes.Any(p => name.StartsWith(p, StringComparison.Ordinal));
            if (startsWith(new[] { "Insert", "Add", "Create" }))
                return DomainOperation.Insert;
            if (startsWith(new[] { "Update", "Change", "Modify" }))
                return DomainOperation.Update;
            if (startsWith(new[] { "Delete", "Remove" }))
                return DomainOperation.Delete;
            return DomainOperation.None;
        }

        /// <summary>Services for the authorization attributes: the domain service itself, then the service's AuthorizationContext and ServiceContext.</summary>
        sealed class ServiceProvider : IServiceProvider
        {
            readonly DomainService _service;

            public ServiceProvider(DomainService service)
            {
                _service = service;
            }

            public object GetService(Type serviceType)
            {
                if (serviceType.IsInstanceOfType(_service))
                    return _service;
                return (_service.AuthorizationContext == null ? null : _service.AuthorizationContext.GetService(serviceType))
                    ?? _service.ServiceContext.GetService(serviceType);
            }
        }
    }
}
