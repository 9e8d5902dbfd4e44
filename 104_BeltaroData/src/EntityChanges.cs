// Beltaro framework (Beltaro.Data), missing from the first commit: writes a BV entity's change to the model
// entities it maps to (its CreateMetaDataMaps), and the change record services pass to SubmitData.
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.Data
{
    /// <summary>One change of a BV entity: the entity, its original values and the operation.</summary>
    public partial class EntityChange
    {
        public Entity Entity { get; set; }
        public Entity Original { get; set; }
        public ChangeOperation Operation { get; set; }
        public object Representation { get; set; }
        public string Mark { get; set; }
    }

    public abstract partial class Entity
    {
        /// <summary>
        /// Applies this BV entity to its model entities in context, following maps (by default CreateMetaDataMaps()):
        /// Insert creates each model entity from the mapped properties (a tenant row without a mapped tenant takes the
        /// context's IdBeltaro) and adds it, remembered for RefreshKeys (which, after the save, copies the generated keys
        /// back into the view); Update finds it by its mapped keys
        /// and copies the updatable mapped properties; Delete finds it and removes it; None changes nothing. Nothing is
        /// saved here.
        /// </summary>
        public void ApplyChanges(DbContext context, Entity originalEntity, ChangeOperation operation, List<EdmEntityMetaData> maps = null)
        {
            if (operation == ChangeOperation.None) return;
            List<KeyValuePair<EdmEntityMetaData, object>> created = null;
            if (operation == ChangeOperation.Insert)
            {
                InsertedModels.Remove(this);
                created = InsertedModels.GetValue(this, e => new List<KeyValuePair<EdmEntityMetaData, object>>());
            }
            foreach (var map in maps ?? CreateMetaDataMaps())
            {
                if (map.EdmEntityType == null) continue;
                var set = context.Set(map.EdmEntityType);
                if (operation == ChangeOperation.Insert)
                {
                    var model = set.Create();
                    foreach (var item in map.PropertiesMap) CopyToModel(item, model);
                    StampTenant(context, model);
                    set.Add(model);
                    created.Add(new KeyValuePair<EdmEntityMetaData, object>(map, model));
                    continue;
                }
                var found = FindModel(context, set, map, originalEntity ?? this);
                if (found == null)
                {
                    if (map.CheckExistence) throw new InvalidOperationException("Registro de " + map.QualifiedEntitySetName + " não encontrado.");
                    continue;
                }
                if (operation == ChangeOperation.Delete) set.Remove(found);
                else
                {
                    foreach (var item in map.PropertiesMap.Where(p => !p.IsKey && !p.NoUpdatable)) CopyToModel(item, found);
                    context.Entry(found).State = EntityState.Modified;
                }
            }
        }

        private void CopyToModel(EdmEntityPropertydMap item, object model)
        {
            // A map with a TargetKeyName is the key of a 1:1 child row (STK_ROMANEIO_NF_LISTA), which shares this row's
            // key column: it names no column of this row.
            if (item.IsFK && !string.IsNullOrEmpty(item.TargetKeyName)) return;
            var source = GetType().GetProperty(item.Source ?? "", BindingFlags.Public | BindingFlags.Instance);
            var target = (item.IsFK ? ForeignKeyOf(model.GetType(), item.RelationPropertyName) : null)
                ?? model.GetType().GetProperty(item.Target ?? "", BindingFlags.Public | BindingFlags.Instance);
            if (source == null || target == null || !target.CanWrite) return;
            target.SetValue(model, ObjectExtension.ChangeType(source.GetValue(this, null), target.PropertyType), null);
        }

        /// <summary>
        /// The foreign key property behind the navigation of a foreign key map (its Target names the related table's
        /// column): the property whose [ForeignKey] names the navigation, or the one the navigation's [ForeignKey] names.
        /// </summary>
        private static PropertyInfo ForeignKeyOf(Type modelType, string navigation)
        {
            var properties = modelType.GetProperties(BindingFlags.Public | BindingFlags.Instance);
            var byScalar = properties.FirstOrDefault(p => p.GetCustomAttributes(typeof(System.ComponentModel.DataAnnotations.Schema.ForeignKeyAttribute), true)
                .Cast<System.ComponentModel.DataAnnotations.Schema.ForeignKeyAttribute>().Any(a => a.Name == navigation) && p.Name != navigation);
            if (byScalar != null) return byScalar;
            var nav = modelType.GetProperty(navigation ?? "", BindingFlags.Public | BindingFlags.Instance);
            var named = nav == null ? null : nav.GetCustomAttributes(typeof(System.ComponentModel.DataAnnotations.Schema.ForeignKeyAttribute), true)
                .Cast<System.ComponentModel.DataAnnotations.Schema.ForeignKeyAttribute>().FirstOrDefault();
            return named == null ? null : modelType.GetProperty(named.Name, BindingFlags.Public | BindingFlags.Instance);
        }

        /// <summary>
        /// A new tenant row (IBeltaro) whose tenant the view did not give (ID_BELTARO 0: the view has no IdBeltaro) belongs
        /// to the caller's tenant, the context's IdBeltaro.
        /// </summary>
        private static void StampTenant(DbContext context, object model)
        {
            var tenantRow = model as IBeltaro;
            if (tenantRow == null || tenantRow.ID_BELTARO != 0) return;
            var idBeltaro = context.GetType().GetProperty("IdBeltaro", BindingFlags.Public | BindingFlags.Instance);
            if (idBeltaro != null && idBeltaro.PropertyType == typeof(int)) tenantRow.ID_BELTARO = (int)idBeltaro.GetValue(context, null);
        }

        /// <summary>The tracked or stored model entity whose key columns equal the mapped key properties of keySource.</summary>
        private static object FindModel(DbContext context, DbSet set, EdmEntityMetaData map, Entity keySource)
        {
            var workspace = ((IObjectContextAdapter)context).ObjectContext.MetadataWorkspace;
            var entityType = workspace.GetItems<EntityType>(DataSpace.OSpace).FirstOrDefault(e => e.Name == map.EdmEntityType.Name);
            if (entityType == null) return null;
            var keys = new List<object>();
            foreach (var member in entityType.KeyMembers)
            {
                var item = map.PropertiesMap.FirstOrDefault(p => p.Target == member.Name && p.IsKey) ?? map.PropertiesMap.FirstOrDefault(p => p.Target == member.Name);
                var source = item == null ? null : keySource.GetType().GetProperty(item.Source ?? "", BindingFlags.Public | BindingFlags.Instance);
                if (source == null) return null;
                var target = map.EdmEntityType.GetProperty(member.Name);
                keys.Add(ObjectExtension.ChangeType(source.GetValue(keySource, null), target.PropertyType));
            }
            return keys.Any(k => k == null) ? null : set.Find(keys.ToArray());
        }
    }
}
