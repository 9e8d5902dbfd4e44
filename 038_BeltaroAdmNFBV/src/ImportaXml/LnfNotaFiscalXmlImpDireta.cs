/*
 * Represents one directly imported invoice XML as an updatable view over
 * LNF_NOTA_FISCAL_XML_IMP_DIRETA, with a composed list of log entries as its only detail.
 * FillDetails loads that list through the domain service, GetFlatEntities flattens the row and its
 * logs, and ResetDetails drops them so they can be reloaded. AdjustHierarchyForSaving rebuilds
 * parent and child links when a change set brings log entries without associations.
 * CreateMetaDataMaps tells the framework which properties write to which table columns. The branch
 * and series names, the issuer values, the status and the justification have no entry there.
 */
namespace Beltaro.Adm.NF.BV.ImportaXml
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
    /// An invoice XML imported directly (LNF_NOTA_FISCAL_XML_IMP_DIRETA): the branch and series it was issued under
    /// (filled by the screen's lookups), its number, key, dates, protocols and XMLs as generated and as in the original
    /// file, with its import log (LnfNotaFiscalXmlImpDiretaLog) as detail. CnpjFilial, CodigoEmissor, Emissor,
    /// LxStatusRecebimentoImpFake and JustificativaInutilizacao are no columns of the view (the service filters them in
    /// its business filter); JustificativaInutilizacao is only typed on the screen for the voiding.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.ID_NOTA_FISCAL_XML_IMP_DIRETA", IsUpdatable = true, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[XML];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfNotaFiscalXmlImpDireta,LnfNotaFiscalXmlImpDireta.LnfNotaFiscalXmlImpDiretaLog];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LNF_NOTA_FISCAL_XML_IMP_DIRETA];EntityRelations[TBC_FILIAL(TBC_FILIAL)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalXmlImpDireta")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.NF.BV.ImportaXml.LnfNotaFiscalXmlImpDireta")]
    public class LnfNotaFiscalXmlImpDireta : Beltaro.Adm.NF.BV.NotaFiscalViewRow
    {
        /// <summary>
        /// Chains to this(true), so both constructors end in the same empty body. A new row
        /// therefore starts with every nullable member null.
        /// </summary>
        public LnfNotaFiscalXmlImpDireta() : this(true)
        {
        }

        /// <summary>
        /// The view sets no defaults of its own (its table's only default, INDICA_CANC_INUT false, is the model's).
        /// </summary>
        public LnfNotaFiscalXmlImpDireta(bool setDefaults)
        {
        }

        /// <summary>
        /// Stays null until it is read or assigned. The getter below replaces null with an empty
        /// list.
        /// </summary>
        private IEnumerable<LnfNotaFiscalXmlImpDiretaLog> _LnfNotaFiscalXmlImpDiretaLogList;

        [DataMember(Name = "LnfNotaFiscalXmlImpDiretaLogList", EmitDefaultValue = true)]
        [Association("FK_LnfNotaFiscalXmlImpDireta_LnfNotaFiscalXmlImpDiretaLog", "IdNotaFiscalXmlImpDireta", "IdNotaFiscalXmlImpDireta", IsForeignKey = false)]
        [Include]
        [Composition]
        [XmlIgnore]
        [Display(AutoGenerateField = false)]
        public IEnumerable<LnfNotaFiscalXmlImpDiretaLog> LnfNotaFiscalXmlImpDiretaLogList
        {
            // Never returns null. After ResetDetails sets null, the next read creates a fresh
            // empty list, which lets FillDetails see the detail as empty and load it again.
            get { return this._LnfNotaFiscalXmlImpDiretaLogList ?? (this._LnfNotaFiscalXmlImpDiretaLogList = new List<LnfNotaFiscalXmlImpDiretaLog>()); }
            set
            {
                // On an IEnumerable, != compares references. Reassigning the same list raises no
                // notification, while a new list with the same logs does.
                if (this._LnfNotaFiscalXmlImpDiretaLogList != value)
                {
                    this._LnfNotaFiscalXmlImpDiretaLogList = value;
                    this.RaisePropertyChanged("LnfNotaFiscalXmlImpDiretaLogList");
                }
            }
        }

        public virtual List<object> GetFlatEntities()
        {
            // The row itself comes first, followed by what each log's GetFlatEntities returns, in
            // list order. If each log returns only itself, a row with two logs gives [row, log1,
            // log2].
            var result = new List<object>() { this };
            // Reading the property creates an empty list when nothing was loaded, so a bare row
            // flattens to just itself.
            foreach (var log in this.LnfNotaFiscalXmlImpDiretaLogList)
                result.AddRange(log.GetFlatEntities());
            return result;
        }

        public virtual void ResetDetails()
        {
            // Goes through the setter, so the change is notified when a list was present. The
            // detail will be rebuilt empty on the next read.
            this.LnfNotaFiscalXmlImpDiretaLogList = null;
        }

        /// <summary>
        /// Loads the import's log (with the users' names) when viewNames is null or names it and it is still empty; a
        /// positive take loads only the first entries.
        /// </summary>
        public virtual void FillDetails(ImportaXmlDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // Loads only when viewNames allows it and the list is still empty. A loaded detail is
            // never reloaded here unless ResetDetails ran first.
            if ((viewNames == null || viewNames.Contains("LnfNotaFiscalXmlImpDiretaLog")) && !this.LnfNotaFiscalXmlImpDiretaLogList.Any())
            {
                // The caller's searches are kept, and the key condition is appended as one more
                // entry.
                List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                // Builds the condition IdNotaFiscalXmlImpDireta == this row's id as three
                // expressions (field, operator, value), so only this import's logs are selected.
                EntitySearch entitySearch = new EntitySearch("LnfNotaFiscalXmlImpDiretaLog");
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscalXmlImpDireta"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdNotaFiscalXmlImpDireta));
                entitySearchList.Add(entitySearch);
                // The list is serialized again because the log query takes a string. A null JSON
                // search is passed as "". The no-association form loads the logs without their own
                // details.
                IQueryable<LnfNotaFiscalXmlImpDiretaLog> logs = context.GetLnfNotaFiscalXmlImpDiretaLogByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList), jEntitySearch ?? "");
                // For example, take 5 keeps at most five logs, while 0 or a negative take keeps
                // all of them. No ordering is applied here before Take.
                this.LnfNotaFiscalXmlImpDiretaLogList = (take > 0 ? logs.Take(take) : logs).ToList();
            }
        }

        /// <summary>
        /// Links the change set's log entries of this import that came without associations to it (only while it holds
        /// no log): each log points back to it and the import lists them. True when associations were written.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Picks change-set entries holding a log that has no parent reference, no associations
            // or original associations, and a foreign key equal to this row's id.
            var logs = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalXmlImpDiretaLog
                && ((LnfNotaFiscalXmlImpDiretaLog)e.Entity).LnfNotaFiscalXmlImpDireta == null && e.Associations == null && e.OriginalAssociations == null
                && ((LnfNotaFiscalXmlImpDiretaLog)e.Entity).IdNotaFiscalXmlImpDireta == this.IdNotaFiscalXmlImpDireta).ToList();
            // Returns false when nothing matched or when logs are already attached. A second call
            // on the same change set therefore does nothing, since the linked logs now carry a
            // parent as well.
            if (logs.Count == 0 || this.LnfNotaFiscalXmlImpDiretaLogList.Any())
                return false;
            // The detail list is filled from the matched entries before the association indexes
            // are written.
            this.LnfNotaFiscalXmlImpDiretaLogList = logs.Select(e => (LnfNotaFiscalXmlImpDiretaLog)e.Entity).ToList();
            // Associations refer to entries by their position in ChangeSetEntries, so this row's
            // own position is what each log must point to.
            var id = changeSet.ChangeSetEntries.IndexOf(entity);
            var ids = new List<int>();
            foreach (var log in logs)
            {
                // Collects each log entry's position for the parent's side of the association.
                ids.Add(changeSet.ChangeSetEntries.IndexOf(log));
                ((LnfNotaFiscalXmlImpDiretaLog)log.Entity).LnfNotaFiscalXmlImpDireta = this;
                // A new dictionary is safe here because the filter admitted only entries whose
                // Associations was null.
                log.Associations = new Dictionary<string, int[]>();
                // The key matches the log's parent property name, and the value is a one-element
                // array with the parent's position.
                log.Associations.Add("LnfNotaFiscalXmlImpDireta", new[] { id });
            }
            // The parent entry may already hold other associations. It is only created when
            // missing.
            if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
            // Dictionary.Add throws an ArgumentException if this key is already present. For
            // example, with the parent at position 0 and logs at 3 and 5, the parent gets [3, 5]
            // and each log gets [0].
            entity.Associations.Add("LnfNotaFiscalXmlImpDiretaLogList", ids.ToArray());
            // Reports that links were written, so the caller knows the change set was changed.
            return true;
        }

        /// <summary>
        /// The series lookup of the screen; the view keeps the service's query as it is.
        /// </summary>
        public static void OnLookingUpLookUpMvdDocumentoSerie(ref IQueryable<LookUpMvdDocumentoSerie> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        /// <summary>
        /// The branch lookup of the screen; the view keeps the service's query as it is.
        /// </summary>
        public static void OnLookingUpLookUpTbcFilial(ref IQueryable<LookUpTbcFilial> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }


        /// <summary>
        /// The view's key, hidden from generated columns. It maps to ID_NOTA_FISCAL_XML_IMP_DIRETA
        /// with IsKey set in CreateMetaDataMaps.
        /// </summary>
        private long _IdNotaFiscalXmlImpDireta;
        [DataMember(Name = "IdNotaFiscalXmlImpDireta", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML_IMP_DIRETA.ID_NOTA_FISCAL_XML_IMP_DIRETA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.ID_NOTA_FISCAL_XML_IMP_DIRETA")]
        public long IdNotaFiscalXmlImpDireta { get { return this._IdNotaFiscalXmlImpDireta; } set { this.SetMember(ref this._IdNotaFiscalXmlImpDireta, value, "IdNotaFiscalXmlImpDireta"); } }

        /// <summary>
        /// A non-nullable int, so an unset group reads 0. It is mapped to ID_GPECON, so that 0 is
        /// what would be written.
        /// </summary>
        private int _IdGpecon;
        [DataMember(Name = "IdGpecon", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Grupo Econômico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML_IMP_DIRETA.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.ID_GPECON")]
        public int IdGpecon { get { return this._IdGpecon; } set { this.SetMember(ref this._IdGpecon, value, "IdGpecon"); } }

        /// <summary>
        /// Editable and nullable. It is the only branch value with a column map, written as a
        /// foreign key to TBC_FILIAL.
        /// </summary>
        private int? _IdFilialPfj;
        [DataMember(Name = "IdFilialPfj", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML_IMP_DIRETA.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.TBC_FILIAL.ID_FILIAL_PFJ")]
        public int? IdFilialPfj { get { return this._IdFilialPfj; } set { this.SetMember(ref this._IdFilialPfj, value, "IdFilialPfj"); } }

        /// <summary>
        /// Filled through the branch lookup, but it has no map entry, so only IdFilialPfj reaches
        /// the table on save.
        /// </summary>
        private string _CodigoFilial;
        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Filial", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML_IMP_DIRETA.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.TBC_FILIAL.CODIGO_FILIAL")]
        public string CodigoFilial { get { return this._CodigoFilial; } set { this.SetMember(ref this._CodigoFilial, value, "CodigoFilial"); } }

        /// <summary>
        /// Read from the related branch by the query. It is not editable and not mapped.
        /// </summary>
        private string _NomeFilial;
        [DataMember(Name = "NomeFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nome Filial", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML_IMP_DIRETA.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.TBC_FILIAL.NOME_FILIAL")]
        public string NomeFilial { get { return this._NomeFilial; } set { this.SetMember(ref this._NomeFilial, value, "NomeFilial"); } }

        /// <summary>
        /// Has no column path (FilterDataKey and EdmKey are empty). The query fills it from the
        /// branch's person CNPJ_CPF.
        /// </summary>
        private string _CnpjFilial;
        [DataMember(Name = "CnpjFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "CNPJ Filial", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        public string CnpjFilial { get { return this._CnpjFilial; } set { this.SetMember(ref this._CnpjFilial, value, "CnpjFilial"); } }

        /// <summary>
        /// Read from the branch's person CODIGO_PFJ. It has no column path of its own.
        /// </summary>
        private string _CodigoEmissor;
        [DataMember(Name = "CodigoEmissor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código Emissor", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        public string CodigoEmissor { get { return this._CodigoEmissor; } set { this.SetMember(ref this._CodigoEmissor, value, "CodigoEmissor"); } }

        /// <summary>
        /// Read from the branch's person RAZAO_SOCIAL_NOME_COMPLETO. It has no column path of its
        /// own.
        /// </summary>
        private string _Emissor;
        [DataMember(Name = "Emissor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Emissor", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        public string Emissor { get { return this._Emissor; } set { this.SetMember(ref this._Emissor, value, "Emissor"); } }

        /// <summary>
        /// Editable and nullable, written as a foreign key to MVD_DOCUMENTO_SERIE. It is the series
        /// value that reaches the table.
        /// </summary>
        private int? _IdDocSerie;
        [DataMember(Name = "IdDocSerie", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Série", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML_IMP_DIRETA.MVD_DOCUMENTO_SERIE.ID_DOC_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.MVD_DOCUMENTO_SERIE.ID_DOC_SERIE")]
        public int? IdDocSerie { get { return this._IdDocSerie; } set { this.SetMember(ref this._IdDocSerie, value, "IdDocSerie"); } }

        /// <summary>
        /// Filled through the series lookup from COD_SERIE. Without a map entry it is never written
        /// back.
        /// </summary>
        private string _CodSerie;
        [DataMember(Name = "CodSerie", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Série", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML_IMP_DIRETA.MVD_DOCUMENTO_SERIE.COD_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.MVD_DOCUMENTO_SERIE.COD_SERIE")]
        public string CodSerie { get { return this._CodSerie; } set { this.SetMember(ref this._CodSerie, value, "CodSerie"); } }

        /// <summary>
        /// Its filter key points at LX_STATUS_XML_NFE while its EdmKey is empty. It is filled by
        /// the query's projection but has no column map, so it is never written.
        /// </summary>
        private short? _LxStatusRecebimentoImpFake;
        [DataMember(Name = "LxStatusRecebimentoImpFake", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Status", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[ComboBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML_IMP_DIRETA.LX_STATUS_XML_NFE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        public short? LxStatusRecebimentoImpFake { get { return this._LxStatusRecebimentoImpFake; } set { this.SetMember(ref this._LxStatusRecebimentoImpFake, value, "LxStatusRecebimentoImpFake"); } }

        /// <summary>
        /// The number stored on the row. It sits beside NfNumeroArquivoOrig, which holds the number
        /// read from the file.
        /// </summary>
        private long? _NfNumero;
        [DataMember(Name = "NfNumero", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Número NF", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML_IMP_DIRETA.NF_NUMERO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.NF_NUMERO")]
        public long? NfNumero { get { return this._NfNumero; } set { this.SetMember(ref this._NfNumero, value, "NfNumero"); } }

        /// <summary>
        /// A column of the row itself. This differs from CodSerie, which comes from the series
        /// record named by IdDocSerie.
        /// </summary>
        private string _NfSerie;
        [DataMember(Name = "NfSerie", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Série NF", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML_IMP_DIRETA.NF_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.NF_SERIE")]
        public string NfSerie { get { return this._NfSerie; } set { this.SetMember(ref this._NfSerie, value, "NfSerie"); } }

        /// <summary>
        /// The access key of the generated invoice. Its file counterpart is
        /// NfDanfeChaveArquivoOrig.
        /// </summary>
        private string _NfDanfeChave;
        [DataMember(Name = "NfDanfeChave", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Chave", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML_IMP_DIRETA.NF_DANFE_CHAVE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.NF_DANFE_CHAVE")]
        public string NfDanfeChave { get { return this._NfDanfeChave; } set { this.SetMember(ref this._NfDanfeChave, value, "NfDanfeChave"); } }

        /// <summary>
        /// Nullable, so an import without an issue date reads null instead of DateTime.MinValue.
        /// </summary>
        private DateTime? _DataEmissao;
        [DataMember(Name = "DataEmissao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Emissão", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML_IMP_DIRETA.DATA_EMISSAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.DATA_EMISSAO")]
        public DateTime? DataEmissao { get { return this._DataEmissao; } set { this.SetMember(ref this._DataEmissao, value, "DataEmissao"); } }

        /// <summary>
        /// Date of sending, read and written as its own column.
        /// </summary>
        private DateTime? _DataEnvio;
        [DataMember(Name = "DataEnvio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Envio", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML_IMP_DIRETA.DATA_ENVIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.DATA_ENVIO")]
        public DateTime? DataEnvio { get { return this._DataEnvio; } set { this.SetMember(ref this._DataEnvio, value, "DataEnvio"); } }

        /// <summary>
        /// Date and time of authorization. It pairs with ProtocoloAutorizacao, and each is stored
        /// separately.
        /// </summary>
        private DateTime? _DataHoraAutorizacao;
        [DataMember(Name = "DataHoraAutorizacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Autorização", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML_IMP_DIRETA.DATA_HORA_AUTORIZACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.DATA_HORA_AUTORIZACAO")]
        public DateTime? DataHoraAutorizacao { get { return this._DataHoraAutorizacao; } set { this.SetMember(ref this._DataHoraAutorizacao, value, "DataHoraAutorizacao"); } }

        /// <summary>
        /// Authorization protocol, kept as text and mapped to its own column.
        /// </summary>
        private string _ProtocoloAutorizacao;
        [DataMember(Name = "ProtocoloAutorizacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Protocolo Autorização", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML_IMP_DIRETA.PROTOCOLO_AUTORIZACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.PROTOCOLO_AUTORIZACAO")]
        public string ProtocoloAutorizacao { get { return this._ProtocoloAutorizacao; } set { this.SetMember(ref this._ProtocoloAutorizacao, value, "ProtocoloAutorizacao"); } }

        /// <summary>
        /// Date and time of cancellation. It pairs with ProtocoloCancelamento.
        /// </summary>
        private DateTime? _DataHoraCancelamento;
        [DataMember(Name = "DataHoraCancelamento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cancelamento", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML_IMP_DIRETA.DATA_HORA_CANCELAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.DATA_HORA_CANCELAMENTO")]
        public DateTime? DataHoraCancelamento { get { return this._DataHoraCancelamento; } set { this.SetMember(ref this._DataHoraCancelamento, value, "DataHoraCancelamento"); } }

        /// <summary>
        /// Cancellation protocol, kept as text and mapped to its own column.
        /// </summary>
        private string _ProtocoloCancelamento;
        [DataMember(Name = "ProtocoloCancelamento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Protocolo Cancelamento", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML_IMP_DIRETA.PROTOCOLO_CANCELAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.PROTOCOLO_CANCELAMENTO")]
        public string ProtocoloCancelamento { get { return this._ProtocoloCancelamento; } set { this.SetMember(ref this._ProtocoloCancelamento, value, "ProtocoloCancelamento"); } }

        /// <summary>
        /// Nullable, and no constructor sets it, so a row built here starts with null rather than
        /// false.
        /// </summary>
        private bool? _IndicaCancInut;
        [DataMember(Name = "IndicaCancInut", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cancelada/Inutilizada", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML_IMP_DIRETA.INDICA_CANC_INUT];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.INDICA_CANC_INUT")]
        public bool? IndicaCancInut { get { return this._IndicaCancInut; } set { this.SetMember(ref this._IndicaCancInut, value, "IndicaCancInut"); } }

        /// <summary>
        /// The only editable text box, typed by the user. The query always projects null, and no
        /// map entry writes it.
        /// </summary>
        private string _JustificativaInutilizacao;
        [DataMember(Name = "JustificativaInutilizacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Justificativa", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[EditBox];ExcludedAsFilter[false];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        public string JustificativaInutilizacao { get { return this._JustificativaInutilizacao; } set { this.SetMember(ref this._JustificativaInutilizacao, value, "JustificativaInutilizacao"); } }

        /// <summary>
        /// Error text of the import, shown in an edit box and stored in ERRO.
        /// </summary>
        private string _Erro;
        [DataMember(Name = "Erro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Erro", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[EditBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML_IMP_DIRETA.ERRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.ERRO")]
        public string Erro { get { return this._Erro; } set { this.SetMember(ref this._Erro, value, "Erro"); } }

        /// <summary>
        /// The number as read from the original file, kept next to the stored NfNumero so the two
        /// can be compared.
        /// </summary>
        private long? _NfNumeroArquivoOrig;
        [DataMember(Name = "NfNumeroArquivoOrig", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Número NF (Arquivo)", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML_IMP_DIRETA.NF_NUMERO_ARQUIVO_ORIG];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.NF_NUMERO_ARQUIVO_ORIG")]
        public long? NfNumeroArquivoOrig { get { return this._NfNumeroArquivoOrig; } set { this.SetMember(ref this._NfNumeroArquivoOrig, value, "NfNumeroArquivoOrig"); } }

        /// <summary>
        /// The series as read from the original file.
        /// </summary>
        private string _NfSerieArquivoOrig;
        [DataMember(Name = "NfSerieArquivoOrig", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Série NF (Arquivo)", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML_IMP_DIRETA.NF_SERIE_ARQUIVO_ORIG];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.NF_SERIE_ARQUIVO_ORIG")]
        public string NfSerieArquivoOrig { get { return this._NfSerieArquivoOrig; } set { this.SetMember(ref this._NfSerieArquivoOrig, value, "NfSerieArquivoOrig"); } }

        /// <summary>
        /// The access key as read from the original file.
        /// </summary>
        private string _NfDanfeChaveArquivoOrig;
        [DataMember(Name = "NfDanfeChaveArquivoOrig", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Chave (Arquivo)", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML_IMP_DIRETA.NF_DANFE_CHAVE_ARQUIVO_ORIG];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.NF_DANFE_CHAVE_ARQUIVO_ORIG")]
        public string NfDanfeChaveArquivoOrig { get { return this._NfDanfeChaveArquivoOrig; } set { this.SetMember(ref this._NfDanfeChaveArquivoOrig, value, "NfDanfeChaveArquivoOrig"); } }

        /// <summary>
        /// The issue date as read from the original file.
        /// </summary>
        private DateTime? _DataEmissaoArquivoOrig;
        [DataMember(Name = "DataEmissaoArquivoOrig", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Emissão (Arquivo)", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML_IMP_DIRETA.DATA_EMISSAO_ARQUIVO_ORIG];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.DATA_EMISSAO_ARQUIVO_ORIG")]
        public DateTime? DataEmissaoArquivoOrig { get { return this._DataEmissaoArquivoOrig; } set { this.SetMember(ref this._DataEmissaoArquivoOrig, value, "DataEmissaoArquivoOrig"); } }

        /// <summary>
        /// Full XML of the original file, shown in an edit box and written back to
        /// XML_ARQUIVO_ORIG.
        /// </summary>
        private string _XmlArquivoOrig;
        [DataMember(Name = "XmlArquivoOrig", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "XML (Arquivo)", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[EditBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML_IMP_DIRETA.XML_ARQUIVO_ORIG];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.XML_ARQUIVO_ORIG")]
        public string XmlArquivoOrig { get { return this._XmlArquivoOrig; } set { this.SetMember(ref this._XmlArquivoOrig, value, "XmlArquivoOrig"); } }

        /// <summary>
        /// Full XML as generated, stored in XML_GERADO.
        /// </summary>
        private string _XmlGerado;
        [DataMember(Name = "XmlGerado", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "XML Gerado", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[EditBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML_IMP_DIRETA.XML_GERADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.XML_GERADO")]
        public string XmlGerado { get { return this._XmlGerado; } set { this.SetMember(ref this._XmlGerado, value, "XmlGerado"); } }

        /// <summary>
        /// Distribution XML, stored in XML_DISTRIBUICAO.
        /// </summary>
        private string _XmlDistribuicao;
        [DataMember(Name = "XmlDistribuicao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "XML Distribuição", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[EditBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML_IMP_DIRETA.XML_DISTRIBUICAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.XML_DISTRIBUICAO")]
        public string XmlDistribuicao { get { return this._XmlDistribuicao; } set { this.SetMember(ref this._XmlDistribuicao, value, "XmlDistribuicao"); } }

        /// <summary>
        /// Takes the base class's maps, finds or adds this table's entity entry, and appends one
        /// property map per stored column.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var edmEntityMapList = base.CreateMetaDataMaps();
            // Looks the entry up by its qualified set name, since the base list may already
            // contain one.
            var edmEntityMap = edmEntityMapList.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML_IMP_DIRETA").FirstOrDefault();
            if (edmEntityMap == null)
            {
                // A fresh entry is created with CheckExistence false and is tied to the
                // LNF_NOTA_FISCAL_XML_IMP_DIRETA model type.
                edmEntityMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_XML_IMP_DIRETA), QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML_IMP_DIRETA" };
                edmEntityMapList.Add(edmEntityMap);
            }
            // The key map, the only one with IsKey set.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.ID_NOTA_FISCAL_XML_IMP_DIRETA", Source = "IdNotaFiscalXmlImpDireta", Target = "ID_NOTA_FISCAL_XML_IMP_DIRETA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML_IMP_DIRETA", RelationPropertyName = "LNF_NOTA_FISCAL_XML_IMP_DIRETA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.ID_GPECON", Source = "IdGpecon", Target = "ID_GPECON", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML_IMP_DIRETA", RelationPropertyName = "LNF_NOTA_FISCAL_XML_IMP_DIRETA" });
            // A foreign key map. Its set name and relation point at TBC_FILIAL, although it is
            // stored under this table's entry.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.TBC_FILIAL.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_FILIAL", RelationPropertyName = "TBC_FILIAL" });
            // A foreign key map to MVD_DOCUMENTO_SERIE, built the same way as the branch map.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.MVD_DOCUMENTO_SERIE.ID_DOC_SERIE", Source = "IdDocSerie", Target = "ID_DOC_SERIE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.MVD_DOCUMENTO_SERIE", RelationPropertyName = "MVD_DOCUMENTO_SERIE" });
            // From here on, each map points a property straight at a column of this table, with
            // neither key nor foreign-key flags.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.NF_NUMERO", Source = "NfNumero", Target = "NF_NUMERO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML_IMP_DIRETA", RelationPropertyName = "LNF_NOTA_FISCAL_XML_IMP_DIRETA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.NF_SERIE", Source = "NfSerie", Target = "NF_SERIE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML_IMP_DIRETA", RelationPropertyName = "LNF_NOTA_FISCAL_XML_IMP_DIRETA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.NF_DANFE_CHAVE", Source = "NfDanfeChave", Target = "NF_DANFE_CHAVE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML_IMP_DIRETA", RelationPropertyName = "LNF_NOTA_FISCAL_XML_IMP_DIRETA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.DATA_EMISSAO", Source = "DataEmissao", Target = "DATA_EMISSAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML_IMP_DIRETA", RelationPropertyName = "LNF_NOTA_FISCAL_XML_IMP_DIRETA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.DATA_ENVIO", Source = "DataEnvio", Target = "DATA_ENVIO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML_IMP_DIRETA", RelationPropertyName = "LNF_NOTA_FISCAL_XML_IMP_DIRETA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.DATA_HORA_AUTORIZACAO", Source = "DataHoraAutorizacao", Target = "DATA_HORA_AUTORIZACAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML_IMP_DIRETA", RelationPropertyName = "LNF_NOTA_FISCAL_XML_IMP_DIRETA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.PROTOCOLO_AUTORIZACAO", Source = "ProtocoloAutorizacao", Target = "PROTOCOLO_AUTORIZACAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML_IMP_DIRETA", RelationPropertyName = "LNF_NOTA_FISCAL_XML_IMP_DIRETA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.DATA_HORA_CANCELAMENTO", Source = "DataHoraCancelamento", Target = "DATA_HORA_CANCELAMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML_IMP_DIRETA", RelationPropertyName = "LNF_NOTA_FISCAL_XML_IMP_DIRETA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.PROTOCOLO_CANCELAMENTO", Source = "ProtocoloCancelamento", Target = "PROTOCOLO_CANCELAMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML_IMP_DIRETA", RelationPropertyName = "LNF_NOTA_FISCAL_XML_IMP_DIRETA" });
            // The cancel/void flag is written back like the other columns.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.INDICA_CANC_INUT", Source = "IndicaCancInut", Target = "INDICA_CANC_INUT", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML_IMP_DIRETA", RelationPropertyName = "LNF_NOTA_FISCAL_XML_IMP_DIRETA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.ERRO", Source = "Erro", Target = "ERRO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML_IMP_DIRETA", RelationPropertyName = "LNF_NOTA_FISCAL_XML_IMP_DIRETA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.NF_NUMERO_ARQUIVO_ORIG", Source = "NfNumeroArquivoOrig", Target = "NF_NUMERO_ARQUIVO_ORIG", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML_IMP_DIRETA", RelationPropertyName = "LNF_NOTA_FISCAL_XML_IMP_DIRETA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.NF_SERIE_ARQUIVO_ORIG", Source = "NfSerieArquivoOrig", Target = "NF_SERIE_ARQUIVO_ORIG", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML_IMP_DIRETA", RelationPropertyName = "LNF_NOTA_FISCAL_XML_IMP_DIRETA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.NF_DANFE_CHAVE_ARQUIVO_ORIG", Source = "NfDanfeChaveArquivoOrig", Target = "NF_DANFE_CHAVE_ARQUIVO_ORIG", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML_IMP_DIRETA", RelationPropertyName = "LNF_NOTA_FISCAL_XML_IMP_DIRETA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.DATA_EMISSAO_ARQUIVO_ORIG", Source = "DataEmissaoArquivoOrig", Target = "DATA_EMISSAO_ARQUIVO_ORIG", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML_IMP_DIRETA", RelationPropertyName = "LNF_NOTA_FISCAL_XML_IMP_DIRETA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.XML_ARQUIVO_ORIG", Source = "XmlArquivoOrig", Target = "XML_ARQUIVO_ORIG", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML_IMP_DIRETA", RelationPropertyName = "LNF_NOTA_FISCAL_XML_IMP_DIRETA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.XML_GERADO", Source = "XmlGerado", Target = "XML_GERADO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML_IMP_DIRETA", RelationPropertyName = "LNF_NOTA_FISCAL_XML_IMP_DIRETA" });
            // Closes the column maps. Lookup-filled names, issuer values, status and justification
            // have no entry.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.XML_DISTRIBUICAO", Source = "XmlDistribuicao", Target = "XML_DISTRIBUICAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML_IMP_DIRETA", RelationPropertyName = "LNF_NOTA_FISCAL_XML_IMP_DIRETA" });
            // Returns the same list the base produced, now including this table's entry.
            return edmEntityMapList;
        }
    }
}
