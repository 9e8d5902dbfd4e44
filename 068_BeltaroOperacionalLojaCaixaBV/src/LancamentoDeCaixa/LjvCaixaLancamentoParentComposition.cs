/*
 * Holds one cash-register entry from the LJV_CAIXA_LANCAMENTO view as an Entity, next to columns
 * flattened in from its cash session, daily control, terminal, operator, managers, store and
 * branch. Every property setter follows the same path: it compares the old and new values with
 * object.Equals, and only on a real change does it validate, raise a changing notice, store the
 * value and raise a changed notice. CreateMetaDataMaps finds or creates the LJV_CAIXA_LANCAMENTO
 * entity-set entry and maps the entry's own columns, its key and three foreign keys onto it. Three
 * name properties turn status bytes into display text by looking them up in domain dictionaries
 * each time they are read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Caixa.BV.Domains;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa
{
	/// <summary>
	/// Classe gerada para a view LJV_CAIXA_LANCAMENTO
	/// </summary>
	[Serializable]
	[DataContract(IsReference=false, Name="LjvCaixaLancamento")]
	[FunctionalPoint(
		SubQueryInfo="Select 1 From #ParentAlias#.LJV_CAIXA_LANCAMENTO_LISTA as #Alias#",
		EdmEntityName="LJV_CAIXA_LANCAMENTO",
		EdmParentEntityName="LJV_CAIXA_CTRL",
		ClassDescription=" ",
		CompositionHierarchy="",
		CubeName="",
		DisplayName="",
		ReplicationKey="",
		EntityRelations="LJV_CAIXA_CTRL(LJV_CAIXA_CTRL)#LJV_CTRL(LJV_CTRL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_VENDEDOR(LJV_VENDEDOR)#SUPERVISOR(LJV_VENDEDOR)#LJV_LOJA(LJV_LOJA)#TCS_USUARIO(TCS_USUARIO)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#LJV_VENDEDOR1(LJV_VENDEDOR)#LJV_TERMINAL(LJV_TERMINAL)#LJV_ECF_OPERACAO(LJV_ECF_OPERACAO)#LJV_ECF(LJV_ECF)#LJV_ECF_REDUCAO_LISTA(LJV_ECF_REDUCAO)#LJV_LANCAMENTO_TIPO(LJV_LANCAMENTO_TIPO)#LJV_TIPO_PGTO(LJV_TIPO_PGTO)",
		ForceAggregationPaging=false,
		HasLocalResultEntityAdapters=false,
		IsAggregationView=false,
		IsIQueryable=true,
		IsOlap=false,
		OlapCatalogName="",
		ReadOnly=false,
		SizeGridConfigurations="",
		TemporaryKeyName=""
	)]
	public class LjvCaixaLancamentoParentComposition : Entity
	{
		// Backing store for Cancelado; it starts false. The property's DataMember has
		// IsRequired=true, so a DataContract payload that leaves this member out fails to
		// deserialize instead of quietly keeping false.
		private System.Boolean _Cancelado;
		// Starts false. No setter in this class keeps it in step with _Cancelado, so each flag
		// changes only through its own property.
		private System.Boolean _CanceladoEcf;
		// Nullable, so an entry with no launch time stays null instead of DateTime.MinValue. The
		// display format dd/MM/yyyy shows only the date, so the time part is stored but not shown.
		private System.Nullable<DateTime> _DataHoraLancamento;
		// Lookup description tied to _IdLancamentoTipo only through shared lookup attributes; it
		// holds whatever text was last assigned, up to the declared 60 characters.
		private System.String _DescLancamento;
		// Payment-type text paired with _LxIdTipoPgto through the LookUpLjvTipoPgto lookup. It may
		// be null, matching IsNull=true on its attribute.
		private System.String _DescTipoPgto;
		// Free-text history, declared up to 200 characters; null is allowed.
		private System.String _Historico;
		// Id of the owning cash session. The metadata map below marks it as the foreign key into
		// LJV_CAIXA_CTRL; it is 0 until assigned.
		private System.Int64 _IdCaixaCtrl;
		// Entry id and the only property mapped with IsKey=true. It is 0 on a new instance until a
		// value is assigned.
		private System.Int64 _IdCaixaLancamento;
		// Int16, so the range is -32768 to 32767, which fits the declared precision of 5 digits.
		private System.Int16 _IdLancamentoTipo;
		// The attribute declares DefaultValue "true", but the field itself starts false. Nothing
		// in this class applies that default.
		private System.Boolean _IndicaUx;
		// Nullable byte (0 to 255, precision 3). Null means no payment type is linked; it is the
		// foreign key into LJV_TIPO_PGTO.
		private System.Nullable<System.Byte> _LxIdTipoPgto;
		// Conference status code read by LxStatusConferenciaName. Values are looked up in the
		// LX_STATUS_CONFERENCIA_CTRL domain.
		private System.Byte _LxStatusConferencia;
		// Nullable money amount with declared precision 14:2. Null stays distinct from 0, so an
		// unknown amount and a zero amount can be told apart.
		private System.Nullable<decimal> _Valor;
		// Terminal code taken from the session's LJV_TERMINAL link, declared up to 6 characters.
		private System.String _CodTerminal;
		// Manager code via the session's LJV_VENDEDOR1 link. This is a different path from
		// _CodVendedorGerente, so the two may hold different people.
		private System.String _CodVendedorGerentePeriodo;
		// Operator code via the session's LJV_VENDEDOR link, the same link that feeds
		// _IdVendedorOperadorCaixa and _NomeVendedorOperadorCaixa.
		private System.String _CodVendedorOperadorCaixa;
		// Session opening time; it starts at DateTime.MinValue. The DefaultValue "DateTime.Now" on
		// its attribute is only a string in metadata and is not applied by this class.
		private System.DateTime _DataHoraAbertura;
		// Session closing time. It is nullable, so a session without a closing time reads as null
		// rather than MinValue.
		private System.Nullable<DateTime> _DataHoraFechamento;
		private System.String _DescTerminal;
		// Id of the daily control (LJV_CTRL) that the session belongs to; Int64, 0 until set.
		private System.Int64 _IdControle;
		// Terminal id from the session's LJV_TERMINAL link; Int32, 0 until set.
		private System.Int32 _IdTerminal;
		// Operator id paired with _CodVendedorOperadorCaixa and _NomeVendedorOperadorCaixa through
		// LJV_CAIXA_CTRL.LJV_VENDEDOR.
		private System.Int32 _IdVendedorOperadorCaixa;
		// Period manager id paired with _CodVendedorGerentePeriodo through
		// LJV_CAIXA_CTRL.LJV_VENDEDOR1.
		private System.Int32 _IdVendedorGerentePeriodo;
		private System.String _NomeVendedorGerentePeriodo;
		private System.String _NomeVendedorOperadorCaixa;
		// Branch code reached through LJV_CTRL.TBC_FILIAL; may be null and is declared up to 18
		// characters.
		private System.String _CodigoFilial;
		private System.String _CodLoja;
		private System.String _CodVendedorGerente;
		// Date of the daily control. It is non-nullable and starts at DateTime.MinValue, whatever
		// its attribute's DefaultValue string says.
		private System.DateTime _DataCtrl;
		private System.String _DescLoja;
		private System.Int32 _IdFilialPfj;
		private System.Int32 _IdGpecon;
		private System.Int32 _IdLoja;
		private System.Int32 _IdVendedorGerente;
		// Control operation status code, translated by LxStatusOperacaoName through the
		// LX_STATUS_OPERACAO domain.
		private System.Byte _LxStatusOperacao;
		// Control record status code, translated by LxStatusRegistroName through the
		// LX_STATUS_REGISTRO domain.
		private System.Byte _LxStatusRegistro;
		private System.String _NomeFilial;
		private System.String _NomeVendedorGerente;
		// Cache for the conference status text. The LxStatusConferenciaName getter rewrites it on
		// each read, so it is not a source of truth.
		private System.String _lxStatusConferenciaName;
		// Cache for the operation status text, rewritten by the LxStatusOperacaoName getter.
		private System.String _lxStatusOperacaoName;
		// Cache for the record status text, rewritten by the LxStatusRegistroName getter.
		private System.String _lxStatusRegistroName;

	
	/// <summary>
	/// Obtém ou seta Cancelado do tipo Este campo TEM QUE TER, pois ele indica se o lançamento no Caixa está cancelado ou não.
	/// </summary>
	[DataMember(Name="Cancelado", EmitDefaultValue=true, IsRequired=true)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=true, GroupName="", Name="Cancelado", Order=1, ResourceType=null)]
	[FunctionalPoint(
		Precision="0:0",
		IsEditable=true,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.CANCELADO",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=false,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="CheckBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=false,
		IsMeasure=false)]

	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CAIXA_LANCAMENTO.CANCELADO")]
	public System.Boolean Cancelado
	{
		get
		{
			return _Cancelado;
		}
		set
		{
			// object.Equals boxes both bools and compares their values. Assigning true while the
			// field already holds true returns at once: no validation runs and neither notice
			// fires.
			if(!Equals(_Cancelado, value))
			{
				// Validation runs before any notice. If it throws, the field keeps its old value
				// and no changing or changed notice is raised for the attempt.
				ValidateProperty("Cancelado", value);
				// Raised while _Cancelado still holds the old value. A handler that reads
				// Cancelado here during a change from false to true still sees false.
				RaiseDataMemberChanging("Cancelado");
				_Cancelado = value;
				// Raised after the store, so handlers now read the new value. A handler that
				// assigns Cancelado again re-enters this setter, and the equality guard stops the
				// loop once the value settles.
				RaiseDataMemberChanged("Cancelado");
			}
		}
	}

	
	/// <summary>
	/// Obtém ou seta CanceladoEcf do tipo Cancelado Ecf.
	/// </summary>
	[DataMember(Name="CanceladoEcf", EmitDefaultValue=true, IsRequired=true)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=false, GroupName="", Name="Cancelado Ecf", Order=2, ResourceType=null)]
	[FunctionalPoint(
		Precision="0:0",
		IsEditable=true,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.CANCELADO_ECF",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=false,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="TextBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=false,
		IsMeasure=false)]

	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CAIXA_LANCAMENTO.CANCELADO_ECF")]
	public System.Boolean CanceladoEcf
	{
		get
		{
			return _CanceladoEcf;
		}
		set
		{
			// Same guard as Cancelado, but kept separate. Flipping both flags raises two
			// independent changing and changed pairs, one per property.
			if(!Equals(_CanceladoEcf, value))
			{
				ValidateProperty("CanceladoEcf", value);
				RaiseDataMemberChanging("CanceladoEcf");
				// Only this flag changes; Cancelado is not touched, so a caller that needs both
				// flags set must assign each one.
				_CanceladoEcf = value;
				RaiseDataMemberChanged("CanceladoEcf");
			}
		}
	}

	
	/// <summary>
	/// Obtém ou seta DataHoraLancamento do tipo Data do Lançamento.
	/// </summary>
	[DataMember(Name="DataHoraLancamento", EmitDefaultValue=true, IsRequired=false)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=true, GroupName="", Name="Data do Lançamento", Order=4, ResourceType=null)]
	[FunctionalPoint(
		Precision="10:0",
		IsEditable=true,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=true,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="dd/MM/yyyy",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="DateTimeTextBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=false,
		IsMeasure=false)]

	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO")]
	public System.Nullable<DateTime> DataHoraLancamento
	{
		get
		{
			return _DataHoraLancamento;
		}
		set
		{
			// Empty values box to null and Equals(null, null) is true, so clearing an already
			// empty date does nothing. DateTime equality compares ticks only, so a value that
			// differs just in Kind (Utc against Local at the same ticks) counts as unchanged and
			// is not stored.
			if(!Equals(_DataHoraLancamento, value))
			{
				// The nullable value is passed to validation as given, so null reaches
				// ValidateProperty when the launch time is being cleared.
				ValidateProperty("DataHoraLancamento", value);
				RaiseDataMemberChanging("DataHoraLancamento");
				_DataHoraLancamento = value;
				RaiseDataMemberChanged("DataHoraLancamento");
			}
		}
	}

	
	/// <summary>
	/// Obtém ou seta DescLancamento do tipo Descrição do Lançamento.
	/// </summary>
	[DataMember(Name="DescLancamento", EmitDefaultValue=true, IsRequired=true)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=true, GroupName="", Name="Lançamento", Order=1, ResourceType=null)]
	[BeltaroStringLength(60)]
	[FunctionalPoint(
		Precision="60:0",
		IsEditable=true,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.LJV_LANCAMENTO_TIPO.DESC_LANCAMENTO",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=false,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="LookUpTextBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=false,
		LookUpFinalize="finalizeLookUpLjvLancamentoTipo",
		LookUpName="LookUpLjvLancamentoTipo",
		LookUpQuery="executeLookUpLjvLancamentoTipo",
		LookUpTitle="Seleção de (Lançamento)",
		IsMeasure=false,
		LookUpColumns="{\"DescLancamento\" : true, \"IdLancamentoTipo\" : false}",
		LookUpDisplayColumns="{\"DescLancamento\" : \"Lançamento\", \"IdLancamentoTipo\" : \"Id Lancamento Tipo\"}")]

	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="string#DescLancamento#false##60:0##Lançamento#0#true##::LookUpLjvLancamentoTipo##false#false#LJV_LANCAMENTO_TIPO#LJV_LANCAMENTO_TIPO#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#IQueryable#IdOperacaoFinalidade,DescOperacaoFinalidade[IdOperacaoFinalidade,DescOperacaoFinalidade]##true#false", EdmKey="LJV_CAIXA_LANCAMENTO.LJV_LANCAMENTO_TIPO.DESC_LANCAMENTO")]
	public System.String DescLancamento
	{
		get
		{
			return _DescLancamento;
		}
		set
		{
			// String equality here is ordinal and case-sensitive. Changing "abc" to "ABC" counts
			// as a change, and so does switching between null and an empty string.
			if(!Equals(_DescLancamento, value))
			{
				// The 60-character limit lives only in the attribute. This setter stores the
				// string exactly as given, with no trimming or cutting.
				ValidateProperty("DescLancamento", value);
				RaiseDataMemberChanging("DescLancamento");
				// Changing the description does not touch _IdLancamentoTipo. The two stay
				// consistent only if the caller sets both, for example after a lookup selection.
				_DescLancamento = value;
				RaiseDataMemberChanged("DescLancamento");
			}
		}
	}

	
	/// <summary>
	/// Obtém ou seta DescTipoPgto do tipo Descrição do Tipo .
	/// </summary>
	[DataMember(Name="DescTipoPgto", EmitDefaultValue=true, IsRequired=false)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=false, GroupName="", Name="Tipo de Pagamento", Order=1, ResourceType=null)]
	[BeltaroStringLength(60)]
	[FunctionalPoint(
		Precision="60:0",
		IsEditable=false,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.LJV_TIPO_PGTO.DESC_TIPO_PGTO",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=true,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="LookUpTextBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=false,
		LookUpFinalize="finalizeLookUpLjvTipoPgto",
		LookUpName="LookUpLjvTipoPgto",
		LookUpQuery="executeLookUpLjvTipoPgto",
		LookUpTitle="Seleção de (Tipo de Pagamento)",
		IsMeasure=false,
		LookUpColumns="{\"DescTipoPgto\" : true, \"LxIdTipoPgto\" : false}",
		LookUpDisplayColumns="{\"DescTipoPgto\" : \"Tipo de Pagamento\", \"LxIdTipoPgto\" : \"Lx Id Tipo Pgto\"}")]

	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="string#DescTipoPgto#false##60:0##Tipo de Pagamento#1#true##::LookUpLjvTipoPgto##false#false#LJV_TIPO_PGTO#LJV_TIPO_PGTO#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#IQueryable###true#false", EdmKey="LJV_CAIXA_LANCAMENTO.LJV_TIPO_PGTO.DESC_TIPO_PGTO")]
	public System.String DescTipoPgto
	{
		get
		{
			return _DescTipoPgto;
		}
		set
		{
			// Null and empty differ under this guard, so replacing a null payment description with
			// "" raises both notices.
			if(!Equals(_DescTipoPgto, value))
			{
				ValidateProperty("DescTipoPgto", value);
				RaiseDataMemberChanging("DescTipoPgto");
				// Stored without touching _LxIdTipoPgto, even though both share the
				// LookUpLjvTipoPgto lookup in their attributes.
				_DescTipoPgto = value;
				RaiseDataMemberChanged("DescTipoPgto");
			}
		}
	}

	
	/// <summary>
	/// Obtém ou seta Historico do tipo Historico.
	/// </summary>
	[DataMember(Name="Historico", EmitDefaultValue=true, IsRequired=false)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=true, GroupName="", Name="Histórico", Order=5, ResourceType=null)]
	[BeltaroStringLength(200)]
	[FunctionalPoint(
		Precision="200:0",
		IsEditable=true,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.HISTORICO",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=true,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="TextBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=false,
		IsMeasure=false)]

	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CAIXA_LANCAMENTO.HISTORICO")]
	public System.String Historico
	{
		get
		{
			return _Historico;
		}
		set
		{
			// A history text assigned twice with identical characters is skipped on the second
			// call; the guard compares content, not string instances.
			if(!Equals(_Historico, value))
			{
				ValidateProperty("Historico", value);
				RaiseDataMemberChanging("Historico");
				// The 200-character declaration is not checked here, so a longer string is stored
				// unless ValidateProperty rejects it first.
				_Historico = value;
				RaiseDataMemberChanged("Historico");
			}
		}
	}

	
	/// <summary>
	/// Obtém ou seta IdCaixaCtrl do tipo Id Caixa Ctrl.
	/// </summary>
	[DataMember(Name="IdCaixaCtrl", EmitDefaultValue=true, IsRequired=true)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=false, GroupName="", Name="Id Caixa Ctrl", Order=3, ResourceType=null)]
	[FunctionalPoint(
		Precision="0:0",
		IsEditable=true,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=false,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="LookUpTextBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=false,
		IsMeasure=false)]

	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL")]
	public System.Int64 IdCaixaCtrl
	{
		get
		{
			return _IdCaixaCtrl;
		}
		set
		{
			// Boxed Int64 values compare by value, so assigning 42 while 42 is held is skipped.
			if(!Equals(_IdCaixaCtrl, value))
			{
				ValidateProperty("IdCaixaCtrl", value);
				RaiseDataMemberChanging("IdCaixaCtrl");
				// This is the value the metadata maps as the foreign key into LJV_CAIXA_CTRL.
				// Changing it alone leaves the flattened session fields (terminal, operator,
				// opening time) as they were, since this setter refreshes nothing else.
				_IdCaixaCtrl = value;
				RaiseDataMemberChanged("IdCaixaCtrl");
			}
		}
	}

	
	/// <summary>
	/// Obtém ou seta IdCaixaLancamento do tipo Id Caixa Lancamento.
	/// </summary>
	[Key]
	[DataMember(Name="IdCaixaLancamento", EmitDefaultValue=true, IsRequired=true)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=false, GroupName="", Name="Id Caixa Lancamento", Order=6, ResourceType=null)]
	[FunctionalPoint(
		Precision="0:0",
		IsEditable=true,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO",
		CustomMediaTable="",
		IsAutomaticSequency=true,
		IsNull=false,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="TextBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=false,
		IsMeasure=false)]

	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO")]
	public System.Int64 IdCaixaLancamento
	{
		get
		{
			return _IdCaixaLancamento;
		}
		set
		{
			// The same guard applies to the key as to any other property. Any Int64, including 0
			// or a negative number, reaches ValidateProperty when it differs from the current
			// value.
			if(!Equals(_IdCaixaLancamento, value))
			{
				ValidateProperty("IdCaixaLancamento", value);
				RaiseDataMemberChanging("IdCaixaLancamento");
				// The key's attribute sets IsAutomaticSequency=true, but this store accepts
				// whatever id the caller supplies.
				_IdCaixaLancamento = value;
				RaiseDataMemberChanged("IdCaixaLancamento");
			}
		}
	}

	
	/// <summary>
	/// Obtém ou seta IdLancamentoTipo do tipo Id Curto.
	/// </summary>
	[DataMember(Name="IdLancamentoTipo", EmitDefaultValue=true, IsRequired=true)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=false, GroupName="", Name="Id Lancamento Tipo", Order=5, ResourceType=null)]
	[FunctionalPoint(
		Precision="5:0",
		IsEditable=true,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=false,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="LookUpTextBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=false,
		LookUpFinalize="finalizeLookUpLjvLancamentoTipo",
		LookUpName="LookUpLjvLancamentoTipo",
		LookUpQuery="executeLookUpLjvLancamentoTipo",
		LookUpTitle="Seleção de (Id Lancamento Tipo)",
		IsMeasure=false,
		LookUpColumns="{\"DescLancamento\" : true, \"IdLancamentoTipo\" : false}",
		LookUpDisplayColumns="{\"DescLancamento\" : \"Lançamento\", \"IdLancamentoTipo\" : \"Id Lancamento Tipo\"}")]

	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="short#IdLancamentoTipo#true##5:0##Id Lancamento Tipo#1#false##::LookUpLjvLancamentoTipo##false#false#LJV_LANCAMENTO_TIPO#LJV_LANCAMENTO_TIPO#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#IQueryable#IdOperacaoFinalidade,DescOperacaoFinalidade[IdOperacaoFinalidade,DescOperacaoFinalidade]##true#false", EdmKey="LJV_CAIXA_LANCAMENTO.LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO")]
	public System.Int16 IdLancamentoTipo
	{
		get
		{
			return _IdLancamentoTipo;
		}
		set
		{
			// Both sides box as short and compare by value. Reassigning the same type id, for
			// example 3 again, raises nothing.
			if(!Equals(_IdLancamentoTipo, value))
			{
				ValidateProperty("IdLancamentoTipo", value);
				RaiseDataMemberChanging("IdLancamentoTipo");
				// Only the id changes here. DescLancamento is left as it was, so it shows the old
				// text until something assigns it.
				_IdLancamentoTipo = value;
				RaiseDataMemberChanged("IdLancamentoTipo");
			}
		}
	}

	
	/// <summary>
	/// Obtém ou seta IndicaUx do tipo Caixa de Seleção de duas opções.
	/// </summary>
	[DataMember(Name="IndicaUx", EmitDefaultValue=true, IsRequired=true)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=false, GroupName="", Name="Indica Ux", Order=7, ResourceType=null)]
	[FunctionalPoint(
		Precision="0:0",
		IsEditable=true,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.INDICA_UX",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=false,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="true",
		DataFormatString="",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="CheckBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=false,
		IsMeasure=false)]

	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CAIXA_LANCAMENTO.INDICA_UX")]
	public System.Boolean IndicaUx
	{
		get
		{
			return _IndicaUx;
		}
		set
		{
			// The CheckBox-backed flag follows the same compare-validate-notify path. Setting
			// false on a fresh instance does nothing, because the field already starts false.
			if(!Equals(_IndicaUx, value))
			{
				ValidateProperty("IndicaUx", value);
				RaiseDataMemberChanging("IndicaUx");
				// Stored with no link to Cancelado or CanceladoEcf; the three flags are
				// independent in this class.
				_IndicaUx = value;
				RaiseDataMemberChanged("IndicaUx");
			}
		}
	}

	
	/// <summary>
	/// Obtém ou seta LxIdTipoPgto do tipo Lógico Extendido.
	/// </summary>
	[DataMember(Name="LxIdTipoPgto", EmitDefaultValue=true, IsRequired=false)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=false, GroupName="", Name="Lx Id Tipo Pgto", Order=3, ResourceType=null)]
	[FunctionalPoint(
		Precision="3:0",
		IsEditable=true,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=true,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="LookUpTextBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=false,
		LookUpFinalize="finalizeLookUpLjvTipoPgto",
		LookUpName="LookUpLjvTipoPgto",
		LookUpQuery="executeLookUpLjvTipoPgto",
		LookUpTitle="Seleção de (Lx Id Tipo Pgto)",
		IsMeasure=false,
		LookUpColumns="{\"DescTipoPgto\" : true, \"LxIdTipoPgto\" : false}",
		LookUpDisplayColumns="{\"DescTipoPgto\" : \"Tipo de Pagamento\", \"LxIdTipoPgto\" : \"Lx Id Tipo Pgto\"}")]

	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<byte>#LxIdTipoPgto#true##3:0##Lx Id Tipo Pgto#2#false##::LookUpLjvTipoPgto##false#false#LJV_TIPO_PGTO#LJV_TIPO_PGTO#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#IQueryable###true#false", EdmKey="LJV_CAIXA_LANCAMENTO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO")]
	public System.Nullable<System.Byte> LxIdTipoPgto
	{
		get
		{
			return _LxIdTipoPgto;
		}
		set
		{
			// Nullable byte cases: null to 3 is a change, 3 to null is a change, and null to null
			// is skipped.
			if(!Equals(_LxIdTipoPgto, value))
			{
				ValidateProperty("LxIdTipoPgto", value);
				RaiseDataMemberChanging("LxIdTipoPgto");
				// DescTipoPgto is not refreshed, so after a new payment id is set the description
				// shows the previous type until it is assigned too.
				_LxIdTipoPgto = value;
				RaiseDataMemberChanged("LxIdTipoPgto");
			}
		}
	}

	
	/// <summary>
	/// Obtém ou seta LxStatusConferencia do tipo Status da Conferência.
	/// </summary>
	[DataMember(Name="LxStatusConferencia", EmitDefaultValue=true, IsRequired=true)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=true, GroupName="", Name="Status Conferencia", Order=8, ResourceType=null)]
	[FunctionalPoint(
		Precision="3:0",
		IsEditable=true,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.LX_STATUS_CONFERENCIA",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=false,
		DomainName="LX_STATUS_CONFERENCIA_CTRL",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="ComboBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=false,
		IsMeasure=false)]

	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CAIXA_LANCAMENTO.LX_STATUS_CONFERENCIA")]
	public System.Byte LxStatusConferencia
	{
		get
		{
			return _LxStatusConferencia;
		}
		set
		{
			// A byte status compares by value. Setting 1 while 1 is held skips validation and both
			// notices.
			if(!Equals(_LxStatusConferencia, value))
			{
				ValidateProperty("LxStatusConferencia", value);
				RaiseDataMemberChanging("LxStatusConferencia");
				// After this store, the next read of LxStatusConferenciaName recomputes its text
				// from the new code. This setter raises no notice for the name property itself.
				_LxStatusConferencia = value;
				RaiseDataMemberChanged("LxStatusConferencia");
			}
		}
	}

	
	/// <summary>
	/// Obtém ou seta Valor do tipo Valor.
	/// </summary>
	[DataMember(Name="Valor", EmitDefaultValue=true, IsRequired=false)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=true, GroupName="", Name="Valor", Order=9, ResourceType=null)]
	[FunctionalPoint(
		Precision="14:2",
		IsEditable=true,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.VALOR",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=true,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="N2",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="NumericTextBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=false,
		IsMeasure=false)]

	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CAIXA_LANCAMENTO.VALOR")]
	public System.Nullable<decimal> Valor
	{
		get
		{
			return _Valor;
		}
		set
		{
			// Decimal equality ignores scale, so 10.0m and 10.00m are equal. Assigning 10.0m while
			// 10.00m is held is skipped, the stored 10.00m stays, and no notices fire.
			if(!Equals(_Valor, value))
			{
				ValidateProperty("Valor", value);
				RaiseDataMemberChanging("Valor");
				// N2 display formatting rounds to two decimals, so a stored 12.345m shows as 12.35
				// in an invariant-style culture, while the full value stays in the field.
				_Valor = value;
				RaiseDataMemberChanged("Valor");
			}
		}
	}

	
	/// <summary>
	/// Obtém ou seta CodTerminal do tipo Código do Terminal.
	/// </summary>
	[DataMember(Name="CodTerminal", EmitDefaultValue=true, IsRequired=true)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=true, GroupName="", Name="Código do Terminal", Order=1, ResourceType=null)]
	[BeltaroStringLength(6)]
	[FunctionalPoint(
		Precision="6:0",
		IsEditable=true,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.COD_TERMINAL",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=false,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="LookUpTextBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=true,
		IsMeasure=false)]

	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CAIXA_CTRL.LJV_TERMINAL.COD_TERMINAL")]
	public System.String CodTerminal
	{
		get
		{
			return _CodTerminal;
		}
		set
		{
			// The attribute marks this field ExcludedAsFilter, but assignment still follows the
			// usual compare-validate-notify path.
			if(!Equals(_CodTerminal, value))
			{
				ValidateProperty("CodTerminal", value);
				RaiseDataMemberChanging("CodTerminal");
				// The terminal code is stored independently of IdTerminal and DescTerminal, so
				// updating one does not update the others.
				_CodTerminal = value;
				RaiseDataMemberChanged("CodTerminal");
			}
		}
	}

	
	/// <summary>
	/// Obtém ou seta CodVendedorGerentePeriodo do tipo Código do Gerente.
	/// </summary>
	[DataMember(Name="CodVendedorGerentePeriodo", EmitDefaultValue=true, IsRequired=false)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=true, GroupName="", Name="Código do Gerente do Período ", Order=1, ResourceType=null)]
	[BeltaroStringLength(20)]
	[FunctionalPoint(
		Precision="20:0",
		IsEditable=true,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_VENDEDOR1.COD_VENDEDOR",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=true,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="LookUpTextBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=true,
		IsMeasure=false)]

	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CAIXA_CTRL.LJV_VENDEDOR1.COD_VENDEDOR")]
	public System.String CodVendedorGerentePeriodo
	{
		get
		{
			return _CodVendedorGerentePeriodo;
		}
		set
		{
			// The period manager code comes through the session's LJV_VENDEDOR1 link. Changing it
			// does not touch IdVendedorGerentePeriodo or NomeVendedorGerentePeriodo.
			if(!Equals(_CodVendedorGerentePeriodo, value))
			{
				ValidateProperty("CodVendedorGerentePeriodo", value);
				RaiseDataMemberChanging("CodVendedorGerentePeriodo");
				_CodVendedorGerentePeriodo = value;
				RaiseDataMemberChanged("CodVendedorGerentePeriodo");
			}
		}
	}

	
	/// <summary>
	/// Obtém ou seta CodVendedorOperadorCaixa do tipo Código do Operador de Caixa.
	/// </summary>
	[DataMember(Name="CodVendedorOperadorCaixa", EmitDefaultValue=true, IsRequired=false)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=true, GroupName="", Name="Código do Operador de Caixa", Order=1, ResourceType=null)]
	[BeltaroStringLength(20)]
	[FunctionalPoint(
		Precision="20:0",
		IsEditable=true,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_VENDEDOR.COD_VENDEDOR",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=true,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="LookUpTextBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=true,
		IsMeasure=false)]

	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CAIXA_CTRL.LJV_VENDEDOR.COD_VENDEDOR")]
	public System.String CodVendedorOperadorCaixa
	{
		get
		{
			return _CodVendedorOperadorCaixa;
		}
		set
		{
			// The operator code comes through the session's LJV_VENDEDOR link. Null and "" count
			// as different here, so normalizing one to the other raises notices.
			if(!Equals(_CodVendedorOperadorCaixa, value))
			{
				ValidateProperty("CodVendedorOperadorCaixa", value);
				RaiseDataMemberChanging("CodVendedorOperadorCaixa");
				_CodVendedorOperadorCaixa = value;
				RaiseDataMemberChanged("CodVendedorOperadorCaixa");
			}
		}
	}

	
	/// <summary>
	/// Obtém ou seta DataHoraAbertura do tipo Data Hora Abertura do Caixa.
	/// </summary>
	[DataMember(Name="DataHoraAbertura", EmitDefaultValue=true, IsRequired=true)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=false, GroupName="", Name="Data Hora Abertura", Order=1, ResourceType=null)]
	[FunctionalPoint(
		Precision="10:0",
		IsEditable=false,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.DATA_HORA_ABERTURA",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=false,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="DateTime.Now",
		DataFormatString="dt",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="DateTimeTextBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=true,
		IsMeasure=false)]

	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CAIXA_CTRL.DATA_HORA_ABERTURA")]
	public System.DateTime DataHoraAbertura
	{
		get
		{
			return _DataHoraAbertura;
		}
		set
		{
			// Non-nullable, so an unset opening time reads as DateTime.MinValue. Equality compares
			// ticks only, so reassigning the same instant with a different Kind is skipped.
			if(!Equals(_DataHoraAbertura, value))
			{
				// The attribute marks this field IsEditable=false, yet the setter imposes no such
				// limit; any differing value goes on to validation.
				ValidateProperty("DataHoraAbertura", value);
				RaiseDataMemberChanging("DataHoraAbertura");
				_DataHoraAbertura = value;
				RaiseDataMemberChanged("DataHoraAbertura");
			}
		}
	}

	
	/// <summary>
	/// Obtém ou seta DataHoraFechamento do tipo Data Hora Fechamento.
	/// </summary>
	[DataMember(Name="DataHoraFechamento", EmitDefaultValue=true, IsRequired=false)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=false, GroupName="", Name="Data Hora Fechamento", Order=2, ResourceType=null)]
	[FunctionalPoint(
		Precision="10:0",
		IsEditable=false,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=true,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="dt",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="DateTimeTextBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=true,
		IsMeasure=false)]

	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO")]
	public System.Nullable<DateTime> DataHoraFechamento
	{
		get
		{
			return _DataHoraFechamento;
		}
		set
		{
			// Clearing to null when already null is skipped. Moving from null to a real closing
			// time, or back, raises both notices.
			if(!Equals(_DataHoraFechamento, value))
			{
				ValidateProperty("DataHoraFechamento", value);
				RaiseDataMemberChanging("DataHoraFechamento");
				_DataHoraFechamento = value;
				RaiseDataMemberChanged("DataHoraFechamento");
			}
		}
	}

	
	/// <summary>
	/// Obtém ou seta DescTerminal do tipo Descrição do Terminal.
	/// </summary>
	[DataMember(Name="DescTerminal", EmitDefaultValue=true, IsRequired=true)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=true, GroupName="", Name="Terminal", Order=2, ResourceType=null)]
	[BeltaroStringLength(60)]
	[FunctionalPoint(
		Precision="60:0",
		IsEditable=true,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.DESC_TERMINAL",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=false,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="LookUpTextBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=true,
		IsMeasure=false)]

	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CAIXA_CTRL.LJV_TERMINAL.DESC_TERMINAL")]
	public System.String DescTerminal
	{
		get
		{
			return _DescTerminal;
		}
		set
		{
			// The terminal description is kept apart from CodTerminal and IdTerminal. Each of the
			// three changes only through its own setter.
			if(!Equals(_DescTerminal, value))
			{
				ValidateProperty("DescTerminal", value);
				RaiseDataMemberChanging("DescTerminal");
				_DescTerminal = value;
				RaiseDataMemberChanged("DescTerminal");
			}
		}
	}

	
	/// <summary>
	/// Obtém ou seta IdControle do tipo Id Controle.
	/// </summary>
	[DataMember(Name="IdControle", EmitDefaultValue=true, IsRequired=true)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=false, GroupName="", Name="Id Controle", Order=2, ResourceType=null)]
	[FunctionalPoint(
		Precision="0:0",
		IsEditable=true,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.ID_CONTROLE",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=false,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="LookUpTextBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=true,
		IsMeasure=false)]

	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CAIXA_CTRL.LJV_CTRL.ID_CONTROLE")]
	public System.Int64 IdControle
	{
		get
		{
			return _IdControle;
		}
		set
		{
			// The daily control id (LJV_CTRL) is flattened in. Changing it does not move DataCtrl,
			// the store fields or the branch fields.
			if(!Equals(_IdControle, value))
			{
				ValidateProperty("IdControle", value);
				RaiseDataMemberChanging("IdControle");
				_IdControle = value;
				RaiseDataMemberChanged("IdControle");
			}
		}
	}

	
	/// <summary>
	/// Obtém ou seta IdTerminal do tipo Id Terminal.
	/// </summary>
	[DataMember(Name="IdTerminal", EmitDefaultValue=true, IsRequired=true)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=false, GroupName="", Name="Id Terminal", Order=7, ResourceType=null)]
	[FunctionalPoint(
		Precision="10:0",
		IsEditable=false,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.ID_TERMINAL",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=false,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="LookUpTextBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=true,
		IsMeasure=false)]

	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CAIXA_CTRL.LJV_TERMINAL.ID_TERMINAL")]
	public System.Int32 IdTerminal
	{
		get
		{
			return _IdTerminal;
		}
		set
		{
			// Int32 compared by value. The attribute's IsEditable=false is metadata only and does
			// not block assignment here.
			if(!Equals(_IdTerminal, value))
			{
				ValidateProperty("IdTerminal", value);
				RaiseDataMemberChanging("IdTerminal");
				_IdTerminal = value;
				RaiseDataMemberChanged("IdTerminal");
			}
		}
	}

	
	/// <summary>
	/// Obtém ou seta IdVendedorOperadorCaixa do tipo Associate.
	/// </summary>
	[DataMember(Name="IdVendedorOperadorCaixa", EmitDefaultValue=true, IsRequired=true)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=true, GroupName="", Name="Id Vendedor Operador Caixa", Order=9, ResourceType=null)]
	[FunctionalPoint(
		Precision="10:0",
		IsEditable=true,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_VENDEDOR.ID_VENDEDOR",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=false,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="LookUpTextBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=true,
		IsMeasure=false)]

	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CAIXA_CTRL.LJV_VENDEDOR.ID_VENDEDOR")]
	public System.Int32 IdVendedorOperadorCaixa
	{
		get
		{
			return _IdVendedorOperadorCaixa;
		}
		set
		{
			// The operator id shares its LJV_VENDEDOR path with CodVendedorOperadorCaixa and
			// NomeVendedorOperadorCaixa, but none of them update together.
			if(!Equals(_IdVendedorOperadorCaixa, value))
			{
				ValidateProperty("IdVendedorOperadorCaixa", value);
				RaiseDataMemberChanging("IdVendedorOperadorCaixa");
				_IdVendedorOperadorCaixa = value;
				RaiseDataMemberChanged("IdVendedorOperadorCaixa");
			}
		}
	}

	
	/// <summary>
	/// Obtém ou seta IdVendedorGerentePeriodo do tipo Associate.
	/// </summary>
	[DataMember(Name="IdVendedorGerentePeriodo", EmitDefaultValue=true, IsRequired=true)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=true, GroupName="", Name="Id Vendedor Gerente Periodo", Order=9, ResourceType=null)]
	[FunctionalPoint(
		Precision="10:0",
		IsEditable=true,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_VENDEDOR1.ID_VENDEDOR",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=false,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="LookUpTextBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=true,
		IsMeasure=false)]

	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CAIXA_CTRL.LJV_VENDEDOR1.ID_VENDEDOR")]
	public System.Int32 IdVendedorGerentePeriodo
	{
		get
		{
			return _IdVendedorGerentePeriodo;
		}
		set
		{
			// The period manager id goes through LJV_VENDEDOR1, which is distinct from
			// IdVendedorGerente's LJV_CTRL.LJV_VENDEDOR path; the two may hold different ids.
			if(!Equals(_IdVendedorGerentePeriodo, value))
			{
				ValidateProperty("IdVendedorGerentePeriodo", value);
				RaiseDataMemberChanging("IdVendedorGerentePeriodo");
				_IdVendedorGerentePeriodo = value;
				RaiseDataMemberChanged("IdVendedorGerentePeriodo");
			}
		}
	}

	
	/// <summary>
	/// Obtém ou seta NomeVendedorGerentePeriodo do tipo Nome do Gerente do Período .
	/// </summary>
	[DataMember(Name="NomeVendedorGerentePeriodo", EmitDefaultValue=true, IsRequired=false)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=true, GroupName="", Name="Gerente do Período", Order=17, ResourceType=null)]
	[BeltaroStringLength(120)]
	[FunctionalPoint(
		Precision="120:0",
		IsEditable=true,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_VENDEDOR1.NOME_VENDEDOR",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=true,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="LookUpTextBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=true,
		IsMeasure=false)]

	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CAIXA_CTRL.LJV_VENDEDOR1.NOME_VENDEDOR")]
	public System.String NomeVendedorGerentePeriodo
	{
		get
		{
			return _NomeVendedorGerentePeriodo;
		}
		set
		{
			// Names are compared ordinally, so a change only in accents or case still counts as a
			// change and raises notices.
			if(!Equals(_NomeVendedorGerentePeriodo, value))
			{
				ValidateProperty("NomeVendedorGerentePeriodo", value);
				RaiseDataMemberChanging("NomeVendedorGerentePeriodo");
				_NomeVendedorGerentePeriodo = value;
				RaiseDataMemberChanged("NomeVendedorGerentePeriodo");
			}
		}
	}

	
	/// <summary>
	/// Obtém ou seta NomeVendedorOperadorCaixa do tipo Nome do Operador de Caixa.
	/// </summary>
	[DataMember(Name="NomeVendedorOperadorCaixa", EmitDefaultValue=true, IsRequired=false)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=true, GroupName="", Name="Operador de Caixa", Order=17, ResourceType=null)]
	[BeltaroStringLength(120)]
	[FunctionalPoint(
		Precision="120:0",
		IsEditable=true,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_VENDEDOR.NOME_VENDEDOR",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=true,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="LookUpTextBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=true,
		IsMeasure=false)]

	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CAIXA_CTRL.LJV_VENDEDOR.NOME_VENDEDOR")]
	public System.String NomeVendedorOperadorCaixa
	{
		get
		{
			return _NomeVendedorOperadorCaixa;
		}
		set
		{
			// The operator name is declared up to 120 characters; the setter stores it as given,
			// and any enforcement rests with ValidateProperty.
			if(!Equals(_NomeVendedorOperadorCaixa, value))
			{
				ValidateProperty("NomeVendedorOperadorCaixa", value);
				RaiseDataMemberChanging("NomeVendedorOperadorCaixa");
				_NomeVendedorOperadorCaixa = value;
				RaiseDataMemberChanged("NomeVendedorOperadorCaixa");
			}
		}
	}

	
	/// <summary>
	/// Obtém ou seta CodigoFilial do tipo Código da Filial.
	/// </summary>
	[DataMember(Name="CodigoFilial", EmitDefaultValue=true, IsRequired=false)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=true, GroupName="", Name="Código da Filial", Order=1, ResourceType=null)]
	[BeltaroStringLength(18)]
	[FunctionalPoint(
		Precision="18:0",
		IsEditable=true,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.TBC_FILIAL.CODIGO_FILIAL",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=true,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="LookUpTextBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=true,
		IsMeasure=false)]

	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CTRL.TBC_FILIAL.CODIGO_FILIAL")]
	public System.String CodigoFilial
	{
		get
		{
			return _CodigoFilial;
		}
		set
		{
			// The branch code is reached through LJV_CTRL.TBC_FILIAL and may be null. Setting null
			// while null is held does nothing.
			if(!Equals(_CodigoFilial, value))
			{
				ValidateProperty("CodigoFilial", value);
				RaiseDataMemberChanging("CodigoFilial");
				_CodigoFilial = value;
				RaiseDataMemberChanged("CodigoFilial");
			}
		}
	}

	
	/// <summary>
	/// Obtém ou seta CodLoja do tipo Código da Loja.
	/// </summary>
	[DataMember(Name="CodLoja", EmitDefaultValue=true, IsRequired=true)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=true, GroupName="", Name="Código da Loja", Order=5, ResourceType=null)]
	[BeltaroStringLength(20)]
	[FunctionalPoint(
		Precision="20:0",
		IsEditable=true,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.COD_LOJA",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=false,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="LookUpTextBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=true,
		IsMeasure=false)]

		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CTRL.LJV_LOJA.COD_LOJA")]
	public System.String CodLoja
	{
		get
		{
			return _CodLoja;
		}
		set
		{
			// The store code is required in DataContract terms, so a payload missing CodLoja fails
			// to deserialize, even though null is still accepted by this setter.
			if(!Equals(_CodLoja, value))
			{
				ValidateProperty("CodLoja", value);
				RaiseDataMemberChanging("CodLoja");
				_CodLoja = value;
				RaiseDataMemberChanged("CodLoja");
			}
		}
	}

	
	/// <summary>
	/// Obtém ou seta CodVendedorGerente do tipo Código do Vendedor.
	/// </summary>
	[DataMember(Name="CodVendedorGerente", EmitDefaultValue=true, IsRequired=true)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=true, GroupName="", Name="Código do Gerente", Order=1, ResourceType=null)]
	[BeltaroStringLength(20)]
	[FunctionalPoint(
		Precision="20:0",
		IsEditable=true,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LJV_VENDEDOR.COD_VENDEDOR",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=false,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="LookUpTextBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=true,
		IsMeasure=false)]

	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CTRL.LJV_VENDEDOR.COD_VENDEDOR")]
	public System.String CodVendedorGerente
	{
		get
		{
			return _CodVendedorGerente;
		}
		set
		{
			// This manager code comes from the daily control's LJV_VENDEDOR link, not the
			// session's LJV_VENDEDOR1 link behind CodVendedorGerentePeriodo.
			if(!Equals(_CodVendedorGerente, value))
			{
				ValidateProperty("CodVendedorGerente", value);
				RaiseDataMemberChanging("CodVendedorGerente");
				_CodVendedorGerente = value;
				RaiseDataMemberChanged("CodVendedorGerente");
			}
		}
	}

	
	/// <summary>
	/// Obtém ou seta DataCtrl do tipo Data Ctrl.
	/// </summary>
	[DataMember(Name="DataCtrl", EmitDefaultValue=true, IsRequired=true)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=false, GroupName="", Name="Data Ctrl", Order=1, ResourceType=null)]
	[FunctionalPoint(
		Precision="10:0",
		IsEditable=false,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.DATA_CTRL",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=false,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="DateTime.Now",
		DataFormatString="d",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="DateTimeTextBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=true,
		IsMeasure=false)]

	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CTRL.DATA_CTRL")]
	public System.DateTime DataCtrl
	{
		get
		{
			return _DataCtrl;
		}
		set
		{
			// Unlike the opening and closing times, the control date uses display format "d", the
			// culture's short date pattern, so the time part is hidden.
			if(!Equals(_DataCtrl, value))
			{
				ValidateProperty("DataCtrl", value);
				RaiseDataMemberChanging("DataCtrl");
				_DataCtrl = value;
				RaiseDataMemberChanged("DataCtrl");
			}
		}
	}

	
	/// <summary>
	/// Obtém ou seta DescLoja do tipo Nome da Loja.
	/// </summary>
	[DataMember(Name="DescLoja", EmitDefaultValue=true, IsRequired=true)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=true, GroupName="", Name="Loja", Order=14, ResourceType=null)]
	[BeltaroStringLength(60)]
	[FunctionalPoint(
		Precision="60:0",
		IsEditable=true,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.DESC_LOJA",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=false,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="LookUpTextBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=true,
		IsMeasure=false)]

	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CTRL.LJV_LOJA.DESC_LOJA")]
	public System.String DescLoja
	{
		get
		{
			return _DescLoja;
		}
		set
		{
			// The store name is declared required and up to 60 characters. It is stored
			// independently of CodLoja and IdLoja.
			if(!Equals(_DescLoja, value))
			{
				ValidateProperty("DescLoja", value);
				RaiseDataMemberChanging("DescLoja");
				_DescLoja = value;
				RaiseDataMemberChanged("DescLoja");
			}
		}
	}

	
	/// <summary>
	/// Obtém ou seta IdFilialPfj do tipo Associate.
	/// </summary>
	[DataMember(Name="IdFilialPfj", EmitDefaultValue=true, IsRequired=true)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=false, GroupName="", Name="Id Filial Pfj", Order=3, ResourceType=null)]
	[FunctionalPoint(
		Precision="10:0",
		IsEditable=false,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.TBC_FILIAL.ID_FILIAL_PFJ",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=false,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="LookUpTextBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=true,
		IsMeasure=false)]

	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CTRL.TBC_FILIAL.ID_FILIAL_PFJ")]
	public System.Int32 IdFilialPfj
	{
		get
		{
			return _IdFilialPfj;
		}
		set
		{
			// The branch id is marked IsEditable=false in metadata only. Assigning a different
			// Int32 here still validates, stores and notifies.
			if(!Equals(_IdFilialPfj, value))
			{
				ValidateProperty("IdFilialPfj", value);
				RaiseDataMemberChanging("IdFilialPfj");
				_IdFilialPfj = value;
				RaiseDataMemberChanged("IdFilialPfj");
			}
		}
	}

	
	/// <summary>
	/// Obtém ou seta IdGpecon do tipo Associate.
	/// </summary>
	[DataMember(Name="IdGpecon", EmitDefaultValue=true, IsRequired=true)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=false, GroupName="", Name="Id Gpecon", Order=3, ResourceType=null)]
	[FunctionalPoint(
		Precision="10:0",
		IsEditable=false,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.TBC_GRUPO_ECONOMICO.ID_GPECON",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=false,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="LookUpTextBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=true,
		IsMeasure=false)]

	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CTRL.TBC_GRUPO_ECONOMICO.ID_GPECON")]
	public System.Int32 IdGpecon
	{
		get
		{
			return _IdGpecon;
		}
		set
		{
			// The economic group id comes through LJV_CTRL.TBC_GRUPO_ECONOMICO. Its default is 0
			// until a value is assigned.
			if(!Equals(_IdGpecon, value))
			{
				ValidateProperty("IdGpecon", value);
				RaiseDataMemberChanging("IdGpecon");
				_IdGpecon = value;
				RaiseDataMemberChanged("IdGpecon");
			}
		}
	}

	
	/// <summary>
	/// Obtém ou seta IdLoja do tipo Id Curto.
	/// </summary>
	[DataMember(Name="IdLoja", EmitDefaultValue=true, IsRequired=true)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=false, GroupName="", Name="Id Loja", Order=24, ResourceType=null)]
	[FunctionalPoint(
		Precision="0:0",
		IsEditable=false,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.ID_LOJA",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=false,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="LookUpTextBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=true,
		IsMeasure=false)]

	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CTRL.LJV_LOJA.ID_LOJA")]
	public System.Int32 IdLoja
	{
		get
		{
			return _IdLoja;
		}
		set
		{
			// The store id stays separate from CodLoja and DescLoja. Changing it does not
			// re-resolve the code or name.
			if(!Equals(_IdLoja, value))
			{
				ValidateProperty("IdLoja", value);
				RaiseDataMemberChanging("IdLoja");
				_IdLoja = value;
				RaiseDataMemberChanged("IdLoja");
			}
		}
	}

	
	/// <summary>
	/// Obtém ou seta IdVendedorGerente do tipo Associate.
	/// </summary>
	[DataMember(Name="IdVendedorGerente", EmitDefaultValue=true, IsRequired=true)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=false, GroupName="", Name="Id Vendedor Gerente", Order=9, ResourceType=null)]
	[FunctionalPoint(
		Precision="10:0",
		IsEditable=false,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LJV_VENDEDOR.ID_VENDEDOR",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=false,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="LookUpTextBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=true,
		IsMeasure=false)]

	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CTRL.LJV_VENDEDOR.ID_VENDEDOR")]
	public System.Int32 IdVendedorGerente
	{
		get
		{
			return _IdVendedorGerente;
		}
		set
		{
			// The control manager id is paired with CodVendedorGerente and NomeVendedorGerente
			// through LJV_CTRL.LJV_VENDEDOR, but no setter keeps them aligned.
			if(!Equals(_IdVendedorGerente, value))
			{
				ValidateProperty("IdVendedorGerente", value);
				RaiseDataMemberChanging("IdVendedorGerente");
				_IdVendedorGerente = value;
				RaiseDataMemberChanged("IdVendedorGerente");
			}
		}
	}

	
	/// <summary>
	/// Obtém ou seta LxStatusOperacao do tipo Status da Operação .
	/// </summary>
	[DataMember(Name="LxStatusOperacao", EmitDefaultValue=true, IsRequired=false)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=true, GroupName="", Name="Status Operacao", Order=3, ResourceType=null)]
	[FunctionalPoint(
		Precision="3:0",
		IsEditable=false,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LX_STATUS_OPERACAO",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=false,
		DomainName="LX_STATUS_OPERACAO",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="ComboBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=true,
		IsMeasure=false)]

	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CTRL.LX_STATUS_OPERACAO")]
	public System.Byte LxStatusOperacao
	{
		get
		{
			return _LxStatusOperacao;
		}
		set
		{
			// The operation status code changes only through here. LxStatusOperacaoName picks up
			// the new code on its next read, not at this moment.
			if(!Equals(_LxStatusOperacao, value))
			{
				ValidateProperty("LxStatusOperacao", value);
				RaiseDataMemberChanging("LxStatusOperacao");
				_LxStatusOperacao = value;
				RaiseDataMemberChanged("LxStatusOperacao");
			}
		}
	}

	
	/// <summary>
	/// Obtém ou seta LxStatusRegistro do tipo Status do Registro.
	/// </summary>
	[DataMember(Name="LxStatusRegistro", EmitDefaultValue=true, IsRequired=false)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=true, GroupName="", Name="Status Registro", Order=4, ResourceType=null)]
	[FunctionalPoint(
		Precision="3:0",
		IsEditable=false,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LX_STATUS_REGISTRO",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=false,
		DomainName="LX_STATUS_REGISTRO",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="ComboBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=true,
		IsMeasure=false)]

	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CTRL.LX_STATUS_REGISTRO")]
	public System.Byte LxStatusRegistro
	{
		get
		{
			return _LxStatusRegistro;
		}
		set
		{
			// The record status code is declared IsRequired=false for DataContract, so a missing
			// member leaves it at its current value, which is 0 on a fresh instance.
			if(!Equals(_LxStatusRegistro, value))
			{
				ValidateProperty("LxStatusRegistro", value);
				RaiseDataMemberChanging("LxStatusRegistro");
				_LxStatusRegistro = value;
				RaiseDataMemberChanged("LxStatusRegistro");
			}
		}
	}

	
	/// <summary>
	/// Obtém ou seta NomeFilial do tipo Nome da Filial.
	/// </summary>
	[DataMember(Name="NomeFilial", EmitDefaultValue=true, IsRequired=false)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=true, GroupName="", Name="Filial", Order=9, ResourceType=null)]
	[BeltaroStringLength(60)]
	[FunctionalPoint(
		Precision="60:0",
		IsEditable=true,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.TBC_FILIAL.NOME_FILIAL",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=true,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="LookUpTextBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=true,
		IsMeasure=false)]

	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CTRL.TBC_FILIAL.NOME_FILIAL")]
	public System.String NomeFilial
	{
		get
		{
			return _NomeFilial;
		}
		set
		{
			// The branch name may be null. A change from null to a name, or between two names
			// differing in case, raises both notices.
			if(!Equals(_NomeFilial, value))
			{
				ValidateProperty("NomeFilial", value);
				RaiseDataMemberChanging("NomeFilial");
				_NomeFilial = value;
				RaiseDataMemberChanged("NomeFilial");
			}
		}
	}

	
	/// <summary>
	/// Obtém ou seta NomeVendedorGerente do tipo Nome do Gerente.
	/// </summary>
	[DataMember(Name="NomeVendedorGerente", EmitDefaultValue=true, IsRequired=true)]
	[XmlAttribute]
	[Editable(true)]
	[Display(Description="", AutoGenerateField=true, GroupName="", Name="Gerente", Order=17, ResourceType=null)]
	[BeltaroStringLength(120)]
	[FunctionalPoint(
		Precision="120:0",
		IsEditable=true,
		FilterDataKey="LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LJV_VENDEDOR.NOME_VENDEDOR",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=false,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="LookUpTextBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=true,
		IsMeasure=false)]

	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CTRL.LJV_VENDEDOR.NOME_VENDEDOR")]
	public System.String NomeVendedorGerente
	{
		get
		{
			return _NomeVendedorGerente;
		}
		set
		{
			// Required manager name from LJV_CTRL.LJV_VENDEDOR. It is stored as given with no
			// length handling in the setter.
			if(!Equals(_NomeVendedorGerente, value))
			{
				ValidateProperty("NomeVendedorGerente", value);
				RaiseDataMemberChanging("NomeVendedorGerente");
				_NomeVendedorGerente = value;
				RaiseDataMemberChanged("NomeVendedorGerente");
			}
		}
	}

	// Extends the base metadata list with this view's entity-set entry and its column maps, then
	// returns that same list to the caller.
	public override List<EdmEntityMetaData> CreateMetaDataMaps()
	{
		var entityMetaDatas = base.CreateMetaDataMaps();
		// FirstOrDefault returns the first entry with this exact set name, or null. If two entries
		// shared the name, only the first would receive the maps below.
		var edmMetaData = entityMetaDatas.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_CAIXA_LANCAMENTO").FirstOrDefault();
		
		// No entry yet: create one bound to the LJV_CAIXA_LANCAMENTO type with CheckExistence off,
		// and add it so the maps below end up in the returned list.
		if(edmMetaData == null)
		{
			edmMetaData = new EdmEntityMetaData() {CheckExistence=false, EdmEntityType=typeof(LJV_CAIXA_LANCAMENTO), QualifiedEntitySetName="BeltaroOperacional.LJV_CAIXA_LANCAMENTO"};
			// Added before its maps are filled. The list holds a reference to the same object, so
			// maps appended next still appear in the returned list.
			entityMetaDatas.Add(edmMetaData);
		}
	// Only this view's own columns are mapped. Each Target is the column name, and each EdmKey
	// repeats the EdmKey on the matching property's BeltaroPublicationField. The lookup
	// descriptions and the session, terminal, operator, store and branch fields have no entry
	// here; they reach the entity through the related sets named in the class attribute.
	edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_LANCAMENTO.VALOR", Source = "Valor", Target = "VALOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO", RelationPropertyName = "LJV_CAIXA_LANCAMENTO" });
	// Maps are appended, not replaced. If the base list already held this entry with maps, those
	// stay alongside these.
	edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_LANCAMENTO.CANCELADO", Source = "Cancelado", Target = "CANCELADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO", RelationPropertyName = "LJV_CAIXA_LANCAMENTO" });
	edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_LANCAMENTO.HISTORICO", Source = "Historico", Target = "HISTORICO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO", RelationPropertyName = "LJV_CAIXA_LANCAMENTO" });
	// IndicaUx is mapped as an updatable column, so its value on the instance, false unless set,
	// is what the map carries.
	edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_LANCAMENTO.INDICA_UX", Source = "IndicaUx", Target = "INDICA_UX", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO", RelationPropertyName = "LJV_CAIXA_LANCAMENTO" });
	edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_LANCAMENTO.CANCELADO_ECF", Source = "CanceladoEcf", Target = "CANCELADO_ECF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO", RelationPropertyName = "LJV_CAIXA_LANCAMENTO" });
	// The only map with IsKey=true; TargetKeyName is empty. Like every map here it keeps
	// NoUpdatable false, so even the key is not marked read-only.
	edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO", Source = "IdCaixaLancamento", Target = "ID_CAIXA_LANCAMENTO", TargetKeyName="", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO", RelationPropertyName = "LJV_CAIXA_LANCAMENTO" });
	// The nullable launch time maps straight onto its column; null on the instance corresponds to
	// a null column value.
	edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO", Source = "DataHoraLancamento", Target = "DATA_HORA_LANCAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO", RelationPropertyName = "LJV_CAIXA_LANCAMENTO" });
	// Only the status byte is mapped. LxStatusConferenciaName has an empty EdmKey and no map, so
	// its text never reaches a column.
	edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_LANCAMENTO.LX_STATUS_CONFERENCIA", Source = "LxStatusConferencia", Target = "LX_STATUS_CONFERENCIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO", RelationPropertyName = "LJV_CAIXA_LANCAMENTO" });
	// A foreign key: Target stays the local column ID_CAIXA_CTRL, while QualifiedEntitySetName and
	// RelationPropertyName name the parent set LJV_CAIXA_CTRL rather than this view.
	edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL", Source = "IdCaixaCtrl", Target = "ID_CAIXA_CTRL", TargetKeyName="", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_CTRL", RelationPropertyName = "LJV_CAIXA_CTRL" });
	// Nullable foreign key into LJV_TIPO_PGTO. DescTipoPgto has no map, so only the byte id links
	// the entry to its payment type.
	edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO", Source = "LxIdTipoPgto", Target = "LX_ID_TIPO_PGTO", TargetKeyName="", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_TIPO_PGTO", RelationPropertyName = "LJV_TIPO_PGTO" });
	// Third foreign key, into LJV_LANCAMENTO_TIPO. DescLancamento is unmapped and travels only as
	// a lookup description.
	edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO", Source = "IdLancamentoTipo", Target = "ID_LANCAMENTO_TIPO", TargetKeyName="", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LANCAMENTO_TIPO", RelationPropertyName = "LJV_LANCAMENTO_TIPO" });
		
		// Returns the base list itself, now holding the found or new entry with eleven more maps:
		// 11 of the 38 data properties, those from the entry's own columns.
		return entityMetaDatas;
	}

	// Returns the code-to-text dictionary of the LX_STATUS_CONFERENCIA_CTRL domain, the same
	// domain named on LxStatusConferencia's attribute. The name getter calls it on every read.
	public Dictionary<string, string> GetLxStatusConferenciaValues()
	{
		return LX_STATUS_CONFERENCIA_CTRL.GetValues();
	}

	// Display-only text derived from LxStatusConferencia. Editable(false) applies here, while
	// FunctionalPoint still says IsEditable=true, and the empty EdmKey ties it to no column.
	[DataMember(Name="LxStatusConferenciaName", EmitDefaultValue=true, IsRequired=false)]
	[XmlAttribute]
	[Editable(false)]
	[Display(Description="", AutoGenerateField=true, GroupName="", Name="Status Conferencia", Order=0, ResourceType=null)]
	[FunctionalPoint(
		Precision="0",
		IsEditable=true,
		FilterDataKey="1",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=false,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="ComboBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=true)]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
	public string LxStatusConferenciaName
	{
		get
		{
			// The branch depends on the Beltaro.Tools IsNull extension for a byte. When it reports
			// true, the cached text is cleared to empty.
			if (LxStatusConferencia.IsNull())
				this._lxStatusConferenciaName = string.Empty;
			else
			{
				// byte.ToString yields plain decimal digits, so status 2 becomes key "2". The
				// domain dictionary must use the same form for a match.
				var key = this.LxStatusConferencia.ToString();
				// Fetched on every read, so the text reflects whatever the domain returns at that
				// moment.
				var dictionary = GetLxStatusConferenciaValues();
				// A code missing from the domain gives an empty name rather than a
				// KeyNotFoundException. For example, status 7 with no "7" key shows as blank.
				string lxStatusConferenciaName = dictionary.ContainsKey(key) ? dictionary[key] : string.Empty;
				// Writing only on a difference ends the same way as always writing: afterwards the
				// cache equals the looked-up text.
				if (lxStatusConferenciaName != this._lxStatusConferenciaName)
					this._lxStatusConferenciaName = lxStatusConferenciaName;
			}

			
				// Returns the cache just refreshed, so a read never returns stale text when the
				// lookup branch ran.
				return this._lxStatusConferenciaName;
		}
		// A value set here lasts only until the next read takes the lookup branch, which
		// overwrites it with the domain text.
		set{ this._lxStatusConferenciaName = value; }
	}
	// Code-to-text dictionary for LX_STATUS_OPERACAO, matching the DomainName on LxStatusOperacao.
	// It is fetched anew on each name read.
	public Dictionary<string, string> GetLxStatusOperacaoValues()
	{
		return LX_STATUS_OPERACAO.GetValues();
	}

	// Derived text for LxStatusOperacao. It has no EdmKey and no column map, so it only serves
	// display and serialization.
	[DataMember(Name="LxStatusOperacaoName", EmitDefaultValue=true, IsRequired=false)]
	[XmlAttribute]
	[Editable(false)]
	[Display(Description="", AutoGenerateField=true, GroupName="", Name="Status Operacao", Order=0, ResourceType=null)]
	[FunctionalPoint(
		Precision="0",
		IsEditable=true,
		FilterDataKey="1",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=false,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="ComboBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=true)]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
	public string LxStatusOperacaoName
	{
		get
		{
			// If the IsNull extension reports the operation status as null, the cache becomes
			// empty and no lookup happens.
			if (LxStatusOperacao.IsNull())
				this._lxStatusOperacaoName = string.Empty;
			else
			{
				// The byte becomes its digit string, for example 4 becomes "4", which is the key
				// shape the dictionary must hold.
				var key = this.LxStatusOperacao.ToString();
				var dictionary = GetLxStatusOperacaoValues();
				// An unknown operation code falls back to an empty string instead of throwing, so
				// a new code not yet in the domain shows blank.
				string lxStatusOperacaoName = dictionary.ContainsKey(key) ? dictionary[key] : string.Empty;
				// Updates the cache only on a difference; the end state is the same either way.
				if (lxStatusOperacaoName != this._lxStatusOperacaoName)
					this._lxStatusOperacaoName = lxStatusOperacaoName;
			}

			
				// Returns the cache refreshed above from the current LxStatusOperacao.
				return this._lxStatusOperacaoName;
		}
		// Assignments are overwritten by the next read that performs a lookup, so setting this
		// property does not change what later reads show.
		set{ this._lxStatusOperacaoName = value; }
	}
	// Code-to-text dictionary for LX_STATUS_REGISTRO, matching the DomainName on LxStatusRegistro;
	// it is fetched on every name read.
	public Dictionary<string, string> GetLxStatusRegistroValues()
	{
		return LX_STATUS_REGISTRO.GetValues();
	}

	// Derived text for LxStatusRegistro, marked Editable(false) and with an empty EdmKey, so it is
	// never mapped to a column.
	[DataMember(Name="LxStatusRegistroName", EmitDefaultValue=true, IsRequired=false)]
	[XmlAttribute]
	[Editable(false)]
	[Display(Description="", AutoGenerateField=true, GroupName="", Name="Status Registro", Order=0, ResourceType=null)]
	[FunctionalPoint(
		Precision="0",
		IsEditable=true,
		FilterDataKey="1",
		CustomMediaTable="",
		IsAutomaticSequency=false,
		IsNull=false,
		DomainName="",
		KpiName="",
		KpiRelatedAttribute="",
		DefaultValue="",
		DataFormatString="",
		OrderByOrientation="Ascending",
		OrderBySequence=-1,
		AggregationFunction="None",
		ObjectClass="ComboBox",
		ConnectedField="",
		Mask="",
		MaskType="",
		ExcludedAsFilter=true)]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
	public string LxStatusRegistroName
	{
		get
		{
			// An IsNull result of true clears the cached record-status text and skips the
			// dictionary.
			if (LxStatusRegistro.IsNull())
				this._lxStatusRegistroName = string.Empty;
			else
			{
				// The key is the decimal digit string of the byte, so status 0 becomes key "0".
				var key = this.LxStatusRegistro.ToString();
				var dictionary = GetLxStatusRegistroValues();
				// A code with no entry yields an empty name. Status 9, with no "9" key in the
				// domain, reads as blank.
				string lxStatusRegistroName = dictionary.ContainsKey(key) ? dictionary[key] : string.Empty;
				// Assigns the cache only when the text differs, which ends the same as an
				// unconditional write.
				if (lxStatusRegistroName != this._lxStatusRegistroName)
					this._lxStatusRegistroName = lxStatusRegistroName;
			}

			
				// Returns the just-computed record-status text held in the cache.
				return this._lxStatusRegistroName;
		}
		// A value written here is replaced on the next read that looks up the domain, so this
		// setter does not change what readers see.
		set{ this._lxStatusRegistroName = value; }
	}
	}
}
