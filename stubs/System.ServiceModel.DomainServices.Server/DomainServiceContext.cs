// Stand-in for WCF RIA Services (System.ServiceModel.DomainServices.Server), not served by any registry:
// the context a domain service runs in, and the description of one domain operation.
using System.Reflection;
using System.Security.Principal;
using System.Threading;

namespace System.ServiceModel.DomainServices.Server
{
    public enum DomainOperationType
    {
        Query,
        Submit,
        Invoke,
        Metadata
    }

    /// <summary>The request a domain service serves: its services, the kind of request and the operation being run.</summary>
    public class DomainServiceContext : IServiceProvider
    {
        readonly IServiceProvider _serviceProvider;

        public DomainServiceContext(IServiceProvider serviceProvider, DomainOperationType operationType)
        {
            _serviceProvider = serviceProvider;
            OperationType = operationType;
        }

        public DomainOperationType OperationType { get; private set; }

        /// <summary>The domain operation running now; null outside of one.</summary>
        public DomainOperationEntry Operation { get; internal set; }

        internal IPrincipal User
        {
            get { return GetService(typeof(IPrincipal)) as IPrincipal ?? Thread.CurrentPrincipal; }
        }

        public object GetService(Type serviceType)
        {
            return _serviceProvider == null ? null : _serviceProvider.GetService(serviceType);
        }
    }

    /// <summary>A domain operation: the method of the domain service that runs one operation on one entity type.</summary>
    public sealed class DomainOperationEntry
    {
        internal DomainOperationEntry(MethodInfo method, DomainOperation operation, Type associatedType)
        {
            Method = method;
            Operation = operation;
            AssociatedType = associatedType;
        }

        public string Name
        {
            get { return Method.Name; }
        }

        internal MethodInfo Method { get; private set; }

        internal DomainOperation Operation { get; private set; }

        internal Type AssociatedType { get; private set; }
    }

    public class DomainException : Exception
    {
        public DomainException(string message)
            : base(message)
        {
        }

        public DomainException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
