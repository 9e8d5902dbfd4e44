using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web.Http;
using System.Web.Routing;
using Beltaro.Internet.Application.Framework.Core;
using Beltaro.Internet.Application.Framework.Web.Core.Core;

namespace Beltaro.Web
{
    /// <summary>The program's start: composes the modules found in bin/, maps what they serve and prepares the database.</summary>
    public static class Startup
    {
        public static IList<LoadedModule> Modules { get; private set; }

        public static void Configure(HttpConfiguration config, RouteCollection routes, string binPath)
        {
            SqlServerStoreTypes.Register();
            StartAnalysisServices(binPath);
            Modules = ModuleComposer.Compose(binPath);
            foreach (var module in Modules)
                foreach (var file in module.Files)
                    routes.Add(new Route(file.Key.TrimStart('~', '/'), new EmbeddedFileRouteHandler(file.Value)));
            config.MapHttpAttributeRoutes();
            StartModuleRoutes(binPath);
            CreateDatabases(binPath);
        }

        /// <summary>
        /// Analysis Services can't be had: its stand-in serves the address that connBeltaroTabular names, and ADOMD.NET
        /// reads its settings file (a process without user interface) from bin/.
        /// </summary>
        private static void StartAnalysisServices(string binPath)
        {
            Environment.SetEnvironmentVariable("MS_AS_AppSettingsPath", Path.Combine(binPath, "AnalysisServices.AppSettings.json"));
            analysisServices = AnalysisServicesStandIn.XmlaStandIn.Start(System.Configuration.ConfigurationManager.ConnectionStrings["connBeltaroTabular"].ConnectionString);
        }

        private static IDisposable analysisServices;

        /// <summary>
        /// Runs the route starts of the modules (the static <c>Start()</c> of each class in an <c>App_Start</c> namespace:
        /// OData routes, attribute routing), but for those that WebActivatorEx already ran before the application started.
        /// </summary>
        private static void StartModuleRoutes(string binPath)
        {
            foreach (var assembly in ModuleAssemblies(binPath))
            {
                var activated = assembly.GetCustomAttributes(typeof(WebActivatorEx.BaseActivationMethodAttribute), false)
                    .Cast<WebActivatorEx.BaseActivationMethodAttribute>().Select(a => a.Type).ToList();
                var starts = LoadableTypes(assembly)
                    .Where(t => t.IsAbstract && t.IsSealed && t.Namespace != null && t.Namespace.EndsWith(".App_Start", StringComparison.Ordinal) && !activated.Contains(t))
                    .Select(t => t.GetMethod("Start", BindingFlags.Public | BindingFlags.Static, null, Type.EmptyTypes, null))
                    .Where(m => m != null);
                foreach (var start in starts)
                    start.Invoke(null, null);
            }
        }

        private static IEnumerable<Assembly> ModuleAssemblies(string binPath)
        {
            var bin = Path.GetFullPath(binPath).TrimEnd(Path.DirectorySeparatorChar);
            return AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic && string.Equals(Path.GetDirectoryName(new Uri(a.CodeBase).LocalPath), bin, StringComparison.Ordinal));
        }

        /// <summary>Creates the missing tables of every EF context that the assemblies in bin/ declare.</summary>
        private static void CreateDatabases(string binPath)
        {
            var dataDirectory = AppDomain.CurrentDomain.GetData("DataDirectory") as string;
            if (dataDirectory != null)
                Directory.CreateDirectory(dataDirectory);
            var bin = Path.GetFullPath(binPath).TrimEnd(Path.DirectorySeparatorChar);
            // ASP.NET runs shadow copies of bin's assemblies, and Mono looks for the native SQLite library beside the copy.
            var copies = Path.GetDirectoryName(typeof(System.Data.SQLite.SQLiteConnection).Assembly.Location);
            if (!File.Exists(Path.Combine(copies, "SQLite.Interop.dll")) && File.Exists(Path.Combine(bin, "SQLite.Interop.dll")))
                File.Copy(Path.Combine(bin, "SQLite.Interop.dll"), Path.Combine(copies, "SQLite.Interop.dll"));
            var contexts = ModuleAssemblies(binPath)
                .SelectMany(LoadableTypes)
                .Where(t => typeof(DbContext).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null);
            foreach (var type in contexts)
                using (var context = (DbContext)Activator.CreateInstance(type))
                    DatabaseSchema.CreateMissingTables(context);
        }

        private static IEnumerable<Type> LoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null);
            }
        }
    }
}
