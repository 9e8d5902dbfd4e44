/*
 * Defines three read-only row shapes that flatten an invoice item, an invoice share and an item
 * share together with columns of the invoice they belong to, so each can be shown, filtered and
 * exported as one flat row. Every property is a private backing field plus a getter that reads it
 * and a setter that hands it by reference, with the property's own name, to SetMember from
 * NotaFiscalViewRow. The attributes carry the mapping. The publication view and field attributes
 * bind each class to a root entity and each property to a dotted navigation path, the
 * FunctionalPoint strings repeat that same path as the filter key and mark every column
 * IsEditable[false], and Display Order fixes the column sequence. All three classes end with the
 * same four invoice columns, reached in one hop from the item and the share and in two hops from
 * the item share.
 */
namespace Beltaro.Adm.NF.BV.RateioNotaFiscalSaida
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>The invoice items flattened with their invoice (LNF_NOTA_FISCAL_ITEM_SAIDA joined to LNF_NOTA_FISCAL_SAIDA), for the detail grid's export and report. Read only.</summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfNotaFiscalItemSaidaParentComposition];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[true];Entities[];SubQueryInfo[];EdmEntityName[LNF_NOTA_FISCAL_ITEM_SAIDA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalItemSaidaParentComposition")]
    public class LnfNotaFiscalItemSaidaParentComposition : NotaFiscalViewRow
    {
        /// <summary>
        /// Row key of the item view. It is the only property in this class with [Key], and its
        /// EdmKey path is the same string as the class's PrimaryKeys, so renaming the column means
        /// touching both places. As a non-nullable long, an unset row reads 0.
        /// </summary>
        private long _IdNotaFiscalItemSaida;

        /// <summary>
        /// FunctionalPoint gives IsNull[false] here and IsNull[true] on every other column of this
        /// class. Display Order 0 puts the key in the first column.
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
            // Every setter in the file passes a literal name equal to its property name as the
            // last argument. A rename of the property has to change that string as well, because
            // the compiler does not tie them together.
            set { this.SetMember(ref this._IdNotaFiscalItemSaida, value, "IdNotaFiscalItemSaida"); }
        }

        /// <summary>
        /// Invoice id taken through one hop, from the item to LNF_NOTA_FISCAL_SAIDA. It is a
        /// non-nullable long here, so a row without it holds 0 rather than null. In the invoice
        /// share class the same id is declared long?, so code shared by both views cannot assume
        /// one type.
        /// </summary>
        private long _IdNotaFiscalSaida;

        /// <summary>
        /// Display Order 1 keeps the parent id right after the key, the same slot the parent id
        /// takes in the other two classes.
        /// </summary>
        [DataMember(Name = "IdNotaFiscalSaida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Saida", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA")]
        public long IdNotaFiscalSaida
        {
            get { return this._IdNotaFiscalSaida; }
            set { this.SetMember(ref this._IdNotaFiscalSaida, value, "IdNotaFiscalSaida"); }
        }

        /// <summary>
        /// Read straight from the item table. Its two-segment path, root entity then column, has no
        /// navigation hop, unlike the invoice columns further down, which carry a middle segment.
        /// </summary>
        private string _CodItemFiscal;

        /// <summary>
        /// The item share class exposes this same code through its item, at the same Order 2. Both
        /// views therefore show the item code in the third column.
        /// </summary>
        [DataMember(Name = "CodItemFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código Item Fiscal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL")]
        public string CodItemFiscal
        {
            get { return this._CodItemFiscal; }
            set { this.SetMember(ref this._CodItemFiscal, value, "CodItemFiscal"); }
        }

        /// <summary>
        /// Item description, taken from the item table alone. The item share class carries
        /// CodItemFiscal but not this description, so a report built on item shares cannot show it
        /// without another lookup.
        /// </summary>
        private string _DescItemFiscal;

        /// <summary>
        /// An empty Description and GroupName are given on every column in the file. Only Name and
        /// Order differ between the Display attributes here.
        /// </summary>
        [DataMember(Name = "DescItemFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição Item Fiscal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.DESC_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.DESC_ITEM_FISCAL")]
        public string DescItemFiscal
        {
            get { return this._DescItemFiscal; }
            set { this.SetMember(ref this._DescItemFiscal, value, "DescItemFiscal"); }
        }

        /// <summary>
        /// Value of this single item, nullable, taken from its own column. Nothing in this class
        /// relates it to ValorTotalNf; both are passed through as stored.
        /// </summary>
        private decimal? _ValorItem;

        /// <summary>
        /// IsMeasure[false] is set on this column as on every column in the file, including the
        /// money and percentage ones.
        /// </summary>
        [DataMember(Name = "ValorItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Item", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM")]
        public decimal? ValorItem
        {
            get { return this._ValorItem; }
            set { this.SetMember(ref this._ValorItem, value, "ValorItem"); }
        }

        /// <summary>
        /// First of the four invoice columns that all three classes share, with identical labels
        /// and types. Only the Display Order differs: 5 to 8 here, 8 to 11 in the invoice share
        /// class and 12 to 15 in the item share class.
        /// </summary>
        private long? _NfNumero;

        /// <summary>
        /// EmitDefaultValue is true on every DataMember here. A null number is therefore still
        /// written out by the data contract serializer instead of being left out of the message.
        /// </summary>
        [DataMember(Name = "NfNumero", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Número", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.NF_NUMERO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.NF_NUMERO")]
        public long? NfNumero
        {
            get { return this._NfNumero; }
            set { this.SetMember(ref this._NfNumero, value, "NfNumero"); }
        }

        /// <summary>
        /// Series as a string. Because it is a reference type, null and an empty string stay
        /// distinct values on the row.
        /// </summary>
        private string _NfSerie;

        [DataMember(Name = "NfSerie", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Série", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.NF_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.NF_SERIE")]
        public string NfSerie
        {
            get { return this._NfSerie; }
            set { this.SetMember(ref this._NfSerie, value, "NfSerie"); }
        }

        /// <summary>
        /// Emission date, nullable, so an invoice with no date gives null. In the two share classes
        /// the competence date is a plain DateTime instead, and it has no null state.
        /// </summary>
        private DateTime? _DataEmissao;

        [DataMember(Name = "DataEmissao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data de Emissão", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.DATA_EMISSAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.DATA_EMISSAO")]
        public DateTime? DataEmissao
        {
            get { return this._DataEmissao; }
            set { this.SetMember(ref this._DataEmissao, value, "DataEmissao"); }
        }

        /// <summary>
        /// Invoice total repeated on every item row of that invoice. Summing this column over rows
        /// counts the total once per item. For example, an invoice totalling 300 with three items
        /// shows 300 on each of its three rows, and the column sums to 900.
        /// </summary>
        private decimal? _ValorTotalNf;

        [DataMember(Name = "ValorTotalNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Total NF", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF")]
        public decimal? ValorTotalNf
        {
            get { return this._ValorTotalNf; }
            set { this.SetMember(ref this._ValorTotalNf, value, "ValorTotalNf"); }
        }
    }

    /// <summary>The invoice shares flattened with their invoice (LNF_NOTA_FISCAL_RATEIO joined to LNF_NOTA_FISCAL_SAIDA), for the share grid's export and report. Read only.</summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfNotaFiscalRateioParentComposition];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[true];Entities[];SubQueryInfo[];EdmEntityName[LNF_NOTA_FISCAL_RATEIO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalRateioParentComposition")]
    public class LnfNotaFiscalRateioParentComposition : NotaFiscalViewRow
    {
        /// <summary>
        /// Row key of the invoice share view. It is the only [Key] in this class and matches the
        /// class's PrimaryKeys path, LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO.
        /// </summary>
        private long _IdNotaFiscalRateio;

        [DataMember(Name = "IdNotaFiscalRateio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Rateio", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO")]
        public long IdNotaFiscalRateio
        {
            get { return this._IdNotaFiscalRateio; }
            set { this.SetMember(ref this._IdNotaFiscalRateio, value, "IdNotaFiscalRateio"); }
        }

        /// <summary>
        /// Parent invoice id through one hop, declared long? here. A share row whose invoice link
        /// is empty carries null instead of the 0 the item view would show.
        /// </summary>
        private long? _IdNotaFiscalSaida;

        [DataMember(Name = "IdNotaFiscalSaida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Saida", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA")]
        public long? IdNotaFiscalSaida
        {
            get { return this._IdNotaFiscalSaida; }
            set { this.SetMember(ref this._IdNotaFiscalSaida, value, "IdNotaFiscalSaida"); }
        }

        /// <summary>
        /// Branch name reached through TBC_FILIAL from the share. This view shows only the name,
        /// while the item share view also shows the branch code, at Order 3.
        /// </summary>
        private string _NomeFilial;

        /// <summary>
        /// The label "Filial" is the same one the item share class uses for its NomeFilial, so
        /// exported headers match across the two views.
        /// </summary>
        [DataMember(Name = "NomeFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RATEIO.TBC_FILIAL.NOME_FILIAL")]
        public string NomeFilial
        {
            get { return this._NomeFilial; }
            set { this.SetMember(ref this._NomeFilial, value, "NomeFilial"); }
        }

        /// <summary>
        /// Account description reached through FIN_CONTA. Only the description appears here. The
        /// item share class adds ContaFinanceira with the code, so the two share views differ in
        /// width.
        /// </summary>
        private string _DescContaFinanceira;

        [DataMember(Name = "DescContaFinanceira", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Conta Financeira", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.DESC_CONTA_FINANCEIRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.DESC_CONTA_FINANCEIRA")]
        public string DescContaFinanceira
        {
            get { return this._DescContaFinanceira; }
            set { this.SetMember(ref this._DescContaFinanceira, value, "DescContaFinanceira"); }
        }

        /// <summary>
        /// Result centre description through CTB_CENTRO_RESULTADO. As with the account, this view
        /// shows no matching code column.
        /// </summary>
        private string _DescCentroResultado;

        [DataMember(Name = "DescCentroResultado", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Centro de Resultado", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO")]
        public string DescCentroResultado
        {
            get { return this._DescCentroResultado; }
            set { this.SetMember(ref this._DescCentroResultado, value, "DescCentroResultado"); }
        }

        /// <summary>
        /// Competence date read from the share's own column. It is declared as a non-nullable
        /// DateTime, so a row with no value holds DateTime.MinValue, and filters or exports see
        /// that value rather than a blank.
        /// </summary>
        private DateTime _DataCompetencia;

        [DataMember(Name = "DataCompetencia", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data de Competência", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.DATA_COMPETENCIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RATEIO.DATA_COMPETENCIA")]
        public DateTime DataCompetencia
        {
            get { return this._DataCompetencia; }
            set { this.SetMember(ref this._DataCompetencia, value, "DataCompetencia"); }
        }

        /// <summary>
        /// Share percentage, non-nullable, so an unset row holds 0. The value passes through as
        /// stored, with no scaling or rounding in this class.
        /// </summary>
        private decimal _PercentualRateio;

        /// <summary>
        /// Labelled just "Percentual". The item share class uses the same label for
        /// PercentualRateioItem, so the header alone does not show which view a grid comes from.
        /// </summary>
        [DataMember(Name = "PercentualRateio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Percentual", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.PERCENTUAL_RATEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RATEIO.PERCENTUAL_RATEIO")]
        public decimal PercentualRateio
        {
            get { return this._PercentualRateio; }
            set { this.SetMember(ref this._PercentualRateio, value, "PercentualRateio"); }
        }

        /// <summary>
        /// Share amount, non-nullable decimal taken from its own column. This class computes
        /// nothing from PercentualRateio or ValorTotalNf, so any link between the three values
        /// comes only from the stored data.
        /// </summary>
        private decimal _ValorRateio;

        [DataMember(Name = "ValorRateio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.VALOR_RATEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RATEIO.VALOR_RATEIO")]
        public decimal ValorRateio
        {
            get { return this._ValorRateio; }
            set { this.SetMember(ref this._ValorRateio, value, "ValorRateio"); }
        }

        /// <summary>
        /// Start of the shared invoice columns, Display Order 8 to 11 in this class, each read
        /// through the one-hop LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA path.
        /// </summary>
        private long? _NfNumero;

        [DataMember(Name = "NfNumero", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Número", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.NF_NUMERO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.NF_NUMERO")]
        public long? NfNumero
        {
            get { return this._NfNumero; }
            set { this.SetMember(ref this._NfNumero, value, "NfNumero"); }
        }

        /// <summary>
        /// Invoice series, one hop from the share, with the same "Série" header as the other two
        /// views.
        /// </summary>
        private string _NfSerie;

        [DataMember(Name = "NfSerie", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Série", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.NF_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.NF_SERIE")]
        public string NfSerie
        {
            get { return this._NfSerie; }
            set { this.SetMember(ref this._NfSerie, value, "NfSerie"); }
        }

        /// <summary>
        /// Emission date, nullable. It sits beside DataCompetencia on the same row, so the two
        /// dates can be told apart only by their headers.
        /// </summary>
        private DateTime? _DataEmissao;

        [DataMember(Name = "DataEmissao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data de Emissão", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.DATA_EMISSAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.DATA_EMISSAO")]
        public DateTime? DataEmissao
        {
            get { return this._DataEmissao; }
            set { this.SetMember(ref this._DataEmissao, value, "DataEmissao"); }
        }

        /// <summary>
        /// Invoice total repeated on each share of the invoice. Like the item view, summing it over
        /// several shares of one invoice counts the total once per share.
        /// </summary>
        private decimal? _ValorTotalNf;

        [DataMember(Name = "ValorTotalNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Total NF", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF")]
        public decimal? ValorTotalNf
        {
            get { return this._ValorTotalNf; }
            set { this.SetMember(ref this._ValorTotalNf, value, "ValorTotalNf"); }
        }
    }

    /// <summary>The item shares flattened with their item and invoice (LNF_NOTA_FISCAL_ITEM_RATEIO joined to LNF_NOTA_FISCAL_ITEM_SAIDA and LNF_NOTA_FISCAL_SAIDA), for the item share grid's export and report. Read only.</summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_ITEM_RATEIO.ID_NOTA_FISCAL_ITEM_RATEIO", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfNotaFiscalItemRateioParentComposition];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[true];Entities[];SubQueryInfo[];EdmEntityName[LNF_NOTA_FISCAL_ITEM_RATEIO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalItemRateioParentComposition")]
    public class LnfNotaFiscalItemRateioParentComposition : NotaFiscalViewRow
    {
        /// <summary>
        /// Row key of the item share view, the only [Key] here. Its path equals the class's
        /// PrimaryKeys entry.
        /// </summary>
        private long _IdNotaFiscalItemRateio;

        [DataMember(Name = "IdNotaFiscalItemRateio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Item Rateio", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.ID_NOTA_FISCAL_ITEM_RATEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.ID_NOTA_FISCAL_ITEM_RATEIO")]
        public long IdNotaFiscalItemRateio
        {
            get { return this._IdNotaFiscalItemRateio; }
            set { this.SetMember(ref this._IdNotaFiscalItemRateio, value, "IdNotaFiscalItemRateio"); }
        }

        /// <summary>
        /// Item id through one hop, nullable. The invoice columns further down go through this same
        /// item, LNF_NOTA_FISCAL_ITEM_SAIDA, before they reach the invoice.
        /// </summary>
        private long? _IdNotaFiscalItemSaida;

        /// <summary>
        /// Display Order 1, so the item id follows the key, as the parent id does in the other two
        /// classes.
        /// </summary>
        [DataMember(Name = "IdNotaFiscalItemSaida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Item Saida", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA")]
        public long? IdNotaFiscalItemSaida
        {
            get { return this._IdNotaFiscalItemSaida; }
            set { this.SetMember(ref this._IdNotaFiscalItemSaida, value, "IdNotaFiscalItemSaida"); }
        }

        /// <summary>
        /// Item code read through the item hop. Its path has three segments: root, navigation,
        /// column.
        /// </summary>
        private string _CodItemFiscal;

        [DataMember(Name = "CodItemFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código Item Fiscal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL")]
        public string CodItemFiscal
        {
            get { return this._CodItemFiscal; }
            set { this.SetMember(ref this._CodItemFiscal, value, "CodItemFiscal"); }
        }

        /// <summary>
        /// Branch code through TBC_FILIAL. This view pairs code and name at Order 3 and 4, while
        /// the invoice share view shows only the name.
        /// </summary>
        private string _CodigoFilial;

        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código Filial", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.CODIGO_FILIAL")]
        public string CodigoFilial
        {
            get { return this._CodigoFilial; }
            set { this.SetMember(ref this._CodigoFilial, value, "CodigoFilial"); }
        }

        /// <summary>
        /// Branch name. It has the same header, "Filial", as in the invoice share class, so the two
        /// views export matching headers.
        /// </summary>
        private string _NomeFilial;

        [DataMember(Name = "NomeFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Filial", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.NOME_FILIAL")]
        public string NomeFilial
        {
            get { return this._NomeFilial; }
            set { this.SetMember(ref this._NomeFilial, value, "NomeFilial"); }
        }

        /// <summary>
        /// The account code column of FIN_CONTA, labelled "Código Conta". It is placed at Order 5,
        /// directly before its description at Order 6.
        /// </summary>
        private string _ContaFinanceira;

        [DataMember(Name = "ContaFinanceira", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código Conta", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.CONTA_FINANCEIRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.CONTA_FINANCEIRA")]
        public string ContaFinanceira
        {
            get { return this._ContaFinanceira; }
            set { this.SetMember(ref this._ContaFinanceira, value, "ContaFinanceira"); }
        }

        /// <summary>
        /// Account description, labelled "Conta Financeira", the same header the invoice share
        /// class gives its only account column.
        /// </summary>
        private string _DescContaFinanceira;

        [DataMember(Name = "DescContaFinanceira", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Conta Financeira", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.DESC_CONTA_FINANCEIRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.DESC_CONTA_FINANCEIRA")]
        public string DescContaFinanceira
        {
            get { return this._DescContaFinanceira; }
            set { this.SetMember(ref this._DescContaFinanceira, value, "DescContaFinanceira"); }
        }

        /// <summary>
        /// Result centre code, labelled "Código Centro", at Order 7 next to the description at
        /// Order 8.
        /// </summary>
        private string _CodCentroResultado;

        [DataMember(Name = "CodCentroResultado", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código Centro", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO")]
        public string CodCentroResultado
        {
            get { return this._CodCentroResultado; }
            set { this.SetMember(ref this._CodCentroResultado, value, "CodCentroResultado"); }
        }

        /// <summary>
        /// Result centre description through CTB_CENTRO_RESULTADO. It has the same path shape and
        /// header as in the invoice share class.
        /// </summary>
        private string _DescCentroResultado;

        [DataMember(Name = "DescCentroResultado", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Centro de Resultado", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO")]
        public string DescCentroResultado
        {
            get { return this._DescCentroResultado; }
            set { this.SetMember(ref this._DescCentroResultado, value, "DescCentroResultado"); }
        }

        /// <summary>
        /// Competence date of the item share, non-nullable. An unset row holds DateTime.MinValue,
        /// as in the invoice share class.
        /// </summary>
        private DateTime _DataCompetencia;

        [DataMember(Name = "DataCompetencia", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data de Competência", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.DATA_COMPETENCIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.DATA_COMPETENCIA")]
        public DateTime DataCompetencia
        {
            get { return this._DataCompetencia; }
            set { this.SetMember(ref this._DataCompetencia, value, "DataCompetencia"); }
        }

        /// <summary>
        /// Item share percentage read from PERCENTUAL_RATEIO_ITEM. The property name differs from
        /// the share class's PercentualRateio, so code handling both views by property name needs
        /// both names.
        /// </summary>
        private decimal _PercentualRateioItem;

        [DataMember(Name = "PercentualRateioItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Percentual", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.PERCENTUAL_RATEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.PERCENTUAL_RATEIO_ITEM")]
        public decimal PercentualRateioItem
        {
            get { return this._PercentualRateioItem; }
            set { this.SetMember(ref this._PercentualRateioItem, value, "PercentualRateioItem"); }
        }

        /// <summary>
        /// Item share amount, non-nullable decimal taken from VALOR_RATEIO_ITEM. Nothing here
        /// derives it from the percentage or the item value.
        /// </summary>
        private decimal _ValorRateioItem;

        [DataMember(Name = "ValorRateioItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.VALOR_RATEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.VALOR_RATEIO_ITEM")]
        public decimal ValorRateioItem
        {
            get { return this._ValorRateioItem; }
            set { this.SetMember(ref this._ValorRateioItem, value, "ValorRateioItem"); }
        }

        /// <summary>
        /// Invoice number through two hops: item share, then item, then invoice, which gives a
        /// four-segment path. These four invoice columns take Display Order 12 to 15, last in the
        /// row as in the other classes.
        /// </summary>
        private long? _NfNumero;

        [DataMember(Name = "NfNumero", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Número", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.NF_NUMERO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.NF_NUMERO")]
        public long? NfNumero
        {
            get { return this._NfNumero; }
            set { this.SetMember(ref this._NfNumero, value, "NfNumero"); }
        }

        /// <summary>
        /// Invoice series through the same two-hop path as the number.
        /// </summary>
        private string _NfSerie;

        [DataMember(Name = "NfSerie", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Série", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.NF_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.NF_SERIE")]
        public string NfSerie
        {
            get { return this._NfSerie; }
            set { this.SetMember(ref this._NfSerie, value, "NfSerie"); }
        }

        /// <summary>
        /// Emission date through the item, nullable. It is independent of this row's own
        /// DataCompetencia.
        /// </summary>
        private DateTime? _DataEmissao;

        [DataMember(Name = "DataEmissao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data de Emissão", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.DATA_EMISSAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.DATA_EMISSAO")]
        public DateTime? DataEmissao
        {
            get { return this._DataEmissao; }
            set { this.SetMember(ref this._DataEmissao, value, "DataEmissao"); }
        }

        /// <summary>
        /// Invoice total on every item share row. With two items each split into two shares, one
        /// invoice shows its total on four rows, so a column sum gives four times the total.
        /// </summary>
        private decimal? _ValorTotalNf;

        [DataMember(Name = "ValorTotalNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Total NF", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF")]
        public decimal? ValorTotalNf
        {
            get { return this._ValorTotalNf; }
            set { this.SetMember(ref this._ValorTotalNf, value, "ValorTotalNf"); }
        }
    }
}
