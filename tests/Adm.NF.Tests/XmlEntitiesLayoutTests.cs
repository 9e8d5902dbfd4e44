/*
 * Reads small invoice XML fragments into the XML entity types with XmlSerializer, writes them out
 * again with Xml.SerializarEntidade, and checks that element names and values come back unchanged.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using Beltaro.Business.Common;
using NUnit.Framework;
using Entities = Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities;

namespace Adm.NF.Tests
{
    /// <summary>
    /// The invoice XML entities read back from their XML and written again with the serializer the invoice builders use
    /// (Xml.SerializarEntidade).
    /// </summary>
    [TestFixture]
    public class XmlEntitiesLayoutTests
    {
        /// <summary>
        /// The standard serializer reads and SerializarEntidade writes, so any disagreement between
        /// them on names or value formats shows up in the returned element.
        /// </summary>
        private static XElement RoundTrip<T>(string xml)
        {
            var entity = new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
            return Xml.SerializarEntidade(typeof(T), entity);
        }

        [Test]
        public void ServiceTaxKeepsItsDottedServiceListCode()
        {
            var xml = RoundTrip<Entities.ISSQN>("<ISSQN><cListServ>14.01</cListServ></ISSQN>");

            // The code must come back as the text "14.01", dot included.
            Assert.AreEqual("14.01", xml.Element("cListServ")?.Value);
        }

        [Test]
        public void TotalsKeepTheServiceTotalsGroup()
        {
            var xml = RoundTrip<Entities.total>("<total><ISSQNtot><vServ>10.00</vServ></ISSQNtot></total>");

            // ISSQNtot must be the only child. Its vServ keeps both decimals, "10.00".
            CollectionAssert.AreEqual(new[] { "ISSQNtot" }, xml.Elements().Select(e => e.Name.LocalName).ToArray());
            Assert.AreEqual("10.00", xml.Element("ISSQNtot")?.Element("vServ")?.Value);
        }
    }
}
