// Beltaro framework (Beltaro.LinqExtensions), missing from the first commit: the EF "interactive views" warm-up that
// the contexts (BeltaroOperacional, BeltaroAdministrativo) switch on in their static constructors.
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Mapping;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Infrastructure.MappingViews;

namespace Beltaro.LinqExtensions
{
    /// <summary>
    /// Makes EF generate a context's mapping views once per context type and connection string and reuse them for
    /// every later context of the same model, instead of each new metadata workspace generating them again.
    /// </summary>
    public static class InteractiveViewsHelper
    {
        private static readonly ConcurrentDictionary<string, Dictionary<string, DbMappingView>> Views = new ConcurrentDictionary<string, Dictionary<string, DbMappingView>>();

        /// <summary>
        /// Reaches the context's CSSpace mapping collection through its ObjectContext and installs
        /// a factory keyed by "&lt;context type full name&gt;|&lt;connection string&gt;", so
        /// contexts of the same type and connection string share one entry in Views.
        /// </summary>
        public static void SetViewCacheFactory(DbContext context, string connectionString)
        {
            var workspace = ((IObjectContextAdapter)context).ObjectContext.MetadataWorkspace;
            var mappings = (StorageMappingItemCollection)workspace.GetItemCollection(DataSpace.CSSpace);
            mappings.MappingViewCacheFactory = new CachedViewFactory(mappings, context.GetType().FullName + "|" + connectionString);
        }

        private class CachedViewFactory : DbMappingViewCacheFactory
        {
            private readonly StorageMappingItemCollection _mappings;
            private readonly string _key;

            public CachedViewFactory(StorageMappingItemCollection mappings, string key) { _mappings = mappings; _key = key; }

            /// <summary>
            /// Extends the factory key with both container names, so each conceptual/store
            /// container pair gets its own cache entry in Views.
            /// </summary>
            public override DbMappingViewCache Create(string conceptualModelContainerName, string storeModelContainerName)
            {
                return new CachedViews(_mappings, _key + "|" + conceptualModelContainerName + "|" + storeModelContainerName, conceptualModelContainerName, storeModelContainerName);
            }

            /// <summary>
            /// Equality rests only on the key, so two factories built for the same context type and
            /// connection string compare equal even over different mapping collections.
            /// </summary>
            public override bool Equals(object obj) { return obj is CachedViewFactory f && f._key == _key; }
            public override int GetHashCode() { return _key.GetHashCode(); }
        }

        private class CachedViews : DbMappingViewCache
        {
            private readonly StorageMappingItemCollection _mappings;
            private readonly string _key, _conceptual, _store;

            public CachedViews(StorageMappingItemCollection mappings, string key, string conceptual, string store)
            {
                _mappings = mappings; _key = key; _conceptual = conceptual; _store = store;
            }

            /// <summary>
            /// Recomputed from the mapping collection on every read; nothing here stores the hash.
            /// </summary>
            public override string MappingHashValue { get { return _mappings.ComputeMappingHashValue(_conceptual, _store); } }

            public override DbMappingView GetView(EntitySetBase extent)
            {
                // GetOrAdd generates all views of the container pair on the first request for this
                // key and serves every later extent from that dictionary; under concurrent first
                // calls the generator may run more than once, but only one result is kept.
                var views = Views.GetOrAdd(_key, k =>
                {
                    var generated = _mappings.GenerateViews(_conceptual, _store, new List<EdmSchemaError>());
                    var byName = new Dictionary<string, DbMappingView>();
                    // Keyed "container.set"; if two generated views had the same name, the later
                    // one would replace the earlier.
                    foreach (var v in generated) byName[v.Key.EntityContainer.Name + "." + v.Key.Name] = v.Value;
                    return byName;
                });
                // An extent missing from the generated views yields null.
                return views.TryGetValue(extent.EntityContainer.Name + "." + extent.Name, out var view) ? view : null;
            }
        }
    }
}
