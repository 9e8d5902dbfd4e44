/*
 * Holds one read-only row of the W_LNF_NOTA_FISCAL view for the grouped invoice query. The first
 * twenty-six columns, in Display order 0 to 25, describe the invoice and declare no aggregation.
 * The last eighteen are decimal measures marked for summing, set out as nine pairs: an Entrada
 * column followed by a Saida column for the same kind of value. Every column setter passes its
 * backing field by reference, the new value and its own name to the inherited SetMember, so
 * whatever happens on assignment happens there. A lazily generated Guid serves as the row's key,
 * and the row reports itself as its only flat entity, with no details to reset.
 */
namespace Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal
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
    /// A row of the grouped invoice query (W_LNF_NOTA_FISCAL): an incoming or outgoing invoice with its branch, issuer,
    /// recipient, operation and values (in the columns of its direction), which the screen sums by the columns it groups by.
    /// The row has no key of its own: EntityUniqueKey identifies it while it is read.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[true];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[true];SubQueryInfo[];EdmEntityName[W_LNF_NOTA_FISCAL];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "WLnfNotaFiscal")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal.WLnfNotaFiscal")]
    public class WLnfNotaFiscal : Beltaro.Adm.NF.BV.NotaFiscalViewRow
    {
        /// <summary>
        /// Returns a new list that holds only this row, because the view declares no entity
        /// relations and the class has no child collections to flatten. Each call builds a fresh
        /// list, so a caller that adds to or clears the result does not touch the row or any later
        /// result.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object>() { this };
        }

        /// <summary>
        /// Does nothing, because this row holds no detail collections to clear, so calling it never
        /// changes a column value. It stays virtual, so a derived row that adds details can
        /// override it to reset them.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Backing store for EntityUniqueKey. On a new instance it holds Guid.Empty, and no
        /// constructor fills it. It gets a real value only when the getter is first read or the
        /// setter is first called.
        /// </summary>
        private Guid _entityUniqueKey;

        /// <summary>
        /// Key and Editable(false) make this generated Guid the annotation-level identity of the
        /// row. The getter never returns Guid.Empty, so anything that reads the key through the
        /// property, a serializer included, gets a concrete value.
        /// </summary>
        [DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [Editable(false)]
        public Guid EntityUniqueKey
        {
            get
            {
                // Guid.Empty acts as the "not assigned yet" marker. The first read creates a
                // random Guid and stores it, so every later read of the same instance returns that
                // same value. Two rows with identical column values still get different keys,
                // because each instance generates its own.
                if (_entityUniqueKey == Guid.Empty) _entityUniqueKey = Guid.NewGuid();
                // At this point the stored key can no longer be Guid.Empty, because the line above
                // has just replaced it on a first read.
                return _entityUniqueKey;
            }
            // Stores the value without checks and without going through SetMember, unlike every
            // column setter below. A deserialized row therefore keeps the key it was sent with.
            // Assigning Guid.Empty puts the row back to "unassigned", and the next read then
            // generates a Guid different from any key handed out before.
            set { _entityUniqueKey = value; }
        }


        /// <summary>
        /// CodigoFilial is the first descriptive column (Display order 0) and may be null. As on
        /// every column, its FilterDataKey and EdmKey both name W_LNF_NOTA_FISCAL.CODIGO_FILIAL.
        /// This ties the property to one view column for filtering and for the published model.
        /// </summary>
        private string _CodigoFilial;
        /// <summary>
        /// The literal "CodigoFilial" passed to SetMember is typed by hand, as in every setter
        /// here, and is not derived from the property. Renaming the property leaves that string and
        /// the DataMember Name unchanged unless both are edited too.
        /// </summary>
        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "CodigoFilial", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.CODIGO_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.CODIGO_FILIAL")]
        public string CodigoFilial { get { return this._CodigoFilial; } set { this.SetMember(ref this._CodigoFilial, value, "CodigoFilial"); } }

        /// <summary>
        /// NomeFilial has Display order 1, with AggregationFunction None and IsMeasure false. Every
        /// column up to order 25 has these same settings, so each is a column to group or filter by
        /// rather than one to sum.
        /// </summary>
        private string _NomeFilial;
        [DataMember(Name = "NomeFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "NomeFilial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.NOME_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.NOME_FILIAL")]
        public string NomeFilial { get { return this._NomeFilial; } set { this.SetMember(ref this._NomeFilial, value, "NomeFilial"); } }

        /// <summary>
        /// MunicipioFilial has Display order 2 and is a TextBox string mapped to MUNICIPIO_FILIAL.
        /// This class does no trimming and no null replacement before handing the value to
        /// SetMember.
        /// </summary>
        private string _MunicipioFilial;
        [DataMember(Name = "MunicipioFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "MunicipioFilial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.MUNICIPIO_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.MUNICIPIO_FILIAL")]
        public string MunicipioFilial { get { return this._MunicipioFilial; } set { this.SetMember(ref this._MunicipioFilial, value, "MunicipioFilial"); } }

        /// <summary>
        /// UfFilial has Display order 3 and is mapped to UF_FILIAL. It closes the four string
        /// columns of the branch at orders 0 to 3, which come before the numeric IdFilialPfj.
        /// </summary>
        private string _UfFilial;
        [DataMember(Name = "UfFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "UfFilial", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.UF_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.UF_FILIAL")]
        public string UfFilial { get { return this._UfFilial; } set { this.SetMember(ref this._UfFilial, value, "UfFilial"); } }

        /// <summary>
        /// IdFilialPfj has Display order 4 and is one of only two non-nullable columns in the
        /// class; the other is LxTipoNf. An instance on which it was never set reads 0 here, not
        /// null.
        /// </summary>
        private int _IdFilialPfj;
        /// <summary>
        /// The NumericTextBox object class is used only for the int, long and decimal columns here.
        /// The byte and short columns use TextBox or ComboBox instead.
        /// </summary>
        [DataMember(Name = "IdFilialPfj", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "IdFilialPfj", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.ID_FILIAL_PFJ")]
        public int IdFilialPfj { get { return this._IdFilialPfj; } set { this.SetMember(ref this._IdFilialPfj, value, "IdFilialPfj"); } }

        /// <summary>
        /// IdPfjEmissor has Display order 5 and is an int? shown in a NumericTextBox. Unlike
        /// IdFilialPfj it can be null, so code reading it should test HasValue first, because
        /// .Value throws InvalidOperationException on an empty nullable.
        /// </summary>
        private int? _IdPfjEmissor;
        [DataMember(Name = "IdPfjEmissor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "IdPfjEmissor", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.ID_PFJ_EMISSOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.ID_PFJ_EMISSOR")]
        public int? IdPfjEmissor { get { return this._IdPfjEmissor; } set { this.SetMember(ref this._IdPfjEmissor, value, "IdPfjEmissor"); } }

        /// <summary>
        /// CodigoPfjEmissor has Display order 6. The issuer columns at orders 5 to 9 have the same
        /// shape as the recipient columns at orders 10 to 14: IdPfj, CodigoPfj,
        /// NomeFantasiaApelido, Municipio, then Uf.
        /// </summary>
        private string _CodigoPfjEmissor;
        [DataMember(Name = "CodigoPfjEmissor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "CodigoPfjEmissor", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.CODIGO_PFJ_EMISSOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.CODIGO_PFJ_EMISSOR")]
        public string CodigoPfjEmissor { get { return this._CodigoPfjEmissor; } set { this.SetMember(ref this._CodigoPfjEmissor, value, "CodigoPfjEmissor"); } }

        /// <summary>
        /// NomeFantasiaApelidoEmissor has Display order 7 and is mapped to
        /// NOME_FANTASIA_APELIDO_EMISSOR. DataMember sets Name explicitly, so renaming the C#
        /// property alone would not change the name used in serialized data.
        /// </summary>
        private string _NomeFantasiaApelidoEmissor;
        [DataMember(Name = "NomeFantasiaApelidoEmissor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "NomeFantasiaApelidoEmissor", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.NOME_FANTASIA_APELIDO_EMISSOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.NOME_FANTASIA_APELIDO_EMISSOR")]
        public string NomeFantasiaApelidoEmissor { get { return this._NomeFantasiaApelidoEmissor; } set { this.SetMember(ref this._NomeFantasiaApelidoEmissor, value, "NomeFantasiaApelidoEmissor"); } }

        /// <summary>
        /// MunicipioEmissor has Display order 8 and is a TextBox string mapped to
        /// MUNICIPIO_EMISSOR. XmlAttribute makes XmlSerializer write it as an attribute of the row
        /// element rather than as a child element.
        /// </summary>
        private string _MunicipioEmissor;
        [DataMember(Name = "MunicipioEmissor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "MunicipioEmissor", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.MUNICIPIO_EMISSOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.MUNICIPIO_EMISSOR")]
        public string MunicipioEmissor { get { return this._MunicipioEmissor; } set { this.SetMember(ref this._MunicipioEmissor, value, "MunicipioEmissor"); } }

        /// <summary>
        /// UfEmissor has Display order 9 and is the last issuer column, mapped to UF_EMISSOR. Its
        /// publication field declares no lookup and has IsSuggestion set to false, the same as
        /// every other column.
        /// </summary>
        private string _UfEmissor;
        [DataMember(Name = "UfEmissor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "UfEmissor", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.UF_EMISSOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.UF_EMISSOR")]
        public string UfEmissor { get { return this._UfEmissor; } set { this.SetMember(ref this._UfEmissor, value, "UfEmissor"); } }

        /// <summary>
        /// IdPfjDestinatario has Display order 10 and opens the recipient columns, mapped to
        /// ID_PFJ_DESTINATARIO. It matches IdPfjEmissor in type and attributes, so code written for
        /// one side works for the other by swapping the property.
        /// </summary>
        private int? _IdPfjDestinatario;
        [DataMember(Name = "IdPfjDestinatario", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "IdPfjDestinatario", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.ID_PFJ_DESTINATARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.ID_PFJ_DESTINATARIO")]
        public int? IdPfjDestinatario { get { return this._IdPfjDestinatario; } set { this.SetMember(ref this._IdPfjDestinatario, value, "IdPfjDestinatario"); } }

        /// <summary>
        /// CodigoPfjDestinatario has Display order 11. Display Order runs from 0 to 43 without
        /// gaps, so inserting a column here would mean renumbering every later Order to keep that
        /// sequence.
        /// </summary>
        private string _CodigoPfjDestinatario;
        [DataMember(Name = "CodigoPfjDestinatario", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "CodigoPfjDestinatario", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.CODIGO_PFJ_DESTINATARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.CODIGO_PFJ_DESTINATARIO")]
        public string CodigoPfjDestinatario { get { return this._CodigoPfjDestinatario; } set { this.SetMember(ref this._CodigoPfjDestinatario, value, "CodigoPfjDestinatario"); } }

        /// <summary>
        /// NomeFantasiaApelidoDestinatario has Display order 12. AutoGenerateField is true here, as
        /// on every column, so a UI that honors the Display attribute generates a field for it.
        /// </summary>
        private string _NomeFantasiaApelidoDestinatario;
        [DataMember(Name = "NomeFantasiaApelidoDestinatario", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "NomeFantasiaApelidoDestinatario", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.NOME_FANTASIA_APELIDO_DESTINATARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.NOME_FANTASIA_APELIDO_DESTINATARIO")]
        public string NomeFantasiaApelidoDestinatario { get { return this._NomeFantasiaApelidoDestinatario; } set { this.SetMember(ref this._NomeFantasiaApelidoDestinatario, value, "NomeFantasiaApelidoDestinatario"); } }

        /// <summary>
        /// MunicipioDestinatario has Display order 13 and is mapped to MUNICIPIO_DESTINATARIO.
        /// ExcludedAsFilter is false on every column, so no column is kept out of filtering.
        /// </summary>
        private string _MunicipioDestinatario;
        [DataMember(Name = "MunicipioDestinatario", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "MunicipioDestinatario", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.MUNICIPIO_DESTINATARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.MUNICIPIO_DESTINATARIO")]
        public string MunicipioDestinatario { get { return this._MunicipioDestinatario; } set { this.SetMember(ref this._MunicipioDestinatario, value, "MunicipioDestinatario"); } }

        /// <summary>
        /// UfDestinatario has Display order 14 and is the last recipient column. The columns after
        /// it describe the document itself: model, dates, operation, status, type, number and
        /// series.
        /// </summary>
        private string _UfDestinatario;
        [DataMember(Name = "UfDestinatario", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "UfDestinatario", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.UF_DESTINATARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.UF_DESTINATARIO")]
        public string UfDestinatario { get { return this._UfDestinatario; } set { this.SetMember(ref this._UfDestinatario, value, "UfDestinatario"); } }

        /// <summary>
        /// CodModeloFiscal has Display order 15. It is a code held as a string, so a text sort
        /// orders it by characters; for example, "10" comes before "9".
        /// </summary>
        private string _CodModeloFiscal;
        [DataMember(Name = "CodModeloFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "CodModeloFiscal", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.COD_MODELO_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.COD_MODELO_FISCAL")]
        public string CodModeloFiscal { get { return this._CodModeloFiscal; } set { this.SetMember(ref this._CodModeloFiscal, value, "CodModeloFiscal"); } }

        /// <summary>
        /// DataEmissao has Display order 16 and is a DateTime? shown in a DateTimeTextBox. Nothing
        /// in this class sets its DateTimeKind or removes the time of day, so the value stays
        /// exactly as it was read.
        /// </summary>
        private DateTime? _DataEmissao;
        [DataMember(Name = "DataEmissao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "DataEmissao", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.DATA_EMISSAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.DATA_EMISSAO")]
        public DateTime? DataEmissao { get { return this._DataEmissao; } set { this.SetMember(ref this._DataEmissao, value, "DataEmissao"); } }

        /// <summary>
        /// DataFiscal has Display order 17 and is a second nullable date, kept apart from
        /// DataEmissao. A filter on one says nothing about the other, and a row may have either,
        /// both or neither set.
        /// </summary>
        private DateTime? _DataFiscal;
        [DataMember(Name = "DataFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "DataFiscal", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.DATA_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.DATA_FISCAL")]
        public DateTime? DataFiscal { get { return this._DataFiscal; } set { this.SetMember(ref this._DataFiscal, value, "DataFiscal"); } }

        /// <summary>
        /// IdOperacaoFinalidade has Display order 18 and is an int? in a NumericTextBox. It sits
        /// next to DescOperacaoFinalidade at order 19, so the row carries the id and its text side
        /// by side, with no lookup declared between them.
        /// </summary>
        private int? _IdOperacaoFinalidade;
        [DataMember(Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "IdOperacaoFinalidade", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.ID_OPERACAO_FINALIDADE")]
        public int? IdOperacaoFinalidade { get { return this._IdOperacaoFinalidade; } set { this.SetMember(ref this._IdOperacaoFinalidade, value, "IdOperacaoFinalidade"); } }

        /// <summary>
        /// DescOperacaoFinalidade has Display order 19 and is a string read from its own view
        /// column. This class never checks it against IdOperacaoFinalidade or derives it from that
        /// id.
        /// </summary>
        private string _DescOperacaoFinalidade;
        [DataMember(Name = "DescOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "DescOperacaoFinalidade", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.DESC_OPERACAO_FINALIDADE")]
        public string DescOperacaoFinalidade { get { return this._DescOperacaoFinalidade; } set { this.SetMember(ref this._DescOperacaoFinalidade, value, "DescOperacaoFinalidade"); } }

        /// <summary>
        /// LxTipoOperacao has Display order 20 and is a byte? in a plain TextBox with no
        /// DomainName, unlike LxStatusNfe and LxTipoNf. A byte holds only 0 to 255, so a larger
        /// source value cannot be stored in this property.
        /// </summary>
        private byte? _LxTipoOperacao;
        [DataMember(Name = "LxTipoOperacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "LxTipoOperacao", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.LX_TIPO_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.LX_TIPO_OPERACAO")]
        public byte? LxTipoOperacao { get { return this._LxTipoOperacao; } set { this.SetMember(ref this._LxTipoOperacao, value, "LxTipoOperacao"); } }

        /// <summary>
        /// LxStatusNfe has Display order 21 and is a short? with DomainName LX_STATUS_NFE and a
        /// ComboBox, which ties its values to a named domain. A short covers -32768 to 32767, a
        /// wider range than the byte columns around it.
        /// </summary>
        private short? _LxStatusNfe;
        [DataMember(Name = "LxStatusNfe", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "LxStatusNfe", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];DomainName[LX_STATUS_NFE];AggregationFunction[None];ObjectClass[ComboBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.LX_STATUS_NFE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.LX_STATUS_NFE")]
        public short? LxStatusNfe { get { return this._LxStatusNfe; } set { this.SetMember(ref this._LxStatusNfe, value, "LxStatusNfe"); } }

        /// <summary>
        /// LxStatusRecebimento has Display order 22 and is a byte? in a TextBox with no DomainName.
        /// Being nullable, it can have no value at all, and then it reads null rather than 0.
        /// </summary>
        private byte? _LxStatusRecebimento;
        [DataMember(Name = "LxStatusRecebimento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "LxStatusRecebimento", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.LX_STATUS_RECEBIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.LX_STATUS_RECEBIMENTO")]
        public byte? LxStatusRecebimento { get { return this._LxStatusRecebimento; } set { this.SetMember(ref this._LxStatusRecebimento, value, "LxStatusRecebimento"); } }

        /// <summary>
        /// LxTipoNf has Display order 23 and is a non-nullable byte with DomainName LX_TIPO_NF and
        /// a ComboBox. Because it cannot be null, an instance on which it was never set reads 0.
        /// </summary>
        private byte _LxTipoNf;
        [DataMember(Name = "LxTipoNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "LxTipoNf", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];DomainName[LX_TIPO_NF];AggregationFunction[None];ObjectClass[ComboBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.LX_TIPO_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.LX_TIPO_NF")]
        public byte LxTipoNf { get { return this._LxTipoNf; } set { this.SetMember(ref this._LxTipoNf, value, "LxTipoNf"); } }

        /// <summary>
        /// NfNumero has Display order 24 and is a long?, so values above int's 2,147,483,647 still
        /// fit. It can be null and is stored apart from NfSerie.
        /// </summary>
        private long? _NfNumero;
        [DataMember(Name = "NfNumero", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "NfNumero", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.NF_NUMERO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.NF_NUMERO")]
        public long? NfNumero { get { return this._NfNumero; } set { this.SetMember(ref this._NfNumero, value, "NfNumero"); } }

        /// <summary>
        /// NfSerie has Display order 25 and is the last descriptive column; every column after it
        /// is a Sum measure. It is held as text, so "1" and "001" are different values.
        /// </summary>
        private string _NfSerie;
        [DataMember(Name = "NfSerie", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "NfSerie", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.NF_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.NF_SERIE")]
        public string NfSerie { get { return this._NfSerie; } set { this.SetMember(ref this._NfSerie, value, "NfSerie"); } }

        /// <summary>
        /// ValorAcrescimoItemEntrada is the first measure, at Display order 26. AggregationFunction
        /// Sum and IsMeasure true mark it for summing when rows are grouped. For example, two rows
        /// of one branch holding 10.00 and 5.50 give 15.50 in the grouped row. Its Saida twin
        /// follows at order 27, and each of the nine kinds of value keeps this Entrada-then-Saida
        /// order.
        /// </summary>
        private decimal? _ValorAcrescimoItemEntrada;
        /// <summary>
        /// EmitDefaultValue is true, as on every member, so DataContractSerializer still writes
        /// this member when it is null rather than leaving it out.
        /// </summary>
        [DataMember(Name = "ValorAcrescimoItemEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "ValorAcrescimoItemEntrada", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[Sum];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.VALOR_ACRESCIMO_ITEM_ENTRADA];IsMeasure[true]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.VALOR_ACRESCIMO_ITEM_ENTRADA")]
        public decimal? ValorAcrescimoItemEntrada { get { return this._ValorAcrescimoItemEntrada; } set { this.SetMember(ref this._ValorAcrescimoItemEntrada, value, "ValorAcrescimoItemEntrada"); } }

        /// <summary>
        /// ValorAcrescimoItemSaida has Display order 27. Like every measure it is a decimal?, which
        /// holds 0.10, 0.20 and their sum 0.30 exactly, where double would hold approximations.
        /// </summary>
        private decimal? _ValorAcrescimoItemSaida;
        [DataMember(Name = "ValorAcrescimoItemSaida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "ValorAcrescimoItemSaida", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[Sum];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.VALOR_ACRESCIMO_ITEM_SAIDA];IsMeasure[true]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.VALOR_ACRESCIMO_ITEM_SAIDA")]
        public decimal? ValorAcrescimoItemSaida { get { return this._ValorAcrescimoItemSaida; } set { this.SetMember(ref this._ValorAcrescimoItemSaida, value, "ValorAcrescimoItemSaida"); } }

        /// <summary>
        /// ValorAcrescimoNfEntrada has Display order 28. The item-level pair at orders 26 and 27
        /// and this invoice-level pair are separate columns, and nothing here combines them. A
        /// figure over both levels has to add the properties explicitly.
        /// </summary>
        private decimal? _ValorAcrescimoNfEntrada;
        [DataMember(Name = "ValorAcrescimoNfEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "ValorAcrescimoNfEntrada", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[Sum];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.VALOR_ACRESCIMO_NF_ENTRADA];IsMeasure[true]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.VALOR_ACRESCIMO_NF_ENTRADA")]
        public decimal? ValorAcrescimoNfEntrada { get { return this._ValorAcrescimoNfEntrada; } set { this.SetMember(ref this._ValorAcrescimoNfEntrada, value, "ValorAcrescimoNfEntrada"); } }

        /// <summary>
        /// ValorAcrescimoNfSaida has Display order 29 and closes the Acrescimo columns. Like the
        /// others, its setter hands the field to SetMember, with no rounding or scale applied in
        /// this class.
        /// </summary>
        private decimal? _ValorAcrescimoNfSaida;
        [DataMember(Name = "ValorAcrescimoNfSaida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "ValorAcrescimoNfSaida", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[Sum];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.VALOR_ACRESCIMO_NF_SAIDA];IsMeasure[true]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.VALOR_ACRESCIMO_NF_SAIDA")]
        public decimal? ValorAcrescimoNfSaida { get { return this._ValorAcrescimoNfSaida; } set { this.SetMember(ref this._ValorAcrescimoNfSaida, value, "ValorAcrescimoNfSaida"); } }

        /// <summary>
        /// ValorDescontoItemEntrada has Display order 30 and opens the Desconto columns. The
        /// item-level pair is at orders 30 and 31 and the invoice-level pair at 32 and 33, the same
        /// item-then-invoice order used for Acrescimo at 26 to 29.
        /// </summary>
        private decimal? _ValorDescontoItemEntrada;
        [DataMember(Name = "ValorDescontoItemEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "ValorDescontoItemEntrada", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[Sum];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.VALOR_DESCONTO_ITEM_ENTRADA];IsMeasure[true]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.VALOR_DESCONTO_ITEM_ENTRADA")]
        public decimal? ValorDescontoItemEntrada { get { return this._ValorDescontoItemEntrada; } set { this.SetMember(ref this._ValorDescontoItemEntrada, value, "ValorDescontoItemEntrada"); } }

        /// <summary>
        /// ValorDescontoItemSaida has Display order 31. This class applies no sign to Desconto
        /// values, so adding Acrescimo and Desconto columns together does not net one against the
        /// other unless the caller subtracts.
        /// </summary>
        private decimal? _ValorDescontoItemSaida;
        [DataMember(Name = "ValorDescontoItemSaida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "ValorDescontoItemSaida", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[Sum];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.VALOR_DESCONTO_ITEM_SAIDA];IsMeasure[true]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.VALOR_DESCONTO_ITEM_SAIDA")]
        public decimal? ValorDescontoItemSaida { get { return this._ValorDescontoItemSaida; } set { this.SetMember(ref this._ValorDescontoItemSaida, value, "ValorDescontoItemSaida"); } }

        /// <summary>
        /// ValorDescontoNfEntrada has Display order 32 and can be filtered through its
        /// FilterDataKey, W_LNF_NOTA_FISCAL.VALOR_DESCONTO_NF_ENTRADA, like every measure.
        /// </summary>
        private decimal? _ValorDescontoNfEntrada;
        [DataMember(Name = "ValorDescontoNfEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "ValorDescontoNfEntrada", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[Sum];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.VALOR_DESCONTO_NF_ENTRADA];IsMeasure[true]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.VALOR_DESCONTO_NF_ENTRADA")]
        public decimal? ValorDescontoNfEntrada { get { return this._ValorDescontoNfEntrada; } set { this.SetMember(ref this._ValorDescontoNfEntrada, value, "ValorDescontoNfEntrada"); } }

        /// <summary>
        /// ValorDescontoNfSaida has Display order 33 and is the last Desconto column. After it,
        /// each remaining kind of value has only one Entrada and one Saida column.
        /// </summary>
        private decimal? _ValorDescontoNfSaida;
        [DataMember(Name = "ValorDescontoNfSaida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "ValorDescontoNfSaida", Description = "", Order = 33, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[Sum];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.VALOR_DESCONTO_NF_SAIDA];IsMeasure[true]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.VALOR_DESCONTO_NF_SAIDA")]
        public decimal? ValorDescontoNfSaida { get { return this._ValorDescontoNfSaida; } set { this.SetMember(ref this._ValorDescontoNfSaida, value, "ValorDescontoNfSaida"); } }

        /// <summary>
        /// ValorDespesaEntrada has Display order 34. The Despesa, Frete, ImpostoAgregado and Seguro
        /// pairs at orders 34 to 41 have no Item/Nf split: there is one Entrada and one Saida
        /// column for each.
        /// </summary>
        private decimal? _ValorDespesaEntrada;
        [DataMember(Name = "ValorDespesaEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "ValorDespesaEntrada", Description = "", Order = 34, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[Sum];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.VALOR_DESPESA_ENTRADA];IsMeasure[true]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.VALOR_DESPESA_ENTRADA")]
        public decimal? ValorDespesaEntrada { get { return this._ValorDespesaEntrada; } set { this.SetMember(ref this._ValorDespesaEntrada, value, "ValorDespesaEntrada"); } }

        /// <summary>
        /// ValorDespesaSaida has Display order 35, with the same Sum and IsMeasure settings as the
        /// other measures, mapped to VALOR_DESPESA_SAIDA.
        /// </summary>
        private decimal? _ValorDespesaSaida;
        [DataMember(Name = "ValorDespesaSaida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "ValorDespesaSaida", Description = "", Order = 35, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[Sum];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.VALOR_DESPESA_SAIDA];IsMeasure[true]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.VALOR_DESPESA_SAIDA")]
        public decimal? ValorDespesaSaida { get { return this._ValorDespesaSaida; } set { this.SetMember(ref this._ValorDespesaSaida, value, "ValorDespesaSaida"); } }

        /// <summary>
        /// ValorFreteEntrada has Display order 36. For example, grouping by UfEmissor, two rows
        /// holding 120.00 and 80.00 here show 200.00 for that state, while ValorFreteSaida is
        /// summed on its own.
        /// </summary>
        private decimal? _ValorFreteEntrada;
        [DataMember(Name = "ValorFreteEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "ValorFreteEntrada", Description = "", Order = 36, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[Sum];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.VALOR_FRETE_ENTRADA];IsMeasure[true]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.VALOR_FRETE_ENTRADA")]
        public decimal? ValorFreteEntrada { get { return this._ValorFreteEntrada; } set { this.SetMember(ref this._ValorFreteEntrada, value, "ValorFreteEntrada"); } }

        /// <summary>
        /// ValorFreteSaida has Display order 37 and is mapped to VALOR_FRETE_SAIDA. Its setter
        /// literal "ValorFreteSaida" must be kept in step by hand if the property is renamed.
        /// </summary>
        private decimal? _ValorFreteSaida;
        [DataMember(Name = "ValorFreteSaida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "ValorFreteSaida", Description = "", Order = 37, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[Sum];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.VALOR_FRETE_SAIDA];IsMeasure[true]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.VALOR_FRETE_SAIDA")]
        public decimal? ValorFreteSaida { get { return this._ValorFreteSaida; } set { this.SetMember(ref this._ValorFreteSaida, value, "ValorFreteSaida"); } }

        /// <summary>
        /// ValorImpostoAgregadoEntrada has Display order 38 and is a nullable decimal measure
        /// mapped to VALOR_IMPOSTO_AGREGADO_ENTRADA.
        /// </summary>
        private decimal? _ValorImpostoAgregadoEntrada;
        [DataMember(Name = "ValorImpostoAgregadoEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "ValorImpostoAgregadoEntrada", Description = "", Order = 38, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[Sum];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.VALOR_IMPOSTO_AGREGADO_ENTRADA];IsMeasure[true]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.VALOR_IMPOSTO_AGREGADO_ENTRADA")]
        public decimal? ValorImpostoAgregadoEntrada { get { return this._ValorImpostoAgregadoEntrada; } set { this.SetMember(ref this._ValorImpostoAgregadoEntrada, value, "ValorImpostoAgregadoEntrada"); } }

        /// <summary>
        /// ValorImpostoAgregadoSaida has Display order 39. It is summed separately from
        /// ValorImpostoAgregadoEntrada, so a grouped row shows the two directions side by side, not
        /// a combined figure.
        /// </summary>
        private decimal? _ValorImpostoAgregadoSaida;
        [DataMember(Name = "ValorImpostoAgregadoSaida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "ValorImpostoAgregadoSaida", Description = "", Order = 39, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[Sum];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.VALOR_IMPOSTO_AGREGADO_SAIDA];IsMeasure[true]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.VALOR_IMPOSTO_AGREGADO_SAIDA")]
        public decimal? ValorImpostoAgregadoSaida { get { return this._ValorImpostoAgregadoSaida; } set { this.SetMember(ref this._ValorImpostoAgregadoSaida, value, "ValorImpostoAgregadoSaida"); } }

        /// <summary>
        /// ValorSeguroEntrada has Display order 40 and is mapped to VALOR_SEGURO_ENTRADA, with Sum
        /// aggregation like every measure.
        /// </summary>
        private decimal? _ValorSeguroEntrada;
        [DataMember(Name = "ValorSeguroEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "ValorSeguroEntrada", Description = "", Order = 40, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[Sum];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.VALOR_SEGURO_ENTRADA];IsMeasure[true]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.VALOR_SEGURO_ENTRADA")]
        public decimal? ValorSeguroEntrada { get { return this._ValorSeguroEntrada; } set { this.SetMember(ref this._ValorSeguroEntrada, value, "ValorSeguroEntrada"); } }

        /// <summary>
        /// ValorSeguroSaida has Display order 41 and is the last of the value pairs before the
        /// totals.
        /// </summary>
        private decimal? _ValorSeguroSaida;
        [DataMember(Name = "ValorSeguroSaida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "ValorSeguroSaida", Description = "", Order = 41, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[Sum];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.VALOR_SEGURO_SAIDA];IsMeasure[true]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.VALOR_SEGURO_SAIDA")]
        public decimal? ValorSeguroSaida { get { return this._ValorSeguroSaida; } set { this.SetMember(ref this._ValorSeguroSaida, value, "ValorSeguroSaida"); } }

        /// <summary>
        /// ValorTotalNfEntrada has Display order 42. It is not computed from the other measures
        /// here, so assigning a different ValorFreteEntrada or ValorDescontoNfEntrada on an
        /// instance leaves this total as it was.
        /// </summary>
        private decimal? _ValorTotalNfEntrada;
        [DataMember(Name = "ValorTotalNfEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "ValorTotalNfEntrada", Description = "", Order = 42, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[Sum];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.VALOR_TOTAL_NF_ENTRADA];IsMeasure[true]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.VALOR_TOTAL_NF_ENTRADA")]
        public decimal? ValorTotalNfEntrada { get { return this._ValorTotalNfEntrada; } set { this.SetMember(ref this._ValorTotalNfEntrada, value, "ValorTotalNfEntrada"); } }

        /// <summary>
        /// ValorTotalNfSaida has Display order 43 and is the last column. A column added after it
        /// would take Order 44 to keep the Display order consecutive.
        /// </summary>
        private decimal? _ValorTotalNfSaida;
        [DataMember(Name = "ValorTotalNfSaida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "ValorTotalNfSaida", Description = "", Order = 43, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[Sum];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[W_LNF_NOTA_FISCAL.VALOR_TOTAL_NF_SAIDA];IsMeasure[true]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LNF_NOTA_FISCAL.VALOR_TOTAL_NF_SAIDA")]
        public decimal? ValorTotalNfSaida { get { return this._ValorTotalNfSaida; } set { this.SetMember(ref this._ValorTotalNfSaida, value, "ValorTotalNfSaida"); } }
    }
}
