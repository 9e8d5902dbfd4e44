namespace Beltaro.Adm.NF.BV.MonitorEmissaoNotas
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ServiceModel.DomainServices.Server;

    /// <summary>What the issuance monitor's controller and feed read of the XML's view besides its columns.</summary>
    public partial class LnfNotaFiscalXml
    {
        /// <summary>Whether the XML is of an outgoing invoice (it has an outgoing invoice key).</summary>
        [Ignore]
        [XmlIgnore]
        [IgnoreDataMember]
        public bool IndicaNfSaida
        {
            get { return this.IdNotaFiscalSaida != null; }
        }

        /// <summary>
        /// The generated form of the detail loading (search, JSON search, details to load, how many): the XML's only detail
        /// is its log, which is loaded whole, so the searches and the count narrow nothing.
        /// </summary>
        public virtual void FillDetails(MonitorEmissaoNotasDomainService context, string serializedEntitySearch, string jEntitySearch, string[] viewNames, int take = 0)
        {
            this.FillDetails(context, viewNames);
        }
    }
}
