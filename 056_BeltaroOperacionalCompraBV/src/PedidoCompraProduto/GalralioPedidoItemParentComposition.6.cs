/*
 * Defines the purchase-order item entity's settable fields and the metadata that maps its
 * properties onto GALRALIO_PEDIDO_ITEM columns and related tables. Each mapped property's setter
 * follows one pattern: skip unchanged values, validate, raise a changing event, store, then raise
 * a changed event. CreateMetaDataMaps builds on the base class's list by finding or creating the
 * entry for the item entity set and appending one property map per column or foreign key. The
 * lookup members turn stored domain codes into display names by looking up their text form in the
 * table that the matching domain's GetValues returns.
 */
namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    using Beltaro.Operacional.Compra.BV.Domains;
    using System.ComponentModel.DataAnnotations;

    #region GalralioPedidoItemParentComposition

    public partial class GalralioPedidoItemParentComposition : Entity {

        #region Properties
        /// <summary>
        /// Because the DataMember is marked IsRequired, DataContractSerializer rejects a message
        /// that lacks a Linha element. EmitDefaultValue = true means Linha is written even when it
        /// is 0.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Linha", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[2];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public int Linha
        {
            get
            {
                return this._Linha;
            }
            set
            {
                // The setter does nothing when the new value equals the stored one. Assigning 3 to
                // a Linha that already holds 3 skips validation and raises no events.
                if ((this._Linha != value))
                {
                    // The order is validate, raise changing, store, raise changed. Listeners of
                    // the changing event therefore still read the old value, and listeners of the
                    // changed event read the new one. Moving the assignment above
                    // RaiseDataMemberChanging would break that.
                    ValidateProperty("Linha", value);
                    RaiseDataMemberChanging("Linha");
                    this._Linha = value;
                    RaiseDataMemberChanged("Linha");
                }
            }
        }

        /// <summary>
        /// Its EdmKey is written as a condition on the parent order: the count of its items whose
        /// ID_LOJA_SORTIMENTO_SKU is not null, compared with zero. For example, a parent with 3
        /// items, one of which has that column set, gives a count of 1, so the flag is true. With
        /// no such items it is false.
        /// </summary>
        [DataMember(Name = "Remanejamento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Gerado por Remanejamento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.GALRALIO_PEDIDO_ITEM_LISTA.Count(f => f.ID_LOJA_SORTIMENTO_SKU <> null) > 0 ?  true : false];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.GALRALIO_PEDIDO_ITEM_LISTA.Count(f => f.ID_LOJA_SORTIMENTO_SKU != null) > 0 ?  true : false")]
        public bool Remanejamento
        {
            get
            {
                return this._Remanejamento;
            }
            set
            {
                // The same unchanged-value guard as Linha applies. Setting false on a flag that is
                // already false raises no events.
                if ((this._Remanejamento != value))
                {
                    ValidateProperty("Remanejamento", value);
                    RaiseDataMemberChanging("Remanejamento");
                    this._Remanejamento = value;
                    RaiseDataMemberChanged("Remanejamento");
                }
            }
        }

        /// <summary>
        /// The length of the order number is limited to 20 characters by BeltaroStringLength. Its
        /// EdmKey reads the number from the parent order, GALRALIO_PEDIDO.PEDIDO_NEOGRID, not from the
        /// item row.
        /// </summary>
        [DataMember(Name = "PedidoNeogrid", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nº Pedido do Neogrid", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.PEDIDO_NEOGRID];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.PEDIDO_NEOGRID")]
        public string PedidoNeogrid
        {
            get
            {
                return this._PedidoNeogrid;
            }
            set
            {
                // For strings, != compares text, not references, so an equal string from another
                // instance does not fire events. Null and empty count as different values: setting
                // "" over null validates the value and raises both events.
                if ((this._PedidoNeogrid != value))
                {
                    ValidateProperty("PedidoNeogrid", value);
                    RaiseDataMemberChanging("PedidoNeogrid");
                    this._PedidoNeogrid = value;
                    RaiseDataMemberChanged("PedidoNeogrid");
                }
            }
        }

        /// <summary>
        /// This method starts from the list that the base class returns and looks for the entry
        /// whose QualifiedEntitySetName is exactly "BeltaroOperacional.GALRALIO_PEDIDO_ITEM". If
        /// there is none, it creates and appends one. It then adds every property map below to that
        /// entry and returns the same list, now holding the item entry.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData currentEntityMetaData;
            List<EdmEntityMetaData> mapsList = base.CreateMetaDataMaps();
            // The name match is exact and case-sensitive. If several entries share the name,
            // FirstOrDefault picks the first, so only that entry receives the maps below.
            currentEntityMetaData = mapsList.Where(e => ((e.QualifiedEntitySetName) == "BeltaroOperacional.GALRALIO_PEDIDO_ITEM")).FirstOrDefault();
            if ((currentEntityMetaData == null))
            {
                // The new entry is tied to the Beltaro.Operacional.BM.GALRALIO_PEDIDO_ITEM type,
                // with CheckExistence set to false.
                currentEntityMetaData = new EdmEntityMetaData {CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.GALRALIO_PEDIDO_ITEM), QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM"}
                ;
                // Adding the entry here is what puts it in the returned list. Without this step
                // the maps below would go on an object that the caller never sees.
                mapsList.Add(currentEntityMetaData);
            }
            // Each map pairs a Source property name on this class with a Target column, under an
            // EdmKey built as table.column. Plain columns like this one are not keys or foreign
            // keys, are updatable, and name the item set as their own QualifiedEntitySetName.
            // Renaming a property means changing its Source string here, because the link is made
            // by text.
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO", Source = "QtdePedido", Target = "QTDE_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM"}
            );
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_ALTERAR", Source = "QtdeAlterar", Target = "QTDE_ALTERAR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM"}
            );
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR", Source = "QtdeEntregar", Target = "QTDE_ENTREGAR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM"}
            );
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA", Source = "QtdeCancelada", Target = "QTDE_CANCELADA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM"}
            );
            // This is the only map flagged IsKey, so ID_GALRALIO_PEDIDO_ITEM alone identifies the row.
            // Removing the flag or flagging another column changes how the row is matched on save.
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM", Source = "IdGalralioPedidoItem", Target = "ID_GALRALIO_PEDIDO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM"}
            );
            // The two percentage columns, PORC_DESCONTO_ITEM here and PORC_ACRESCIMO_ITEM below,
            // are mapped as plain updatable columns, alongside the value columns
            // VALOR_DESCONTO_ITEM and VALOR_ACRESCIMO_ITEM.
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "GALRALIO_PEDIDO_ITEM.PORC_DESCONTO_ITEM", Source = "PorcDescontoItem", Target = "PORC_DESCONTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM"}
            );
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO", Source = "ValorPedidoBruto", Target = "VALOR_PEDIDO_BRUTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM"}
            );
            // DATA_ENTREGA_LIMITE is one of three delivery-date columns. DATA_ENTREGA_ORIGINAL and
            // DATA_ENTREGA_PREVISTA are mapped further down, each with its own Source property.
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE", Source = "DataEntregaLimite", Target = "DATA_ENTREGA_LIMITE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM"}
            );
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR", Source = "NumItemFornecedor", Target = "NUM_ITEM_FORNECEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM"}
            );
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "GALRALIO_PEDIDO_ITEM.PORC_ACRESCIMO_ITEM", Source = "PorcAcrescimoItem", Target = "PORC_ACRESCIMO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM"}
            );
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_DESCONTO_ITEM", Source = "ValorDescontoItem", Target = "VALOR_DESCONTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM"}
            );
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO", Source = "PrecoUnitarioBruto", Target = "PRECO_UNITARIO_BRUTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM"}
            );
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_ACRESCIMO_ITEM", Source = "ValorAcrescimoItem", Target = "VALOR_ACRESCIMO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM"}
            );
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_LIQUIDO", Source = "ValorPedidoLiquido", Target = "VALOR_PEDIDO_LIQUIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM"}
            );
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL", Source = "DataEntregaOriginal", Target = "DATA_ENTREGA_ORIGINAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM"}
            );
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA", Source = "DataEntregaPrevista", Target = "DATA_ENTREGA_PREVISTA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM"}
            );
            // Foreign-key maps differ from plain ones. The EdmKey runs through the related table
            // (item, then PRD_SKU_PRODUTO, then ID_SKU), IsFK is true, TargetKeyName is empty, and
            // QualifiedEntitySetName and RelationPropertyName name the related entity instead of
            // the item.
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO"}
            );
            // The three RATEIO_ columns are mapped as ordinary updatable columns of the item:
            // order discount, other expenses and order surcharge.
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "GALRALIO_PEDIDO_ITEM.RATEIO_DESCONTO_PEDIDO", Source = "RateioDescontoPedido", Target = "RATEIO_DESCONTO_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM"}
            );
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "GALRALIO_PEDIDO_ITEM.RATEIO_OUTRAS_DESPESAS", Source = "RateioOutrasDespesas", Target = "RATEIO_OUTRAS_DESPESAS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM"}
            );
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "GALRALIO_PEDIDO_ITEM.RATEIO_ACRESCIMO_PEDIDO", Source = "RateioAcrescimoPedido", Target = "RATEIO_ACRESCIMO_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM"}
            );
            // Links the item to its parent order through ID_GALRALIO_PEDIDO. The EdmKey of
            // PedidoNeogrid reads through this same GALRALIO_PEDIDO relation.
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO", Source = "IdGalralioPedido", Target = "ID_GALRALIO_PEDIDO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO", RelationPropertyName = "GALRALIO_PEDIDO"}
            );
            // A foreign key to STK_DEPOSITO through ID_STK_DEPOSITO, shaped like the SKU map.
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO", Source = "IdStkDeposito", Target = "ID_STK_DEPOSITO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO", RelationPropertyName = "STK_DEPOSITO"}
            );
            // A foreign key to GALRALIO_PEDIDO_STATUS through ID_PEDIDO_STATUS, mapped from the
            // IdPedidoStatus property.
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS", Source = "IdPedidoStatus", Target = "ID_PEDIDO_STATUS", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_STATUS", RelationPropertyName = "GALRALIO_PEDIDO_STATUS"}
            );
            // A foreign key to LNF_CONDICAO_PAGAMENTO through ID_CONDICAO_PAGAMENTO.
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO", Source = "IdCondicaoPagamento", Target = "ID_CONDICAO_PAGAMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO"}
            );
            // A foreign key to LCF_OPERACAO_FINALIDADE through ID_OPERACAO_FINALIDADE. It is the
            // last map appended, so the entry's PropertiesMap ends with it.
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", Source = "IdOperacaoFinalidade", Target = "ID_OPERACAO_FINALIDADE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE"}
            );
            // This returns the base list itself, not a copy. Any entries the base class put in it
            // come back unchanged, except the item entry, which has gained the maps above.
            return mapsList;
        }
        #endregion

        #region Additional Properties
        /// <summary>
        /// ChangeState is serialized under its own name, because DataMember has no arguments. Its
        /// setter stores the value directly, with no validation and no changing or changed events.
        /// It also has no entry in CreateMetaDataMaps, so nothing maps it to a column.
        /// </summary>
        [DataMember()]
        public string ChangeState
        {
            get
            {
                return this._changeState;
            }
            set
            {
                this._changeState = value;
            }
        }
        #endregion

        #region Methods /Lookup
        /// <summary>
        /// Returns the code-to-name table of the status domain. LxStatusGalralioPedidoName searches its
        /// keys with the status value turned into text.
        /// </summary>
        public Dictionary<string, string> GetLxStatusGalralioPedidoValues()
        {
            return LX_STATUS_GALRALIO_PEDIDO.GetValues();
        }

        [DataMember(IsRequired = false, Name = "LxStatusGalralioPedidoName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Tipo de Status", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxStatusGalralioPedidoName
        {
            get
            {
                // When IsNull reports that the status has no value, the name is forced to an empty
                // string, whatever was stored before.
                if (this.LxStatusGalralioPedido.IsNull())
                {
                    this._lxStatusGalralioPedidoName = string.Empty;
                }
                else
                {
                    // The status is turned into text with ToString, and that text is the key
                    // looked up in the domain table. For example, a status whose text is "2" is
                    // found only if the table has the key "2".
                    string value = this.LxStatusGalralioPedido.ToString();
                    var TempdKeyValue = this.GetLxStatusGalralioPedidoValues();
                    // The ContainsKey check makes an unknown code yield an empty string instead of
                    // throwing KeyNotFoundException from the indexer.
                    var TempdValue = TempdKeyValue.ContainsKey(value) ? TempdKeyValue[value] : string.Empty;
                    // The inequality test only skips a redundant assignment. Either way, the field
                    // ends up equal to the looked-up name.
                    if (TempdValue != this._lxStatusGalralioPedidoName)
                        this._lxStatusGalralioPedidoName = TempdValue;
                }
                // The name is recomputed from the status on every read, so it follows status
                // changes without any event.
                return this._lxStatusGalralioPedidoName;
            }
            set
            {
                // Whatever the setter stores lasts only until the next read: the getter overwrites
                // the field with the empty string or the looked-up name. Setting a name therefore
                // never changes the status and never survives a get.
                this._lxStatusGalralioPedidoName = value;
            }
        }

        /// <summary>
        /// This returns the code-to-name table of the freight domain from
        /// LX_MODALIDADE_FRETE.GetValues. LxModalidadeFreteName looks up the text form of
        /// LxModalidadeFrete in its keys.
        /// </summary>
        public Dictionary<string, string> GetLxModalidadeFreteValues()
        {
            return LX_MODALIDADE_FRETE.GetValues();
        }

        [DataMember(IsRequired = false, Name = "LxModalidadeFreteName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Tipo de Frete", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxModalidadeFreteName
        {
            get
            {
                // This follows the same pattern as the status name: no value gives an empty
                // string, and otherwise the name is whatever the freight table holds for the
                // code's text.
                if (this.LxModalidadeFrete.IsNull())
                {
                    this._lxModalidadeFreteName = string.Empty;
                }
                else
                {
                    string value = this.LxModalidadeFrete.ToString();
                    var TempdKeyValue = this.GetLxModalidadeFreteValues();
                    // An unknown freight code gives an empty name instead of an exception, because
                    // ContainsKey is checked before the indexer is used.
                    var TempdValue = TempdKeyValue.ContainsKey(value) ? TempdKeyValue[value] : string.Empty;
                    if (TempdValue != this._lxModalidadeFreteName)
                        this._lxModalidadeFreteName = TempdValue;
                }
                // The freight name is rebuilt on every read, so it always reflects the current
                // LxModalidadeFrete.
                return this._lxModalidadeFreteName;
            }
            set
            {
                // As with the status name, a value assigned here is replaced on the next read by
                // the getter's lookup.
                this._lxModalidadeFreteName = value;
            }
        }

        /// <summary>
        /// This returns the code-to-name table of the operation-type domain from
        /// LX_TIPO_OPERACAO.GetValues, in the same shape as the status and freight tables: text
        /// codes mapped to names.
        /// </summary>
        public Dictionary<string, string> GetLxTipoOperacaoValues()
        {
            return LX_TIPO_OPERACAO.GetValues();
        }
        #endregion

    }
    #endregion
}
