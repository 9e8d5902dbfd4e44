/*
 * Builds read-only lookup queries over several tables and exposes entity metadata for the domain
 * service. Each lookup has three methods. A GetAll variant and a ByEntitySearch variant forward to
 * a main method with some arguments empty. The main method turns a serialized EntitySearch plus an
 * optional property/value pair into a where string with parameters, applies it to a DbContext
 * table set, and projects rows into the lookup type. Some lookups then collapse to distinct rows
 * for a grouping field, and the TcsAtributo lookup passes its query to a hook that may replace it.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Opl.Integracao.Zenratix.BV;

namespace Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix
{
    public partial class TenantZenratixDomainService : DomainService, IDataServiceContext
    {
		#region QueryFunctions

        #region LookUpLjvZenratixTenantConfig
        /// <summary>
        /// IgnoreAttribute from the RIA Services server library keeps this method from being
        /// exposed as a domain operation, so clients cannot call it as a service method. Every
        /// method in this part carries the attribute.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpLjvZenratixTenantConfig> GetAllLookUpLjvZenratixTenantConfig()
        {
		    // With all three arguments empty, no filter is deserialized and no property condition
		    // is added. The where text then falls back to "true" unless the new EntitySearch
		    // already carries expressions, so every row is returned.
		    return GetLookUpLjvZenratixTenantConfig(string.Empty, string.Empty,  string.Empty );
        }
        
        [IgnoreAttribute]
        public IQueryable<LookUpLjvZenratixTenantConfig> GetLookUpLjvZenratixTenantConfigByEntitySearch(string propertyName,  string serializedEntitySearch )
        {
            // An empty property value is passed, so propertyName never becomes a condition and
            // only the client filter narrows the rows. propertyName still reaches the main method,
            // where lookups with a distinct step use it to pick that projection.
            return GetLookUpLjvZenratixTenantConfig(propertyName, string.Empty, serializedEntitySearch);
        }
        
        [IgnoreAttribute]
        public IQueryable<LookUpLjvZenratixTenantConfig> GetLookUpLjvZenratixTenantConfig(string propertyName, string serializedPropertyValue,  string serializedEntitySearch )
        {
            EntitySearch searchFilter;
            // A client-supplied filter is used as sent. Only when none is given is a new filter
            // built for the LJV_ZENRATIX_TENANT_CONFIG entity.
            if (!serializedEntitySearch.IsNullOrEmpty())
                searchFilter = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                searchFilter = new EntitySearch
                {
                    EdmEntityName = "LJV_ZENRATIX_TENANT_CONFIG"
                };
            // EntityName is overwritten with the lookup type name even when the client sent a
            // filter. A client-sent EdmEntityName is kept as sent.
            searchFilter.EntityName = "LookUpLjvZenratixTenantConfig";
            // The value is deserialized only when both propertyName and serializedPropertyValue
            // are non-empty. Otherwise valor stays null and no property condition is added below.
            var valor = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            
            // The condition goes in as three expressions (Field, Operator and Value), placed after
            // any expressions the client filter already holds.
            if (!valor.IsNullOrEmpty())
            {
                // The && joiner is added only when expressions already exist. This keeps a lone
                // condition from starting with an operator, and it ANDs an added condition to the
                // client's filter instead of widening it.
                if (searchFilter.Expressions.Count > 0)
                    searchFilter.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                searchFilter.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing % becomes a Like match and anything else an equality.
                // "AB%" gives Like, "AB" gives ==, and the number 5 gives == because it is not a
                // string.
                searchFilter.Expressions.Add(new EntitySearchExpression("Operator", valor != null && valor is string && ((string)valor).Contains("%") ? "Like" : "=="));
                searchFilter.Expressions.Add(new EntitySearchExpression("Value", valor));
            }

            // whereExpression starts empty and is filled through ref by GetEntityQueryExpression.
            var whereExpression = string.Empty;
            // parameters collects the ObjectParameter values produced together with the where
            // text. Both are handed to Where as a pair, so they must come from the same call.
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (searchFilter.Expressions.Count > 0)
            {
                // Both helper calls work on a list, so the single filter is wrapped in a
                // one-element list.
                var list = new List<EntitySearch> { searchFilter };
                // The where text is built from the list this call returns, not from searchFilter
                // directly. The boolean argument is true in every lookup here.
                var listSearch = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpLjvZenratixTenantConfig), true);
                listSearch.GetEntityQueryExpression(ref whereExpression, parameters);
            }

            // With no expressions, or an empty result from the helper, the predicate "true" keeps
            // Where valid and matches every row.
            if (whereExpression.IsNullOrEmpty()) whereExpression = "true";

            // The filter is applied to the table rows before the projection. Field names in the
            // where text must therefore resolve on LJV_ZENRATIX_TENANT_CONFIG after the mapping
            // above.
            var query = from entity in DbContext.LJV_ZENRATIX_TENANT_CONFIG.Where(whereExpression, parameters.ToArray())
                        select new LookUpLjvZenratixTenantConfig
                        {
                            // Only these columns appear in the projection, so the query selects no
                            // other columns of the row.
                            IdTenantConfig = entity.ID_TENANT_CONFIG,
                            CodConfig = entity.COD_CONFIG,
                            DescConfig = entity.DESC_CONFIG,
                        };
		            
            // The query is returned unexecuted. Any operators a caller adds are composed onto it
            // before it runs against the database.
            return query;
        }
        #endregion

        #region LookUpLjvZenratixTenantType
        [IgnoreAttribute]
        public IQueryable<LookUpLjvZenratixTenantType> GetAllLookUpLjvZenratixTenantType()
        {
		    return GetLookUpLjvZenratixTenantType(string.Empty, string.Empty,  string.Empty );
        }
        
        [IgnoreAttribute]
        public IQueryable<LookUpLjvZenratixTenantType> GetLookUpLjvZenratixTenantTypeByEntitySearch(string propertyName,  string serializedEntitySearch )
        {
            return GetLookUpLjvZenratixTenantType(propertyName, string.Empty, serializedEntitySearch);
        }
        
        [IgnoreAttribute]
        public IQueryable<LookUpLjvZenratixTenantType> GetLookUpLjvZenratixTenantType(string propertyName, string serializedPropertyValue,  string serializedEntitySearch )
        {
            // Same steps as the config lookup, on LJV_ZENRATIX_TENANT_TYPE. No distinct step
            // follows, so propertyName matters only when a value is also given.
            EntitySearch searchFilter;
            if (!serializedEntitySearch.IsNullOrEmpty())
                searchFilter = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                searchFilter = new EntitySearch
                {
                    EdmEntityName = "LJV_ZENRATIX_TENANT_TYPE"
                };
            searchFilter.EntityName = "LookUpLjvZenratixTenantType";
            var valor = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            
            if (!valor.IsNullOrEmpty())
            {
                if (searchFilter.Expressions.Count > 0)
                    searchFilter.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                searchFilter.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                searchFilter.Expressions.Add(new EntitySearchExpression("Operator", valor != null && valor is string && ((string)valor).Contains("%") ? "Like" : "=="));
                searchFilter.Expressions.Add(new EntitySearchExpression("Value", valor));
            }

            var whereExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (searchFilter.Expressions.Count > 0)
            {
                var list = new List<EntitySearch> { searchFilter };
                var listSearch = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpLjvZenratixTenantType), true);
                listSearch.GetEntityQueryExpression(ref whereExpression, parameters);
            }

            if (whereExpression.IsNullOrEmpty()) whereExpression = "true";

            var query = from entity in DbContext.LJV_ZENRATIX_TENANT_TYPE.Where(whereExpression, parameters.ToArray())
                        select new LookUpLjvZenratixTenantType
                        {
                            // IdType is read from the table's ID column.
                            IdType = entity.ID,
                            DescType = entity.DESC_TYPE,
                        };
		            
            return query;
        }
        #endregion

        #region LookUpLjvZenratixTenantAtributoDefinicao
        [IgnoreAttribute]
        public IQueryable<LookUpLjvZenratixTenantAtributoDefinicao> GetAllLookUpLjvZenratixTenantAtributoDefinicao()
        {
		    return GetLookUpLjvZenratixTenantAtributoDefinicao(string.Empty, string.Empty,  string.Empty );
        }
        
        [IgnoreAttribute]
        public IQueryable<LookUpLjvZenratixTenantAtributoDefinicao> GetLookUpLjvZenratixTenantAtributoDefinicaoByEntitySearch(string propertyName,  string serializedEntitySearch )
        {
            return GetLookUpLjvZenratixTenantAtributoDefinicao(propertyName, string.Empty, serializedEntitySearch);
        }
        
        [IgnoreAttribute]
        public IQueryable<LookUpLjvZenratixTenantAtributoDefinicao> GetLookUpLjvZenratixTenantAtributoDefinicao(string propertyName, string serializedPropertyValue,  string serializedEntitySearch )
        {
            EntitySearch searchFilter;
            if (!serializedEntitySearch.IsNullOrEmpty())
                searchFilter = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                searchFilter = new EntitySearch
                {
                    EdmEntityName = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO"
                };
            searchFilter.EntityName = "LookUpLjvZenratixTenantAtributoDefinicao";
            // As in the other lookups, propertyName becomes a condition only when a serialized
            // value is also supplied.
            var valor = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            
            if (!valor.IsNullOrEmpty())
            {
                if (searchFilter.Expressions.Count > 0)
                    searchFilter.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                searchFilter.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                searchFilter.Expressions.Add(new EntitySearchExpression("Operator", valor != null && valor is string && ((string)valor).Contains("%") ? "Like" : "=="));
                searchFilter.Expressions.Add(new EntitySearchExpression("Value", valor));
            }

            var whereExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (searchFilter.Expressions.Count > 0)
            {
                var list = new List<EntitySearch> { searchFilter };
                var listSearch = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpLjvZenratixTenantAtributoDefinicao), true);
                listSearch.GetEntityQueryExpression(ref whereExpression, parameters);
            }

            if (whereExpression.IsNullOrEmpty()) whereExpression = "true";

            var query = from entity in DbContext.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.Where(whereExpression, parameters.ToArray())
                        select new LookUpLjvZenratixTenantAtributoDefinicao
                        {
                            // IdTenant and the two definition fields come through navigation
                            // properties, which LINQ to Entities turns into joins in the generated
                            // SQL.
                            IdTenant = entity.LJV_ZENRATIX_TENANT_MAIN.ID_TENANT,
                            DescAtributoDefinicao = entity.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO,
                            IdAtributoDefinicao = entity.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO,
                            IdTenantAtributoDefinicao = entity.ID_TENANT_ATRIBUTO_DEFINICAO,
                            Inativo = entity.INATIVO,
                        };
		            
            // When asked for IdTenant, each row is reduced to its tenant id with fixed
            // placeholders elsewhere, and Distinct leaves one row per tenant. For example, rows
            // with tenants 7, 7 and 9 give two rows, 7 and 9. The filter has already run, so only
            // matching rows are collapsed.
            if (propertyName.InList("IdTenant"))
            {
                // The placeholders must be the same on every row. A real per-row value here would
                // stop Distinct from merging rows of the same tenant.
                query = query.Select(r => new LookUpLjvZenratixTenantAtributoDefinicao
                {
                    IdTenant = r.IdTenant,
                    DescAtributoDefinicao = "",
                    IdAtributoDefinicao = 0,
                    IdTenantAtributoDefinicao = 0,
                    Inativo = false,
                }).Distinct();
            }
            return query;
        }
        #endregion

        #region LookUpLjvLoja
        [IgnoreAttribute]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
		    return GetLookUpLjvLoja(string.Empty, string.Empty,  string.Empty );
        }
        
        [IgnoreAttribute]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName,  string serializedEntitySearch )
        {
            return GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }
        
        [IgnoreAttribute]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue,  string serializedEntitySearch )
        {
            EntitySearch searchFilter;
            if (!serializedEntitySearch.IsNullOrEmpty())
                searchFilter = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                searchFilter = new EntitySearch
                {
                    EdmEntityName = "LJV_LOJA"
                };
            searchFilter.EntityName = "LookUpLjvLoja";
            var valor = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            
            if (!valor.IsNullOrEmpty())
            {
                if (searchFilter.Expressions.Count > 0)
                    searchFilter.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                searchFilter.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                searchFilter.Expressions.Add(new EntitySearchExpression("Operator", valor != null && valor is string && ((string)valor).Contains("%") ? "Like" : "=="));
                searchFilter.Expressions.Add(new EntitySearchExpression("Value", valor));
            }

            var whereExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (searchFilter.Expressions.Count > 0)
            {
                var list = new List<EntitySearch> { searchFilter };
                var listSearch = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpLjvLoja), true);
                listSearch.GetEntityQueryExpression(ref whereExpression, parameters);
            }

            if (whereExpression.IsNullOrEmpty()) whereExpression = "true";

            // IdGpecon and DescGrupoEconomico come from the linked TBC_GRUPO_ECONOMICO row, while
            // the filter still applies to LJV_LOJA rows.
            var query = from entity in DbContext.LJV_LOJA.Where(whereExpression, parameters.ToArray())
                        select new LookUpLjvLoja
                        {
                            CodLoja = entity.COD_LOJA,
                            DescLoja = entity.DESC_LOJA,
                            IdLoja = entity.ID_LOJA,
                            IdGpecon = entity.TBC_GRUPO_ECONOMICO.ID_GPECON,
                            DescGrupoEconomico = entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                        };
		            
            // Asking for either grouping field collapses the result to distinct (IdGpecon,
            // DescGrupoEconomico) pairs, so a group with three stores yields one row. CodLoja and
            // DescLoja become empty and IdLoja null, which keeps every collapsed row identical
            // apart from the group.
            if (propertyName.InList("IdGpecon", "DescGrupoEconomico"))
            {
                query = query.Select(r => new LookUpLjvLoja
                {
                    CodLoja = "",
                    DescLoja = "",
                    IdLoja = null,
                    IdGpecon = r.IdGpecon,
                    DescGrupoEconomico = r.DescGrupoEconomico,
                }).Distinct();
            }
            return query;
        }
        #endregion

        #region LookUpTcsAtributoDefinicao
        [IgnoreAttribute]
        public IQueryable<LookUpTcsAtributoDefinicao> GetAllLookUpTcsAtributoDefinicao()
        {
		    return GetLookUpTcsAtributoDefinicao(string.Empty, string.Empty,  string.Empty );
        }
        
        [IgnoreAttribute]
        public IQueryable<LookUpTcsAtributoDefinicao> GetLookUpTcsAtributoDefinicaoByEntitySearch(string propertyName,  string serializedEntitySearch )
        {
            return GetLookUpTcsAtributoDefinicao(propertyName, string.Empty, serializedEntitySearch);
        }
        
        [IgnoreAttribute]
        public IQueryable<LookUpTcsAtributoDefinicao> GetLookUpTcsAtributoDefinicao(string propertyName, string serializedPropertyValue,  string serializedEntitySearch )
        {
            EntitySearch searchFilter;
            if (!serializedEntitySearch.IsNullOrEmpty())
                searchFilter = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                searchFilter = new EntitySearch
                {
                    EdmEntityName = "TCS_ATRIBUTO_DEFINICAO"
                };
            // The default EdmEntityName is TCS_ATRIBUTO_DEFINICAO, the same table the query below
            // reads.
            searchFilter.EntityName = "LookUpTcsAtributoDefinicao";
            var valor = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            
            if (!valor.IsNullOrEmpty())
            {
                if (searchFilter.Expressions.Count > 0)
                    searchFilter.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                searchFilter.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                searchFilter.Expressions.Add(new EntitySearchExpression("Operator", valor != null && valor is string && ((string)valor).Contains("%") ? "Like" : "=="));
                searchFilter.Expressions.Add(new EntitySearchExpression("Value", valor));
            }

            var whereExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (searchFilter.Expressions.Count > 0)
            {
                var list = new List<EntitySearch> { searchFilter };
                var listSearch = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpTcsAtributoDefinicao), true);
                listSearch.GetEntityQueryExpression(ref whereExpression, parameters);
            }

            if (whereExpression.IsNullOrEmpty()) whereExpression = "true";

            // This is a plain projection with no distinct step. Inativo is passed through, so
            // inactive definitions are returned unless the client filter excludes them.
            var query = from entity in DbContext.TCS_ATRIBUTO_DEFINICAO.Where(whereExpression, parameters.ToArray())
                        select new LookUpTcsAtributoDefinicao
                        {
                            DescAtributoDefinicao = entity.DESC_ATRIBUTO_DEFINICAO,
                            IdAtributoDefinicao = entity.ID_ATRIBUTO_DEFINICAO,
                            Inativo = entity.INATIVO,
                        };
		            
            return query;
        }
        #endregion

        #region LookUpTcsAtributo
        [IgnoreAttribute]
        public IQueryable<LookUpTcsAtributo> GetAllLookUpTcsAtributo()
        {
		    return GetLookUpTcsAtributo(string.Empty, string.Empty,  string.Empty );
        }
        
        [IgnoreAttribute]
        public IQueryable<LookUpTcsAtributo> GetLookUpTcsAtributoByEntitySearch(string propertyName,  string serializedEntitySearch )
        {
            return GetLookUpTcsAtributo(propertyName, string.Empty, serializedEntitySearch);
        }
        
        [IgnoreAttribute]
        public IQueryable<LookUpTcsAtributo> GetLookUpTcsAtributo(string propertyName, string serializedPropertyValue,  string serializedEntitySearch )
        {
            EntitySearch searchFilter;
            if (!serializedEntitySearch.IsNullOrEmpty())
                searchFilter = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                searchFilter = new EntitySearch
                {
                    EdmEntityName = "TCS_ATRIBUTO"
                };
            searchFilter.EntityName = "LookUpTcsAtributo";
            var valor = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            
            if (!valor.IsNullOrEmpty())
            {
                if (searchFilter.Expressions.Count > 0)
                    searchFilter.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                searchFilter.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                searchFilter.Expressions.Add(new EntitySearchExpression("Operator", valor != null && valor is string && ((string)valor).Contains("%") ? "Like" : "=="));
                searchFilter.Expressions.Add(new EntitySearchExpression("Value", valor));
            }

            var whereExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (searchFilter.Expressions.Count > 0)
            {
                var list = new List<EntitySearch> { searchFilter };
                var listSearch = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpTcsAtributo), true);
                listSearch.GetEntityQueryExpression(ref whereExpression, parameters);
            }

            if (whereExpression.IsNullOrEmpty()) whereExpression = "true";

            // Filtering runs on TCS_ATRIBUTO rows. IdAtributoDefinicao comes from the linked
            // definition row through a navigation property.
            var query = from entity in DbContext.TCS_ATRIBUTO.Where(whereExpression, parameters.ToArray())
                        select new LookUpTcsAtributo
                        {
                            CodAtributo = entity.COD_ATRIBUTO,
                            DescAtributo = entity.DESC_ATRIBUTO,
                            IdAtributo = entity.ID_ATRIBUTO,
                            IdAtributoDefinicao = entity.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO,
                        };
		            
            // Asking for IdAtributoDefinicao collapses the result to one row per definition id,
            // with code, description and attribute id blanked.
            if (propertyName.InList("IdAtributoDefinicao"))
            {
                query = query.Select(r => new LookUpTcsAtributo
                {
                    CodAtributo = "",
                    DescAtributo = "",
                    IdAtributo = 0,
                    IdAtributoDefinicao = r.IdAtributoDefinicao,
                }).Distinct();
            }
            // The hook runs last and takes the query by ref, so whatever it leaves in query is
            // what is returned. It receives the query after any distinct step, and searchFilter
            // including the property condition appended above.
            LjvZenratixTenantAtributoDefinicaoItem.OnLookingUpLookUpTcsAtributo(ref query, propertyName, searchFilter);
            return query;
        }
        #endregion
		#endregion

        #region MetaData
        [IgnoreAttribute]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Metadata is read by EntityFilterHelper from the model returned by GetEDM. The
            // explicit cast throws InvalidCastException if that object is not a
            // System.Data.Entity.DbContext, and parentDataPath is passed through unchanged.
            return EntityFilterHelper.GetBmEntityProperties((System.Data.Entity.DbContext)GetEDM(), entityName, parentDataPath);
        }

        [IgnoreAttribute]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // The result of GetMetaDataObject is serialized to a string for the caller. forceAll
            // defaults to false, and the third argument is always false from here.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll, false));
        }
        #endregion
    }
}
