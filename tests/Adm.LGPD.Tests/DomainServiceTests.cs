/*
 * Calls the module's three domain services in-process, building each with caller headers so that
 * permission checks use the users written by Program. Call and Save reach the query and
 * SaveEntities methods by reflection and rethrow the inner exception, so Assert.Throws sees the
 * DomainException itself. Filter and Key hide the one difference among the services: the rule
 * service serves EmptyFilterManutencaoLgpd keyed by ID, and the others serve an EmptyFilter keyed
 * by Id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Adm.LGPD.BV.Domains;
using Beltaro.Data;
using Beltaro.Tools;
using NUnit.Framework;
using Finalidades = Beltaro.Adm.LGPD.BV.GestaoFinalidades;
using Gestao = Beltaro.Adm.LGPD.BV.GestaoLGPD;
using Regra = Beltaro.Adm.LGPD.BV.ManutencaoRegraLgpd;

namespace Adm.LGPD.Tests
{
    /// <summary>
    /// The module's domain services, called in-process with the program's configuration. Each serves one search
    /// (filter) entity: queries give one filter filled from the caller's criteria, and changes only check the
    /// caller's permission.
    /// </summary>
    [TestFixture]
    public class DomainServiceTests
    {
        private static DomainService Service(Type type, string user = "ana", string password = "pw1") =>
            (DomainService)Activator.CreateInstance(type, Program.Headers(user, password));

        /// <summary>The filter entity a service serves and the name it gives it in its operations.</summary>
        private static Type Filter(Type service) => service == typeof(Regra.ManutencaoRegraLgpdDomainService)
            ? typeof(Regra.EmptyFilterManutencaoLgpd) : service.Assembly.GetType(service.Namespace + ".EmptyFilter");

        private static object[] Call(DomainService service, string method, params object[] args)
        {
            try
            {
                // The result is read into an array at once, so errors raised while enumerating a
                // lazy query also surface inside this try.
                return ((IEnumerable)service.GetType().GetMethod(method).Invoke(service, args)).Cast<object>().ToArray();
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Reads the key as an int: ID on the rule filter, Id on the others.
        /// </summary>
        private static int Key(object filter) => (int)filter.GetType().GetProperty(filter is Regra.EmptyFilterManutencaoLgpd ? "ID" : "Id").GetValue(filter);

        [TestCase(typeof(Finalidades.GestaoFinalidadesDomainService), "GetEmptyFilter")]
        [TestCase(typeof(Gestao.GestaoLGPDDomainService), "GetEmptyFilter")]
        [TestCase(typeof(Regra.ManutencaoRegraLgpdDomainService), "GetEmptyFilterManutencaoLgpd")]
        public void QueryGivesTheCallerOneBlankFilter(Type service, string query)
        {
            var filters = Call(Service(service), query);

            Assert.AreEqual(1, filters.Length);
            Assert.IsInstanceOf(Filter(service), filters[0]);
            Assert.AreEqual(0, Key(filters[0]));
        }

        [TestCase(typeof(Finalidades.GestaoFinalidadesDomainService), "GetEmptyFilterByEntitySearchNoAssociations", "Id", 7)]
        [TestCase(typeof(Gestao.GestaoLGPDDomainService), "GetEmptyFilterByEntitySearchNoAssociations", "Id", 7)]
        [TestCase(typeof(Regra.ManutencaoRegraLgpdDomainService), "GetEmptyFilterManutencaoLgpdByEntitySearchNoAssociations", "ID", 7)]
        [TestCase(typeof(Finalidades.GestaoFinalidadesDomainService), "GetEmptyFilterByEntitySearchNoAssociations", null, 0)]
        public void SearchFillsTheFilterWithTheCallersCriteria(Type service, string search, string field, int expected)
        {
            // The criterion asks for the key to equal 7. With no field the definition is an empty
            // string, which must leave one blank filter with key 0.
            var definition = field == null ? "" : EntitySearch.ParseFromJEntitySearch(Filter(service), "[{\"Field\":\"" + field + "\",\"Operator\":\"==\",\"Value\":7}]");

            var filters = Call(Service(service), search, definition, "");

            Assert.AreEqual(new[] { expected }, filters.Select(Key).ToArray(), field == null ? "an empty definition means no criteria" : "the criterion's value");
        }

        [TestCase(typeof(Finalidades.GestaoFinalidadesDomainService), "GetEmptyFilter")]
        [TestCase(typeof(Gestao.GestaoLGPDDomainService), "GetEmptyFilter")]
        [TestCase(typeof(Regra.ManutencaoRegraLgpdDomainService), "GetEmptyFilterManutencaoLgpd")]
        public void QueryIsRefusedToACallerWithoutPermissionOnTheModule(Type service, string query)
        {
            // rui has no permission on this module, so even a query fails, and the message names
            // the user in quotes.
            var error = Assert.Throws<DomainException>(() => Call(Service(service, "rui", "pw2"), query));

            StringAssert.Contains("'rui'", error.Message);
        }

        [TestCase(typeof(Finalidades.GestaoFinalidadesDomainService), DomainOperation.Insert)]
        [TestCase(typeof(Finalidades.GestaoFinalidadesDomainService), DomainOperation.Update)]
        [TestCase(typeof(Finalidades.GestaoFinalidadesDomainService), DomainOperation.Delete)]
        [TestCase(typeof(Gestao.GestaoLGPDDomainService), DomainOperation.Insert)]
        [TestCase(typeof(Gestao.GestaoLGPDDomainService), DomainOperation.Update)]
        [TestCase(typeof(Gestao.GestaoLGPDDomainService), DomainOperation.Delete)]
        [TestCase(typeof(Regra.ManutencaoRegraLgpdDomainService), DomainOperation.Insert)]
        [TestCase(typeof(Regra.ManutencaoRegraLgpdDomainService), DomainOperation.Update)]
        [TestCase(typeof(Regra.ManutencaoRegraLgpdDomainService), DomainOperation.Delete)]
        public void SavingAFilterIsAllowedToTheCallerAndMapsItsKey(Type service, DomainOperation operation)
        {
            var filter = Activator.CreateInstance(Filter(service));
            // Key 3 is what the returned mapping is checked against.
            filter.GetType().GetProperty(filter is Regra.EmptyFilterManutencaoLgpd ? "ID" : "Id").SetValue(filter, 3);

            var mappings = Save(Service(service), filter, operation);

            Assert.AreEqual(Filter(service).FullName, mappings.Single().EntityTypeName);
            Assert.AreEqual("3", mappings.Single().TempValue);
            // Insert and update map temporary key 3 to real key 3; a delete maps it to no real
            // value.
            Assert.AreEqual(operation == DomainOperation.Delete ? null : "3", mappings.Single().RealValue);
        }

        [TestCase(typeof(Finalidades.GestaoFinalidadesDomainService))]
        [TestCase(typeof(Gestao.GestaoLGPDDomainService))]
        [TestCase(typeof(Regra.ManutencaoRegraLgpdDomainService))]
        public void SavingAFilterIsRefusedToACallerWhoMayOnlyQuery(Type service)
        {
            // leo may query but not save, and the error names both the user and the filter's full
            // type name.
            var error = Assert.Throws<DomainException>(() => Save(Service(service, "leo", "pw3"), Activator.CreateInstance(Filter(service)), DomainOperation.Insert));

            StringAssert.Contains("'leo'", error.Message);
            StringAssert.Contains(Filter(service).FullName, error.Message);
        }

        [Test]
        public void DomainsInfoListsEachValueOfTheNamedDomainsAndSkipsUnknownNames()
        {
            // Each LX_TIPO value comes back as name#value#label. The unknown name Desconhecido
            // adds nothing and raises no error.
            Assert.AreEqual(new[] { "LX_TIPO#1#Anonimizar", "LX_TIPO#2#Excluir" }, DomainHelper.GetDomainsInfo("LX_TIPO,Desconhecido"));
        }

        private static List<DataKeyMapping> Save(DomainService service, object filter, DomainOperation operation)
        {
            // An insert carries no original entity, while update and delete pass the filter as its
            // own original.
            var entries = new List<ChangeSetEntry> { new ChangeSetEntry(0, filter, operation == DomainOperation.Insert ? null : filter, operation) };
            try
            {
                // SaveEntities is looked up by its List<ChangeSetEntry> parameter type.
                return (List<DataKeyMapping>)service.GetType().GetMethod("SaveEntities", new[] { typeof(List<ChangeSetEntry>) }).Invoke(service, new object[] { entries });
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }
    }
}
