/*
 * Holds one cash-register entry row for store cash checking. It combines the LJV_CAIXA_LANCAMENTO
 * columns with values reached through LJV_CAIXA_CTRL, LJV_CTRL, LJV_LOJA, LJV_TERMINAL and
 * LJV_LANCAMENTO_TIPO, as each property's EdmKey path shows. Every property other than the
 * temporary key and the three *Name properties stores its value through the same setter sequence:
 * skip when equal, ValidateProperty, RaiseDataMemberChanging, assign, then RaiseDataMemberChanged.
 * CreateMetaDataMaps adds to the base metadata only the properties that map to
 * LJV_CAIXA_LANCAMENTO columns or foreign keys; joined and auxiliary values get no map entry. The
 * *Name properties turn stored status codes into text through domain dictionaries on every read,
 * and GetFlatEntities and ResetDetails treat the entity as a structure with no children.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using System.ComponentModel.Composition;
using Beltaro.Operacional.Loja.Caixa.BV.Domains;
namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
	#region Entidade LjvCaixaLancamentoLoja

	/// <summary>
	/// <para>Nome da tabela: LJV_CAIXA_LANCAMENTO</para>
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false,Name = "LjvCaixaLancamentoLoja")]
	[BeltaroPublicationView(PrimaryKeys = "LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
            [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvCaixaLancamentoLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCaixaLancamento];ReadOnly[false];Entities[LJV_CAIXA_LANCAMENTO:IdCaixaLancamento];SubQueryInfo[];EdmEntityName[LJV_CAIXA_LANCAMENTO];EntityRelations[LJV_CAIXA_CTRL(LJV_CAIXA_CTRL)#LJV_CTRL(LJV_CTRL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_VENDEDOR(LJV_VENDEDOR)#SUPERVISOR(LJV_VENDEDOR)#LJV_LOJA(LJV_LOJA)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#LJV_VENDEDOR1(LJV_VENDEDOR)#LJV_TERMINAL(LJV_TERMINAL)#LJV_ECF_OPERACAO(LJV_ECF_OPERACAO)#LJV_ECF(LJV_ECF)#LJV_ECF_REDUCAO_LISTA(LJV_ECF_REDUCAO)#LJV_LANCAMENTO_TIPO(LJV_LANCAMENTO_TIPO)#LJV_TIPO_PGTO(LJV_TIPO_PGTO)];EdmParentEntityName[];IsIQueryable[true]")]
	[Export(typeof(Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvCaixaLancamentoLoja")]
    public class LjvCaixaLancamentoLoja : Entity
	{
		#region Properties
		
         
        
        // Read through the path LJV_CAIXA_CTRL, LJV_CTRL, LJV_LOJA, so the value belongs to the
        // store row rather than to the entry itself, and it has no entry in CreateMetaDataMaps.
        // DataMember IsRequired = true makes DataContractSerializer reject a payload that lacks a
        // CodLoja element, even though the string may be null. EmitDefaultValue = true writes a
        // null value out instead of omitting it.
        private String _CodLoja;
		/// <summary> 
		/// <para>Nome da coluna: COD_LOJA</para>
		/// <para>Codigo de identificacao da loja.</para>
		/// </summary>
		[BeltaroStringLength(20)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.COD_LOJA")]
			        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.COD_LOJA];IsMeasure[false]")] 
		[DataMember(IsRequired = true,Name = @"CodLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute( true )]
		[Display(Name = @"Cod Loja", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		public String CodLoja
		{
			get { return _CodLoja; }
			set
			{
				// String != compares text, not references, so assigning equal text held in another
				// instance skips validation and raises no change notifications.
				if (_CodLoja != value)
				{
					// Validation runs before RaiseDataMemberChanging and before the assignment, so
					// the old value is still in the field while the new one is checked. If
					// ValidateProperty throws, the lines below never run: the field keeps its
					// value and no events are raised.
					ValidateProperty("CodLoja", value);
					// Changing is raised while the field still holds the previous value, and
					// Changed only after the write. Listeners of the first event therefore see the
					// old state and listeners of the second the new one, and reordering these
					// lines would break that pairing.
					RaiseDataMemberChanging("CodLoja");
					_CodLoja = value;
					RaiseDataMemberChanged("CodLoja");
				}
			}
		}
        
        
        // Comes from the terminal row linked to the entry's cash control
        // (LJV_CAIXA_CTRL.LJV_TERMINAL), and its string-length attribute limits it to 6
        // characters. Like the other joined values, its metadata marks it IsEditable[false] and it
        // has no map entry.
        private String _CodTerminal;
		/// <summary> 
		/// <para>Nome da coluna: COD_TERMINAL</para>
		/// <para>Campo que informa o codigo do terminal.</para>
		/// </summary>
		[BeltaroStringLength(6)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.COD_TERMINAL")]
			        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.COD_TERMINAL];IsMeasure[false]")] 
		[DataMember(IsRequired = true,Name = @"CodTerminal", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute( true )]
		[Display(Name = @"Cod Terminal", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		public String CodTerminal
		{
			get { return _CodTerminal; }
			set
			{
				// Same guarded sequence as CodLoja: a null-to-null or equal-text assignment is a
				// no-op, while null to an empty string counts as a change and notifies.
				if (_CodTerminal != value)
				{
					ValidateProperty("CodTerminal", value);
					RaiseDataMemberChanging("CodTerminal");
					_CodTerminal = value;
					RaiseDataMemberChanged("CodTerminal");
				}
			}
		}
        
        
        // Non-nullable DateTime taken from LJV_CTRL, so a fresh instance holds DateTime.MinValue
        // until it is set. The != in its setter compares ticks only, so two values with equal
        // ticks but a different Kind count as equal and raise no notification.
        private DateTime _DataCtrl;
		/// <summary> 
		/// <para>Nome da coluna: DATA_CTRL</para>
		/// <para>Sem Descricao</para>
		/// </summary>
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.DATA_CTRL")]
			        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.DATA_CTRL];IsMeasure[false]")] 
		[DataMember(IsRequired = true,Name = @"DataCtrl", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute( true )]
		[Display(Name = @"Data Ctrl", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		public DateTime DataCtrl
		{
			get { return _DataCtrl; }
			set
			{
				if (_DataCtrl != value)
				{
					ValidateProperty("DataCtrl", value);
					RaiseDataMemberChanging("DataCtrl");
					_DataCtrl = value;
					RaiseDataMemberChanged("DataCtrl");
				}
			}
		}
        
        
        // The CLR type is nullable, so readers must handle HasValue being false. Lifted != treats
        // null against null as equal and null against any date as different, so clearing a set
        // value notifies exactly once.
        private DateTime? _DataHoraAbertura;
		/// <summary> 
		/// <para>Nome da coluna: DATA_HORA_ABERTURA</para>
		/// <para>Sem Descricao</para>
		/// </summary>
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.DATA_HORA_ABERTURA")]
			        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.DATA_HORA_ABERTURA];IsMeasure[false]")] 
		[DataMember(IsRequired = true,Name = @"DataHoraAbertura", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute( true )]
		[Display(Name = @"Data Hora Abertura", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		public DateTime? DataHoraAbertura
		{
			get { return _DataHoraAbertura; }
			set
			{
				if (_DataHoraAbertura != value)
				{
					ValidateProperty("DataHoraAbertura", value);
					RaiseDataMemberChanging("DataHoraAbertura");
					_DataHoraAbertura = value;
					RaiseDataMemberChanged("DataHoraAbertura");
				}
			}
		}
        
        
        // Unlike the opening time, its DataMember has no IsRequired, so deserialization accepts a
        // payload without this element and leaves the field null. Its metadata also marks
        // IsNull[true].
        private DateTime? _DataHoraFechamento;
		/// <summary> 
		/// <para>Nome da coluna: DATA_HORA_FECHAMENTO</para>
		/// <para>Sem Descricao</para>
		/// </summary>
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO")]
			        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO];IsMeasure[false]")] 
		[DataMember( Name = @"DataHoraFechamento", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute( true )]
		[Display(Name = @"Data Hora Fechamento", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		public DateTime? DataHoraFechamento
		{
			get { return _DataHoraFechamento; }
			set
			{
				if (_DataHoraFechamento != value)
				{
					ValidateProperty("DataHoraFechamento", value);
					RaiseDataMemberChanging("DataHoraFechamento");
					_DataHoraFechamento = value;
					RaiseDataMemberChanged("DataHoraFechamento");
				}
			}
		}
        
        
        // One of the few values stored directly on LJV_CAIXA_LANCAMENTO. CreateMetaDataMaps maps
        // it to DATA_HORA_LANCAMENTO, and its metadata marks it editable, unlike the joined
        // opening and closing times.
        private DateTime? _DataHoraLancamento;
		/// <summary> 
		/// <para>Nome da coluna: DATA_HORA_LANCAMENTO</para>
		/// <para>Campo que informa pontualmente a data e hora de realizacao do lancamento.</para>
		/// </summary>
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO")]
			        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO];IsMeasure[false]")] 
		[DataMember( Name = @"DataHoraLancamento", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute( true )]
		[Display(Name = @"Data Hora Lancamento", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		public DateTime? DataHoraLancamento
		{
			get { return _DataHoraLancamento; }
			set
			{
				if (_DataHoraLancamento != value)
				{
					ValidateProperty("DataHoraLancamento", value);
					RaiseDataMemberChanging("DataHoraLancamento");
					_DataHoraLancamento = value;
					RaiseDataMemberChanged("DataHoraLancamento");
				}
			}
		}
        
        
        // Read from LJV_LANCAMENTO_TIPO through the entry-type relation, and capped at 60
        // characters. It has no map entry, while IdLancamentoTipo, the key of that same relation,
        // is mapped as a foreign key.
        private String _DescLancamento;
		/// <summary> 
		/// <para>Nome da coluna: DESC_LANCAMENTO</para>
		/// <para>Descritivo do lançamento</para>
		/// </summary>
		[BeltaroStringLength(60)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CAIXA_LANCAMENTO.LJV_LANCAMENTO_TIPO.DESC_LANCAMENTO")]
			        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_LANCAMENTO_TIPO.DESC_LANCAMENTO];IsMeasure[false]")] 
		[DataMember(IsRequired = true,Name = @"DescLancamento", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute( true )]
		[Display(Name = @"Desc Lancamento", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		public String DescLancamento
		{
			get { return _DescLancamento; }
			set
			{
				if (_DescLancamento != value)
				{
					ValidateProperty("DescLancamento", value);
					RaiseDataMemberChanging("DescLancamento");
					_DescLancamento = value;
					RaiseDataMemberChanged("DescLancamento");
				}
			}
		}
        
        
        // Shares the store row with CodLoja and IdLoja. Its Display Order of 14 places it after
        // most fields in layouts that sort by Display.Order.
        private String _DescLoja;
		/// <summary> 
		/// <para>Nome da coluna: DESC_LOJA</para>
		/// <para>Descricao da loja.</para>
		/// </summary>
		[BeltaroStringLength(60)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.DESC_LOJA")]
			        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.DESC_LOJA];IsMeasure[false]")] 
		[DataMember(IsRequired = true,Name = @"DescLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute( true )]
		[Display(Name = @"Desc Loja", Description = @"", Order = 14, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		public String DescLoja
		{
			get { return _DescLoja; }
			set
			{
				if (_DescLoja != value)
				{
					ValidateProperty("DescLoja", value);
					RaiseDataMemberChanging("DescLoja");
					_DescLoja = value;
					RaiseDataMemberChanged("DescLoja");
				}
			}
		}
        
        
        // Described by the terminal row reached through LJV_CAIXA_CTRL.
        // DescTerminalCaixaLancamento is a separate property whose EdmKey holds no table path, so
        // the two are not tied to the same source.
        private String _DescTerminal;
		/// <summary> 
		/// <para>Nome da coluna: DESC_TERMINAL</para>
		/// <para>Descricao de referencia do equipamento para melhor identificar a sua motivacao operacional. Informacao livre de acordo com o modelo de negocio utilizado.</para>
		/// </summary>
		[BeltaroStringLength(60)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.DESC_TERMINAL")]
			        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.DESC_TERMINAL];IsMeasure[false]")] 
		[DataMember(IsRequired = true,Name = @"DescTerminal", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute( true )]
		[Display(Name = @"Desc Terminal", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		public String DescTerminal
		{
			get { return _DescTerminal; }
			set
			{
				if (_DescTerminal != value)
				{
					ValidateProperty("DescTerminal", value);
					RaiseDataMemberChanging("DescTerminal");
					_DescTerminal = value;
					RaiseDataMemberChanged("DescTerminal");
				}
			}
		}
        
        
        // A direct LJV_CAIXA_LANCAMENTO column mapped to HISTORICO. The string-length attribute
        // caps it at 200 characters, its metadata allows null, and its DataMember is optional, so
        // a missing element leaves it null.
        private string _Historico;
		/// <summary> 
		/// <para>Nome da coluna: HISTORICO</para>
		/// <para>Campo que guarda os observacoes do lancamento.</para>
		/// </summary>
		[BeltaroStringLength(200)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CAIXA_LANCAMENTO.HISTORICO")]
			        [FunctionalPoint("Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.HISTORICO];IsMeasure[false]")] 
		[DataMember( Name = @"Historico", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute( true )]
		[Display(Name = @"Historico", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		public string Historico
		{
			get { return _Historico; }
			set
			{
				if (_Historico != value)
				{
					ValidateProperty("Historico", value);
					RaiseDataMemberChanging("Historico");
					_Historico = value;
					RaiseDataMemberChanged("Historico");
				}
			}
		}
        
        
        // Foreign key to LJV_CAIXA_CTRL, which CreateMetaDataMaps maps with IsFK = true and the
        // LJV_CAIXA_CTRL entity set. The store, terminal and LJV_CTRL values in this class all
        // have EdmKey paths that pass through this row. Its type is Int64?, so null must be
        // handled even though the metadata says IsNull[false].
        private long? _IdCaixaCtrl;
		/// <summary> 
		/// <para>Nome da coluna: ID_CAIXA_CTRL</para>
		/// <para>Identificador que faz referência com a tabela LJV_CAIXA_CTRL.</para>
		/// </summary>
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL")]
			        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL];IsMeasure[false]")] 
		[DataMember(IsRequired = true,Name = @"IdCaixaCtrl", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute( true )]
		[Display(Name = @"Id Caixa Ctrl", Description = @"", Order = 3, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		public Int64? IdCaixaCtrl
		{
			get { return _IdCaixaCtrl; }
			set
			{
				if (_IdCaixaCtrl != value)
				{
					ValidateProperty("IdCaixaCtrl", value);
					RaiseDataMemberChanging("IdCaixaCtrl");
					_IdCaixaCtrl = value;
					RaiseDataMemberChanged("IdCaixaCtrl");
				}
			}
		}
        
        
        // Primary key: it is marked [Key], named in the class-level PrimaryKeys, mapped with IsKey
        // = true, and its metadata sets IsAutomaticSequency[true]. TemporaryIdCaixaLancamento
        // copies from this field when its own value is reported empty.
        private Int64 _IdCaixaLancamento;
		/// <summary> 
		/// <para>Nome da coluna: ID_CAIXA_LANCAMENTO</para>
		/// <para>Identificador do histórico do caixa</para>
		/// </summary>
		[Key]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO")]
			        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO];IsMeasure[false]")] 
		[DataMember(IsRequired = true,Name = @"IdCaixaLancamento", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute( true )]
		[Display(Name = @"Id Caixa Lancamento", Description = @"", Order = 6, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		public Int64 IdCaixaLancamento
		{
			get { return _IdCaixaLancamento; }
			set
			{
				// As a non-nullable long it starts at 0 on a new instance, so assigning 0 matches
				// the default and raises nothing; assigning 15 then 15 again notifies only once.
				if (_IdCaixaLancamento != value)
				{
					ValidateProperty("IdCaixaLancamento", value);
					RaiseDataMemberChanging("IdCaixaLancamento");
					_IdCaixaLancamento = value;
					RaiseDataMemberChanged("IdCaixaLancamento");
				}
			}
		}
        
        
        // Daily-control identifier from LJV_CTRL through the cash control. It is non-nullable, so
        // a new instance exposes 0 rather than null, and it has no map entry.
        private Int64 _IdControle;
		/// <summary> 
		/// <para>Nome da coluna: ID_CONTROLE</para>
		/// <para>Identificador de referencia do controle atraves do dia.</para>
		/// </summary>
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.ID_CONTROLE")]
			        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.ID_CONTROLE];IsMeasure[false]")] 
		[DataMember(IsRequired = true,Name = @"IdControle", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute( true )]
		[Display(Name = @"Id Controle", Description = @"", Order = 2, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		public Int64 IdControle
		{
			get { return _IdControle; }
			set
			{
				if (_IdControle != value)
				{
					ValidateProperty("IdControle", value);
					RaiseDataMemberChanging("IdControle");
					_IdControle = value;
					RaiseDataMemberChanged("IdControle");
				}
			}
		}
        
        
        // Optional foreign key to LJV_ECF_OPERACAO, mapped with IsFK = true. Null leaves the
        // relation empty, and because its DataMember is not required, a payload without it
        // deserializes to null.
        private Int64? _IdEcfOperacao;
		/// <summary> 
		/// <para>Nome da coluna: ID_ECF_OPERACAO</para>
		/// <para>Campo que guarda a rastreabilidade das operacoes de FO e/ou TEF realizadas dentro de um DN. Reflete especialmente a necessidade do desmembramento das operacoes de TEF realizadas via DN em duas operacoes diferentes sendo a primeira um pagamento sob FO e a outra a operacao de TEF que tecnicamente eh vinculada a um meio / forma de pagamento. O desmembramento dos itens do DN sera o sintoma dessa duplicidade de registros.</para>
		/// </summary>
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CAIXA_LANCAMENTO.LJV_ECF_OPERACAO.ID_ECF_OPERACAO")]
			        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_ECF_OPERACAO.ID_ECF_OPERACAO];IsMeasure[false]")] 
		[DataMember( Name = @"IdEcfOperacao", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute( true )]
		[Display(Name = @"Id Ecf Operacao", Description = @"", Order = 11, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		public Int64? IdEcfOperacao
		{
			get { return _IdEcfOperacao; }
			set
			{
				if (_IdEcfOperacao != value)
				{
					ValidateProperty("IdEcfOperacao", value);
					RaiseDataMemberChanging("IdEcfOperacao");
					_IdEcfOperacao = value;
					RaiseDataMemberChanged("IdEcfOperacao");
				}
			}
		}
        
        
        // Int16 foreign key to LJV_LANCAMENTO_TIPO, mapped with IsFK = true. DescLancamento and
        // IndicaSaida are read through the same relation path, so they describe the type this key
        // refers to.
        private Int16 _IdLancamentoTipo;
		/// <summary> 
		/// <para>Nome da coluna: ID_LANCAMENTO_TIPO</para>
		/// <para>Campo que informa qual o tipo de lancamento do caixa.</para>
		/// <para>Campo faz referencia com a tabela LJV_LANCAMENTO_TIPO.</para>
		/// </summary>
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CAIXA_LANCAMENTO.LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO")]
			        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO];IsMeasure[false]")] 
		[DataMember(IsRequired = true,Name = @"IdLancamentoTipo", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute( true )]
		[Display(Name = @"Id Lancamento Tipo", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		public Int16 IdLancamentoTipo
		{
			get { return _IdLancamentoTipo; }
			set
			{
				if (_IdLancamentoTipo != value)
				{
					ValidateProperty("IdLancamentoTipo", value);
					RaiseDataMemberChanging("IdLancamentoTipo");
					_IdLancamentoTipo = value;
					RaiseDataMemberChanged("IdLancamentoTipo");
				}
			}
		}
        
        
        // Store key via LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA. It is a non-nullable Int32 and not
        // mapped in CreateMetaDataMaps.
        private Int32 _IdLoja;
		/// <summary> 
		/// <para>Nome da coluna: ID_LOJA</para>
		/// <para>Chave artificial da tabela LOJA</para>
		/// ///<para>Parte da chave primaria</para>
		/// </summary>
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.ID_LOJA")]
			        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.ID_LOJA];IsMeasure[false]")] 
		[DataMember(IsRequired = true,Name = @"IdLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute( true )]
		[Display(Name = @"Id Loja", Description = @"", Order = 24, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		public Int32 IdLoja
		{
			get { return _IdLoja; }
			set
			{
				if (_IdLoja != value)
				{
					ValidateProperty("IdLoja", value);
					RaiseDataMemberChanging("IdLoja");
					_IdLoja = value;
					RaiseDataMemberChanged("IdLoja");
				}
			}
		}
        
        
        // Terminal key reached through the cash control, typed Int32? although its metadata says
        // IsNull[false]. Unlike CodTerminal, its metadata sets ExcludedAsFilter[true].
        private Int32? _IdTerminal;
		/// <summary> 
		/// <para>Nome da coluna: ID_TERMINAL</para>
		/// <para>Identificador do processo / operacao na chave artificial</para>
		/// </summary>
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.ID_TERMINAL")]
			        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.ID_TERMINAL];IsMeasure[false]")] 
		[DataMember(IsRequired = true,Name = @"IdTerminal", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute( true )]
		[Display(Name = @"Id Terminal", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		public Int32? IdTerminal
		{
			get { return _IdTerminal; }
			set
			{
				if (_IdTerminal != value)
				{
					ValidateProperty("IdTerminal", value);
					RaiseDataMemberChanging("IdTerminal");
					_IdTerminal = value;
					RaiseDataMemberChanged("IdTerminal");
				}
			}
		}
        
        
        // Read from LJV_LANCAMENTO_TIPO, so it follows the entry type rather than being stored on
        // the entry row. A new instance holds false until loaded, and it has no map entry.
        private Boolean _IndicaSaida;
		/// <summary> 
		/// <para>Nome da coluna: INDICA_SAIDA</para>
		/// <para>Campo que informa se o lancamento eh de entrada ou saida, em caso de uma entrada o bit eh 0, caso saida o bit eh 1.</para>
		/// </summary>
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CAIXA_LANCAMENTO.LJV_LANCAMENTO_TIPO.INDICA_SAIDA")]
			        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_LANCAMENTO_TIPO.INDICA_SAIDA];IsMeasure[false]")] 
		[DataMember(IsRequired = true,Name = @"IndicaSaida", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute( true )]
		[Display(Name = @"Indica Saida", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		public Boolean IndicaSaida
		{
			get { return _IndicaSaida; }
			set
			{
				if (_IndicaSaida != value)
				{
					ValidateProperty("IndicaSaida", value);
					RaiseDataMemberChanging("IndicaSaida");
					_IndicaSaida = value;
					RaiseDataMemberChanged("IndicaSaida");
				}
			}
		}
        
        
        // Nullable byte, so the value is null or 0 to 255. CreateMetaDataMaps maps it as a foreign
        // key into the LJV_TIPO_PGTO entity set rather than as a plain entry column.
        private byte? _LxIdTipoPgto;
		/// <summary> 
		/// <para>Nome da coluna: LX_ID_TIPO_PGTO</para>
		/// <para>2016-03-14 - Alteracoes referentes a Versao 2.11.5</para>
		/// Habilitacao de curinga na FO de conferencia de FP com este campo, para que seja possivel diferenciar
		/// FPs que fazem integracao por TEF e que nao podem ser digitadas manualmente.
		/// Na FO de importacao de arquivos da conferencia de caixa e encerramentno da Conferencia de caixa e
		/// necessario alterar a integracao para que esta coluna seja preenchida e seja levada em consideranco
		/// na visao de Caixa Unificado Loja. Esta visao nao pode considerar FPs que fazem integracao por TEF
		/// e nao devem ser digitadas manualmente para conferencia da FP.
		/// Serao permitidos dois valores para esta coluna:
		/// 0 - que sera utilizado no caso que nao e integrado por TEF
		/// 1 - que sera utilizado no caso que e integrado por TEF
		/// Esta informacao vira da coluna TIPO_PGTO_INTEGRACAO da tabela NFE_NFCE_DUPLICATAS que sera preenchida no
		/// ato da impressao do cupom na integracao o qual fara uma select na tabela PRD_TIPO_PGTO_INTEGR cruzando com
		/// a tabela PRD_TIPO_PGTO atraves dos campos TIPO_PGTO_INTEGRACAO e ID_TIPO_PGTO_INTEGR. Com isso nao ficaria
		/// mais cross database.
		/// 2016-11-26 - Alteracoes referentes a Versao 2.11.19
		/// InMemory LjvCaixaLancamentoLoja: basear as queries de caixa unificado na tabela (caixa_lancamento nas novas colunas que foram incluidas em  31/07/2012 - LJV_LANCAMENTO_TIPO LX_ID_TIPO_PGTO. Alterar as consultas internas do InMemory de acordo.
		/// </summary>
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CAIXA_LANCAMENTO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO")]
			        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO];IsMeasure[false]")] 
		[DataMember( Name = @"LxIdTipoPgto", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute( true )]
		[Display(Name = @"Lx Id Tipo Pgto", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		public byte? LxIdTipoPgto
		{
			get { return _LxIdTipoPgto; }
			set
			{
				if (_LxIdTipoPgto != value)
				{
					ValidateProperty("LxIdTipoPgto", value);
					RaiseDataMemberChanging("LxIdTipoPgto");
					_LxIdTipoPgto = value;
					RaiseDataMemberChanged("LxIdTipoPgto");
				}
			}
		}
        
        
        // Non-nullable byte mapped directly to LX_STATUS_CONFERENCIA, so a new instance starts at
        // 0. Its metadata names the LX_STATUS_CONFERENCIA domain, whose dictionary
        // LxStatusConferenciaName uses to produce display text.
        private byte _LxStatusConferencia;
		/// <summary> 
		/// <para>Nome da coluna: LX_STATUS_CONFERENCIA</para>
		/// <para>0	Sem lançamentos de FPs digitadas na FO de conferência ou lancamentos automáticos</para>
		/// <para>1 Divergente</para>
		/// <para>2 Conferido</para>
		/// </summary>
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CAIXA_LANCAMENTO.LX_STATUS_CONFERENCIA")]
			        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_CONFERENCIA];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LX_STATUS_CONFERENCIA];IsMeasure[false]")] 
		[DataMember(IsRequired = true,Name = @"LxStatusConferencia", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute( true )]
		[Display(Name = @"Lx Status Conferencia", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		public byte LxStatusConferencia
		{
			get { return _LxStatusConferencia; }
			set
			{
				if (_LxStatusConferencia != value)
				{
					ValidateProperty("LxStatusConferencia", value);
					RaiseDataMemberChanging("LxStatusConferencia");
					_LxStatusConferencia = value;
					RaiseDataMemberChanged("LxStatusConferencia");
				}
			}
		}
        
        
        // Status read from LJV_CTRL through the cash control and marked non-editable in its
        // metadata. LxStatusOperacaoName converts it with the LX_STATUS_OPERACAO domain, and it
        // has no map entry.
        private byte _LxStatusOperacao;
		/// <summary> 
		/// <para>Nome da coluna: LX_STATUS_OPERACAO</para>
		/// <para>Sem Descricao</para>
		/// </summary>
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LX_STATUS_OPERACAO")]
			        [FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_OPERACAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LX_STATUS_OPERACAO];IsMeasure[false]")] 
		[DataMember(IsRequired = true,Name = @"LxStatusOperacao", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute( true )]
		[Display(Name = @"Lx Status Operacao", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		public byte LxStatusOperacao
		{
			get { return _LxStatusOperacao; }
			set
			{
				if (_LxStatusOperacao != value)
				{
					ValidateProperty("LxStatusOperacao", value);
					RaiseDataMemberChanging("LxStatusOperacao");
					_LxStatusOperacao = value;
					RaiseDataMemberChanged("LxStatusOperacao");
				}
			}
		}
        
        
        // Decimal? with Precision[14:2] and format N2. Decimal equality is numeric, so setting
        // 10.00m while the field holds 10.0m is no change and raises nothing. Going from null to
        // 0m is a change and notifies.
        private Decimal? _Valor;
		/// <summary> 
		/// <para>Nome da coluna: VALOR</para>
		/// <para>Valor do lancamento.</para>
		/// </summary>
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CAIXA_LANCAMENTO.VALOR")]
			        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.VALOR];IsMeasure[false]")] 
		[DataMember( Name = @"Valor", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute( true )]
		[Display(Name = @"Valor", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		public Decimal? Valor
		{
			get { return _Valor; }
			set
			{
				if (_Valor != value)
				{
					ValidateProperty("Valor", value);
					RaiseDataMemberChanging("Valor");
					_Valor = value;
					RaiseDataMemberChanged("Valor");
				}
			}
		}
        
        
        // Its EdmKey and FilterDataKey hold the text null, not a column path. It is hidden from
        // generated fields by AutoGenerateField = false and has no map entry.
        private Int32? _IdCtrlConferencia;
		/// <summary> 
		/// <para>Nome da coluna: ID_CTRL_CONFERENCIA</para>
		/// <para>Campo auxiliar na integração, para definir lote da interface .Beltaro.Conferencia.</para>
		/// </summary>
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = @"null")]
			        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")] 
		[DataMember(IsRequired = true,Name = @"IdCtrlConferencia", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute( true )]
		[Display(Name = @"Id Ctrl Conferencia", Description = @"", Order = 28, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		public Int32? IdCtrlConferencia
		{
			get { return _IdCtrlConferencia; }
			set
			{
				if (_IdCtrlConferencia != value)
				{
					ValidateProperty("IdCtrlConferencia", value);
					RaiseDataMemberChanging("IdCtrlConferencia");
					_IdCtrlConferencia = value;
					RaiseDataMemberChanged("IdCtrlConferencia");
				}
			}
		}
        
        
        // IdBeltaroConf carries the literal EdmKey "0" rather than a table path and has no entry
        // in CreateMetaDataMaps.
        private Int32 _IdBeltaroConf;
		/// <summary> 
		/// <para>Nome da coluna: ID_BELTARO_CONF</para>
		/// <para>Campo auxiliar na integração, para definir fornecedor que sera processado na interface .Beltaro.Conferencia.</para>
		/// </summary>
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = @"0")]
			        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")] 
		[DataMember(IsRequired = true,Name = @"IdBeltaroConf", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute( true )]
		[Display(Name = @"Id Beltaro Conf", Description = @"", Order = 0, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		public Int32 IdBeltaroConf
		{
			get { return _IdBeltaroConf; }
			set
			{
				// Same guarded sequence as the other properties; 0 equals the default of a new
				// instance, so assigning it raises nothing.
				if (_IdBeltaroConf != value)
				{
					ValidateProperty("IdBeltaroConf", value);
					RaiseDataMemberChanging("IdBeltaroConf");
					_IdBeltaroConf = value;
					RaiseDataMemberChanged("IdBeltaroConf");
				}
			}
		}
        
        
        // Its EdmKey is a literal of two double-quote characters rather than a column path, and
        // its metadata sets ConnectedField to CodLoja. The DataMember is required even though no
        // map entry links it to a column.
        private string _ObsConferencia;
		/// <summary> 
		/// <para>Nome da coluna: OBS_CONFERENCIA</para>
		/// <para>Campo auxiliar na integração.</para>
		/// </summary>
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = @"""""")]
			        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodLoja];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")] 
		[DataMember(IsRequired = true,Name = @"ObsConferencia", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute( true )]
		[Display(Name = @"OBS Conferência", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		public string ObsConferencia
		{
			get { return _ObsConferencia; }
			set
			{
				if (_ObsConferencia != value)
				{
					ValidateProperty("ObsConferencia", value);
					RaiseDataMemberChanging("ObsConferencia");
					_ObsConferencia = value;
					RaiseDataMemberChanged("ObsConferencia");
				}
			}
		}
        
        
        // Uses the same metadata shape as ObsConferencia, including ConnectedField CodLoja and the
        // quote-only EdmKey, with a different display name. It has no map entry.
        private string _ObsIntegracao;
		/// <summary> 
		/// <para>Nome da coluna: OBS_INTEGRACAO</para>
		/// <para>Campo auxiliar na integração.</para>
		/// </summary>
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = @"""""")]
			        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodLoja];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")] 
		[DataMember(IsRequired = true,Name = @"ObsIntegracao", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute( true )]
		[Display(Name = @"OBS integração", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		public string ObsIntegracao
		{
			get { return _ObsIntegracao; }
			set
			{
				if (_ObsIntegracao != value)
				{
					ValidateProperty("ObsIntegracao", value);
					RaiseDataMemberChanging("ObsIntegracao");
					_ObsIntegracao = value;
					RaiseDataMemberChanged("ObsIntegracao");
				}
			}
		}
        
        
        // Its EdmKey is "0", as with IdBeltaroConf, so it is not bound to a joined column the way
        // IdTerminal is. Int32? allows it to stay null.
        private Int32? _IdTerminalCaixaLancamento;
		/// <summary> 
		/// <para>Nome da coluna: ID_TERMINAL_CAIXA_LANCAMENTO</para>
		/// <para>Campo que informa o id do terminal.</para>
		/// </summary>
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = @"0")]
			        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")] 
		[DataMember(IsRequired = true,Name = @"IdTerminalCaixaLancamento", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute( true )]
		[Display(Name = @"Id Terminal Caixa Lancamento", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		public Int32? IdTerminalCaixaLancamento
		{
			get { return _IdTerminalCaixaLancamento; }
			set
			{
				if (_IdTerminalCaixaLancamento != value)
				{
					ValidateProperty("IdTerminalCaixaLancamento", value);
					RaiseDataMemberChanging("IdTerminalCaixaLancamento");
					_IdTerminalCaixaLancamento = value;
					RaiseDataMemberChanged("IdTerminalCaixaLancamento");
				}
			}
		}
        
        
        // Capped at 60 characters like DescTerminal, but its EdmKey is the quote-only literal
        // rather than a terminal path, so it is filled independently of the joined description.
        private String _DescTerminalCaixaLancamento;
		/// <summary> 
		/// <para>Nome da coluna: DESC_TERMINAL_CAIXA_LANCAMENTO</para>
		/// <para>Campo que informa a descricao do termimal.</para>
		/// </summary>
		[BeltaroStringLength(60)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = @"""""")]
			        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")] 
		[DataMember(IsRequired = true,Name = @"DescTerminalCaixaLancamento", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute( true )]
		[Display(Name = @"Desc Terminal Caixa Lançamento", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		public String DescTerminalCaixaLancamento
		{
			get { return _DescTerminalCaixaLancamento; }
			set
			{
				if (_DescTerminalCaixaLancamento != value)
				{
					ValidateProperty("DescTerminalCaixaLancamento", value);
					RaiseDataMemberChanging("DescTerminalCaixaLancamento");
					_DescTerminalCaixaLancamento = value;
					RaiseDataMemberChanged("DescTerminalCaixaLancamento");
				}
			}
		}
        
        
        // Nullable byte with EdmKey "0". Its metadata names the LX_STATUS_CONFERENCIA_CTRL domain,
        // which LxStatusConferenciaCtrlName uses to look up text.
        private byte? _LxStatusConferenciaCtrl;
		/// <summary> 
		/// <para>Nome da coluna: LX_STATUS_CONFERENCIA_CTRL</para>
		/// <para>Campo que indica se o registro do LJV_CAIXA_LANCAMENTO (caixa_lanc) esta conferido. A conferencia acontece quando o usuario analitico faz a variacao entre SAT / TEF sintetica com a conferencia cega dos modais. 1-divergente 2-conferido</para>
		/// </summary>
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = @"0")]
			        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_CONFERENCIA_CTRL];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")] 
		[DataMember(IsRequired = true,Name = @"LxStatusConferenciaCtrl", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute( true )]
		[Display(Name = @"Lx Status Conferencia", Description = @"", Order = 11, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		public byte? LxStatusConferenciaCtrl
		{
			get { return _LxStatusConferenciaCtrl; }
			set
			{
				if (_LxStatusConferenciaCtrl != value)
				{
					ValidateProperty("LxStatusConferenciaCtrl", value);
					RaiseDataMemberChanging("LxStatusConferenciaCtrl");
					_LxStatusConferenciaCtrl = value;
					RaiseDataMemberChanged("LxStatusConferenciaCtrl");
				}
			}
		}


        // Backing value for the temporary key named by TemporaryKeyName[IdCaixaLancamento] at
        // class level. The property carries no publication field attribute, and its setter skips
        // the ValidateProperty and change notifications that the other properties raise, so
        // assigning it is silent.
        private Int64 _TemporaryIdCaixaLancamento;
        /// <summary> 
        /// <para>Nome da coluna: ID_CAIXA_LANCAMENTO</para>
        /// <para>Identificador do histórico do caixa</para>
        /// </summary>
            [DataMember(Name = @"TemporaryIdCaixaLancamento", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute( true )]
		[Display(Name = @"Id Caixa Lancamento (Tmp)", Description = @"Temporary Key", Order = 6, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        public Int64 TemporaryIdCaixaLancamento
        {
            get 
            { 
                // Lazy seeding: when IsNullOrEmpty reports the temporary value empty, the getter
                // copies _IdCaixaLancamento into it. For example, with IdCaixaLancamento = 42 and
                // an empty temporary value, the first read stores and returns 42; setting
                // IdCaixaLancamento to 43 afterwards still reads 42 here unless IsNullOrEmpty
                // reports 42 empty.
                if (this._TemporaryIdCaixaLancamento.IsNullOrEmpty())
                    this._TemporaryIdCaixaLancamento = this._IdCaixaLancamento;

                return this._TemporaryIdCaixaLancamento; 
            
            }
            set 
            { 
                // The equality check only avoids a redundant write; nothing else happens on
                // assignment, and no seeding occurs until the getter runs.
                if (this._TemporaryIdCaixaLancamento != value)
                    this._TemporaryIdCaixaLancamento = value;
            }
        }



        #endregion Properties

        #region Edm MetaData

        /// <summary>
        /// Cria e retorna o map metadata do entity framework model
        /// </summary>
        /// <returns></returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class's list so metadata contributed there is kept, then
            // extends it with this entity's own property maps.
            var edmEntities = base.CreateMetaDataMaps();

            // Finds the entry for the LJV_CAIXA_LANCAMENTO set by its qualified name.
            // FirstOrDefault takes the first match if several exist, or null if none.
            var entity = (from e in edmEntities
                          where e.QualifiedEntitySetName == "BeltaroOperacional.LJV_CAIXA_LANCAMENTO"
                          select e).FirstOrDefault();
            if (entity == null)
            {
                // When the base supplies no entry, a new one is built with CheckExistence = false
                // and the LJV_CAIXA_LANCAMENTO type, and added to the list. Either way, the
                // property maps below have a target entry.
                entity = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_CAIXA_LANCAMENTO),
                    QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO",
                };
                edmEntities.Add(entity);
            }

            // Valor, Historico, the key, DataHoraLancamento and LxStatusConferencia are mapped
            // with IsFK = false to the entry's own set. Source is the property name and Target the
            // column name.
            entity.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_CAIXA_LANCAMENTO.VALOR",
                Source = "Valor",
                Target = "VALOR",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO",
                RelationPropertyName = "LJV_CAIXA_LANCAMENTO",
            });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_CAIXA_LANCAMENTO.HISTORICO",
                Source = "Historico",
                Target = "HISTORICO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO",
                RelationPropertyName = "LJV_CAIXA_LANCAMENTO",
            });
            // Only this map sets IsKey = true, matching [Key] and the class-level PrimaryKeys.
            // TargetKeyName is set to an empty string here and on the foreign-key maps, but not on
            // the plain column maps.
            entity.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO",
                Source = "IdCaixaLancamento",
                Target = "ID_CAIXA_LANCAMENTO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO",
                RelationPropertyName = "LJV_CAIXA_LANCAMENTO",
            });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO",
                Source = "DataHoraLancamento",
                Target = "DATA_HORA_LANCAMENTO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO",
                RelationPropertyName = "LJV_CAIXA_LANCAMENTO",
            });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_CAIXA_LANCAMENTO.LX_STATUS_CONFERENCIA",
                Source = "LxStatusConferencia",
                Target = "LX_STATUS_CONFERENCIA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO",
                RelationPropertyName = "LJV_CAIXA_LANCAMENTO",
            });
            // The foreign-key maps follow. Each sets IsFK = true and points QualifiedEntitySetName
            // and RelationPropertyName at the related set (LJV_CAIXA_CTRL here) instead of
            // LJV_CAIXA_LANCAMENTO.
            entity.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL",
                Source = "IdCaixaCtrl",
                Target = "ID_CAIXA_CTRL",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_CTRL",
                RelationPropertyName = "LJV_CAIXA_CTRL",
            });
            // LxIdTipoPgto is mapped into the LJV_TIPO_PGTO set with the same foreign-key shape,
            // making its EdmKey path and this map agree.
            entity.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO",
                Source = "LxIdTipoPgto",
                Target = "LX_ID_TIPO_PGTO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_TIPO_PGTO",
                RelationPropertyName = "LJV_TIPO_PGTO",
            });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_ECF_OPERACAO.ID_ECF_OPERACAO",
                Source = "IdEcfOperacao",
                Target = "ID_ECF_OPERACAO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ECF_OPERACAO",
                RelationPropertyName = "LJV_ECF_OPERACAO",
            });
            // Last of the appended maps. Nothing checks for an existing map with the same Source,
            // so adding a property means adding exactly one block like these.
            entity.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO",
                Source = "IdLancamentoTipo",
                Target = "ID_LANCAMENTO_TIPO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_LANCAMENTO_TIPO",
                RelationPropertyName = "LJV_LANCAMENTO_TIPO",
            });

            // Returns the same list the base produced, now holding the found or newly added
            // LJV_CAIXA_LANCAMENTO entry with its property maps.
            return edmEntities;
        }
        #endregion

        #region Enum Get

        // Returns the code-to-text dictionary of the LX_STATUS_CONFERENCIA domain;
        // LxStatusConferenciaName calls it on every read instead of keeping a copy.
        public Dictionary<string, string> GetLxStatusConferenciaValues()
        {
            return LX_STATUS_CONFERENCIA.GetValues();
        }


        // Backing text for LxStatusConferenciaName. The getter overwrites it on every read, so
        // text assigned through the setter lasts only until the next get.
        private string _lxStatusConferenciaName;
        /// <summary> 
        /// <para>Nome da coluna: LX_STATUS_CONFERENCIA E Criado para ser utilizado com o tipo de objeto da tela de LookUpCombo.</para>
        /// <para>0	Sem lançamentos de FPs digitadas na FO de conferência ou lancamentos automáticos</para>
        /// <para>1 Divergente</para>
        /// <para>2 Conferido</para>
        /// </summary>        
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
            		[DataMember(IsRequired = false,Name = @"LxStatusConferenciaName", EmitDefaultValue = true)]
		[XmlAttribute]
        [EditableAttribute( false )]
		[Display(Name = @"Lx Status Conferencia", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroPublicationField(  IsSuggestion = false, EdmKey = "", LookUpInfo = "" ) ]public string LxStatusConferenciaName
        {
            get
            {
                // IsNull is an extension call on the stored code; when it reports true, the name
                // is cleared to string.Empty and no lookup happens.
                if (LxStatusConferencia.IsNull())
                {
                    _lxStatusConferenciaName = string.Empty;
                }
                else
                {
                    // The key is the decimal text of the code: a status of 2 becomes "2". If the
                    // dictionary holds "2", its text is returned; otherwise the result is
                    // string.Empty, so an unknown code such as 9 yields an empty name instead of
                    // an exception.
                    var lxStatusConferencia = this.LxStatusConferencia.ToString();
                    var enumValues = GetLxStatusConferenciaValues();

                    string result = enumValues.ContainsKey(lxStatusConferencia) ? enumValues[lxStatusConferencia] : string.Empty;
                    // Compare-then-assign leaves the field with the same value a direct assignment
                    // would.
                    if (result != _lxStatusConferenciaName) _lxStatusConferenciaName = result;
                }
                return _lxStatusConferenciaName;
            }
            set
            {
                // Stores the text only; it does not change LxStatusConferencia, and the next read
                // recomputes the name from the code.
                _lxStatusConferenciaName = value;
            }
        }
        // Same lookup pattern, using the LX_STATUS_OPERACAO domain for the joined LxStatusOperacao
        // code.
        public Dictionary<string, string> GetLxStatusOperacaoValues()
        {
            return LX_STATUS_OPERACAO.GetValues();
        }


        // Backing text for LxStatusOperacaoName, recomputed on each read, so it always follows the
        // current LxStatusOperacao rather than the last assigned text.
        private string _lxStatusOperacaoName;
        /// <summary> 
        /// <para>Nome da coluna: LX_STATUS_OPERACAO E Criado para ser utilizado com o tipo de objeto da tela de LookUpCombo.</para>
        /// <para>Sem Descricao</para>
        /// </summary>        
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
            		[DataMember(IsRequired = false,Name = @"LxStatusOperacaoName", EmitDefaultValue = true)]
		[XmlAttribute]
        [EditableAttribute( false )]
		[Display(Name = @"Lx Status Operacao", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroPublicationField(  IsSuggestion = false, EdmKey = "", LookUpInfo = "" ) ]public string LxStatusOperacaoName
        {
            get
            {
                if (LxStatusOperacao.IsNull())
                {
                    _lxStatusOperacaoName = string.Empty;
                }
                else
                {
                    // For LxStatusOperacao = 1 the key is "1"; a code missing from the domain
                    // dictionary produces an empty name.
                    var lxStatusOperacao = this.LxStatusOperacao.ToString();
                    var enumValues = GetLxStatusOperacaoValues();

                    string result = enumValues.ContainsKey(lxStatusOperacao) ? enumValues[lxStatusOperacao] : string.Empty;
                    if (result != _lxStatusOperacaoName) _lxStatusOperacaoName = result;
                }
                return _lxStatusOperacaoName;
            }
            set
            {
                _lxStatusOperacaoName = value;
            }
        }
        // Returns the dictionary of the LX_STATUS_CONFERENCIA_CTRL domain for
        // LxStatusConferenciaCtrlName.
        public Dictionary<string, string> GetLxStatusConferenciaCtrlValues()
        {
            return LX_STATUS_CONFERENCIA_CTRL.GetValues();
        }


        // Backing text for LxStatusConferenciaCtrlName, overwritten on each read in the same way
        // as the other two names.
        private string _lxStatusConferenciaCtrlName;
        /// <summary> 
        /// <para>Nome da coluna: LX_STATUS_CONFERENCIA_CTRL E Criado para ser utilizado com o tipo de objeto da tela de LookUpCombo.</para>
        /// <para>Campo que indica se o registro do LJV_CAIXA_LANCAMENTO (caixa_lanc) esta conferido. A conferencia acontece quando o usuario analitico faz a variacao entre SAT / TEF sintetica com a conferencia cega dos modais. 1-divergente 2-conferido</para>
        /// </summary>        
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
            		[DataMember(IsRequired = false,Name = @"LxStatusConferenciaCtrlName", EmitDefaultValue = true)]
		[XmlAttribute]
        [EditableAttribute( false )]
		[Display(Name = @"Lx Status Conferencia", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroPublicationField(  IsSuggestion = false, EdmKey = "", LookUpInfo = "" ) ]public string LxStatusConferenciaCtrlName
        {
            get
            {
                // LxStatusConferenciaCtrl is a nullable byte, so this guard handles the null code
                // by returning empty text before ToString produces a dictionary key.
                if (LxStatusConferenciaCtrl.IsNull())
                {
                    _lxStatusConferenciaCtrlName = string.Empty;
                }
                else
                {
                    var lxStatusConferenciaCtrl = this.LxStatusConferenciaCtrl.ToString();
                    var enumValues = GetLxStatusConferenciaCtrlValues();

                    // A code of 1 looks up "1", and a code of 2 looks up "2"; an absent key gives
                    // string.Empty.
                    string result = enumValues.ContainsKey(lxStatusConferenciaCtrl) ? enumValues[lxStatusConferenciaCtrl] : string.Empty;
                    if (result != _lxStatusConferenciaCtrlName) _lxStatusConferenciaCtrlName = result;
                }
                return _lxStatusConferenciaCtrlName;
            }
            set
            {
                _lxStatusConferenciaCtrlName = value;
            }
        }


        #endregion Enum Get

        #region Public Methods

        #region Details Methods

        /// <summary>
        /// <para>Cria estrutura flat e recursiva das entidades LjvCaixaLancamentoLoja</para>
        /// <para>Entidades pertencentes a estrutura</para>
        /// <para>LjvCaixaLancamentoLoja - LJV_CAIXA_LANCAMENTO.</para>
        /// </summary>        
        public virtual List<object> GetFlatEntities()
        {
            // Returns a list holding only this instance, because the structure has no composed
            // children; ResetDetails likewise has nothing to clear.
            var flatEntities = new List<object>();
		    		    flatEntities.Add(this);
		    		    return flatEntities;
    }

        /// <summary>
        /// Zera as instancias das composicoes e associacoes das entidades filhas da estrutura
        /// </summary>
        public virtual void ResetDetails()
        {
		}

        #endregion Details Methods

        #endregion Public Methods

    }



	#endregion Entidade LjvCaixaLancamentoLoja
}
