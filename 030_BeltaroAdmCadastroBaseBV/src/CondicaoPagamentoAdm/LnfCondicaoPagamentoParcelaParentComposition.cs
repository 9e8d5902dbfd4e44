/*
 * Holds one instalment row of a payment term as a flat view record that is marked non-updatable,
 * carrying the instalment's own columns plus descriptive columns reached through its document type
 * and its parent payment term. Every property setter runs the same sequence: compare with the
 * stored value, validate, raise a changing notification, store, then raise a changed notification.
 * A value equal to the current one therefore leaves the record and its listeners untouched.
 * CreateMetaDataMaps ties six properties to columns of the instalment entity set, while the other
 * eight are declared only through the EdmKey paths in their attributes. GetFlatEntities reports
 * the record as a single flat entity, and ResetDetails does nothing here.
 */
namespace Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// Instalment rows together with the columns of their payment term, so that searches written for LnfCondicaoPagamento apply to them.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "LNF_CONDICAO_PAGAMENTO_PARCELA.ID_CONDICAO_PAGAMENTO_PARCELA", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfCondicaoPagamentoParcelaParentComposition];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCondicaoPagamentoParcela];ReadOnly[false];Entities[LNF_CONDICAO_PAGAMENTO_PARCELA:IdCondicaoPagamentoParcela];SubQueryInfo[];EdmEntityName[LNF_CONDICAO_PAGAMENTO_PARCELA];EntityRelations[];EdmParentEntityName[LNF_CONDICAO_PAGAMENTO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfCondicaoPagamentoParcelaParentComposition")]
    public partial class LnfCondicaoPagamentoParcelaParentComposition : global::Beltaro.Data.Entity
    {
        #region Declarações
        /// <summary>
        /// Backing fields for the properties below; writing through the properties rather than
        /// these fields keeps validation and the changing and changed notifications in step with
        /// every change.
        /// </summary>
        private global::System.Int32 _IdCondicaoPagamentoParcela;
        private global::System.Int32 _IdCondicaoPagamento;
        /// <summary>
        /// Parcela, DiasParcela and PorcParcela are nullable, so null is a real value they hold and
        /// compare; the key, IdCondicaoPagamento and IdDocumentoTipoParcela are not nullable and
        /// read 0 until set.
        /// </summary>
        private global::System.Int16? _Parcela;
        private global::System.Int32? _DiasParcela;
        private global::System.Decimal? _PorcParcela;
        private global::System.Int16 _IdDocumentoTipoParcela;
        /// <summary>
        /// The four string fields start as null; these four and the status, type and two flag
        /// fields after them are filled from the document type or the parent payment term per their
        /// EdmKey paths, and none of the eight has an entry in CreateMetaDataMaps.
        /// </summary>
        private System.String _DescDocumentoTipoParcela;
        private System.String _SiglaDocumentoTipoParcela;
        private System.String _CodigoCondPagto;
        private System.String _DescCondicaoPgto;
        private global::System.Int32 _LxCondPagtoStatus;
        /// <summary>
        /// Byte, so only values from 0 to 255 fit in this field.
        /// </summary>
        private global::System.Byte _LxTipoCondPagto;
        private global::System.Boolean _UtilizaEmCompras;
        private global::System.Boolean _UtilizaEmVendas;
        #endregion

        /// <summary>
        /// Returns a new list whose only element is this record, because the record has no child
        /// collections to flatten; each call builds a fresh list, so adding to it does not touch
        /// the record.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> result = new List<object>();
            result.Add(this);
            return result;
        }

        /// <summary>
        /// Has nothing to clear because the record keeps no detail collections; it is virtual, so a
        /// derived class can supply its own reset.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Primary key: the Key attribute, the view's PrimaryKeys entry, TemporaryKeyName and the
        /// IsKey flag in CreateMetaDataMaps all name this property or its column, so a rename has
        /// to change all four together.
        /// </summary>
        [DataMember(Name="IdCondicaoPagamentoParcela", EmitDefaultValue = true)]
        [Key]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.ID_CONDICAO_PAGAMENTO_PARCELA];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Id Parcela", Description = @"", Order = 0, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.ID_CONDICAO_PAGAMENTO_PARCELA")]
        public global::System.Int32 IdCondicaoPagamentoParcela
        {
            get { return this._IdCondicaoPagamentoParcela; }
            set
            {
                // Object.Equals boxes both sides and compares by value, so assigning the current
                // value, such as 5 over 5, skips validation and raises no events.
                if (!Equals(this._IdCondicaoPagamentoParcela, value))
                {
                    // Validation runs before anything changes; if it throws, the field keeps its
                    // old value and neither notification is raised.
                    this.ValidateProperty("IdCondicaoPagamentoParcela", value);
                    // The changing notification fires while the field still holds the old value,
                    // so handlers can read it; the changed notification only follows the
                    // assignment.
                    this.RaiseDataMemberChanging("IdCondicaoPagamentoParcela");
                    this._IdCondicaoPagamentoParcela = value;
                    this.RaiseDataMemberChanged("IdCondicaoPagamentoParcela");
                }
            }
        }
        /// <summary>
        /// Holds the parent payment term's id; the joined columns CodigoCondPagto,
        /// DescCondicaoPgto, LxCondPagtoStatus, LxTipoCondPagto and the two flags are reached
        /// through that parent per their EdmKey paths.
        /// </summary>
        [DataMember(Name="IdCondicaoPagamento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Id Condição de Pagamento", Description = @"", Order = 1, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.ID_CONDICAO_PAGAMENTO")]
        public global::System.Int32 IdCondicaoPagamento
        {
            get { return this._IdCondicaoPagamento; }
            set
            {
                // The name string passed to each of the three calls must match the property
                // exactly, or validation and listeners act on the wrong member.
                if (!Equals(this._IdCondicaoPagamento, value))
                {
                    this.ValidateProperty("IdCondicaoPagamento", value);
                    this.RaiseDataMemberChanging("IdCondicaoPagamento");
                    this._IdCondicaoPagamento = value;
                    this.RaiseDataMemberChanged("IdCondicaoPagamento");
                }
            }
        }
        /// <summary>
        /// Nullable short; Equals treats null and null as equal, so clearing an already empty value
        /// does nothing, while going from null to 1 runs the full sequence.
        /// </summary>
        [DataMember(Name="Parcela", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.PARCELA];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Parcela", Description = @"", Order = 2, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.PARCELA")]
        public global::System.Int16? Parcela
        {
            get { return this._Parcela; }
            set
            {
                if (!Equals(this._Parcela, value))
                {
                    this.ValidateProperty("Parcela", value);
                    this.RaiseDataMemberChanging("Parcela");
                    this._Parcela = value;
                    this.RaiseDataMemberChanged("Parcela");
                }
            }
        }
        /// <summary>
        /// Mapped to DIAS_PARCELA in CreateMetaDataMaps; a null stays null here and is not turned
        /// into 0.
        /// </summary>
        [DataMember(Name="DiasParcela", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.DIAS_PARCELA];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Dias", Description = @"", Order = 3, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.DIAS_PARCELA")]
        public global::System.Int32? DiasParcela
        {
            get { return this._DiasParcela; }
            set
            {
                if (!Equals(this._DiasParcela, value))
                {
                    this.ValidateProperty("DiasParcela", value);
                    this.RaiseDataMemberChanging("DiasParcela");
                    this._DiasParcela = value;
                    this.RaiseDataMemberChanged("DiasParcela");
                }
            }
        }
        /// <summary>
        /// Decimal keeps exact decimal digits, so a share such as 33.33 stays 33.33 with no binary
        /// rounding.
        /// </summary>
        [DataMember(Name="PorcParcela", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.PORC_PARCELA];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Porcentagem", Description = @"", Order = 4, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.PORC_PARCELA")]
        public global::System.Decimal? PorcParcela
        {
            get { return this._PorcParcela; }
            set
            {
                if (!Equals(this._PorcParcela, value))
                {
                    this.ValidateProperty("PorcParcela", value);
                    this.RaiseDataMemberChanging("PorcParcela");
                    this._PorcParcela = value;
                    this.RaiseDataMemberChanged("PorcParcela");
                }
            }
        }
        /// <summary>
        /// Property and column names differ: this maps to ID_DOCUMENTO_TIPO of the instalment
        /// entity set, and the document type related through that column supplies
        /// DescDocumentoTipoParcela and SiglaDocumentoTipoParcela.
        /// </summary>
        [DataMember(Name="IdDocumentoTipoParcela", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Id Tipo de Documento", Description = @"", Order = 5, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.ID_DOCUMENTO_TIPO")]
        public global::System.Int16 IdDocumentoTipoParcela
        {
            get { return this._IdDocumentoTipoParcela; }
            set
            {
                if (!Equals(this._IdDocumentoTipoParcela, value))
                {
                    this.ValidateProperty("IdDocumentoTipoParcela", value);
                    this.RaiseDataMemberChanging("IdDocumentoTipoParcela");
                    this._IdDocumentoTipoParcela = value;
                    this.RaiseDataMemberChanged("IdDocumentoTipoParcela");
                }
            }
        }
        /// <summary>
        /// Read through the related document type on its EdmKey path; with no entry in
        /// CreateMetaDataMaps, the metadata built there does not tie it to any column.
        /// </summary>
        [DataMember(Name="DescDocumentoTipoParcela", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Tipo de Documento", Description = @"", Order = 6, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO")]
        public System.String DescDocumentoTipoParcela
        {
            get { return this._DescDocumentoTipoParcela; }
            set
            {
                // For strings Equals compares contents, so an equal string from another instance
                // raises nothing, while going from null to an empty string counts as a change.
                if (!Equals(this._DescDocumentoTipoParcela, value))
                {
                    this.ValidateProperty("DescDocumentoTipoParcela", value);
                    this.RaiseDataMemberChanging("DescDocumentoTipoParcela");
                    this._DescDocumentoTipoParcela = value;
                    this.RaiseDataMemberChanged("DescDocumentoTipoParcela");
                }
            }
        }
        [DataMember(Name="SiglaDocumentoTipoParcela", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Sigla", Description = @"", Order = 7, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
        public System.String SiglaDocumentoTipoParcela
        {
            get { return this._SiglaDocumentoTipoParcela; }
            set
            {
                if (!Equals(this._SiglaDocumentoTipoParcela, value))
                {
                    this.ValidateProperty("SiglaDocumentoTipoParcela", value);
                    this.RaiseDataMemberChanging("SiglaDocumentoTipoParcela");
                    this._SiglaDocumentoTipoParcela = value;
                    this.RaiseDataMemberChanged("SiglaDocumentoTipoParcela");
                }
            }
        }
        /// <summary>
        /// Comes from the parent payment term on its EdmKey path; like the other joined columns it
        /// has no property map in CreateMetaDataMaps.
        /// </summary>
        [DataMember(Name="CodigoCondPagto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Código da Condição de Pagamento", Description = @"", Order = 8, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO")]
        public System.String CodigoCondPagto
        {
            get { return this._CodigoCondPagto; }
            set
            {
                if (!Equals(this._CodigoCondPagto, value))
                {
                    this.ValidateProperty("CodigoCondPagto", value);
                    this.RaiseDataMemberChanging("CodigoCondPagto");
                    this._CodigoCondPagto = value;
                    this.RaiseDataMemberChanged("CodigoCondPagto");
                }
            }
        }
        [DataMember(Name="DescCondicaoPgto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Condição de Pagamento", Description = @"", Order = 9, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO")]
        public System.String DescCondicaoPgto
        {
            get { return this._DescCondicaoPgto; }
            set
            {
                if (!Equals(this._DescCondicaoPgto, value))
                {
                    this.ValidateProperty("DescCondicaoPgto", value);
                    this.RaiseDataMemberChanging("DescCondicaoPgto");
                    this._DescCondicaoPgto = value;
                    this.RaiseDataMemberChanged("DescCondicaoPgto");
                }
            }
        }
        /// <summary>
        /// Not nullable, so a record whose status was never set reports 0 rather than null.
        /// </summary>
        [DataMember(Name="LxCondPagtoStatus", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.LNF_CONDICAO_PAGAMENTO.LX_COND_PAGTO_STATUS];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Status", Description = @"", Order = 10, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.LNF_CONDICAO_PAGAMENTO.LX_COND_PAGTO_STATUS")]
        public global::System.Int32 LxCondPagtoStatus
        {
            get { return this._LxCondPagtoStatus; }
            set
            {
                if (!Equals(this._LxCondPagtoStatus, value))
                {
                    this.ValidateProperty("LxCondPagtoStatus", value);
                    this.RaiseDataMemberChanging("LxCondPagtoStatus");
                    this._LxCondPagtoStatus = value;
                    this.RaiseDataMemberChanged("LxCondPagtoStatus");
                }
            }
        }
        /// <summary>
        /// Stored as a Byte, so assigning from a wider integer needs a cast and values above 255
        /// cannot be held.
        /// </summary>
        [DataMember(Name="LxTipoCondPagto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.LNF_CONDICAO_PAGAMENTO.LX_TIPO_COND_PAGTO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Tipo", Description = @"", Order = 11, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.LNF_CONDICAO_PAGAMENTO.LX_TIPO_COND_PAGTO")]
        public global::System.Byte LxTipoCondPagto
        {
            get { return this._LxTipoCondPagto; }
            set
            {
                if (!Equals(this._LxTipoCondPagto, value))
                {
                    this.ValidateProperty("LxTipoCondPagto", value);
                    this.RaiseDataMemberChanging("LxTipoCondPagto");
                    this._LxTipoCondPagto = value;
                    this.RaiseDataMemberChanged("LxTipoCondPagto");
                }
            }
        }
        /// <summary>
        /// Boolean defaults to false, so an unset record reads as not used; with EmitDefaultValue
        /// true, that false is still written when the record is serialized.
        /// </summary>
        [DataMember(Name="UtilizaEmCompras", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_COMPRAS];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Utiliza Em Compras", Description = @"", Order = 12, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_COMPRAS")]
        public global::System.Boolean UtilizaEmCompras
        {
            get { return this._UtilizaEmCompras; }
            set
            {
                if (!Equals(this._UtilizaEmCompras, value))
                {
                    this.ValidateProperty("UtilizaEmCompras", value);
                    this.RaiseDataMemberChanging("UtilizaEmCompras");
                    this._UtilizaEmCompras = value;
                    this.RaiseDataMemberChanged("UtilizaEmCompras");
                }
            }
        }
        /// <summary>
        /// Independent of UtilizaEmCompras: both flags can be true, both false, or one of each.
        /// </summary>
        [DataMember(Name="UtilizaEmVendas", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_VENDAS];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Utiliza Em Vendas", Description = @"", Order = 13, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_VENDAS")]
        public global::System.Boolean UtilizaEmVendas
        {
            get { return this._UtilizaEmVendas; }
            set
            {
                if (!Equals(this._UtilizaEmVendas, value))
                {
                    this.ValidateProperty("UtilizaEmVendas", value);
                    this.RaiseDataMemberChanging("UtilizaEmVendas");
                    this._UtilizaEmVendas = value;
                    this.RaiseDataMemberChanged("UtilizaEmVendas");
                }
            }
        }

        /// <summary>
        /// Extends the base metadata with column maps for this record's instalment entity set,
        /// listing which property feeds which column and whether it is the key.
        /// </summary>
        public override List<global::Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base result so entries the base already built are kept and returned
            // along with this one.
            List<global::Beltaro.Data.EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();
            // Looks the entry up by qualified set name so an entry already present is extended
            // instead of duplicated; the string must match the one assigned below character for
            // character.
            global::Beltaro.Data.EdmEntityMetaData entityMetaData = metaDataList.FirstOrDefault(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO_PARCELA");
            // No entry yet, so one is made for the instalment entity type and appended, which
            // guarantees the maps below always have a target.
            if (entityMetaData == null)
            {
                entityMetaData = new global::Beltaro.Data.EdmEntityMetaData();
                // Set only on a newly made entry; an entry found in the base list keeps whatever
                // CheckExistence it already had.
                entityMetaData.CheckExistence = false;
                // Binds the entry to the data model's LNF_CONDICAO_PAGAMENTO_PARCELA entity type,
                // whose set name is assigned on the next line.
                entityMetaData.EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_CONDICAO_PAGAMENTO_PARCELA);
                entityMetaData.QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO_PARCELA";
                metaDataList.Add(entityMetaData);
            }
            // Only this map has IsKey true; the six maps cover the first six properties in
            // declaration order, each Source must equal a property name and each Target a column
            // of the entity set.
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.ID_CONDICAO_PAGAMENTO_PARCELA", Source = "IdCondicaoPagamentoParcela", Target = "ID_CONDICAO_PAGAMENTO_PARCELA", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO_PARCELA", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO_PARCELA" });
            // IsFK is false even though this column holds the parent's id, so no map here marks a
            // foreign key and only the key column is flagged.
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.ID_CONDICAO_PAGAMENTO", Source = "IdCondicaoPagamento", Target = "ID_CONDICAO_PAGAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO_PARCELA", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO_PARCELA" });
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.PARCELA", Source = "Parcela", Target = "PARCELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO_PARCELA", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO_PARCELA" });
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.DIAS_PARCELA", Source = "DiasParcela", Target = "DIAS_PARCELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO_PARCELA", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO_PARCELA" });
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.PORC_PARCELA", Source = "PorcParcela", Target = "PORC_PARCELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO_PARCELA", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO_PARCELA" });
            // Here Source and Target differ in name: the property IdDocumentoTipoParcela feeds the
            // column ID_DOCUMENTO_TIPO.
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.ID_DOCUMENTO_TIPO", Source = "IdDocumentoTipoParcela", Target = "ID_DOCUMENTO_TIPO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO_PARCELA", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO_PARCELA" });
            // Add appends without checking for existing maps, so each call adds these six maps
            // once more to whichever entry was found or made.
            return metaDataList;
        }
    }
}
