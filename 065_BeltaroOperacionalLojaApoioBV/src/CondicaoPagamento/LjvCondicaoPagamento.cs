/*
 * Represents one row of the LJV_CONDICAO_PAGAMENTO view as a serializable entity that raises
 * change notifications, with a private backing field behind each public property. Every data
 * setter ignores an assignment equal to the stored value. Otherwise it calls ValidateProperty,
 * raises the changing event, stores the value and raises the changed event, in that order.
 * TemporaryIdCondicaoPagamento copies IdCondicaoPagamento when it is read while its own field
 * counts as empty. CreateMetaDataMaps takes the base class's map list and appends one
 * property-to-column entry per data property, marking the key and the three foreign keys, while
 * FillDetails in the other part of this partial class uses IdCondicaoPagamento to select the
 * detail rows it loads.
 */
namespace Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;

    using Beltaro.Data;
    using Beltaro.Tools; 

    /// <summary>
    /// Class LjvCondicaoPagamento.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LjvCondicaoPagamento")]
    [Export(typeof(object)), ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento")]
    [BeltaroPublicationView(PrimaryKeys = "LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO"
					,IsUpdatable = false
					 , EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
		[FunctionalPoint("ClassDescription[ ]" 
						+ ";DisplayName[]" 
						+ ";SizeGridConfigurations[]" 
						+ ";ReplicationKey[]" 
						+ ";CompositionHierarchy[LjvCondicaoPagamento]" 
						+ ";IsOlap[false]" 
						+ ";OlapCatalogName[]" 
						+ ";CubeName[]" 
						+ ";IsAggregationView[false]" 
						+ ";ForceAggregationPaging[false]" 
						+ ";HasLocalResultEntityAdapters[false]" 
						+ ";TemporaryKeyName[IdCondicaoPagamento]" 
						+ ";ReadOnly[false]" 
						+ ";Entities[LJV_CONDICAO_PAGAMENTO:IdCondicaoPagamento|TBC_GRUPO_ECONOMICO:IdGpecon]" 
						+ ";SubQueryInfo[]" 
						+ ";EdmEntityName[LJV_CONDICAO_PAGAMENTO]" 
						+ ";EntityRelations[LJV_TIPO_PGTO(LJV_TIPO_PGTO)#LJV_ADM_CARTAO(LJV_ADM_CARTAO)#FIN_TEF_REDE_BANDEIRA(FIN_TEF_REDE_BANDEIRA)#FIN_TEF_BANDEIRA(FIN_TEF_BANDEIRA)#LJV_TEF_REDE(LJV_TEF_REDE)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#GPECON_FILTRO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)]" 
						+ ";EdmParentEntityName[]" 
						+ ";IsIQueryable[true]")]
    public partial class LjvCondicaoPagamento : Entity
    {
        #region "Atributos"
		// Backing fields, read and written only through the properties below. Each Nullable<T>
		// field matches IsNull[true] in its property's FunctionalPoint attribute. Because the
		// constructor assigns nothing, these fields start as null.
		private string _CodigoCondPagto;
		private DateTime? _DataAtivar;
		private DateTime? _DataCriacao;
		private DateTime? _DataDesativar;
		private string _DescCondicaoPgto;
		private int? _DiasEntreParcelas;
		private int? _DiasVencimento;
		// As a byte? this holds 0 to 255 or null, whatever the Precision[3:0] on its property
		// allows.
		private byte? _DiaVencimentoFixo;
		private short? _IdAdmCartao;
		// Holds the primary key value. As a plain int it is never null and stays 0 until something
		// assigns it.
		private int _IdCondicaoPagamento;
		private int? _IdGpecon;
		private byte? _LxIdTipoPgto;
		private short? _ParcelasMaximo;
		private short? _ParcelasMinimo;
		private short? _ParcelasSugestao;
		private decimal? _PorcDescontoTotal;
		private decimal? _ToleranciaPorcentagem;
		private int? _ToleranciaVencimento;
		private decimal? _ValorMaximo;
		private decimal? _ValorMinimo;
		// A separate copy of the key, kept apart from _IdCondicaoPagamento. Only the
		// TemporaryIdCondicaoPagamento getter and setter touch it; the key setter never writes it.
		private int _TemporaryIdCondicaoPagamento;
		#endregion

        // Assigns nothing, so the string and nullable fields start as null and the two int key
        // fields start at 0.
        public LjvCondicaoPagamento()
        {
        }

        // Builds a new one-item list that holds only this instance. Because the list is new on
        // each call, a caller may add to it or clear it without affecting the entity. No detail
        // rows are included.
        public virtual List<object> GetFlatEntities()
        {
            List<object> e = new List<object>() { this };
            return e;
        }

        public virtual void ResetDetails()
        {
        }

        #region "Propriedades"

        // The wire name is fixed by DataMember Name, so renaming the C# property does not change
        // serialized payloads. The string passed to ValidateProperty and the change events must be
        // renamed by hand. The column is nullable and limited to 10 characters by
        // BeltaroStringLength.
        [DataMember(Name = "CodigoCondPagto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Codigo Cond Pagto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(10)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false,
				LookUpInfo = "",
				EdmKey = "LJV_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO")]
        public string CodigoCondPagto
        {
            // Returns the field exactly as stored, null included; no trimming or default value is
            // applied on read.
            get { return _CodigoCondPagto; }
            set
            {
                // String != compares contents ordinally and case-sensitively. Replacing "ab" with
                // "AB" therefore counts as a change, while reassigning equal text skips validation
                // and both events.
                if (_CodigoCondPagto != value)
                {
                    // Validation runs before any event or store. If ValidateProperty throws, the
                    // exception leaves the field at its old value and neither change event is
                    // raised.
                    ValidateProperty("CodigoCondPagto", value);
                    // Changing is raised while the old value is still in the field, so a handler
                    // that reads CodigoCondPagto at this point sees the previous text.
                    RaiseDataMemberChanging("CodigoCondPagto");
                    _CodigoCondPagto = value;
                    // Changed is raised only after the store, so handlers read the new value. The
                    // same four steps, in the same order, repeat in every data setter below.
                    RaiseDataMemberChanged("CodigoCondPagto");
                }
            }
        }

        // DataFormatString[d] displays only the date part. The comparison in the setter still sees
        // the full time of day.
        [DataMember(Name = "DataAtivar", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Ativar", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO.DATA_ATIVAR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false,
				LookUpInfo = "",
				EdmKey = "LJV_CONDICAO_PAGAMENTO.DATA_ATIVAR")]
        public DateTime? DataAtivar
        {
            get { return _DataAtivar; }
            set
            {
                // This is a lifted comparison on DateTime?. Null against null is equal and null
                // against a date differs. Two dates on the same day with different times also
                // differ, so each of those cases validates and raises events.
                if (_DataAtivar != value)
                {
                    ValidateProperty("DataAtivar", value);
                    RaiseDataMemberChanging("DataAtivar");
                    _DataAtivar = value;
                    RaiseDataMemberChanged("DataAtivar");
                }
            }
        }

        // Editable(true) here and NoUpdatable = false in its map leave this date writable like any
        // other member. Nothing in this class fills it automatically on creation.
        [DataMember(Name = "DataCriacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Criacao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO.DATA_CRIACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false,
				LookUpInfo = "",
				EdmKey = "LJV_CONDICAO_PAGAMENTO.DATA_CRIACAO")]
        public DateTime? DataCriacao
        {
            get { return _DataCriacao; }
            set
            {
                // Setting the same instant again is a no-op. Setting null over a stored date is a
                // change and goes through validation and both events.
                if (_DataCriacao != value)
                {
                    ValidateProperty("DataCriacao", value);
                    RaiseDataMemberChanging("DataCriacao");
                    _DataCriacao = value;
                    RaiseDataMemberChanged("DataCriacao");
                }
            }
        }

        // Display Order 4 is shared with IdAdmCartao, so Order alone does not fix which of the two
        // a generated form shows first.
        [DataMember(Name = "DataDesativar", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Desativar", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO.DATA_DESATIVAR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false,
				LookUpInfo = "",
				EdmKey = "LJV_CONDICAO_PAGAMENTO.DATA_DESATIVAR")]
        public DateTime? DataDesativar
        {
            get { return _DataDesativar; }
            set
            {
                // Same guard as DataAtivar. The setter checks only this one value against its own
                // previous value.
                if (_DataDesativar != value)
                {
                    ValidateProperty("DataDesativar", value);
                    RaiseDataMemberChanging("DataDesativar");
                    _DataDesativar = value;
                    RaiseDataMemberChanged("DataDesativar");
                }
            }
        }

        // IsRequired = true makes DataContractSerializer reject, on deserialization, a payload
        // that lacks this member. Together with IsNull[false] and the 60-character limit, this
        // makes the description the only required text column of the class.
        [DataMember(IsRequired = true, Name = "DescCondicaoPgto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Desc Condicao Pgto", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false,
				LookUpInfo = "",
				EdmKey = "LJV_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO")]
        public string DescCondicaoPgto
        {
            get { return _DescCondicaoPgto; }
            set
            {
                // The guard compares text by value, so a reassignment with identical contents
                // raises nothing. A change only in case or trailing spaces is still a change.
                if (_DescCondicaoPgto != value)
                {
                    ValidateProperty("DescCondicaoPgto", value);
                    RaiseDataMemberChanging("DescCondicaoPgto");
                    _DescCondicaoPgto = value;
                    RaiseDataMemberChanged("DescCondicaoPgto");
                }
            }
        }

        // FunctionalPoint declares Precision[12:0], but an int stops at 2,147,483,647, which is
        // ten digits. The field type, not the precision, bounds the stored value.
        [DataMember(Name = "DiasEntreParcelas", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Dias Entre Parcelas", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO.DIAS_ENTRE_PARCELAS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false,
				LookUpInfo = "",
				EdmKey = "LJV_CONDICAO_PAGAMENTO.DIAS_ENTRE_PARCELAS")]
        public int? DiasEntreParcelas
        {
            get { return _DiasEntreParcelas; }
            set
            {
                // Null and 0 are different values here. Changing from null to 0 passes the guard
                // and raises both events.
                if (_DiasEntreParcelas != value)
                {
                    ValidateProperty("DiasEntreParcelas", value);
                    RaiseDataMemberChanging("DiasEntreParcelas");
                    _DiasEntreParcelas = value;
                    RaiseDataMemberChanged("DiasEntreParcelas");
                }
            }
        }

        // The precision and range rules of DiasEntreParcelas apply equally to this int? member.
        [DataMember(Name = "DiasVencimento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Dias Vencimento", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO.DIAS_VENCIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false,
				LookUpInfo = "",
				EdmKey = "LJV_CONDICAO_PAGAMENTO.DIAS_VENCIMENTO")]
        public int? DiasVencimento
        {
            get { return _DiasVencimento; }
            set
            {
                if (_DiasVencimento != value)
                {
                    ValidateProperty("DiasVencimento", value);
                    RaiseDataMemberChanging("DiasVencimento");
                    _DiasVencimento = value;
                    RaiseDataMemberChanged("DiasVencimento");
                }
            }
        }

        // Display Order 6 is shared with DiasEntreParcelas, so Order alone does not fix which of
        // the two a generated form shows first.
        [DataMember(Name = "DiaVencimentoFixo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Dia Vencimento Fixo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO.DIA_VENCIMENTO_FIXO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false,
				LookUpInfo = "",
				EdmKey = "LJV_CONDICAO_PAGAMENTO.DIA_VENCIMENTO_FIXO")]
        public byte? DiaVencimentoFixo
        {
            get { return _DiaVencimentoFixo; }
            set
            {
                // A byte? property takes an int only through a cast. An unchecked (byte)300 yields
                // 44, and that wrapped value is what gets compared and stored.
                if (_DiaVencimentoFixo != value)
                {
                    ValidateProperty("DiaVencimentoFixo", value);
                    RaiseDataMemberChanging("DiaVencimentoFixo");
                    _DiaVencimentoFixo = value;
                    RaiseDataMemberChanged("DiaVencimentoFixo");
                }
            }
        }

        // Foreign key into LJV_ADM_CARTAO. Its FilterDataKey and EdmKey include the relation
        // segment LJV_ADM_CARTAO, and the metadata map marks it IsFK.
        [DataMember(Name = "IdAdmCartao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Adm Cartao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO.LJV_ADM_CARTAO.ID_ADM_CARTAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false,
				LookUpInfo = "",
				EdmKey = "LJV_CONDICAO_PAGAMENTO.LJV_ADM_CARTAO.ID_ADM_CARTAO")]
        public short? IdAdmCartao
        {
            get { return _IdAdmCartao; }
            set
            {
                // A short? holds -32,768 to 32,767 or null. A null here means no administrator
                // value is set on the row.
                if (_IdAdmCartao != value)
                {
                    ValidateProperty("IdAdmCartao", value);
                    RaiseDataMemberChanging("IdAdmCartao");
                    _IdAdmCartao = value;
                    RaiseDataMemberChanged("IdAdmCartao");
                }
            }
        }

        // This is the [Key] member and the only property mapped with IsKey = true.
        // IsAutomaticSequency[true] marks it as sequence-filled, and IsRequired makes the data
        // contract serializer demand it on deserialization.
        [DataMember(IsRequired = true, Name = "IdCondicaoPagamento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Condicao Pagamento", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false,
				LookUpInfo = "",
				EdmKey = "LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
        public int IdCondicaoPagamento
        {
            get { return _IdCondicaoPagamento; }
            set
            {
                // Changing the key after FillDetails has run does not refresh the detail lists.
                // FillDetails loads only a list that is null or empty, so rows already loaded for
                // the old key stay in place.
                if (_IdCondicaoPagamento != value)
                {
                    // TemporaryIdCondicaoPagamento is not updated here. Any temporary value
                    // already captured keeps the old key.
                    ValidateProperty("IdCondicaoPagamento", value);
                    RaiseDataMemberChanging("IdCondicaoPagamento");
                    _IdCondicaoPagamento = value;
                    RaiseDataMemberChanged("IdCondicaoPagamento");
                }
            }
        }

        // Points to TBC_GRUPO_ECONOMICO through the relation named GPECON_FILTRO, as the
        // FilterDataKey path and the IsFK map entry show. The class attribute also lists
        // GPECON_SUPERIOR on the same table, but this property does not use it.
        [DataMember(Name = "IdGpecon", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Gpecon", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO.GPECON_FILTRO.ID_GPECON];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false,
				LookUpInfo = "",
				EdmKey = "LJV_CONDICAO_PAGAMENTO.GPECON_FILTRO.ID_GPECON")]
        public int? IdGpecon
        {
            get { return _IdGpecon; }
            set
            {
                // A lifted int? comparison: switching between null and any number, 0 included,
                // counts as a change.
                if (_IdGpecon != value)
                {
                    ValidateProperty("IdGpecon", value);
                    RaiseDataMemberChanging("IdGpecon");
                    _IdGpecon = value;
                    RaiseDataMemberChanged("IdGpecon");
                }
            }
        }

        // Foreign key into LJV_TIPO_PGTO, which is both the relation name and the set name in its
        // map entry. As a byte? it holds 0 to 255 or null.
        [DataMember(Name = "LxIdTipoPgto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lx Id Tipo Pgto", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false,
				LookUpInfo = "",
				EdmKey = "LJV_CONDICAO_PAGAMENTO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO")]
        public byte? LxIdTipoPgto
        {
            get { return _LxIdTipoPgto; }
            set
            {
                // The same cast rule as DiaVencimentoFixo applies: an int reaches this byte? only
                // through a cast, which can wrap out-of-range values.
                if (_LxIdTipoPgto != value)
                {
                    ValidateProperty("LxIdTipoPgto", value);
                    RaiseDataMemberChanging("LxIdTipoPgto");
                    _LxIdTipoPgto = value;
                    RaiseDataMemberChanged("LxIdTipoPgto");
                }
            }
        }

        // A short? bounded to 32,767. Precision[6:0] in FunctionalPoint allows more digits than
        // the type can hold.
        [DataMember(Name = "ParcelasMaximo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Parcelas Maximo", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO.PARCELAS_MAXIMO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false,
				LookUpInfo = "",
				EdmKey = "LJV_CONDICAO_PAGAMENTO.PARCELAS_MAXIMO")]
        public short? ParcelasMaximo
        {
            get { return _ParcelasMaximo; }
            set
            {
                // Each setter for the installment counts validates only its own name and value.
                // This setter does not read ParcelasMinimo or ParcelasSugestao.
                if (_ParcelasMaximo != value)
                {
                    ValidateProperty("ParcelasMaximo", value);
                    RaiseDataMemberChanging("ParcelasMaximo");
                    _ParcelasMaximo = value;
                    RaiseDataMemberChanged("ParcelasMaximo");
                }
            }
        }

        // The same short? range and nullable handling as ParcelasMaximo apply.
        [DataMember(Name = "ParcelasMinimo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Parcelas Minimo", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO.PARCELAS_MINIMO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false,
				LookUpInfo = "",
				EdmKey = "LJV_CONDICAO_PAGAMENTO.PARCELAS_MINIMO")]
        public short? ParcelasMinimo
        {
            get { return _ParcelasMinimo; }
            set
            {
                // Assigning null clears the value and raises events only when a number was stored
                // before.
                if (_ParcelasMinimo != value)
                {
                    ValidateProperty("ParcelasMinimo", value);
                    RaiseDataMemberChanging("ParcelasMinimo");
                    _ParcelasMinimo = value;
                    RaiseDataMemberChanged("ParcelasMinimo");
                }
            }
        }

        // Same type and mapping pattern as the other two installment counts. Display Order 13
        // follows ParcelasMinimo's 12.
        [DataMember(Name = "ParcelasSugestao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Parcelas Sugestao", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO.PARCELAS_SUGESTAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false,
				LookUpInfo = "",
				EdmKey = "LJV_CONDICAO_PAGAMENTO.PARCELAS_SUGESTAO")]
        public short? ParcelasSugestao
        {
            get { return _ParcelasSugestao; }
            set
            {
                if (_ParcelasSugestao != value)
                {
                    ValidateProperty("ParcelasSugestao", value);
                    RaiseDataMemberChanging("ParcelasSugestao");
                    _ParcelasSugestao = value;
                    RaiseDataMemberChanged("ParcelasSugestao");
                }
            }
        }

        // Precision[13:10] means 13 digits with 10 after the point, leaving 3 before it, so the
        // largest value that fits is 999.9999999999. N10 shows all ten decimals, so 12.5 displays
        // as 12.5000000000.
        [DataMember(Name = "PorcDescontoTotal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Porc Desconto Total", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO.PORC_DESCONTO_TOTAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false,
				LookUpInfo = "",
				EdmKey = "LJV_CONDICAO_PAGAMENTO.PORC_DESCONTO_TOTAL")]
        public decimal? PorcDescontoTotal
        {
            get { return _PorcDescontoTotal; }
            set
            {
                // Decimal equality ignores scale. Assigning 1.00m over a stored 1.0m counts as no
                // change: no validation and no events run, and the stored value keeps its
                // one-decimal scale.
                if (_PorcDescontoTotal != value)
                {
                    ValidateProperty("PorcDescontoTotal", value);
                    RaiseDataMemberChanging("PorcDescontoTotal");
                    _PorcDescontoTotal = value;
                    RaiseDataMemberChanged("PorcDescontoTotal");
                }
            }
        }

        // Shares the Precision[13:10] and N10 rules of PorcDescontoTotal, so it likewise allows at
        // most three digits before the point.
        [DataMember(Name = "ToleranciaPorcentagem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tolerancia Porcentagem", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO.TOLERANCIA_PORCENTAGEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false,
				LookUpInfo = "",
				EdmKey = "LJV_CONDICAO_PAGAMENTO.TOLERANCIA_PORCENTAGEM")]
        public decimal? ToleranciaPorcentagem
        {
            get { return _ToleranciaPorcentagem; }
            set
            {
                // As with PorcDescontoTotal, values that differ only in trailing zeros are treated
                // as equal and leave the field untouched.
                if (_ToleranciaPorcentagem != value)
                {
                    ValidateProperty("ToleranciaPorcentagem", value);
                    RaiseDataMemberChanging("ToleranciaPorcentagem");
                    _ToleranciaPorcentagem = value;
                    RaiseDataMemberChanged("ToleranciaPorcentagem");
                }
            }
        }

        // An int? count with the same Precision[12:0] and int range as the other day-count
        // members.
        [DataMember(Name = "ToleranciaVencimento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tolerancia Vencimento", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO.TOLERANCIA_VENCIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false,
				LookUpInfo = "",
				EdmKey = "LJV_CONDICAO_PAGAMENTO.TOLERANCIA_VENCIMENTO")]
        public int? ToleranciaVencimento
        {
            get { return _ToleranciaVencimento; }
            set
            {
                if (_ToleranciaVencimento != value)
                {
                    ValidateProperty("ToleranciaVencimento", value);
                    RaiseDataMemberChanging("ToleranciaVencimento");
                    _ToleranciaVencimento = value;
                    RaiseDataMemberChanged("ToleranciaVencimento");
                }
            }
        }

        // Precision[14:2] leaves 12 digits before the point, so 999,999,999,999.99 is the largest
        // value that fits. N2 displays two decimals, so 1500 shows as 1,500.00 in cultures that
        // use those separators.
        [DataMember(Name = "ValorMaximo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Maximo", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO.VALOR_MAXIMO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false,
				LookUpInfo = "",
				EdmKey = "LJV_CONDICAO_PAGAMENTO.VALOR_MAXIMO")]
        public decimal? ValorMaximo
        {
            get { return _ValorMaximo; }
            set
            {
                // This compares the decimal value only, so 10m and 10.00m are equal and produce no
                // events.
                if (_ValorMaximo != value)
                {
                    ValidateProperty("ValorMaximo", value);
                    RaiseDataMemberChanging("ValorMaximo");
                    _ValorMaximo = value;
                    RaiseDataMemberChanged("ValorMaximo");
                }
            }
        }

        // Uses the same Precision[14:2] and N2 rules as ValorMaximo, and its comparison also
        // ignores scale.
        [DataMember(Name = "ValorMinimo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Minimo", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO.VALOR_MINIMO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false,
				LookUpInfo = "",
				EdmKey = "LJV_CONDICAO_PAGAMENTO.VALOR_MINIMO")]
        public decimal? ValorMinimo
        {
            get { return _ValorMinimo; }
            set
            {
                if (_ValorMinimo != value)
                {
                    ValidateProperty("ValorMinimo", value);
                    RaiseDataMemberChanging("ValorMinimo");
                    _ValorMinimo = value;
                    RaiseDataMemberChanged("ValorMinimo");
                }
            }
        }

        // Has no FunctionalPoint or BeltaroPublicationField and gets no entry in
        // CreateMetaDataMaps. AutoGenerateField = false hides it from generated fields. It still
        // travels in serialized payloads through its DataMember.
        [DataMember(Name = "TemporaryIdCondicaoPagamento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Condicao Pagamento (Tmp)", Description = "Temporary Key", Order = 9, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryIdCondicaoPagamento
        {
            get
            {
                // While ObjectExtension.IsNullOrEmpty reports the field as empty, each read copies
                // the current key into it. Once it stores a value that call does not report as
                // empty, later changes to IdCondicaoPagamento no longer reach this property.
                if (ObjectExtension.IsNullOrEmpty(_TemporaryIdCondicaoPagamento))
                    _TemporaryIdCondicaoPagamento = _IdCondicaoPagamento;
                // Reading can itself write the field, so the first read after the key is set fixes
                // the value that later reads return.
                return _TemporaryIdCondicaoPagamento;
            }
            set
            {
                // Unlike the data properties, this setter runs no validation and raises no change
                // events. The inequality check only skips a redundant write.
                if (_TemporaryIdCondicaoPagamento != value)
                    _TemporaryIdCondicaoPagamento = value;
            }
        }

        #endregion

        #region "Metadata"

        // Extends the base map list rather than replacing it. It finds or creates the entry for
        // BeltaroOperacional.LJV_CONDICAO_PAGAMENTO and appends one map per data property, twenty
        // in all, leaving out TemporaryIdCondicaoPagamento.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from whatever the base class builds, so entries for other entity sets pass
            // through unchanged.
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
            // FirstOrDefault takes the first entry with this set name. If the base list held two
            // such entries, only the first would receive the maps appended below.
            EdmEntityMetaData metaData = maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO").FirstOrDefault();
            // The cast to object forces a reference null test, bypassing any == operator that
            // EdmEntityMetaData might overload.
            if ((object)metaData == null)
            {
                // A new entry ties the qualified set name to the LJV_CONDICAO_PAGAMENTO model
                // type. The Add calls below use PropertiesMap with no null test, on a
                // base-supplied entry and a new one alike.
                metaData = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_CONDICAO_PAGAMENTO),
                    QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO"
                };
                // The new entry is added to the same list that is returned, so the caller receives
                // it together with the base entries.
                maps.Add(metaData);
            }

            // The maps are appended to the entry, whether the base supplied it or it was just
            // created; nothing here replaces existing maps. Each EdmKey must equal the EdmKey in
            // that property's BeltaroPublicationField. Each Source must equal the C# property name
            // exactly, because both are plain strings and are not checked when the code compiles.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CONDICAO_PAGAMENTO.DATA_ATIVAR", Source = "DataAtivar", Target = "DATA_ATIVAR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO", RelationPropertyName = "LJV_CONDICAO_PAGAMENTO" });
            // Entries do not follow property order. Each one names its column in Target and
            // repeats the main table's set name and relation name.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CONDICAO_PAGAMENTO.DATA_CRIACAO", Source = "DataCriacao", Target = "DATA_CRIACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO", RelationPropertyName = "LJV_CONDICAO_PAGAMENTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CONDICAO_PAGAMENTO.VALOR_MAXIMO", Source = "ValorMaximo", Target = "VALOR_MAXIMO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO", RelationPropertyName = "LJV_CONDICAO_PAGAMENTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CONDICAO_PAGAMENTO.VALOR_MINIMO", Source = "ValorMinimo", Target = "VALOR_MINIMO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO", RelationPropertyName = "LJV_CONDICAO_PAGAMENTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CONDICAO_PAGAMENTO.DATA_DESATIVAR", Source = "DataDesativar", Target = "DATA_DESATIVAR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO", RelationPropertyName = "LJV_CONDICAO_PAGAMENTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CONDICAO_PAGAMENTO.DIAS_VENCIMENTO", Source = "DiasVencimento", Target = "DIAS_VENCIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO", RelationPropertyName = "LJV_CONDICAO_PAGAMENTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CONDICAO_PAGAMENTO.PARCELAS_MAXIMO", Source = "ParcelasMaximo", Target = "PARCELAS_MAXIMO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO", RelationPropertyName = "LJV_CONDICAO_PAGAMENTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CONDICAO_PAGAMENTO.PARCELAS_MINIMO", Source = "ParcelasMinimo", Target = "PARCELAS_MINIMO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO", RelationPropertyName = "LJV_CONDICAO_PAGAMENTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO", Source = "CodigoCondPagto", Target = "CODIGO_COND_PAGTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO", RelationPropertyName = "LJV_CONDICAO_PAGAMENTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CONDICAO_PAGAMENTO.PARCELAS_SUGESTAO", Source = "ParcelasSugestao", Target = "PARCELAS_SUGESTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO", RelationPropertyName = "LJV_CONDICAO_PAGAMENTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO", Source = "DescCondicaoPgto", Target = "DESC_CONDICAO_PGTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO", RelationPropertyName = "LJV_CONDICAO_PAGAMENTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CONDICAO_PAGAMENTO.DIAS_ENTRE_PARCELAS", Source = "DiasEntreParcelas", Target = "DIAS_ENTRE_PARCELAS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO", RelationPropertyName = "LJV_CONDICAO_PAGAMENTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CONDICAO_PAGAMENTO.DIA_VENCIMENTO_FIXO", Source = "DiaVencimentoFixo", Target = "DIA_VENCIMENTO_FIXO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO", RelationPropertyName = "LJV_CONDICAO_PAGAMENTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CONDICAO_PAGAMENTO.PORC_DESCONTO_TOTAL", Source = "PorcDescontoTotal", Target = "PORC_DESCONTO_TOTAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO", RelationPropertyName = "LJV_CONDICAO_PAGAMENTO" });
            // The only entry with IsKey = true. It matches the [Key] attribute and the class's
            // PrimaryKeys value LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO", Source = "IdCondicaoPagamento", Target = "ID_CONDICAO_PAGAMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO", RelationPropertyName = "LJV_CONDICAO_PAGAMENTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CONDICAO_PAGAMENTO.TOLERANCIA_VENCIMENTO", Source = "ToleranciaVencimento", Target = "TOLERANCIA_VENCIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO", RelationPropertyName = "LJV_CONDICAO_PAGAMENTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CONDICAO_PAGAMENTO.TOLERANCIA_PORCENTAGEM", Source = "ToleranciaPorcentagem", Target = "TOLERANCIA_PORCENTAGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO", RelationPropertyName = "LJV_CONDICAO_PAGAMENTO" });
            // Foreign-key entries differ from the rest: IsFK is true, QualifiedEntitySetName names
            // the referenced set and RelationPropertyName names the relation. For example,
            // IdGpecon maps to ID_GPECON through GPECON_FILTRO into TBC_GRUPO_ECONOMICO, matching
            // the middle segment of its EdmKey.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CONDICAO_PAGAMENTO.GPECON_FILTRO.ID_GPECON", Source = "IdGpecon", Target = "ID_GPECON", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO", RelationPropertyName = "GPECON_FILTRO" });
            // IdAdmCartao goes through the LJV_ADM_CARTAO relation, whose name equals its set
            // name, as the class's EntityRelations list shows.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CONDICAO_PAGAMENTO.LJV_ADM_CARTAO.ID_ADM_CARTAO", Source = "IdAdmCartao", Target = "ID_ADM_CARTAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_ADM_CARTAO", RelationPropertyName = "LJV_ADM_CARTAO" });
            // LxIdTipoPgto follows the same pattern through LJV_TIPO_PGTO. Its EdmKey path matches
            // the FilterDataKey on the property.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CONDICAO_PAGAMENTO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO", Source = "LxIdTipoPgto", Target = "LX_ID_TIPO_PGTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_TIPO_PGTO", RelationPropertyName = "LJV_TIPO_PGTO" });
            // Returns the base list object, now holding the found or created entry with its twenty
            // appended maps.
            return maps;
        }

        #endregion
    }
}
