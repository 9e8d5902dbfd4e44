/*
 * Models one outbound invoice item as a read-only row of the split screen, with its invoice and
 * its item shares, for WCF RIA Services and serialization. The scalar properties hold the item's
 * columns, each setter goes through the base row's SetMember, and CreateMetaDataMaps ties them to
 * LNF_NOTA_FISCAL_ITEM_SAIDA and its foreign keys. The detail methods work on the loaded share
 * list: FillDetails loads it only while it is empty, ResetDetails empties it so a later
 * FillDetails reads again, GetFlatEntities flattens what is loaded, and AdjustHierarchyForSaving
 * links the shares that arrive in a change set. LoadParent reads the invoice separately through
 * the service.
 */
namespace Beltaro.Adm.NF.BV.RateioNotaFiscalSaida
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
    /// An item of an outbound invoice (LNF_NOTA_FISCAL_ITEM_SAIDA) as the split screen shows it, read only (the fields the
    /// service's filters name, with ValorTotal, which only the service's business filter reads), with its item shares.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Item];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdNotaFiscalItemSaida];ReadOnly[false];Entities[LNF_NOTA_FISCAL_ITEM_SAIDA:IdNotaFiscalItemSaida|PRD_ITEM_FISCAL:IdItemFiscal|LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade];SubQueryInfo[Select 1 From #ParentAlias#.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ITEM_SAIDA];EntityRelations[LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)];EdmParentEntityName[LNF_NOTA_FISCAL_SAIDA];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalItemSaida")]
    public class LnfNotaFiscalItemSaida : NotaFiscalViewRow
    {
        /// <summary>
        /// Chains to the setDefaults overload with true, so ValorTotal starts at 0, the same value
        /// as the DefaultValue[0] in its FunctionalPoint.
        /// </summary>
        public LnfNotaFiscalItemSaida() : this(true)
        {
        }

        /// <param name="setDefaults">true starts ValorTotal at its default, 0; false leaves it null (the service's blank templates).</param>
        public LnfNotaFiscalItemSaida(bool setDefaults)
        {
            if (setDefaults)
                this.ValorTotal = 0;
        }

        /// <summary>Loads the invoice of this item (by IdNotaFiscalSaida) without its details; null when none matches.</summary>
        public void LoadParent(RateioNotaFiscalSaidaDomainService context)
        {
            // DetailSearch builds a serialized search on the LnfNotaFiscalSaida view whose
            // IdNotaFiscalSaida equals this item's; null as the last argument adds no caller
            // search, unlike FillDetails, which forwards its own.
            string search = DeclaracaoImportacaoDomainService.DetailSearch("LnfNotaFiscalSaida", "IdNotaFiscalSaida", IdNotaFiscalSaida, null);
            // The service query applies its own authorization and IsSecure handling, and
            // FirstOrDefault runs it at once. The assignment replaces any invoice already held,
            // and the setter raises PropertyChanged only when the reference changes.
            this.LnfNotaFiscalSaida = context.GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(search, "").FirstOrDefault();
        }

        /// <summary>This item followed by its item shares.</summary>
        public virtual List<object> GetFlatEntities()
        {
            // The item comes first, then each loaded share's own flat list in list order; with no
            // shares loaded, the list getter hands back an empty list and the result is just this
            // item.
            List<object> entities = new List<object>() { this };
            foreach (LnfNotaFiscalItemRateio rateio in LnfNotaFiscalItemRateioList)
                entities.AddRange(rateio.GetFlatEntities());
            return entities;
        }

        /// <summary>Drops the loaded item shares (after their own details), so FillDetails reads them again.</summary>
        public virtual void ResetDetails()
        {
            // The children are reset while the list is still held, because nulling the list first
            // would make the loop run over a fresh empty list and leave the shares' own details in
            // place.
            foreach (LnfNotaFiscalItemRateio rateio in LnfNotaFiscalItemRateioList)
                rateio.ResetDetails();
            // Null makes the getter create a new empty list on its next read, which lets the
            // Count() == 0 check in FillDetails pass again.
            LnfNotaFiscalItemRateioList = null;
        }

        /// <summary>Loads the item shares when none is loaded yet (viewNames null or naming LnfNotaFiscalItemRateio); a positive take reads at most take rows.</summary>
        public virtual void FillDetails(RateioNotaFiscalSaidaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // A null viewNames means every detail view. Shares already loaded are kept, so a
            // second call with another search or take changes nothing until ResetDetails has run.
            if ((viewNames == null || viewNames.Contains("LnfNotaFiscalItemRateio")) && LnfNotaFiscalItemRateioList.Count() == 0)
            {
                // The search ANDs the key of this item with the caller's serializedEntitySearch,
                // which may be null.
                string search = DeclaracaoImportacaoDomainService.DetailSearch("LnfNotaFiscalItemRateio", "IdNotaFiscalItemSaida", IdNotaFiscalItemSaida, serializedEntitySearch);
                // A positive take uses the service's paged query from row 0, so take 5 over 12
                // matching shares loads 5; take 0 or less reads all of them. ToArray runs the
                // query now, so later enumerations do not query again.
                LnfNotaFiscalItemRateioList = (take > 0 ? context.GetPagedLnfNotaFiscalItemRateio(search, 0, take, jEntitySearch) : context.GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(search, jEntitySearch)).ToArray();
            }
        }

        /// <summary>Links the item shares sent in the change set for this item (no associations yet, same IdNotaFiscalItemSaida) to it; true when associations were written.</summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // LinkDetails is given the test for shares in the change set that have no item
            // reference yet and carry this item's key, whether the list is empty now, a setter for
            // the list, a lambda that points each share back at this item, and the names of both
            // ends of the association.
            return DeclaracaoImportacaoDomainService.LinkDetails<LnfNotaFiscalItemRateio>(entity, changeSet, e => e.LnfNotaFiscalItemSaida == null && e.IdNotaFiscalItemSaida == IdNotaFiscalItemSaida,
                LnfNotaFiscalItemRateioList.Count() == 0, l => LnfNotaFiscalItemRateioList = l, e => e.LnfNotaFiscalItemSaida = this, "LnfNotaFiscalItemSaida", "LnfNotaFiscalItemRateioList", null);
        }

        private long _IdNotaFiscalItemSaida;

        /// <summary>
        /// The view's key: [Key] for RIA, the same column as the PrimaryKeys of the class attribute
        /// and as the map entry that alone has IsKey true in CreateMetaDataMaps.
        /// </summary>
        [DataMember(Name = "IdNotaFiscalItemSaida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Item Saida", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA")]
        public long IdNotaFiscalItemSaida
        {
            get { return this._IdNotaFiscalItemSaida; }
            // Each setter hands SetMember the backing field by ref, the new value and its own
            // property name, the same name its DataMember uses; renaming a property means renaming
            // that string too.
            set { this.SetMember(ref this._IdNotaFiscalItemSaida, value, "IdNotaFiscalItemSaida"); }
        }

        private long _IdNotaFiscalSaida;

        /// <summary>
        /// The foreign key to the invoice. Its FilterDataKey and EdmKey go through
        /// LNF_NOTA_FISCAL_SAIDA to the parent's key column, and the LnfNotaFiscalSaida association
        /// below joins on this property.
        /// </summary>
        [DataMember(Name = "IdNotaFiscalSaida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Saida", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA")]
        public long IdNotaFiscalSaida
        {
            get { return this._IdNotaFiscalSaida; }
            set { this.SetMember(ref this._IdNotaFiscalSaida, value, "IdNotaFiscalSaida"); }
        }

        private int? _IdItemFiscal;

        /// <summary>
        /// A nullable foreign key to PRD_ITEM_FISCAL, shown as a LookUpTextBox; IsNull[true]
        /// matches its int? type.
        /// </summary>
        [DataMember(Name = "IdItemFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Item Fiscal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[LookUpTextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.PRD_ITEM_FISCAL.ID_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.PRD_ITEM_FISCAL.ID_ITEM_FISCAL")]
        public int? IdItemFiscal
        {
            get { return this._IdItemFiscal; }
            set { this.SetMember(ref this._IdItemFiscal, value, "IdItemFiscal"); }
        }

        private int _IdOperacaoFinalidade;

        /// <summary>
        /// A required foreign key to LCF_OPERACAO_FINALIDADE, also a LookUpTextBox; it is an int,
        /// so IsNull[false] applies and an unset row carries 0.
        /// </summary>
        [DataMember(Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Operacao Finalidade", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[LookUpTextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        public int IdOperacaoFinalidade
        {
            get { return this._IdOperacaoFinalidade; }
            set { this.SetMember(ref this._IdOperacaoFinalidade, value, "IdOperacaoFinalidade"); }
        }

        private string _CodItemFiscal;

        /// <summary>
        /// From here on the columns belong to the item row itself, so their FilterDataKey and
        /// EdmKey are only one level deep: LNF_NOTA_FISCAL_ITEM_SAIDA and then the column.
        /// </summary>
        [DataMember(Name = "CodItemFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL")]
        public string CodItemFiscal
        {
            get { return this._CodItemFiscal; }
            set { this.SetMember(ref this._CodItemFiscal, value, "CodItemFiscal"); }
        }

        private string _DescItemFiscal;

        [DataMember(Name = "DescItemFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.DESC_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.DESC_ITEM_FISCAL")]
        public string DescItemFiscal
        {
            get { return this._DescItemFiscal; }
            set { this.SetMember(ref this._DescItemFiscal, value, "DescItemFiscal"); }
        }

        private int? _ExIdItemFiscal;

        /// <summary>
        /// A plain int? column shown in a TextBox, not a lookup, and CreateMetaDataMaps gives it no
        /// foreign key entry.
        /// </summary>
        [DataMember(Name = "ExIdItemFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Ex Id Item Fiscal", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.EX_ID_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.EX_ID_ITEM_FISCAL")]
        public int? ExIdItemFiscal
        {
            get { return this._ExIdItemFiscal; }
            set { this.SetMember(ref this._ExIdItemFiscal, value, "ExIdItemFiscal"); }
        }

        private bool _IndicaTotalNf;

        /// <summary>
        /// A non-nullable bool, so IsNull[false], and a new row holds false until it is set.
        /// </summary>
        [DataMember(Name = "IndicaTotalNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indica Total NF", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.INDICA_TOTAL_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.INDICA_TOTAL_NF")]
        public bool IndicaTotalNf
        {
            get { return this._IndicaTotalNf; }
            set { this.SetMember(ref this._IndicaTotalNf, value, "IndicaTotalNf"); }
        }

        private decimal? _ValorItem;

        /// <summary>
        /// Amount columns are decimal? with a NumericTextBox, where null means no amount; the
        /// inbound service's item query counts such a null as 0 when it totals ValorTotal.
        /// </summary>
        [DataMember(Name = "ValorItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Item", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[NumericTextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM")]
        public decimal? ValorItem
        {
            get { return this._ValorItem; }
            set { this.SetMember(ref this._ValorItem, value, "ValorItem"); }
        }

        private decimal? _ValorFrete;

        [DataMember(Name = "ValorFrete", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Frete", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[NumericTextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_FRETE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_FRETE")]
        public decimal? ValorFrete
        {
            get { return this._ValorFrete; }
            set { this.SetMember(ref this._ValorFrete, value, "ValorFrete"); }
        }

        private decimal? _ValorSeguro;

        [DataMember(Name = "ValorSeguro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Seguro", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[NumericTextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_SEGURO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_SEGURO")]
        public decimal? ValorSeguro
        {
            get { return this._ValorSeguro; }
            set { this.SetMember(ref this._ValorSeguro, value, "ValorSeguro"); }
        }

        private decimal? _ValorDespesa;

        [DataMember(Name = "ValorDespesa", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Despesa", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[NumericTextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESPESA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESPESA")]
        public decimal? ValorDespesa
        {
            get { return this._ValorDespesa; }
            set { this.SetMember(ref this._ValorDespesa, value, "ValorDespesa"); }
        }

        private decimal? _ValorDescontoItem;

        /// <summary>
        /// Item-level and invoice-level discounts are separate columns, and the inbound service's
        /// total subtracts both.
        /// </summary>
        [DataMember(Name = "ValorDescontoItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Desconto Item", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[NumericTextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_ITEM")]
        public decimal? ValorDescontoItem
        {
            get { return this._ValorDescontoItem; }
            set { this.SetMember(ref this._ValorDescontoItem, value, "ValorDescontoItem"); }
        }

        private decimal? _ValorDescontoNf;

        [DataMember(Name = "ValorDescontoNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Desconto NF", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[NumericTextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_NF")]
        public decimal? ValorDescontoNf
        {
            get { return this._ValorDescontoNf; }
            set { this.SetMember(ref this._ValorDescontoNf, value, "ValorDescontoNf"); }
        }

        private decimal? _ValorAcrescimoItem;

        /// <summary>
        /// Item-level and invoice-level additions are separate columns as well, and that total adds
        /// both, together with the added tax below.
        /// </summary>
        [DataMember(Name = "ValorAcrescimoItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Acréscimo Item", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[NumericTextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_ITEM")]
        public decimal? ValorAcrescimoItem
        {
            get { return this._ValorAcrescimoItem; }
            set { this.SetMember(ref this._ValorAcrescimoItem, value, "ValorAcrescimoItem"); }
        }

        private decimal? _ValorAcrescimoNf;

        [DataMember(Name = "ValorAcrescimoNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Acréscimo NF", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[NumericTextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_NF")]
        public decimal? ValorAcrescimoNf
        {
            get { return this._ValorAcrescimoNf; }
            set { this.SetMember(ref this._ValorAcrescimoNf, value, "ValorAcrescimoNf"); }
        }

        private decimal? _ValorImpostoAgregado;

        [DataMember(Name = "ValorImpostoAgregado", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Imposto Agregado", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[NumericTextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IMPOSTO_AGREGADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IMPOSTO_AGREGADO")]
        public decimal? ValorImpostoAgregado
        {
            get { return this._ValorImpostoAgregado; }
            set { this.SetMember(ref this._ValorImpostoAgregado, value, "ValorImpostoAgregado"); }
        }

        /// <summary>
        /// DefaultValue[0] in the FunctionalPoint agrees with the constructor's 0;
        /// ExcludedAsFilter[true], with FilterDataKey[0] and EdmKey "0", marks it in the attributes
        /// as having no column of its own.
        /// </summary>
        private decimal? _ValorTotal;

        /// <summary>The item's total: not a column (no map), filtered only through the service's business filter.</summary>
        [DataMember(Name = "ValorTotal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Total", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];DefaultValue[0];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal? ValorTotal
        {
            get { return this._ValorTotal; }
            set { this.SetMember(ref this._ValorTotal, value, "ValorTotal"); }
        }

        /// <summary>
        /// [Include] has RIA send the loaded invoice along with the item; XmlIgnore and SoapIgnore
        /// keep it out of XML output, while DataMember keeps it in data contract serialization.
        /// </summary>
        private LnfNotaFiscalSaida _LnfNotaFiscalSaida;

        /// <summary>The invoice of this item, when loaded (LoadParent or the save's hierarchy); setting it leaves IdNotaFiscalSaida as is.</summary>
        [DataMember(Name = "LnfNotaFiscalSaida", EmitDefaultValue = true)]
        [Include]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        [Association("FK_LnfNotaFiscalSaida_LnfNotaFiscalItemSaida", "IdNotaFiscalSaida", "IdNotaFiscalSaida", IsForeignKey = true)]
        public LnfNotaFiscalSaida LnfNotaFiscalSaida
        {
            get { return this._LnfNotaFiscalSaida; }
            set
            {
                // Compares references only: the same instance raises nothing, while a different
                // object for the same invoice still counts as a change and raises the notice.
                if (!object.ReferenceEquals(this._LnfNotaFiscalSaida, value))
                {
                    this._LnfNotaFiscalSaida = value;
                    this.RaisePropertyChanged("LnfNotaFiscalSaida");
                }
            }
        }

        /// <summary>
        /// [Composition] makes the shares part of the item for RIA, so their changes go in the same
        /// change set as the item; IsForeignKey false because the key that joins them is stored on
        /// each share.
        /// </summary>
        private IEnumerable<LnfNotaFiscalItemRateio> _LnfNotaFiscalItemRateioList;

        /// <summary>The item shares of this item (composition on IdNotaFiscalItemSaida); never null.</summary>
        [DataMember(Name = "LnfNotaFiscalItemRateioList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Include]
        [Composition]
        [Association("FK_LnfNotaFiscalItemSaida_LnfNotaFiscalItemRateio", "IdNotaFiscalItemSaida", "IdNotaFiscalItemSaida", IsForeignKey = false)]
        [XmlIgnore]
        [SoapIgnore]
        public IEnumerable<LnfNotaFiscalItemRateio> LnfNotaFiscalItemRateioList
        {
            // While the field is null, the first read stores a new empty List in it, so callers
            // need no null check. That read sets the field directly and raises no PropertyChanged.
            get { return this._LnfNotaFiscalItemRateioList ?? (this._LnfNotaFiscalItemRateioList = new List<LnfNotaFiscalItemRateio>()); }
            set
            {
                // After FillDetails the stored sequence is an array, not a List, so code must not
                // assume List<T>; a new sequence with the same shares still raises the notice.
                if (!object.ReferenceEquals(this._LnfNotaFiscalItemRateioList, value))
                {
                    this._LnfNotaFiscalItemRateioList = value;
                    this.RaisePropertyChanged("LnfNotaFiscalItemRateioList");
                }
            }
        }

        /// <summary>Maps the view to LNF_NOTA_FISCAL_ITEM_SAIDA (ValorTotal is no column).</summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class's maps and puts this view's entries on the
            // LNF_NOTA_FISCAL_ITEM_SAIDA entry, reusing the base's entry for that set when it has
            // one.
            var metadataInfo = base.CreateMetaDataMaps();
            var metadata = metadataInfo.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA").FirstOrDefault();
            if (metadata == null)
            {
                // Otherwise it creates the entry for the set, typed to the BM entity, and adds it
                // to the list before filling it; the entry is a reference, so filling it after Add
                // still changes the one in metadataInfo.
                metadata = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_SAIDA), QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA" };
                metadataInfo.Add(metadata);
            }
            // Source is this view's property and Target is the column on the item's set; the key
            // entry is the only one with IsKey true.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA", Source = "IdNotaFiscalItemSaida", Target = "ID_NOTA_FISCAL_ITEM_SAIDA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            // The three foreign keys (invoice, fiscal item and operation purpose) have IsFK true
            // and name the related set and navigation in QualifiedEntitySetName and
            // RelationPropertyName, while Target stays the item's own column.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA", Source = "IdNotaFiscalSaida", Target = "ID_NOTA_FISCAL_SAIDA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.PRD_ITEM_FISCAL.ID_ITEM_FISCAL", Source = "IdItemFiscal", Target = "ID_ITEM_FISCAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.PRD_ITEM_FISCAL", RelationPropertyName = "PRD_ITEM_FISCAL" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", Source = "IdOperacaoFinalidade", Target = "ID_OPERACAO_FINALIDADE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" });
            // The rest are the item's own columns, one per scalar property and in the properties'
            // display order; ValorTotal gets none.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL", Source = "CodItemFiscal", Target = "COD_ITEM_FISCAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.DESC_ITEM_FISCAL", Source = "DescItemFiscal", Target = "DESC_ITEM_FISCAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.EX_ID_ITEM_FISCAL", Source = "ExIdItemFiscal", Target = "EX_ID_ITEM_FISCAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.INDICA_TOTAL_NF", Source = "IndicaTotalNf", Target = "INDICA_TOTAL_NF", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM", Source = "ValorItem", Target = "VALOR_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_FRETE", Source = "ValorFrete", Target = "VALOR_FRETE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_SEGURO", Source = "ValorSeguro", Target = "VALOR_SEGURO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESPESA", Source = "ValorDespesa", Target = "VALOR_DESPESA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_ITEM", Source = "ValorDescontoItem", Target = "VALOR_DESCONTO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_NF", Source = "ValorDescontoNf", Target = "VALOR_DESCONTO_NF", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_ITEM", Source = "ValorAcrescimoItem", Target = "VALOR_ACRESCIMO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_NF", Source = "ValorAcrescimoNf", Target = "VALOR_ACRESCIMO_NF", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IMPOSTO_AGREGADO", Source = "ValorImpostoAgregado", Target = "VALOR_IMPOSTO_AGREGADO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            // Returns the base list, which now holds the entry with these 17 maps added.
            return metadataInfo;
        }
    }
}
