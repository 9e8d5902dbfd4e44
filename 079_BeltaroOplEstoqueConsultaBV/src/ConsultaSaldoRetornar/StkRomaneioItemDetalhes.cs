/*
 * Builds the read-only detail rows of the balance-to-return screen and a small look-up shape for
 * slip documents. OnSearchingReplacement takes the data context, an optional dynamic condition and
 * its parameters, and narrows the STK_ROMANEIO_ITEM table with that condition. It then projects
 * each item with values read through its slip, the slip's invoice list, the operation purpose and
 * the SKU product. Each property's FunctionalPoint maps a screen filter to the column it searches,
 * or marks it as not filterable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar
{
    // The detail rows of the balance-to-return screen (missing from the first commit; the StkRomaneioItem view, the service and
    // its controller read them): one row per STK_ROMANEIO_ITEM, tied to its aggregated parent by IdLoja, IdPfj and
    // LxTipoOperacao (the parent's association); the data keys are those the service's disabled-filter list names.
    [Serializable()]
    [DataContract(IsReference = false, Name = "StkRomaneioItemDetalhes")]
    [BeltaroPublicationView(PrimaryKeys = "STK_ROMANEIO_ITEM.ID_SKU,STK_ROMANEIO_ITEM.ID_STK_DEPOSITO,STK_ROMANEIO_ITEM.ID_STK_ROMANEIO,STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[StkRomaneioItemDetalhes];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkRomaneioItem,StkRomaneioItem.StkRomaneioItemDetalhes];IsOlap[false];IsAggregationView[false];ReadOnly[true];EdmEntityName[STK_ROMANEIO_ITEM];EntityRelations[STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)];EdmParentEntityName[];IsIQueryable[true]")]
    public class StkRomaneioItemDetalhes : Beltaro.Data.Entity
    {
        /// <summary>Projects STK_ROMANEIO_ITEM (filtered by the Entity SQL condition of the search, when there is one) into the rows.</summary>
        public static IQueryable<StkRomaneioItemDetalhes> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<System.Data.Entity.Core.Objects.ObjectParameter> parameters)
        {
            // The query stays deferred as an IQueryable, so nothing reaches the database until the
            // caller enumerates the result.
            IQueryable<STK_ROMANEIO_ITEM> source = context.STK_ROMANEIO_ITEM;
            // An empty condition skips the filter and returns every item. A null parameter list
            // becomes an empty array, so the dynamic Where overload always receives an array.
            if (!dynQuery.IsNullOrEmpty()) source = source.Where(dynQuery, (parameters ?? new List<System.Data.Entity.Core.Objects.ObjectParameter>()).ToArray());
            // The projection is translated to SQL. Null columns fall back as follows: a slip
            // without a store gives IdLoja 0, and a missing returned quantity counts as 0. For
            // example, a quantity of 10 with nothing returned gives a balance of 10, and with 4
            // returned it gives 6. MaxDataStkMov is the slip's own movement date; no maximum is
            // taken here.
            return source.Select(s => new StkRomaneioItemDetalhes
            {
                IdStkRomaneioItem = s.ID_STK_ROMANEIO_ITEM,
                IdStkRomaneio = s.ID_STK_ROMANEIO,
                IdSku = s.ID_SKU,
                IdStkDeposito = s.ID_STK_DEPOSITO,
                IdLoja = s.STK_ROMANEIO.ID_LOJA ?? 0,
                IdPfj = s.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_PFJ != null ? (long?)s.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_PFJ : s.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_CRM_PFJ,
                LxTipoOperacao = s.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO,
                CodSku = s.PRD_SKU_PRODUTO.COD_SKU,
                DescSku = s.PRD_SKU_PRODUTO.DESC_SKU,
                QtdeRomaneioItem = s.QTDE_ROMANEIO_ITEM,
                QtdeRomaneioItemRetornado = s.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0,
                SaldoRetornar = s.QTDE_ROMANEIO_ITEM - (s.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0),
                MaxDataStkMov = s.STK_ROMANEIO.DATA_STK_MOV
            });
        }

        /// <summary>
        /// Holds no child collections, so the flat list is just this row.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object>() { this };
        }

        /// <summary>
        /// Has no detail collections to clear.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Back-reference to the aggregated parent row. It carries no DataMember and is XmlIgnore,
        /// so neither serializer writes it.
        /// </summary>
        [XmlIgnore]
        public StkRomaneioItem StkRomaneioItem { get; set; }

        /// <summary>
        /// The first of four [Key] properties. Together they form the composite key that matches
        /// the PrimaryKeys of the publication attribute. AutoGenerateField false keeps it out of
        /// generated grid columns.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Key()] [Editable(false)] [Display(Name = "Item", Order = 0, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM]")]
        public long IdStkRomaneioItem { get; set; }

        [DataMember()] [XmlAttribute()] [Key()] [Editable(false)] [Display(Name = "Romaneio", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO]")]
        public long IdStkRomaneio { get; set; }

        /// <summary>
        /// Key part. Id, code and description of the SKU come from PRD_SKU_PRODUTO through the
        /// item's navigation.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Key()] [Editable(false)] [Display(Name = "Sku", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.ID_SKU]")]
        public int IdSku { get; set; }

        [DataMember()] [XmlAttribute()] [Key()] [Editable(false)] [Display(Name = "Depósito", Order = 3, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_DEPOSITO]")]
        public int IdStkDeposito { get; set; }

        /// <summary>
        /// Non-nullable here because the projection substitutes 0 when the slip has no store.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Loja", Order = 4, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_LOJA]")]
        public int IdLoja { get; set; }

        /// <summary>
        /// Stays null only when both the invoice's person id and its customer id are null. The cast
        /// to long? makes both branches of the conditional share one type.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Terceiro", Order = 5, AutoGenerateField = false)]
        // The third party is the invoice's person or, without one, its customer: no single column holds it, so searches on it are
        // matched on the rows.
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        public Nullable<long> IdPfj { get; set; }

        /// <summary>
        /// Operation type code, read from the operation purpose linked to the item's slip.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Tipo de Operação", Order = 6, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO]")]
        public byte LxTipoOperacao { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Produto", Order = 7)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU]")]
        public string CodSku { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Descrição", Order = 8)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU]")]
        public string DescSku { get; set; }

        /// <summary>
        /// The N0 format shows quantities without decimals, so fractional amounts display rounded.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Quantidade", Order = 9)]
        [FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];DataFormatString[N0];FilterDataKey[STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM]")]
        public decimal QtdeRomaneioItem { get; set; }

        /// <summary>
        /// Nullable in the type, but this projection always fills it, using 0 for a missing value.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Quantidade Retornada", Order = 10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];DataFormatString[N0];ExcludedAsFilter[true];FilterDataKey[]")]
        public Nullable<decimal> QtdeRomaneioItemRetornado { get; set; }

        /// <summary>
        /// Computed as quantity minus returned quantity, with no column behind it. That is why it
        /// is excluded as a filter and has an empty FilterDataKey.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Saldo", Order = 11)]
        [FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];DataFormatString[N0];ExcludedAsFilter[true];FilterDataKey[]")]
        public Nullable<decimal> SaldoRetornar { get; set; }

        /// <summary>
        /// Although a filter key is named, ExcludedAsFilter keeps this date out of the searchable
        /// fields.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Data", Order = 12)]
        [FunctionalPoint("IsEditable[false];ObjectClass[DatePicker];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.DATA_STK_MOV]")]
        public Nullable<DateTime> MaxDataStkMov { get; set; }
    }

    // The look-up of the detail rows' documents (missing from the first commit; the service's look-up methods name it), in the
    // shape of the screen's LookUpStkRomaneio: one row per STK_ROMANEIO.
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpStkRomaneioDetalhes")]
    [FunctionalPoint("ClassDescription[Look Up STK_ROMANEIO];DisplayName[Romaneio];Height[0];Width[0];EdmEntityName[STK_ROMANEIO]")]
    public class LookUpStkRomaneioDetalhes
    {
        /// <summary>
        /// Key of the look-up row, one per STK_ROMANEIO. It is searched on the slip id column.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Key()] [Editable(true)] [Display(Name = "IdStkRomaneio", AutoGenerateField = true, Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.ID_STK_ROMANEIO]")]
        public long IdStkRomaneio { get; set; }

        /// <summary>
        /// Non-nullable, unlike the detail row's date.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(true)] [Display(Name = "DataStkMov", AutoGenerateField = true, Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[DatePicker];FilterDataKey[STK_ROMANEIO.DATA_STK_MOV]")]
        public DateTime DataStkMov { get; set; }
    }
}
