/*
 * Defines the row the issuance monitor shows for LNF_NOTA_FISCAL_XML. Each column is published as
 * a property whose attributes carry its label, order, filter data key and EDM key. The invoice's
 * log rides along as a composed detail list that starts empty on read. FillDetails fills that list
 * from the domain service by the outbound and inbound invoice ids, GetFlatEntities flattens the
 * row and its logs into one list, and ResetDetails clears them for a reload. CreateMetaDataMaps
 * ties seventeen properties to their LNF_NOTA_FISCAL_XML columns; the two computed properties get
 * no map entry.
 */
namespace Beltaro.Adm.NF.BV.MonitorEmissaoNotas
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// An invoice's XML as the issuance monitor lists it (LNF_NOTA_FISCAL_XML): the outbound or inbound invoice it
    /// belongs to, its status, number, key, dates, protocols and XMLs, with the invoice's log (LnfNotaFiscalLog) as
    /// detail. IdNotaFiscal and Tipo are no columns: they name the invoice (outbound when it has one) the way the log's
    /// association does ("Saída"/"Entrada").
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_XML.ID_NOTA_FISCAL_XML", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[XML da Nota Fiscal];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfNotaFiscalXml,LnfNotaFiscalXml.LnfNotaFiscalLog];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LNF_NOTA_FISCAL_XML];EntityRelations[LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalXml")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.NF.BV.MonitorEmissaoNotas.LnfNotaFiscalXml")]
    public partial class LnfNotaFiscalXml : Beltaro.Adm.NF.BV.NotaFiscalViewRow
    {
        /// <summary>
        /// Backing list for the log detail; null means not loaded or reset, and the getter turns
        /// that into an empty list.
        /// </summary>
        private IEnumerable<LnfNotaFiscalLog> _LnfNotaFiscalLogList;

        /// <summary>
        /// The association pairs this row's IdNotaFiscal and Tipo with the log's properties of the
        /// same names, so a log belongs to a row only when both the invoice id and the direction
        /// text match.
        /// </summary>
        [DataMember(Name = "LnfNotaFiscalLogList", EmitDefaultValue = true)]
        [Association("FK_LnfNotaFiscalXml_LnfNotaFiscalLog", "IdNotaFiscal,Tipo", "IdNotaFiscal,Tipo", IsForeignKey = false)]
        [Include]
        [Composition]
        [XmlIgnore]
        [Display(AutoGenerateField = false)]
        public IEnumerable<LnfNotaFiscalLog> LnfNotaFiscalLogList
        {
            // A read never returns null: the first read after construction or ResetDetails stores
            // and returns a new empty list, so callers can enumerate without checking.
            get { return this._LnfNotaFiscalLogList ?? (this._LnfNotaFiscalLogList = new List<LnfNotaFiscalLog>()); }
            set
            {
                // Compares by reference: assigning the same list instance raises no change
                // notification, while assigning null to a loaded list does.
                if (this._LnfNotaFiscalLogList != value)
                {
                    this._LnfNotaFiscalLogList = value;
                    this.RaisePropertyChanged("LnfNotaFiscalLogList");
                }
            }
        }

        /// <summary>
        /// Puts the row first, then each log's own flattened entities in list order. Example: if
        /// each log flattens to itself alone, a row with two logs gives three items, row, log 1,
        /// log 2.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            var result = new List<object>() { this };
            // Reading the property here creates an empty list when none is loaded, so a row
            // without logs flattens to just itself.
            foreach (var log in this.LnfNotaFiscalLogList)
                result.AddRange(log.GetFlatEntities());
            return result;
        }

        public virtual void ResetDetails()
        {
            // Setting null lets the next FillDetails load again, because its emptiness check sees
            // the fresh empty list the getter creates.
            this.LnfNotaFiscalLogList = null;
        }

        /// <summary>
        /// Loads the invoice's log when DetailsForLoading is null or names it and it is still empty.
        /// </summary>
        public virtual void FillDetails(MonitorEmissaoNotasDomainService context, string[] DetailsForLoading = null)
        {
            // A list that already holds logs is never reloaded here; call ResetDetails first to
            // refresh it. Both invoice ids are passed as they are, either may be null, and ToList
            // fetches the logs immediately rather than keeping a deferred query.
            if ((DetailsForLoading == null || DetailsForLoading.Contains("LnfNotaFiscalLog")) && !this.LnfNotaFiscalLogList.Any())
                this.LnfNotaFiscalLogList = context.GetLnfNotaFiscalLogOfInvoice(this.IdNotaFiscalSaida, this.IdNotaFiscalEntrada).ToList();
        }


        private long _IdNotaFiscalXml;
        [DataMember(Name = "IdNotaFiscalXml", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [Editable(true)]
        [Display(Name = "Id XML", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML.ID_NOTA_FISCAL_XML];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML.ID_NOTA_FISCAL_XML")]
        public long IdNotaFiscalXml { get { return this._IdNotaFiscalXml; } set { this.SetMember(ref this._IdNotaFiscalXml, value, "IdNotaFiscalXml"); } }

        /// <summary>
        /// Null when the XML belongs to no outbound invoice. IndicaNfSaida is true exactly when
        /// this holds a value, and FillDetails passes it to the log lookup.
        /// </summary>
        private long? _IdNotaFiscalSaida;
        [DataMember(Name = "IdNotaFiscalSaida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Saída", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML.ID_NOTA_FISCAL_SAIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML.ID_NOTA_FISCAL_SAIDA")]
        public long? IdNotaFiscalSaida { get { return this._IdNotaFiscalSaida; } set { this.SetMember(ref this._IdNotaFiscalSaida, value, "IdNotaFiscalSaida"); } }

        /// <summary>
        /// The inbound invoice id, also handed to the log lookup. IdNotaFiscal falls back to it
        /// when the outbound id does not pass the &gt; 0 test.
        /// </summary>
        private long? _IdNotaFiscalEntrada;
        [DataMember(Name = "IdNotaFiscalEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Entrada", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML.ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML.ID_NOTA_FISCAL_ENTRADA")]
        public long? IdNotaFiscalEntrada { get { return this._IdNotaFiscalEntrada; } set { this.SetMember(ref this._IdNotaFiscalEntrada, value, "IdNotaFiscalEntrada"); } }

        /// <summary>
        /// Nullable short status code, shown as-is in the grid at order 3 and filtered on
        /// LX_STATUS_NFE.
        /// </summary>
        private short? _LxStatusNfe;
        [DataMember(Name = "LxStatusNfe", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Status NF-e", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML.LX_STATUS_NFE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML.LX_STATUS_NFE")]
        public short? LxStatusNfe { get { return this._LxStatusNfe; } set { this.SetMember(ref this._LxStatusNfe, value, "LxStatusNfe"); } }

        /// <summary>
        /// Send date, nullable; filtered on DATA_ENVIO.
        /// </summary>
        private DateTime? _DataEnvio;
        [DataMember(Name = "DataEnvio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Envio", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML.DATA_ENVIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML.DATA_ENVIO")]
        public DateTime? DataEnvio { get { return this._DataEnvio; } set { this.SetMember(ref this._DataEnvio, value, "DataEnvio"); } }

        /// <summary>
        /// Return date, nullable; filtered on DATA_RETORNO.
        /// </summary>
        private DateTime? _DataRetorno;
        [DataMember(Name = "DataRetorno", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Retorno", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML.DATA_RETORNO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML.DATA_RETORNO")]
        public DateTime? DataRetorno { get { return this._DataRetorno; } set { this.SetMember(ref this._DataRetorno, value, "DataRetorno"); } }

        /// <summary>
        /// Invoice number as a nullable long, published before the series (order 6 and 7).
        /// </summary>
        private long? _NfNumero;
        [DataMember(Name = "NfNumero", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Número", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML.NF_NUMERO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML.NF_NUMERO")]
        public long? NfNumero { get { return this._NfNumero; } set { this.SetMember(ref this._NfNumero, value, "NfNumero"); } }

        /// <summary>
        /// Series as text; null when the column is empty.
        /// </summary>
        private string _NfSerie;
        [DataMember(Name = "NfSerie", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Série", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML.NF_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML.NF_SERIE")]
        public string NfSerie { get { return this._NfSerie; } set { this.SetMember(ref this._NfSerie, value, "NfSerie"); } }

        /// <summary>
        /// Access key of the invoice, kept as text.
        /// </summary>
        private string _NfDanfeChave;
        [DataMember(Name = "NfDanfeChave", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Chave DANFE", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML.NF_DANFE_CHAVE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML.NF_DANFE_CHAVE")]
        public string NfDanfeChave { get { return this._NfDanfeChave; } set { this.SetMember(ref this._NfDanfeChave, value, "NfDanfeChave"); } }

        /// <summary>
        /// Authorization timestamp; together with ProtocoloAutorizacao it records the
        /// authorization.
        /// </summary>
        private DateTime? _DataHoraAutorizacaoNfe;
        [DataMember(Name = "DataHoraAutorizacaoNfe", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Autorização", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML.DATA_HORA_AUTORIZACAO_NFE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML.DATA_HORA_AUTORIZACAO_NFE")]
        public DateTime? DataHoraAutorizacaoNfe { get { return this._DataHoraAutorizacaoNfe; } set { this.SetMember(ref this._DataHoraAutorizacaoNfe, value, "DataHoraAutorizacaoNfe"); } }

        /// <summary>
        /// Authorization protocol text, filtered on PROTOCOLO_AUTORIZACAO.
        /// </summary>
        private string _ProtocoloAutorizacao;
        [DataMember(Name = "ProtocoloAutorizacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Protocolo Autorização", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML.PROTOCOLO_AUTORIZACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML.PROTOCOLO_AUTORIZACAO")]
        public string ProtocoloAutorizacao { get { return this._ProtocoloAutorizacao; } set { this.SetMember(ref this._ProtocoloAutorizacao, value, "ProtocoloAutorizacao"); } }

        /// <summary>
        /// Cancellation timestamp, paired with ProtocoloCancelamento below.
        /// </summary>
        private DateTime? _DataHoraCancelamento;
        [DataMember(Name = "DataHoraCancelamento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Cancelamento", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML.DATA_HORA_CANCELAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML.DATA_HORA_CANCELAMENTO")]
        public DateTime? DataHoraCancelamento { get { return this._DataHoraCancelamento; } set { this.SetMember(ref this._DataHoraCancelamento, value, "DataHoraCancelamento"); } }

        /// <summary>
        /// Cancellation protocol text, filtered on PROTOCOLO_CANCELAMENTO.
        /// </summary>
        private string _ProtocoloCancelamento;
        [DataMember(Name = "ProtocoloCancelamento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Protocolo Cancelamento", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML.PROTOCOLO_CANCELAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML.PROTOCOLO_CANCELAMENTO")]
        public string ProtocoloCancelamento { get { return this._ProtocoloCancelamento; } set { this.SetMember(ref this._ProtocoloCancelamento, value, "ProtocoloCancelamento"); } }

        /// <summary>
        /// Nullable flag, so it has three states: true, false, or no value.
        /// </summary>
        private bool? _IndicaCancInut;
        [DataMember(Name = "IndicaCancInut", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cancelada/Inutilizada", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML.INDICA_CANC_INUT];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML.INDICA_CANC_INUT")]
        public bool? IndicaCancInut { get { return this._IndicaCancInut; } set { this.SetMember(ref this._IndicaCancInut, value, "IndicaCancInut"); } }

        /// <summary>
        /// Error text stored with the XML, filtered on ERRO.
        /// </summary>
        private string _Erro;
        [DataMember(Name = "Erro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Erro", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML.ERRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML.ERRO")]
        public string Erro { get { return this._Erro; } set { this.SetMember(ref this._Erro, value, "Erro"); } }

        /// <summary>
        /// Generated XML as one string property, published for display and filtering like the other
        /// columns.
        /// </summary>
        private string _XmlGerado;
        [DataMember(Name = "XmlGerado", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "XML Gerado", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML.XML_GERADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML.XML_GERADO")]
        public string XmlGerado { get { return this._XmlGerado; } set { this.SetMember(ref this._XmlGerado, value, "XmlGerado"); } }

        /// <summary>
        /// Distribution XML, likewise a single string.
        /// </summary>
        private string _XmlDistribuicao;
        [DataMember(Name = "XmlDistribuicao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "XML Distribuição", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML.XML_DISTRIBUICAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML.XML_DISTRIBUICAO")]
        public string XmlDistribuicao { get { return this._XmlDistribuicao; } set { this.SetMember(ref this._XmlDistribuicao, value, "XmlDistribuicao"); } }

        private long? _IdNotaFiscal;
        [DataMember(Name = "IdNotaFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal", Description = "", Order = 17, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CASE WHEN LNF_NOTA_FISCAL_XML.ID_NOTA_FISCAL_SAIDA > 0 THEN LNF_NOTA_FISCAL_XML.ID_NOTA_FISCAL_SAIDA ELSE LNF_NOTA_FISCAL_XML.ID_NOTA_FISCAL_ENTRADA END];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "@Iif(LNF_NOTA_FISCAL_XML.ID_NOTA_FISCAL_SAIDA > 0;;LNF_NOTA_FISCAL_XML.ID_NOTA_FISCAL_SAIDA;;LNF_NOTA_FISCAL_XML.ID_NOTA_FISCAL_ENTRADA)")]
        public long? IdNotaFiscal { get { return this._IdNotaFiscal; } set { this.SetMember(ref this._IdNotaFiscal, value, "IdNotaFiscal"); } }

        /// <summary>
        /// Computed by the same test as IdNotaFiscal: "Saída" when the outbound id is greater than
        /// 0, else "Entrada", so it is never null, as IsNull[false] declares. Together with
        /// IdNotaFiscal it links the row to its log.
        /// </summary>
        private string _Tipo;
        [DataMember(Name = "Tipo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo NF", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CASE WHEN LNF_NOTA_FISCAL_XML.ID_NOTA_FISCAL_SAIDA > 0 THEN 'Saída' ELSE 'Entrada' END];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "@Iif(LNF_NOTA_FISCAL_XML.ID_NOTA_FISCAL_SAIDA > 0;;\"Saída\";;\"Entrada\")")]
        public string Tipo { get { return this._Tipo; } set { this.SetMember(ref this._Tipo, value, "Tipo"); } }

        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class's maps and reuses the entry for this entity set when one
            // exists, so entries are not duplicated per set.
            var edmEntityMapList = base.CreateMetaDataMaps();
            var edmEntityMap = edmEntityMapList.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML").FirstOrDefault();
            if (edmEntityMap == null)
            {
                // Only when the base has no entry is one created, with CheckExistence false, for
                // the LNF_NOTA_FISCAL_XML entity type.
                edmEntityMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_XML), QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML" };
                edmEntityMapList.Add(edmEntityMap);
            }
            // Each entry maps a property (Source) to a column (Target) under its EDM key. Only
            // this one is flagged as the key; every entry here is updatable and none is a foreign
            // key.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML.ID_NOTA_FISCAL_XML", Source = "IdNotaFiscalXml", Target = "ID_NOTA_FISCAL_XML", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML", RelationPropertyName = "LNF_NOTA_FISCAL_XML" });
            // Both invoice ids are mapped as plain columns, not foreign keys, so the link to the
            // invoices is not expressed in these maps.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML.ID_NOTA_FISCAL_SAIDA", Source = "IdNotaFiscalSaida", Target = "ID_NOTA_FISCAL_SAIDA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML", RelationPropertyName = "LNF_NOTA_FISCAL_XML" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML.ID_NOTA_FISCAL_ENTRADA", Source = "IdNotaFiscalEntrada", Target = "ID_NOTA_FISCAL_ENTRADA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML", RelationPropertyName = "LNF_NOTA_FISCAL_XML" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML.LX_STATUS_NFE", Source = "LxStatusNfe", Target = "LX_STATUS_NFE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML", RelationPropertyName = "LNF_NOTA_FISCAL_XML" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML.DATA_ENVIO", Source = "DataEnvio", Target = "DATA_ENVIO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML", RelationPropertyName = "LNF_NOTA_FISCAL_XML" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML.DATA_RETORNO", Source = "DataRetorno", Target = "DATA_RETORNO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML", RelationPropertyName = "LNF_NOTA_FISCAL_XML" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML.NF_NUMERO", Source = "NfNumero", Target = "NF_NUMERO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML", RelationPropertyName = "LNF_NOTA_FISCAL_XML" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML.NF_SERIE", Source = "NfSerie", Target = "NF_SERIE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML", RelationPropertyName = "LNF_NOTA_FISCAL_XML" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML.NF_DANFE_CHAVE", Source = "NfDanfeChave", Target = "NF_DANFE_CHAVE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML", RelationPropertyName = "LNF_NOTA_FISCAL_XML" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML.DATA_HORA_AUTORIZACAO_NFE", Source = "DataHoraAutorizacaoNfe", Target = "DATA_HORA_AUTORIZACAO_NFE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML", RelationPropertyName = "LNF_NOTA_FISCAL_XML" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML.PROTOCOLO_AUTORIZACAO", Source = "ProtocoloAutorizacao", Target = "PROTOCOLO_AUTORIZACAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML", RelationPropertyName = "LNF_NOTA_FISCAL_XML" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML.DATA_HORA_CANCELAMENTO", Source = "DataHoraCancelamento", Target = "DATA_HORA_CANCELAMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML", RelationPropertyName = "LNF_NOTA_FISCAL_XML" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML.PROTOCOLO_CANCELAMENTO", Source = "ProtocoloCancelamento", Target = "PROTOCOLO_CANCELAMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML", RelationPropertyName = "LNF_NOTA_FISCAL_XML" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML.INDICA_CANC_INUT", Source = "IndicaCancInut", Target = "INDICA_CANC_INUT", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML", RelationPropertyName = "LNF_NOTA_FISCAL_XML" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML.ERRO", Source = "Erro", Target = "ERRO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML", RelationPropertyName = "LNF_NOTA_FISCAL_XML" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML.XML_GERADO", Source = "XmlGerado", Target = "XML_GERADO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML", RelationPropertyName = "LNF_NOTA_FISCAL_XML" });
            // The last of seventeen entries; IdNotaFiscal and Tipo are absent because their EDM
            // keys are expressions, not columns.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML.XML_DISTRIBUICAO", Source = "XmlDistribuicao", Target = "XML_DISTRIBUICAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML", RelationPropertyName = "LNF_NOTA_FISCAL_XML" });
            // Returns the base list with this entity's entries appended, so the base class's own
            // entries come first.
            return edmEntityMapList;
        }
    }
}
