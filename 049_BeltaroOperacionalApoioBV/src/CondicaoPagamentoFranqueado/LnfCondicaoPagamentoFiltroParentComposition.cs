/*
 * Holds one row of LNF_CONDICAO_PAGAMENTO_FILTRO as a flat entity. It also carries columns that
 * the EdmKey paths read through related tables: TBC_FILIAL, TBC_GRUPO_ECONOMICO, LJV_LOJA,
 * MVD_DOCUMENTO_TIPO and the parent LNF_CONDICAO_PAGAMENTO. Every property setter runs the same
 * sequence: ignore an equal value, validate, raise the changing notification, store the field,
 * then raise the changed notification, all through members inherited from Beltaro.Data.Entity.
 * CreateMetaDataMaps links properties to columns, but only the ten that live on the filter table
 * itself. The class attributes name ID_CONDICAO_PAGAMENTO_FILTRO as the key and
 * LNF_CONDICAO_PAGAMENTO as the parent entity.
 */
namespace Beltaro.Operacional.Apoio.BV.CondicaoPagamentoFranqueado
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// Filter rows together with the columns of their payment term, so that searches written for LnfCondicaoPagamento apply to them.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "LNF_CONDICAO_PAGAMENTO_FILTRO.ID_CONDICAO_PAGAMENTO_FILTRO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfCondicaoPagamentoFiltroParentComposition];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCondicaoPagamentoFiltro];ReadOnly[false];Entities[LNF_CONDICAO_PAGAMENTO_FILTRO:IdCondicaoPagamentoFiltro];SubQueryInfo[];EdmEntityName[LNF_CONDICAO_PAGAMENTO_FILTRO];EntityRelations[];EdmParentEntityName[LNF_CONDICAO_PAGAMENTO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfCondicaoPagamentoFiltroParentComposition")]
    public partial class LnfCondicaoPagamentoFiltroParentComposition : global::Beltaro.Data.Entity
    {
        #region Declarações
        /// <summary>
        /// Backing field of the key. As an Int32 it reads 0 until assigned, and because
        /// EmitDefaultValue is true that 0 is still written when the entity is serialized.
        /// </summary>
        private global::System.Int32 _IdCondicaoPagamentoFiltro;
        /// <summary>
        /// Id of the parent payment term row. It is non-nullable, so an entity not yet filled
        /// reports 0 rather than null, and its column map entry is not flagged as a foreign key.
        /// </summary>
        private global::System.Int32 _IdCondicaoPagamento;
        /// <summary>
        /// Nullable, so null stands for a row with no ID_FILIAL_PFJ value. _IdGpecon and _IdLoja
        /// follow the same rule for their own columns.
        /// </summary>
        private global::System.Int32? _IdFilialPfj;
        /// <summary>
        /// Read through TBC_FILIAL according to the CodigoFilial EdmKey path. It has no entry in
        /// CreateMetaDataMaps, as is also true of _NomeFilial.
        /// </summary>
        private System.String _CodigoFilial;
        private System.String _NomeFilial;
        /// <summary>
        /// Mapped to the column ID_GPECON_FILTRO, not a column spelled like the field, so a search
        /// by column name must use that spelling.
        /// </summary>
        private global::System.Int32? _IdGpecon;
        /// <summary>
        /// Read through TBC_GRUPO_ECONOMICO and absent from the column maps, so it only carries
        /// what the query fills in.
        /// </summary>
        private System.String _DescGrupoEconomico;
        private global::System.Int32? _IdLoja;
        /// <summary>
        /// Read through LJV_LOJA together with _DescLoja. Neither has a map entry in
        /// CreateMetaDataMaps.
        /// </summary>
        private System.String _CodLoja;
        private System.String _DescLoja;
        /// <summary>
        /// Int16 to match ID_DOCUMENTO_TIPO. Values outside the Int16 range must be narrowed before
        /// they can reach this field.
        /// </summary>
        private global::System.Int16 _IdDocumentoTipo;
        /// <summary>
        /// Read through MVD_DOCUMENTO_TIPO and not mapped to a column of the filter table.
        /// </summary>
        private System.String _DescDocumentoTipo;
        /// <summary>
        /// Both dates are nullable, so a row may leave either bound unset. The class applies no
        /// check that _DataAtivar comes before _DataDesativar.
        /// </summary>
        private global::System.DateTime? _DataAtivar;
        private global::System.DateTime? _DataDesativar;
        /// <summary>
        /// Plain Boolean mapped to INDICA_PADRAO. It reads false until assigned.
        /// </summary>
        private global::System.Boolean _IndicaPadrao;
        /// <summary>
        /// Int32 status stored on the filter table itself, unlike _LxCondPagtoStatus, which is read
        /// through LNF_CONDICAO_PAGAMENTO.
        /// </summary>
        private global::System.Int32 _LxCondPagtoPadraoStatus;
        /// <summary>
        /// This field and the five after it are read through LNF_CONDICAO_PAGAMENTO per their
        /// EdmKey paths. None of them appears in CreateMetaDataMaps.
        /// </summary>
        private System.String _CodigoCondPagto;
        private System.String _DescCondicaoPgto;
        private global::System.Int32 _LxCondPagtoStatus;
        /// <summary>
        /// Byte, so only 0 to 255 fit. An int value needs an explicit cast before it can be
        /// assigned.
        /// </summary>
        private global::System.Byte _LxTipoCondPagto;
        private global::System.Boolean _UtilizaEmCompras;
        private global::System.Boolean _UtilizaEmVendas;
        #endregion

        /// <summary>
        /// Returns a new list whose only element is this instance. The class holds no child
        /// collections, so flattening yields just the row itself, and callers may change the list
        /// without touching the entity.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> result = new List<object>();
            result.Add(this);
            return result;
        }

        /// <summary>
        /// Empty, because there are no detail collections to clear. Calling it leaves every field
        /// as it was.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Key of the view, marked with both the DataAnnotations Key attribute and the class-level
        /// PrimaryKeys setting. It is the only property flagged IsKey in the column maps.
        /// </summary>
        [DataMember(Name="IdCondicaoPagamentoFiltro", EmitDefaultValue = true)]
        [Key]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.ID_CONDICAO_PAGAMENTO_FILTRO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Id Filtro", Description = @"", Order = 0, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.ID_CONDICAO_PAGAMENTO_FILTRO")]
        public global::System.Int32 IdCondicaoPagamentoFiltro
        {
            // Returns the stored value directly, with no lazy load or notification.
            get { return this._IdCondicaoPagamentoFiltro; }
            set
            {
                // The static object.Equals compares boxed values. Assigning the current value
                // therefore returns at once, with no validation and no change events. For example,
                // setting 5 over 5 does nothing, while setting 6 over 5 runs all four steps below.
                if (!Equals(this._IdCondicaoPagamentoFiltro, value))
                {
                    // Validation runs first, while the old value is still in place and before any
                    // listener hears of the change, so it sees the proposed value against an
                    // untouched entity.
                    this.ValidateProperty("IdCondicaoPagamentoFiltro", value);
                    // Raised before the assignment so that handlers of the changing notification
                    // can still read the old value from the property.
                    this.RaiseDataMemberChanging("IdCondicaoPagamentoFiltro");
                    this._IdCondicaoPagamentoFiltro = value;
                    // Raised only after the field holds the new value, so handlers of the changed
                    // notification read the updated state. Swapping this line with the assignment
                    // would give them the stale value.
                    this.RaiseDataMemberChanged("IdCondicaoPagamentoFiltro");
                }
            }
        }
        /// <summary>
        /// Same setter pattern as the key. As a non-nullable Int32, this property cannot express a
        /// missing parent, so 0 appears when no value was loaded.
        /// </summary>
        [DataMember(Name="IdCondicaoPagamento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Id Condição de Pagamento", Description = @"", Order = 1, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.ID_CONDICAO_PAGAMENTO")]
        public global::System.Int32 IdCondicaoPagamento
        {
            get { return this._IdCondicaoPagamento; }
            set
            {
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
        /// Because the type is nullable, object.Equals treats null against null as equal. Clearing
        /// an already-null IdFilialPfj therefore raises nothing, while changing from null to 3 runs
        /// the full sequence.
        /// </summary>
        [DataMember(Name="IdFilialPfj", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.ID_FILIAL_PFJ];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Id Filial", Description = @"", Order = 2, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.ID_FILIAL_PFJ")]
        public global::System.Int32? IdFilialPfj
        {
            get { return this._IdFilialPfj; }
            set
            {
                if (!Equals(this._IdFilialPfj, value))
                {
                    this.ValidateProperty("IdFilialPfj", value);
                    this.RaiseDataMemberChanging("IdFilialPfj");
                    this._IdFilialPfj = value;
                    this.RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }
        /// <summary>
        /// Strings compare by content through object.Equals. Assigning a new string with the same
        /// characters raises no events, but null against the empty string counts as a change.
        /// </summary>
        [DataMember(Name="CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Código da Filial", Description = @"", Order = 3, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.TBC_FILIAL.CODIGO_FILIAL")]
        public System.String CodigoFilial
        {
            get { return this._CodigoFilial; }
            set
            {
                if (!Equals(this._CodigoFilial, value))
                {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        /// <summary>
        /// Same pattern as CodigoFilial. The DisplayAttribute Order of 4 places it directly after
        /// the code column in generated layouts.
        /// </summary>
        [DataMember(Name="NomeFilial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Filial", Description = @"", Order = 4, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.TBC_FILIAL.NOME_FILIAL")]
        public System.String NomeFilial
        {
            get { return this._NomeFilial; }
            set
            {
                if (!Equals(this._NomeFilial, value))
                {
                    this.ValidateProperty("NomeFilial", value);
                    this.RaiseDataMemberChanging("NomeFilial");
                    this._NomeFilial = value;
                    this.RaiseDataMemberChanged("NomeFilial");
                }
            }
        }
        /// <summary>
        /// Its FilterDataKey and EdmKey both use ID_GPECON_FILTRO, which keeps filters built on
        /// this property aligned with the mapped column despite the different names.
        /// </summary>
        [DataMember(Name="IdGpecon", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.ID_GPECON_FILTRO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Id Grupo Econômico", Description = @"", Order = 5, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.ID_GPECON_FILTRO")]
        public global::System.Int32? IdGpecon
        {
            get { return this._IdGpecon; }
            set
            {
                if (!Equals(this._IdGpecon, value))
                {
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        /// <summary>
        /// Value comes from TBC_GRUPO_ECONOMICO. Setting it changes only this entity, since no
        /// column map targets it.
        /// </summary>
        [DataMember(Name="DescGrupoEconomico", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Grupo Econômico", Description = @"", Order = 6, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        public System.String DescGrupoEconomico
        {
            get { return this._DescGrupoEconomico; }
            set
            {
                if (!Equals(this._DescGrupoEconomico, value))
                {
                    this.ValidateProperty("DescGrupoEconomico", value);
                    this.RaiseDataMemberChanging("DescGrupoEconomico");
                    this._DescGrupoEconomico = value;
                    this.RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }
        /// <summary>
        /// Nullable in the same way as IdFilialPfj. A null-to-null assignment is ignored by the
        /// equality check.
        /// </summary>
        [DataMember(Name="IdLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.ID_LOJA];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Id Loja", Description = @"", Order = 7, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.ID_LOJA")]
        public global::System.Int32? IdLoja
        {
            get { return this._IdLoja; }
            set
            {
                if (!Equals(this._IdLoja, value))
                {
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        /// <summary>
        /// Read through LJV_LOJA. Like the other joined columns, setting it raises notifications
        /// but has no column map behind it.
        /// </summary>
        [DataMember(Name="CodLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Código da Loja", Description = @"", Order = 8, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LJV_LOJA.COD_LOJA")]
        public System.String CodLoja
        {
            get { return this._CodLoja; }
            set
            {
                if (!Equals(this._CodLoja, value))
                {
                    this.ValidateProperty("CodLoja", value);
                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }
        /// <summary>
        /// Paired with CodLoja. DisplayAttribute Orders 8 and 9 keep the two side by side in
        /// generated layouts.
        /// </summary>
        [DataMember(Name="DescLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Loja", Description = @"", Order = 9, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LJV_LOJA.DESC_LOJA")]
        public System.String DescLoja
        {
            get { return this._DescLoja; }
            set
            {
                if (!Equals(this._DescLoja, value))
                {
                    this.ValidateProperty("DescLoja", value);
                    this.RaiseDataMemberChanging("DescLoja");
                    this._DescLoja = value;
                    this.RaiseDataMemberChanged("DescLoja");
                }
            }
        }
        /// <summary>
        /// Int16 property mapped to ID_DOCUMENTO_TIPO. Equality is checked on boxed Int16 values,
        /// so only a numeric change triggers validation and events.
        /// </summary>
        [DataMember(Name="IdDocumentoTipo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Código do Documento", Description = @"", Order = 10, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.ID_DOCUMENTO_TIPO")]
        public global::System.Int16 IdDocumentoTipo
        {
            get { return this._IdDocumentoTipo; }
            set
            {
                if (!Equals(this._IdDocumentoTipo, value))
                {
                    this.ValidateProperty("IdDocumentoTipo", value);
                    this.RaiseDataMemberChanging("IdDocumentoTipo");
                    this._IdDocumentoTipo = value;
                    this.RaiseDataMemberChanged("IdDocumentoTipo");
                }
            }
        }
        /// <summary>
        /// Read through MVD_DOCUMENTO_TIPO. It has no column map and so only carries what is loaded
        /// into it.
        /// </summary>
        [DataMember(Name="DescDocumentoTipo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Documento", Description = @"", Order = 11, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO")]
        public System.String DescDocumentoTipo
        {
            get { return this._DescDocumentoTipo; }
            set
            {
                if (!Equals(this._DescDocumentoTipo, value))
                {
                    this.ValidateProperty("DescDocumentoTipo", value);
                    this.RaiseDataMemberChanging("DescDocumentoTipo");
                    this._DescDocumentoTipo = value;
                    this.RaiseDataMemberChanged("DescDocumentoTipo");
                }
            }
        }
        /// <summary>
        /// Nullable DateTime. Equality uses DateTime.Equals on the boxed values, so two dates with
        /// the same ticks but a different Kind count as equal and raise nothing.
        /// </summary>
        [DataMember(Name="DataAtivar", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.DATA_ATIVAR];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Data Ativação", Description = @"", Order = 12, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.DATA_ATIVAR")]
        public global::System.DateTime? DataAtivar
        {
            get { return this._DataAtivar; }
            set
            {
                if (!Equals(this._DataAtivar, value))
                {
                    this.ValidateProperty("DataAtivar", value);
                    this.RaiseDataMemberChanging("DataAtivar");
                    this._DataAtivar = value;
                    this.RaiseDataMemberChanged("DataAtivar");
                }
            }
        }
        /// <summary>
        /// Same comparison rule as DataAtivar. The setter does not look at DataAtivar, so any
        /// ordering between the two dates is left to other code.
        /// </summary>
        [DataMember(Name="DataDesativar", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.DATA_DESATIVAR];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Data Desativação", Description = @"", Order = 13, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.DATA_DESATIVAR")]
        public global::System.DateTime? DataDesativar
        {
            get { return this._DataDesativar; }
            set
            {
                if (!Equals(this._DataDesativar, value))
                {
                    this.ValidateProperty("DataDesativar", value);
                    this.RaiseDataMemberChanging("DataDesativar");
                    this._DataDesativar = value;
                    this.RaiseDataMemberChanged("DataDesativar");
                }
            }
        }
        /// <summary>
        /// Boolean mapped to INDICA_PADRAO. Only a true/false flip passes the equality check.
        /// </summary>
        [DataMember(Name="IndicaPadrao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.INDICA_PADRAO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Padrão", Description = @"", Order = 14, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.INDICA_PADRAO")]
        public global::System.Boolean IndicaPadrao
        {
            get { return this._IndicaPadrao; }
            set
            {
                if (!Equals(this._IndicaPadrao, value))
                {
                    this.ValidateProperty("IndicaPadrao", value);
                    this.RaiseDataMemberChanging("IndicaPadrao");
                    this._IndicaPadrao = value;
                    this.RaiseDataMemberChanged("IndicaPadrao");
                }
            }
        }
        /// <summary>
        /// Int32 mapped to LX_COND_PAGTO_PADRAO_STATUS on the filter table. The raw number is
        /// stored with no range check in this class.
        /// </summary>
        [DataMember(Name="LxCondPagtoPadraoStatus", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LX_COND_PAGTO_PADRAO_STATUS];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Status Padrão", Description = @"", Order = 15, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LX_COND_PAGTO_PADRAO_STATUS")]
        public global::System.Int32 LxCondPagtoPadraoStatus
        {
            get { return this._LxCondPagtoPadraoStatus; }
            set
            {
                if (!Equals(this._LxCondPagtoPadraoStatus, value))
                {
                    this.ValidateProperty("LxCondPagtoPadraoStatus", value);
                    this.RaiseDataMemberChanging("LxCondPagtoPadraoStatus");
                    this._LxCondPagtoPadraoStatus = value;
                    this.RaiseDataMemberChanged("LxCondPagtoPadraoStatus");
                }
            }
        }
        /// <summary>
        /// Read through LNF_CONDICAO_PAGAMENTO. It is one of the payment term columns that lets
        /// searches written against that entity apply to these rows.
        /// </summary>
        [DataMember(Name="CodigoCondPagto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Código da Condição de Pagamento", Description = @"", Order = 16, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO")]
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
        /// <summary>
        /// Same source and behaviour as CodigoCondPagto. DisplayAttribute Order 17 follows the code
        /// column.
        /// </summary>
        [DataMember(Name="DescCondicaoPgto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Condição de Pagamento", Description = @"", Order = 17, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO")]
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
        /// Read through LNF_CONDICAO_PAGAMENTO. Compare LxCondPagtoPadraoStatus, which holds a
        /// status stored on the filter table itself.
        /// </summary>
        [DataMember(Name="LxCondPagtoStatus", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.LX_COND_PAGTO_STATUS];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Status", Description = @"", Order = 18, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.LX_COND_PAGTO_STATUS")]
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
        /// Byte property. Callers passing an int literal above 255 fail to compile, and a runtime
        /// int must be cast, where the result depends on the checked context.
        /// </summary>
        [DataMember(Name="LxTipoCondPagto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.LX_TIPO_COND_PAGTO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Tipo", Description = @"", Order = 19, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.LX_TIPO_COND_PAGTO")]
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
        /// Boolean read through LNF_CONDICAO_PAGAMENTO. Setting it raises notifications but,
        /// lacking a map entry, is not tied to a filter table column.
        /// </summary>
        [DataMember(Name="UtilizaEmCompras", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_COMPRAS];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Utiliza Em Compras", Description = @"", Order = 20, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_COMPRAS")]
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
        /// Last property, at DisplayAttribute Order 21. Its behaviour matches UtilizaEmCompras.
        /// </summary>
        [DataMember(Name="UtilizaEmVendas", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_VENDAS];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Utiliza Em Vendas", Description = @"", Order = 21, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_VENDAS")]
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
        /// Extends the base metadata list so the filter table entry carries a map for each of its
        /// own columns. It returns the same list instance it received from the base call.
        /// </summary>
        public override List<global::Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base call runs first so any entries it already built are kept and can be found
            // by the lookup below.
            List<global::Beltaro.Data.EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();
            // Looks up the entry by its qualified set name. FirstOrDefault returns the first
            // match, or null when the base list has none.
            global::Beltaro.Data.EdmEntityMetaData entityMetaData = metaDataList.FirstOrDefault(e => e.QualifiedEntitySetName == "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_FILTRO");
            // When the base list has no entry for the filter table, one is created here. Otherwise
            // the maps below are appended to the existing entry.
            if (entityMetaData == null)
            {
                entityMetaData = new global::Beltaro.Data.EdmEntityMetaData();
                // Set to false on a newly created entry only. An entry that came from the base
                // list keeps its own setting.
                entityMetaData.CheckExistence = false;
                // Points the entry at the generated Beltaro.Operacional.BM type for the table,
                // which is the type the maps below describe.
                entityMetaData.EdmEntityType = typeof(Beltaro.Operacional.BM.LNF_CONDICAO_PAGAMENTO_FILTRO);
                entityMetaData.QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_FILTRO";
                // Added to the list so the caller receives it with the rest. Without this, the
                // maps filled below would be attached to an object no one sees.
                metaDataList.Add(entityMetaData);
            }
            // The only map with IsKey set, matching the Key attribute on
            // IdCondicaoPagamentoFiltro. Source is the property name and Target the column name.
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.ID_CONDICAO_PAGAMENTO_FILTRO", Source = "IdCondicaoPagamentoFiltro", Target = "ID_CONDICAO_PAGAMENTO_FILTRO", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_FILTRO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO_FILTRO" });
            // Marked IsFK false even though it carries the parent id, so these maps do not tie it
            // to LNF_CONDICAO_PAGAMENTO.
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.ID_CONDICAO_PAGAMENTO", Source = "IdCondicaoPagamento", Target = "ID_CONDICAO_PAGAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_FILTRO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO_FILTRO" });
            // Add appends without looking for an existing map with the same EdmKey. An entry taken
            // from the base list that already held these keys would end up with each one twice.
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_FILTRO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO_FILTRO" });
            // Source IdGpecon maps to Target ID_GPECON_FILTRO. This is the only map where the
            // property and column names differ beyond casing and underscores.
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.ID_GPECON_FILTRO", Source = "IdGpecon", Target = "ID_GPECON_FILTRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_FILTRO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO_FILTRO" });
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_FILTRO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO_FILTRO" });
            // ID_DOCUMENTO_TIPO is mapped while DescDocumentoTipo is not. The joined description
            // only travels with whatever query fills it in.
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.ID_DOCUMENTO_TIPO", Source = "IdDocumentoTipo", Target = "ID_DOCUMENTO_TIPO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_FILTRO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO_FILTRO" });
            // The two date maps carry nullable properties. A null in either goes through the same
            // map as a set date.
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.DATA_ATIVAR", Source = "DataAtivar", Target = "DATA_ATIVAR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_FILTRO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO_FILTRO" });
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.DATA_DESATIVAR", Source = "DataDesativar", Target = "DATA_DESATIVAR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_FILTRO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO_FILTRO" });
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.INDICA_PADRAO", Source = "IndicaPadrao", Target = "INDICA_PADRAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_FILTRO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO_FILTRO" });
            // Tenth and last map. CodigoFilial, NomeFilial, DescGrupoEconomico, CodLoja, DescLoja,
            // DescDocumentoTipo and the six payment term columns are left out, so twelve of the
            // twenty-two properties have no map here.
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LX_COND_PAGTO_PADRAO_STATUS", Source = "LxCondPagtoPadraoStatus", Target = "LX_COND_PAGTO_PADRAO_STATUS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_FILTRO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO_FILTRO" });
            // Returns the base list with the filter table entry added or extended.
            return metaDataList;
        }
    }
}
