/*
 * Holds a flat set of nullable and non-nullable integer values and one string for a relation row,
 * one public property per value. Each property carries serialization, display and metadata
 * attributes that describe where its value sits in the entity graph. Reads return the stored value
 * unchanged. Writes first compare the incoming value with the stored one and, only when they
 * differ, run ValidateProperty, RaiseDataMemberChanging, the assignment and RaiseDataMemberChanged
 * in that fixed order, all inherited from Beltaro.Data.Entity. Assigning an equal value therefore
 * does nothing and raises no notifications, and no property reads its own attribute strings.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Transactions;
using Beltaro.Data;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Data.Common;
using System.Xml;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
	#region StkRomaneioNotasRelacionadas
	// IsReference = false makes DataContractSerializer write each occurrence of an instance in
	// full, with no object ids, so one instance reached twice in a graph comes back as two
	// separate copies after a round trip. The FunctionalPoint text is a list of Key[value] pairs
	// separated by semicolons. Entities ties this class to STK_ROMANEIO_ITEM_RELACAO, keyed by
	// IdRomaneioItemRelacao, and EdmParentEntityName names STK_ROMANEIO. EntityRelations separates
	// Alias(Table) entries with '#', so several aliases such as STK_ROMANEIO and STK_ROMANEIO1 can
	// point to the same table.
	[Serializable()]
	[DataContract(IsReference = false, Name = "StkRomaneioNotasRelacionadas")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[Itens Relacionados];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdRomaneioItemRelacao];ReadOnly[false];Entities[STK_ROMANEIO_ITEM_RELACAO:IdRomaneioItemRelacao];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[STK_ROMANEIO_ITEM_RELACAO];EntityRelations[STK_ROMANEIO_ITEM(STK_ROMANEIO_ITEM)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#CRM_PFJ(CRM_PFJ)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#STK_ROMANEIO_ITEM1(STK_ROMANEIO_ITEM)#STK_DEPOSITO1(STK_DEPOSITO)#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_CUSTO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#GALRALIO_PEDIDO_ITEM(GALRALIO_PEDIDO_ITEM)#GALRALIO_PEDIDO(GALRALIO_PEDIDO)#TBC_FORNECEDOR(TBC_FORNECEDOR)#GALRALIO_PEDIDO_STATUS(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_STATUS1(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_ITEM1(GALRALIO_PEDIDO_ITEM)#STK_LOJA_SORTIMENTO_SKU(STK_LOJA_SORTIMENTO_SKU)#STK_ROMANEIO_DETALHE_LISTA(STK_ROMANEIO_DETALHE)#STK_LOTE(STK_LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)#NTS_ROMANEIO_ITEM_RELACIONADO(STK_ROMANEIO_ITEM)#STK_ROMANEIO_NF_RELACIONADA(STK_ROMANEIO_NF_RELACIONADA)];EdmParentEntityName[STK_ROMANEIO];IsIQueryable[true]")]
	public partial class StkRomaneioNotasRelacionadasParentComposition : Beltaro.Data.Entity
	{
		#region Primitive Properties

		// EmitDefaultValue = true writes a null value out explicitly instead of leaving the member
		// out. AutoGenerateField = false keeps this property off screens that
		// DataAnnotations-driven UI builds on its own. The two metadata paths start from different
		// roots: FilterDataKey starts at STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM, while EdmKey
		// starts at the parent STK_ROMANEIO. Both end at the same column.
		[DataMember(Name = "ExIdMvdDocumentoSerieFilial", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true, AllowInitialValue = true)]
		[DisplayAttribute(Name = "Ex Id Mvd Documento Serie Filial", Description = "", Order = 2, AutoGenerateField = false)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.EX_ID_MVD_DOCUMENTO_SERIE_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_MVD_DOCUMENTO_SERIE_FILIAL")]
		public System.Nullable<int> ExIdMvdDocumentoSerieFilial
		{
			// Returns the stored value as is, with no lazy load, notification or validation, so
			// reading never changes entity state.
			get
			{
				return this._ExIdMvdDocumentoSerieFilial;
			}
			set
			{
				// The lifted nullable comparison treats null as a value. If the stored value is
				// null and the new value is null, the comparison is false and nothing happens. If
				// the stored value is null and the new value is 7, it is true and the change runs.
				// If both are 7, it is false again.
				if (((System.Nullable<int>)(this._ExIdMvdDocumentoSerieFilial) != value))
				{
					// Validation receives the proposed value while the old value is still stored,
					// so the entity's state is unchanged while the check runs.
					ValidateProperty("ExIdMvdDocumentoSerieFilial", value);
					// The changing notification is raised before the assignment, so listeners that
					// read the property at this point still see the old value.
					this.RaiseDataMemberChanging("ExIdMvdDocumentoSerieFilial");
					this._ExIdMvdDocumentoSerieFilial = value;
					// The changed notification comes after the assignment, so handlers that read
					// ExIdMvdDocumentoSerieFilial now get the new value. Swapping this call with
					// the assignment would hand them the stale one.
					this.RaiseDataMemberChanged("ExIdMvdDocumentoSerieFilial");
				}
			}
		}

		// This is a nullable long, unlike the int properties beside it. AutoGenerateField = true
		// lets automatically generated UI show it. Its metadata path ends at
		// EX_ID_NOTA_FISCAL_ENTRADA under STK_ROMANEIO_NF_LISTA.
		[DataMember(Name = "ExIdNotaFiscalEntrada", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true, AllowInitialValue = true)]
		[DisplayAttribute(Name = "Ex Id Nota Fiscal Entrada", Description = "", Order = 2, AutoGenerateField = true)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA")]
		public System.Nullable<long> ExIdNotaFiscalEntrada
		{
			get
			{
				return this._ExIdNotaFiscalEntrada;
			}
			set
			{
				// The same lifted comparison applies to long values. Moving from 10 to null counts
				// as a change and raises both notifications.
				if (((System.Nullable<long>)(this._ExIdNotaFiscalEntrada) != value))
				{
					ValidateProperty("ExIdNotaFiscalEntrada", value);
					this.RaiseDataMemberChanging("ExIdNotaFiscalEntrada");
					this._ExIdNotaFiscalEntrada = value;
					this.RaiseDataMemberChanged("ExIdNotaFiscalEntrada");
				}
			}
		}

		// This property has the same shape as ExIdNotaFiscalEntrada but points at the
		// EX_ID_NOTA_FISCAL_SAIDA column of the same list. The attribute setter is not restricted,
		// so the write path runs exactly as in the other properties.
		[DataMember(Name = "ExIdNotaFiscalSaida", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true, AllowInitialValue = true)]
		[DisplayAttribute(Name = "Ex Id Nota Fiscal Saida", Description = "", Order = 3, AutoGenerateField = true)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_SAIDA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_SAIDA")]
		public System.Nullable<long> ExIdNotaFiscalSaida
		{
			get
			{
				return this._ExIdNotaFiscalSaida;
			}
			set
			{
				// Only a real difference between the stored and the new value reaches validation
				// and notification.
				if (((System.Nullable<long>)(this._ExIdNotaFiscalSaida) != value))
				{
					ValidateProperty("ExIdNotaFiscalSaida", value);
					this.RaiseDataMemberChanging("ExIdNotaFiscalSaida");
					this._ExIdNotaFiscalSaida = value;
					this.RaiseDataMemberChanged("ExIdNotaFiscalSaida");
				}
			}
		}

		// Its path goes through LJV_LOJA to TBC_BANDEIRA_REDE rather than through the invoice
		// list, so it follows the store linked to the relation row. Precision[10:0] in the
		// metadata describes the column; the setter does not enforce it.
		[DataMember(Name = "IdBandeiraRede", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true, AllowInitialValue = true)]
		[DisplayAttribute(Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = false)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
		public System.Nullable<int> IdBandeiraRede
		{
			get
			{
				return this._IdBandeiraRede;
			}
			set
			{
				// Assigning the current value, for example 3 over 3, returns at once without
				// calling ValidateProperty.
				if (((System.Nullable<int>)(this._IdBandeiraRede) != value))
				{
					ValidateProperty("IdBandeiraRede", value);
					this.RaiseDataMemberChanging("IdBandeiraRede");
					this._IdBandeiraRede = value;
					this.RaiseDataMemberChanged("IdBandeiraRede");
				}
			}
		}

		// This is the only string property here. BeltaroStringLength(60) and Precision[60:0] both
		// state 60 for this value. Its path, like those of IdFornecedor and
		// IdIntermediadorTransacao, runs through TBC_INTERMEDIADOR_TRANSACAO under
		// STK_ROMANEIO_NF_LISTA.
		[DataMember(Name = "IdCadIntermediador", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true, AllowInitialValue = true)]
		[DisplayAttribute(Name = "Id Cad Intermediador", Description = "", Order = 3, AutoGenerateField = false)]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR")]
		public string IdCadIntermediador
		{
			get
			{
				return this._IdCadIntermediador;
			}
			set
			{
				// The string != operator compares characters, not references, so a new string
				// instance with the same text does nothing. Null and an empty string count as
				// different, so replacing null with "" raises both notifications.
				if ((this._IdCadIntermediador != value))
				{
					ValidateProperty("IdCadIntermediador", value);
					this.RaiseDataMemberChanging("IdCadIntermediador");
					this._IdCadIntermediador = value;
					this.RaiseDataMemberChanged("IdCadIntermediador");
				}
			}
		}

		// Its Display Order of 16 is a larger value than the other properties in this class carry.
		// The path runs through LNF_CONDICAO_PAGAMENTO under the invoice list.
		[DataMember(Name = "IdCondicaoPagamento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true, AllowInitialValue = true)]
		[DisplayAttribute(Name = "Id Condicao Pagamento", Description = "", Order = 16, AutoGenerateField = true)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
		public System.Nullable<int> IdCondicaoPagamento
		{
			get
			{
				return this._IdCondicaoPagamento;
			}
			set
			{
				// The change pipeline is the same, with no extra rule for this value.
				if (((System.Nullable<int>)(this._IdCondicaoPagamento) != value))
				{
					ValidateProperty("IdCondicaoPagamento", value);
					this.RaiseDataMemberChanging("IdCondicaoPagamento");
					this._IdCondicaoPagamento = value;
					this.RaiseDataMemberChanged("IdCondicaoPagamento");
				}
			}
		}

		// This is a nullable long whose path ends at CRM_PFJ.ID_CRM_PFJ under
		// STK_ROMANEIO_NF_LISTA.
		[DataMember(Name = "IdCrmPfj", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true, AllowInitialValue = true)]
		[DisplayAttribute(Name = "Id Crm Pfj", Description = "", Order = 24, AutoGenerateField = true)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ID_CRM_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ID_CRM_PFJ")]
		public System.Nullable<long> IdCrmPfj
		{
			get
			{
				return this._IdCrmPfj;
			}
			set
			{
				// Switching between null and a number, in either direction, counts as a change.
				if (((System.Nullable<long>)(this._IdCrmPfj) != value))
				{
					ValidateProperty("IdCrmPfj", value);
					this.RaiseDataMemberChanging("IdCrmPfj");
					this._IdCrmPfj = value;
					this.RaiseDataMemberChanged("IdCrmPfj");
				}
			}
		}

		// This is a non-nullable short marked IsRequired = true. DataContractSerializer rejects
		// input that lacks this member during deserialization, rather than leaving it at 0. The
		// metadata string lists a DefaultValue, but nothing in this property applies it.
		[DataMember(IsRequired = true, Name = "IdDocumentoTipo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true, AllowInitialValue = true)]
		[DisplayAttribute(Name = "Id Documento Tipo", Description = "", Order = 2, AutoGenerateField = false)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[2004];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")]
		public short IdDocumentoTipo
		{
			get
			{
				return this._IdDocumentoTipo;
			}
			set
			{
				// This is a plain value comparison of shorts. There is no null case, so every
				// different number runs the full validate, notify and assign sequence.
				if ((this._IdDocumentoTipo != value))
				{
					ValidateProperty("IdDocumentoTipo", value);
					this.RaiseDataMemberChanging("IdDocumentoTipo");
					this._IdDocumentoTipo = value;
					this.RaiseDataMemberChanged("IdDocumentoTipo");
				}
			}
		}

		// The display name "Filial" differs from the property name, so screens show that label.
		// The member is required on deserialization, and the value is a non-nullable int.
		[DataMember(IsRequired = true, Name = "IdFilialPfj", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true, AllowInitialValue = true)]
		[DisplayAttribute(Name = "Filial", Description = "", Order = 2, AutoGenerateField = false)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ")]
		public int IdFilialPfj
		{
			get
			{
				return this._IdFilialPfj;
			}
			set
			{
				// Setting an equal int is ignored, just as in the nullable properties.
				if ((this._IdFilialPfj != value))
				{
					ValidateProperty("IdFilialPfj", value);
					this.RaiseDataMemberChanging("IdFilialPfj");
					this._IdFilialPfj = value;
					this.RaiseDataMemberChanged("IdFilialPfj");
				}
			}
		}

		// The value shares the TBC_INTERMEDIADOR_TRANSACAO path segment with IdCadIntermediador
		// and IdIntermediadorTransacao. Each of the three is set on its own, with its own
		// notifications.
		[DataMember(Name = "IdFornecedor", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true, AllowInitialValue = true)]
		[DisplayAttribute(Name = "Id Fornecedor", Description = "", Order = 4, AutoGenerateField = false)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.ID_FORNECEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.ID_FORNECEDOR")]
		public System.Nullable<int> IdFornecedor
		{
			get
			{
				return this._IdFornecedor;
			}
			set
			{
				// Setting this value does not touch the other intermediary-related properties,
				// since each setter writes only its own value.
				if (((System.Nullable<int>)(this._IdFornecedor) != value))
				{
					ValidateProperty("IdFornecedor", value);
					this.RaiseDataMemberChanging("IdFornecedor");
					this._IdFornecedor = value;
					this.RaiseDataMemberChanged("IdFornecedor");
				}
			}
		}

		// This is a required non-nullable int with a Portuguese display label. Its path goes
		// through TBC_GRUPO_ECONOMICO from the parent.
		[DataMember(IsRequired = true, Name = "IdGpecon", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true, AllowInitialValue = true)]
		[DisplayAttribute(Name = "Código / Descrição do Grupo Econômico", Description = "", Order = 3, AutoGenerateField = false)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
		public int IdGpecon
		{
			get
			{
				return this._IdGpecon;
			}
			set
			{
				// Validation runs only on an actual change, so an equal value, including 0 over 0,
				// skips ValidateProperty.
				if ((this._IdGpecon != value))
				{
					ValidateProperty("IdGpecon", value);
					this.RaiseDataMemberChanging("IdGpecon");
					this._IdGpecon = value;
					this.RaiseDataMemberChanged("IdGpecon");
				}
			}
		}

		// Its path ends at ID_INTERMEDIADOR_TRANSACAO, the same table that IdCadIntermediador and
		// IdFornecedor reach through the invoice list.
		[DataMember(Name = "IdIntermediadorTransacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true, AllowInitialValue = true)]
		[DisplayAttribute(Name = "Id Intermediador Transacao", Description = "", Order = 5, AutoGenerateField = false)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO")]
		public System.Nullable<int> IdIntermediadorTransacao
		{
			get
			{
				return this._IdIntermediadorTransacao;
			}
			set
			{
				// A nullable int comparison works as in ExIdMvdDocumentoSerieFilial: null against
				// null is no change.
				if (((System.Nullable<int>)(this._IdIntermediadorTransacao) != value))
				{
					ValidateProperty("IdIntermediadorTransacao", value);
					this.RaiseDataMemberChanging("IdIntermediadorTransacao");
					this._IdIntermediadorTransacao = value;
					this.RaiseDataMemberChanged("IdIntermediadorTransacao");
				}
			}
		}

		// Like IdBandeiraRede, this value follows LJV_LOJA from the parent, here to
		// LJV_CANAL_VENDA, rather than the invoice list.
		[DataMember(Name = "IdLjvCanalVenda", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true, AllowInitialValue = true)]
		[DisplayAttribute(Name = "Id Ljv Canal Venda", Description = "", Order = 3, AutoGenerateField = false)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA")]
		public System.Nullable<int> IdLjvCanalVenda
		{
			get
			{
				return this._IdLjvCanalVenda;
			}
			set
			{
				// This is the last property in the class. It follows the same compare, validate,
				// changing, assign and changed sequence, in that order.
				if (((System.Nullable<int>)(this._IdLjvCanalVenda) != value))
				{
					ValidateProperty("IdLjvCanalVenda", value);
					this.RaiseDataMemberChanging("IdLjvCanalVenda");
					this._IdLjvCanalVenda = value;
					this.RaiseDataMemberChanged("IdLjvCanalVenda");
				}
			}
		}

		#endregion
	}
	#endregion
}
