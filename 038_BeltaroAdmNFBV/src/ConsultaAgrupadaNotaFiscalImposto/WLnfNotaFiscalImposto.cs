/*
 * Describes one read-only row of an aggregated tax view of invoices, as a data contract the host
 * framework discovers through MEF under the name in ExportMetadata. Each column is a private field
 * behind a public property, and every setter goes through the inherited SetMember with the
 * property's own name as a string. The attribute metadata ties each property to a view column
 * (W_LNF_NOTA_FISCAL_IMPOSTO.*) through FilterDataKey and EdmKey, and gives its grid widget, its
 * display order and whether it is summed. Grouping columns come first, with Display Order 0 to 20,
 * and the four summed amounts close the list at 21 to 24. Because the view declares an empty
 * PrimaryKeys, EntityUniqueKey is generated in memory to tell rows apart.
 */
namespace Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// A row of the grouped tax query (W_LNF_NOTA_FISCAL_IMPOSTO): the taxes of one branch, dates, operation, series, CFOP,
    /// fiscal classification, origin, tax and rate, with the bases and values summed for incoming and outgoing invoices.
    /// The row has no key of its own: EntityUniqueKey identifies it while it is read.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[true];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[true];SubQueryInfo[];EdmEntityName[W_LNF_NOTA_FISCAL_IMPOSTO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "WLnfNotaFiscalImposto")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.WLnfNotaFiscalImposto")]
    public class WLnfNotaFiscalImposto : Beltaro.Adm.NF.BV.NotaFiscalViewRow
    {
        /// <summary>
        /// Returns a new one-element list holding only this instance, so the row flattens to
        /// itself; no child entities are collected. Being virtual, a derived row could add its
        /// children here.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            // A new list is built on every call, so callers may add to or clear the result without
            // touching the row.
            return new List<object>() { this };
        }

        /// <summary>
        /// Has nothing to clear, because this row holds no detail collections; the body is left
        /// empty, and being virtual lets a subclass with details override it.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Backing field for the generated row key. It stays Guid.Empty until the getter first runs
        /// or the setter stores a value.
        /// </summary>
        private Guid _entityUniqueKey;

        /// <summary>
        /// Marked with [Key] and not editable, this Guid stands in for the primary key that the
        /// view leaves empty at class level. It is serialized as an XML attribute and as a data
        /// member, so a key created on the server travels with the row.
        /// </summary>
        [DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [Editable(false)]
        public Guid EntityUniqueKey
        {
            // The key is created lazily on first read rather than in a constructor, so a
            // deserialized row keeps the key it arrived with. Only a row that never received one
            // gets a fresh Guid.
            get
            {
                // Guid.Empty marks a key that was never set. Example: a new row reads Guid.Empty,
                // so NewGuid is stored and every later read returns that same value.
                if (_entityUniqueKey == Guid.Empty) _entityUniqueKey = Guid.NewGuid();
                // After the check, the value returned is never Guid.Empty, because an empty one
                // was just replaced.
                return _entityUniqueKey;
            }
            // Stores any value without checks. Setting Guid.Empty does not keep the row keyless:
            // the next read generates a new Guid, so the key differs from the one seen before.
            set { _entityUniqueKey = value; }
        }


        /// <summary>
        /// The tax rate of the group. As a non-nullable decimal it reads 0 until a value is set.
        /// </summary>
        private decimal _AliquotaImposto;
        /// <summary>
        /// EmitDefaultValue = true makes the data contract serializer write this member even when
        /// it is 0. The same setting on every member below keeps null strings, null dates and zero
        /// amounts in the payload instead of dropping them.
        /// </summary>
        [DataMember(Name = "AliquotaImposto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Alíquota", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL_IMPOSTO.ALIQUOTA_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL_IMPOSTO.ALIQUOTA_IMPOSTO")]
        public decimal AliquotaImposto { get { return this._AliquotaImposto; } set { this.SetMember(ref this._AliquotaImposto, value, "AliquotaImposto"); } }

        /// <summary>
        /// Backing field for the CFOP code. It is null until assigned.
        /// </summary>
        private string _CodCfop;
        /// <summary>
        /// The CFOP code is a text column used as a filter key and shown second (Order 1). It is
        /// not summed, so it acts as one of the grouping columns that split the totals.
        /// </summary>
        [DataMember(Name = "CodCfop", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "CFOP", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL_IMPOSTO.COD_CFOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL_IMPOSTO.COD_CFOP")]
        public string CodCfop { get { return this._CodCfop; } set { this.SetMember(ref this._CodCfop, value, "CodCfop"); } }

        /// <summary>
        /// Backing field for the CFOP description. It is read along with the code, not looked up,
        /// since LookUpInfo is empty.
        /// </summary>
        private string _DescCfop;
        /// <summary>
        /// Shown right after the CFOP code (Order 2) as a plain TextBox. The FunctionalPoint
        /// metadata marks it as not editable even though the Editable attribute says true, and the
        /// same pair appears on every column below.
        /// </summary>
        [DataMember(Name = "DescCfop", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição CFOP", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL_IMPOSTO.DESC_CFOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL_IMPOSTO.DESC_CFOP")]
        public string DescCfop { get { return this._DescCfop; } set { this.SetMember(ref this._DescCfop, value, "DescCfop"); } }

        /// <summary>
        /// Backing field for the fiscal classification code, displayed under the caption "NCM".
        /// </summary>
        private string _CodClassifFiscal;
        /// <summary>
        /// A text column, so leading zeros in the code are kept as received. It is a filter and
        /// grouping field with no aggregation.
        /// </summary>
        [DataMember(Name = "CodClassifFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "NCM", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL_IMPOSTO.COD_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL_IMPOSTO.COD_CLASSIF_FISCAL")]
        public string CodClassifFiscal { get { return this._CodClassifFiscal; } set { this.SetMember(ref this._CodClassifFiscal, value, "CodClassifFiscal"); } }

        /// <summary>
        /// Backing field for the EX TIPI code that goes with the fiscal classification.
        /// </summary>
        private string _CodExTipi;
        /// <summary>
        /// Shown between the classification code and its description (Order 4). It is null when the
        /// column is null.
        /// </summary>
        [DataMember(Name = "CodExTipi", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "EX TIPI", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL_IMPOSTO.COD_EX_TIPI];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL_IMPOSTO.COD_EX_TIPI")]
        public string CodExTipi { get { return this._CodExTipi; } set { this.SetMember(ref this._CodExTipi, value, "CodExTipi"); } }

        /// <summary>
        /// Backing field for the fiscal classification description.
        /// </summary>
        private string _DescClassifFiscal;
        /// <summary>
        /// A text column shown at Order 5 with no aggregation, so it adds to the grouping key
        /// alongside the classification code.
        /// </summary>
        [DataMember(Name = "DescClassifFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição NCM", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL_IMPOSTO.DESC_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL_IMPOSTO.DESC_CLASSIF_FISCAL")]
        public string DescClassifFiscal { get { return this._DescClassifFiscal; } set { this.SetMember(ref this._DescClassifFiscal, value, "DescClassifFiscal"); } }

        /// <summary>
        /// The branch id as a non-nullable int. It defaults to 0 when never set, even though the
        /// metadata allows nulls.
        /// </summary>
        private int _IdFilialPfj;
        /// <summary>
        /// Exposed as a NumericTextBox filter on ID_FILIAL_PFJ. Together with the code, name,
        /// municipality and UF below, it groups the totals per branch.
        /// </summary>
        [DataMember(Name = "IdFilialPfj", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Filial", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL_IMPOSTO.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL_IMPOSTO.ID_FILIAL_PFJ")]
        public int IdFilialPfj { get { return this._IdFilialPfj; } set { this.SetMember(ref this._IdFilialPfj, value, "IdFilialPfj"); } }

        /// <summary>
        /// Backing field for the branch code shown under the caption "Filial".
        /// </summary>
        private string _CodigoFilial;
        /// <summary>
        /// This is the text form of the branch identity at Order 7, separate from the numeric
        /// IdFilialPfj above.
        /// </summary>
        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Filial", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL_IMPOSTO.CODIGO_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL_IMPOSTO.CODIGO_FILIAL")]
        public string CodigoFilial { get { return this._CodigoFilial; } set { this.SetMember(ref this._CodigoFilial, value, "CodigoFilial"); } }

        /// <summary>
        /// Backing field for the branch name.
        /// </summary>
        private string _NomeFilial;
        /// <summary>
        /// Read from the view row as it is, not resolved from the branch id, since LookUpInfo is
        /// empty.
        /// </summary>
        [DataMember(Name = "NomeFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nome Filial", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL_IMPOSTO.NOME_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL_IMPOSTO.NOME_FILIAL")]
        public string NomeFilial { get { return this._NomeFilial; } set { this.SetMember(ref this._NomeFilial, value, "NomeFilial"); } }

        /// <summary>
        /// Backing field for the branch municipality.
        /// </summary>
        private string _MunicipioFilial;
        /// <summary>
        /// A text filter column (Order 9) that can narrow the query to branches of one
        /// municipality.
        /// </summary>
        [DataMember(Name = "MunicipioFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Município Filial", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL_IMPOSTO.MUNICIPIO_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL_IMPOSTO.MUNICIPIO_FILIAL")]
        public string MunicipioFilial { get { return this._MunicipioFilial; } set { this.SetMember(ref this._MunicipioFilial, value, "MunicipioFilial"); } }

        /// <summary>
        /// Backing field for the branch state (UF).
        /// </summary>
        private string _UfFilial;
        /// <summary>
        /// A text column at Order 10. Together with the municipality, it places the branch
        /// geographically in the grid.
        /// </summary>
        [DataMember(Name = "UfFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "UF Filial", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL_IMPOSTO.UF_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL_IMPOSTO.UF_FILIAL")]
        public string UfFilial { get { return this._UfFilial; } set { this.SetMember(ref this._UfFilial, value, "UfFilial"); } }

        /// <summary>
        /// Backing field for the tax code, a key grouping column of this view.
        /// </summary>
        private string _CodImposto;
        /// <summary>
        /// Shown at Order 11. Each distinct tax code gets its own summed entry and exit amounts.
        /// </summary>
        [DataMember(Name = "CodImposto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Imposto", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL_IMPOSTO.COD_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL_IMPOSTO.COD_IMPOSTO")]
        public string CodImposto { get { return this._CodImposto; } set { this.SetMember(ref this._CodImposto, value, "CodImposto"); } }

        /// <summary>
        /// Backing field for the tax description.
        /// </summary>
        private string _DescImposto;
        /// <summary>
        /// Carried next to the tax code (Order 12) so the grid shows a readable name without a
        /// lookup.
        /// </summary>
        [DataMember(Name = "DescImposto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição Imposto", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL_IMPOSTO.DESC_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL_IMPOSTO.DESC_IMPOSTO")]
        public string DescImposto { get { return this._DescImposto; } set { this.SetMember(ref this._DescImposto, value, "DescImposto"); } }

        /// <summary>
        /// Backing field for the goods origin code.
        /// </summary>
        private string _CodOrigemMercadoria;
        /// <summary>
        /// A text filter column at Order 13. Rows with different origins are kept apart in the
        /// totals.
        /// </summary>
        [DataMember(Name = "CodOrigemMercadoria", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Origem", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL_IMPOSTO.COD_ORIGEM_MERCADORIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL_IMPOSTO.COD_ORIGEM_MERCADORIA")]
        public string CodOrigemMercadoria { get { return this._CodOrigemMercadoria; } set { this.SetMember(ref this._CodOrigemMercadoria, value, "CodOrigemMercadoria"); } }

        /// <summary>
        /// Backing field for the origin description.
        /// </summary>
        private string _DescOrigemMercadoria;
        /// <summary>
        /// Display-only companion of the origin code, shown at Order 14.
        /// </summary>
        [DataMember(Name = "DescOrigemMercadoria", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição Origem", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL_IMPOSTO.DESC_ORIGEM_MERCADORIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL_IMPOSTO.DESC_ORIGEM_MERCADORIA")]
        public string DescOrigemMercadoria { get { return this._DescOrigemMercadoria; } set { this.SetMember(ref this._DescOrigemMercadoria, value, "DescOrigemMercadoria"); } }

        /// <summary>
        /// The issue date is nullable, so a row without an issue date holds null rather than
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _DataEmissao;
        /// <summary>
        /// Rendered with a DateTimeTextBox and usable as a date filter on DATA_EMISSAO.
        /// </summary>
        [DataMember(Name = "DataEmissao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Emissão", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL_IMPOSTO.DATA_EMISSAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL_IMPOSTO.DATA_EMISSAO")]
        public DateTime? DataEmissao { get { return this._DataEmissao; } set { this.SetMember(ref this._DataEmissao, value, "DataEmissao"); } }

        /// <summary>
        /// The fiscal date is also nullable. It is kept apart from the issue date so the two can be
        /// filtered independently.
        /// </summary>
        private DateTime? _DataFiscal;
        /// <summary>
        /// Shown at Order 16 as a DateTimeTextBox filter on DATA_FISCAL.
        /// </summary>
        [DataMember(Name = "DataFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Fiscal", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL_IMPOSTO.DATA_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL_IMPOSTO.DATA_FISCAL")]
        public DateTime? DataFiscal { get { return this._DataFiscal; } set { this.SetMember(ref this._DataFiscal, value, "DataFiscal"); } }

        /// <summary>
        /// The operation purpose id is nullable, unlike IdFilialPfj, so a missing purpose is null
        /// and not 0.
        /// </summary>
        private int? _IdOperacaoFinalidade;
        /// <summary>
        /// A numeric filter on ID_OPERACAO_FINALIDADE. It is a grouping column, not summed.
        /// </summary>
        [DataMember(Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Operação Finalidade", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL_IMPOSTO.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL_IMPOSTO.ID_OPERACAO_FINALIDADE")]
        public int? IdOperacaoFinalidade { get { return this._IdOperacaoFinalidade; } set { this.SetMember(ref this._IdOperacaoFinalidade, value, "IdOperacaoFinalidade"); } }

        /// <summary>
        /// Backing field for the operation purpose description.
        /// </summary>
        private string _DescOperacaoFinalidade;
        /// <summary>
        /// Shown at Order 18 under the caption "Operação Finalidade", next to its numeric id.
        /// </summary>
        [DataMember(Name = "DescOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Operação Finalidade", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL_IMPOSTO.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL_IMPOSTO.DESC_OPERACAO_FINALIDADE")]
        public string DescOperacaoFinalidade { get { return this._DescOperacaoFinalidade; } set { this.SetMember(ref this._DescOperacaoFinalidade, value, "DescOperacaoFinalidade"); } }

        /// <summary>
        /// The invoice type is stored as a byte code, with 0 when never set.
        /// </summary>
        private byte _LxTipoNf;
        /// <summary>
        /// The metadata names the domain LX_TIPO_NF and the ComboBox widget, so the grid shows the
        /// code through that domain's list. The stored value remains the raw byte.
        /// </summary>
        [DataMember(Name = "LxTipoNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo de Nota Fiscal", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];DomainName[LX_TIPO_NF];AggregationFunction[None];ObjectClass[ComboBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL_IMPOSTO.LX_TIPO_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL_IMPOSTO.LX_TIPO_NF")]
        public byte LxTipoNf { get { return this._LxTipoNf; } set { this.SetMember(ref this._LxTipoNf, value, "LxTipoNf"); } }

        /// <summary>
        /// Backing field for the invoice series.
        /// </summary>
        private string _NfSerie;
        /// <summary>
        /// A text filter column at Order 20 and the last of the grouping columns. Everything after
        /// it is a summed measure.
        /// </summary>
        [DataMember(Name = "NfSerie", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Série", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL_IMPOSTO.NF_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL_IMPOSTO.NF_SERIE")]
        public string NfSerie { get { return this._NfSerie; } set { this.SetMember(ref this._NfSerie, value, "NfSerie"); } }

        /// <summary>
        /// Summed tax base of incoming invoices. It is a non-nullable decimal, so an absent value
        /// reads as 0 and adds nothing to a sum.
        /// </summary>
        private decimal _ValorBaseImpostoEntrada;
        /// <summary>
        /// AggregationFunction[Sum] and IsMeasure[true] mark this as a measure. Example: if two
        /// rows sharing every grouping column carry entry bases of 100.00 and 50.00, summing by
        /// this metadata gives 150.00.
        /// </summary>
        [DataMember(Name = "ValorBaseImpostoEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Base Entrada", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[Sum];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL_IMPOSTO.VALOR_BASE_IMPOSTO_ENTRADA];IsMeasure[true]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL_IMPOSTO.VALOR_BASE_IMPOSTO_ENTRADA")]
        public decimal ValorBaseImpostoEntrada { get { return this._ValorBaseImpostoEntrada; } set { this.SetMember(ref this._ValorBaseImpostoEntrada, value, "ValorBaseImpostoEntrada"); } }

        /// <summary>
        /// Summed tax amount of incoming invoices, defaulting to 0.
        /// </summary>
        private decimal _ValorImpostoEntrada;
        /// <summary>
        /// Also a Sum measure, so it adds up like the entry base. The amounts come from the view as
        /// they are and are not recomputed here from base times rate.
        /// </summary>
        [DataMember(Name = "ValorImpostoEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Imposto Entrada", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[Sum];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL_IMPOSTO.VALOR_IMPOSTO_ENTRADA];IsMeasure[true]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL_IMPOSTO.VALOR_IMPOSTO_ENTRADA")]
        public decimal ValorImpostoEntrada { get { return this._ValorImpostoEntrada; } set { this.SetMember(ref this._ValorImpostoEntrada, value, "ValorImpostoEntrada"); } }

        /// <summary>
        /// Summed tax base of outgoing invoices, the counterpart of ValorBaseImpostoEntrada.
        /// </summary>
        private decimal _ValorBaseImpostoSaida;
        /// <summary>
        /// A Sum measure at Order 23. Entry and exit stay in separate columns, so one row shows
        /// both directions for the same grouping.
        /// </summary>
        [DataMember(Name = "ValorBaseImpostoSaida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Base Saída", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[Sum];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL_IMPOSTO.VALOR_BASE_IMPOSTO_SAIDA];IsMeasure[true]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL_IMPOSTO.VALOR_BASE_IMPOSTO_SAIDA")]
        public decimal ValorBaseImpostoSaida { get { return this._ValorBaseImpostoSaida; } set { this.SetMember(ref this._ValorBaseImpostoSaida, value, "ValorBaseImpostoSaida"); } }

        /// <summary>
        /// Summed tax amount of outgoing invoices, defaulting to 0.
        /// </summary>
        private decimal _ValorImpostoSaida;
        /// <summary>
        /// The last Sum measure (Order 24). Comparing it with ValorImpostoEntrada on the same row
        /// shows exit tax against entry tax for that group.
        /// </summary>
        [DataMember(Name = "ValorImpostoSaida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Imposto Saída", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[Sum];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL_IMPOSTO.VALOR_IMPOSTO_SAIDA];IsMeasure[true]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL_IMPOSTO.VALOR_IMPOSTO_SAIDA")]
        public decimal ValorImpostoSaida { get { return this._ValorImpostoSaida; } set { this.SetMember(ref this._ValorImpostoSaida, value, "ValorImpostoSaida"); } }
    }
}
