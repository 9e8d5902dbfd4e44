#region Metadata
/// ClassDescription[ ]
/// DisplayName[Notas Relacionadas]
/// SizeGridConfigurations[]
/// ReplicationKey[]
/// CompositionHierarchy[]
/// IsOlap[False]
/// OlapCatalogName[]
/// CubeName[]
/// IsAggregationView[False]
/// ForceAggregationPaging[False]
/// HasLocalResultEntityAdapters[False]
/// TemporaryKeyName[IdRomaneioItemRelacao]
/// ReadOnly[False]
/// Entities[STK_ROMANEIO_ITEM_RELACAO:IdRomaneioItemRelacao]
/// SubQueryInfo[Select 1 From #ParentAlias#.NTT_ROMANEIO_ITEM_RELACIONADO as #Alias#]
/// EdmEntityName[STK_ROMANEIO_ITEM_RELACAO]
/// EntityRelations[STK_ROMANEIO_ITEM(STK_ROMANEIO_ITEM)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TBC_FILIAL(TBC_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#STK_ROMANEIO_ITEM1(STK_ROMANEIO_ITEM)#STK_DEPOSITO(STK_DEPOSITO)#STK_DEPOSITO1(STK_DEPOSITO)#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_CUSTO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#GALRALIO_PEDIDO_ITEM(GALRALIO_PEDIDO_ITEM)#GALRALIO_PEDIDO(GALRALIO_PEDIDO)#GALRALIO_PEDIDO_ITEM1(GALRALIO_PEDIDO_ITEM)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#GALRALIO_PEDIDO_STATUS(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_STATUS1(GALRALIO_PEDIDO_STATUS)#STK_LOJA_SORTIMENTO_SKU(STK_LOJA_SORTIMENTO_SKU)#STK_ROMANEIO_DETALHE_LISTA(STK_ROMANEIO_DETALHE)#STK_LOTE(STK_LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#NTS_ROMANEIO_ITEM_RELACIONADO(STK_ROMANEIO_ITEM)#STK_ROMANEIO_NF_RELACIONADA(STK_ROMANEIO_NF_RELACIONADA)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#TBC_FILIAL_LISTA(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)]
/// EdmParentEntityName[STK_ROMANEIO_ITEM]
/// IsIQueryable[true]
#endregion

