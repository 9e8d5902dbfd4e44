/*
 * Presents one STK_ROMANEIO_ITEM row as a single read-only record, flattened together with columns
 * reached through its relations: product, origin and destination deposit, cost, the slip detail
 * list, and the parent STK_ROMANEIO with its branch, store, price table and origin slip. Each
 * property's BeltaroPublicationField EdmKey gives the dotted path from STK_ROMANEIO_ITEM to the
 * column it is read from. Its FunctionalPoint string tells the grid its control kind, lookup and
 * filter key. CreateMetaDataMaps registers only the key column against the STK_ROMANEIO_ITEM
 * entity set. GetFlatEntities hands the record back as a one-element list, and ResetDetails has
 * nothing to clear, because the class declares no child collections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.Romaneio
{
    /// <summary>
    /// The Romaneio screen's item together with its slip's fields, for the item grid, its Excel export and report (missing
    /// from the first commit; written like the module's RomaneioMovEstoque one): a read-only view over STK_ROMANEIO_ITEM
    /// that reads the slip's fields through STK_ROMANEIO. Its data contract keeps the item's name.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", IsUpdatable = false, PrimaryKeys = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Itens];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkRomaneioItem];ReadOnly[true];Entities[STK_ROMANEIO_ITEM:IdStkRomaneioItem];SubQueryInfo[];EdmEntityName[STK_ROMANEIO_ITEM];EntityRelations[STK_ROMANEIO(STK_ROMANEIO)#STK_DEPOSITO(STK_DEPOSITO)#STK_DEPOSITO1(STK_DEPOSITO)#STK_CUSTO(STK_CUSTO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#STK_ROMANEIO_DETALHE_LISTA(STK_ROMANEIO_DETALHE)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "StkRomaneioItem")]
    public class StkRomaneioItemParentComposition : Entity
    {
        /// <summary>
        /// Returns a new list whose only element is this instance, since the view carries no child
        /// entity collections to flatten alongside it. A caller that flattens a batch of these
        /// records gets one object per row. The method is virtual, so a subclass that adds children
        /// could override it to append them after this.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object>() { this };
        }

        /// <summary>
        /// Does nothing: the class keeps no detail lists, so there is no per-row child state to
        /// clear. Values from STK_ROMANEIO_DETALHE_LISTA arrive as plain scalar properties
        /// (IdStkRomaneioItemDetalhe through NumeroSerie), and this method leaves them untouched.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Extends the base mapping list with the key column of STK_ROMANEIO_ITEM so the framework
        /// can tie each record back to its row. Only IdStkRomaneioItem gets an entry from this
        /// method; no other property is added to the map here.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from whatever maps the Entity base builds, so entries it already holds
            // survive and this method only adds to them.
            List<EdmEntityMetaData> mapList = base.CreateMetaDataMaps();
            // Looks for an existing map by qualified set name. If the base list holds more than
            // one, FirstOrDefault takes the first, and the key entry below goes onto that one
            // only.
            EdmEntityMetaData map = mapList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_ITEM").FirstOrDefault();
            // When the base supplies no map for this set, one is created so the key entry below
            // has a map to go into. Without this branch, map.PropertiesMap would be dereferenced
            // on null.
            if (map == null)
            {
                // The new map points at the STK_ROMANEIO_ITEM entity type with CheckExistence set
                // to false. It is appended to the list so callers of this method see it in the
                // returned list.
                map = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO_ITEM), QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM" };
                mapList.Add(map);
            }
            // Pairs the Source property IdStkRomaneioItem with the Target column
            // ID_STK_ROMANEIO_ITEM, marked IsKey and not a foreign key. Its EdmKey matches the
            // class's PrimaryKeys value and the property's own EdmKey. The entry is added whether
            // the map was found or just created, so each call appends one more entry to the map it
            // finds.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", Source = "IdStkRomaneioItem", Target = "ID_STK_ROMANEIO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
            // Returns the same list the base produced, now holding this set's map with the key
            // entry.
            return mapList;
        }

        #region Properties

        /// <summary>
        /// The only [Key] of the view and the value the class-level FunctionalPoint names as
        /// TemporaryKeyName, so grid rows are told apart by this item id. It is also the one
        /// property CreateMetaDataMaps maps. It is typed long and flagged IsNull[false], so a
        /// default record carries 0, and EmitDefaultValue keeps that 0 in the serialized form.
        /// </summary>
        [DataMember(Name = "IdStkRomaneioItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [Editable(false)]
        [Display(Name = "Id do Item", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")]
        public long IdStkRomaneioItem { get; set; }

        /// <summary>
        /// The slip id, taken straight from the item's own ID_STK_ROMANEIO column rather than
        /// through the STK_ROMANEIO relation. The slip fields from NumeroRomaneio onward are read
        /// through that relation instead.
        /// </summary>
        [DataMember(Name = "IdStkRomaneio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Id do Romaneio", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO")]
        public long IdStkRomaneio { get; set; }

        /// <summary>
        /// Product id from the item row. It shares the LookUpPrdSkuProduto lookup with CodSku,
        /// DescSku and IndicaNumeroSerie, whose values come one hop away through PRD_SKU_PRODUTO.
        /// </summary>
        [DataMember(Name = "IdSku", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Id do Produto", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[false];ObjectClass[LookUpTextBox];LookUpName[LookUpPrdSkuProduto];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.ID_SKU")]
        public int IdSku { get; set; }

        /// <summary>
        /// Read through the PRD_SKU_PRODUTO relation named in the class's EntityRelations. It is
        /// typed string and flagged IsNull[true], so a record can carry null here while IdSku still
        /// holds a number.
        /// </summary>
        [DataMember(Name = "CodSku", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Código do Produto", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpPrdSkuProduto];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU")]
        public string CodSku { get; set; }

        /// <summary>
        /// Same path and lookup as CodSku but reads the DESC_SKU column; the grid shows it under
        /// the label Produto at position 4.
        /// </summary>
        [DataMember(Name = "DescSku", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Produto", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpPrdSkuProduto];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU")]
        public string DescSku { get; set; }

        /// <summary>
        /// A product flag read through PRD_SKU_PRODUTO, typed plain bool with IsNull[false], so an
        /// unset value reads as false. It shares the display name Número de Série with NumeroSerie,
        /// which is a different field: the string read from the detail list.
        /// </summary>
        [DataMember(Name = "IndicaNumeroSerie", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Número de Série", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[false];ObjectClass[LookUpTextBox];LookUpName[LookUpPrdSkuProduto];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE")]
        public bool IndicaNumeroSerie { get; set; }

        /// <summary>
        /// Deposit id from the item row, tied to LookUpStkDepositoOrigemItem. Its code and
        /// description below go through STK_DEPOSITO, the first of the two relations to the
        /// STK_DEPOSITO table listed in the class's EntityRelations.
        /// </summary>
        [DataMember(Name = "IdStkDeposito", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Id do Depósito", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[false];ObjectClass[LookUpTextBox];LookUpName[LookUpStkDepositoOrigemItem];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.ID_STK_DEPOSITO")]
        public int IdStkDeposito { get; set; }

        /// <summary>
        /// Read as STK_DEPOSITO.COD_DEPOSITO; it is a nullable string even though IdStkDeposito is
        /// a non-nullable int.
        /// </summary>
        [DataMember(Name = "CodDeposito", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Código do Depósito", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpStkDepositoOrigemItem];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.COD_DEPOSITO")]
        public string CodDeposito { get; set; }

        /// <summary>
        /// DESC_DEPOSITO by the same relation and lookup as CodDeposito, labeled Depósito.
        /// </summary>
        [DataMember(Name = "DescDeposito", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Depósito", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpStkDepositoOrigemItem];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.DESC_DEPOSITO")]
        public string DescDeposito { get; set; }

        /// <summary>
        /// Destination deposit id, typed int? and flagged IsNull[true], so unlike IdStkDeposito an
        /// item may carry none. Its code and description are read through STK_DEPOSITO1, the second
        /// relation to the same STK_DEPOSITO table, not through STK_DEPOSITO. This keeps the origin
        /// and destination columns apart.
        /// </summary>
        [DataMember(Name = "IdStkDepositoDestino", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Id do Depósito de Destino", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpStkDepositoDestinoItem];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_DEPOSITO_DESTINO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.ID_STK_DEPOSITO_DESTINO")]
        public int? IdStkDepositoDestino { get; set; }

        /// <summary>
        /// Same COD_DEPOSITO column as CodDeposito, but reached via STK_DEPOSITO1. Swapping the two
        /// relation names in an EdmKey would show the origin deposit's code under the destination's
        /// label.
        /// </summary>
        [DataMember(Name = "CodDepositoDestino", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Código do Depósito de Destino", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpStkDepositoDestinoItem];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO1.COD_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO1.COD_DEPOSITO")]
        public string CodDepositoDestino { get; set; }

        /// <summary>
        /// DESC_DEPOSITO through STK_DEPOSITO1, listed under LookUpStkDepositoDestinoItem like the
        /// two fields above.
        /// </summary>
        [DataMember(Name = "DescDepositoDestino", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Depósito de Destino", Description = "", Order = 11, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpStkDepositoDestinoItem];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO1.DESC_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO1.DESC_DEPOSITO")]
        public string DescDepositoDestino { get; set; }

        /// <summary>
        /// Cost id from the item row, typed long?, so an item may have none. The three cost values
        /// below are read through the STK_CUSTO relation and share its LookUpStkCusto lookup.
        /// </summary>
        [DataMember(Name = "IdStkCusto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Id do Custo", Description = "", Order = 12, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpStkCusto];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_CUSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.ID_STK_CUSTO")]
        public long? IdStkCusto { get; set; }

        /// <summary>
        /// A decimal? read from STK_CUSTO.CUSTO_GERENCIAL. Like every field in this class it is
        /// flagged IsMeasure[false], so the grid does not treat it as a measure.
        /// </summary>
        [DataMember(Name = "CustoGerencial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Custo Gerencial", Description = "", Order = 13, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpStkCusto];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL")]
        public decimal? CustoGerencial { get; set; }

        /// <summary>
        /// Read from STK_CUSTO.CUSTO_MEDIO, nullable like the other cost fields.
        /// </summary>
        [DataMember(Name = "CustoMedio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Custo Médio", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpStkCusto];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO")]
        public decimal? CustoMedio { get; set; }

        /// <summary>
        /// The third column read through STK_CUSTO, shown under the label Custo da Última Entrada
        /// at position 15.
        /// </summary>
        [DataMember(Name = "CustoUltimaEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Custo da Última Entrada", Description = "", Order = 15, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpStkCusto];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_ULTIMA_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_ULTIMA_ENTRADA")]
        public decimal? CustoUltimaEntrada { get; set; }

        /// <summary>
        /// Taken straight from the item row's LX_FATOR_STK_MOV_QTDE as a non-nullable int, shown in
        /// a plain TextBox with no lookup attached.
        /// </summary>
        [DataMember(Name = "LxFatorStkMovQtde", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Fator de Quantidade", Description = "", Order = 16, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE")]
        public int LxFatorStkMovQtde { get; set; }

        /// <summary>
        /// Paired with LxFatorStkMovQtde by display label (Fator de Valor against Fator de
        /// Quantidade). It is also a non-nullable int from the item row with a plain TextBox.
        /// </summary>
        [DataMember(Name = "LxFatorStkMovValor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Fator de Valor", Description = "", Order = 17, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR")]
        public int LxFatorStkMovValor { get; set; }

        /// <summary>
        /// Item quantity as a non-nullable decimal, so a default record shows 0 rather than an
        /// empty cell. The value fields that follow are nullable instead.
        /// </summary>
        [DataMember(Name = "QtdeRomaneioItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Quantidade", Description = "", Order = 18, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM")]
        public decimal QtdeRomaneioItem { get; set; }

        /// <summary>
        /// A decimal? read from VALOR_ROMANEIO_ITEM and flagged IsNull[true], so a consumer must
        /// allow null here, while QtdeRomaneioItem is a non-nullable decimal.
        /// </summary>
        [DataMember(Name = "ValorRomaneioItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Valor", Description = "", Order = 19, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM")]
        public decimal? ValorRomaneioItem { get; set; }

        /// <summary>
        /// Discount column of the item row, nullable like ValorRomaneioItem. This view only exposes
        /// the column; nothing in the class computes from it.
        /// </summary>
        [DataMember(Name = "ValorDescontoItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Desconto", Description = "", Order = 20, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM")]
        public decimal? ValorDescontoItem { get; set; }

        /// <summary>
        /// The Acréscimo column of the item row, nullable. As with the discount, the class derives
        /// no total from value, discount and this amount.
        /// </summary>
        [DataMember(Name = "ValorAcrescimoItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Acréscimo", Description = "", Order = 21, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM")]
        public decimal? ValorAcrescimoItem { get; set; }

        /// <summary>
        /// Read two hops away, through GALRALIO_PEDIDO_ITEM and then GALRALIO_PEDIDO, under the
        /// LookUpGalralioPedidoItem lookup. It is typed plain int with IsNull[false], so a record
        /// without that value carries 0 here.
        /// </summary>
        [DataMember(Name = "NumeroPedido", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Número do Pedido", Description = "", Order = 22, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[false];ObjectClass[LookUpTextBox];LookUpName[LookUpGalralioPedidoItem];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUMERO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUMERO_PEDIDO")]
        public int NumeroPedido { get; set; }

        /// <summary>
        /// Reads ID_STK_ROMANEIO_ITEM back through STK_ROMANEIO_DETALHE_LISTA, which the class's
        /// EntityRelations binds to STK_ROMANEIO_DETALHE. It is typed long?, so it can be null
        /// while IdStkRomaneioItem, read from the item itself, cannot. This field and the next six
        /// all come through that same relation.
        /// </summary>
        [DataMember(Name = "IdStkRomaneioItemDetalhe", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Id do Detalhe", Description = "", Order = 23, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.ID_STK_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.ID_STK_ROMANEIO_ITEM")]
        public long? IdStkRomaneioItemDetalhe { get; set; }

        /// <summary>
        /// Lote id from the detail list, an int? shown in a plain TextBox with no lookup name,
        /// unlike the product and deposit ids.
        /// </summary>
        [DataMember(Name = "IdStkLote", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Id do Lote", Description = "", Order = 24, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.ID_STK_LOTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.ID_STK_LOTE")]
        public int? IdStkLote { get; set; }

        /// <summary>
        /// Goes one hop further than IdStkLote: through the detail list's STK_LOTE relation to
        /// COD_STK_LOTE.
        /// </summary>
        [DataMember(Name = "CodStkLote", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Código do Lote", Description = "", Order = 25, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.COD_STK_LOTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.COD_STK_LOTE")]
        public string CodStkLote { get; set; }

        /// <summary>
        /// DESC_STK_LOTE by the same path as CodStkLote, shown under the label Lote.
        /// </summary>
        [DataMember(Name = "DescStkLote", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Lote", Description = "", Order = 26, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.DESC_STK_LOTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.DESC_STK_LOTE")]
        public string DescStkLote { get; set; }

        /// <summary>
        /// Location id from the detail list, nullable. Only its description is read further,
        /// through STK_LOCALIZACAO; no location code is exposed.
        /// </summary>
        [DataMember(Name = "IdStkLocalizacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Id da Localização", Description = "", Order = 27, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.ID_STK_LOCALIZACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.ID_STK_LOCALIZACAO")]
        public int? IdStkLocalizacao { get; set; }

        /// <summary>
        /// Read via STK_ROMANEIO_DETALHE_LISTA.STK_LOCALIZACAO as a nullable string.
        /// </summary>
        [DataMember(Name = "DescLocalizacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Localização", Description = "", Order = 28, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOCALIZACAO.DESC_LOCALIZACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOCALIZACAO.DESC_LOCALIZACAO")]
        public string DescLocalizacao { get; set; }

        /// <summary>
        /// The serial number string stored on the detail list. It is not the product's
        /// IndicaNumeroSerie flag, which shares its display name.
        /// </summary>
        [DataMember(Name = "NumeroSerie", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Número de Série", Description = "", Order = 29, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.NUMERO_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.NUMERO_SERIE")]
        public string NumeroSerie { get; set; }

        /// <summary>
        /// First of the slip's fields read through the STK_ROMANEIO relation; from here on every
        /// EdmKey starts with STK_ROMANEIO_ITEM.STK_ROMANEIO. It is typed plain int, so it holds 0
        /// when nothing is loaded.
        /// </summary>
        [DataMember(Name = "NumeroRomaneio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Número do Romaneio", Description = "", Order = 30, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.NUMERO_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.NUMERO_ROMANEIO")]
        public int NumeroRomaneio { get; set; }

        /// <summary>
        /// Slip date as a non-nullable DateTime, so an unset record holds DateTime.MinValue rather
        /// than null.
        /// </summary>
        [DataMember(Name = "DataRomaneio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Data do Romaneio", Description = "", Order = 31, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.DATA_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.DATA_ROMANEIO")]
        public DateTime DataRomaneio { get; set; }

        /// <summary>
        /// A second, separate non-nullable date from the slip, DATA_STK_MOV, shown after
        /// DataRomaneio. The two dates are not compared or combined anywhere in this class.
        /// </summary>
        [DataMember(Name = "DataStkMov", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Data do Movimento", Description = "", Order = 32, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.DATA_STK_MOV];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.DATA_STK_MOV")]
        public DateTime DataStkMov { get; set; }

        /// <summary>
        /// Slip status read as a raw int and shown in a plain TextBox; this class attaches no text
        /// to its values.
        /// </summary>
        [DataMember(Name = "LxStatusRomaneio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Status", Description = "", Order = 33, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_ROMANEIO")]
        public int LxStatusRomaneio { get; set; }

        /// <summary>
        /// Branch id on the slip. It shares the LookUpTbcFilial lookup with the code and name
        /// below, which go one hop further through TBC_FILIAL.
        /// </summary>
        [DataMember(Name = "IdFilialPfj", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Id da Filial", Description = "", Order = 34, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[false];ObjectClass[LookUpTextBox];LookUpName[LookUpTbcFilial];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_FILIAL_PFJ")]
        public int IdFilialPfj { get; set; }

        /// <summary>
        /// Nullable string read from STK_ROMANEIO.TBC_FILIAL.CODIGO_FILIAL.
        /// </summary>
        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Código da Filial", Description = "", Order = 35, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpTbcFilial];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.CODIGO_FILIAL")]
        public string CodigoFilial { get; set; }

        /// <summary>
        /// NOME_FILIAL by the same path as CodigoFilial, labeled Filial.
        /// </summary>
        [DataMember(Name = "NomeFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Filial", Description = "", Order = 36, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpTbcFilial];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.NOME_FILIAL")]
        public string NomeFilial { get; set; }

        /// <summary>
        /// Read from the slip's own ID_GPECON column. IdGpeconLoja further down reads the column of
        /// the same name from the store, and nothing here ties the two values together.
        /// </summary>
        [DataMember(Name = "IdGpecon", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Código do Grupo Econômico", Description = "", Order = 37, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[false];ObjectClass[LookUpTextBox];LookUpName[LookUpTbcGrupoEconomico];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_GPECON")]
        public int IdGpecon { get; set; }

        /// <summary>
        /// Description reached via STK_ROMANEIO.TBC_GRUPO_ECONOMICO, so it follows IdGpecon, not
        /// IdGpeconLoja.
        /// </summary>
        [DataMember(Name = "DescGrupoEconomico", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Grupo Econômico", Description = "", Order = 38, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpTbcGrupoEconomico];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        public string DescGrupoEconomico { get; set; }

        /// <summary>
        /// Document type id from the slip, typed short, so only values from -32768 to 32767 fit.
        /// The acronym and description below come through MVD_DOCUMENTO_TIPO under the same lookup.
        /// </summary>
        [DataMember(Name = "IdDocumentoTipo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Código do Tipo de Documento", Description = "", Order = 39, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[false];ObjectClass[LookUpTextBox];LookUpName[LookUpMvdDocumentoTipo];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_DOCUMENTO_TIPO")]
        public short IdDocumentoTipo { get; set; }

        /// <summary>
        /// SIGLA_DOCUMENTO_TIPO read through MVD_DOCUMENTO_TIPO as a nullable string.
        /// </summary>
        [DataMember(Name = "SiglaDocumentoTipo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Sigla do Documento", Description = "", Order = 40, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpMvdDocumentoTipo];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
        public string SiglaDocumentoTipo { get; set; }

        /// <summary>
        /// DESC_DOCUMENTO_TIPO by the same relation, labeled Tipo de Documento.
        /// </summary>
        [DataMember(Name = "DescDocumentoTipo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Tipo de Documento", Description = "", Order = 41, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpMvdDocumentoTipo];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO")]
        public string DescDocumentoTipo { get; set; }

        /// <summary>
        /// Non-nullable int from the slip, tied to LookUpLcfOperacaoFinalidade. The description and
        /// LxTipoOperacao below are both read through LCF_OPERACAO_FINALIDADE.
        /// </summary>
        [DataMember(Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Código da Operação Finalidade", Description = "", Order = 42, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[false];ObjectClass[LookUpTextBox];LookUpName[LookUpLcfOperacaoFinalidade];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_OPERACAO_FINALIDADE")]
        public int IdOperacaoFinalidade { get; set; }

        /// <summary>
        /// DESC_OPERACAO_FINALIDADE through LCF_OPERACAO_FINALIDADE as a nullable string.
        /// </summary>
        [DataMember(Name = "DescOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Operação Finalidade", Description = "", Order = 43, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpLcfOperacaoFinalidade];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        public string DescOperacaoFinalidade { get; set; }

        /// <summary>
        /// Read from LCF_OPERACAO_FINALIDADE rather than from the slip itself. It is typed byte, so
        /// only 0 to 255 fit, and it shows in a plain TextBox with no lookup of its own.
        /// </summary>
        [DataMember(Name = "LxTipoOperacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Tipo de Operação", Description = "", Order = 44, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO")]
        public byte LxTipoOperacao { get; set; }

        /// <summary>
        /// Store id on the slip, an int? flagged IsNull[true]. This field and the next seven share
        /// LookUpLjvLoja, and all of them except this one read through LJV_LOJA.
        /// </summary>
        [DataMember(Name = "IdLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Id da Loja", Description = "", Order = 45, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpLjvLoja];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_LOJA")]
        public int? IdLoja { get; set; }

        /// <summary>
        /// COD_LOJA read through LJV_LOJA as a nullable string.
        /// </summary>
        [DataMember(Name = "CodLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Código da Loja", Description = "", Order = 46, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpLjvLoja];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.COD_LOJA")]
        public string CodLoja { get; set; }

        /// <summary>
        /// DESC_LOJA through LJV_LOJA, labeled Loja.
        /// </summary>
        [DataMember(Name = "DescLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Loja", Description = "", Order = 47, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpLjvLoja];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.DESC_LOJA")]
        public string DescLoja { get; set; }

        /// <summary>
        /// The store's own ID_GPECON, an int?. It and DescGrupoEconomicoLoja carry the same display
        /// name, Grupo Econômico da Loja, at positions 48 and 49.
        /// </summary>
        [DataMember(Name = "IdGpeconLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Grupo Econômico da Loja", Description = "", Order = 48, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpLjvLoja];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.ID_GPECON")]
        public int? IdGpeconLoja { get; set; }

        /// <summary>
        /// Three hops out: the slip, then LJV_LOJA, then TBC_GRUPO_ECONOMICO. This gives the
        /// store's group description rather than the slip's, which DescGrupoEconomico holds.
        /// </summary>
        [DataMember(Name = "DescGrupoEconomicoLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Grupo Econômico da Loja", Description = "", Order = 49, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpLjvLoja];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        public string DescGrupoEconomicoLoja { get; set; }

        /// <summary>
        /// The store's ID_LJV_CANAL_VENDA, a nullable id listed under the store lookup rather than
        /// one of its own.
        /// </summary>
        [DataMember(Name = "IdLjvCanalVenda", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Canal de Venda", Description = "", Order = 50, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpLjvLoja];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.ID_LJV_CANAL_VENDA")]
        public int? IdLjvCanalVenda { get; set; }

        /// <summary>
        /// The store's ID_BANDEIRA_REDE, a nullable id with no code or description read alongside
        /// it.
        /// </summary>
        [DataMember(Name = "IdBandeiraRede", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Bandeira", Description = "", Order = 51, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpLjvLoja];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.ID_BANDEIRA_REDE")]
        public int? IdBandeiraRede { get; set; }

        /// <summary>
        /// The store's INATIVO as bool?. The property named plain Inativo further down reads the
        /// price table's INATIVO instead, though both are labeled Inativo.
        /// </summary>
        [DataMember(Name = "InativoLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Inativo", Description = "", Order = 52, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpLjvLoja];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.INATIVO")]
        public bool? InativoLoja { get; set; }

        /// <summary>
        /// Price table id on the slip, an int?. The code, description and Inativo below reach
        /// PRD_TABELA_PRECO through the slip and share LookUpPrdTabelaPreco.
        /// </summary>
        [DataMember(Name = "IdTabPreco", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Id da Tabela de Preço", Description = "", Order = 53, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpPrdTabelaPreco];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_TAB_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_TAB_PRECO")]
        public int? IdTabPreco { get; set; }

        /// <summary>
        /// COD_TABELA_PRECO read through PRD_TABELA_PRECO as a nullable string.
        /// </summary>
        [DataMember(Name = "CodTabelaPreco", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Código da Tabela de Preço", Description = "", Order = 54, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpPrdTabelaPreco];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.PRD_TABELA_PRECO.COD_TABELA_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.PRD_TABELA_PRECO.COD_TABELA_PRECO")]
        public string CodTabelaPreco { get; set; }

        /// <summary>
        /// DESC_TABELA_PRECO by the same relation, labeled Tabela de Preço.
        /// </summary>
        [DataMember(Name = "DescTabelaPreco", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Tabela de Preço", Description = "", Order = 55, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpPrdTabelaPreco];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.PRD_TABELA_PRECO.DESC_TABELA_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.PRD_TABELA_PRECO.DESC_TABELA_PRECO")]
        public string DescTabelaPreco { get; set; }

        /// <summary>
        /// Despite the bare name, this is PRD_TABELA_PRECO.INATIVO, the price table's flag; the
        /// store's flag is InativoLoja.
        /// </summary>
        [DataMember(Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Inativo", Description = "", Order = 56, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpPrdTabelaPreco];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.PRD_TABELA_PRECO.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.PRD_TABELA_PRECO.INATIVO")]
        public bool? Inativo { get; set; }

        /// <summary>
        /// The slip's own ID_STK_ROMANEIO_ORIGEM, a long? matching the long type of IdStkRomaneio,
        /// with LookUpStkRomaneioOrigem attached.
        /// </summary>
        [DataMember(Name = "IdStkRomaneioOrigem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Id do Romaneio de Origem", Description = "", Order = 57, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpStkRomaneioOrigem];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO_ORIGEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO_ORIGEM")]
        public long? IdStkRomaneioOrigem { get; set; }

        /// <summary>
        /// Reads NUMERO_ROMANEIO a second time, now through STK_ROMANEIO1, a second relation from
        /// the slip. It is typed int? here, while NumeroRomaneio for the item's own slip is a plain
        /// int. Display Order ends at 58 here, closing the unbroken sequence that starts at 0 on
        /// IdStkRomaneioItem.
        /// </summary>
        [DataMember(Name = "NumeroRomaneioOrigem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Romaneio de Origem", Description = "", Order = 58, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpStkRomaneioOrigem];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO1.NUMERO_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO1.NUMERO_ROMANEIO")]
        public int? NumeroRomaneioOrigem { get; set; }

        #endregion
    }
}
