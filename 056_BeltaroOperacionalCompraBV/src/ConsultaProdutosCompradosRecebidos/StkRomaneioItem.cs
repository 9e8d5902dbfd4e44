/*
 * A view entity over STK_ROMANEIO_ITEM rows, each with the id of the order line it belongs to,
 * plus the static hooks used to query them. OnSearchingReplacement starts from the context's table
 * and applies the Entity SQL where-clause built by the caller unless it is empty or the literal
 * "true". It then projects each row onto the five serialized properties; the GalralioPedidoItem
 * back-reference is not filled there and is left out of serialization. OnSearching is then called
 * on the result and, being empty, passes it through unchanged. The class attributes tie the view
 * to STK_ROMANEIO_ITEM under the parent GALRALIO_PEDIDO_ITEM and export it through MEF with its
 * full name as metadata.
 */
namespace Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    /// <summary>A receipt of the order line: one item of a stock slip (STK_ROMANEIO_ITEM) that received the line, with its date, quantity and value.</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "StkRomaneioItem")]
    [BeltaroPublicationView(PrimaryKeys = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[GalralioPedidoItem.StkRomaneioItem];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkRomaneioItem];ReadOnly[false];Entities[STK_ROMANEIO_ITEM:IdStkRomaneioItem];SubQueryInfo[];EdmEntityName[STK_ROMANEIO_ITEM];EntityRelations[];EdmParentEntityName[GALRALIO_PEDIDO_ITEM];IsIQueryable[true]")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos.StkRomaneioItem")]
    public partial class StkRomaneioItem : Entity
    {
        /// <summary>
        /// Long key from ID_STK_ROMANEIO_ITEM; the only property marked non-editable, and the one
        /// named as TemporaryKeyName in the class metadata.
        /// </summary>
        [DataMember, XmlAttribute, Key, Display(Name = "IdStkRomaneioItem", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM]")]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", IsSuggestion = false, LookUpInfo = "")]
        public long IdStkRomaneioItem { get; set; }

        /// <summary>
        /// Nullable link to the order line; FillDetails filters on this property with == the line's
        /// id, so rows with a null here are never loaded as any line's receipts.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "IdGalralioPedidoItem", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[true];FilterDataKey[STK_ROMANEIO_ITEM.ID_GALRALIO_PEDIDO_ITEM]")]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.ID_GALRALIO_PEDIDO_ITEM", IsSuggestion = false, LookUpInfo = "")]
        public int? IdGalralioPedidoItem { get; set; }

        [DataMember, XmlAttribute, Display(Name = "DataStkMov", Order = 2, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[true];FilterDataKey[STK_ROMANEIO_ITEM.DATA_STK_MOV]")]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.DATA_STK_MOV", IsSuggestion = false, LookUpInfo = "")]
        public DateTime? DataStkMov { get; set; }

        /// <summary>
        /// Quantity is a non-nullable decimal while ValorRomaneioItem below may be null, so a sum
        /// of values has to account for missing ones.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "QtdeRomaneioItem", Order = 3, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[true];FilterDataKey[STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM]")]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM", IsSuggestion = false, LookUpInfo = "")]
        public decimal QtdeRomaneioItem { get; set; }

        [DataMember, XmlAttribute, Display(Name = "ValorRomaneioItem", Order = 4, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[true];FilterDataKey[STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM]")]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM", IsSuggestion = false, LookUpInfo = "")]
        public decimal? ValorRomaneioItem { get; set; }

        /// <summary>The order line the receipt belongs to (the parent of the composition).</summary>
        [XmlIgnore, IgnoreDataMember]
        public GalralioPedidoItem GalralioPedidoItem { get; set; }

        /// <summary>Default search: the STK_ROMANEIO_ITEM rows filtered by the Entity SQL clause built from the client's search, projected on the view.</summary>
        public static IQueryable<StkRomaneioItem> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Queryable over the whole table; nothing is read until the returned query is
            // enumerated.
            IQueryable<STK_ROMANEIO_ITEM> source = context.STK_ROMANEIO_ITEM;
            // Example: with no search terms SearchStkRomaneioItem passes "true", which skips the
            // filter and returns every row; a null parameter list becomes an empty one so the
            // dynamic Where still gets an array.
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // Column-to-property mapping runs inside the query; a property added to the view needs
            // a line here or it stays at its default.
            return source.Select(entity0 => new StkRomaneioItem
            {
                IdStkRomaneioItem = entity0.ID_STK_ROMANEIO_ITEM,
                IdGalralioPedidoItem = entity0.ID_GALRALIO_PEDIDO_ITEM,
                DataStkMov = entity0.DATA_STK_MOV,
                QtdeRomaneioItem = entity0.QTDE_ROMANEIO_ITEM,
                ValorRomaneioItem = entity0.VALOR_ROMANEIO_ITEM,
            });
        }

        /// <summary>Extension point over the search query; the screen adds no filter of its own.</summary>
        public static void OnSearching(ref IQueryable<StkRomaneioItem> query, bool associations, List<EntitySearch> entitySearches)
        {
        }
    }
}
