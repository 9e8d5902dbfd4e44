/*
 * Describes part of a read-only view over purchase order items: scalar properties that raise
 * change notifications, a lazily created list of receipt items, and the column maps that bind the
 * view to the GALRALIO_PEDIDO_ITEM entity set. CreateMetaDataMaps extends the base class's
 * metadata list with one entry for that set, pairing view properties with columns, three of them
 * foreign keys into product, order and status tables. The value properties share one setter
 * sequence: an equality guard, ValidateProperty, then the changing and changed notifications
 * around the assignment. The temporary key raises nothing, and the status name is recomputed from
 * a domain dictionary on each read and has no column map.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos {
    // Read-only publication view over purchase order items, keyed by ID_GALRALIO_PEDIDO_ITEM.
    // IsUpdatable is false. It is exported through MEF as object, and its ImplementationName
    // metadata carries the full type name, so renaming the class or namespace changes that lookup
    // key.
    [Serializable]
    [DataContract(IsReference = false, Name = "GalralioPedidoItem")]
    [BeltaroPublicationView(PrimaryKeys = "GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM", IsUpdatable=false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[GalralioPedidoItem,GalralioPedidoItem.StkRomaneioItem];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdGalralioPedidoItem];ReadOnly[false];Entities[GALRALIO_PEDIDO_ITEM:IdGalralioPedidoItem|GALRALIO_PEDIDO:IdGalralioPedido|GALRALIO_PEDIDO_STATUS:IdPedidoStatusItem|PRD_SKU_PRODUTO:IdSku];SubQueryInfo[];EdmEntityName[GALRALIO_PEDIDO_ITEM];EntityRelations[GALRALIO_PEDIDO(GALRALIO_PEDIDO)#TBC_FORNECEDOR(TBC_FORNECEDOR)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_PFJ1(TBC_PFJ)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#TBC_FILIAL_LISTA(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#LCF_FINALIDADE(LCF_FINALIDADE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#GALRALIO_PEDIDO_STATUS(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_STATUS1(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_ITEM1(GALRALIO_PEDIDO_ITEM)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#STK_LOJA_SORTIMENTO_SKU(STK_LOJA_SORTIMENTO_SKU)#STK_LOJA_SORTIMENTO(STK_LOJA_SORTIMENTO)#LJV_LOJA_AGRUPAMENTO(LJV_LOJA_AGRUPAMENTO)];EdmParentEntityName[];IsIQueryable[true]")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos.GalralioPedidoItem")]
    public partial class GalralioPedidoItem : Entity {
		#region Propriedades

        // Its EdmKey is the literal "false" rather than a column path. The FunctionalPoint string
        // sets ExcludedAsFilter[true] and FilterDataKey[false], so it is not offered as a query
        // filter, and ObjectClass[CheckBox] names its control.
        [DataMember(IsRequired = true)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
        [Display(Name="Pedidos Entregues", Description="", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        public bool SomentePedidosEntregues {
			get {
				return _SomentePedidosEntregues;
			}
			set {
			    // The inequality guard means assigning the current value skips validation and
			    // raises no events. ValidateProperty runs before RaiseDataMemberChanging, so the
			    // changing notification is sent only after validation has returned normally.
			    if (_SomentePedidosEntregues != value) {
					ValidateProperty("SomentePedidosEntregues", value);
					RaiseDataMemberChanging("SomentePedidosEntregues");
					_SomentePedidosEntregues = value;
					RaiseDataMemberChanged("SomentePedidosEntregues");
				}
			}
		}

        // Nullable amount with two decimal places (Precision 15:2, format N2), matching
        // IsNull[true] in the metadata. Unlike the non-nullable amounts further down, its
        // DataMember does not set IsRequired.
        [DataMember()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_ACRESCIMO_ITEM")]
        [Display(Name="Valor Acrescimo Item", Description="", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.VALOR_ACRESCIMO_ITEM];IsMeasure[false]")]
        public System.Nullable<System.Decimal> ValorAcrescimoItem {
			get {
				return _ValorAcrescimoItem;
			}
			set {
			    // The lifted != on decimal? treats null and null as equal and null against any
			    // number as different. For example, stored 5.00 and assigned null gives true, so
			    // the change is validated and notified, while null assigned over null does
			    // nothing.
			    if (_ValorAcrescimoItem != value) {
					ValidateProperty("ValorAcrescimoItem", value);
					RaiseDataMemberChanging("ValorAcrescimoItem");
					_ValorAcrescimoItem = value;
					RaiseDataMemberChanged("ValorAcrescimoItem");
				}
			}
		}

        // Same nullable shape, precision and setter sequence as ValorAcrescimoItem.
        // CreateMetaDataMaps binds it to VALOR_DESCONTO_ITEM.
        [DataMember()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_DESCONTO_ITEM")]
        [Display(Name="Valor Desconto Item", Description="", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
        public System.Nullable<System.Decimal> ValorDescontoItem {
			get {
				return _ValorDescontoItem;
			}
			set {
			    if (_ValorDescontoItem != value) {
					ValidateProperty("ValorDescontoItem", value);
					RaiseDataMemberChanging("ValorDescontoItem");
					_ValorDescontoItem = value;
					RaiseDataMemberChanged("ValorDescontoItem");
				}
			}
		}

        // Required and non-nullable, with five decimal places (Precision 15:5, format N5), where
        // ValorPedidoLiquido uses two. A value such as 10.12345 shows in full here, but the same
        // value in ValorPedidoLiquido would display as 10.12 under N2.
        [DataMember(IsRequired = true)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO")]
        [Display(Name="Valor Pedido Bruto", Description="", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO];IsMeasure[false]")]
        public decimal ValorPedidoBruto {
			get {
				return _ValorPedidoBruto;
			}
			set {
			    // Decimal equality ignores scale, so assigning 1.50 when 1.5 is stored counts as
			    // no change. The setter does nothing, and the stored value keeps its old scale.
			    if (_ValorPedidoBruto != value) {
					ValidateProperty("ValorPedidoBruto", value);
					RaiseDataMemberChanging("ValorPedidoBruto");
					_ValorPedidoBruto = value;
					RaiseDataMemberChanged("ValorPedidoBruto");
				}
			}
		}

        // Displayed under the caption "Valor Item" while the column is VALOR_PEDIDO_LIQUIDO. Trace
        // it by property or column name rather than by caption.
        [DataMember(IsRequired = true)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_LIQUIDO")]
        [Display(Name="Valor Item", Description="", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_LIQUIDO];IsMeasure[false]")]
        public decimal ValorPedidoLiquido {
			get {
				return _ValorPedidoLiquido;
			}
			set {
			    if (_ValorPedidoLiquido != value) {
					ValidateProperty("ValorPedidoLiquido", value);
					RaiseDataMemberChanging("ValorPedidoLiquido");
					_ValorPedidoLiquido = value;
					RaiseDataMemberChanged("ValorPedidoLiquido");
				}
			}
		}

        // Hidden from generated forms (AutoGenerateField false) and absent from
        // CreateMetaDataMaps, so no column ever fills or receives it.
        [DataMember()]
        [Editable(true)]
        [Display(Name="Id Galralio Pedido Item (Tmp)", Description = "Temporary Key", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        public int TemporaryIdGalralioPedidoItem {
			get {
				// Until a value is assigned, the getter falls back to the current _IdGalralioPedidoItem
				// and stores it in the temporary field. After that, later changes to the id are no
				// longer reflected here. The class attribute names IdGalralioPedidoItem as its
				// TemporaryKeyName.
				if (_TemporaryIdGalralioPedidoItem.IsNullOrEmpty())
					_TemporaryIdGalralioPedidoItem = _IdGalralioPedidoItem; 

        		return _TemporaryIdGalralioPedidoItem;
			}
			set {
			// Unlike the value setters, this one calls no ValidateProperty and raises no change
			// notification, so bound views are not told when the temporary key changes.
			if (_TemporaryIdGalralioPedidoItem != value)
				_TemporaryIdGalralioPedidoItem = value;
			}
		}

		
		// XmlIgnore and SoapIgnore keep the XML and SOAP serializers from writing this member, so
		// the receipt items are carried only through the DataMember contract.
		[XmlIgnore]
		[DataMember()]
		[Include()]
		[Composition]
        [Display(AutoGenerateField = false)]
		[XmlAttribute]
		[SoapIgnore]
		[Association("FK_GalralioPedidoItem_StkRomaneioItem", "IdGalralioPedidoItem", "IdGalralioPedidoItem")]
		public IEnumerable<StkRomaneioItem> StkRomaneioItemList { 
			get {
				// Lazy creation means the getter never returns null, and after any read the field
				// holds a list. Assigning null is allowed. The next read then swaps in a fresh
				// empty List without raising RaisePropertyChanged.
				if (_StkRomaneioItemList == null)
					_StkRomaneioItemList =  new List<StkRomaneioItem>();
				return _StkRomaneioItemList;
			}
			// This raises plain RaisePropertyChanged rather than the data-member changing and
			// changed pair. Replacing the collection therefore goes through no validation step.
			// Include and Composition make the receipt items travel with this item, and they are
			// joined on IdGalralioPedidoItem on both sides.
			set {
				// This compares references. Assigning a different collection with the same items
				// still raises the notification, and assigning the same instance after changing
				// its contents does not.
				if (_StkRomaneioItemList != value) {
					_StkRomaneioItemList = value;
					RaisePropertyChanged("StkRomaneioItemList");
				}
			}
		}
		#endregion
        #region Metodos
        
		// Builds on the list from the base call and returns that same list object, extended.
		// Callers get the base entries plus the GALRALIO_PEDIDO_ITEM entry carrying the maps added
		// below.
		public override List<EdmEntityMetaData> CreateMetaDataMaps() {
		   List<EdmEntityMetaData> entityList = base.CreateMetaDataMaps();
		   
		   // The lookup is an exact, case-sensitive string match on the qualified set name. A base
		   // entry spelled with different casing would be missed, and a second entry would be
		   // added.
		   var edmEntityMetadata = entityList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.GALRALIO_PEDIDO_ITEM").FirstOrDefault();
		   
		   // If the base has no entry for GALRALIO_PEDIDO_ITEM, one is created with CheckExistence off
		   // so the maps below have a target. If the base already has an entry, that entry keeps
		   // its own maps and gains these.
		   if(edmEntityMetadata == null) {
                    // EdmEntityType names the entity class in Beltaro.Operacional.BM, the same
                    // prefix as the EdmName on the class attribute.
                    edmEntityMetadata = new EdmEntityMetaData() {
                        CheckExistence = false, 
                        EdmEntityType = typeof(global::Beltaro.Operacional.BM.GALRALIO_PEDIDO_ITEM), 
                        QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM" 
                    };
                        // The entry is added to the list before any maps are attached. The list
                        // and the local variable refer to the same object, so the Add calls below
                        // still reach the entry held in the list.
                        entityList.Add(edmEntityMetadata);
		   }
		   
		   // Each map pairs a property of this view (Source) with a column (Target). A Source that
		   // does not match a property name here cannot be filled by the mapping.
		   // SomentePedidosEntregues and LxStatusGalralioPedidoName have no map and are never read from
		   // or written to a column.
		   edmEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO", Source = "QtdePedido", Target = "QTDE_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
		   edmEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_ALTERAR", Source = "QtdeAlterar", Target = "QTDE_ALTERAR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
		   edmEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR", Source = "QtdeEntregar", Target = "QTDE_ENTREGAR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
		   edmEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA", Source = "QtdeCancelada", Target = "QTDE_CANCELADA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
		   // This is the only row with IsKey set. It must match the PrimaryKeys value
		   // ID_GALRALIO_PEDIDO_ITEM in the class attribute.
		   edmEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM", Source = "IdGalralioPedidoItem", Target = "ID_GALRALIO_PEDIDO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
		   // Every row here, including the key, sets NoUpdatable to false. The class-level
		   // IsUpdatable=false is stated separately on the attribute.
		   edmEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.PORC_DESCONTO_ITEM", Source = "PorcDescontoItem", Target = "PORC_DESCONTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
		   edmEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO", Source = "ValorPedidoBruto", Target = "VALOR_PEDIDO_BRUTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
		   edmEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE", Source = "DataEntregaLimite", Target = "DATA_ENTREGA_LIMITE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
		   edmEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR", Source = "NumItemFornecedor", Target = "NUM_ITEM_FORNECEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
		   edmEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.PORC_ACRESCIMO_ITEM", Source = "PorcAcrescimoItem", Target = "PORC_ACRESCIMO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
		   edmEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_DESCONTO_ITEM", Source = "ValorDescontoItem", Target = "VALOR_DESCONTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
		   edmEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO", Source = "PrecoUnitarioBruto", Target = "PRECO_UNITARIO_BRUTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
		   edmEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_ACRESCIMO_ITEM", Source = "ValorAcrescimoItem", Target = "VALOR_ACRESCIMO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
		   edmEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_LIQUIDO", Source = "ValorPedidoLiquido", Target = "VALOR_PEDIDO_LIQUIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
		   edmEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL", Source = "DataEntregaOriginal", Target = "DATA_ENTREGA_ORIGINAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
		   edmEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA", Source = "DataEntregaPrevista", Target = "DATA_ENTREGA_PREVISTA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
		   // Foreign key rows point at the related entity set and name the navigation property in
		   // RelationPropertyName, instead of GALRALIO_PEDIDO_ITEM.
		   edmEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
		   edmEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.RATEIO_DESCONTO_PEDIDO", Source = "RateioDescontoPedido", Target = "RATEIO_DESCONTO_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
		   edmEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.RATEIO_OUTRAS_DESPESAS", Source = "RateioOutrasDespesas", Target = "RATEIO_OUTRAS_DESPESAS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
		   edmEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.RATEIO_ACRESCIMO_PEDIDO", Source = "RateioAcrescimoPedido", Target = "RATEIO_ACRESCIMO_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
		   // Links the item to its order through the GALRALIO_PEDIDO navigation. The Entities
		   // segment of the class attribute pairs the same tables with IdGalralioPedido,
		   // IdPedidoStatusItem and IdSku, so a key renamed here must be renamed there too.
		   edmEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO", Source = "IdGalralioPedido", Target = "ID_GALRALIO_PEDIDO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO", RelationPropertyName = "GALRALIO_PEDIDO" });
		   // The item status goes through the GALRALIO_PEDIDO_STATUS1 navigation. The class attribute
		   // lists it alongside a separate GALRALIO_PEDIDO_STATUS relation to the same table, so the
		   // name here decides which join is used.
		   edmEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS1.ID_PEDIDO_STATUS", Source = "IdPedidoStatusItem", Target = "ID_PEDIDO_STATUS", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_STATUS", RelationPropertyName = "GALRALIO_PEDIDO_STATUS1" });
		   // Anything the base placed in the list stays in its original order. A newly created
		   // entry, if there was one, sits at the end.
		   return entityList;
		}
    
		// Returns the whole code-to-text dictionary for the LX_STATUS_GALRALIO_PEDIDO domain. The
		// name getter below looks up a single key in it, and the FunctionalPoint metadata of that
		// property names a ComboBox as its control.
		public Dictionary<string, string> GetLxStatusGalralioPedidoValues() {
			return Domains.LX_STATUS_GALRALIO_PEDIDO.GetValues();
        }

        // This is computed from LxStatusGalralioPedido through the LX_STATUS_GALRALIO_PEDIDO domain. It is
        // excluded as a filter, so it cannot be used to narrow queries.
        [DataMember()]    		
        [Display(Name="Situação do Pedido", Description="", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        [Editable(false)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxStatusGalralioPedidoName
         {
            get 
            {
                // When the status is null, the domain is not consulted and the stored name is
                // reset to empty. A name left from an earlier status therefore does not survive.
                if (LxStatusGalralioPedido.IsNull())
                {
                    _lxStatusGalralioPedidoName = string.Empty ;
                    return _lxStatusGalralioPedidoName;
                }

                // The domain dictionary is fetched again on every read. Nothing is kept between
                // reads except the last name.
                var  lxStatusGalralioPedido = GetLxStatusGalralioPedidoValues() ;
                // Lookup is by text. The status is turned into a string with ToString, and an
                // entry is found only if the dictionary holds that exact key. For example, a
                // status whose ToString gives "2" does not find a key written "02".
                var  key = LxStatusGalralioPedido.ToString() ;
                // An unknown code gives an empty string instead of throwing, so a status missing
                // from the domain displays as blank.
                var  value = lxStatusGalralioPedido.ContainsKey(key) ? lxStatusGalralioPedido[key] : string.Empty ;

	            // The guard only skips a redundant assignment. Either way the field ends up equal
	            // to value, which is what gets returned.
	            if (value != _lxStatusGalralioPedidoName){
		            _lxStatusGalralioPedidoName = value ;
	            }

	            return _lxStatusGalralioPedidoName ;
             }
            // The stored name lasts only until the next read, because the getter always recomputes
            // it from LxStatusGalralioPedido. This property is not mapped to a column (its EdmKey is
            // empty), and the UI treats it as read-only.
            set { _lxStatusGalralioPedidoName = value ; }
        }
        #endregion
	}
}
