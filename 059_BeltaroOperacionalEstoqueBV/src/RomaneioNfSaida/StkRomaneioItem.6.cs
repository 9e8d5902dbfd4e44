/*
 * Adds to the StkRomaneioItem entity three nullable decimal value fields, a parent navigation
 * property and a child collection, the metadata map that links entity property names to columns of
 * STK_ROMANEIO_ITEM and STK_ROMANEIO_DETALHE, and two read-only display names for factor codes.
 * The scalar setters follow one sequence: compare, validate, raise changing, assign, raise
 * changed. CreateMetaDataMaps takes the base class's list, finds or creates the entry for each
 * table, and appends property maps to it. The two *Name properties look up their code in the
 * LX_FATOR_STK_MOV domain on every read. OnSavedChanges is an empty hook that MetadataSaveChanges
 * can call after saving.
 */
using System;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Linq;
using Beltaro.Data;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Xml;
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
	///<summary>
	///Classe que estende a funcionalidade da entidade StkRomaneioItem<para></para>
	///</summary>
	public partial class StkRomaneioItem : global::Beltaro.Data.Entity
	{

		#region Propriedades        
        /// <summary>
        /// Obtém ou define a propriedade ValorAcrescimoItem<para></para>
        /// Está propriedade está relacionada ao campo STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM<para></para>
        /// A propriedade apresenta as seguintes características<para></para>
        /// Descrição: [];  EditableAttribute.AllowEdit  = [True];  DisplayAttribute.Name = [Valor de Acréscimo];  DisplayAttribute.Description = [];  DisplayAttribute.Order = [8];  DisplayAttribute.AutoGenerateField = [True];  DisplayAttribute.GroupName = [];  Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM];IsMeasure[false]
        /// </summary>
        [DataMember(Name = "ValorAcrescimoItem", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Valor de Acréscimo", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo ="", EdmKey = "STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM")]
		public System.Nullable<decimal> ValorAcrescimoItem
		{
			// Returns the backing field unchanged and applies no default, so null means the value
			// was never set or was cleared.
			get
			{
				return _ValorAcrescimoItem;
			}
			set
			{
				// This is the lifted nullable comparison. null against null counts as equal, so
				// nothing happens. null against 0 counts as different, so setting 0 on an unset
				// field still validates and raises both events. Assigning the current value again
				// raises no events.
				if ((_ValorAcrescimoItem != value))
                {
                    // Validation runs before any event or assignment. If ValidateProperty throws,
                    // the field keeps its old value and no change notifications go out.
                    ValidateProperty("ValorAcrescimoItem", value);
                    // Changing is raised before the assignment, so its listeners can still read
                    // the old value. Changed is raised after it, so its listeners see the new
                    // value.
                    RaiseDataMemberChanging("ValorAcrescimoItem");
                    _ValorAcrescimoItem = value;
                    RaiseDataMemberChanged("ValorAcrescimoItem");
                }
			}
		}
        /// <summary>
        /// Obtém ou define a propriedade ValorDescontoItem<para></para>
        /// Está propriedade está relacionada ao campo STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM<para></para>
        /// A propriedade apresenta as seguintes características<para></para>
        /// Descrição: [];  EditableAttribute.AllowEdit  = [True];  DisplayAttribute.Name = [Valor de Desconto];  DisplayAttribute.Description = [];  DisplayAttribute.Order = [9];  DisplayAttribute.AutoGenerateField = [True];  DisplayAttribute.GroupName = [];  Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM];IsMeasure[false]
        /// </summary>
        [DataMember(Name = "ValorDescontoItem", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Valor de Desconto", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo ="", EdmKey = "STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM")]
		public System.Nullable<decimal> ValorDescontoItem
		{
			// Plain read of the backing field. Null means no discount is set.
			get
			{
				return _ValorDescontoItem;
			}
			set
			{
				// Uses the same nullable comparison and validate, changing, assign, changed
				// sequence as ValorAcrescimoItem. Setting 0 where the value was null counts as a
				// change.
				if ((_ValorDescontoItem != value))
                {
                    ValidateProperty("ValorDescontoItem", value);
                    RaiseDataMemberChanging("ValorDescontoItem");
                    _ValorDescontoItem = value;
                    RaiseDataMemberChanged("ValorDescontoItem");
                }
			}
		}
        /// <summary>
        /// Obtém ou define a propriedade ValorRomaneioItem<para></para>
        /// Está propriedade está relacionada ao campo STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM<para></para>
        /// A propriedade apresenta as seguintes características<para></para>
        /// Descrição: [];  EditableAttribute.AllowEdit  = [True];  DisplayAttribute.Name = [Valor Total];  DisplayAttribute.Description = [];  DisplayAttribute.Order = [5];  DisplayAttribute.AutoGenerateField = [True];  DisplayAttribute.GroupName = [];  Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM];IsMeasure[false]
        /// </summary>
        [DataMember(Name = "ValorRomaneioItem", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Valor Total", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo ="", EdmKey = "STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM")]
		public System.Nullable<decimal> ValorRomaneioItem
		{
			// Plain read of the backing field. This class does not compute the value from
			// quantity, discount or surcharge; it is only stored and mapped to
			// VALOR_ROMANEIO_ITEM.
			get
			{
				return _ValorRomaneioItem;
			}
			set
			{
				// Same guarded sequence as the other two value properties, so an unchanged value
				// neither validates nor raises events.
				if ((_ValorRomaneioItem != value))
                {
                    ValidateProperty("ValorRomaneioItem", value);
                    RaiseDataMemberChanging("ValorRomaneioItem");
                    _ValorRomaneioItem = value;
                    RaiseDataMemberChanged("ValorRomaneioItem");
                }
			}
		}
            
            #region Propriedades de Navegação

        /// <summary>
        /// Obtém ou define a propriedade StkRomaneio
        /// <para>Obtem ou define o(a) StkRomaneio.</para>
        /// </summary>
        [DataMember(Name = "StkRomaneio", EmitDefaultValue = true), XmlAttribute, IncludeAttribute, XmlIgnore, SoapIgnore, Association("FK_StkRomaneio_StkRomaneioItem", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey = true), Display(AutoGenerateField = false)]
        public global::Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneio StkRomaneio
		{
			// Returns the associated parent. The Association attribute links this item's
			// IdStkRomaneio to the parent's IdStkRomaneio and marks this side as holding the
			// foreign key.
			get
			{
				return _StkRomaneio;
			}
			set
			{
				// Unlike the scalar setters, this one skips ValidateProperty and the
				// Changing/Changed pair and raises only RaisePropertyChanged. Nothing validates
				// the assigned reference, and IdStkRomaneio is not updated here.
				if ((_StkRomaneio != value))
				{
					_StkRomaneio = value;
					RaisePropertyChanged("StkRomaneio");
				}
			}
		}
        ///<summary>
        /// Obtém ou define lista de StkRomaneioItemRelacao<para></para>
        /// Propriedade que representa a lista para acesso aos registros da entidade<para></para>
        /// Estes registros estão ligados a esta classe através de uma relação de TABLE<para></para>
        ///</summary>
        [Include, XmlIgnore, XmlAttribute, SoapIgnore, Association("FK_StkRomaneioItem_StkRomaneioItemRelacao", "IdStkRomaneioItem", "IdStkRomaneioItem", IsForeignKey = false), Display(AutoGenerateField = false), Composition]
        [DataMember(Name = "StkRomaneioItemRelacaoList", EmitDefaultValue = true)]
        public global::System.Collections.Generic.IEnumerable<global::Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemRelacao> StkRomaneioItemRelacaoList
        {
            // Creates the list on first read, so the getter never returns null, even after the
            // setter has stored null.
            get
            {
                if ((_StkRomaneioItemRelacaoList == null))
                {
                    // The empty list is kept in the field, so later reads return the same instance
                    // and items added to it are retained.
                    _StkRomaneioItemRelacaoList = new global::System.Collections.Generic.List<global::Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemRelacao>();
                }
                return _StkRomaneioItemRelacaoList;
            }
            set
            {
                // The setter replaces the whole collection instead of merging items, and raises
                // RaisePropertyChanged only when the new collection differs from the current one.
                if ((_StkRomaneioItemRelacaoList != value))
                {
                    _StkRomaneioItemRelacaoList = value;
                    RaisePropertyChanged("StkRomaneioItemRelacaoList");
                }
            }
        }
    #endregion
            #endregion
		#region Relacionamento entre entidades
		/// <summary>
		/// Método utilizado para compor o relacionamento entre as entidades<para></para>
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base class's list, so entries it already holds are kept and this
			// method only adds to them.
			var ret = base.CreateMetaDataMaps();
			// Finds the entry for the item table by its qualified set name. If base already
			// created one, the properties below are merged into it instead of going into a second
			// entry for the same set.
			var entityStkRomaneioItem = ret
										.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_ITEM")
										.FirstOrDefault();

			if (entityStkRomaneioItem == null)
			{
				// Creates the entry only when base did not supply one, binding the set name to the
				// BM.STK_ROMANEIO_ITEM type with CheckExistence off.
				entityStkRomaneioItem = new EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO_ITEM),
					QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM"

				};
				ret.Add(entityStkRomaneioItem);
			}
			// Each map pairs Source, the entity property name, with Target, the column name, under
			// an EdmKey. For example, the EdmKey added for ValorAcrescimoItem,
			// "STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM", is the same string as that property's
			// BeltaroPublicationField EdmKey. Renaming a property or a column requires changing
			// both places.
			entityStkRomaneioItem.PropertiesMap.Add(
				new EdmEntityPropertydMap
				{
					EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM",
					Source = "QtdeRomaneioItem",
					Target = "QTDE_ROMANEIO_ITEM",
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM",
					RelationPropertyName = "STK_ROMANEIO_ITEM"
				});
			entityStkRomaneioItem.PropertiesMap.Add(
				new EdmEntityPropertydMap
				{
					EdmKey = "STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM",
					Source = "ValorDescontoItem",
					Target = "VALOR_DESCONTO_ITEM",
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM",
					RelationPropertyName = "STK_ROMANEIO_ITEM"
				});
			entityStkRomaneioItem.PropertiesMap.Add(
				new EdmEntityPropertydMap
				{
					EdmKey = "STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM",
					Source = "ValorRomaneioItem",
					Target = "VALOR_ROMANEIO_ITEM",
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM",
					RelationPropertyName = "STK_ROMANEIO_ITEM"
				});

			// This is the only item-table map flagged IsKey. ID_STK_ROMANEIO_ITEM is the key
			// column of the STK_ROMANEIO_ITEM entry.
			entityStkRomaneioItem.PropertiesMap.Add(
				new EdmEntityPropertydMap
				{
					EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM",
					Source = "IdStkRomaneioItem",
					Target = "ID_STK_ROMANEIO_ITEM",
					TargetKeyName = "",
					NoUpdatable = false,
					IsKey = true,
					IsFK = false,
					QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM",
					RelationPropertyName = "STK_ROMANEIO_ITEM"
				});
			entityStkRomaneioItem.PropertiesMap.Add(
				new EdmEntityPropertydMap
				{
					EdmKey = "STK_ROMANEIO_ITEM.INDICA_CONSUMO_FINAL",
					Source = "IndicaConsumoFinal",
					Target = "INDICA_CONSUMO_FINAL",
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM",
					RelationPropertyName = "STK_ROMANEIO_ITEM"
				});
			entityStkRomaneioItem.PropertiesMap.Add(
				new EdmEntityPropertydMap
				{
					EdmKey = "STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM",
					Source = "ValorAcrescimoItem",
					Target = "VALOR_ACRESCIMO_ITEM",
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM",
					RelationPropertyName = "STK_ROMANEIO_ITEM"
				});
			// The two factor codes, quantity here and value below, map to their own columns. Their
			// display names are resolved from these codes further down.
			entityStkRomaneioItem.PropertiesMap.Add(
				new EdmEntityPropertydMap
				{
					EdmKey = "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE",
					Source = "LxFatorStkMovQtde",
					Target = "LX_FATOR_STK_MOV_QTDE",
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM",
					RelationPropertyName = "STK_ROMANEIO_ITEM"
				});

			// Foreign-key maps use a three-part EdmKey (table, relation, column). Their
			// QualifiedEntitySetName names the related set, here PRD_SKU_PRODUTO, not
			// STK_ROMANEIO_ITEM, and RelationPropertyName names the relation.
			entityStkRomaneioItem.PropertiesMap.Add(
				new EdmEntityPropertydMap
				{
					EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU",
					Source = "IdSku",
					Target = "ID_SKU",
					TargetKeyName = "",
					NoUpdatable = false,
					IsKey = false,
					IsFK = true,
					QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO",
					RelationPropertyName = "PRD_SKU_PRODUTO"
				});

			entityStkRomaneioItem.PropertiesMap.Add(
				new EdmEntityPropertydMap
				{
					EdmKey = "STK_ROMANEIO_ITEM.STK_CUSTO.ID_STK_CUSTO",
					Source = "IdStkCusto",
					Target = "ID_STK_CUSTO",
					TargetKeyName = "",
					NoUpdatable = false,
					IsKey = false,
					IsFK = true,
					QualifiedEntitySetName = "BeltaroOperacional.STK_CUSTO",
					RelationPropertyName = "STK_CUSTO"
				});
			entityStkRomaneioItem.PropertiesMap.Add(
				new EdmEntityPropertydMap
				{
					EdmKey = "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR",
					Source = "LxFatorStkMovValor",
					Target = "LX_FATOR_STK_MOV_VALOR",
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM",
					RelationPropertyName = "STK_ROMANEIO_ITEM"
				});

			// This map and the one for IdStkDepositoDestino both target column ID_STK_DEPOSITO in
			// set STK_DEPOSITO. Only their EdmKey segment and RelationPropertyName (STK_DEPOSITO
			// vs STK_DEPOSITO1) tell the origin and destination links apart.
			entityStkRomaneioItem.PropertiesMap.Add(
				new EdmEntityPropertydMap
				{
					EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO",
					Source = "IdStkDeposito",
					Target = "ID_STK_DEPOSITO",
					TargetKeyName = "",
					NoUpdatable = false,
					IsKey = false,
					IsFK = true,
					QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO",
					RelationPropertyName = "STK_DEPOSITO"
				});

			// Maps IdStkRomaneio to the parent set. It is the column side of the StkRomaneio
			// association declared on the navigation property above.
			entityStkRomaneioItem.PropertiesMap.Add(
				new EdmEntityPropertydMap
				{
					EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO",
					Source = "IdStkRomaneio",
					Target = "ID_STK_ROMANEIO",
					TargetKeyName = "",
					NoUpdatable = false,
					IsKey = false,
					IsFK = true,
					QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO",
					RelationPropertyName = "STK_ROMANEIO"
				});
entityStkRomaneioItem.PropertiesMap.Add(
				new EdmEntityPropertydMap
				{
					EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO",
					Source = "QtdeRomaneioItemRetornado",
					Target = "QTDE_ROMANEIO_ITEM_RETORNADO",
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM",
					RelationPropertyName = "STK_ROMANEIO_ITEM"
				});
			// This is the second link to STK_DEPOSITO. Its relation is named STK_DEPOSITO1, so it
			// does not collide with the link mapped from IdStkDeposito.
			entityStkRomaneioItem.PropertiesMap.Add(
				new EdmEntityPropertydMap
				{
					EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO1.ID_STK_DEPOSITO",
					Source = "IdStkDepositoDestino",
					Target = "ID_STK_DEPOSITO",
					TargetKeyName = "",
					NoUpdatable = false,
					IsKey = false,
					IsFK = true,
					QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO",
					RelationPropertyName = "STK_DEPOSITO1"
				});
			// This is the only map here with a non-empty TargetKeyName. It joins the item to its
			// detail rows on ID_STK_ROMANEIO_ITEM and is registered on the item entry. The same
			// EdmKey is registered again on the detail entry further down.
			entityStkRomaneioItem.PropertiesMap.Add(
				new EdmEntityPropertydMap
				{
					EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.ID_STK_ROMANEIO_ITEM",
					Source = "IdStkRomaneioItemDetalhe",
					Target = "ID_STK_ROMANEIO_ITEM",
					TargetKeyName = "ID_STK_ROMANEIO_ITEM",
					NoUpdatable = false,
					IsKey = false,
					IsFK = true,
					QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_DETALHE",
					RelationPropertyName = "STK_ROMANEIO_DETALHE_LISTA"
				});
			// Applies the same find-or-create step to the detail table, so detail properties join
			// any STK_ROMANEIO_DETALHE entry that base already supplied.
			var entityStkRomaneioDetalhe = ret
										.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_DETALHE")
										.FirstOrDefault();

			if (entityStkRomaneioDetalhe == null)
			{
				entityStkRomaneioDetalhe = new EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO_DETALHE),
					QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_DETALHE"

				};
				ret.Add(entityStkRomaneioDetalhe);
			}
			// Detail EdmKeys start with STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA, the path
			// from the item through the detail relation, while the set name is the detail table.
			entityStkRomaneioDetalhe.PropertiesMap.Add(
				new EdmEntityPropertydMap
				{
					EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.NUMERO_SERIE",
					Source = "NumeroSerie",
					Target = "NUMERO_SERIE",
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_DETALHE",
					RelationPropertyName = "STK_ROMANEIO_DETALHE_LISTA"
				});

			// This foreign key goes one level deeper: from the detail through STK_LOTE to the
			// lot's ID_STK_LOTE column.
			entityStkRomaneioDetalhe.PropertiesMap.Add(
				new EdmEntityPropertydMap
				{
					EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.ID_STK_LOTE",
					Source = "IdStkLote",
					Target = "ID_STK_LOTE",
					TargetKeyName = "",
					NoUpdatable = false,
					IsKey = false,
					IsFK = true,
					QualifiedEntitySetName = "BeltaroOperacional.STK_LOTE",
					RelationPropertyName = "STK_LOTE"
				});


			// Repeats the EdmKey, Source and Target of the item-side link, but on the detail
			// entry, with IsKey true and IsFK false. The item id is therefore treated as the key
			// column of the detail rows in this map.
			entityStkRomaneioDetalhe.PropertiesMap.Add(
				new EdmEntityPropertydMap
				{
					EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.ID_STK_ROMANEIO_ITEM",
					Source = "IdStkRomaneioItemDetalhe",
					Target = "ID_STK_ROMANEIO_ITEM",
					TargetKeyName = "",
					NoUpdatable = false,
					IsKey = true,
					IsFK = false,
					QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_DETALHE",
					RelationPropertyName = "STK_ROMANEIO_DETALHE_LISTA"
				});

			// Links each detail row to a location through ID_STK_LOCALIZACAO in the
			// STK_LOCALIZACAO set.
			entityStkRomaneioDetalhe.PropertiesMap.Add(
				new EdmEntityPropertydMap
				{
					EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOCALIZACAO.ID_STK_LOCALIZACAO",
					Source = "IdStkLocalizacao",
					Target = "ID_STK_LOCALIZACAO",
					TargetKeyName = "",
					NoUpdatable = false,
					IsKey = false,
					IsFK = true,
					QualifiedEntitySetName = "BeltaroOperacional.STK_LOCALIZACAO",
					RelationPropertyName = "STK_LOCALIZACAO"
				});
			// The returned list holds the base entries plus the item and detail entries, created
			// or extended above.
			return ret;
		}
		#endregion

		#region Domains

		#region LX_FATOR_STK_MOV

		/// <summary>
		/// Retorna os registros do domínio referente ao campo LxFatorStkMovQtde
		/// </summary>		
		public Dictionary<string, string> GetLxFatorStkMovQtdeValues()
		{
			// Both factor lookups return the same LX_FATOR_STK_MOV domain, so quantity and value
			// codes share one set of descriptions.
			return Beltaro.Operacional.Estoque.BV.Domains.LX_FATOR_STK_MOV.GetValues();
		}

		/// <summary>
		/// Obtém ou define a propriedade LxFatorStkMovQtdeName<para></para>
		/// Está propriedade está relacionada ao campo LX_FATOR_STK_MOV<para></para>
		/// Ela auxilia na exibição da propriedade LxFatorStkMovQtde na tela, utilizando o prefixo [CD]
		/// A propriedade apresenta as seguintes características<para></para>
		/// Descrição: [];  EditableAttribute.AllowEdit  = [False];  DisplayAttribute.Name = [Fator de Mov. de Qtde];  DisplayAttribute.Description = [];  DisplayAttribute.Order = [0];  DisplayAttribute.AutoGenerateField = [True];  DisplayAttribute.GroupName = [];  Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]
		/// </summary>
		[DataMember(
			IsRequired = false,
			Name = "LxFatorStkMovQtdeName",
			EmitDefaultValue = true),XmlAttribute, Editable(false), Display(Name = "Fator de Mov. de Qtde", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo ="", EdmKey="")] 
		public string LxFatorStkMovQtdeName
		{
			get
			{
                // When the code is null, the stored name is cleared to an empty string,
                // overwriting anything assigned through the setter.
                if (LxFatorStkMovQtde.IsNull())
                {
                    _lxFatorStkMovQtdeName = string.Empty;
                }
                else
                {
                    // The code is turned into a string because the domain dictionary is keyed by
                    // strings. A code whose string form is not a key produces an empty name, not a
                    // KeyNotFoundException.
                    string valor = this.LxFatorStkMovQtde.ToString();
                    // The domain is fetched again on every read of the name. Nothing is cached in
                    // this class.
                    var descricaoLxFatorStkMovQtdeColl = GetLxFatorStkMovQtdeValues();
                    string descricaoLxFatorStkMovQtdeValor = descricaoLxFatorStkMovQtdeColl.ContainsKey(valor) ? descricaoLxFatorStkMovQtdeColl[valor] : string.Empty;
                    // After the comparison, the field always ends up holding the looked-up
                    // description, so the getter's result depends only on the current code.
                    if (descricaoLxFatorStkMovQtdeValor != _lxFatorStkMovQtdeName)
                        _lxFatorStkMovQtdeName = descricaoLxFatorStkMovQtdeValor;
                }
				return _lxFatorStkMovQtdeName;

			}
			set
			{
				// Only the backing field is stored; LxFatorStkMovQtde does not change. Any
				// assigned text is replaced on the next read, by the looked-up description or by
				// empty when the code is null.
				_lxFatorStkMovQtdeName = value;
			}
		}
        #endregion
		#region LX_FATOR_STK_MOV

		/// <summary>
		/// Retorna os registros do domínio referente ao campo LxFatorStkMovValor
		/// </summary>		
		public Dictionary<string, string> GetLxFatorStkMovValorValues()
		{
			// Returns the same domain as the quantity lookup, since both codes use the
			// LX_FATOR_STK_MOV values.
			return Beltaro.Operacional.Estoque.BV.Domains.LX_FATOR_STK_MOV.GetValues();
		}

		/// <summary>
		/// Obtém ou define a propriedade LxFatorStkMovValorName<para></para>
		/// Está propriedade está relacionada ao campo LX_FATOR_STK_MOV<para></para>
		/// Ela auxilia na exibição da propriedade LxFatorStkMovValor na tela, utilizando o prefixo [CD]
		/// A propriedade apresenta as seguintes características<para></para>
		/// Descrição: [];  EditableAttribute.AllowEdit  = [False];  DisplayAttribute.Name = [Fator de Mov. de Valor];  DisplayAttribute.Description = [];  DisplayAttribute.Order = [0];  DisplayAttribute.AutoGenerateField = [True];  DisplayAttribute.GroupName = [];  Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]
		/// </summary>
		[DataMember(
			IsRequired = false,
			Name = "LxFatorStkMovValorName",
			EmitDefaultValue = true),XmlAttribute, Editable(false), Display(Name = "Fator de Mov. de Valor", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo ="", EdmKey="")] 
		public string LxFatorStkMovValorName
		{
			get
			{
                // A null value code clears the name to empty, as in the quantity variant.
                if (LxFatorStkMovValor.IsNull())
                {
                    _lxFatorStkMovValorName = string.Empty;
                }
                else
                {
                    // The code's string form is the lookup key. An unknown code produces an empty
                    // name instead of an exception.
                    string valor = this.LxFatorStkMovValor.ToString();
                    var descricaoLxFatorStkMovValorColl = GetLxFatorStkMovValorValues();
                    string descricaoLxFatorStkMovValorValor = descricaoLxFatorStkMovValorColl.ContainsKey(valor) ? descricaoLxFatorStkMovValorColl[valor] : string.Empty;
                    // As in the quantity variant, the field always takes the looked-up
                    // description, so a value set earlier through the setter is overwritten here.
                    if (descricaoLxFatorStkMovValorValor != _lxFatorStkMovValorName)
                        _lxFatorStkMovValorName = descricaoLxFatorStkMovValorValor;
                }
				return _lxFatorStkMovValorName;

			}
			set
			{
				// This only fills the backing field and leaves LxFatorStkMovValor unchanged. The
				// getter recomputes the name from that code on every read.
				_lxFatorStkMovValorName = value;
			}
		}
        #endregion
		
		#endregion


		/// <summary>
		/// Método para tratamento extra de revisões das entidades por ocasião do método MetadataSaveChanges no BV <para></para>
		/// </summary>
		/// <param name="context">Contexto do banco de dados BeltaroOperacional.STK_ROMANEIO_ITEM</param>
		/// <param name="changeOperation">Tipo de operação sendo efetuada</param>
		public void OnSavedChanges(RomaneioNfSaidaDomainService context, ChangeOperation changeOperation)
		{

		}
	}
}
