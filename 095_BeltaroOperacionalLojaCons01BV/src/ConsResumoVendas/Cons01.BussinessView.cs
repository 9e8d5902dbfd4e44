/*
 * Holds one month-and-year row of a sales summary as a serializable domain entity, and builds the
 * query that produces such rows. OnSearchingReplacement gets a V_RESUMO_VENDAS_ATENDIMENTO query
 * from VResumoVendas_Loja, groups it by the month and year of DATA_ATENDIMENTO, and projects each
 * group into this type with summed amounts and derived ratios. Most property setters follow the
 * same sequence: equality check, validation, changing notice, assignment, then changed notice.
 * CreateMetaDataMaps ties each property that names a V_RESUMO_VENDAS column to that column.
 * LoadParent attaches the related VResumoVendasFiltro through the domain service.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Cons01.BV.Enums;
using Beltaro.Tools;

#endregion

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{



    #region VResumoVedasMesAno

    /// <summary>
    /// Defines the <see cref="VResumoVendas_MesAno" />
    /// </summary>
    [Serializable]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "VResumoVendas_MesAno.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Data];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[true];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[V_RESUMO_VENDAS];EntityRelations[];EdmParentEntityName[V_RESUMO_VENDAS];IsIQueryable[true]")]

    [DataContract(IsReference = false, Name = "VResumoVendas_MesAno")]
    public class VResumoVendas_MesAno : Entity
    {
        #region Propriedades

        /// <summary>
        /// Shadow fields
        /// </summary>
        private string _CodLoja;
        /// <summary>
        /// String fields other than _CodLoja, _DescLoja and _MesAno have no getter fallback, so
        /// their properties return null until something assigns them. The monthly projection
        /// assigns none of these, so grouped rows report null for the operator, seller and product
        /// codes and names.
        /// </summary>
        private string _CodOperador;
        private string _CodSku;
        private string _CodVendedor;
        /// <summary>
        /// A value type, so an unassigned row reports default(DateTime). The monthly grouping key
        /// keeps only month and year, and the projection never assigns this field, so grouped rows
        /// carry that default rather than any date from their group.
        /// </summary>
        private System.DateTime _DataAtendimento;
        private string _DescLoja;
        private string _DescSku;
        /// <summary>
        /// Filled by OnSearchingReplacement with the count of distinct DATA_ATENDIMENTO values in
        /// the month group. Being an int, it reads 0 on a row built any other way until it is set.
        /// </summary>
        private int _DiasVendas;
        /// <summary>
        /// Nullable and never assigned by the monthly projection, so grouped rows hold null here.
        /// </summary>
        private Nullable<int> _IdCatalogo;
        /// <summary>
        /// A plain int, so a grouped row reads 0, which cannot be told apart from a real store id
        /// of 0, because the projection does not assign it.
        /// </summary>
        private int _IdLoja;
        private Nullable<int> _IdOperador;
        private Nullable<int> _IdSku;
        private Nullable<int> _IdVendedor;
        /// <summary>
        /// Holds the label composed in OnSearchingReplacement from the group's month and year. The
        /// getter replaces null with an empty string.
        /// </summary>
        private string _MesAno;
        private string _NomeOperador;
        private string _NomeVendedor;
        private Nullable<decimal> _OutrosValores;
        /// <summary>
        /// No code in this class assigns Participacao, so it stays null on rows produced by the
        /// monthly query.
        /// </summary>
        private Nullable<decimal> _Participacao;
        /// <summary>
        /// _PecasPorAtendimento, _PrecoMedio and _TicketMedio hold ratios that
        /// OnSearchingReplacement divides out of group sums, not sums themselves.
        /// </summary>
        private Nullable<decimal> _PecasPorAtendimento;
        private Nullable<decimal> _PrecoMedio;
        private Nullable<decimal> _QtdeCupomDevolucao;
        private Nullable<decimal> _QtdeCupomVenda;
        private Nullable<decimal> _QtdeItemCartaoPresente;
        private Nullable<decimal> _QtdeItemDevolucao;
        private Nullable<decimal> _QtdeItemDevolucaoVolume;
        private Nullable<decimal> _QtdeItemValeOmni;
        private Nullable<decimal> _QtdeItemVenda;
        private Nullable<decimal> _QtdeItemVendaMenosDevolucao;
        private Nullable<decimal> _QtdeItemVendaVolume;
        private Nullable<decimal> _QtdeItemVendaVolumeMenosDevolucaoVolume;
        private Nullable<decimal> _TicketMedio;
        private Nullable<decimal> _ValorBrutoVenda;
        private Nullable<decimal> _ValorCartaoPresente;
        private Nullable<decimal> _ValorDescontoItem;
        private Nullable<decimal> _ValorDescontoSubtotalRateio;
        private Nullable<decimal> _ValorDevolucao;
        private Nullable<decimal> _ValorLiquidoVenda;
        private Nullable<decimal> _ValorLiquidoVendaMenosDevolucao;
        private Nullable<decimal> _ValorValeOmni;
        /// <summary>
        /// Backing value for the [Key] property. It starts unset and receives a new Guid the first
        /// time EntityUniqueKey is read.
        /// </summary>
        private Guid _entityUniqueKey;

        /// <summary>
        /// Backing fields
        /// </summary>
        private VResumoVendasFiltro _VResumoVendasFiltro;

        /// <summary>
        /// Carrega a entidade pai VResumoVendasFiltro a partir do serviço de domínio.
        /// <param name="context">The context<see cref="ConsResumoVendasDomainService"/></param>
        /// </summary>
        public void LoadParent(ConsResumoVendasDomainService context)
        {
            // The search list is left empty, so the serialized string below carries no criteria of
            // its own. Which filter rows come back is decided by
            // GetVResumoVendasFiltroByEntitySearchNoAssociations alone.
            List<EntitySearch> vResumoVendasFiltroEntitySearchList = new List<EntitySearch>();

            // SerializationManager turns the list into the string form that the domain service
            // method takes as its search argument.
            string vResumoVendasFiltroEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(vResumoVendasFiltroEntitySearchList);
            // Select(r => r) passes each result through unchanged. FirstOrDefault keeps only the
            // first filter returned, or null when the service yields none. The assignment goes
            // through the VResumoVendasFiltro setter, so a different object raises that property's
            // change notification.
            VResumoVendasFiltro = context.GetVResumoVendasFiltroByEntitySearchNoAssociations(vResumoVendasFiltroEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// The GetFlatEntities
        /// <remarks>
        /// Obter Entidades Flat
        /// </remarks>
        /// </summary>
        /// <returns>The <see cref="List{object}"/></returns>
        public virtual List<object> GetFlatEntities()
        {
            // The capacity of 1 matches the single element added. This entity has no child
            // collections to flatten, so the flat form is the entity itself.
            List<object> flatEntityList = new List<object>(1);

            flatEntityList.Add(this);

            // A new list is built on each call, so a caller may add to or clear it without
            // touching this entity or other callers' lists.
            return flatEntityList;
        }

        /// <summary>
        /// Reinicia as coleções de detalhes; esta entidade não possui detalhes.
        /// </summary>
        public virtual void ResetDetails()
        {
        }





        /// <summary>
        /// Obtém ou define o valor para CodLoja
        /// </summary>
        [DataMember(Name = "CodLoja", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cód. Loja", Description = "", Order = 1, AutoGenerateField = false, GroupName = "")]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("V_RESUMO_VENDAS.COD_LOJA")
        )]
        public string CodLoja
        {
            get
            {
                // Null or empty collapses to string.Empty, written straight into the field without
                // validation or change events, so readers never get null. Example: a fresh row
                // reads "", and a later assignment of "" then finds the field equal and raises
                // nothing.
                if (_CodLoja.IsNullOrEmpty())
                    _CodLoja = string.Empty;
                return _CodLoja;
            }
            set
            {
                // String != compares content ordinally, so "L01" against "l01" counts as a change,
                // while an equal string skips validation and both notices. null and "" differ
                // here, so assigning "" before the getter has ever run does raise the events.
                if (this._CodLoja != value)
                {
                    // Validation runs ahead of both notices and the assignment, so whatever
                    // ValidateProperty does with a bad value happens while the field still holds
                    // the old value.
                    this.ValidateProperty("CodLoja", value);
                    // The changing notice fires while _CodLoja still holds the old value, and the
                    // changed notice fires after the assignment. Handlers therefore see the before
                    // and after states in that order, which depends on keeping these four lines in
                    // sequence.
                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para CodOperador
        /// </summary>
        [DataMember(Name = "CodOperador", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cód. Operador", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_OPERADOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("V_RESUMO_VENDAS.COD_OPERADOR")
        )]
        public string CodOperador
        {
            get
            {
                // Unlike CodLoja, there is no fallback, so this returns null when never set.
                // OnSearchingReplacement does not assign it, so monthly rows read null unless set
                // afterwards.
                return _CodOperador;
            }
            set
            {
                // The comparison is between possibly null strings: null to null is no change and
                // skips the body, while null to "7" or "7" to null counts as a change and runs
                // validation and both notices.
                if (this._CodOperador != value)
                {
                    this.ValidateProperty("CodOperador", value);
                    this.RaiseDataMemberChanging("CodOperador");
                    this._CodOperador = value;
                    this.RaiseDataMemberChanged("CodOperador");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para CodSku
        /// </summary>
        [DataMember(Name = "CodSku", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cód. Produto", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("V_RESUMO_VENDAS.COD_SKU")
        )]
        public string CodSku
        {
            get
            {
                // Returns the raw field. CreateMetaDataMaps maps it to V_RESUMO_VENDAS.COD_SKU,
                // but the monthly grouping leaves it unset, so grouped rows report null.
                return _CodSku;
            }
            set
            {
                // Example: with "A1" stored, assigning "A1" skips the body with no
                // ValidateProperty call and no events. Assigning "A2" validates, then raises
                // changing, assigns, and raises changed.
                if (this._CodSku != value)
                {
                    this.ValidateProperty("CodSku", value);
                    this.RaiseDataMemberChanging("CodSku");
                    this._CodSku = value;
                    this.RaiseDataMemberChanged("CodSku");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para CodVendedor
        /// </summary>
        [DataMember(Name = "CodVendedor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cod Vendedor", Description = "", Order = 4, AutoGenerateField = false, GroupName = "")]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("V_RESUMO_VENDAS.COD_VENDEDOR")
        )]
        public string CodVendedor
        {
            get
            {
                // Like the other per-row seller and operator fields, this is dropped by the month
                // grouping. Only sums, ratios, the label and the day count come out of the
                // projection.
                return _CodVendedor;
            }
            set
            {
                // The literal "CodVendedor" is passed as plain text to all three calls, so
                // renaming the property does not update it; the three literals must be edited
                // together.
                if (this._CodVendedor != value)
                {
                    this.ValidateProperty("CodVendedor", value);
                    this.RaiseDataMemberChanging("CodVendedor");
                    this._CodVendedor = value;
                    this.RaiseDataMemberChanged("CodVendedor");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para DataAtendimento
        /// </summary>
        [DataMember(Name = "DataAtendimento", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data do Atendimento", Description = "Intervalo máximo 92 dias", Order = 6, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DATA_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("V_RESUMO_VENDAS.DATA_ATENDIMENTO")
        )]
        public DateTime DataAtendimento
        {
            get
            {
                // Returns default(DateTime) on monthly rows, because the grouping keeps only month
                // and year and the projection sets no date.
                return _DataAtendimento;
            }
            set
            {
                // DateTime != compares ticks and ignores Kind, so assigning the same instant with
                // a different Kind counts as no change and raises nothing.
                if (this._DataAtendimento != value)
                {
                    this.ValidateProperty("DataAtendimento", value);
                    this.RaiseDataMemberChanging("DataAtendimento");
                    this._DataAtendimento = value;
                    this.RaiseDataMemberChanged("DataAtendimento");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para DescLoja
        /// </summary>
        [DataMember(Name = "DescLoja", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Loja", Description = "", Order = 8, AutoGenerateField = false, GroupName = "")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("V_RESUMO_VENDAS.DESC_LOJA")
        )]
        public string DescLoja
        {
            get
            {
                // The same null-to-empty fallback as CodLoja and MesAno. Serialization reads this
                // getter, so it emits "" rather than null for this IsRequired member.
                if (_DescLoja.IsNullOrEmpty())
                    _DescLoja = string.Empty;
                return _DescLoja;
            }
            set
            {
                // Because the getter may have already replaced null with "", assigning "" after
                // any read is a no-op, while assigning "" on an unread row raises both notices.
                if (this._DescLoja != value)
                {
                    this.ValidateProperty("DescLoja", value);
                    this.RaiseDataMemberChanging("DescLoja");
                    this._DescLoja = value;
                    this.RaiseDataMemberChanged("DescLoja");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para DescSku
        /// </summary>
        [DataMember(Name = "DescSku", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Produto", Description = "", Order = 9, AutoGenerateField = false, GroupName = "")]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DESC_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("V_RESUMO_VENDAS.DESC_SKU")
        )]
        public string DescSku
        {
            get
            {
                // Returns the raw field, which may be null. The monthly projection never assigns
                // it, so grouped rows report null even though the column is mapped.
                return _DescSku;
            }
            set
            {
                // A product description of up to 120 characters per its length attribute. The
                // inequality check is ordinal, so a change in letter case alone still runs
                // validation and both notices.
                if (this._DescSku != value)
                {
                    this.ValidateProperty("DescSku", value);
                    this.RaiseDataMemberChanging("DescSku");
                    this._DescSku = value;
                    this.RaiseDataMemberChanged("DescSku");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para DiasVendas
        /// </summary>
        [DataMember(Name = "DiasVendas", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Dias c/ Venda", Description = "", Order = 0, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("0")
        )]
        public int DiasVendas
        {
            get
            {
                // Counts distinct DATA_ATENDIMENTO values in the month group. Because that value
                // is a DateTime, two rows on the same day with different times count twice; the
                // result equals a number of days only when those values carry no time of day.
                return _DiasVendas;
            }
            set
            {
                // Plain int comparison; 0 is also the unset value, so assigning 0 to a fresh row
                // is treated as no change and raises nothing.
                if (this._DiasVendas != value)
                {
                    this.ValidateProperty("DiasVendas", value);
                    this.RaiseDataMemberChanging("DiasVendas");
                    this._DiasVendas = value;
                    this.RaiseDataMemberChanged("DiasVendas");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para IdCatalogo
        /// </summary>
        [DataMember(Name = "IdCatalogo", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "IdCatalogo", Description = "", Order = 0, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("null")
        )]
        public Nullable<int> IdCatalogo
        {
            get
            {
                // Not filled by the query and absent from CreateMetaDataMaps, whose entries cover
                // only properties whose EdmKey names a V_RESUMO_VENDAS column.
                return _IdCatalogo;
            }
            set
            {
                // Lifted Nullable<int> inequality: null against null is equal and skips the body,
                // null against 7 (either way round) differs, and 7 against 7 is equal.
                if (this._IdCatalogo != value)
                {
                    this.ValidateProperty("IdCatalogo", value);
                    this.RaiseDataMemberChanging("IdCatalogo");
                    this._IdCatalogo = value;
                    this.RaiseDataMemberChanged("IdCatalogo");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para IdLoja
        /// </summary>
        [DataMember(Name = "IdLoja", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Loja", Description = "", Order = 13, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("V_RESUMO_VENDAS.ID_LOJA")
        )]
        public int IdLoja
        {
            get
            {
                // Mapped to V_RESUMO_VENDAS.ID_LOJA, but the month grouping does not carry it, so
                // grouped rows read 0.
                return _IdLoja;
            }
            set
            {
                // Because the field starts at 0, the first assignment of any nonzero store id
                // raises the notices, while assigning 0 first does not.
                if (this._IdLoja != value)
                {
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para IdOperador
        /// </summary>
        [DataMember(Name = "IdOperador", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Operador", Description = "", Order = 14, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_OPERADOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("V_RESUMO_VENDAS.ID_OPERADOR")
        )]
        public Nullable<int> IdOperador
        {
            get
            {
                // Nullable, so a row with no operator reads null rather than 0. The monthly
                // projection never assigns it.
                return _IdOperador;
            }
            set
            {
                // Example: stored null, assigned 12, runs validation and both notices; assigning
                // 12 again is skipped.
                if (this._IdOperador != value)
                {
                    this.ValidateProperty("IdOperador", value);
                    this.RaiseDataMemberChanging("IdOperador");
                    this._IdOperador = value;
                    this.RaiseDataMemberChanged("IdOperador");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para IdSku
        /// </summary>
        [DataMember(Name = "IdSku", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Sku", Description = "", Order = 15, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("V_RESUMO_VENDAS.ID_SKU")
        )]
        public Nullable<int> IdSku
        {
            get
            {
                // The first entry CreateMetaDataMaps adds, mapping to ID_SKU. The grouped
                // projection leaves it null.
                return _IdSku;
            }
            set
            {
                // Same lifted comparison as the other Nullable<int> ids, so clearing a set value
                // back to null counts as a change and raises both notices.
                if (this._IdSku != value)
                {
                    this.ValidateProperty("IdSku", value);
                    this.RaiseDataMemberChanging("IdSku");
                    this._IdSku = value;
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para IdVendedor
        /// </summary>
        [DataMember(Name = "IdVendedor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Vendedor", Description = "", Order = 16, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("V_RESUMO_VENDAS.ID_VENDEDOR")
        )]
        public Nullable<int> IdVendedor
        {
            get
            {
                // Null unless assigned. Monthly rows do not carry seller identity, since the
                // grouping key holds only month and year.
                return _IdVendedor;
            }
            set
            {
                // Example: stored 5, assigned null, is a change; stored null, assigned null, is
                // not.
                if (this._IdVendedor != value)
                {
                    this.ValidateProperty("IdVendedor", value);
                    this.RaiseDataMemberChanging("IdVendedor");
                    this._IdVendedor = value;
                    this.RaiseDataMemberChanged("IdVendedor");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para MesAno
        /// </summary>
        [DataMember(Name = "MesAno", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Mês/Ano", Description = "", Order = 0, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("\"\"")
        )]
        public string MesAno
        {
            get
            {
                // The fallback keeps readers from seeing null on rows not built by
                // OnSearchingReplacement. Grouped rows carry the month number, a slash and the
                // year, with no zero padding, so month 3 yields a label starting "3/" and text
                // ordering of these labels does not follow the calendar.
                if (_MesAno.IsNullOrEmpty())
                    _MesAno = string.Empty;
                return _MesAno;
            }
            set
            {
                // Ordinal string comparison, so "3/" followed by a year and "03/" followed by the
                // same year are different values and assigning one over the other raises both
                // notices.
                if (this._MesAno != value)
                {
                    this.ValidateProperty("MesAno", value);
                    this.RaiseDataMemberChanging("MesAno");
                    this._MesAno = value;
                    this.RaiseDataMemberChanged("MesAno");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para NomeOperador
        /// </summary>
        [DataMember(Name = "NomeOperador", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Operador", Description = "", Order = 19, AutoGenerateField = false, GroupName = "")]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.NOME_OPERADOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("V_RESUMO_VENDAS.NOME_OPERADOR")
        )]
        public string NomeOperador
        {
            get
            {
                // Returns null unless set; mapped to NOME_OPERADOR but not produced by the month
                // grouping.
                return _NomeOperador;
            }
            set
            {
                // Up to 120 characters per its length attribute. An equal string is ignored
                // without validation.
                if (this._NomeOperador != value)
                {
                    this.ValidateProperty("NomeOperador", value);
                    this.RaiseDataMemberChanging("NomeOperador");
                    this._NomeOperador = value;
                    this.RaiseDataMemberChanged("NomeOperador");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para NomeVendedor
        /// </summary>
        [DataMember(Name = "NomeVendedor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Vendedor", Description = "", Order = 20, AutoGenerateField = false, GroupName = "")]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.NOME_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("V_RESUMO_VENDAS.NOME_VENDEDOR")
        )]
        public string NomeVendedor
        {
            get
            {
                // Returns null unless set; mapped to NOME_VENDEDOR, and dropped by the grouping in
                // the same way as the other per-seller fields.
                return _NomeVendedor;
            }
            set
            {
                // The name literal is shared by ValidateProperty and both notices, so all three
                // must change together if the property is renamed.
                if (this._NomeVendedor != value)
                {
                    this.ValidateProperty("NomeVendedor", value);
                    this.RaiseDataMemberChanging("NomeVendedor");
                    this._NomeVendedor = value;
                    this.RaiseDataMemberChanged("NomeVendedor");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para OutrosValores
        /// </summary>
        [DataMember(Name = "OutrosValores", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Outros Valores", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("0")
        )]
        public Nullable<decimal> OutrosValores
        {
            get
            {
                // Sum of OUTROS_VALORES over the month group. It has no entry in
                // CreateMetaDataMaps (its EdmKey is 0), so it gets a value only through the
                // projection or a direct assignment.
                return _OutrosValores;
            }
            set
            {
                // Decimal equality ignores trailing zeros: with 10.5 stored, assigning 10.50
                // compares equal, so no notices fire even though the scale differs. Null against 0
                // does differ.
                if (this._OutrosValores != value)
                {
                    this.ValidateProperty("OutrosValores", value);
                    this.RaiseDataMemberChanging("OutrosValores");
                    this._OutrosValores = value;
                    this.RaiseDataMemberChanged("OutrosValores");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para Participacao
        /// </summary>
        [DataMember(Name = "Participacao", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "% Part", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("0")
        )]
        public Nullable<decimal> Participacao
        {
            get
            {
                // Only a direct assignment gives this a value; the monthly projection leaves it
                // null.
                return _Participacao;
            }
            set
            {
                // The comparison is on Nullable<decimal>, so 0 replacing null counts as a change
                // and raises both notices.
                if (this._Participacao != value)
                {
                    this.ValidateProperty("Participacao", value);
                    this.RaiseDataMemberChanging("Participacao");
                    this._Participacao = value;
                    this.RaiseDataMemberChanged("Participacao");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para PecasPorAtendimento
        /// </summary>
        [DataMember(Name = "PecasPorAtendimento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "PA", Description = "", Order = 28, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("0")
        )]
        public Nullable<decimal> PecasPorAtendimento
        {
            get
            {
                // QTDE_ITEM_VENDA_MENOS_DEVOLUCAO summed over the month, divided by
                // QTDE_CUPOM_VENDA + QTDE_UPSELLS − QTDE_CUPOM_DEVOLUCAO, giving 0 when that
                // denominator is 0. Example: 250 over 100 gives 2.5. Because group sums are
                // divided, busy days weigh more than quiet ones; days are not averaged equally.
                return _PecasPorAtendimento;
            }
            set
            {
                // Ratios can carry long decimal expansions, such as 250 over 3, so an assignment
                // that differs only far past the second place still counts as a change here.
                if (this._PecasPorAtendimento != value)
                {
                    this.ValidateProperty("PecasPorAtendimento", value);
                    this.RaiseDataMemberChanging("PecasPorAtendimento");
                    this._PecasPorAtendimento = value;
                    this.RaiseDataMemberChanged("PecasPorAtendimento");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para PrecoMedio
        /// </summary>
        [DataMember(Name = "PrecoMedio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Preço Médio", Description = "", Order = 28, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("0")
        )]
        public Nullable<decimal> PrecoMedio
        {
            get
            {
                // The sum of VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO over the sum of
                // QTDE_ITEM_VENDA_MENOS_DEVOLUCAO, giving 0 when the item sum is 0. Example: 5000
                // over 250 gives 20. QTDE_UPSELLS does not enter this ratio, unlike TicketMedio
                // and PecasPorAtendimento.
                return _PrecoMedio;
            }
            set
            {
                // A zero item sum yields 0 rather than null, so a month with no net items reads 0
                // here.
                if (this._PrecoMedio != value)
                {
                    this.ValidateProperty("PrecoMedio", value);
                    this.RaiseDataMemberChanging("PrecoMedio");
                    this._PrecoMedio = value;
                    this.RaiseDataMemberChanged("PrecoMedio");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para QtdeCupomDevolucao
        /// </summary>
        [DataMember(Name = "QtdeCupomDevolucao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Qtd. Cupons Devolução", Description = "", Order = 23, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[38:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("0")
        )]
        public Nullable<decimal> QtdeCupomDevolucao
        {
            get
            {
                // Summed QTDE_CUPOM_DEVOLUCAO for the month. The same sum is subtracted in the
                // denominators of TicketMedio and PecasPorAtendimento.
                return _QtdeCupomDevolucao;
            }
            set
            {
                // Not mapped in CreateMetaDataMaps (its EdmKey is 0), so its value comes from the
                // projection or a direct assignment.
                if (this._QtdeCupomDevolucao != value)
                {
                    this.ValidateProperty("QtdeCupomDevolucao", value);
                    this.RaiseDataMemberChanging("QtdeCupomDevolucao");
                    this._QtdeCupomDevolucao = value;
                    this.RaiseDataMemberChanged("QtdeCupomDevolucao");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para QtdeCupomVenda
        /// </summary>
        [DataMember(Name = "QtdeCupomVenda", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Qtd. Cupons", Description = "", Order = 23, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[38:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("0")
        )]
        public Nullable<decimal> QtdeCupomVenda
        {
            get
            {
                // Summed QTDE_CUPOM_VENDA for the month; the TicketMedio and PecasPorAtendimento
                // denominators add QTDE_UPSELLS to it. Upsells have no property of their own on
                // this entity.
                return _QtdeCupomVenda;
            }
            set
            {
                // Example: stored 100, assigned 100.0, compares equal, so validation and notices
                // are skipped.
                if (this._QtdeCupomVenda != value)
                {
                    this.ValidateProperty("QtdeCupomVenda", value);
                    this.RaiseDataMemberChanging("QtdeCupomVenda");
                    this._QtdeCupomVenda = value;
                    this.RaiseDataMemberChanged("QtdeCupomVenda");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para QtdeItemCartaoPresente
        /// </summary>
        [DataMember(Name = "QtdeItemCartaoPresente", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Qtd. Cartão Presente", Description = "", Order = 22, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE")
        )]
        public Nullable<decimal> QtdeItemCartaoPresente
        {
            get
            {
                // Sum of QTDE_ITEM_CARTAO_PRESENTE over the month group; it is also mapped to that
                // column.
                return _QtdeItemCartaoPresente;
            }
            set
            {
                // Nullable decimal comparison; clearing to null from any number is a change.
                if (this._QtdeItemCartaoPresente != value)
                {
                    this.ValidateProperty("QtdeItemCartaoPresente", value);
                    this.RaiseDataMemberChanging("QtdeItemCartaoPresente");
                    this._QtdeItemCartaoPresente = value;
                    this.RaiseDataMemberChanged("QtdeItemCartaoPresente");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para QtdeItemDevolucao
        /// </summary>
        [DataMember(Name = "QtdeItemDevolucao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Qtd. Itens Devolução", Description = "", Order = 23, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO")
        )]
        public Nullable<decimal> QtdeItemDevolucao
        {
            get
            {
                // Sum of QTDE_ITEM_DEVOLUCAO over the month. The ratios do not use it: they read
                // the net item column instead.
                return _QtdeItemDevolucao;
            }
            set
            {
                // Assigning a negative number is compared like any other decimal; no range rule is
                // applied in this setter.
                if (this._QtdeItemDevolucao != value)
                {
                    this.ValidateProperty("QtdeItemDevolucao", value);
                    this.RaiseDataMemberChanging("QtdeItemDevolucao");
                    this._QtdeItemDevolucao = value;
                    this.RaiseDataMemberChanged("QtdeItemDevolucao");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para QtdeItemDevolucaoVolume
        /// </summary>
        [DataMember(Name = "QtdeItemDevolucaoVolume", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Volume Devolução", Description = "", Order = 43, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME")
        )]
        public Nullable<decimal> QtdeItemDevolucaoVolume
        {
            get
            {
                // Sum of QTDE_ITEM_DEVOLUCAO_VOLUME over the month group, mapped to the column of
                // the same name.
                return _QtdeItemDevolucaoVolume;
            }
            set
            {
                // Example: stored 3.000, assigned 3, compares equal, so nothing is raised.
                if (this._QtdeItemDevolucaoVolume != value)
                {
                    this.ValidateProperty("QtdeItemDevolucaoVolume", value);
                    this.RaiseDataMemberChanging("QtdeItemDevolucaoVolume");
                    this._QtdeItemDevolucaoVolume = value;
                    this.RaiseDataMemberChanged("QtdeItemDevolucaoVolume");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para QtdeItemValeOmni
        /// </summary>
        [DataMember(Name = "QtdeItemValeOmni", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Qtd. Vale Omni", Description = "", Order = 22, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI")
        )]
        public Nullable<decimal> QtdeItemValeOmni
        {
            get
            {
                // Sum of QTDE_ITEM_VALE_OMNI for the month, mapped to its column.
                return _QtdeItemValeOmni;
            }
            set
            {
                // Change notices fire only when the stored value differs, so repeated assignments
                // of the same sum cost one validation at most.
                if (this._QtdeItemValeOmni != value)
                {
                    this.ValidateProperty("QtdeItemValeOmni", value);
                    this.RaiseDataMemberChanging("QtdeItemValeOmni");
                    this._QtdeItemValeOmni = value;
                    this.RaiseDataMemberChanged("QtdeItemValeOmni");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para QtdeItemVenda
        /// </summary>
        [DataMember(Name = "QtdeItemVenda", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Qtd. Itens", Description = "", Order = 24, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("V_RESUMO_VENDAS.QTDE_ITEM_VENDA")
        )]
        public Nullable<decimal> QtdeItemVenda
        {
            get
            {
                // Sum of QTDE_ITEM_VENDA for the month. PrecoMedio and PecasPorAtendimento use the
                // net column, not this gross one.
                return _QtdeItemVenda;
            }
            set
            {
                // Null against 0 is a change; 0 against 0.000 is not.
                if (this._QtdeItemVenda != value)
                {
                    this.ValidateProperty("QtdeItemVenda", value);
                    this.RaiseDataMemberChanging("QtdeItemVenda");
                    this._QtdeItemVenda = value;
                    this.RaiseDataMemberChanged("QtdeItemVenda");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para QtdeItemVendaMenosDevolucao
        /// </summary>
        [DataMember(Name = "QtdeItemVendaMenosDevolucao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Qtd. Itens - Devolução", Description = "", Order = 25, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO")
        )]
        public Nullable<decimal> QtdeItemVendaMenosDevolucao
        {
            get
            {
                // Summed from its own column, not computed as QtdeItemVenda minus
                // QtdeItemDevolucao here. It is the numerator of PecasPorAtendimento and the
                // denominator of PrecoMedio.
                return _QtdeItemVendaMenosDevolucao;
            }
            set
            {
                // When this sum is 0, PrecoMedio falls back to 0 instead of dividing.
                if (this._QtdeItemVendaMenosDevolucao != value)
                {
                    this.ValidateProperty("QtdeItemVendaMenosDevolucao", value);
                    this.RaiseDataMemberChanging("QtdeItemVendaMenosDevolucao");
                    this._QtdeItemVendaMenosDevolucao = value;
                    this.RaiseDataMemberChanged("QtdeItemVendaMenosDevolucao");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para QtdeItemVendaVolume
        /// </summary>
        [DataMember(Name = "QtdeItemVendaVolume", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Volume", Description = "", Order = 47, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME")
        )]
        public Nullable<decimal> QtdeItemVendaVolume
        {
            get
            {
                // Sum of QTDE_ITEM_VENDA_VOLUME per month, mapped to that column.
                return _QtdeItemVendaVolume;
            }
            set
            {
                // Decimal equality ignores scale, so 1.50 replacing 1.5 raises nothing.
                if (this._QtdeItemVendaVolume != value)
                {
                    this.ValidateProperty("QtdeItemVendaVolume", value);
                    this.RaiseDataMemberChanging("QtdeItemVendaVolume");
                    this._QtdeItemVendaVolume = value;
                    this.RaiseDataMemberChanged("QtdeItemVendaVolume");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para QtdeItemVendaVolumeMenosDevolucaoVolume
        /// </summary>
        [DataMember(Name = "QtdeItemVendaVolumeMenosDevolucaoVolume", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Volume - Devolução", Description = "", Order = 25, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME")
        )]
        public Nullable<decimal> QtdeItemVendaVolumeMenosDevolucaoVolume
        {
            get
            {
                // Summed from QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME; this class does no
                // subtraction of its own for it.
                return _QtdeItemVendaVolumeMenosDevolucaoVolume;
            }
            set
            {
                // As with the other volume fields, null to a number is a change and equal numbers
                // are skipped.
                if (this._QtdeItemVendaVolumeMenosDevolucaoVolume != value)
                {
                    this.ValidateProperty("QtdeItemVendaVolumeMenosDevolucaoVolume", value);
                    this.RaiseDataMemberChanging("QtdeItemVendaVolumeMenosDevolucaoVolume");
                    this._QtdeItemVendaVolumeMenosDevolucaoVolume = value;
                    this.RaiseDataMemberChanged("QtdeItemVendaVolumeMenosDevolucaoVolume");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para TicketMedio
        /// </summary>
        [DataMember(Name = "TicketMedio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Ticket Médio", Description = "", Order = 28, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("0")
        )]
        public Nullable<decimal> TicketMedio
        {
            get
            {
                // The sum of VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO divided by QTDE_CUPOM_VENDA +
                // QTDE_UPSELLS − QTDE_CUPOM_DEVOLUCAO, giving 0 when that denominator is 0.
                // Example: 100 + 10 − 10 = 100 with a value sum of 5000 gives 50. Only zero is
                // guarded: 5 + 0 − 8 = −3 still divides, giving a negative quotient.
                return _TicketMedio;
            }
            set
            {
                // A guarded zero denominator yields 0, not null, so reading 0 here does not tell a
                // month with no sales apart from one whose counts cancel out.
                if (this._TicketMedio != value)
                {
                    this.ValidateProperty("TicketMedio", value);
                    this.RaiseDataMemberChanging("TicketMedio");
                    this._TicketMedio = value;
                    this.RaiseDataMemberChanged("TicketMedio");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para ValorBrutoVenda
        /// </summary>
        [DataMember(Name = "ValorBrutoVenda", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Bruto", Description = "", Order = 26, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_BRUTO_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("V_RESUMO_VENDAS.VALOR_BRUTO_VENDA")
        )]
        public Nullable<decimal> ValorBrutoVenda
        {
            get
            {
                // Sum of VALOR_BRUTO_VENDA over the month group, mapped to that column.
                return _ValorBrutoVenda;
            }
            set
            {
                // Example: with 1200.00 stored, assigning 1200 compares equal and is skipped.
                if (this._ValorBrutoVenda != value)
                {
                    this.ValidateProperty("ValorBrutoVenda", value);
                    this.RaiseDataMemberChanging("ValorBrutoVenda");
                    this._ValorBrutoVenda = value;
                    this.RaiseDataMemberChanged("ValorBrutoVenda");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para ValorCartaoPresente
        /// </summary>
        [DataMember(Name = "ValorCartaoPresente", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Cartão Presente", Description = "", Order = 27, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE")
        )]
        public Nullable<decimal> ValorCartaoPresente
        {
            get
            {
                // Sum of VALOR_CARTAO_PRESENTE for the month, mapped to its column.
                return _ValorCartaoPresente;
            }
            set
            {
                // Validation precedes both notices, so the old amount is still in place when
                // ValidateProperty runs.
                if (this._ValorCartaoPresente != value)
                {
                    this.ValidateProperty("ValorCartaoPresente", value);
                    this.RaiseDataMemberChanging("ValorCartaoPresente");
                    this._ValorCartaoPresente = value;
                    this.RaiseDataMemberChanged("ValorCartaoPresente");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para ValorDescontoItem
        /// </summary>
        [DataMember(Name = "ValorDescontoItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Desconto Itens", Description = "", Order = 28, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM")
        )]
        public Nullable<decimal> ValorDescontoItem
        {
            get
            {
                // Sum of VALOR_DESCONTO_ITEM for the month, mapped to that column.
                return _ValorDescontoItem;
            }
            set
            {
                // Negative and positive amounts are compared alike; the setter does not enforce
                // any sign.
                if (this._ValorDescontoItem != value)
                {
                    this.ValidateProperty("ValorDescontoItem", value);
                    this.RaiseDataMemberChanging("ValorDescontoItem");
                    this._ValorDescontoItem = value;
                    this.RaiseDataMemberChanged("ValorDescontoItem");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para ValorDescontoSubtotalRateio
        /// </summary>
        [DataMember(Name = "ValorDescontoSubtotalRateio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Desconto Subtotal", Description = "", Order = 29, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO")
        )]
        public Nullable<decimal> ValorDescontoSubtotalRateio
        {
            get
            {
                // Sum of VALOR_DESCONTO_SUBTOTAL_RATEIO for the month, mapped to the column of the
                // same name.
                return _ValorDescontoSubtotalRateio;
            }
            set
            {
                // Null against 0 differs, so the first assignment of 0 to a fresh row raises both
                // notices.
                if (this._ValorDescontoSubtotalRateio != value)
                {
                    this.ValidateProperty("ValorDescontoSubtotalRateio", value);
                    this.RaiseDataMemberChanging("ValorDescontoSubtotalRateio");
                    this._ValorDescontoSubtotalRateio = value;
                    this.RaiseDataMemberChanged("ValorDescontoSubtotalRateio");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para ValorDevolucao
        /// </summary>
        [DataMember(Name = "ValorDevolucao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Devolução", Description = "", Order = 30, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_DEVOLUCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("V_RESUMO_VENDAS.VALOR_DEVOLUCAO")
        )]
        public Nullable<decimal> ValorDevolucao
        {
            get
            {
                // Sum of VALOR_DEVOLUCAO for the month. The ratios use the net value column rather
                // than subtracting this.
                return _ValorDevolucao;
            }
            set
            {
                // Equal amounts, even with a different scale, leave the field and listeners
                // untouched.
                if (this._ValorDevolucao != value)
                {
                    this.ValidateProperty("ValorDevolucao", value);
                    this.RaiseDataMemberChanging("ValorDevolucao");
                    this._ValorDevolucao = value;
                    this.RaiseDataMemberChanged("ValorDevolucao");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para ValorLiquidoVenda
        /// </summary>
        [DataMember(Name = "ValorLiquidoVenda", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Líquido", Description = "", Order = 31, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA")
        )]
        public Nullable<decimal> ValorLiquidoVenda
        {
            get
            {
                // Sum of VALOR_LIQUIDO_VENDA for the month, mapped to that column.
                return _ValorLiquidoVenda;
            }
            set
            {
                // Example: stored null, assigned 0, counts as a change; stored 0, assigned 0.00,
                // does not.
                if (this._ValorLiquidoVenda != value)
                {
                    this.ValidateProperty("ValorLiquidoVenda", value);
                    this.RaiseDataMemberChanging("ValorLiquidoVenda");
                    this._ValorLiquidoVenda = value;
                    this.RaiseDataMemberChanged("ValorLiquidoVenda");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para ValorLiquidoVendaMenosDevolucao
        /// </summary>
        [DataMember(Name = "ValorLiquidoVendaMenosDevolucao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Líq. - Dev.", Description = "", Order = 32, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO")
        )]
        public Nullable<decimal> ValorLiquidoVendaMenosDevolucao
        {
            get
            {
                // Sum of VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO for the month. The same sum is the
                // numerator of both TicketMedio and PrecoMedio.
                return _ValorLiquidoVendaMenosDevolucao;
            }
            set
            {
                // Assigning this does not recompute TicketMedio or PrecoMedio; those hold the
                // values the query produced.
                if (this._ValorLiquidoVendaMenosDevolucao != value)
                {
                    this.ValidateProperty("ValorLiquidoVendaMenosDevolucao", value);
                    this.RaiseDataMemberChanging("ValorLiquidoVendaMenosDevolucao");
                    this._ValorLiquidoVendaMenosDevolucao = value;
                    this.RaiseDataMemberChanged("ValorLiquidoVendaMenosDevolucao");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para ValorValeOmni
        /// </summary>
        [DataMember(Name = "ValorValeOmni", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Vale Omni", Description = "", Order = 27, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_VALE_OMNI];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ("")
            , EdmKey = ("V_RESUMO_VENDAS.VALOR_VALE_OMNI")
        )]
        public Nullable<decimal> ValorValeOmni
        {
            get
            {
                // Sum of VALOR_VALE_OMNI for the month, mapped to that column.
                return _ValorValeOmni;
            }
            set
            {
                // The last of the guarded data-member setters; the key and parent properties below
                // differ.
                if (this._ValorValeOmni != value)
                {
                    this.ValidateProperty("ValorValeOmni", value);
                    this.RaiseDataMemberChanging("ValorValeOmni");
                    this._ValorValeOmni = value;
                    this.RaiseDataMemberChanged("ValorValeOmni");
                }
            }
        }



        /// <summary>
        /// Obtém ou define o valor para EntityParentUniqueKey
        /// </summary>
        [DataMember(Name = "EntityParentUniqueKey", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public Guid EntityParentUniqueKey { get; set; }

        /// <summary>
        /// Obtém ou define o valor para EntityUniqueKey
        /// </summary>
        [DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Key]
        public Guid EntityUniqueKey
        {
            get
            {
                // Assigns a new Guid when IsNullOrEmpty reports the field unset, storing it
                // without validation or change events. The monthly projection never sets this key,
                // so each materialized row gets its own Guid on first read, and running the same
                // query again yields different keys for the same month.
                if (_entityUniqueKey.IsNullOrEmpty())
                    _entityUniqueKey = Guid.NewGuid();
                return _entityUniqueKey;
            }
            set
            {
                // Assigning a key replaces the generated one, and the getter then returns it for
                // as long as IsNullOrEmpty does not report it unset.
                if (this._entityUniqueKey != value)
                {
                    // Validation and both notices also apply to the key, unlike the lazy
                    // assignment in the getter.
                    this.ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    this._entityUniqueKey = value;
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }

        /// <summary>
        /// Obtém ou define o valor para VResumoVendasFiltro
        /// </summary>
        [DataMember(Name = "VResumoVendasFiltro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Include]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        [Association("FK_VResumoVendasFiltro_VResumoVendas_MesAno", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey = true)]
        public VResumoVendasFiltro VResumoVendasFiltro
        {
            // A plain read with no lazy loading; it stays null until LoadParent or deserialization
            // assigns it.
            get { return _VResumoVendasFiltro; }
            set
            {
                // Skips the body when != finds the same parent. There is no validation and no
                // changing notice, unlike the data-member setters.
                if (_VResumoVendasFiltro != value)
                {
                    _VResumoVendasFiltro = value;
                    // Only a single RaisePropertyChanged follows the assignment, so listeners
                    // learn of the new parent after it is stored.
                    RaisePropertyChanged("VResumoVendasFiltro");
                }
            }
        }




        #endregion Propriedades


        #region Metodos Especiais

        /// <summary>
        /// Gera um mapa de entidade específico para BM
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> edmEntityMetaDataList;
            EdmEntityMetaData edmEntityMetaData;
            // Starts from the base maps so entries produced by the base class are kept; this
            // override only adds to them.
            edmEntityMetaDataList = base.CreateMetaDataMaps();
            // Finds the V_RESUMO_VENDAS entry by qualified set name; FirstOrDefault returns the
            // first match or null.
            edmEntityMetaData = edmEntityMetaDataList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.V_RESUMO_VENDAS").FirstOrDefault();
            // When the base produced no such entry, one is created with CheckExistence false,
            // bound to V_RESUMO_VENDAS and added. Either way, the property maps below go into the
            // one entry found or created.
            if (edmEntityMetaData == null)
            {
                edmEntityMetaData = new EdmEntityMetaData();
                edmEntityMetaData.CheckExistence = false;
                edmEntityMetaData.EdmEntityType = typeof(V_RESUMO_VENDAS);
                edmEntityMetaData.QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS";
                edmEntityMetaDataList.Add(edmEntityMetaData);
            }
            // Adds one map for each property whose EdmKey names a V_RESUMO_VENDAS column, 29 in
            // all, with Source as the property name and Target as the column. MesAno, DiasVendas,
            // TicketMedio, PrecoMedio, PecasPorAtendimento, Participacao, OutrosValores,
            // IdCatalogo and the two receipt counts have no column here, so they get no entry.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.ID_SKU", Source = "IdSku", Target = "ID_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.COD_SKU", Source = "CodSku", Target = "COD_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            // All entries set IsKey false, because the entity key is EntityUniqueKey, which has no
            // column of its own.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.COD_LOJA", Source = "CodLoja", Target = "COD_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.DESC_SKU", Source = "DescSku", Target = "DESC_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.DESC_LOJA", Source = "DescLoja", Target = "DESC_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.ID_OPERADOR", Source = "IdOperador", Target = "ID_OPERADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.ID_VENDEDOR", Source = "IdVendedor", Target = "ID_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.COD_OPERADOR", Source = "CodOperador", Target = "COD_OPERADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.COD_VENDEDOR", Source = "CodVendedor", Target = "COD_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.NOME_OPERADOR", Source = "NomeOperador", Target = "NOME_OPERADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.NOME_VENDEDOR", Source = "NomeVendedor", Target = "NOME_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA", Source = "QtdeItemVenda", Target = "QTDE_ITEM_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_DEVOLUCAO", Source = "ValorDevolucao", Target = "VALOR_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_VALE_OMNI", Source = "ValorValeOmni", Target = "VALOR_VALE_OMNI", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            // DataAtendimento is mapped to DATA_ATENDIMENTO even though the monthly projection
            // leaves the property at its default.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.DATA_ATENDIMENTO", Source = "DataAtendimento", Target = "DATA_ATENDIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_BRUTO_VENDA", Source = "ValorBrutoVenda", Target = "VALOR_BRUTO_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO", Source = "QtdeItemDevolucao", Target = "QTDE_ITEM_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI", Source = "QtdeItemValeOmni", Target = "QTDE_ITEM_VALE_OMNI", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM", Source = "ValorDescontoItem", Target = "VALOR_DESCONTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA", Source = "ValorLiquidoVenda", Target = "VALOR_LIQUIDO_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE", Source = "ValorCartaoPresente", Target = "VALOR_CARTAO_PRESENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME", Source = "QtdeItemVendaVolume", Target = "QTDE_ITEM_VENDA_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE", Source = "QtdeItemCartaoPresente", Target = "QTDE_ITEM_CARTAO_PRESENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME", Source = "QtdeItemDevolucaoVolume", Target = "QTDE_ITEM_DEVOLUCAO_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO", Source = "ValorDescontoSubtotalRateio", Target = "VALOR_DESCONTO_SUBTOTAL_RATEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            // The net columns are mapped directly; no subtraction happens in this class.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO", Source = "QtdeItemVendaMenosDevolucao", Target = "QTDE_ITEM_VENDA_MENOS_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", Source = "ValorLiquidoVendaMenosDevolucao", Target = "VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME", Source = "QtdeItemVendaVolumeMenosDevolucaoVolume", Target = "QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            // Returns the list the base produced, now holding the extended V_RESUMO_VENDAS entry.
            return edmEntityMetaDataList;
        }




        /// <summary>
        /// Substitui a consulta padrão: agrupa o resumo de vendas por mês/ano e calcula os totais, o ticket médio,
        /// o preço médio, as peças por atendimento e a quantidade de dias com venda.
        /// </summary>
        /// <param name="context">The context<see cref="BeltaroOperacional"/></param>
        /// <param name="dynQuery">The dynQuery<see cref="string"/></param>
        /// <param name="parameters">The parameters<see cref="List{ObjectParameter}"/></param>
        /// <param name="entitySearchList">The entitySearchList<see cref="List{EntitySearch}"/></param>
        /// <returns>The <see cref="IQueryable{VResumoVendas_MesAno}"/></returns>
        public static IQueryable<VResumoVendas_MesAno> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            ((IObjectContextAdapter)context).ObjectContext.CommandTimeout = 360;
            // The shared builder in VResumoVendas_Loja produces the filtered
            // V_RESUMO_VENDAS_ATENDIMENTO query from the search list with Abas.Default. dynQuery
            // and parameters are passed by ref, so the call may replace them and the caller sees
            // the change. The 360-second CommandTimeout set just before applies to the
            // ObjectContext that runs the query.
            IQueryable<V_RESUMO_VENDAS_ATENDIMENTO> viewInstance = VResumoVendas_Loja.CriaVResumoVendasByRawQuery(context, ref dynQuery, ref parameters, entitySearchList, Abas.Default);

            // The grouping key combines month and year, so the same month in two years forms two
            // rows. Every sum is taken over the whole group, and the ratios divide those group
            // sums. CodLoja is set to "", while identity fields, dates and Participacao stay
            // unset.
            var query = viewInstance.GroupBy(e => new { Mes = e.DATA_ATENDIMENTO.Month, Ano = e.DATA_ATENDIMENTO.Year }).Select(grupo => new VResumoVendas_MesAno
            {
                CodLoja = "",
                QtdeItemCartaoPresente = grupo.Sum(e => e.QTDE_ITEM_CARTAO_PRESENTE),
                QtdeItemValeOmni = grupo.Sum(e => e.QTDE_ITEM_VALE_OMNI),
                QtdeItemDevolucao = grupo.Sum(e => e.QTDE_ITEM_DEVOLUCAO),
                QtdeItemDevolucaoVolume = grupo.Sum(e => e.QTDE_ITEM_DEVOLUCAO_VOLUME),
                QtdeItemVenda = grupo.Sum(e => e.QTDE_ITEM_VENDA),
                QtdeItemVendaVolume = grupo.Sum(e => e.QTDE_ITEM_VENDA_VOLUME),
                QtdeItemVendaMenosDevolucao = grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO),
                QtdeItemVendaVolumeMenosDevolucaoVolume = grupo.Sum(e => e.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME),
                ValorBrutoVenda = grupo.Sum(e => e.VALOR_BRUTO_VENDA),
                ValorCartaoPresente = grupo.Sum(e => e.VALOR_CARTAO_PRESENTE),
                ValorValeOmni = grupo.Sum(e => e.VALOR_VALE_OMNI),
                ValorDescontoItem = grupo.Sum(e => e.VALOR_DESCONTO_ITEM),
                ValorDescontoSubtotalRateio = grupo.Sum(e => e.VALOR_DESCONTO_SUBTOTAL_RATEIO),
                ValorDevolucao = grupo.Sum(e => e.VALOR_DEVOLUCAO),
                ValorLiquidoVenda = grupo.Sum(e => e.VALOR_LIQUIDO_VENDA),
                ValorLiquidoVendaMenosDevolucao = grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO),
                QtdeCupomDevolucao = grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO),
                QtdeCupomVenda = grupo.Sum(e => e.QTDE_CUPOM_VENDA),
                TicketMedio = ((((grupo.Sum(e => e.QTDE_CUPOM_VENDA)) + (grupo.Sum(e => e.QTDE_UPSELLS)) - (grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO)))) == 0 ? 0 : grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / ((grupo.Sum(e => e.QTDE_CUPOM_VENDA)) + (grupo.Sum(e => e.QTDE_UPSELLS)) - (grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO)))),
                PrecoMedio = ((grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO)) == 0 ? 0 : grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / (grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO))),
                PecasPorAtendimento = (((grupo.Sum(e => e.QTDE_CUPOM_VENDA)) + (grupo.Sum(e => e.QTDE_UPSELLS)) - (grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO)))) == 0 ? 0 : (grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO)) / ((grupo.Sum(e => e.QTDE_CUPOM_VENDA)) + (grupo.Sum(e => e.QTDE_UPSELLS)) - (grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO))),
                MesAno = grupo.Key.Mes + "/" + grupo.Key.Ano,
                DiasVendas = grupo.Select(f => f.DATA_ATENDIMENTO).Distinct().Count(),
                OutrosValores = grupo.Sum(e => e.OUTROS_VALORES)
            });

            // Returns the composed query without running it. Database work happens when the caller
            // enumerates it, and any filtering or paging the caller adds applies to this grouped
            // shape.
            return query;
        }
        #endregion Metodos Especiais
    }
    #endregion VResumoVedasMesAno
}