using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
	#region STK_ROMANEIO_ITEM_RELACAO Class
	
    public partial class StkRomaneioItemRelacaoParentComposition : Entity
    {
        #region Properties

		/// <summary>
        /// Propriedade [Destinatario_IdCep]
		/// </summary>
        [DataMember(Name="Destinatario_IdCep", EmitDefaultValue=true)]
        [XmlAttribute()][Editable(true),Display(Name = "Id Cep Destinatario_", Description = "", Order=3, AutoGenerateField=false, GroupName="", ResourceType = null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_CEP.ID_CEP  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.ID_CEP : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_CEP.ID_CEP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_CEP.ID_CEP == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.ID_CEP : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_CEP.ID_CEP")]
        public System.Nullable<int> Destinatario_IdCep
		{
			// The getter only returns the backing field. The TBC_PFJ-else-CRM_PFJ choice written
			// in the FilterDataKey and EdmKey attributes is not evaluated here, so the property
			// holds whatever value was last assigned to it.
			get
			{
				return _Destinatario_IdCep;
			}
			set
			{
				// The guard uses the lifted != on int?. Null against null counts as equal, so
				// nothing happens. Null against 0 counts as different. For example, if the field
				// is null, assigning null skips validation and both events, while assigning 0 runs
				// the full sequence.
				if (this._Destinatario_IdCep != value)
				{
					// Validation comes before the events and the write. If ValidateProperty
					// throws, the exception leaves the field unchanged and neither notification is
					// raised. The literal must match the property name and the DataMember Name.
					ValidateProperty("Destinatario_IdCep", value);
					// Changing is raised while the field still holds the old value, so a handler
					// that reads Destinatario_IdCep at this point sees the previous value.
					RaiseDataMemberChanging("Destinatario_IdCep");
					// The write sits between the two notifications. Moving it above
					// RaiseDataMemberChanging would show handlers of the changing event the new
					// value.
					this._Destinatario_IdCep = value;
					// Changed is raised only after the write, so handlers read the new value.
					// Repeating the same value never reaches this line because of the guard above.
					RaiseDataMemberChanged("Destinatario_IdCep");
				}
			}		
		}

		/// <summary>
        /// Propriedade [Destinatario_IdIndicadorFiscalPfj]
		/// </summary>
        [DataMember(Name="Destinatario_IdIndicadorFiscalPfj", EmitDefaultValue=true)]
        [XmlAttribute()][Editable(true),Display(Name = "Id Indicador Fiscal Pfj Destinatario_", Description = "", Order=2, AutoGenerateField=false, GroupName="", ResourceType = null)]
		[FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ")]
        public System.Nullable<short> Destinatario_IdIndicadorFiscalPfj
		{
			// Precision[6:0] allows up to six digits in the metadata, but the C# type is short?
			// (range -32768 to 32767). A value like 100000 cannot be stored here at all.
			get
			{
				return _Destinatario_IdIndicadorFiscalPfj;
			}
			set
			{
				// As with the other nullable setters, the lifted comparison treats two nulls as
				// equal. Clearing an already-null Destinatario_IdIndicadorFiscalPfj therefore
				// raises no events.
				if (this._Destinatario_IdIndicadorFiscalPfj != value)
				{
					// Validation must come first. A rejected value throws before
					// RaiseDataMemberChanging, so listeners never see a change that did not
					// happen.
					ValidateProperty("Destinatario_IdIndicadorFiscalPfj", value);
					// The property name is passed as a string literal, so renaming the property
					// needs this literal and the three others in this setter changed together.
					RaiseDataMemberChanging("Destinatario_IdIndicadorFiscalPfj");
					this._Destinatario_IdIndicadorFiscalPfj = value;
					// Raised after the assignment, so listeners of the changed event observe the
					// stored value.
					RaiseDataMemberChanged("Destinatario_IdIndicadorFiscalPfj");
				}
			}		
		}

		/// <summary>
        /// Propriedade [Destinatario_IdMunicipio]
		/// </summary>
        [DataMember(Name="Destinatario_IdMunicipio", EmitDefaultValue=true)]
        [XmlAttribute()][Editable(true),Display(Name = "Id Municipio Destinatario", Description = "", Order=4, AutoGenerateField=false, GroupName="", ResourceType = null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.ID_MUNICIPIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.ID_MUNICIPIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO")]
        public System.Nullable<int> Destinatario_IdMunicipio
		{
			// In the metadata the two branches take different routes. TBC_PFJ reads GEO_MUNICIPIO
			// directly, while the CRM_PFJ fallback goes through GEO_CEP.GEO_MUNICIPIO. This getter
			// does none of that; it returns the stored field.
			get
			{
				return _Destinatario_IdMunicipio;
			}
			set
			{
				// A change from 3550308 to 3550308 is skipped, while a change from null to 3550308
				// runs validation, both events and the write.
				if (this._Destinatario_IdMunicipio != value)
				{
					// Validation runs before any event. A throw here stops the setter with the old
					// Destinatario_IdMunicipio still in place.
					ValidateProperty("Destinatario_IdMunicipio", value);
					RaiseDataMemberChanging("Destinatario_IdMunicipio");
					this._Destinatario_IdMunicipio = value;
					// Follows the write, so the new value is visible to handlers of the changed
					// event.
					RaiseDataMemberChanged("Destinatario_IdMunicipio");
				}
			}		
		}

		/// <summary>
        /// Propriedade [Destinatario_IdPais]
		/// </summary>
        [DataMember(Name="Destinatario_IdPais", EmitDefaultValue=true)]
        [XmlAttribute()][Editable(true),Display(Name = "Id Pais Destinatario", Description = "", Order=7, AutoGenerateField=false, GroupName="", ResourceType = null)]
		[FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.GEO_PAIS.ID_PAIS : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.GEO_PAIS.ID_PAIS : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS")]
        public System.Nullable<short> Destinatario_IdPais
		{
			// The CRM_PFJ fallback in EdmKey reaches the country through four hops: GEO_CEP,
			// GEO_MUNICIPIO, GEO_UNIDADE_FEDERACAO and GEO_PAIS. The TBC_PFJ branch reads GEO_PAIS
			// directly. The getter returns only the stored short?.
			get
			{
				return _Destinatario_IdPais;
			}
			set
			{
				// The guard stops repeated assignments of the same country id, or of null over
				// null, before any validation or notification.
				if (this._Destinatario_IdPais != value)
				{
					// A throw from validation leaves _Destinatario_IdPais untouched and raises no
					// event.
					ValidateProperty("Destinatario_IdPais", value);
					RaiseDataMemberChanging("Destinatario_IdPais");
					this._Destinatario_IdPais = value;
					// Handlers run after the new value is stored.
					RaiseDataMemberChanged("Destinatario_IdPais");
				}
			}		
		}

		/// <summary>
        /// Propriedade [Destinatario_IdRegimeTributario]
		/// </summary>
        [DataMember(Name="Destinatario_IdRegimeTributario", EmitDefaultValue=true)]
        [XmlAttribute()][Editable(true),Display(Name = "Id Regime Tributario Destinatario", Description = "", Order=5, AutoGenerateField=false, GroupName="", ResourceType = null)]
		[FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
        public System.Nullable<short> Destinatario_IdRegimeTributario
		{
			// The EdmKey takes the regime from TBC_PFJ.LCF_REGIME_TRIBUTARIO and falls back to
			// CRM_PFJ.LCF_REGIME_TRIBUTARIO when that is null. Both branches follow the same path
			// shape, with no detour through CEP.
			get
			{
				return _Destinatario_IdRegimeTributario;
			}
			set
			{
				// Equal values, including null over null, skip the whole set sequence.
				if (this._Destinatario_IdRegimeTributario != value)
				{
					// Validation precedes the changing event, keeping the field and listeners
					// consistent if the value is rejected.
					ValidateProperty("Destinatario_IdRegimeTributario", value);
					RaiseDataMemberChanging("Destinatario_IdRegimeTributario");
					this._Destinatario_IdRegimeTributario = value;
					RaiseDataMemberChanged("Destinatario_IdRegimeTributario");
				}
			}		
		}

		/// <summary>
        /// Propriedade [Destinatario_IdUf]
		/// </summary>
        [DataMember(Name="Destinatario_IdUf", EmitDefaultValue=true)]
        [XmlAttribute()][Editable(true),Display(Name = "Id Uf Destinatario_", Description = "", Order=3, AutoGenerateField=false, GroupName="", ResourceType = null)]
		[FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.ID_UF : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.ID_UF : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF")]
        public System.Nullable<short> Destinatario_IdUf
		{
			// The CRM_PFJ fallback reaches the state through
			// GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO, while the TBC_PFJ branch reads
			// GEO_UNIDADE_FEDERACAO directly. Both resolve to ID_UF.
			get
			{
				return _Destinatario_IdUf;
			}
			set
			{
				// Same lifted comparison as the other short? setters; only an actual change
				// proceeds.
				if (this._Destinatario_IdUf != value)
				{
					ValidateProperty("Destinatario_IdUf", value);
					RaiseDataMemberChanging("Destinatario_IdUf");
					this._Destinatario_IdUf = value;
					// Raised last, after the field holds the new state id.
					RaiseDataMemberChanged("Destinatario_IdUf");
				}
			}		
		}

		/// <summary>
        /// Propriedade [Destinatario_InscrEstadual]
		/// </summary>
        [DataMember(Name="Destinatario_InscrEstadual", EmitDefaultValue=true)]
        [XmlAttribute()][Editable(true),Display(Name = "Inscr Estadual Destinatario", Description = "", Order=20, AutoGenerateField=false, GroupName="", ResourceType = null),
         BeltaroStringLength(20)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_ESTADUAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_ESTADUAL")]
        public String Destinatario_InscrEstadual
		{
			// Unlike the Id properties above, the FilterDataKey and EdmKey name only
			// TBC_PFJ.INSCR_ESTADUAL, with no CRM_PFJ alternative in the metadata.
			get
			{
				return _Destinatario_InscrEstadual;
			}
			set
			{
				// String != compares contents, not references, so assigning an equal string from
				// another instance is skipped. Null and "" differ, so setting "" over null runs
				// validation and both events.
				if (this._Destinatario_InscrEstadual != value)
				{
					// BeltaroStringLength(20) on this property is what ValidateProperty is
					// expected to check, matching Precision[20:0] in the metadata.
					ValidateProperty("Destinatario_InscrEstadual", value);
					// Raised only after validation has passed, while the old string is still
					// stored.
					RaiseDataMemberChanging("Destinatario_InscrEstadual");
					this._Destinatario_InscrEstadual = value;
					// Handlers see the new string here.
					RaiseDataMemberChanged("Destinatario_InscrEstadual");
				}
			}		
		}

		/// <summary>
        /// Propriedade [Destinatario_InscrMunicipal]
		/// </summary>
        [DataMember(Name="Destinatario_InscrMunicipal", EmitDefaultValue=true)]
        [XmlAttribute()][Editable(true),Display(Name = "Inscr Municipal Destinatario", Description = "", Order=21, AutoGenerateField=false, GroupName="", ResourceType = null),
         BeltaroStringLength(20)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_MUNICIPAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_MUNICIPAL")]
        public String Destinatario_InscrMunicipal
		{
			// Like the state registration, the metadata reads this only from
			// TBC_PFJ.INSCR_MUNICIPAL, with no fallback branch.
			get
			{
				return _Destinatario_InscrMunicipal;
			}
			set
			{
				// Content comparison means reassigning the same text raises nothing. Replacing
				// null with an empty string still counts as a change.
				if (this._Destinatario_InscrMunicipal != value)
				{
					// The limit is 20 characters, taken from BeltaroStringLength(20) and
					// Precision[20:0].
					ValidateProperty("Destinatario_InscrMunicipal", value);
					RaiseDataMemberChanging("Destinatario_InscrMunicipal");
					this._Destinatario_InscrMunicipal = value;
					// Follows the write, so handlers observe the updated registration.
					RaiseDataMemberChanged("Destinatario_InscrMunicipal");
				}
			}		
		}

		/// <summary>
        /// Propriedade [Destinatario_Logradouro]
		/// </summary>
        [DataMember(Name="Destinatario_Logradouro", EmitDefaultValue=true)]
        [XmlAttribute()][Editable(true),Display(Name = "Logradouro", Description = "", Order=23, AutoGenerateField=true, GroupName="", ResourceType = null),
         BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LOGRADOURO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LOGRADOURO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO")]
        public String Destinatario_Logradouro
		{
			// This is the only property here with AutoGenerateField=true. Its EdmKey falls back
			// from TBC_PFJ.LOGRADOURO to CRM_PFJ.LOGRADOURO when the first is null. The getter
			// itself returns just the stored string.
			get
			{
				return _Destinatario_Logradouro;
			}
			set
			{
				// Text that is equal by content is skipped. Null versus "" is treated as a change.
				if (this._Destinatario_Logradouro != value)
				{
					// The limit is 60 characters, from BeltaroStringLength(60) and
					// Precision[60:0]. Validation runs before any event or write.
					ValidateProperty("Destinatario_Logradouro", value);
					// The changing event fires with the old street still stored.
					RaiseDataMemberChanging("Destinatario_Logradouro");
					this._Destinatario_Logradouro = value;
					// Last step of the setter, raised once the new street is in the field.
					RaiseDataMemberChanged("Destinatario_Logradouro");
				}
			}		
		}

		#endregion
		
	}
	#endregion
}
