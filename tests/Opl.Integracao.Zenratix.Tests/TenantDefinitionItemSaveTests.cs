/*
 * Drives the tenant service's save of definition items as a Breeze client would: a JSON bundle
 * holds the definition marked Unchanged and one item marked Added, Modified or Deleted, and it
 * goes through DataServiceRepository.SaveChanges. Seed runs once, finds the main tenant the
 * assembly setup inserted, adds a definition with two attributes and links that definition to the
 * tenant. The ids it keeps in fields feed every bundle. The single test walks one item through
 * insert, change and delete, reading the table with a fresh context after each save.
 */
using System.Linq;
using Beltaro.DataService;
using Beltaro.Operacional.BM;
using Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Opl.Integracao.Zenratix.Tests
{
    /// <summary>
    /// The tenant screen's save of a definition's items, as a Breeze controller hands the screen's flat bundle (the
    /// definition unchanged, the item added, modified or deleted) to the module's service.
    /// </summary>
    [TestFixture]
    public class TenantDefinitionItemSaveTests
    {
        /// <summary>
        /// Appended to each entity type name to give the "Type:#Namespace" form that entityTypeName
        /// carries in a Breeze bundle.
        /// </summary>
        const string Ns = ":#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix";
        /// <summary>
        /// Filled by Seed; _definicaoTenant also scopes the rows that Items reads back.
        /// </summary>
        int _tenant, _definicao, _definicaoTenant, _casual, _social;

        [OneTimeSetUp]
        public void Seed()
        {
            using (var db = new BeltaroOperacional())
            {
                // Relies on the assembly setup having inserted "Main Sul"; Single fails if it is
                // missing.
                _tenant = db.LJV_ZENRATIX_TENANT_MAIN.Single(t => t.DESC_TENANT == "Main Sul").ID_TENANT;
                var definicao = db.TCS_ATRIBUTO_DEFINICAO.Add(new TCS_ATRIBUTO_DEFINICAO { ID_BELTARO = 1, DESC_ATRIBUTO_DEFINICAO = "Estilo", DESC_RESUMIDA_ATRIBUTO = "EST", LX_TABELA_ATRIBUTO = 1 });
                db.SaveChanges();
                _definicao = definicao.ID_ATRIBUTO_DEFINICAO;
                var casual = db.TCS_ATRIBUTO.Add(new TCS_ATRIBUTO { ID_BELTARO = 1, ID_ATRIBUTO_DEFINICAO = _definicao, COD_ATRIBUTO = "C", DESC_ATRIBUTO = "Casual", DESC_ATRIBUTO_RESUMIDO = "CAS" });
                var social = db.TCS_ATRIBUTO.Add(new TCS_ATRIBUTO { ID_BELTARO = 1, ID_ATRIBUTO_DEFINICAO = _definicao, COD_ATRIBUTO = "S", DESC_ATRIBUTO = "Social", DESC_ATRIBUTO_RESUMIDO = "SOC" });
                var definicaoTenant = db.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.Add(new LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO { ID_TENANT = _tenant, ID_ATRIBUTO_DEFINICAO = _definicao });
                db.SaveChanges();
                _casual = casual.ID_ATRIBUTO;
                _social = social.ID_ATRIBUTO;
                _definicaoTenant = definicaoTenant.ID_TENANT_ATRIBUTO_DEFINICAO;
            }
        }

        [Test]
        public void AnItemIsInsertedChangedAndDeleted()
        {
            // An added entity carries a temporary negative key; the real id is read back from the
            // table right after.
            Save("Added", Item(-1, _casual, "C", "Casual"));
            var id = Items().Single().ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM;

            // originalValuesMap holds the old IdAtributo, so the bundle describes a change from
            // Casual to Social on the same row.
            Save("Modified", Item(id, _social, "S", "Social"), new JObject { ["IdAtributo"] = _casual });
            Assert.AreEqual(new[] { _social }, Items().Select(i => i.ID_ATRIBUTO).ToArray(), "the changed item keeps its row and takes the new attribute");

            Save("Deleted", Item(id, _social, "S", "Social"));
            Assert.IsEmpty(Items());
        }

        /// <summary>
        /// Uses the screen's PascalCase property names, with the same definition and tenant link as
        /// the bundle's unchanged parent.
        /// </summary>
        JObject Item(int id, int atributo, string cod, string desc) => JObject.FromObject(new
        {
            IdLjvZenratixTenantAtributoDefinicaoItem = id, IdTenantAtributoDefinicao = _definicaoTenant, IdAtributoDefinicao = _definicao,
            IdAtributo = atributo, CodAtributo = cod, DescAtributo = desc
        });

        void Save(string itemState, JObject item, JObject originalValues = null)
        {
            var definicao = JObject.FromObject(new { IdTenantAtributoDefinicao = _definicaoTenant, IdTenant = _tenant, IdAtributoDefinicao = _definicao, DescAtributoDefinicao = "Estilo", Inativo = false });
            // The parent definition is sent Unchanged next to the item, as the screen's flat
            // bundle carries both.
            var entities = new JArray(Marked(definicao, "LjvZenratixTenantAtributoDefinicao", "Unchanged", null), Marked(item, "LjvZenratixTenantAtributoDefinicaoItem", itemState, originalValues));
            using (var repository = new DataServiceRepository<TenantZenratixDomainService>(typeof(LjvZenratixTenantAtributoDefinicao), typeof(LjvZenratixTenantAtributoDefinicaoItem)))
            {
                repository.Context.IsSecure = true;
                repository.SaveChanges(new JObject { ["entities"] = entities, ["saveOptions"] = new JObject() });
            }
        }

        static JObject Marked(JObject entity, string type, string state, JObject originalValues)
        {
            // Changes the given object in place and returns it; a null originalValues becomes an
            // empty map.
            entity["entityAspect"] = new JObject { ["entityTypeName"] = type + Ns, ["entityState"] = state, ["originalValuesMap"] = originalValues ?? new JObject() };
            return entity;
        }

        /// <summary>
        /// A new context each call, so results come from the database and not from an earlier
        /// context's cache.
        /// </summary>
        System.Collections.Generic.List<LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM> Items()
        {
            using (var db = new BeltaroOperacional())
                return db.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.Where(i => i.ID_TENANT_ATRIBUTO_DEFINICAO == _definicaoTenant).ToList();
        }
    }
}
