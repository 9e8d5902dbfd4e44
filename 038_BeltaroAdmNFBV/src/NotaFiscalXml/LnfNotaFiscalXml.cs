namespace Beltaro.Adm.NF.BV.NotaFiscalXml
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Adm.NF.BV.DeclaracaoImportacao;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// An invoice's XML (LNF_NOTA_FISCAL_XML) as the XML screen edits it: the issuance monitor's XML view (status, number,
    /// key, dates, protocols, XMLs), with the JSON sent and the fields the screen reads from the XML itself (its DANFE,
    /// the tax authority's and the complementary notes), and the XML's items as detail.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_XML.ID_NOTA_FISCAL_XML", IsUpdatable = true, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[XML da Nota Fiscal];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfNotaFiscalXml,LnfNotaFiscalXml.LnfNotaFiscalItem,LnfNotaFiscalItem.LnfNotaFiscalItemSku,LnfNotaFiscalItem.LnfNotaFiscalItemImposto];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdNotaFiscalXml];ReadOnly[false];Entities[LNF_NOTA_FISCAL_XML:IdNotaFiscalXml];SubQueryInfo[];EdmEntityName[LNF_NOTA_FISCAL_XML];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalXml")]
    public class LnfNotaFiscalXml : Beltaro.Adm.NF.BV.MonitorEmissaoNotas.LnfNotaFiscalXml
    {
        private IEnumerable<LnfNotaFiscalItem> _LnfNotaFiscalItemList;

        /// <summary>The items of this XML (the screen's service reads them from no table); never null.</summary>
        [DataMember(Name = "LnfNotaFiscalItemList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Include]
        [XmlIgnore]
        [SoapIgnore]
        public IEnumerable<LnfNotaFiscalItem> LnfNotaFiscalItemList
        {
            get { return this._LnfNotaFiscalItemList ?? (this._LnfNotaFiscalItemList = new List<LnfNotaFiscalItem>()); }
            set
            {
                if (!object.ReferenceEquals(this._LnfNotaFiscalItemList, value))
                {
                    this._LnfNotaFiscalItemList = value;
                    this.RaisePropertyChanged("LnfNotaFiscalItemList");
                }
            }
        }

        /// <summary>This XML followed by its items (each with its SKUs and taxes).</summary>
        public override List<object> GetFlatEntities()
        {
            List<object> entities = new List<object>() { this };
            foreach (LnfNotaFiscalItem item in LnfNotaFiscalItemList)
                entities.AddRange(item.GetFlatEntities());
            return entities;
        }

        /// <summary>Drops the loaded items (after their own details), so FillDetails reads them again.</summary>
        public override void ResetDetails()
        {
            foreach (LnfNotaFiscalItem item in LnfNotaFiscalItemList)
                item.ResetDetails();
            LnfNotaFiscalItemList = null;
        }

        /// <summary>Loads the items when none is loaded yet (viewNames null or naming LnfNotaFiscalItem), each with its own details; a positive take reads at most take rows.</summary>
        public virtual void FillDetails(NotaFiscalXmlDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            if (viewNames == null || viewNames.Contains("LnfNotaFiscalItem"))
            {
                if (LnfNotaFiscalItemList.Count() == 0)
                    LnfNotaFiscalItemList = (take > 0 ? context.GetPagedLnfNotaFiscalItem(serializedEntitySearch, 0, take, jEntitySearch) : context.GetLnfNotaFiscalItemByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch)).ToArray();
                foreach (LnfNotaFiscalItem item in LnfNotaFiscalItemList)
                    item.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
            }
        }

        /// <summary>Links the items sent in the change set without a parent to this XML, each item adopting its own details in turn; true when associations were written.</summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            return DeclaracaoImportacaoDomainService.LinkDetails<LnfNotaFiscalItem>(entity, changeSet, e => e.LnfNotaFiscalXml == null, LnfNotaFiscalItemList.Count() == 0,
                l => LnfNotaFiscalItemList = l, e => e.LnfNotaFiscalXml = this, "LnfNotaFiscalXml", "LnfNotaFiscalItemList", (e, entry) => e.AdjustHierarchyForSaving(entry, changeSet));
        }

        private string _JsonEnvio;

        [DataMember(Name = "JsonEnvio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "JSON de Envio", Description = "", Order = 20, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML.JSON_ENVIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML.JSON_ENVIO")]
        public string JsonEnvio { get { return this._JsonEnvio; } set { this.SetMember(ref this._JsonEnvio, value, "JsonEnvio"); } }

        private byte[] _Danfe;

        /// <summary>The DANFE of the XML: no column (the service's business filter alone reads it).</summary>
        [DataMember(Name = "Danfe", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "DANFE", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public byte[] Danfe { get { return this._Danfe; } set { this.SetMember(ref this._Danfe, value, "Danfe"); } }

        private string _InfAdFisco;

        /// <summary>The tax authority's additional notes of the XML (infAdFisco): no column (the service's business filter alone reads it).</summary>
        [DataMember(Name = "InfAdFisco", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Informações Adicionais do Fisco", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string InfAdFisco { get { return this._InfAdFisco; } set { this.SetMember(ref this._InfAdFisco, value, "InfAdFisco"); } }

        private string _InfCpl;

        /// <summary>The complementary notes of the XML (infCpl): no column (the service's business filter alone reads it).</summary>
        [DataMember(Name = "InfCpl", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Informações Complementares", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string InfCpl { get { return this._InfCpl; } set { this.SetMember(ref this._InfCpl, value, "InfCpl"); } }

        /// <summary>The monitor's column maps with the JSON sent.</summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> metadata = base.CreateMetaDataMaps();
            metadata.First(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML").PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML.JSON_ENVIO", Source = "JsonEnvio", Target = "JSON_ENVIO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML", RelationPropertyName = "LNF_NOTA_FISCAL_XML" });
            return metadata;
        }
    }
}
