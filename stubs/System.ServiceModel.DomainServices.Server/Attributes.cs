// Stand-in for WCF RIA Services (System.ServiceModel.DomainServices.Server), not served by any registry:
// the attributes that mark domain operations and domain services.
using System;

namespace System.ServiceModel.DomainServices
{
    /// <summary>Names a domain service; <see cref="CodeProcessor"/> is the client code post-processor type.</summary>
    /// <remarks>AllowMultiple because partial pieces of one service each carry it.</remarks>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class DomainIdentifierAttribute : Attribute
    {
        public DomainIdentifierAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public Type CodeProcessor { get; set; }
    }
}

namespace System.ServiceModel.DomainServices.Server
{
    /// <summary>Keeps a member out of the domain operations and of the entity shape.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class IgnoreAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class QueryAttribute : Attribute
    {
        public bool HasSideEffects { get; set; }
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class InvokeAttribute : Attribute
    {
        public bool HasSideEffects { get; set; }
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class InsertAttribute : Attribute
    {
        public bool UsingCustomMethod { get; set; }
    }

    /// <summary>Marks an update method; with <see cref="UsingCustomMethod"/> the method is not the entity's update operation.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class UpdateAttribute : Attribute
    {
        public bool UsingCustomMethod { get; set; }
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class DeleteAttribute : Attribute
    {
        public bool UsingCustomMethod { get; set; }
    }

    /// <summary>Marks an association member whose entities are sent along with the parent.</summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public sealed class IncludeAttribute : Attribute
    {
    }
}

namespace System.ComponentModel.DataAnnotations
{
    /// <summary>Marks an association member as a composition: its entities are part of the parent.</summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class CompositionAttribute : Attribute
    {
    }
}
