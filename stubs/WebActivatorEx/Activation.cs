// Stand-in for WebActivatorEx, not served by any registry: assembly attributes naming a static method that the web
// application runs before (Pre) or once after (Post) its start.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Compilation;

[assembly: PreApplicationStartMethod(typeof(WebActivatorEx.ActivationManager), "Run")]

namespace WebActivatorEx
{
    public abstract class BaseActivationMethodAttribute : Attribute
    {
        protected BaseActivationMethodAttribute(Type type, string methodName)
        {
            Type = type;
            MethodName = methodName;
        }

        public Type Type { get; }
        public string MethodName { get; }

        public void InvokeMethod()
        {
            var method = Type.GetMethod(MethodName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null)
                throw new ArgumentException("The type " + Type.FullName + " has no static method " + MethodName + ".");
            method.Invoke(null, null);
        }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class PreApplicationStartMethodAttribute : BaseActivationMethodAttribute
    {
        public PreApplicationStartMethodAttribute(Type type, string methodName) : base(type, methodName) { }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class PostApplicationStartMethodAttribute : BaseActivationMethodAttribute
    {
        public PostApplicationStartMethodAttribute(Type type, string methodName) : base(type, methodName) { }
    }

    /// <summary>
    /// Runs the Pre methods of the application's assemblies when ASP.NET starts, and the Post methods once, when the
    /// first application instance initialises its modules.
    /// </summary>
    public static class ActivationManager
    {
        private static bool postStartRan;

        public static void Run()
        {
            RunActivationMethods<PreApplicationStartMethodAttribute>(ApplicationAssemblies());
            HttpApplication.RegisterModule(typeof(StartMethodCallingModule));
        }

        public static void RunPostStartMethods()
        {
            lock (typeof(ActivationManager))
            {
                if (postStartRan)
                    return;
                postStartRan = true;
            }
            RunActivationMethods<PostApplicationStartMethodAttribute>(ApplicationAssemblies());
        }

        private static void RunActivationMethods<T>(IEnumerable<Assembly> assemblies) where T : BaseActivationMethodAttribute
        {
            foreach (var assembly in assemblies)
                foreach (T attribute in assembly.GetCustomAttributes(typeof(T), false))
                    attribute.InvokeMethod();
        }

        private static IEnumerable<Assembly> ApplicationAssemblies()
        {
            return BuildManager.GetReferencedAssemblies().Cast<Assembly>();
        }

        private sealed class StartMethodCallingModule : IHttpModule
        {
            public void Init(HttpApplication context)
            {
                RunPostStartMethods();
            }

            /// <summary>
            /// The empty body does nothing when module instances are disposed. In WebActivatorEx,
            /// the last disposed instance runs the assemblies' ApplicationShutdownMethod methods,
            /// and this stub has no such attribute.
            /// </summary>
            public void Dispose()
            {
            }
        }
    }
}
