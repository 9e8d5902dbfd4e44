// Stand-in for WCF RIA Services (System.ServiceModel.DomainServices.Hosting), not served by any registry:
// the attribute that exposes a domain service to clients.
namespace System.ServiceModel.DomainServices.Hosting
{
    /// <remarks>AllowMultiple because partial pieces of one service each carry it.</remarks>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class EnableClientAccessAttribute : Attribute
    {
    }
}
