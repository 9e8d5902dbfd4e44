/*
 * Shows purchase orders in the batch window that sends them to suppliers, as a flat, serializable
 * view over GALRALIO_PEDIDO. Each property's FilterDataKey names the column or navigation path it
 * comes from, so client filters on a property can be turned into Entity SQL against the entity.
 * OnSearchingReplacement applies such a clause to GALRALIO_PEDIDO and projects the rows onto the
 * view. OnSearching is the hook that then receives the query by reference, and here it leaves the
 * query unchanged. The class is exported through MEF as object with its full name as
 * ImplementationName metadata.
 */
namespace Beltaro.Operacional.Compra.BV.ModalEnviarFornecedorPedidoCompraLote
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

    /// <summary>A purchase order as the batch send-to-supplier window lists it: number, dates, supplier, store, status and totals of GALRALIO_PEDIDO.</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "GalralioPedido")]
    [BeltaroPublicationView(PrimaryKeys = "GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO", EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[GalralioPedido];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdGalralioPedido];ReadOnly[false];Entities[GALRALIO_PEDIDO:IdGalralioPedido];SubQueryInfo[];EdmEntityName[GALRALIO_PEDIDO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Compra.BV.ModalEnviarFornecedorPedidoCompraLote.GalralioPedido")]
    public partial class GalralioPedido : Entity
    {
        /// <summary>
        /// The key of the view and of GALRALIO_PEDIDO; not editable. Display orders 0 to 16 set the
        /// column order.
        /// </summary>
        [DataMember, XmlAttribute, Key, Display(Name = "IdGalralioPedido", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO", IsSuggestion = false, LookUpInfo = "")]
        public int IdGalralioPedido { get; set; }

        /// <summary>
        /// Every property is serialized both as a data member and as an XML attribute.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "NumeroPedido", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[true];FilterDataKey[GALRALIO_PEDIDO.NUMERO_PEDIDO]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO.NUMERO_PEDIDO", IsSuggestion = false, LookUpInfo = "")]
        public int NumeroPedido { get; set; }

        /// <summary>
        /// A string and not an int like NumeroPedido, so it may be null.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "NumPedidoFornecedor", Order = 2, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[true];FilterDataKey[GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR", IsSuggestion = false, LookUpInfo = "")]
        public string NumPedidoFornecedor { get; set; }

        /// <summary>
        /// Both DataDigitacao and DataEmissao are non-nullable, so every order row carries a value
        /// for them.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "DataDigitacao", Order = 3, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[true];FilterDataKey[GALRALIO_PEDIDO.DATA_DIGITACAO]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO.DATA_DIGITACAO", IsSuggestion = false, LookUpInfo = "")]
        public DateTime DataDigitacao { get; set; }

        [DataMember, XmlAttribute, Display(Name = "DataEmissao", Order = 4, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[true];FilterDataKey[GALRALIO_PEDIDO.DATA_EMISSAO]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO.DATA_EMISSAO", IsSuggestion = false, LookUpInfo = "")]
        public DateTime DataEmissao { get; set; }

        /// <summary>
        /// Nullable: an order that has no confirmation date keeps null here.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "DataConfirmacao", Order = 5, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[true];FilterDataKey[GALRALIO_PEDIDO.DATA_CONFIRMACAO]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO.DATA_CONFIRMACAO", IsSuggestion = false, LookUpInfo = "")]
        public DateTime? DataConfirmacao { get; set; }

        /// <summary>
        /// Editable foreign key; the two supplier fields below come through the TBC_FORNECEDOR
        /// navigation and are read-only.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "IdFornecedor", Order = 6, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[true];FilterDataKey[GALRALIO_PEDIDO.ID_FORNECEDOR]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO.ID_FORNECEDOR", IsSuggestion = false, LookUpInfo = "")]
        public int IdFornecedor { get; set; }

        /// <summary>
        /// Its FilterDataKey is a navigation path, so a filter on it compares against the supplier
        /// table rather than a GALRALIO_PEDIDO column.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "CodigoFornecedor", Order = 7, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO.TBC_FORNECEDOR.CODIGO_FORNECEDOR]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO.TBC_FORNECEDOR.CODIGO_FORNECEDOR", IsSuggestion = false, LookUpInfo = "")]
        public string CodigoFornecedor { get; set; }

        /// <summary>
        /// Read-only, like CodigoFornecedor, because it belongs to the supplier row.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "NomeFornecedor", Order = 8, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO.TBC_FORNECEDOR.NOME_FORNECEDOR]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO.TBC_FORNECEDOR.NOME_FORNECEDOR", IsSuggestion = false, LookUpInfo = "")]
        public string NomeFornecedor { get; set; }

        /// <summary>
        /// Nullable: an order may have no store, and then CodLoja and DescLoja come out null as
        /// well.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "IdLoja", Order = 9, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[true];FilterDataKey[GALRALIO_PEDIDO.ID_LOJA]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO.ID_LOJA", IsSuggestion = false, LookUpInfo = "")]
        public int? IdLoja { get; set; }

        /// <summary>
        /// Read through LJV_LOJA; null when IdLoja is null.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "CodLoja", Order = 10, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO.LJV_LOJA.COD_LOJA]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO.LJV_LOJA.COD_LOJA", IsSuggestion = false, LookUpInfo = "")]
        public string CodLoja { get; set; }

        /// <summary>
        /// Read through LJV_LOJA, so it is read-only and null when there is no store.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "DescLoja", Order = 11, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO.LJV_LOJA.DESC_LOJA]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO.LJV_LOJA.DESC_LOJA", IsSuggestion = false, LookUpInfo = "")]
        public string DescLoja { get; set; }

        /// <summary>
        /// Editable status key; DescStatus and LxStatusGalralioPedido below are read from the
        /// matching GALRALIO_PEDIDO_STATUS row.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "IdPedidoStatus", Order = 12, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[true];FilterDataKey[GALRALIO_PEDIDO.ID_PEDIDO_STATUS]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO.ID_PEDIDO_STATUS", IsSuggestion = false, LookUpInfo = "")]
        public int IdPedidoStatus { get; set; }

        /// <summary>
        /// Read-only text of the status row.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "DescStatus", Order = 13, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.DESC_STATUS]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.DESC_STATUS", IsSuggestion = false, LookUpInfo = "")]
        public string DescStatus { get; set; }

        /// <summary>
        /// Not nullable here, although the projection reads it through a cast; when the status
        /// value is absent it is 0.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "LxStatusGalralioPedido", Order = 14, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO", IsSuggestion = false, LookUpInfo = "")]
        public int LxStatusGalralioPedido { get; set; }

        /// <summary>
        /// Both totals are decimal and are copied unchanged from the order row.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "QtdeTotalPedido", Order = 15, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[true];FilterDataKey[GALRALIO_PEDIDO.QTDE_TOTAL_PEDIDO]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO.QTDE_TOTAL_PEDIDO", IsSuggestion = false, LookUpInfo = "")]
        public decimal QtdeTotalPedido { get; set; }

        /// <summary>
        /// Last column, Display order 16.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "ValorOriginalTotal", Order = 16, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[true];FilterDataKey[GALRALIO_PEDIDO.VALOR_ORIGINAL_TOTAL]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO.VALOR_ORIGINAL_TOTAL", IsSuggestion = false, LookUpInfo = "")]
        public decimal ValorOriginalTotal { get; set; }

        /// <summary>Default search: the GALRALIO_PEDIDO rows filtered by the Entity SQL clause built from the client's search, projected on the view.</summary>
        public static IQueryable<GalralioPedido> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Starts from every order; the filter is applied only when there is one.
            IQueryable<GALRALIO_PEDIDO> source = context.GALRALIO_PEDIDO;
            // "true" is the clause the search code uses when no filter was given, so it is skipped
            // here the same way as null or empty. A null parameter list becomes an empty array.
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // Lazy projection run by the caller's enumeration. The status code is cast to int? and
            // then given 0 with ??, so a missing status value gives LxStatusGalralioPedido = 0
            // rather than a failed materialization.
            return source.Select(entity0 => new GalralioPedido
            {
                IdGalralioPedido = entity0.ID_GALRALIO_PEDIDO,
                NumeroPedido = entity0.NUMERO_PEDIDO,
                NumPedidoFornecedor = entity0.NUM_PEDIDO_FORNECEDOR,
                DataDigitacao = entity0.DATA_DIGITACAO,
                DataEmissao = entity0.DATA_EMISSAO,
                DataConfirmacao = entity0.DATA_CONFIRMACAO,
                IdFornecedor = entity0.ID_FORNECEDOR,
                CodigoFornecedor = entity0.TBC_FORNECEDOR.CODIGO_FORNECEDOR,
                NomeFornecedor = entity0.TBC_FORNECEDOR.NOME_FORNECEDOR,
                IdLoja = entity0.ID_LOJA,
                CodLoja = entity0.LJV_LOJA.COD_LOJA,
                DescLoja = entity0.LJV_LOJA.DESC_LOJA,
                IdPedidoStatus = entity0.ID_PEDIDO_STATUS,
                DescStatus = entity0.GALRALIO_PEDIDO_STATUS.DESC_STATUS,
                LxStatusGalralioPedido = ((int?)entity0.GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO) ?? 0,
                QtdeTotalPedido = entity0.QTDE_TOTAL_PEDIDO,
                ValorOriginalTotal = entity0.VALOR_ORIGINAL_TOTAL,
            });
        }

        /// <summary>Extension point over the search query; the screen adds no filter of its own.</summary>
        public static void OnSearching(ref IQueryable<GalralioPedido> query, bool associations, List<EntitySearch> entitySearches)
        {
        }
    }
}
