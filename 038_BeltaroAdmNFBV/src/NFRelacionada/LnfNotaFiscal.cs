/*
 * Builds the related-invoice screen's two views over output invoice items and, when a header is
 * inserted, issues a new invoice from its checked items. Each class's OnSearchingReplacement turns
 * the caller's Entity SQL condition into header or item rows projected from
 * LNF_NOTA_FISCAL_ITEM_SAIDA. FillDetails then loads a header's items through the domain service,
 * adding a condition that ties them to the header's Id. On save, AdjustHierarchyForSaving links
 * unassociated item entries of the change set to the header. OnSavingChanges then reads each
 * checked item's original through NotaOriginal, picks a series and hands both to
 * SaidaConsignadoUseCase. The use case's answer, or any exception's message, is written back onto
 * the header's result fields.
 */
namespace Beltaro.Adm.NF.BV.NFRelacionada
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Adm.NF.BV.Models;
    using Beltaro.Adm.NF.BV.UseCase;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;

    /// <summary>
    /// The header of the related-invoice screen: one row per output invoice item (LNF_NOTA_FISCAL_ITEM_SAIDA, the
    /// entity its service's excluded filters name), with the item's fiscal item; the operation, series and the
    /// generated number/series/error fields are the screen's own (not read from the database, as its excluded
    /// filters with their default values show).
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA", IsUpdatable = true, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[LnfNotaFiscal];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfNotaFiscal];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LNF_NOTA_FISCAL_ITEM_SAIDA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscal")]
    public class LnfNotaFiscal : Beltaro.Data.Entity
    {
        /// <summary>
        /// Key of the header. OnSearchingReplacement fills it with ID_NOTA_FISCAL_ITEM_SAIDA, and
        /// DetailSearch uses it as the value that the item rows' IdNotaFiscalItem must equal.
        /// </summary>
        private long _Id;
        /// <summary>
        /// Fiscal item code and description, copied from the output invoice item row in
        /// OnSearchingReplacement; apart from Id, these are the only header fields that search
        /// fills.
        /// </summary>
        private string _CodItemFiscal;
        private string _DescItemFiscal;
        /// <summary>
        /// Operation purpose, passed unchanged to EmitirNotaFiscalDeConsignado on insert.
        /// OnSearchingReplacement leaves it at 0, so any other value has to be set on the entity
        /// before it is saved.
        /// </summary>
        private int _IdOperacaoFinalidade;
        private string _DescOperacaoFinalidade;
        private byte _LxTipoOperacao;
        /// <summary>
        /// Receives RetornoNota.IndicaSaida after an insert. It stays false in every searched row.
        /// </summary>
        private bool _IndicaSaida;
        private string _CodSkuCodBarras;
        /// <summary>
        /// Id of the invoice that the use case issued. It is null before an insert, and stays so
        /// whenever the use case returns no id or an exception prevents the copy.
        /// </summary>
        private long? _IdNota;
        /// <summary>
        /// Number and series of the issued invoice, copied from RetornoNota next to IdNota.
        /// </summary>
        private long? _NfNumeroGerada;
        private string _NfSerieGerada;
        /// <summary>
        /// Carries RetornoNota.Erro, or the message of any exception thrown while the invoice is
        /// prepared or issued; the header reports failures here instead of throwing them to the
        /// caller.
        /// </summary>
        private string _Erro;
        /// <summary>
        /// Backing list of the composed item rows. It is null until first read, when the
        /// LnfNotaFiscalItemList getter replaces it with an empty list.
        /// </summary>
        private IEnumerable<LnfNotaFiscalItem> _LnfNotaFiscalItemList;

        /// <summary>
        /// Flattens the composition into one list, with the header first and its items after it in
        /// list order. The getter never yields null, so a header without items gives a list of one.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> entities = new List<object>() { this };
            entities.AddRange(this.LnfNotaFiscalItemList.Cast<object>());
            return entities;
        }

        /// <summary>
        /// Empties the item list so that the next FillDetails queries the items again, since that
        /// method loads only into an empty list.
        /// </summary>
        public virtual void ResetDetails()
        {
            this.LnfNotaFiscalItemList = new List<LnfNotaFiscalItem>();
        }

        /// <summary>
        /// Attaches to this header the unassociated item rows of the change set, when its own list is empty; true when
        /// it attached any.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Candidates are item entries not yet tied to any header: they have no back-reference
            // and neither current nor original associations. Entries already linked, by an earlier
            // call or by the client, are left out.
            List<ChangeSetEntry> entries = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItem && ((LnfNotaFiscalItem)e.Entity).LnfNotaFiscal == null && e.Associations == null && e.OriginalAssociations == null).ToList();
            // Nothing is attached when the change set has no such item, or when this header
            // already has items, so a header filled by FillDetails keeps its own list. Attached
            // items stop matching the filter, so every unassociated item goes to the first header
            // that calls this with an empty list; later headers get false.
            if (entries.Count == 0 || this.LnfNotaFiscalItemList.Any())
                return false;
            // The items are copied into a new list in change-set order, replacing the empty one.
            this.LnfNotaFiscalItemList = entries.Select(e => (LnfNotaFiscalItem)e.Entity).ToList();
            // Position of the header's own entry in ChangeSetEntries; the association maps
            // identify entries by this index.
            int index = changeSet.ChangeSetEntries.IndexOf(entity);
            foreach (ChangeSetEntry entry in entries)
            {
                ((LnfNotaFiscalItem)entry.Entity).LnfNotaFiscal = this;
                // Each item's association named LnfNotaFiscal points at the header's index. For
                // example, with the header at index 0 and items at 1 and 2, each item gets
                // LnfNotaFiscal → [0].
                entry.Associations = new Dictionary<string, int[]>() { { "LnfNotaFiscal", new int[] { index } } };
            }
            // The header's side lists the items' own indexes, so the same example gives
            // LnfNotaFiscalItemList → [1, 2]. Any association the header's entry had before is
            // replaced.
            entity.Associations = new Dictionary<string, int[]>() { { "LnfNotaFiscalItemList", entries.Select(e => changeSet.ChangeSetEntries.IndexOf(e)).ToArray() } };
            return true;
        }

        /// <summary>
        /// Key of the view, mapped to ID_NOTA_FISCAL_ITEM_SAIDA. Like every scalar setter here,
        /// this one does nothing when the value is equal; otherwise it validates, raises the
        /// changing notice, stores the value and raises the changed notice, in that order.
        /// </summary>
        [DataMember(Name = "Id", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA")]
        public long Id
        {
            get { return this._Id; }
            set
            {
                // Equals compares the boxed values, so storing the same number again raises no
                // notification.
                if (!Equals(this._Id, value))
                {
                    // Validation comes first: if ValidateProperty throws, the field keeps its old
                    // value and neither notice is raised.
                    this.ValidateProperty("Id", value);
                    this.RaiseDataMemberChanging("Id");
                    this._Id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }

        /// <summary>
        /// Fiscal item code, read from COD_ITEM_FISCAL and filterable under that column; the screen
        /// marks it as not editable.
        /// </summary>
        [DataMember(Name = "CodItemFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "CodItemFiscal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL")]
        public string CodItemFiscal
        {
            get { return this._CodItemFiscal; }
            set
            {
                if (!Equals(this._CodItemFiscal, value))
                {
                    this.ValidateProperty("CodItemFiscal", value);
                    this.RaiseDataMemberChanging("CodItemFiscal");
                    this._CodItemFiscal = value;
                    this.RaiseDataMemberChanged("CodItemFiscal");
                }
            }
        }

        /// <summary>
        /// Fiscal item description, read from DESC_ITEM_FISCAL and filterable under that column in
        /// the same way as CodItemFiscal.
        /// </summary>
        [DataMember(Name = "DescItemFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "DescItemFiscal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.DESC_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.DESC_ITEM_FISCAL")]
        public string DescItemFiscal
        {
            get { return this._DescItemFiscal; }
            set
            {
                if (!Equals(this._DescItemFiscal, value))
                {
                    this.ValidateProperty("DescItemFiscal", value);
                    this.RaiseDataMemberChanging("DescItemFiscal");
                    this._DescItemFiscal = value;
                    this.RaiseDataMemberChanged("DescItemFiscal");
                }
            }
        }

        /// <summary>
        /// It is excluded as a filter and has no column behind it, so searches cannot narrow
        /// headers by it. OnSavingChanges passes it to the use case as the operation purpose.
        /// </summary>
        [DataMember(Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "IdOperacaoFinalidade", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int IdOperacaoFinalidade
        {
            get { return this._IdOperacaoFinalidade; }
            set
            {
                if (!Equals(this._IdOperacaoFinalidade, value))
                {
                    this.ValidateProperty("IdOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("IdOperacaoFinalidade");
                    this._IdOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }

        /// <summary>
        /// Has no column and is excluded as a filter; OnSearchingReplacement leaves it null.
        /// </summary>
        [DataMember(Name = "DescOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "DescOperacaoFinalidade", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string DescOperacaoFinalidade
        {
            get { return this._DescOperacaoFinalidade; }
            set
            {
                if (!Equals(this._DescOperacaoFinalidade, value))
                {
                    this.ValidateProperty("DescOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("DescOperacaoFinalidade");
                    this._DescOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged("DescOperacaoFinalidade");
                }
            }
        }

        /// <summary>
        /// A byte with no column, excluded as a filter; it holds 0 in rows built by
        /// OnSearchingReplacement.
        /// </summary>
        [DataMember(Name = "LxTipoOperacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "LxTipoOperacao", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public byte LxTipoOperacao
        {
            get { return this._LxTipoOperacao; }
            set
            {
                if (!Equals(this._LxTipoOperacao, value))
                {
                    this.ValidateProperty("LxTipoOperacao", value);
                    this.RaiseDataMemberChanging("LxTipoOperacao");
                    this._LxTipoOperacao = value;
                    this.RaiseDataMemberChanged("LxTipoOperacao");
                }
            }
        }

        /// <summary>
        /// Set from RetornoNota.IndicaSaida after an insert. It has no column, so searched rows
        /// always hold false.
        /// </summary>
        [DataMember(Name = "IndicaSaida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "IndicaSaida", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public bool IndicaSaida
        {
            get { return this._IndicaSaida; }
            set
            {
                if (!Equals(this._IndicaSaida, value))
                {
                    this.ValidateProperty("IndicaSaida", value);
                    this.RaiseDataMemberChanging("IndicaSaida");
                    this._IndicaSaida = value;
                    this.RaiseDataMemberChanged("IndicaSaida");
                }
            }
        }

        /// <summary>
        /// A string with no column, excluded as a filter; it is null in searched rows.
        /// </summary>
        [DataMember(Name = "CodSkuCodBarras", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "CodSkuCodBarras", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string CodSkuCodBarras
        {
            get { return this._CodSkuCodBarras; }
            set
            {
                if (!Equals(this._CodSkuCodBarras, value))
                {
                    this.ValidateProperty("CodSkuCodBarras", value);
                    this.RaiseDataMemberChanging("CodSkuCodBarras");
                    this._CodSkuCodBarras = value;
                    this.RaiseDataMemberChanged("CodSkuCodBarras");
                }
            }
        }

        /// <summary>
        /// Nullable id of the issued invoice, taken from RetornoNota. It is null before an insert,
        /// and stays null when no id comes back or when an exception stops the copy.
        /// </summary>
        [DataMember(Name = "IdNota", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "IdNota", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public long? IdNota
        {
            get { return this._IdNota; }
            set
            {
                if (!Equals(this._IdNota, value))
                {
                    this.ValidateProperty("IdNota", value);
                    this.RaiseDataMemberChanging("IdNota");
                    this._IdNota = value;
                    this.RaiseDataMemberChanged("IdNota");
                }
            }
        }

        /// <summary>
        /// Number of the issued invoice, copied from RetornoNota.NfNumeroGerada; null until an
        /// insert succeeds in reaching the copy.
        /// </summary>
        [DataMember(Name = "NfNumeroGerada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "NfNumeroGerada", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public long? NfNumeroGerada
        {
            get { return this._NfNumeroGerada; }
            set
            {
                if (!Equals(this._NfNumeroGerada, value))
                {
                    this.ValidateProperty("NfNumeroGerada", value);
                    this.RaiseDataMemberChanging("NfNumeroGerada");
                    this._NfNumeroGerada = value;
                    this.RaiseDataMemberChanged("NfNumeroGerada");
                }
            }
        }

        /// <summary>
        /// Series of the issued invoice, copied from RetornoNota.NfSerieGerada in the same step as
        /// the number.
        /// </summary>
        [DataMember(Name = "NfSerieGerada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "NfSerieGerada", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string NfSerieGerada
        {
            get { return this._NfSerieGerada; }
            set
            {
                if (!Equals(this._NfSerieGerada, value))
                {
                    this.ValidateProperty("NfSerieGerada", value);
                    this.RaiseDataMemberChanging("NfSerieGerada");
                    this._NfSerieGerada = value;
                    this.RaiseDataMemberChanged("NfSerieGerada");
                }
            }
        }

        /// <summary>
        /// Message field for the save: RetornoNota.Erro when the call completes, or the exception's
        /// message otherwise.
        /// </summary>
        [DataMember(Name = "Erro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Erro", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string Erro
        {
            get { return this._Erro; }
            set
            {
                if (!Equals(this._Erro, value))
                {
                    this.ValidateProperty("Erro", value);
                    this.RaiseDataMemberChanging("Erro");
                    this._Erro = value;
                    this.RaiseDataMemberChanged("Erro");
                }
            }
        }

        /// <summary>
        /// Composed collection, marked with Composition and Include, so the items travel with the
        /// header and are saved as part of it. It is left out of XML serialization.
        /// </summary>
        [DataMember(Name = "LnfNotaFiscalItemList", EmitDefaultValue = true)]
        [Include]
        [Composition]
        [Association("LnfNotaFiscal_LnfNotaFiscalItem", "Id", "Id")]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        public IEnumerable<LnfNotaFiscalItem> LnfNotaFiscalItemList
        {
            // Lazily creates and keeps an empty list, so readers never see null; a null given to
            // the setter is replaced on the next read.
            get { return this._LnfNotaFiscalItemList ?? (this._LnfNotaFiscalItemList = new List<LnfNotaFiscalItem>()); }
            // The setter raises PropertyChanged even when the same list is set again. Unlike the
            // scalar setters, it calls no validation.
            set { this._LnfNotaFiscalItemList = value; this.RaisePropertyChanged("LnfNotaFiscalItemList"); }
        }

        /// <summary>
        /// Loads the item rows of this header's item (IdNotaFiscalItem equal to its Id) within the caller's search,
        /// when viewNames is null or names them and the list is still empty; a positive take loads only the first
        /// rows.
        /// </summary>
        public virtual void FillDetails(NFRelacionadaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // Loads only when the caller asks for this detail (a null viewNames means all details)
            // and nothing is loaded yet. A second call on a filled header does nothing until
            // ResetDetails empties the list.
            if ((viewNames == null || viewNames.Contains("LnfNotaFiscalItem")) && !this.LnfNotaFiscalItemList.Any())
            {
                // Queries the items through the domain service, with the caller's conditions plus
                // one tying them to this header. A null jEntitySearch is passed on as an empty
                // string.
                IQueryable<LnfNotaFiscalItem> items = context.GetLnfNotaFiscalItemByEntitySearchNoAssociations(DetailSearch(serializedEntitySearch), jEntitySearch ?? "");
                // ToArray runs the query now, so the list holds fixed rows. A take of 3 keeps the
                // first three rows, and a take of 0 or below loads every row.
                this.LnfNotaFiscalItemList = (take > 0 ? items.Take(take) : items).ToArray();
            }
        }

        /// <summary>
        /// Builds the serialized search for this header's items: the caller's conditions, plus a
        /// group on the view LnfNotaFiscalItem requiring IdNotaFiscalItem == Id. For a header with
        /// Id 42, the added group reads Field IdNotaFiscalItem, Operator ==, Value 42. The caller's
        /// string is left unchanged; a new string is returned.
        /// </summary>
        private string DetailSearch(string serializedEntitySearch)
        {
            // The IsNullOrEmpty extension chooses between an empty list and the deserialized
            // caller list, so a null or empty string adds no conditions.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            EntitySearch entitySearch = new EntitySearch("LnfNotaFiscalItem");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscalItem"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.Id));
            // Appended last, the header's condition comes after every condition the caller sent.
            entitySearchList.Add(entitySearch);
            // Returned in serialized form because GetLnfNotaFiscalItemByEntitySearchNoAssociations
            // takes its search as a string.
            return SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
        }

        /// <summary>The headers of the search: the output invoice items that the Entity SQL condition selects.</summary>
        public static IQueryable<LnfNotaFiscal> OnSearchingReplacement(Beltaro.Administrativo.BM.BeltaroAdministrativo context, string where, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // A null or empty condition becomes the Entity SQL literal true, which keeps every
            // row, and null parameters become an empty array. Only Id, CodItemFiscal and
            // DescItemFiscal are projected; the other header fields keep their defaults (0, false
            // or null) until something else sets them.
            return context.LNF_NOTA_FISCAL_ITEM_SAIDA.Where(where.IsNullOrEmpty() ? "true" : where, (parameters ?? new List<ObjectParameter>()).ToArray())
                .Select(e => new LnfNotaFiscal { Id = e.ID_NOTA_FISCAL_ITEM_SAIDA, CodItemFiscal = e.COD_ITEM_FISCAL, DescItemFiscal = e.DESC_ITEM_FISCAL });
        }

        /// <summary>
        /// The saving hook of the header: an inserted header makes its related invoice as the consigned goods'
        /// return makes its own (SaidaConsignadoUseCase.EmitirNotaFiscalDeConsignado), from the header's operation
        /// purpose, the first series of the outgoing invoice's document type that the screen's series look-up lists,
        /// and the checked items, each related to its original invoice (read by IdNotaFiscalItem, with the item's
        /// quantity against it); the header answers the invoice's id, number and series, or the refusal in Erro.
        /// </summary>
        public void OnSavingChanges(NFRelacionadaDomainService context, ChangeOperation changeOperation)
        {
            // Only an inserted header issues an invoice. Updates and deletes return without
            // touching the result fields.
            if (changeOperation != ChangeOperation.Insert)
                return;
            // Everything from reading the originals to copying the answer sits inside the try, so
            // a failure at any step is reported through Erro rather than reaching the caller.
            try
            {
                // Unchecked items are skipped, and each checked one costs a database query in
                // NotaOriginal. A missing row or a zero quantity there throws and lands in the
                // catch below. With no checked item, an empty list is passed on.
                List<NotaFiscal> notas = this.LnfNotaFiscalItemList.Where(i => i.Check).Select(i => NotaOriginal(context, i)).ToList();
                // Chooses the smallest IdDocSerie among the look-up's rows of the NF document
                // type. When there is none, FirstOrDefault gives 0, which is passed on as it is.
                int idDocSerie = context.GetAllLookUpMvdDocumentoSerie().Where(s => s.IdDocumentoTipo == (short)EnumGeral.TipoDocumento.NF).OrderBy(s => s.IdDocSerie).Select(s => s.IdDocSerie).FirstOrDefault();
                // The use case receives the originals, the header's operation purpose and the
                // chosen series, and answers with a RetornoNota.
                RetornoNota retorno = new SaidaConsignadoUseCase().EmitirNotaFiscalDeConsignado(notas, this.IdOperacaoFinalidade, idDocSerie);
                // All five answer fields are copied onto the header, so the client sees the use
                // case's verdict on the saved entity itself.
                this.Erro = retorno.Erro;
                this.IdNota = retorno.IdNota;
                this.IndicaSaida = retorno.IndicaSaida;
                this.NfNumeroGerada = retorno.NfNumeroGerada;
                this.NfSerieGerada = retorno.NfSerieGerada;
            }
            catch (Exception ex)
            {
                // Only the message is kept. The other result fields keep whatever values they had
                // when the exception was thrown.
                this.Erro = ex.Message;
            }
        }

        /// <summary>The item's original outgoing invoice item with its invoice and parties and its unit value (divided once read: SQLite divides whole-number decimals as integers), and the item's quantity against it.</summary>
        private static NotaFiscal NotaOriginal(NFRelacionadaDomainService context, LnfNotaFiscalItem item)
        {
            // Values from the screen item are copied into locals before the query, so the
            // projection captures plain values rather than the item object.
            long id = item.IdNotaFiscalItem;
            decimal qtdeContra = item.QtdeItemContra;
            int? exIdSku = item.ExIdSku;
            string versao = item.VersaoNFeImportacaoNfRelacionada;
            // Reads the item row by its key, together with its output invoice and the issuer and
            // receiver records; First throws InvalidOperationException when no row has this id.
            // EntradaSaida and IndicaNotaPropria are constants. ExIdSku, the NF-e version and
            // QtdeItemContra come from the screen item, and every other field comes from the
            // database.
            NotaFiscal nota = context.GetEDM().LNF_NOTA_FISCAL_ITEM_SAIDA.Where(i => i.ID_NOTA_FISCAL_ITEM_SAIDA == id).Select(i => new NotaFiscal
            {
                IdNotaFiscalItem = i.ID_NOTA_FISCAL_ITEM_SAIDA,
                EntradaSaida = "Sa\u00edda",
                IndicaNotaPropria = true,
                NfNumero = i.LNF_NOTA_FISCAL_SAIDA.NF_NUMERO,
                NfSerie = i.LNF_NOTA_FISCAL_SAIDA.NF_SERIE,
                NfDanfeChave = i.LNF_NOTA_FISCAL_SAIDA.NF_DANFE_CHAVE,
                DataEmissao = i.LNF_NOTA_FISCAL_SAIDA.DATA_EMISSAO,
                VersaoNFeImportacaoNfRelacionada = versao,
                IdPfjDestinatario = i.LNF_NOTA_FISCAL_SAIDA.ID_PFJ_DESTINATARIO,
                CnpjCpfEmissor = i.LNF_NOTA_FISCAL_SAIDA.EMISSOR.CNPJ_CPF,
                IdIndicadorFiscalPfjEmissor = i.LNF_NOTA_FISCAL_SAIDA.EMISSOR.ID_INDICADOR_FISCAL_PFJ,
                IdRegimeTributarioEmissor = i.LNF_NOTA_FISCAL_SAIDA.EMISSOR.ID_REGIME_TRIBUTARIO,
                CnpjCpfDestinatario = i.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CNPJ_CPF,
                IdIndicadorFiscalPfjDestinatario = i.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.ID_INDICADOR_FISCAL_PFJ,
                IdRegimeTributarioDestinatario = i.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.ID_REGIME_TRIBUTARIO,
                IdFinalidade = i.ID_FINALIDADE_ITEM,
                IdOrigemMercadoria = i.ID_ORIGEM_MERCADORIA,
                IdUnidadeMedida = i.ID_UNIDADE_MEDIDA,
                ExIdItemFiscal = i.EX_ID_ITEM_FISCAL,
                ExIdSku = exIdSku,
                CodItemFiscal = i.COD_ITEM_FISCAL,
                DescItemFiscal = i.DESC_ITEM_FISCAL,
                Gtin = i.GTIN,
                QtdeItemContra = qtdeContra,
                QtdeItem = i.QTDE_ITEM,
                ValorItemOriginal = i.VALOR_ITEM_ORIGINAL
            }).First();
            // Turns the row's value into a per-unit value: a VALOR_ITEM_ORIGINAL of 30.00 with a
            // QTDE_ITEM of 3 gives 10.00. A QTDE_ITEM of 0 throws DivideByZeroException, which
            // OnSavingChanges reports in Erro.
            nota.ValorItemOriginal /= nota.QtdeItem;
            return nota;
        }

        /// <summary>The hook of the series look-up: the first commit adds no condition, so the query stays as it is.</summary>
        public static void OnLookingUpLookUpMvdDocumentoSerie(ref IQueryable<Beltaro.Adm.NF.BV.LookUpMvdDocumentoSerie> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        /// <summary>The hook of the bar-code look-up: the first commit adds no condition, so the query stays as it is.</summary>
        public static void OnLookingUpLookUpSkuCodigoBarras(ref IQueryable<LookUpSkuCodigoBarras> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }
    }

    /// <summary>
    /// An item of the related-invoice screen: the output invoice item with its fiscal item, quantity and values;
    /// QtdeItemContra starts as the item's quantity (both read QTDE_ITEM, as the service's excluded filters show);
    /// the other fields are the screen's own.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LnfNotaFiscalItem.EntityUniqueKey", IsUpdatable = true, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[LnfNotaFiscalItem];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LNF_NOTA_FISCAL_ITEM_SAIDA];EntityRelations[];EdmParentEntityName[LNF_NOTA_FISCAL_ITEM_SAIDA];IsIQueryable[false]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalItem")]
    public class LnfNotaFiscalItem : Beltaro.Data.Entity
    {
        /// <summary>
        /// Key of the output invoice item row that this screen item comes from. FillDetails matches
        /// it against the header's Id, and NotaOriginal reads the row by it.
        /// </summary>
        private long _IdNotaFiscalItem;
        private string _CodItemFiscal;
        private string _DescItemFiscal;
        private string _Gtin;
        /// <summary>
        /// Quantity read from QTDE_ITEM. NotaOriginal does not use this copy; it reads QTDE_ITEM
        /// from the database again.
        /// </summary>
        private decimal _QtdeItem;
        /// <summary>
        /// Quantity set against the original. OnSearchingReplacement starts it equal to QtdeItem,
        /// and NotaOriginal hands this value to the use case.
        /// </summary>
        private decimal _QtdeItemContra;
        /// <summary>
        /// Value from VALOR_ITEM_ORIGINAL as stored, not divided by the quantity; only
        /// NotaOriginal's own copy becomes a per-unit value.
        /// </summary>
        private decimal _ValorItemOriginal;
        /// <summary>
        /// Unit value read from VALOR_ITEM and discount read from VALOR_DESCONTO_ITEM; both are
        /// nullable.
        /// </summary>
        private decimal? _ValorItemUnitario;
        private decimal? _ValorDescontoItem;
        /// <summary>
        /// Selection flag: only items with Check set go into the invoice that OnSavingChanges
        /// issues.
        /// </summary>
        private bool _Check;
        /// <summary>
        /// Has no column behind it; NotaOriginal sets its own constant on the NotaFiscal instead of
        /// reading this.
        /// </summary>
        private string _EntradaSaida;
        /// <summary>
        /// Excluded as a filter and left at 0 by OnSearchingReplacement. The Association on
        /// LnfNotaFiscalItemList names this property as the item's side of the link.
        /// </summary>
        private long _Id;
        private int? _ExIdItemFiscal;
        private int? _ExIdBeltaro;
        /// <summary>
        /// Passed into NotaOriginal from the screen, not from the database.
        /// </summary>
        private int? _ExIdSku;
        private string _CodSku;
        private long _IdItemRomaneio;
        private bool _IndicaNotaPropria;
        /// <summary>
        /// Copied unchanged into the NotaFiscal that NotaOriginal builds.
        /// </summary>
        private string _VersaoNFeImportacaoNfRelacionada;
        /// <summary>
        /// Backing field of the view's key; a value is generated on first read when the field is
        /// empty.
        /// </summary>
        private System.Guid _entityUniqueKey;
        /// <summary>
        /// Back-reference to the owning header, set by AdjustHierarchyForSaving or by the client.
        /// </summary>
        private LnfNotaFiscal _LnfNotaFiscal;

        /// <summary>
        /// An item has no details of its own, so its flat list holds just the item.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object>() { this };
        }

        /// <summary>
        /// Nothing to reset, because the item composes no children.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Key of the original item, filterable on ID_NOTA_FISCAL_ITEM_SAIDA; DetailSearch compares
        /// it with the header's Id.
        /// </summary>
        [DataMember(Name = "IdNotaFiscalItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "IdNotaFiscalItem", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA")]
        public long IdNotaFiscalItem
        {
            get { return this._IdNotaFiscalItem; }
            set
            {
                if (!Equals(this._IdNotaFiscalItem, value))
                {
                    this.ValidateProperty("IdNotaFiscalItem", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalItem");
                    this._IdNotaFiscalItem = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalItem");
                }
            }
        }

        /// <summary>
        /// Fiscal item code from COD_ITEM_FISCAL, filterable under that column.
        /// </summary>
        [DataMember(Name = "CodItemFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "CodItemFiscal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL")]
        public string CodItemFiscal
        {
            get { return this._CodItemFiscal; }
            set
            {
                if (!Equals(this._CodItemFiscal, value))
                {
                    this.ValidateProperty("CodItemFiscal", value);
                    this.RaiseDataMemberChanging("CodItemFiscal");
                    this._CodItemFiscal = value;
                    this.RaiseDataMemberChanged("CodItemFiscal");
                }
            }
        }

        /// <summary>
        /// Fiscal item description from DESC_ITEM_FISCAL, filterable under that column.
        /// </summary>
        [DataMember(Name = "DescItemFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "DescItemFiscal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.DESC_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.DESC_ITEM_FISCAL")]
        public string DescItemFiscal
        {
            get { return this._DescItemFiscal; }
            set
            {
                if (!Equals(this._DescItemFiscal, value))
                {
                    this.ValidateProperty("DescItemFiscal", value);
                    this.RaiseDataMemberChanging("DescItemFiscal");
                    this._DescItemFiscal = value;
                    this.RaiseDataMemberChanged("DescItemFiscal");
                }
            }
        }

        /// <summary>
        /// GTIN read from the column of the same name and filterable by it.
        /// </summary>
        [DataMember(Name = "Gtin", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Gtin", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.GTIN];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.GTIN")]
        public string Gtin
        {
            get { return this._Gtin; }
            set
            {
                if (!Equals(this._Gtin, value))
                {
                    this.ValidateProperty("Gtin", value);
                    this.RaiseDataMemberChanging("Gtin");
                    this._Gtin = value;
                    this.RaiseDataMemberChanged("Gtin");
                }
            }
        }

        /// <summary>
        /// Item quantity from QTDE_ITEM; it is a non-nullable decimal, so searched rows never hold
        /// null here.
        /// </summary>
        [DataMember(Name = "QtdeItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "QtdeItem", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM")]
        public decimal QtdeItem
        {
            get { return this._QtdeItem; }
            set
            {
                if (!Equals(this._QtdeItem, value))
                {
                    this.ValidateProperty("QtdeItem", value);
                    this.RaiseDataMemberChanging("QtdeItem");
                    this._QtdeItem = value;
                    this.RaiseDataMemberChanged("QtdeItem");
                }
            }
        }

        /// <summary>
        /// Shares the QTDE_ITEM filter key with QtdeItem, so a filter on either one filters the
        /// same column, even though the two properties can hold different values once one of them
        /// is set.
        /// </summary>
        [DataMember(Name = "QtdeItemContra", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "QtdeItemContra", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM")]
        public decimal QtdeItemContra
        {
            get { return this._QtdeItemContra; }
            set
            {
                if (!Equals(this._QtdeItemContra, value))
                {
                    this.ValidateProperty("QtdeItemContra", value);
                    this.RaiseDataMemberChanging("QtdeItemContra");
                    this._QtdeItemContra = value;
                    this.RaiseDataMemberChanged("QtdeItemContra");
                }
            }
        }

        /// <summary>
        /// Value as read from VALOR_ITEM_ORIGINAL. NotaOriginal divides its own freshly read copy
        /// by the quantity; this one is left as stored.
        /// </summary>
        [DataMember(Name = "ValorItemOriginal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "ValorItemOriginal", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_ORIGINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_ORIGINAL")]
        public decimal ValorItemOriginal
        {
            get { return this._ValorItemOriginal; }
            set
            {
                if (!Equals(this._ValorItemOriginal, value))
                {
                    this.ValidateProperty("ValorItemOriginal", value);
                    this.RaiseDataMemberChanging("ValorItemOriginal");
                    this._ValorItemOriginal = value;
                    this.RaiseDataMemberChanged("ValorItemOriginal");
                }
            }
        }

        /// <summary>
        /// Nullable value read from VALOR_ITEM, filterable under that column.
        /// </summary>
        [DataMember(Name = "ValorItemUnitario", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "ValorItemUnitario", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM")]
        public decimal? ValorItemUnitario
        {
            get { return this._ValorItemUnitario; }
            set
            {
                if (!Equals(this._ValorItemUnitario, value))
                {
                    this.ValidateProperty("ValorItemUnitario", value);
                    this.RaiseDataMemberChanging("ValorItemUnitario");
                    this._ValorItemUnitario = value;
                    this.RaiseDataMemberChanged("ValorItemUnitario");
                }
            }
        }

        /// <summary>
        /// Nullable discount read from VALOR_DESCONTO_ITEM, filterable under that column.
        /// </summary>
        [DataMember(Name = "ValorDescontoItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "ValorDescontoItem", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_ITEM")]
        public decimal? ValorDescontoItem
        {
            get { return this._ValorDescontoItem; }
            set
            {
                if (!Equals(this._ValorDescontoItem, value))
                {
                    this.ValidateProperty("ValorDescontoItem", value);
                    this.RaiseDataMemberChanging("ValorDescontoItem");
                    this._ValorDescontoItem = value;
                    this.RaiseDataMemberChanged("ValorDescontoItem");
                }
            }
        }

        /// <summary>
        /// Excluded as a filter; OnSavingChanges issues the invoice only from the items where this
        /// is true.
        /// </summary>
        [DataMember(Name = "Check", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Check", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public bool Check
        {
            get { return this._Check; }
            set
            {
                if (!Equals(this._Check, value))
                {
                    this.ValidateProperty("Check", value);
                    this.RaiseDataMemberChanging("Check");
                    this._Check = value;
                    this.RaiseDataMemberChanged("Check");
                }
            }
        }

        /// <summary>
        /// Has no column, is excluded as a filter, and is null in searched rows.
        /// </summary>
        [DataMember(Name = "EntradaSaida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "EntradaSaida", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string EntradaSaida
        {
            get { return this._EntradaSaida; }
            set
            {
                if (!Equals(this._EntradaSaida, value))
                {
                    this.ValidateProperty("EntradaSaida", value);
                    this.RaiseDataMemberChanging("EntradaSaida");
                    this._EntradaSaida = value;
                    this.RaiseDataMemberChanged("EntradaSaida");
                }
            }
        }

        /// <summary>
        /// Not the key of this view (EntityUniqueKey is); it is excluded as a filter.
        /// </summary>
        [DataMember(Name = "Id", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public long Id
        {
            get { return this._Id; }
            set
            {
                if (!Equals(this._Id, value))
                {
                    this.ValidateProperty("Id", value);
                    this.RaiseDataMemberChanging("Id");
                    this._Id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }

        /// <summary>
        /// Has no column here and stays null in searched rows; NotaOriginal takes EX_ID_ITEM_FISCAL
        /// from the database instead.
        /// </summary>
        [DataMember(Name = "ExIdItemFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "ExIdItemFiscal", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? ExIdItemFiscal
        {
            get { return this._ExIdItemFiscal; }
            set
            {
                if (!Equals(this._ExIdItemFiscal, value))
                {
                    this.ValidateProperty("ExIdItemFiscal", value);
                    this.RaiseDataMemberChanging("ExIdItemFiscal");
                    this._ExIdItemFiscal = value;
                    this.RaiseDataMemberChanged("ExIdItemFiscal");
                }
            }
        }

        /// <summary>
        /// Has no column, is excluded as a filter, and is null in searched rows.
        /// </summary>
        [DataMember(Name = "ExIdBeltaro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "ExIdBeltaro", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? ExIdBeltaro
        {
            get { return this._ExIdBeltaro; }
            set
            {
                if (!Equals(this._ExIdBeltaro, value))
                {
                    this.ValidateProperty("ExIdBeltaro", value);
                    this.RaiseDataMemberChanging("ExIdBeltaro");
                    this._ExIdBeltaro = value;
                    this.RaiseDataMemberChanged("ExIdBeltaro");
                }
            }
        }

        /// <summary>
        /// Unlike ExIdItemFiscal, this screen value is the one NotaOriginal passes to the use case,
        /// so the client's value is what the use case receives.
        /// </summary>
        [DataMember(Name = "ExIdSku", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "ExIdSku", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? ExIdSku
        {
            get { return this._ExIdSku; }
            set
            {
                if (!Equals(this._ExIdSku, value))
                {
                    this.ValidateProperty("ExIdSku", value);
                    this.RaiseDataMemberChanging("ExIdSku");
                    this._ExIdSku = value;
                    this.RaiseDataMemberChanged("ExIdSku");
                }
            }
        }

        [DataMember(Name = "CodSku", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "CodSku", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string CodSku
        {
            get { return this._CodSku; }
            set
            {
                if (!Equals(this._CodSku, value))
                {
                    this.ValidateProperty("CodSku", value);
                    this.RaiseDataMemberChanging("CodSku");
                    this._CodSku = value;
                    this.RaiseDataMemberChanged("CodSku");
                }
            }
        }

        /// <summary>
        /// Non-nullable id with no column; searched rows hold 0.
        /// </summary>
        [DataMember(Name = "IdItemRomaneio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "IdItemRomaneio", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public long IdItemRomaneio
        {
            get { return this._IdItemRomaneio; }
            set
            {
                if (!Equals(this._IdItemRomaneio, value))
                {
                    this.ValidateProperty("IdItemRomaneio", value);
                    this.RaiseDataMemberChanging("IdItemRomaneio");
                    this._IdItemRomaneio = value;
                    this.RaiseDataMemberChanged("IdItemRomaneio");
                }
            }
        }

        /// <summary>
        /// Screen flag with no column; NotaOriginal sets IndicaNotaPropria to true on the
        /// NotaFiscal whatever this holds.
        /// </summary>
        [DataMember(Name = "IndicaNotaPropria", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "IndicaNotaPropria", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public bool IndicaNotaPropria
        {
            get { return this._IndicaNotaPropria; }
            set
            {
                if (!Equals(this._IndicaNotaPropria, value))
                {
                    this.ValidateProperty("IndicaNotaPropria", value);
                    this.RaiseDataMemberChanging("IndicaNotaPropria");
                    this._IndicaNotaPropria = value;
                    this.RaiseDataMemberChanged("IndicaNotaPropria");
                }
            }
        }

        /// <summary>
        /// Excluded as a filter; NotaOriginal passes it into the NotaFiscal unchanged.
        /// </summary>
        [DataMember(Name = "VersaoNFeImportacaoNfRelacionada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "VersaoNFeImportacaoNfRelacionada", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string VersaoNFeImportacaoNfRelacionada
        {
            get { return this._VersaoNFeImportacaoNfRelacionada; }
            set
            {
                if (!Equals(this._VersaoNFeImportacaoNfRelacionada, value))
                {
                    this.ValidateProperty("VersaoNFeImportacaoNfRelacionada", value);
                    this.RaiseDataMemberChanging("VersaoNFeImportacaoNfRelacionada");
                    this._VersaoNFeImportacaoNfRelacionada = value;
                    this.RaiseDataMemberChanged("VersaoNFeImportacaoNfRelacionada");
                }
            }
        }

        /// <summary>
        /// Key of the view: a Guid made by the object itself rather than read from the database, so
        /// two instances differ even when they copy the same row.
        /// </summary>
        [DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [Editable(true)]
        [Display(AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public System.Guid EntityUniqueKey
        {
            get
            {
                // IsNullOrEmpty is the project's extension. When it reports the key empty, a new
                // Guid is made and stored, so every later read returns the same value.
                if (_entityUniqueKey.IsNullOrEmpty())
                    _entityUniqueKey = System.Guid.NewGuid();
                return _entityUniqueKey;
            }
            set
            {
                // Compares with the field directly, not through the getter, so setting the key
                // generates nothing; otherwise it follows the same validate, notify, store, notify
                // order as the other setters.
                if (_entityUniqueKey != value)
                {
                    this.ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    _entityUniqueKey = value;
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }

        /// <summary>
        /// Navigation to the owning header; it is included in results but ignored by XML and SOAP
        /// serialization.
        /// </summary>
        [DataMember(Name = "LnfNotaFiscal", EmitDefaultValue = true)]
        [Include]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        public LnfNotaFiscal LnfNotaFiscal
        {
            get { return this._LnfNotaFiscal; }
            // Reference comparison: only a different header object raises PropertyChanged. This
            // link raises no validation and no changing notice.
            set { if (this._LnfNotaFiscal != value) { this._LnfNotaFiscal = value; this.RaisePropertyChanged("LnfNotaFiscal"); } }
        }

        /// <summary>The items of the search: the output invoice items that the Entity SQL condition selects.</summary>
        public static IQueryable<LnfNotaFiscalItem> OnSearchingReplacement(Beltaro.Administrativo.BM.BeltaroAdministrativo context, string where, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Reads the same rows as the header's search but projects every column the screen
            // shows. QtdeItemContra begins as QTDE_ITEM, so by default the whole quantity is set
            // against the original. A null or empty condition matches all rows, and null
            // parameters become an empty array.
            return context.LNF_NOTA_FISCAL_ITEM_SAIDA.Where(where.IsNullOrEmpty() ? "true" : where, (parameters ?? new List<ObjectParameter>()).ToArray())
                .Select(e => new LnfNotaFiscalItem
                {
                    IdNotaFiscalItem = e.ID_NOTA_FISCAL_ITEM_SAIDA,
                    CodItemFiscal = e.COD_ITEM_FISCAL,
                    DescItemFiscal = e.DESC_ITEM_FISCAL,
                    Gtin = e.GTIN,
                    QtdeItem = e.QTDE_ITEM,
                    QtdeItemContra = e.QTDE_ITEM,
                    ValorItemOriginal = e.VALOR_ITEM_ORIGINAL,
                    ValorItemUnitario = e.VALOR_ITEM,
                    ValorDescontoItem = e.VALOR_DESCONTO_ITEM,
                    Check = false // the view's column is the constant false (the service's excluded filters pair Check with "false")
                });
        }
    }
}
