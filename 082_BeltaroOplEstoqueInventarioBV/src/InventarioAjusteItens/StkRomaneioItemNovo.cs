/*
 * Represents one row of a read-only view that joins a stock-count item with its SKU data, the
 * balance it is compared against, the adjustment totals and a justification text. Every property
 * except Ajuste and EntityUniqueKey stores an assigned value through the same setter pattern: an
 * equality check, validation, a changing notification, the write, then a changed notification.
 * Ajuste is worked out again on each read as the counted quantity minus the balance.
 * EntityUniqueKey creates its own Guid the first time it is read, and the view uses it as its
 * primary key. CreateMetaDataMaps links four of the properties to columns of the STK_ROMANEIO_ITEM
 * entity set.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens
{
    using System.Collections.Generic;
    using System.Linq;
    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System;
    using System.ComponentModel;


    // The view is published with EntityUniqueKey as its primary key and IsUpdatable set to false,
    // so rows are told apart by the generated Guid rather than by a database id.
    [BeltaroPublicationView(PrimaryKeys = "StkRomaneioItemNovo.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional" )]
    [Serializable]
    [DataContract(IsReference = false, Name ="StkRomaneioItemNovo")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Coletas];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkRomaneioItemNovo];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[true];Entities[STK_ROMANEIO_ITEM:IdStkRomaneioItem|PRD_SKU_PRODUTO:IdSku];SubQueryInfo[];EdmEntityName[STK_ROMANEIO_ITEM];EntityRelations[STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#LCF_FINALIDADE(LCF_FINALIDADE)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#CRM_PFJ(CRM_PFJ)#CRM_ESCOLARIDADE(CRM_ESCOLARIDADE)#CRM_PROFISSAO(CRM_PROFISSAO)#CRM_FAIXA_RENDA(CRM_FAIXA_RENDA)#CRM_TIPO_CLIENTE(CRM_TIPO_CLIENTE)#CRM_SUBTIPO_CLIENTE(CRM_SUBTIPO_CLIENTE)#CRM_CLASSIFICACAO_CLIENTE(CRM_CLASSIFICACAO_CLIENTE)#CRM_SEGMENTO_CLIENTE(CRM_SEGMENTO_CLIENTE)#GEO_PAIS(GEO_PAIS)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#STK_ROMANEIO_ITEM1(STK_ROMANEIO_ITEM)#STK_DEPOSITO1(STK_DEPOSITO)#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_CUSTO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#GALRALIO_PEDIDO_ITEM(GALRALIO_PEDIDO_ITEM)#GALRALIO_PEDIDO(GALRALIO_PEDIDO)#TBC_FORNECEDOR(TBC_FORNECEDOR)#GALRALIO_PEDIDO_STATUS(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_STATUS1(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_ITEM1(GALRALIO_PEDIDO_ITEM)#STK_LOJA_SORTIMENTO_SKU(STK_LOJA_SORTIMENTO_SKU)#STK_LOJA_SORTIMENTO(STK_LOJA_SORTIMENTO)#STK_ROMANEIO_DETALHE_LISTA(STK_ROMANEIO_DETALHE)#STK_LOTE(STK_LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)];EdmParentEntityName[];IsIQueryable[true]")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkRomaneioItemNovo")]
    public partial class StkRomaneioItemNovo: Entity
    {
        #region Local Fields
        // Backing fields for the properties below. The numeric fields start at zero and the string
        // and nullable decimal fields start at null until something assigns them.
        private  string _CodSku;
        private  string _DescSku;
        private  int _IdGpecon;
        private  int _IdSku;
        private  long _IdStkRomaneio;
        private  decimal _QtdeRomaneioItem;
        private  decimal _Saldo;
        private  decimal _TotalAjusteEntrada;
        private  decimal _TotalAjusteSaida;
        private  string _JustificativaAjuste;
        private  decimal? _ValorAjuste;
        private  long _IdStkRomaneioItem;
        private  int _IdStkRomaneioAjusteItem;
        private  string _CodigoBarra;
        // Holds the last difference computed by the Ajuste getter, or a value given to its setter
        // until the next read replaces it.
        private  decimal? _Ajuste;
        // Starts as the default Guid and is filled in on the first read of EntityUniqueKey.
        private Guid _entityUniqueKey;
        #endregion
        #region Flat Properties
        // Returns a new list whose only element is this instance. No related or nested entities
        // are added, so a caller that flattens the view always gets one object per row.
        public virtual List<object> GetFlatEntities()
        {
            var flatEntitys = new List<object> { this };
            return flatEntitys;
        }
        #endregion
        #region Method remove details
        // Virtual hook for clearing detail data. Calling this implementation changes nothing.
        public virtual void ResetDetails()
		{

		}
        #endregion
        #region Properties

        // CodSku is the only property with a positive OrderBySequence, so it sets the default
        // ascending sort. Its 25-character limit matches Precision[25:0].
        [DataMember(IsRequired = true,Name = "CodSku", EmitDefaultValue = true),XmlAttribute,Editable(true),Display(Name="Código do SKU", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [BeltaroStringLength(25)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU")]

        
        public   string CodSku
        {
            get
            {    
                return _CodSku;
            }
            set 
            {
				// The inequality check means that assigning the current value again skips
				// validation and raises no events. Validation runs before the changing
				// notification, and the field is written between the changing and changed
				// notifications, so handlers see the old value first and the new value after.
				if (_CodSku != value) 
				{	
                    this.ValidateProperty("CodSku", value);
					this.RaiseDataMemberChanging("CodSku");
					_CodSku = value;
					this.RaiseDataMemberChanged("CodSku");
				}
            }
        }

        // ConnectedField[CodSku] pairs this description with the SKU code lookup. The
        // 120-character length matches its precision.
        [DataMember(IsRequired = true,Name = "DescSku", EmitDefaultValue = true),XmlAttribute,Editable(true),Display(Name="SKU", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodSku];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [BeltaroStringLength(120)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU")]

        
        public   string DescSku
        {
            get
            {    
                return _DescSku;
            }
            set 
            {
				if (_DescSku != value) 
				{	
                    this.ValidateProperty("DescSku", value);
					this.RaiseDataMemberChanging("DescSku");
					_DescSku = value;
					this.RaiseDataMemberChanged("DescSku");
				}
            }
        }

        // The EdmKey reaches this id through STK_ROMANEIO to TBC_GRUPO_ECONOMICO. The id is shown
        // in the view but has no entry in CreateMetaDataMaps.
        [DataMember(IsRequired = true,Name = "IdGpecon", EmitDefaultValue = true),XmlAttribute,Editable(true),Display(Name="Id Gpecon", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON")]

        
        public   int IdGpecon
        {
            get
            {    
                return _IdGpecon;
            }
            set 
            {
				if (_IdGpecon != value) 
				{	
                    this.ValidateProperty("IdGpecon", value);
					this.RaiseDataMemberChanging("IdGpecon");
					_IdGpecon = value;
					this.RaiseDataMemberChanged("IdGpecon");
				}
            }
        }

        // AutoGenerateField is false, so the column is hidden even though the FunctionalPoint
        // marks it editable. CreateMetaDataMaps maps it as a foreign key into PRD_SKU_PRODUTO.
        [DataMember(IsRequired = true,Name = "IdSku", EmitDefaultValue = true),XmlAttribute,Editable(true),Display(Name="Id Sku", Description="", Order=6, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU")]

        
        public   int IdSku
        {
            get
            {    
                return _IdSku;
            }
            set 
            {
				if (_IdSku != value) 
				{	
                    this.ValidateProperty("IdSku", value);
					this.RaiseDataMemberChanging("IdSku");
					_IdSku = value;
					this.RaiseDataMemberChanged("IdSku");
				}
            }
        }

        // The value is a long and is hidden from generated fields. CreateMetaDataMaps maps it as a
        // foreign key into STK_ROMANEIO.
        [DataMember(IsRequired = true,Name = "IdStkRomaneio", EmitDefaultValue = true),XmlAttribute,Editable(true),Display(Name="Id Stk Romaneio", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO];IsMeasure[false]")]

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO")]

        
        public   long IdStkRomaneio
        {
            get
            {    
                return _IdStkRomaneio;
            }
            set 
            {
				if (_IdStkRomaneio != value) 
				{	
                    this.ValidateProperty("IdStkRomaneio", value);
					this.RaiseDataMemberChanging("IdStkRomaneio");
					_IdStkRomaneio = value;
					this.RaiseDataMemberChanged("IdStkRomaneio");
				}
            }
        }

        // The counted quantity keeps five decimal places (Precision[15:5]) but is displayed with
        // format N0. For example, 2.4 is shown as 2 while Ajuste still uses the full 2.4.
        [DataMember(IsRequired = true,Name = "QtdeRomaneioItem", EmitDefaultValue = true),XmlAttribute,Editable(true),Display(Name="Qtd. Contada", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM];IsMeasure[false]")]

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM")]

        
        public   decimal QtdeRomaneioItem
        {
            get
            {    
                return _QtdeRomaneioItem;
            }
            set 
            {
				// Only QtdeRomaneioItem is announced here. Ajuste takes up the new quantity the
				// next time it is read, because its getter recomputes from this property.
				if (_QtdeRomaneioItem != value) 
				{	
                    this.ValidateProperty("QtdeRomaneioItem", value);
					this.RaiseDataMemberChanging("QtdeRomaneioItem");
					_QtdeRomaneioItem = value;
					this.RaiseDataMemberChanged("QtdeRomaneioItem");
				}
            }
        }

        // The EdmKey is the literal "0" and the property is excluded as a filter. It is not among
        // the properties mapped in CreateMetaDataMaps. The Ajuste getter subtracts it from
        // QtdeRomaneioItem.
        [DataMember(IsRequired = true,Name = "Saldo", EmitDefaultValue = true),XmlAttribute,Editable(true),Display(Name="Saldo", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]

        
        public   decimal Saldo
        {
            get
            {    
                return _Saldo;
            }
            set 
            {
				if (_Saldo != value) 
				{	
                    this.ValidateProperty("Saldo", value);
					this.RaiseDataMemberChanging("Saldo");
					_Saldo = value;
					this.RaiseDataMemberChanged("Saldo");
				}
            }
        }

        // This is mapped the same way as Saldo: EdmKey "0", not usable as a filter, and absent
        // from CreateMetaDataMaps. It does not take part in the Ajuste calculation.
        [DataMember(IsRequired = true,Name = "TotalAjusteEntrada", EmitDefaultValue = true),XmlAttribute,Editable(true),Display(Name="Ajuste de Entrada", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]

        
        public   decimal TotalAjusteEntrada
        {
            get
            {    
                return _TotalAjusteEntrada;
            }
            set 
            {
				if (_TotalAjusteEntrada != value) 
				{	
                    this.ValidateProperty("TotalAjusteEntrada", value);
					this.RaiseDataMemberChanging("TotalAjusteEntrada");
					_TotalAjusteEntrada = value;
					this.RaiseDataMemberChanged("TotalAjusteEntrada");
				}
            }
        }

        // Outgoing counterpart of TotalAjusteEntrada, with the same mapping and filter settings.
        // It also does not affect Ajuste.
        [DataMember(IsRequired = true,Name = "TotalAjusteSaida", EmitDefaultValue = true),XmlAttribute,Editable(true),Display(Name="Ajuste de Saída", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]

        
        public   decimal TotalAjusteSaida
        {
            get
            {    
                return _TotalAjusteSaida;
            }
            set 
            {
				if (_TotalAjusteSaida != value) 
				{	
                    this.ValidateProperty("TotalAjusteSaida", value);
					this.RaiseDataMemberChanging("TotalAjusteSaida");
					_TotalAjusteSaida = value;
					this.RaiseDataMemberChanged("TotalAjusteSaida");
				}
            }
        }

        // Precision[0] and no BeltaroStringLength attribute, so unlike CodSku and DescSku no
        // length limit is declared for this text. DataMember still marks it required.
        [DataMember(IsRequired = true,Name = "JustificativaAjuste", EmitDefaultValue = true),XmlAttribute,Editable(true),Display(Name="Justificativa do Ajuste", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]

        
        public   string JustificativaAjuste
        {
            get
            {    
                return _JustificativaAjuste;
            }
            set 
            {
				if (_JustificativaAjuste != value) 
				{	
                    this.ValidateProperty("JustificativaAjuste", value);
					this.RaiseDataMemberChanging("JustificativaAjuste");
					_JustificativaAjuste = value;
					this.RaiseDataMemberChanged("JustificativaAjuste");
				}
            }
        }

        // Nullable and not marked IsRequired in DataMember, which matches IsNull[true] in the
        // FunctionalPoint. It is displayed with two decimals (N2).
        [DataMember(Name = "ValorAjuste", EmitDefaultValue = true),XmlAttribute,Editable(true),Display(Name="Valor do Ajuste", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]

        
        public   decimal? ValorAjuste
        {
            get
            {    
                return _ValorAjuste;
            }
            set 
            {
				// With nullable decimals the lifted != counts null-to-value and value-to-null as
				// changes, while two nulls compare equal and raise nothing.
				if (_ValorAjuste != value) 
				{	
                    this.ValidateProperty("ValorAjuste", value);
					this.RaiseDataMemberChanging("ValorAjuste");
					_ValorAjuste = value;
					this.RaiseDataMemberChanged("ValorAjuste");
				}
            }
        }

        // CreateMetaDataMaps flags this as the key column of STK_ROMANEIO_ITEM, while the
        // published view itself is keyed on EntityUniqueKey.
        [DataMember(IsRequired = true,Name = "IdStkRomaneioItem", EmitDefaultValue = true),XmlAttribute,Editable(true),Display(Name="Id Stk Romaneio Item", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM];IsMeasure[false]")]

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")]

        
        public   long IdStkRomaneioItem
        {
            get
            {    
                return _IdStkRomaneioItem;
            }
            set 
            {
				if (_IdStkRomaneioItem != value) 
				{	
                    this.ValidateProperty("IdStkRomaneioItem", value);
					this.RaiseDataMemberChanging("IdStkRomaneioItem");
					_IdStkRomaneioItem = value;
					this.RaiseDataMemberChanged("IdStkRomaneioItem");
				}
            }
        }

        // It has an empty display name, is hidden, and has an empty EdmKey, so nothing in this
        // class links it to a column.
        [DataMember(IsRequired = true,Name = "IdStkRomaneioAjusteItem", EmitDefaultValue = true),XmlAttribute,Editable(true),Display(Name="", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]

        
        public   int IdStkRomaneioAjusteItem
        {
            get
            {    
                return _IdStkRomaneioAjusteItem;
            }
            set 
            {
				if (_IdStkRomaneioAjusteItem != value) 
				{	
                    this.ValidateProperty("IdStkRomaneioAjusteItem", value);
					this.RaiseDataMemberChanging("IdStkRomaneioAjusteItem");
					_IdStkRomaneioAjusteItem = value;
					this.RaiseDataMemberChanged("IdStkRomaneioAjusteItem");
				}
            }
        }

        // The EdmKey and FilterDataKey hold the literal text "null", not a null reference. The
        // barcode is nullable and not required.
        [DataMember(Name = "CodigoBarra", EmitDefaultValue = true),XmlAttribute,Editable(true),Display(Name="Código de Barras", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "null")]

        
        public   string CodigoBarra
        {
            get
            {    
                return _CodigoBarra;
            }
            set 
            {
				if (_CodigoBarra != value) 
				{	
                    this.ValidateProperty("CodigoBarra", value);
					this.RaiseDataMemberChanging("CodigoBarra");
					_CodigoBarra = value;
					this.RaiseDataMemberChanged("CodigoBarra");
				}
            }
        }

        // Shown as "Diferença". The property is declared decimal?, but the getter fills it before
        // returning, so reads never yield null.
        [DataMember(IsRequired = true,Name = "Ajuste", EmitDefaultValue = true),XmlAttribute,Editable(true),Display(Name="Diferença", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]

        
        public   decimal? Ajuste
        {
            get
            {    
				// The getter recomputes on every read. For example, with QtdeRomaneioItem 12 and
				// Saldo 15 it stores and returns -3. Because the field starts as null and null !=
				// 0 is true, even a zero difference is written on the first read.
				if (_Ajuste != (QtdeRomaneioItem - Saldo))
	                _Ajuste =  QtdeRomaneioItem - Saldo;
                return _Ajuste;
            }
            set 
            {
				// A value assigned here raises the usual notifications but lasts only until the
				// next read. The getter then replaces it with QtdeRomaneioItem - Saldo unless the
				// two are already equal.
				if (_Ajuste != value) 
				{	
                    this.ValidateProperty("Ajuste", value);
					this.RaiseDataMemberChanging("Ajuste");
					_Ajuste = value;
					this.RaiseDataMemberChanged("Ajuste");
				}
            }
        }

        // The Key attribute makes this Guid the entity key, which agrees with PrimaryKeys on the
        // class. It is serialized but not marked IsRequired.
        [DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true), XmlAttribute, Editable(true), Key]
        public Guid EntityUniqueKey
        {
            get
            {
                // When IsNullOrEmpty reports the stored key as unset, a new Guid is created and
                // kept. Later reads then return the same value, so a row keeps one identity for
                // its lifetime. Creating the key raises no change notification.
                if (_entityUniqueKey.IsNullOrEmpty())
                    _entityUniqueKey = Guid.NewGuid();
                return this._entityUniqueKey;
            }
            set
            {
                // An explicit assignment replaces the generated key, for example when a serializer
                // writes back a key it read earlier. That lets the row keep the same identity
                // after a round trip.
                if (this._entityUniqueKey != value)
                {
                    this.ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    this._entityUniqueKey = value;
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }

            }
        }
        #endregion
        #region MetaData&Views

        // Starts from the base class's metadata list and makes sure it holds an entry for
        // BeltaroOperacional.STK_ROMANEIO_ITEM. It then appends four property maps to that entry
        // and returns the whole list. The three nested brace blocks only limit the scope of
        // propertyMap so the same name can be reused for each mapping.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaDataMaps = base.CreateMetaDataMaps();
            // FirstOrDefault returns the first entry whose set name matches, or null when the base
            // list has none. The null case creates the entry below.
            EdmEntityMetaData mapsStkRomaneioItemNovo = metaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_ITEM").FirstOrDefault();
            if (mapsStkRomaneioItemNovo == null)
            {
                // The new entry is tied to the STK_ROMANEIO_ITEM type with CheckExistence set to
                // false. It is added to the list before any property maps are attached, so the
                // returned list always contains it.
                mapsStkRomaneioItemNovo = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(STK_ROMANEIO_ITEM), QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM" };
                metaDataMaps.Add(mapsStkRomaneioItemNovo);
            }
            {
                // Maps QtdeRomaneioItem to QTDE_ROMANEIO_ITEM as an updatable, non-key,
                // non-foreign column. Unlike the other three maps it sets no TargetKeyName.
                var propertyMap = new EdmEntityPropertydMap {EdmKey="STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM",Source ="QtdeRomaneioItem", Target="QTDE_ROMANEIO_ITEM",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_ITEM",RelationPropertyName="STK_ROMANEIO_ITEM"};
                mapsStkRomaneioItemNovo.PropertiesMap.Add(propertyMap);
            }
            {
                // Maps IdStkRomaneioItem as the key column (IsKey true) of STK_ROMANEIO_ITEM.
                var propertyMap = new EdmEntityPropertydMap {EdmKey="STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM",Source ="IdStkRomaneioItem", Target="ID_STK_ROMANEIO_ITEM",TargetKeyName="",NoUpdatable=false,IsKey=true,IsFK=false,QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_ITEM",RelationPropertyName="STK_ROMANEIO_ITEM"};
                mapsStkRomaneioItemNovo.PropertiesMap.Add(propertyMap);
            }
            {
                // Marked as a foreign key, with its qualified set name and relation pointing at
                // PRD_SKU_PRODUTO, although the map is added to the STK_ROMANEIO_ITEM entry.
                var propertyMap = new EdmEntityPropertydMap {EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU",Source ="IdSku", Target="ID_SKU",TargetKeyName="",NoUpdatable=false,IsKey=false,IsFK=true,QualifiedEntitySetName="BeltaroOperacional.PRD_SKU_PRODUTO",RelationPropertyName="PRD_SKU_PRODUTO"};
                mapsStkRomaneioItemNovo.PropertiesMap.Add(propertyMap);
            }
            {
                // Same form as the SKU mapping, but IsFK links IdStkRomaneio to ID_STK_ROMANEIO
                // through the STK_ROMANEIO relation.
                var propertyMap = new EdmEntityPropertydMap {EdmKey="STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO",Source ="IdStkRomaneio", Target="ID_STK_ROMANEIO",TargetKeyName="",NoUpdatable=false,IsKey=false,IsFK=true,QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO",RelationPropertyName="STK_ROMANEIO"};
                mapsStkRomaneioItemNovo.PropertiesMap.Add(propertyMap);
            }
            // Returns the base list, including whatever entries the base added, with the
            // STK_ROMANEIO_ITEM entry now holding the four mappings above.
            return metaDataMaps;
        }
        #endregion

		// Passes every property-change event to the base implementation unchanged. This class adds
		// no reaction of its own, so a change to QtdeRomaneioItem or Saldo raises no extra
		// notification for Ajuste here.
		protected override void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);


		}
    }
}
