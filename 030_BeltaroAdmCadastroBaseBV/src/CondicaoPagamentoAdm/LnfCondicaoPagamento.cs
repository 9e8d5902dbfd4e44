/*
 * Represents one payment-term record as a Beltaro.Data.Entity. It has 39 scalar properties backed
 * by private fields, an array of LnfCondicaoPagamentoParcela children, and metadata that maps 36
 * of those properties to LNF_CONDICAO_PAGAMENTO columns. Each scalar setter follows one sequence:
 * return early when the new value Equals the stored one, otherwise call ValidateProperty, then
 * RaiseDataMemberChanging, then assign, then RaiseDataMemberChanged. The child array is filled
 * only by FillDetails, which appends an IdCondicaoPagamento equality filter to the caller's
 * serialized search and fetches the rows through CondicaoPagamentoAdmDomainService. ResetDetails
 * sets the array to null so that the next FillDetails fetches again, and GetFlatEntities flattens
 * the entity and its children into one list.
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
    /// Payment term (LNF_CONDICAO_PAGAMENTO) with its document types and currency; its instalments are details loaded by FillDetails.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfCondicaoPagamento];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCondicaoPagamento];ReadOnly[false];Entities[LNF_CONDICAO_PAGAMENTO:IdCondicaoPagamento];SubQueryInfo[];EdmEntityName[LNF_CONDICAO_PAGAMENTO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfCondicaoPagamento")]
    public partial class LnfCondicaoPagamento : global::Beltaro.Data.Entity
    {
        #region Declarações
        /// <summary>
        /// Backing field for the entity key. It is a non-nullable Int32, so a freshly constructed
        /// instance holds 0 until the key is assigned. If FillDetails is called in that state, it
        /// filters the children on IdCondicaoPagamento == 0.
        /// </summary>
        private global::System.Int32 _IdCondicaoPagamento;
        /// <summary>
        /// Code and description start as null. The setters compare them with Equals, which for
        /// strings is ordinal and case-sensitive, so changing "av" to "AV" counts as a change,
        /// raises both notifications and passes through ValidateProperty.
        /// </summary>
        private System.String _CodigoCondPagto;
        private System.String _DescCondicaoPgto;
        /// <summary>
        /// A non-nullable Int32 that defaults to 0. Unlike most numeric fields of this class it
        /// cannot hold null, so an unset status and a stored 0 look the same to any code reading
        /// the property.
        /// </summary>
        private global::System.Int32 _LxCondPagtoStatus;
        /// <summary>
        /// A Byte, so the type value is confined to 0–255. Assigning a wider integer needs an
        /// explicit cast; in an unchecked context (byte)300 yields 44, because 300 − 256 = 44. The
        /// setter never sees the original number.
        /// </summary>
        private global::System.Byte _LxTipoCondPagto;
        /// <summary>
        /// The three Boolean flags are non-nullable and start as false. A new instance therefore
        /// reads as not used in purchases, not used in sales and without a variable due date until
        /// these are set.
        /// </summary>
        private global::System.Boolean _UtilizaEmCompras;
        private global::System.Boolean _UtilizaEmVendas;
        private global::System.Boolean _IndicaVencimentoVariavel;
        /// <summary>
        /// Two Int16 document-type ids, both defaulting to 0. CreateMetaDataMaps maps
        /// IdDocumentoTipo1 to column ID_DOCUMENTO_TIPO and IdDocumentoTipo to column
        /// ID_DOCUMENTO_TIPO_PARCELA. The numeric suffix on the property names does not follow the
        /// column names, so keep this pairing in mind when editing either map entry.
        /// </summary>
        private global::System.Int16 _IdDocumentoTipo1;
        /// <summary>
        /// The descriptions paired with the two document-type ids have no entry in
        /// CreateMetaDataMaps. Only their FilterDataKey paths, which run through
        /// MVD_DOCUMENTO_TIPO1 and MVD_DOCUMENTO_TIPO, tie them to data.
        /// </summary>
        private System.String _DescDocumentoTipo1;
        private global::System.Int16 _IdDocumentoTipo;
        private System.String _DescDocumentoTipo;
        /// <summary>
        /// A nullable Int16 currency id. Null here is distinct from 0, and the setter's Equals
        /// treats null → 0 as a change. NomeMoeda, the field that follows, is likewise absent from
        /// the column map.
        /// </summary>
        private global::System.Int16? _IdMoedaIndicador;
        private System.String _NomeMoeda;
        /// <summary>
        /// The instalment-count limits use two integer widths. Maximum, minimum and suggestion are
        /// Int16?, holding at most 32767, while the two reparcel thresholds declared right after
        /// are Int32?. Copying a threshold into one of the Int16 fields therefore needs an explicit
        /// narrowing cast.
        /// </summary>
        private global::System.Int16? _ParcelasMaximo;
        private global::System.Int16? _ParcelasMinimo;
        private global::System.Int32? _ParcelasReparcelarAbaixo;
        private global::System.Int32? _ParcelasReparcelarAcima;
        private global::System.Int16? _ParcelasSugestao;
        /// <summary>
        /// The money limits and percentages are decimal?. Equals compares decimals by numeric
        /// value, ignoring scale. So if 1.0 is stored and 1.00 is assigned, the setter returns
        /// early: no notification fires and the stored value keeps its scale of one decimal place.
        /// </summary>
        private global::System.Decimal? _ValorMaximo;
        private global::System.Decimal? _ValorMinimo;
        private global::System.Decimal? _ValorReparcelarAbaixo;
        private global::System.Decimal? _ValorReparcelarAcima;
        private global::System.Decimal? _PorcDescontoVencto;
        private global::System.Decimal? _PorcDescontoTotal;
        private global::System.Decimal? _ToleranciaPorcentagem;
        private global::System.Decimal? _PorcEncargoTotal;
        /// <summary>
        /// The fixed days, weekdays, day counts and tolerance are plain Int32? values. This class
        /// checks no range on them; any bound other than the Int32 range must come from
        /// ValidateProperty, which the setter calls before storing.
        /// </summary>
        private global::System.Int32? _DiaFixo1;
        private global::System.Int32? _DiaFixo2;
        private global::System.Int32? _DiaFixoSemana1;
        private global::System.Int32? _DiaFixoSemana2;
        private global::System.Int32? _DiasDescontoVencto;
        private global::System.Int32? _DiasEntreParcelas;
        private global::System.Int32? _DiasMedio;
        private global::System.Int32? _DiasVencimento;
        private global::System.Int32? _ToleranciaVencimento;
        /// <summary>
        /// The three dates are DateTime?. DateTime.Equals compares only ticks, not DateTimeKind, so
        /// assigning the same instant with a different Kind is treated as unchanged, and the
        /// previously stored Kind is kept.
        /// </summary>
        private global::System.DateTime? _DataAtivar;
        private global::System.DateTime? _DataCriacao;
        private global::System.DateTime? _DataDesativar;
        /// <summary>
        /// Child rows for this payment term. Null means they have not been loaded or were reset.
        /// FillDetails treats null and a zero-length array the same way and loads into either.
        /// </summary>
        private LnfCondicaoPagamentoParcela[] _LnfCondicaoPagamentoParcelaList;
        #endregion

        /// <summary>
        /// Returns this entity first, followed by whatever each child's own GetFlatEntities
        /// returns, in array order. When the child array is null the result holds only this entity,
        /// so its Count is 1.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            // A new list is built on every call, so callers may add to or remove from it without
            // touching the child array.
            List<object> result = new List<object>();
            // The parent is added before any child, so index 0 of the result is always this
            // entity.
            result.Add(this);
            // AddRange is called on item.GetFlatEntities() for each element, so every element of
            // the array must be non-null. A null element would throw a NullReferenceException
            // partway through the loop.
            if (this.LnfCondicaoPagamentoParcelaList != null) foreach (var item in this.LnfCondicaoPagamentoParcelaList) result.AddRange(item.GetFlatEntities());
            return result;
        }

        /// <summary>
        /// Drops the loaded children so that FillDetails sees an empty detail again and queries the
        /// service on its next call. No other state is touched.
        /// </summary>
        public virtual void ResetDetails()
        {
            // The assignment goes through the property setter, so
            // RaisePropertyChanged("LnfCondicaoPagamentoParcelaList") fires only if the array was
            // not already null.
            this.LnfCondicaoPagamentoParcelaList = null;
        }

        /// <summary>
        /// The key property: it is the only one marked [Key], the only one with IsNull[false] in
        /// its FunctionalPoint, and the only one whose map entry in CreateMetaDataMaps has IsKey =
        /// true. Display order starts here at 0, and the orders run without gaps up to
        /// DataDesativar at 38.
        /// </summary>
        [DataMember(Name="IdCondicaoPagamento", EmitDefaultValue = true)]
        [Key]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Id Condição de Pagamento", Description = @"", Order = 0, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
        public global::System.Int32 IdCondicaoPagamento
        {
            get { return this._IdCondicaoPagamento; }
            set
            {
                // The static Equals(object, object) boxes both Int32 values and compares them by
                // value. Assigning the current key again returns at once, with no validation and
                // no events.
                if (!Equals(this._IdCondicaoPagamento, value))
                {
                    // Validation runs before anything else. If ValidateProperty throws, neither
                    // notification is raised and the field keeps its old key.
                    this.ValidateProperty("IdCondicaoPagamento", value);
                    // The Changing notification is raised while the field still holds the old
                    // value, and the Changed notification after the assignment. Handlers that read
                    // IdCondicaoPagamento therefore see the old key in the first and the new key
                    // in the second.
                    this.RaiseDataMemberChanging("IdCondicaoPagamento");
                    this._IdCondicaoPagamento = value;
                    this.RaiseDataMemberChanged("IdCondicaoPagamento");
                }
            }
        }
        /// <summary>
        /// As an XmlAttribute, a null CodigoCondPagto is left out of XmlSerializer output. Under
        /// the data contract, EmitDefaultValue = true makes the null member appear explicitly.
        /// </summary>
        [DataMember(Name="CodigoCondPagto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Código da Condição de Pagamento", Description = @"", Order = 1, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO")]
        public System.String CodigoCondPagto
        {
            get { return this._CodigoCondPagto; }
            set
            {
                // Equals(null, null) is true, so assigning null to a null code is skipped. Going
                // from null to an empty string counts as a change, because Equals(null, "") is
                // false.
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
        /// The description sits at display order 2, right after the code, and maps to column
        /// DESC_CONDICAO_PGTO with the same name as its EdmKey.
        /// </summary>
        [DataMember(Name="DescCondicaoPgto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Condição de Pagamento", Description = @"", Order = 2, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO")]
        public System.String DescCondicaoPgto
        {
            get { return this._DescCondicaoPgto; }
            set
            {
                // The same string equality rules apply as for CodigoCondPagto: a change of letter
                // case alone triggers validation and both notifications.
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
        /// The status property maps to column LX_COND_PAGTO_STATUS. Because it is non-nullable,
        /// assigning 0 to a freshly constructed instance is skipped as unchanged, since the field
        /// already defaults to 0.
        /// </summary>
        [DataMember(Name="LxCondPagtoStatus", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.LX_COND_PAGTO_STATUS];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Status", Description = @"", Order = 3, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.LX_COND_PAGTO_STATUS")]
        public global::System.Int32 LxCondPagtoStatus
        {
            get { return this._LxCondPagtoStatus; }
            set
            {
                // The boxed Int32 values are compared by value, so only a real numeric difference
                // passes this check.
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
        /// The type property carries the Byte field through unchanged. The value is a byte on both
        /// sides of the comparison, so Equals compares equal types and a numeric match is enough to
        /// skip.
        /// </summary>
        [DataMember(Name="LxTipoCondPagto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.LX_TIPO_COND_PAGTO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Tipo", Description = @"", Order = 4, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.LX_TIPO_COND_PAGTO")]
        public global::System.Byte LxTipoCondPagto
        {
            get { return this._LxTipoCondPagto; }
            set
            {
                // A first assignment of 0 is skipped because the field already starts at 0, so no
                // Changing or Changed event is raised for it.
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
        /// The purchases flag at display order 5. For a new instance, setting false is a no-op
        /// because the field already defaults to false.
        /// </summary>
        [DataMember(Name="UtilizaEmCompras", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_COMPRAS];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Utiliza Em Compras", Description = @"", Order = 5, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_COMPRAS")]
        public global::System.Boolean UtilizaEmCompras
        {
            get { return this._UtilizaEmCompras; }
            set
            {
                // Boxed Booleans are compared by value; only a real toggle reaches
                // ValidateProperty.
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
        /// The sales flag, display order 6, maps to column UTILIZA_EM_VENDAS. It is independent of
        /// the purchases flag; the class does not require either of them to be true.
        /// </summary>
        [DataMember(Name="UtilizaEmVendas", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_VENDAS];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Utiliza Em Vendas", Description = @"", Order = 6, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_VENDAS")]
        public global::System.Boolean UtilizaEmVendas
        {
            get { return this._UtilizaEmVendas; }
            set
            {
                // Follows the same skip-then-validate-then-notify sequence as the other scalar
                // setters.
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
        /// Mapped to INDICA_VENCIMENTO_VARIAVEL. Like the other Booleans it has no null state, so
        /// false is both the default and an explicit "no".
        /// </summary>
        [DataMember(Name="IndicaVencimentoVariavel", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.INDICA_VENCIMENTO_VARIAVEL];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Indica Vencimento Variável", Description = @"", Order = 7, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.INDICA_VENCIMENTO_VARIAVEL")]
        public global::System.Boolean IndicaVencimentoVariavel
        {
            get { return this._IndicaVencimentoVariavel; }
            set
            {
                // Only a real change of the flag raises the two events; re-assigning the current
                // value is silent.
                if (!Equals(this._IndicaVencimentoVariavel, value))
                {
                    this.ValidateProperty("IndicaVencimentoVariavel", value);
                    this.RaiseDataMemberChanging("IndicaVencimentoVariavel");
                    this._IndicaVencimentoVariavel = value;
                    this.RaiseDataMemberChanged("IndicaVencimentoVariavel");
                }
            }
        }
        /// <summary>
        /// The FilterDataKey and EdmKey for this id follow the path
        /// LNF_CONDICAO_PAGAMENTO.MVD_DOCUMENTO_TIPO1.ID_DOCUMENTO_TIPO. Its entry in
        /// CreateMetaDataMaps instead uses EdmKey LNF_CONDICAO_PAGAMENTO.ID_DOCUMENTO_TIPO with
        /// target column ID_DOCUMENTO_TIPO.
        /// </summary>
        [DataMember(Name="IdDocumentoTipo1", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.MVD_DOCUMENTO_TIPO1.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Código do Documento", Description = @"", Order = 8, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.MVD_DOCUMENTO_TIPO1.ID_DOCUMENTO_TIPO")]
        public global::System.Int16 IdDocumentoTipo1
        {
            get { return this._IdDocumentoTipo1; }
            set
            {
                // An Int16 boxed on both sides, so the comparison is numeric. The default 0 makes
                // a first assignment of 0 a no-op.
                if (!Equals(this._IdDocumentoTipo1, value))
                {
                    this.ValidateProperty("IdDocumentoTipo1", value);
                    this.RaiseDataMemberChanging("IdDocumentoTipo1");
                    this._IdDocumentoTipo1 = value;
                    this.RaiseDataMemberChanged("IdDocumentoTipo1");
                }
            }
        }
        /// <summary>
        /// The description for IdDocumentoTipo1, reached through MVD_DOCUMENTO_TIPO1. It has no
        /// entry in CreateMetaDataMaps. Its setter still validates and notifies like the mapped
        /// properties, but the class gives it no column.
        /// </summary>
        [DataMember(Name="DescDocumentoTipo1", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.MVD_DOCUMENTO_TIPO1.DESC_DOCUMENTO_TIPO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Documento", Description = @"", Order = 9, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.MVD_DOCUMENTO_TIPO1.DESC_DOCUMENTO_TIPO")]
        public System.String DescDocumentoTipo1
        {
            get { return this._DescDocumentoTipo1; }
            set
            {
                if (!Equals(this._DescDocumentoTipo1, value))
                {
                    this.ValidateProperty("DescDocumentoTipo1", value);
                    this.RaiseDataMemberChanging("DescDocumentoTipo1");
                    this._DescDocumentoTipo1 = value;
                    this.RaiseDataMemberChanged("DescDocumentoTipo1");
                }
            }
        }
        /// <summary>
        /// This id's FilterDataKey goes through MVD_DOCUMENTO_TIPO. Its map entry targets column
        /// ID_DOCUMENTO_TIPO_PARCELA under EdmKey LNF_CONDICAO_PAGAMENTO.ID_DOCUMENTO_TIPO_PARCELA,
        /// which differs from the EdmKey given in this attribute.
        /// </summary>
        [DataMember(Name="IdDocumentoTipo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Código do Documento Financeiro", Description = @"", Order = 10, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")]
        public global::System.Int16 IdDocumentoTipo
        {
            get { return this._IdDocumentoTipo; }
            set
            {
                // A numeric Int16 comparison, identical in behaviour to the setter of
                // IdDocumentoTipo1.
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
        /// Description paired with IdDocumentoTipo and read through MVD_DOCUMENTO_TIPO. It is one
        /// of the three properties left out of the column map.
        /// </summary>
        [DataMember(Name="DescDocumentoTipo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Documento Financeiro", Description = @"", Order = 11, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO")]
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
        /// Currency id at display order 12. Because it is nullable, assigning null to a stored 5 is
        /// a change, since Equals(5, null) is false, and it passes through validation and both
        /// events.
        /// </summary>
        [DataMember(Name="IdMoedaIndicador", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.ID_MOEDA_INDICADOR];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Código da Moeda", Description = @"", Order = 12, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.ID_MOEDA_INDICADOR")]
        public global::System.Int16? IdMoedaIndicador
        {
            get { return this._IdMoedaIndicador; }
            set
            {
                // A boxed Int16? with a value compares as a plain Int16, and a null one boxes to
                // null, so null → null is skipped.
                if (!Equals(this._IdMoedaIndicador, value))
                {
                    this.ValidateProperty("IdMoedaIndicador", value);
                    this.RaiseDataMemberChanging("IdMoedaIndicador");
                    this._IdMoedaIndicador = value;
                    this.RaiseDataMemberChanged("IdMoedaIndicador");
                }
            }
        }
        /// <summary>
        /// The currency name is read through TCS_MOEDA_INDICADOR and has no column map entry.
        /// Changing it does not change IdMoedaIndicador; the two are set independently.
        /// </summary>
        [DataMember(Name="NomeMoeda", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.TCS_MOEDA_INDICADOR.NOME_MOEDA];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Moeda", Description = @"", Order = 13, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.TCS_MOEDA_INDICADOR.NOME_MOEDA")]
        public System.String NomeMoeda
        {
            get { return this._NomeMoeda; }
            set
            {
                if (!Equals(this._NomeMoeda, value))
                {
                    this.ValidateProperty("NomeMoeda", value);
                    this.RaiseDataMemberChanging("NomeMoeda");
                    this._NomeMoeda = value;
                    this.RaiseDataMemberChanged("NomeMoeda");
                }
            }
        }
        /// <summary>
        /// Upper bound on the instalment count, Int16?. The class does not check it against
        /// ParcelasMinimo or ParcelasSugestao, so a minimum of 12 with a maximum of 6 is stored as
        /// given.
        /// </summary>
        [DataMember(Name="ParcelasMaximo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.PARCELAS_MAXIMO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Parcelas Máximo", Description = @"", Order = 14, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.PARCELAS_MAXIMO")]
        public global::System.Int16? ParcelasMaximo
        {
            get { return this._ParcelasMaximo; }
            set
            {
                // Nullable comparison: 6 → 6 is skipped, while 6 → null and null → 6 are both
                // treated as changes.
                if (!Equals(this._ParcelasMaximo, value))
                {
                    this.ValidateProperty("ParcelasMaximo", value);
                    this.RaiseDataMemberChanging("ParcelasMaximo");
                    this._ParcelasMaximo = value;
                    this.RaiseDataMemberChanged("ParcelasMaximo");
                }
            }
        }
        /// <summary>
        /// Lower bound on the instalment count, display order 15, mapped to PARCELAS_MINIMO. Null
        /// here is distinct from 0.
        /// </summary>
        [DataMember(Name="ParcelasMinimo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.PARCELAS_MINIMO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Parcelas Mínimo", Description = @"", Order = 15, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.PARCELAS_MINIMO")]
        public global::System.Int16? ParcelasMinimo
        {
            get { return this._ParcelasMinimo; }
            set
            {
                if (!Equals(this._ParcelasMinimo, value))
                {
                    this.ValidateProperty("ParcelasMinimo", value);
                    this.RaiseDataMemberChanging("ParcelasMinimo");
                    this._ParcelasMinimo = value;
                    this.RaiseDataMemberChanged("ParcelasMinimo");
                }
            }
        }
        /// <summary>
        /// One of the two reparcel count thresholds. Unlike the other count fields it is Int32?, so
        /// it can hold values above the Int16 limit of 32767.
        /// </summary>
        [DataMember(Name="ParcelasReparcelarAbaixo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.PARCELAS_REPARCELAR_ABAIXO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Parcelas Reparcelar Abaixo", Description = @"", Order = 16, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.PARCELAS_REPARCELAR_ABAIXO")]
        public global::System.Int32? ParcelasReparcelarAbaixo
        {
            get { return this._ParcelasReparcelarAbaixo; }
            set
            {
                // Boxed Int32? compared by value, following the same null rules as the other
                // nullable setters.
                if (!Equals(this._ParcelasReparcelarAbaixo, value))
                {
                    this.ValidateProperty("ParcelasReparcelarAbaixo", value);
                    this.RaiseDataMemberChanging("ParcelasReparcelarAbaixo");
                    this._ParcelasReparcelarAbaixo = value;
                    this.RaiseDataMemberChanged("ParcelasReparcelarAbaixo");
                }
            }
        }
        /// <summary>
        /// The upper reparcel count threshold, Int32?, mapped to PARCELAS_REPARCELAR_ACIMA. No
        /// ordering against ParcelasReparcelarAbaixo is enforced here.
        /// </summary>
        [DataMember(Name="ParcelasReparcelarAcima", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.PARCELAS_REPARCELAR_ACIMA];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Parcelas Reparcelar Acima", Description = @"", Order = 17, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.PARCELAS_REPARCELAR_ACIMA")]
        public global::System.Int32? ParcelasReparcelarAcima
        {
            get { return this._ParcelasReparcelarAcima; }
            set
            {
                if (!Equals(this._ParcelasReparcelarAcima, value))
                {
                    this.ValidateProperty("ParcelasReparcelarAcima", value);
                    this.RaiseDataMemberChanging("ParcelasReparcelarAcima");
                    this._ParcelasReparcelarAcima = value;
                    this.RaiseDataMemberChanged("ParcelasReparcelarAcima");
                }
            }
        }
        /// <summary>
        /// The suggested instalment count, Int16?. Nothing in this class checks that it lies
        /// between ParcelasMinimo and ParcelasMaximo.
        /// </summary>
        [DataMember(Name="ParcelasSugestao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.PARCELAS_SUGESTAO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Parcelas Sugestão", Description = @"", Order = 18, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.PARCELAS_SUGESTAO")]
        public global::System.Int16? ParcelasSugestao
        {
            get { return this._ParcelasSugestao; }
            set
            {
                // Same numeric Int16? comparison as the other count setters.
                if (!Equals(this._ParcelasSugestao, value))
                {
                    this.ValidateProperty("ParcelasSugestao", value);
                    this.RaiseDataMemberChanging("ParcelasSugestao");
                    this._ParcelasSugestao = value;
                    this.RaiseDataMemberChanged("ParcelasSugestao");
                }
            }
        }
        /// <summary>
        /// The upper money limit, decimal?. The class does no rounding, so a value with many
        /// decimal places is kept exactly as assigned.
        /// </summary>
        [DataMember(Name="ValorMaximo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.VALOR_MAXIMO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Valor Máximo", Description = @"", Order = 19, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.VALOR_MAXIMO")]
        public global::System.Decimal? ValorMaximo
        {
            get { return this._ValorMaximo; }
            set
            {
                // Decimal equality ignores trailing zeros: 100 and 100.00 compare equal, so
                // switching between them is silent and keeps the stored representation.
                if (!Equals(this._ValorMaximo, value))
                {
                    this.ValidateProperty("ValorMaximo", value);
                    this.RaiseDataMemberChanging("ValorMaximo");
                    this._ValorMaximo = value;
                    this.RaiseDataMemberChanged("ValorMaximo");
                }
            }
        }
        /// <summary>
        /// The lower money limit at display order 20. The class does not check it against
        /// ValorMaximo.
        /// </summary>
        [DataMember(Name="ValorMinimo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.VALOR_MINIMO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Valor Mínimo", Description = @"", Order = 20, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.VALOR_MINIMO")]
        public global::System.Decimal? ValorMinimo
        {
            get { return this._ValorMinimo; }
            set
            {
                if (!Equals(this._ValorMinimo, value))
                {
                    this.ValidateProperty("ValorMinimo", value);
                    this.RaiseDataMemberChanging("ValorMinimo");
                    this._ValorMinimo = value;
                    this.RaiseDataMemberChanged("ValorMinimo");
                }
            }
        }
        /// <summary>
        /// Lower reparcel money threshold, decimal?, mapped to VALOR_REPARCELAR_ABAIXO.
        /// </summary>
        [DataMember(Name="ValorReparcelarAbaixo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.VALOR_REPARCELAR_ABAIXO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Valor Reparcelar Abaixo", Description = @"", Order = 21, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.VALOR_REPARCELAR_ABAIXO")]
        public global::System.Decimal? ValorReparcelarAbaixo
        {
            get { return this._ValorReparcelarAbaixo; }
            set
            {
                if (!Equals(this._ValorReparcelarAbaixo, value))
                {
                    this.ValidateProperty("ValorReparcelarAbaixo", value);
                    this.RaiseDataMemberChanging("ValorReparcelarAbaixo");
                    this._ValorReparcelarAbaixo = value;
                    this.RaiseDataMemberChanged("ValorReparcelarAbaixo");
                }
            }
        }
        /// <summary>
        /// Upper reparcel money threshold, decimal?, mapped to VALOR_REPARCELAR_ACIMA. It is not
        /// compared with ValorReparcelarAbaixo here.
        /// </summary>
        [DataMember(Name="ValorReparcelarAcima", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.VALOR_REPARCELAR_ACIMA];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Valor Reparcelar Acima", Description = @"", Order = 22, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.VALOR_REPARCELAR_ACIMA")]
        public global::System.Decimal? ValorReparcelarAcima
        {
            get { return this._ValorReparcelarAcima; }
            set
            {
                if (!Equals(this._ValorReparcelarAcima, value))
                {
                    this.ValidateProperty("ValorReparcelarAcima", value);
                    this.RaiseDataMemberChanging("ValorReparcelarAcima");
                    this._ValorReparcelarAcima = value;
                    this.RaiseDataMemberChanged("ValorReparcelarAcima");
                }
            }
        }
        /// <summary>
        /// Percentage for the due-date discount, decimal?. No scaling happens in this class: 5 is
        /// stored as 5 and 0.05 as 0.05.
        /// </summary>
        [DataMember(Name="PorcDescontoVencto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.PORC_DESCONTO_VENCTO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Desconto Vencimento (%)", Description = @"", Order = 23, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.PORC_DESCONTO_VENCTO")]
        public global::System.Decimal? PorcDescontoVencto
        {
            get { return this._PorcDescontoVencto; }
            set
            {
                // The value-based decimal comparison applies here too, so 5.0 → 5 raises no
                // events.
                if (!Equals(this._PorcDescontoVencto, value))
                {
                    this.ValidateProperty("PorcDescontoVencto", value);
                    this.RaiseDataMemberChanging("PorcDescontoVencto");
                    this._PorcDescontoVencto = value;
                    this.RaiseDataMemberChanged("PorcDescontoVencto");
                }
            }
        }
        /// <summary>
        /// The total discount percentage, display order 24, stored unscaled like
        /// PorcDescontoVencto.
        /// </summary>
        [DataMember(Name="PorcDescontoTotal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.PORC_DESCONTO_TOTAL];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Desconto Total (%)", Description = @"", Order = 24, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.PORC_DESCONTO_TOTAL")]
        public global::System.Decimal? PorcDescontoTotal
        {
            get { return this._PorcDescontoTotal; }
            set
            {
                if (!Equals(this._PorcDescontoTotal, value))
                {
                    this.ValidateProperty("PorcDescontoTotal", value);
                    this.RaiseDataMemberChanging("PorcDescontoTotal");
                    this._PorcDescontoTotal = value;
                    this.RaiseDataMemberChanged("PorcDescontoTotal");
                }
            }
        }
        /// <summary>
        /// The tolerance percentage, stored as given and mapped to TOLERANCIA_PORCENTAGEM.
        /// </summary>
        [DataMember(Name="ToleranciaPorcentagem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.TOLERANCIA_PORCENTAGEM];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Tolerância (%)", Description = @"", Order = 25, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.TOLERANCIA_PORCENTAGEM")]
        public global::System.Decimal? ToleranciaPorcentagem
        {
            get { return this._ToleranciaPorcentagem; }
            set
            {
                if (!Equals(this._ToleranciaPorcentagem, value))
                {
                    this.ValidateProperty("ToleranciaPorcentagem", value);
                    this.RaiseDataMemberChanging("ToleranciaPorcentagem");
                    this._ToleranciaPorcentagem = value;
                    this.RaiseDataMemberChanged("ToleranciaPorcentagem");
                }
            }
        }
        /// <summary>
        /// The total charge percentage, decimal?, display order 26, mapped to PORC_ENCARGO_TOTAL.
        /// </summary>
        [DataMember(Name="PorcEncargoTotal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.PORC_ENCARGO_TOTAL];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Encargo Total (%)", Description = @"", Order = 26, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.PORC_ENCARGO_TOTAL")]
        public global::System.Decimal? PorcEncargoTotal
        {
            get { return this._PorcEncargoTotal; }
            set
            {
                if (!Equals(this._PorcEncargoTotal, value))
                {
                    this.ValidateProperty("PorcEncargoTotal", value);
                    this.RaiseDataMemberChanging("PorcEncargoTotal");
                    this._PorcEncargoTotal = value;
                    this.RaiseDataMemberChanged("PorcEncargoTotal");
                }
            }
        }
        /// <summary>
        /// First fixed day, Int32?. Values such as 0 or 40 pass this setter; only ValidateProperty
        /// could reject them.
        /// </summary>
        [DataMember(Name="DiaFixo1", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.DIA_FIXO_1];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Dia Fixo 1", Description = @"", Order = 27, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.DIA_FIXO_1")]
        public global::System.Int32? DiaFixo1
        {
            get { return this._DiaFixo1; }
            set
            {
                if (!Equals(this._DiaFixo1, value))
                {
                    this.ValidateProperty("DiaFixo1", value);
                    this.RaiseDataMemberChanging("DiaFixo1");
                    this._DiaFixo1 = value;
                    this.RaiseDataMemberChanged("DiaFixo1");
                }
            }
        }
        /// <summary>
        /// Second fixed day, mapped to DIA_FIXO_2. It is independent of DiaFixo1; either may be
        /// null while the other is set.
        /// </summary>
        [DataMember(Name="DiaFixo2", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.DIA_FIXO_2];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Dia Fixo 2", Description = @"", Order = 28, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.DIA_FIXO_2")]
        public global::System.Int32? DiaFixo2
        {
            get { return this._DiaFixo2; }
            set
            {
                if (!Equals(this._DiaFixo2, value))
                {
                    this.ValidateProperty("DiaFixo2", value);
                    this.RaiseDataMemberChanging("DiaFixo2");
                    this._DiaFixo2 = value;
                    this.RaiseDataMemberChanged("DiaFixo2");
                }
            }
        }
        /// <summary>
        /// First fixed weekday, Int32?. The class does not define which numbers stand for which
        /// days.
        /// </summary>
        [DataMember(Name="DiaFixoSemana1", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.DIA_FIXO_SEMANA_1];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Dia Fixo Semana 1", Description = @"", Order = 29, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.DIA_FIXO_SEMANA_1")]
        public global::System.Int32? DiaFixoSemana1
        {
            get { return this._DiaFixoSemana1; }
            set
            {
                if (!Equals(this._DiaFixoSemana1, value))
                {
                    this.ValidateProperty("DiaFixoSemana1", value);
                    this.RaiseDataMemberChanging("DiaFixoSemana1");
                    this._DiaFixoSemana1 = value;
                    this.RaiseDataMemberChanged("DiaFixoSemana1");
                }
            }
        }
        /// <summary>
        /// Second fixed weekday, display order 30, mapped to DIA_FIXO_SEMANA_2.
        /// </summary>
        [DataMember(Name="DiaFixoSemana2", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.DIA_FIXO_SEMANA_2];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Dia Fixo Semana 2", Description = @"", Order = 30, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.DIA_FIXO_SEMANA_2")]
        public global::System.Int32? DiaFixoSemana2
        {
            get { return this._DiaFixoSemana2; }
            set
            {
                if (!Equals(this._DiaFixoSemana2, value))
                {
                    this.ValidateProperty("DiaFixoSemana2", value);
                    this.RaiseDataMemberChanging("DiaFixoSemana2");
                    this._DiaFixoSemana2 = value;
                    this.RaiseDataMemberChanged("DiaFixoSemana2");
                }
            }
        }
        /// <summary>
        /// The day count tied to the due-date discount, Int32?. No link to PorcDescontoVencto is
        /// enforced, so either may be set without the other.
        /// </summary>
        [DataMember(Name="DiasDescontoVencto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.DIAS_DESCONTO_VENCTO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Dias Desconto Vencimento", Description = @"", Order = 31, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.DIAS_DESCONTO_VENCTO")]
        public global::System.Int32? DiasDescontoVencto
        {
            get { return this._DiasDescontoVencto; }
            set
            {
                if (!Equals(this._DiasDescontoVencto, value))
                {
                    this.ValidateProperty("DiasDescontoVencto", value);
                    this.RaiseDataMemberChanging("DiasDescontoVencto");
                    this._DiasDescontoVencto = value;
                    this.RaiseDataMemberChanged("DiasDescontoVencto");
                }
            }
        }
        /// <summary>
        /// Days between instalments, Int32?, mapped to DIAS_ENTRE_PARCELAS. Negative values are not
        /// rejected by this class.
        /// </summary>
        [DataMember(Name="DiasEntreParcelas", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.DIAS_ENTRE_PARCELAS];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Dias Entre Parcelas", Description = @"", Order = 32, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.DIAS_ENTRE_PARCELAS")]
        public global::System.Int32? DiasEntreParcelas
        {
            get { return this._DiasEntreParcelas; }
            set
            {
                if (!Equals(this._DiasEntreParcelas, value))
                {
                    this.ValidateProperty("DiasEntreParcelas", value);
                    this.RaiseDataMemberChanging("DiasEntreParcelas");
                    this._DiasEntreParcelas = value;
                    this.RaiseDataMemberChanged("DiasEntreParcelas");
                }
            }
        }
        /// <summary>
        /// The average-days value is stored as given; this class does not derive it from
        /// DiasEntreParcelas or the child rows.
        /// </summary>
        [DataMember(Name="DiasMedio", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.DIAS_MEDIO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Dias Médio", Description = @"", Order = 33, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.DIAS_MEDIO")]
        public global::System.Int32? DiasMedio
        {
            get { return this._DiasMedio; }
            set
            {
                if (!Equals(this._DiasMedio, value))
                {
                    this.ValidateProperty("DiasMedio", value);
                    this.RaiseDataMemberChanging("DiasMedio");
                    this._DiasMedio = value;
                    this.RaiseDataMemberChanged("DiasMedio");
                }
            }
        }
        /// <summary>
        /// Due days, Int32?, display order 34, mapped to DIAS_VENCIMENTO.
        /// </summary>
        [DataMember(Name="DiasVencimento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.DIAS_VENCIMENTO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Dias Vencimento", Description = @"", Order = 34, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.DIAS_VENCIMENTO")]
        public global::System.Int32? DiasVencimento
        {
            get { return this._DiasVencimento; }
            set
            {
                if (!Equals(this._DiasVencimento, value))
                {
                    this.ValidateProperty("DiasVencimento", value);
                    this.RaiseDataMemberChanging("DiasVencimento");
                    this._DiasVencimento = value;
                    this.RaiseDataMemberChanged("DiasVencimento");
                }
            }
        }
        /// <summary>
        /// Due-date tolerance in whole numbers, Int32?. It is separate from the decimal
        /// ToleranciaPorcentagem above.
        /// </summary>
        [DataMember(Name="ToleranciaVencimento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.TOLERANCIA_VENCIMENTO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Tolerância Vencimento", Description = @"", Order = 35, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.TOLERANCIA_VENCIMENTO")]
        public global::System.Int32? ToleranciaVencimento
        {
            get { return this._ToleranciaVencimento; }
            set
            {
                if (!Equals(this._ToleranciaVencimento, value))
                {
                    this.ValidateProperty("ToleranciaVencimento", value);
                    this.RaiseDataMemberChanging("ToleranciaVencimento");
                    this._ToleranciaVencimento = value;
                    this.RaiseDataMemberChanged("ToleranciaVencimento");
                }
            }
        }
        /// <summary>
        /// The activation date, DateTime?. No ordering against DataDesativar is checked, so a
        /// deactivation date earlier than the activation date is accepted.
        /// </summary>
        [DataMember(Name="DataAtivar", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.DATA_ATIVAR];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Data Ativação", Description = @"", Order = 36, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.DATA_ATIVAR")]
        public global::System.DateTime? DataAtivar
        {
            get { return this._DataAtivar; }
            set
            {
                // Date comparison uses ticks only, so a value that differs from the stored one
                // only in DateTimeKind returns here without replacing it.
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
        /// The creation date, stored like the other dates. It is not filled in automatically by
        /// this class.
        /// </summary>
        [DataMember(Name="DataCriacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.DATA_CRIACAO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Data Criação", Description = @"", Order = 37, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.DATA_CRIACAO")]
        public global::System.DateTime? DataCriacao
        {
            get { return this._DataCriacao; }
            set
            {
                if (!Equals(this._DataCriacao, value))
                {
                    this.ValidateProperty("DataCriacao", value);
                    this.RaiseDataMemberChanging("DataCriacao");
                    this._DataCriacao = value;
                    this.RaiseDataMemberChanged("DataCriacao");
                }
            }
        }
        /// <summary>
        /// The deactivation date, display order 38, the last scalar property and last entry in the
        /// column map.
        /// </summary>
        [DataMember(Name="DataDesativar", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.DATA_DESATIVAR];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Data Desativação", Description = @"", Order = 38, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO.DATA_DESATIVAR")]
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

        // Pagamentos / Parcelas: filled by FillDetails.
        [DataMember(Name = "LnfCondicaoPagamentoParcelaList", EmitDefaultValue = true)]
        [XmlIgnore]
        [Display(AutoGenerateField = false)]
        [Association("FK_LnfCondicaoPagamento_LnfCondicaoPagamentoParcela", "IdCondicaoPagamento", "IdCondicaoPagamento")]
        public LnfCondicaoPagamentoParcela[] LnfCondicaoPagamentoParcelaList
        {
            // Returns the array itself, so changes made by callers to its elements are visible
            // through this property without any notification.
            get { return this._LnfCondicaoPagamentoParcelaList; }
            set
            {
                // This comparison uses array reference identity, not contents. Assigning a new
                // array with the same children still counts as a change, while changing elements
                // inside the current array does not.
                if (this._LnfCondicaoPagamentoParcelaList != value)
                {
                    // Unlike the scalar setters, this one calls neither ValidateProperty nor the
                    // DataMember events; only RaisePropertyChanged follows the assignment.
                    this._LnfCondicaoPagamentoParcelaList = value;
                    this.RaisePropertyChanged("LnfCondicaoPagamentoParcelaList");
                }
            }
        }

        /// <summary>
        /// Loads the details named in viewNames (all of them when null) that are still empty: the caller's
        /// search plus "IdCondicaoPagamento == this key"; a positive take loads only the first page.
        /// </summary>
        public virtual void FillDetails(CondicaoPagamentoAdmDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // A null viewNames means every detail view is loaded. Otherwise Contains performs an
            // exact, case-sensitive match, so "lnfCondicaoPagamentoParcela" would skip the load.
            if (viewNames == null || viewNames.Contains("LnfCondicaoPagamentoParcela"))
            {
                // The caller's search arrives serialized. When it is null or empty, per the
                // IsNullOrEmpty extension, a fresh empty list is used; otherwise it is
                // deserialized, so malformed text fails here before any query runs.
                List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                // The new search is scoped to the child entity name so that it narrows only the
                // child query, alongside any searches the caller already supplied.
                EntitySearch newEntitySearch = new EntitySearch("LnfCondicaoPagamentoParcela");
                // The filter is built from three expressions in order: field, operator, value.
                // With a key of 42 it reads IdCondicaoPagamento == 42.
                newEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdCondicaoPagamento"));
                newEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                // The key is read at call time, so a parent whose key is still 0 queries for
                // children with IdCondicaoPagamento == 0.
                newEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdCondicaoPagamento));
                // The key filter is appended after the caller's searches, so the list holds the
                // caller's entries first and this one last.
                entitySearch.Add(newEntitySearch);
                // The combined list is serialized back to a string, because both service calls
                // below take the search in serialized form.
                string serializedSubEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
                // Existing non-empty children are kept and no query runs. Call ResetDetails first
                // to force a reload; a zero-length array, however, is treated as not loaded.
                if (this.LnfCondicaoPagamentoParcelaList == null || this.LnfCondicaoPagamentoParcelaList.Length == 0)
                {
                    // A positive take loads only the first page: skip 0, take rows, so take = 10
                    // fetches at most 10 children. A take of 0 or below loads the full result
                    // without associations. jEntitySearch is passed through unchanged in both
                    // branches, and the result is copied into a new array.
                    if (take > 0) this.LnfCondicaoPagamentoParcelaList = context.GetPagedLnfCondicaoPagamentoParcela(serializedSubEntitySearch, 0, take, jEntitySearch).ToArray();
                    else this.LnfCondicaoPagamentoParcelaList = context.GetLnfCondicaoPagamentoParcelaByEntitySearchNoAssociations(serializedSubEntitySearch, jEntitySearch).ToArray();
                }
            }
        }

        /// <summary>
        /// Extends the base metadata with this entity's column map. It reuses the base entry for
        /// BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO when one exists and creates it otherwise,
        /// then adds one property map per mapped scalar property and returns the same list.
        /// </summary>
        public override List<global::Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list is read first so that entries from the base class survive and this
            // override only adds to them.
            List<global::Beltaro.Data.EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();
            // The entry is looked up by its qualified set name. FirstOrDefault returns the first
            // match, so if several entries share that name, only the first one receives the
            // property maps.
            global::Beltaro.Data.EdmEntityMetaData entityMetaData = metaDataList.FirstOrDefault(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO");
            // When the base has no entry for this set, a new one is created and appended, and the
            // property maps are then added to it.
            if (entityMetaData == null)
            {
                entityMetaData = new global::Beltaro.Data.EdmEntityMetaData();
                // A newly created entry has CheckExistence set to false, and it is tied to the
                // Beltaro.Administrativo.BM.LNF_CONDICAO_PAGAMENTO type and to the same set name
                // the lookup uses. A later call therefore finds this entry instead of adding a
                // second one.
                entityMetaData.CheckExistence = false;
                entityMetaData.EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_CONDICAO_PAGAMENTO);
                entityMetaData.QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO";
                // The new entry is added to the list before the maps are filled; because it is a
                // reference, the PropertiesMap additions below are visible through the list.
                metaDataList.Add(entityMetaData);
            }
            // The key map, the only one of the 36 with IsKey = true. None of the entries sets
            // NoUpdatable or IsFK, and each uses RelationPropertyName "LNF_CONDICAO_PAGAMENTO".
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO", Source = "IdCondicaoPagamento", Target = "ID_CONDICAO_PAGAMENTO", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO", Source = "CodigoCondPagto", Target = "CODIGO_COND_PAGTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO", Source = "DescCondicaoPgto", Target = "DESC_CONDICAO_PGTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO.LX_COND_PAGTO_STATUS", Source = "LxCondPagtoStatus", Target = "LX_COND_PAGTO_STATUS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO.LX_TIPO_COND_PAGTO", Source = "LxTipoCondPagto", Target = "LX_TIPO_COND_PAGTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_COMPRAS", Source = "UtilizaEmCompras", Target = "UTILIZA_EM_COMPRAS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_VENDAS", Source = "UtilizaEmVendas", Target = "UTILIZA_EM_VENDAS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO.INDICA_VENCIMENTO_VARIAVEL", Source = "IndicaVencimentoVariavel", Target = "INDICA_VENCIMENTO_VARIAVEL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            // The IdDocumentoTipo1 property is written to column ID_DOCUMENTO_TIPO. Swapping this
            // Source with the next entry's Source would exchange the two document types in
            // storage.
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO.ID_DOCUMENTO_TIPO", Source = "IdDocumentoTipo1", Target = "ID_DOCUMENTO_TIPO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            // The IdDocumentoTipo property goes to ID_DOCUMENTO_TIPO_PARCELA. Its EdmKey here
            // differs from the MVD_DOCUMENTO_TIPO path in the property's own publication
            // attribute.
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO.ID_DOCUMENTO_TIPO_PARCELA", Source = "IdDocumentoTipo", Target = "ID_DOCUMENTO_TIPO_PARCELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            // The currency id has a map entry, but NomeMoeda, DescDocumentoTipo1 and
            // DescDocumentoTipo have none. That makes 39 properties minus 3 = 36 entries.
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO.ID_MOEDA_INDICADOR", Source = "IdMoedaIndicador", Target = "ID_MOEDA_INDICADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            // The count and value limits from here through VALOR_REPARCELAR_ACIMA map one-to-one,
            // with each Target equal to the final part of its EdmKey.
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO.PARCELAS_MAXIMO", Source = "ParcelasMaximo", Target = "PARCELAS_MAXIMO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO.PARCELAS_MINIMO", Source = "ParcelasMinimo", Target = "PARCELAS_MINIMO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO.PARCELAS_REPARCELAR_ABAIXO", Source = "ParcelasReparcelarAbaixo", Target = "PARCELAS_REPARCELAR_ABAIXO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO.PARCELAS_REPARCELAR_ACIMA", Source = "ParcelasReparcelarAcima", Target = "PARCELAS_REPARCELAR_ACIMA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO.PARCELAS_SUGESTAO", Source = "ParcelasSugestao", Target = "PARCELAS_SUGESTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO.VALOR_MAXIMO", Source = "ValorMaximo", Target = "VALOR_MAXIMO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO.VALOR_MINIMO", Source = "ValorMinimo", Target = "VALOR_MINIMO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO.VALOR_REPARCELAR_ABAIXO", Source = "ValorReparcelarAbaixo", Target = "VALOR_REPARCELAR_ABAIXO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO.VALOR_REPARCELAR_ACIMA", Source = "ValorReparcelarAcima", Target = "VALOR_REPARCELAR_ACIMA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO.PORC_DESCONTO_VENCTO", Source = "PorcDescontoVencto", Target = "PORC_DESCONTO_VENCTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO.PORC_DESCONTO_TOTAL", Source = "PorcDescontoTotal", Target = "PORC_DESCONTO_TOTAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO.TOLERANCIA_PORCENTAGEM", Source = "ToleranciaPorcentagem", Target = "TOLERANCIA_PORCENTAGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO.PORC_ENCARGO_TOTAL", Source = "PorcEncargoTotal", Target = "PORC_ENCARGO_TOTAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO.DIA_FIXO_1", Source = "DiaFixo1", Target = "DIA_FIXO_1", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO.DIA_FIXO_2", Source = "DiaFixo2", Target = "DIA_FIXO_2", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO.DIA_FIXO_SEMANA_1", Source = "DiaFixoSemana1", Target = "DIA_FIXO_SEMANA_1", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO.DIA_FIXO_SEMANA_2", Source = "DiaFixoSemana2", Target = "DIA_FIXO_SEMANA_2", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO.DIAS_DESCONTO_VENCTO", Source = "DiasDescontoVencto", Target = "DIAS_DESCONTO_VENCTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO.DIAS_ENTRE_PARCELAS", Source = "DiasEntreParcelas", Target = "DIAS_ENTRE_PARCELAS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO.DIAS_MEDIO", Source = "DiasMedio", Target = "DIAS_MEDIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO.DIAS_VENCIMENTO", Source = "DiasVencimento", Target = "DIAS_VENCIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO.TOLERANCIA_VENCIMENTO", Source = "ToleranciaVencimento", Target = "TOLERANCIA_VENCIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            // The three date maps come last, in the same order as their display orders 36–38.
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO.DATA_ATIVAR", Source = "DataAtivar", Target = "DATA_ATIVAR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO.DATA_CRIACAO", Source = "DataCriacao", Target = "DATA_CRIACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO.DATA_DESATIVAR", Source = "DataDesativar", Target = "DATA_DESATIVAR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            // The same list object obtained from the base call is returned, with the entry for
            // this set found or added and its PropertiesMap extended by the 36 entries above.
            return metaDataList;
        }
    }
}
