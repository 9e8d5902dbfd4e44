/*
 * Defines a set of data properties on an entity that participate in change tracking, each one a
 * getter over a private backing field and a setter with the same guarded sequence. A setter first
 * compares the incoming value with the stored one and does nothing when they are equal. Otherwise
 * it calls ValidateProperty, then RaiseDataMemberChanging, stores the value, and finally calls
 * RaiseDataMemberChanged, all keyed by the property's name as a string. The backing fields are the
 * only state these members touch, and the strict call order is what lets listeners see the old
 * value before the change and the new one after it.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
	///<summary>
	/// Itens Relacionados.
	///</summary>
	public partial class StkRomaneioNotasRetornoDevolucaoParentComposition : Entity
	{
		#region Properties
		///<summary>
		/// Espécie dos Volumes.
		///</summary>
		[DataMember(Name="EspecieVolumes", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Espécie dos Volumes", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPointAttribute("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.ESPECIE_VOLUMES];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ESPECIE_VOLUMES")]
		public string EspecieVolumes
		{
			// Reading only returns the backing field: no validation runs and no change
			// notification is raised, so the getter can be called from inside change handlers
			// without re-entering the setter sequence.
			get {
				return _EspecieVolumes;
			}
			// Each setter in this class follows one pattern: equality guard, validation, a
			// changing notification, assignment, and a changed notification. Keep that order
			// intact when adding properties.
			set {
				// String inequality here compares contents ordinally and case-sensitively, so null
				// and "" count as different; assigning "" over null runs the whole sequence, while
				// assigning "Caixa" over "Caixa" returns without raising anything.
				if(_EspecieVolumes != value)
				{
					// Validation receives the candidate value before anything is modified, so if
					// it throws, the backing field keeps its old value and no notification has
					// gone out.
					ValidateProperty("EspecieVolumes", value);
					// Raised while the backing field still holds the old value, so a handler
					// reading EspecieVolumes at this point sees the value being replaced.
					RaiseDataMemberChanging("EspecieVolumes");
					// The assignment sits between the two notifications; moving it before the
					// changing call would show handlers the new value too early.
					_EspecieVolumes = value;
					// Raised only after the store, so a handler reading the property now gets the
					// value just assigned.
					RaiseDataMemberChanged("EspecieVolumes");
				}
			}
		}
		
		///<summary>
		/// Ex Id Mvd Documento Serie Filial.
		///</summary>
		[DataMember(Name="ExIdMvdDocumentoSerieFilial", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Ex Id Mvd Documento Serie Filial", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPointAttribute("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.EX_ID_MVD_DOCUMENTO_SERIE_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_MVD_DOCUMENTO_SERIE_FILIAL")]
		public int? ExIdMvdDocumentoSerieFilial
		{
			// Returns the stored nullable value as is; null means no value has been set or it was
			// cleared.
			get {
				return _ExIdMvdDocumentoSerieFilial;
			}
			set {
				// Nullable.Equals treats two nulls as equal and null versus any number as
				// different, so 7 to 7 or null to null is a no-op, but null to 0 runs validation
				// and both notifications.
				if(!Nullable.Equals(_ExIdMvdDocumentoSerieFilial, value))
				{
					// Because the type is int?, the value passed to validation may legitimately be
					// null.
					ValidateProperty("ExIdMvdDocumentoSerieFilial", value);
					RaiseDataMemberChanging("ExIdMvdDocumentoSerieFilial");
					_ExIdMvdDocumentoSerieFilial = value;
					RaiseDataMemberChanged("ExIdMvdDocumentoSerieFilial");
				}
			}
		}
		
		///<summary>
		/// Ex Id Nota Fiscal Entrada.
		///</summary>
		[DataMember(Name="ExIdNotaFiscalEntrada", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Ex Id Nota Fiscal Entrada", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPointAttribute("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA")]
		public long? ExIdNotaFiscalEntrada
		{
			// Plain read of the nullable long field, with no side effects.
			get {
				return _ExIdNotaFiscalEntrada;
			}
			set {
				// Same null-aware comparison as the other nullable setters, applied to long?: 150
				// to 150 does nothing, while 150 to null raises the full sequence.
				if(!Nullable.Equals(_ExIdNotaFiscalEntrada, value))
				{
					// The property name is passed as a literal, so renaming the property without
					// updating these strings would make validation and notifications report a
					// different name.
					ValidateProperty("ExIdNotaFiscalEntrada", value);
					RaiseDataMemberChanging("ExIdNotaFiscalEntrada");
					_ExIdNotaFiscalEntrada = value;
					RaiseDataMemberChanged("ExIdNotaFiscalEntrada");
				}
			}
		}
		
		///<summary>
		/// Ex Id Nota Fiscal Saida.
		///</summary>
		[DataMember(Name="ExIdNotaFiscalSaida", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Ex Id Nota Fiscal Saida", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPointAttribute("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_SAIDA];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_SAIDA")]
		public long? ExIdNotaFiscalSaida
		{
			// Plain read; the value may be null.
			get {
				return _ExIdNotaFiscalSaida;
			}
			set {
				// Nullable.Equals compares the wrapped long values when both are present and
				// treats two nulls as equal.
				if(!Nullable.Equals(_ExIdNotaFiscalSaida, value))
				{
					// Validation precedes both notifications, so a rejected value never reaches
					// the field.
					ValidateProperty("ExIdNotaFiscalSaida", value);
					RaiseDataMemberChanging("ExIdNotaFiscalSaida");
					_ExIdNotaFiscalSaida = value;
					RaiseDataMemberChanged("ExIdNotaFiscalSaida");
				}
			}
		}
		
		///<summary>
		/// Telefone.
		///</summary>
		[DataMember(Name="FoneFixo", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Telefone", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(20)]
		[FunctionalPointAttribute("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[DddFixo];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.TBC_FILIAL.TBC_PFJ.FONE_FIXO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.FONE_FIXO")]
		public string FoneFixo
		{
			// Returns the stored text exactly as last assigned; no trimming or formatting is
			// applied here.
			get {
				return _FoneFixo;
			}
			set {
				// The comparison is exact, so the same digits with an extra space or a different
				// separator count as a new value and raise notifications.
				if(_FoneFixo != value)
				{
					// A null phone value is passed to validation like any other string when it
					// differs from the current value.
					ValidateProperty("FoneFixo", value);
					RaiseDataMemberChanging("FoneFixo");
					_FoneFixo = value;
					RaiseDataMemberChanged("FoneFixo");
				}
			}
		}
		
		///<summary>
		/// Id Bandeira Rede.
		///</summary>
		[DataMember(Name="IdBandeiraRede", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPointAttribute("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
		public int? IdBandeiraRede
		{
			// Plain read of the nullable int field.
			get {
				return _IdBandeiraRede;
			}
			set {
				// null to null is skipped; a number replacing null, or null replacing a number, is
				// treated as a change.
				if(!Nullable.Equals(_IdBandeiraRede, value))
				{
					ValidateProperty("IdBandeiraRede", value);
					RaiseDataMemberChanging("IdBandeiraRede");
					_IdBandeiraRede = value;
					RaiseDataMemberChanged("IdBandeiraRede");
				}
			}
		}
		
		///<summary>
		/// Id Condição Pagamento.
		///</summary>
		[DataMember(Name="IdCondicaoPagamento", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Condicao Pagamento", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPointAttribute("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
		public int? IdCondicaoPagamento
		{
			get {
				return _IdCondicaoPagamento;
			}
			set {
				// Same null-aware guard; repeating the current condition id, such as 12 over 12,
				// produces no validation call and no events.
				if(!Nullable.Equals(_IdCondicaoPagamento, value))
				{
					ValidateProperty("IdCondicaoPagamento", value);
					RaiseDataMemberChanging("IdCondicaoPagamento");
					_IdCondicaoPagamento = value;
					// Listeners are notified only after the new id is stored.
					RaiseDataMemberChanged("IdCondicaoPagamento");
				}
			}
		}
		
		///<summary>
		/// Id Documento Tipo.
		///</summary>
		[DataMember(IsRequired = true, Name="IdDocumentoTipo", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Documento Tipo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPointAttribute("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[1006];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")]
		public short IdDocumentoTipo
		{
			// Non-nullable short, so it always has a value; before any assignment it holds the
			// type default of 0.
			get {
				return _IdDocumentoTipo;
			}
			set {
				// Object.Equals boxes both shorts and compares them by value, so 3 over 3 is
				// skipped; there is no null case for this type.
				if(!Object.Equals(_IdDocumentoTipo, value))
				{
					// The value validated here is never null, since the property type is short.
					ValidateProperty("IdDocumentoTipo", value);
					RaiseDataMemberChanging("IdDocumentoTipo");
					_IdDocumentoTipo = value;
					RaiseDataMemberChanged("IdDocumentoTipo");
				}
			}
		}
		
		///<summary>
		/// Filial.
		///</summary>
		[DataMember(IsRequired = true, Name="IdFilialPfj", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPointAttribute("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ")]
		public int IdFilialPfj
		{
			// Non-nullable int; reads 0 until a value is assigned.
			get {
				return _IdFilialPfj;
			}
			set {
				// Value comparison of two boxed ints: assigning the current id again does nothing,
				// while any other number, including 0, runs the full sequence.
				if(!Object.Equals(_IdFilialPfj, value))
				{
					ValidateProperty("IdFilialPfj", value);
					RaiseDataMemberChanging("IdFilialPfj");
					_IdFilialPfj = value;
					RaiseDataMemberChanged("IdFilialPfj");
				}
			}
		}
		
		///<summary>
		/// Código / Descrição do Grupo Econômico.
		///</summary>
		[DataMember(IsRequired = true, Name="IdGpecon", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Código / Descrição do Grupo Econômico", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPointAttribute("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
		public int IdGpecon
		{
			// Non-nullable int read directly from the backing field.
			get {
				return _IdGpecon;
			}
			set {
				// Same boxed value comparison as the other non-nullable setters; equal numbers
				// short-circuit the setter.
				if(!Object.Equals(_IdGpecon, value))
				{
					ValidateProperty("IdGpecon", value);
					RaiseDataMemberChanging("IdGpecon");
					_IdGpecon = value;
					// The changed notification is the last step, after the field already holds the
					// new id.
					RaiseDataMemberChanged("IdGpecon");
				}
			}
		}
		
		///<summary>
		/// Id Ljv Canal Venda.
		///</summary>
		[DataMember(Name="IdLjvCanalVenda", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Ljv Canal Venda", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPointAttribute("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA")]
		public int? IdLjvCanalVenda
		{
			// Nullable read; null means no sales channel value is held.
			get {
				return _IdLjvCanalVenda;
			}
			set {
				// null to null is a no-op; null to 4 or 4 to null counts as a change.
				if(!Nullable.Equals(_IdLjvCanalVenda, value))
				{
					ValidateProperty("IdLjvCanalVenda", value);
					RaiseDataMemberChanging("IdLjvCanalVenda");
					_IdLjvCanalVenda = value;
					RaiseDataMemberChanged("IdLjvCanalVenda");
				}
			}
		}
		
		///<summary>
		/// Id Loja.
		///</summary>
		[DataMember(Name="IdLoja", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Loja", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPointAttribute("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.LJV_LOJA.ID_LOJA")]
		public int? IdLoja
		{
			// Plain read of the nullable store id.
			get {
				return _IdLoja;
			}
			set {
				// Null-aware guard: reassigning the same store id, or null over null, leaves the
				// entity untouched and silent.
				if(!Nullable.Equals(_IdLoja, value))
				{
					ValidateProperty("IdLoja", value);
					RaiseDataMemberChanging("IdLoja");
					_IdLoja = value;
					// Raised after assignment so a handler sees the new store id through the
					// getter.
					RaiseDataMemberChanged("IdLoja");
				}
			}
		}
		
		///<summary>
		/// Id Municipio.
		///</summary>
		[DataMember(Name="IdMunicipio", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Municipio", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPointAttribute("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.TBC_FILIAL.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO")]
		public int? IdMunicipio
		{
			// Plain read of the nullable municipality id.
			get {
				return _IdMunicipio;
			}
			set {
				// As in the other nullable setters, only a genuine difference, counting null as
				// distinct from every number, moves on to validation.
				if(!Nullable.Equals(_IdMunicipio, value))
				{
					ValidateProperty("IdMunicipio", value);
					RaiseDataMemberChanging("IdMunicipio");
					_IdMunicipio = value;
					RaiseDataMemberChanged("IdMunicipio");
				}
			}
		}
		
		///<summary>
		/// Id Operacao Finalidade.
		///</summary>
		[DataMember(IsRequired = true, Name="IdOperacao", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Operacao Finalidade", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPointAttribute("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO")]
		public short IdOperacao
		{
			// Non-nullable short; holds 0 until set.
			get {
				return _IdOperacao;
			}
			set {
				// Boxed value comparison of shorts: 2 over 2 is skipped, any other short proceeds.
				if(!Object.Equals(_IdOperacao, value))
				{
					ValidateProperty("IdOperacao", value);
					RaiseDataMemberChanging("IdOperacao");
					// Stored between the changing and changed notifications, matching every other
					// setter here.
					_IdOperacao = value;
					RaiseDataMemberChanged("IdOperacao");
				}
			}
		}
		#endregion
	}
	
}
