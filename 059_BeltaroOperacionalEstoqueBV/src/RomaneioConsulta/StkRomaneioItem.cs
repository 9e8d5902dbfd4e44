/*
 * Lists the slip query screen's items read-only. OnSearchingReplacement filters STK_ROMANEIO_ITEM
 * with a dynamic Where and projects each row into this class: the stock slip screen's item
 * columns, the lot, location and serial number of the item's detail row, the order number and a
 * unit price. The merchandise group and the six product attributes, each with a code, a text and a
 * definition, are filled with constants matching their filter data keys. Those fields exist for
 * the screen but carry nothing from the row. The slip's FillDetails asks the service for these
 * items by slip id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioConsulta
{
    /// <summary>
    /// An item of the slip query screen (missing from the first commit): the stock slip screen's item view, whose columns it
    /// shows, with the screen's merchandise group and product attribute filter fields (the constants their data keys read) and the replacement
    /// query its service reads the items through.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", IsUpdatable = false, PrimaryKeys = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Itens];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkRomaneioItem];ReadOnly[true];Entities[STK_ROMANEIO_ITEM:IdStkRomaneioItem|PRD_SKU_PRODUTO:IdSku|STK_DEPOSITO:IdStkDeposito|STK_DEPOSITO:IdStkDepositoDestino|STK_CUSTO:IdStkCusto];SubQueryInfo[Select 1 From #ParentAlias#.STK_ROMANEIO_ITEM_LISTA as #Alias#];EdmEntityName[STK_ROMANEIO_ITEM];EntityRelations[STK_ROMANEIO(STK_ROMANEIO)#STK_DEPOSITO(STK_DEPOSITO)#STK_DEPOSITO1(STK_DEPOSITO)#STK_CUSTO(STK_CUSTO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#GALRALIO_PEDIDO_ITEM(GALRALIO_PEDIDO_ITEM)#GALRALIO_PEDIDO(GALRALIO_PEDIDO)#STK_ROMANEIO_DETALHE_LISTA(STK_ROMANEIO_DETALHE)#STK_LOTE(STK_LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)];EdmParentEntityName[STK_ROMANEIO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "StkRomaneioItem")]
    public class StkRomaneioItem : Beltaro.Operacional.Estoque.BV.Romaneio.StkRomaneioItem
    {
        /// <summary>
        /// Calls the bool constructor with true, so a plain new item gets the base item's defaults.
        /// </summary>
        public StkRomaneioItem() : this(true)
        { }

        /// <summary>
        /// setDefaults is handed unchanged to the base stock slip item.
        /// </summary>
        public StkRomaneioItem(bool setDefaults) : base(setDefaults)
        { }

        /// <summary>The items whose rows match dynQuery (Entity SQL over STK_ROMANEIO_ITEM), as this screen's items.</summary>
        public static IQueryable<StkRomaneioItem> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // An empty dynQuery keeps every row and null parameters become none; the query stays
            // unexecuted, with Projection turned into the SELECT. In it, a missing SKU gives
            // IndicaNumeroSerie false, a missing order gives NumeroPedido 0, and no detail row
            // leaves IdStkRomaneioItemDetalhe null. PrecoUnitario divides value by quantity,
            // reading a quantity of 0 as 1, so 30 over 3 gives 10 and 30 over 0 gives 30.
            // PrecoUnitarioLido comes later in the initializer, so its setter then writes
            // ValorPorQuantidade's PrecoUnitario over that value.
            return context.STK_ROMANEIO_ITEM.Where(dynQuery.IsNullOrEmpty() ? "true" : dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray()).Select(Projection);
        }

        /// <summary>
        /// Every item, unfiltered, through the null handling of the overload above.
        /// </summary>
        public static IQueryable<StkRomaneioItem> OnSearchingReplacement(BeltaroOperacional context)
        {
            return OnSearchingReplacement(context, null, null, null);
        }

        // The stock slip screen's item columns; the attribute fields are the empty texts their data keys read.
        private static readonly System.Linq.Expressions.Expression<Func<STK_ROMANEIO_ITEM, StkRomaneioItem>> Projection = entity0 => new StkRomaneioItem
                {
                    IdStkRomaneioItem = entity0.ID_STK_ROMANEIO_ITEM,
                    IdStkRomaneio = entity0.ID_STK_ROMANEIO,
                    IdSku = entity0.ID_SKU,
                    CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU,
                    DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU,
                    IndicaNumeroSerie = (bool?)entity0.PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE ?? false,
                    IdStkDeposito = entity0.ID_STK_DEPOSITO,
                    CodDeposito = entity0.STK_DEPOSITO.COD_DEPOSITO,
                    DescDeposito = entity0.STK_DEPOSITO.DESC_DEPOSITO,
                    IdStkDepositoDestino = entity0.ID_STK_DEPOSITO_DESTINO,
                    CodDepositoDestino = entity0.STK_DEPOSITO1.COD_DEPOSITO,
                    DescDepositoDestino = entity0.STK_DEPOSITO1.DESC_DEPOSITO,
                    IdStkCusto = entity0.ID_STK_CUSTO,
                    CustoGerencial = entity0.STK_CUSTO.CUSTO_GERENCIAL,
                    CustoMedio = entity0.STK_CUSTO.CUSTO_MEDIO,
                    CustoUltimaEntrada = entity0.STK_CUSTO.CUSTO_ULTIMA_ENTRADA,
                    LxFatorStkMovQtde = entity0.LX_FATOR_STK_MOV_QTDE,
                    LxFatorStkMovValor = entity0.LX_FATOR_STK_MOV_VALOR,
                    QtdeRomaneioItem = entity0.QTDE_ROMANEIO_ITEM,
                    ValorRomaneioItem = entity0.VALOR_ROMANEIO_ITEM,
                    ValorDescontoItem = entity0.VALOR_DESCONTO_ITEM,
                    ValorAcrescimoItem = entity0.VALOR_ACRESCIMO_ITEM,
                    NumeroPedido = (int?)entity0.GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUMERO_PEDIDO ?? (int)0,
                    IdStkRomaneioItemDetalhe = (long?)entity0.STK_ROMANEIO_DETALHE_LISTA.ID_STK_ROMANEIO_ITEM,
                    IdStkLote = entity0.STK_ROMANEIO_DETALHE_LISTA.ID_STK_LOTE,
                    CodStkLote = entity0.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.COD_STK_LOTE,
                    DescStkLote = entity0.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.DESC_STK_LOTE,
                    IdStkLocalizacao = entity0.STK_ROMANEIO_DETALHE_LISTA.ID_STK_LOCALIZACAO,
                    DescLocalizacao = entity0.STK_ROMANEIO_DETALHE_LISTA.STK_LOCALIZACAO.DESC_LOCALIZACAO,
                    NumeroSerie = entity0.STK_ROMANEIO_DETALHE_LISTA.NUMERO_SERIE,
                    PrecoUnitario = entity0.VALOR_ROMANEIO_ITEM / (entity0.QTDE_ROMANEIO_ITEM == 0 ? 1 : entity0.QTDE_ROMANEIO_ITEM),
                    CodAtributo01 = "", CodAtributo02 = "", CodAtributo03 = "", CodAtributo04 = "", CodAtributo05 = "", CodAtributo06 = "",
                    DescAtributo01 = "", DescAtributo02 = "", DescAtributo03 = "", DescAtributo04 = "", DescAtributo05 = "", DescAtributo06 = "",
                    IdPrdGrupoMercadologico = 0,
                    DescAtributoDefinicao01 = "", DescAtributoDefinicao02 = "", DescAtributoDefinicao03 = "", DescAtributoDefinicao04 = "", DescAtributoDefinicao05 = "", DescAtributoDefinicao06 = "",
                    PrecoUnitarioLido = new ValorPorQuantidade { Valor = entity0.VALOR_ROMANEIO_ITEM, Quantidade = entity0.QTDE_ROMANEIO_ITEM },
                };
        /// <summary>Set by Projection, last: the unit price divided once the row is read (see ValorPorQuantidade).</summary>
        internal ValorPorQuantidade PrecoUnitarioLido { set { PrecoUnitario = value.PrecoUnitario; } }

        #region Properties

        /// <summary>
        /// Read as 0 through Projection, matching its FilterDataKey. The attributes make it a
        /// read-only lookup on LookUpPrdMercadologicoGrupo, kept out of the filter list, so it
        /// carries no value from the row.
        /// </summary>
        [DataMember(Name = "IdPrdGrupoMercadologico", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Grupo Mercadológico", Description = "", Order = 99, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[LookUp];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "LookUpPrdMercadologicoGrupo", EdmKey = "0")]
        public int? IdPrdGrupoMercadologico { get; set; }

        /// <summary>
        /// First of six attribute codes. Projection sets each code to an empty string, the same ''
        /// its EdmKey holds, and each is shown as a read-only text box kept out of filtering.
        /// </summary>
        [DataMember(Name = "CodAtributo01", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Código do Atributo 01", Description = "", Order = 99, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "''")]
        public string CodAtributo01 { get; set; }

        /// <summary>
        /// Second attribute code; no row column reaches it, so after a query it holds "" and not
        /// null.
        /// </summary>
        [DataMember(Name = "CodAtributo02", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Código do Atributo 02", Description = "", Order = 99, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "''")]
        public string CodAtributo02 { get; set; }

        /// <summary>
        /// Third attribute code, written as "" by Projection like the first two.
        /// </summary>
        [DataMember(Name = "CodAtributo03", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Código do Atributo 03", Description = "", Order = 99, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "''")]
        public string CodAtributo03 { get; set; }

        /// <summary>
        /// Fourth attribute code; it shares display order 99 with every other field declared in
        /// this class.
        /// </summary>
        [DataMember(Name = "CodAtributo04", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Código do Atributo 04", Description = "", Order = 99, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "''")]
        public string CodAtributo04 { get; set; }

        /// <summary>
        /// Fifth attribute code. XmlAttribute makes XML serialization write it as an attribute of
        /// the item, with the empty value Projection leaves in it.
        /// </summary>
        [DataMember(Name = "CodAtributo05", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Código do Atributo 05", Description = "", Order = 99, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "''")]
        public string CodAtributo05 { get; set; }

        /// <summary>
        /// Last attribute code; its DataMember name equals the property name, so the client sees it
        /// as CodAtributo06.
        /// </summary>
        [DataMember(Name = "CodAtributo06", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Código do Atributo 06", Description = "", Order = 99, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "''")]
        public string CodAtributo06 { get; set; }

        /// <summary>
        /// First of six attribute texts, captioned Atributo 01; Projection sets it and the other
        /// five texts to "".
        /// </summary>
        [DataMember(Name = "DescAtributo01", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Atributo 01", Description = "", Order = 99, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "''")]
        public string DescAtributo01 { get; set; }

        /// <summary>
        /// Second attribute text, empty after Projection, with the same read-only, non-filter flags
        /// as the codes.
        /// </summary>
        [DataMember(Name = "DescAtributo02", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Atributo 02", Description = "", Order = 99, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "''")]
        public string DescAtributo02 { get; set; }

        /// <summary>
        /// Third attribute text; its FilterDataKey and EdmKey both hold '', matching what
        /// Projection writes.
        /// </summary>
        [DataMember(Name = "DescAtributo03", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Atributo 03", Description = "", Order = 99, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "''")]
        public string DescAtributo03 { get; set; }

        /// <summary>
        /// Fourth attribute text, set to "" by Projection.
        /// </summary>
        [DataMember(Name = "DescAtributo04", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Atributo 04", Description = "", Order = 99, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "''")]
        public string DescAtributo04 { get; set; }

        /// <summary>
        /// Fifth attribute text; like the others it has no setter logic, so a value assigned after
        /// the query stays as given.
        /// </summary>
        [DataMember(Name = "DescAtributo05", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Atributo 05", Description = "", Order = 99, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "''")]
        public string DescAtributo05 { get; set; }

        /// <summary>
        /// Last attribute text, captioned Atributo 06, empty after Projection.
        /// </summary>
        [DataMember(Name = "DescAtributo06", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Atributo 06", Description = "", Order = 99, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "''")]
        public string DescAtributo06 { get; set; }

        /// <summary>
        /// First of six attribute definition texts, captioned Definição do Atributo 01. Projection
        /// writes "" to all six.
        /// </summary>
        [DataMember(Name = "DescAtributoDefinicao01", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Definição do Atributo 01", Description = "", Order = 99, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "''")]
        public string DescAtributoDefinicao01 { get; set; }

        /// <summary>
        /// Second definition text, empty after Projection.
        /// </summary>
        [DataMember(Name = "DescAtributoDefinicao02", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Definição do Atributo 02", Description = "", Order = 99, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "''")]
        public string DescAtributoDefinicao02 { get; set; }

        /// <summary>
        /// Third definition text, shown as a read-only text box and excluded as a filter.
        /// </summary>
        [DataMember(Name = "DescAtributoDefinicao03", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Definição do Atributo 03", Description = "", Order = 99, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "''")]
        public string DescAtributoDefinicao03 { get; set; }

        /// <summary>
        /// Fourth definition text; its DataMember keeps EmitDefaultValue true, so it is sent even
        /// when it holds its default.
        /// </summary>
        [DataMember(Name = "DescAtributoDefinicao04", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Definição do Atributo 04", Description = "", Order = 99, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "''")]
        public string DescAtributoDefinicao04 { get; set; }

        /// <summary>
        /// Fifth definition text, set to "" by Projection like the rest.
        /// </summary>
        [DataMember(Name = "DescAtributoDefinicao05", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Definição do Atributo 05", Description = "", Order = 99, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "''")]
        public string DescAtributoDefinicao05 { get; set; }

        /// <summary>
        /// Last definition text, the final field of the item's contract, empty after Projection.
        /// </summary>
        [DataMember(Name = "DescAtributoDefinicao06", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Definição do Atributo 06", Description = "", Order = 99, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "''")]
        public string DescAtributoDefinicao06 { get; set; }
        #endregion
    }
}
