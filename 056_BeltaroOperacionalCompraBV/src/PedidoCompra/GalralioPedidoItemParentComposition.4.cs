/*
 * Defines part of an order-item entity: change-tracked properties, the mapping of its properties
 * onto database columns, and display names derived from coded values. Each tracked setter skips
 * equal values, then validates, raises a changing notice, writes its backing field and raises a
 * changed notice, in that order. CreateMetaDataMaps extends the list the base class builds, adding
 * column and foreign-key maps to one entry for the GALRALIO_PEDIDO_ITEM entity set. The two Name
 * properties read their code property and look it up in a table from the matching Get...Values
 * method. They cache the result in a backing field that their setters also write.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;
using Beltaro.Operacional.Compra.BV.Domains;

namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
    public partial class GalralioPedidoItemParentComposition : Entity
    {
        /// <summary>
        /// Linha is the only property in this file whose DataMember sets IsRequired = true, so a
        /// serialized form must carry it. As an XmlAttribute it is written as an attribute, not an
        /// element. Its FunctionalPoint string declares IsNull[false] and DefaultValue[2].
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "Linha", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null, AutoGenerateField = true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[2];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public System.Int32 Linha
        {
            get { return this._Linha; }
            set
            {
                // Assigning the value already held does nothing: no validation runs and no notice
                // fires. For example, with Linha at 5, setting 5 again leaves listeners untouched,
                // while setting 6 runs the full sequence below.
                if ((this._Linha != value))
                {
                    // Validation gets the incoming value before anything else happens. If it
                    // throws, neither notice fires and the field keeps its old value.
                    this.ValidateProperty("Linha", value);
                    // Listeners to the changing notice still see the old value, because the field
                    // is written only after it.
                    this.RaiseDataMemberChanging("Linha");
                    this._Linha = value;
                   // The changed notice comes after the write, so handlers that read Linha here
                   // get the new value.
                   this.RaiseDataMemberChanged("Linha");
                }
            }
        }

        /// <summary>
        /// The publication EdmKey derives this flag from the parent order: it is true when any line
        /// in GALRALIO_PEDIDO_ITEM_LISTA has a non-null ID_LOJA_SORTIMENTO_SKU.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "Remanejamento", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Description = "", GroupName = "", Name = "Gerado por Remanejamento", Order = 0, ResourceType = null, AutoGenerateField = true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.GALRALIO_PEDIDO_ITEM_LISTA.Count(f => f.ID_LOJA_SORTIMENTO_SKU <> null) > 0 ?  true : false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.GALRALIO_PEDIDO_ITEM_LISTA.Count(f => f.ID_LOJA_SORTIMENTO_SKU != null) > 0 ?  true : false")]
        public System.Boolean Remanejamento
        {
            get { return this._Remanejamento; }
            set
            {
                // The guard is the same as in Linha: setting true over true does nothing. Only a
                // real flip between false and true reaches validation and the notices.
                if ((this._Remanejamento != value))
                {
                    // Validation, changing notice, write and changed notice run in the same order
                    // as in Linha, so listeners see the old flag, then the new one.
                    this.ValidateProperty("Remanejamento", value);
                    this.RaiseDataMemberChanging("Remanejamento");
                    this._Remanejamento = value;
                   this.RaiseDataMemberChanged("Remanejamento");
                }
            }
        }

        /// <summary>
        /// The value is limited to 20 characters, and its publication key reads PEDIDO_NEOGRID from
        /// the parent GALRALIO_PEDIDO, not from the item row.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "PedidoNeogrid", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Description = "", GroupName = "", Name = "Nº Pedido do Neogrid", Order = 9, ResourceType = null, AutoGenerateField = true)]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.PEDIDO_NEOGRID];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.PEDIDO_NEOGRID")]
        public System.String PedidoNeogrid
        {
            get { return this._PedidoNeogrid; }
            set
            {
                // String != compares by value, not by reference, so assigning an equal string from
                // another source does nothing. Null and the empty string count as different, so
                // changing null to "" fires the notices.
                if ((this._PedidoNeogrid != value))
                {
                    this.ValidateProperty("PedidoNeogrid", value);
                    this.RaiseDataMemberChanging("PedidoNeogrid");
                    this._PedidoNeogrid = value;
                    // After this notice the field holds the value exactly as assigned. Nothing in
                    // this setter trims or shortens it.
                    this.RaiseDataMemberChanged("PedidoNeogrid");
                }
            }
        }

        /// <summary>
        /// Registers how this composition's properties map onto the GALRALIO_PEDIDO_ITEM table, on top
        /// of whatever the base class already returned. Every entry is added to the single
        /// GALRALIO_PEDIDO_ITEM metadata object, including the foreign keys that point at other entity
        /// sets.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list is both the starting point and the return value. Entries are added to
            // it in place, so whatever the base produced keeps its position.
            var tables = base.CreateMetaDataMaps();

            // The base maps may already contain an entry for GALRALIO_PEDIDO_ITEM. Reusing it keeps one
            // metadata object per entity set, so the property maps below extend it instead of
            // sitting in a second, competing entry.
            EdmEntityMetaData parentEdmEntityMetaData = tables.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.GALRALIO_PEDIDO_ITEM").FirstOrDefault();

            // FirstOrDefault yields null when no base entry carries exactly this qualified set
            // name. The string comparison is exact and case-sensitive.
            if (parentEdmEntityMetaData == null)
            {
                // The new entry sets CheckExistence to false and ties the set to the
                // Beltaro.Operacional.BM.GALRALIO_PEDIDO_ITEM type. It is appended to the list so
                // the maps below reach the caller.
                parentEdmEntityMetaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.GALRALIO_PEDIDO_ITEM), QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM" };
                tables.Add(parentEdmEntityMetaData);
            }

            // Source is the property name on the entity, and Target is the column in
            // GALRALIO_PEDIDO_ITEM. The maps are added again on every call, so calling this twice on
            // the same list leaves duplicate entries on a reused metadata object.
            parentEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO", Source = "QtdePedido", Target = "QTDE_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            // The ordinary column maps share one shape. EdmKey is the table name followed by the
            // column, and Target is that column. NoUpdatable is false, so the column can be
            // written, and IsKey and IsFK are false. A new column should follow this pattern, with
            // Source spelled exactly as the entity property.
            parentEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_ALTERAR", Source = "QtdeAlterar", Target = "QTDE_ALTERAR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            parentEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR", Source = "QtdeEntregar", Target = "QTDE_ENTREGAR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            parentEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA", Source = "QtdeCancelada", Target = "QTDE_CANCELADA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            // This is the only mapping marked IsKey. IdGalralioPedidoItem identifies the row, so
            // changing IsKey or Target here changes which row an update reaches.
            parentEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM", Source = "IdGalralioPedidoItem", Target = "ID_GALRALIO_PEDIDO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            // Each percentage column here and below is mapped on its own beside its value column,
            // such as PORC_DESCONTO_ITEM and VALOR_DESCONTO_ITEM. Nothing in this metadata links
            // the two.
            parentEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.PORC_DESCONTO_ITEM", Source = "PorcDescontoItem", Target = "PORC_DESCONTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            parentEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO", Source = "ValorPedidoBruto", Target = "VALOR_PEDIDO_BRUTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            // DATA_ENTREGA_LIMITE, DATA_ENTREGA_ORIGINAL and DATA_ENTREGA_PREVISTA are each mapped
            // separately and all are updatable. No map here holds one fixed while the others
            // change.
            parentEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE", Source = "DataEntregaLimite", Target = "DATA_ENTREGA_LIMITE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            parentEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR", Source = "NumItemFornecedor", Target = "NUM_ITEM_FORNECEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            parentEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.PORC_ACRESCIMO_ITEM", Source = "PorcAcrescimoItem", Target = "PORC_ACRESCIMO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            parentEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_DESCONTO_ITEM", Source = "ValorDescontoItem", Target = "VALOR_DESCONTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            parentEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO", Source = "PrecoUnitarioBruto", Target = "PRECO_UNITARIO_BRUTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            parentEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_ACRESCIMO_ITEM", Source = "ValorAcrescimoItem", Target = "VALOR_ACRESCIMO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            parentEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_LIQUIDO", Source = "ValorPedidoLiquido", Target = "VALOR_PEDIDO_LIQUIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            parentEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL", Source = "DataEntregaOriginal", Target = "DATA_ENTREGA_ORIGINAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            parentEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA", Source = "DataEntregaPrevista", Target = "DATA_ENTREGA_PREVISTA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            // Foreign-key entries carry the entity set and relation name of the referenced table,
            // not GALRALIO_PEDIDO_ITEM. EdmKey keeps the path from the item through the relation to the
            // column, such as GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.ID_SKU.
            parentEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            // The three RATEIO columns are plain item columns like the ones above.
            // RATEIO_DESCONTO_PEDIDO and RATEIO_ACRESCIMO_PEDIDO carry PEDIDO in their names, but
            // they are stored on the item row, not the parent.
            parentEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.RATEIO_DESCONTO_PEDIDO", Source = "RateioDescontoPedido", Target = "RATEIO_DESCONTO_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            parentEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.RATEIO_OUTRAS_DESPESAS", Source = "RateioOutrasDespesas", Target = "RATEIO_OUTRAS_DESPESAS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            parentEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.RATEIO_ACRESCIMO_PEDIDO", Source = "RateioAcrescimoPedido", Target = "RATEIO_ACRESCIMO_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            // This links the item to its parent GALRALIO_PEDIDO. The EdmKey paths of PedidoNeogrid and
            // Remanejamento above also go through the GALRALIO_PEDIDO relation.
            parentEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO", Source = "IdGalralioPedido", Target = "ID_GALRALIO_PEDIDO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO", RelationPropertyName = "GALRALIO_PEDIDO" });
            // The STK_DEPOSITO, GALRALIO_PEDIDO_STATUS, LNF_CONDICAO_PAGAMENTO and
            // LCF_OPERACAO_FINALIDADE maps follow the foreign-key shape, with TargetKeyName empty.
            // In each foreign-key map, QualifiedEntitySetName, RelationPropertyName and the middle
            // segment of EdmKey hold the same name, so a change to one should carry to the others.
            parentEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO", Source = "IdStkDeposito", Target = "ID_STK_DEPOSITO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO", RelationPropertyName = "STK_DEPOSITO" });
            parentEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS", Source = "IdPedidoStatus", Target = "ID_PEDIDO_STATUS", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_STATUS", RelationPropertyName = "GALRALIO_PEDIDO_STATUS" });
            parentEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO", Source = "IdCondicaoPagamento", Target = "ID_CONDICAO_PAGAMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            parentEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", Source = "IdOperacaoFinalidade", Target = "ID_OPERACAO_FINALIDADE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" });

            // The caller gets the same list the base returned. The item entry in it now holds the
            // 25 property maps this method added.
            return tables;
        }
        /// <summary>
        /// Unlike the tracked properties above, ChangeState has no equality check, validation or
        /// notification, so setting it never raises a changed notice. Its DataMember uses the
        /// default name, so it is serialized as ChangeState.
        /// </summary>
        [DataMember()]
        public string ChangeState
        {
            get { return this._changeState; }
            set { this._changeState = value; }
        }

        /// <summary>
        /// Returns the code-to-display-name table that LxStatusGalralioPedidoName looks up.
        /// </summary>
        public Dictionary<string, string> GetLxStatusGalralioPedidoValues()
        {
            return LX_STATUS_GALRALIO_PEDIDO.GetValues();
        }

        /// <summary>
        /// Its DataAnnotations mark it non-editable and its publication EdmKey is empty, so it maps
        /// to no column. Its value comes from the getter below, which derives it from
        /// LxStatusGalralioPedido.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = false, Name = "LxStatusGalralioPedidoName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Tipo de Status", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxStatusGalralioPedidoName
        {
            get
            {
                // With no code set, the cached name is cleared too, so a name left from an earlier
                // code, or set through the setter, does not survive this read.
                if (this.LxStatusGalralioPedido.IsNull())
                {
                    _lxStatusGalralioPedidoName = string.Empty;
                }
                else
                {
                    // The code's string form is the dictionary key. For example, with a table
                    // holding "A" mapped to "X", a code whose ToString() is "A" gives "X". A code
                    // giving "B" yields an empty name instead of a KeyNotFoundException.
                    var key = this.LxStatusGalralioPedido.ToString();
                    // The table is fetched again on every read, so whatever
                    // GetLxStatusGalralioPedidoValues returns at that moment decides the name.
                    var values = GetLxStatusGalralioPedidoValues();
                    var value = values.ContainsKey(key) ? values[key] : string.Empty;

                    // The backing field is only written when the name looked up differs from it.
                    // Either way the getter always returns the name derived from
                    // LxStatusGalralioPedido, so a value assigned through the setter survives only
                    // until the next read.
                    if (value != this._lxStatusGalralioPedidoName) this._lxStatusGalralioPedidoName = value;
                }
                return _lxStatusGalralioPedidoName;
            }
            set
            {
                // The setter writes only the cache and raises no notice. It does not change
                // LxStatusGalralioPedido, which is what the getter reads from.
                this._lxStatusGalralioPedidoName = value;
            }
        }

        /// <summary>
        /// Returns the code-to-name table that LxModalidadeFreteName looks up, just as
        /// GetLxStatusGalralioPedidoValues serves the status name.
        /// </summary>
        public Dictionary<string, string> GetLxModalidadeFreteValues()
        {
            return LX_MODALIDADE_FRETE.GetValues();
        }

        /// <summary>
        /// The attributes match LxStatusGalralioPedidoName: the property is non-editable, has no
        /// publication EdmKey, and shows Tipo de Frete as its display name.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = false, Name = "LxModalidadeFreteName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Tipo de Frete", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxModalidadeFreteName
        {
            get
            {
                // This mirrors LxStatusGalralioPedidoName. With no freight mode set, the name is reset
                // to empty.
                if (this.LxModalidadeFrete.IsNull())
                {
                    _lxModalidadeFreteName = string.Empty;
                }
                else
                {
                    // The lookup is the same as for the status name. For example, with a table
                    // holding "1" mapped to "X", a code whose ToString() is "1" gives "X", and an
                    // absent key gives an empty string.
                    var key = this.LxModalidadeFrete.ToString();
                    var values = GetLxModalidadeFreteValues();
                    var value = values.ContainsKey(key) ? values[key] : string.Empty;

                    // The field is written only when the name differs, but the getter returns the
                    // same looked-up name either way.
                    if (value != this._lxModalidadeFreteName) this._lxModalidadeFreteName = value;
                }
                return _lxModalidadeFreteName;
            }
            set
            {
                // As with the status name, this sets only the cache, and the next read recomputes
                // it from LxModalidadeFrete.
                this._lxModalidadeFreteName = value;
            }
        }

        /// <summary>
        /// Returns the code-to-name table for LX_TIPO_OPERACAO, built the same way as the two
        /// lookup methods above.
        /// </summary>
        public Dictionary<string, string> GetLxTipoOperacaoValues()
        {
            return LX_TIPO_OPERACAO.GetValues();
        }
    }
}
