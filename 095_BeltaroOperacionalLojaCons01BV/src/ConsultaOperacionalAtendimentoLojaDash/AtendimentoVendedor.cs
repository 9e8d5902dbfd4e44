/*
 * Defines a non-updatable row of per-salesperson service figures for a management dashboard, read
 * from the LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W entity set, with most numbers built from per-row
 * expressions and aggregation functions declared in the attributes. OnSearching narrows the
 * caller's query to rows not flagged as cancelled, runs one Sum over gross sales, and rebuilds
 * each row with Participacao and PrecoMedio computed against that total. ValorDescontoBruto,
 * TicketMedio and PA are derived in their getters from other properties each time they are read.
 * All properties except EntityParentUniqueKey and LjvAtendimentoDash share one setter sequence:
 * change check, ValidateProperty, changing notice, assignment, changed notice. CreateMetaDataMaps
 * tells the base Entity which properties map straight to view columns, and LoadParent fills the
 * LjvAtendimentoDash association through the domain service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{

    /// <summary>
    /// Operações de atendimento a clientes consolidada para visulização na dash (Gerência)
    /// </summary>

    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "AtendimentoVendedor.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Vendedor];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[true];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W];EntityRelations[];EdmParentEntityName[LJV_ATENDIMENTO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "AtendimentoVendedor")]
    public partial class AtendimentoVendedor : Entity
    {
        /// <summary>
        /// Backing fields for the properties below. Most are written only by their setters; the
        /// exceptions are the four required string fields, which the getters turn into
        /// String.Empty, and _ValorDescontoBruto, _TicketMedio, _PA and _entityUniqueKey, which
        /// their getters write directly.
        /// </summary>
        private string _CodCanalVenda;
        private string _CodigoFilial;
        private string _CodLoja;
        private string _CodVendedor;
        /// <summary>
        /// Nullable, so it stays null until assigned; its attributes ask for a CountDistinct over
        /// DATA_ATENDIMENTO rather than a stored number.
        /// </summary>
        private Nullable<int> _ContagemDias;
        /// <summary>
        /// A non-nullable DateTime, so an object built without a date reads default(DateTime), not
        /// null.
        /// </summary>
        private System.DateTime _DataAtendimento;
        private string _DescCanalVenda;
        private string _DescLoja;
        private Nullable<int> _IdBandeiraRede;
        private Nullable<int> _IdFilialPfj;
        private int _IdLjvCanalVenda;
        private int _IdLoja;
        private int _IdVendedor;
        private string _NomeFilial;
        private string _NomeVendedor;
        /// <summary>
        /// An int that, minus _KtdCancelado, forms the divisor used by TicketMedio and PA.
        /// </summary>
        private int _NumeroCuponsVenda;
        private Nullable<decimal> _PrecoBrutoItem;
        /// <summary>
        /// Non-nullable, so it reads 0 until assigned, unlike the nullable quantity fields that
        /// follow.
        /// </summary>
        private decimal _QtdeItem;
        private Nullable<decimal> _QtdeItensValePresente;
        private Nullable<decimal> _QtdeMercadoriaServico;
        private Nullable<decimal> _QtdeMercadoriaServicoDevolucao;
        private Nullable<decimal> _QtdeMercadoriaServicoSemDevolucao;
        private Nullable<decimal> _ValorBrutoVenda;
        private Nullable<decimal> _ValorDescontoItemBruto;
        private Nullable<decimal> _ValorDescontoSubtotalBruto;
        private Nullable<decimal> _ValorItensValePresente;
        private Nullable<decimal> _ValorTotal;
        private Nullable<decimal> _ValorTotalDevolucao;
        private Nullable<decimal> _ValorTotalSemDevolucao;
        /// <summary>
        /// A decimal, so NumeroCuponsVenda minus KtdCancelado in the ratio getters is evaluated as
        /// a decimal, not an int.
        /// </summary>
        private decimal _KtdCancelado;
        /// <summary>
        /// Participacao and PrecoMedio are filled only by the projection in OnSearching; the view
        /// itself supplies 0 for both.
        /// </summary>
        private Nullable<decimal> _Participacao;
        private Nullable<decimal> _PrecoMedio;
        /// <summary>
        /// OnSearching keeps only rows where this is false.
        /// </summary>
        private bool _AtendimentoCancelado;
        /// <summary>
        /// These three fields act as caches that their getters overwrite on every read, so values
        /// stored through the setters do not last.
        /// </summary>
        private Nullable<decimal> _ValorDescontoBruto;
        private Nullable<decimal> _TicketMedio;
        private Nullable<decimal> _PA;
        /// <summary>
        /// Empty until first read; the EntityUniqueKey getter fills it with a new Guid.
        /// </summary>
        private Guid _entityUniqueKey;

        /// <summary>
        /// Replaces the caller's query through the ref parameter with a filtered and re-projected
        /// one. The order matters: the filter comes before the Sum so cancelled rows stay out of
        /// the Participacao denominator, and the Sum comes before the Select because the projection
        /// embeds its result. The projection copies neither EntityUniqueKey, EntityParentUniqueKey
        /// nor LjvAtendimentoDash. It assigns neither ValorDescontoBruto, TicketMedio nor PA, whose
        /// getters recompute them from the copied values.
        /// </summary>
        public static void OnSearching(ref IQueryable<AtendimentoVendedor> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {            
            // Drops rows flagged as cancelled; this narrows both the later total and the rows the
            // caller gets back.
            searchDefinition = searchDefinition.Where(f => f.AtendimentoCancelado == false);

            // Sum runs the query at this point and returns one value, which the projection then
            // uses as a constant, so filters or paging the caller adds to the returned query later
            // do not change it. Rows whose ValorBrutoVenda is null add nothing; example: remaining
            // rows of 200, 300 and 500 give 1000. If the provider returns null for an empty set,
            // as SQL SUM does, every Participacao becomes null.
            var valorBrutoTotal = searchDefinition.Sum(f => f.ValorBrutoVenda);

            // Each row is copied field by field into a new object. Participacao is computed as the
            // row's ValorBrutoVenda divided by the total, times 100, and PrecoMedio as ValorTotal
            // divided by QtdeMercadoriaServico. Example: 300 against a total of 1000 gives 300 /
            // 1000 * 100 = 30, and ValorTotal 150 over 6 items gives 25. A zero divisor is swapped
            // for 1, so zero items leave PrecoMedio equal to ValorTotal. A null operand makes the
            // result null, because null == 0 is false and lifted division yields null.
            searchDefinition = searchDefinition.Select(r => new AtendimentoVendedor()
            {
                CodCanalVenda = r.CodCanalVenda,
                CodigoFilial = r.CodigoFilial,
                CodLoja = r.CodLoja,
                CodVendedor = r.CodVendedor,     
                ContagemDias = r.ContagemDias,
                DataAtendimento = r.DataAtendimento,
                DescCanalVenda = r.DescCanalVenda,
                DescLoja = r.DescLoja,
                IdBandeiraRede = r.IdBandeiraRede,
                IdFilialPfj = r.IdFilialPfj,
                IdLjvCanalVenda = r.IdLjvCanalVenda,
                IdLoja = r.IdLoja,
                IdVendedor = r.IdVendedor,
                NomeFilial = r.NomeFilial,
                NomeVendedor = r.NomeVendedor,
                NumeroCuponsVenda = r.NumeroCuponsVenda,
                PrecoBrutoItem = r.PrecoBrutoItem,
                QtdeItem = r.QtdeItem,
                QtdeItensValePresente = r.QtdeItensValePresente,
                QtdeMercadoriaServico = r.QtdeMercadoriaServico,
                QtdeMercadoriaServicoDevolucao = r.QtdeMercadoriaServicoDevolucao,
                QtdeMercadoriaServicoSemDevolucao = r.QtdeMercadoriaServicoSemDevolucao,
                ValorBrutoVenda = r.ValorBrutoVenda,
                ValorDescontoItemBruto = r.ValorDescontoItemBruto,
                ValorDescontoSubtotalBruto = r.ValorDescontoSubtotalBruto,
                ValorItensValePresente = r.ValorItensValePresente,
                ValorTotal = r.ValorTotal,
                ValorTotalDevolucao = r.ValorTotalDevolucao,
                ValorTotalSemDevolucao = r.ValorTotalSemDevolucao,
                KtdCancelado = r.KtdCancelado,
                Participacao = (r.ValorBrutoVenda / (valorBrutoTotal == 0 ? 1 : valorBrutoTotal) * 100),
                PrecoMedio = r.ValorTotal / (r.QtdeMercadoriaServico == 0 ? 1 : r.QtdeMercadoriaServico),
                AtendimentoCancelado = r.AtendimentoCancelado
            });
        }

        /// <summary>
        /// Fills LjvAtendimentoDash by calling the domain service with a serialized criteria list
        /// that has no entries and an empty second argument. It keeps the first result, or null
        /// when the service returns none. The assignment goes through the property setter, so
        /// PropertyChanged is raised only when the reference changes. EntityParentUniqueKey is not
        /// touched here.
        /// </summary>
        public void LoadParent(ConsultaOperacionalAtendimentoLojaDashDomainService context)
        {
            // The list is never filled; it is serialized exactly as created.
            List<EntitySearch> _baseSearchList = new List<EntitySearch>();

            // The service method takes its criteria as text, so the list is turned into a string
            // with SerializationManager before the call.
            string entitySearchListSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(_baseSearchList);

            // Select(r => r) passes each item through unchanged; FirstOrDefault yields the first
            // element or null on an empty result.
            this.LjvAtendimentoDash = context.GetLjvAtendimentoDashByEntitySearchNoAssociations(entitySearchListSerialized, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Returns a new list holding only this instance, so each call yields a separate list with
        /// the same object; being virtual, a subclass can return more objects.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            var controlList = new List<object>(){
              this};
            return controlList;
        }

        /// <summary>
        /// Has an empty body, so calling it has no effect unless a subclass overrides it.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Cód. Canal de Venda
        /// </summary>
        [DataMember(IsRequired = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Cód. Canal de Venda", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.COD_CANAL_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.COD_CANAL_VENDA")]
        public string CodCanalVenda
        {
            // A null or empty backing field is replaced with String.Empty on read, so this getter
            // never returns null. The replacement is written straight to the field and raises no
            // change notice. CodLoja, DescCanalVenda and DescLoja do the same; they are the four
            // string properties marked IsRequired.
            get
            {
                if (ObjectExtension.IsNullOrEmpty(this._CodCanalVenda)) this._CodCanalVenda = String.Empty;
                return this._CodCanalVenda;
            }
            // Shared setter sequence. An equal value returns at once, with no validation and no
            // notices. Otherwise ValidateProperty sees the incoming value before anything changes,
            // then come the changing notice, the assignment and the changed notice. Listeners
            // therefore read the old value during the changing notice and the new one after it.
            set
            {
                // String != compares text, so assigning the same text is a no-op. Assigning null
                // after a read has stored String.Empty does count as a change and fires both
                // notices.
                if ((this._CodCanalVenda != value))
                {
                    // If ValidateProperty throws, the lines below do not run and the field keeps
                    // its old value.
                    this.ValidateProperty("CodCanalVenda", value);
                    this.RaiseDataMemberChanging("CodCanalVenda");
                    this._CodCanalVenda = value;
                    // Raised after the assignment, so handlers that read the property get the new
                    // value.
                    this.RaiseDataMemberChanged("CodCanalVenda");
                }
            }
        }

        /// <summary>
        /// Cód. Filial
        /// </summary>
        [DataMember()]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Cód. Filial", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(18)]
        [FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.CODIGO_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.CODIGO_FILIAL")]
        public string CodigoFilial
        {
            // Unlike CodCanalVenda, returns the raw field, so an unset or null value comes back as
            // null; its attributes mark the column nullable.
            get
            {
                return this._CodigoFilial;
            }
            set
            {
                if ((this._CodigoFilial != value))
                {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// Cód. Loja
        /// </summary>
        [DataMember(IsRequired = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Cód. Loja", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.COD_LOJA")]
        public string CodLoja
        {
            // Turned into String.Empty on read like CodCanalVenda; the attributes name this
            // property as the connected field of DescLoja.
            get
            {
                if (ObjectExtension.IsNullOrEmpty(this._CodLoja)) this._CodLoja = String.Empty;
                return this._CodLoja;
            }
            set
            {
                if ((this._CodLoja != value))
                {
                    this.ValidateProperty("CodLoja", value);
                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }

        /// <summary>
        /// Cód. Operador
        /// </summary>
        [DataMember()]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Cód. Operador", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.COD_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.COD_VENDEDOR")]
        public string CodVendedor
        {
            // Returns the raw field, which can be null. It is displayed as "Cód. Operador" but
            // read from COD_VENDEDOR, the column CreateMetaDataMaps maps it to.
            get
            {
                return this._CodVendedor;
            }
            set
            {
                if ((this._CodVendedor != value))
                {
                    this.ValidateProperty("CodVendedor", value);
                    this.RaiseDataMemberChanging("CodVendedor");
                    this._CodVendedor = value;
                    this.RaiseDataMemberChanged("CodVendedor");
                }
            }
        }

        /// <summary>
        /// ContagemDias
        /// </summary>
        [DataMember(IsRequired = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "ContagemDias", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[CountDistinct];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.DATA_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.DATA_ATENDIMENTO")]
        public Nullable<int> ContagemDias
        {
            // Its EdmKey is the date column DATA_ATENDIMENTO with
            // AggregationFunction[CountDistinct], and CreateMetaDataMaps maps it to the same
            // column as DataAtendimento. The number therefore comes from the framework counting
            // distinct dates; example: rows on three distinct days give 3. It is excluded as a
            // filter.
            get
            {
                return this._ContagemDias;
            }
            set
            {
                if ((this._ContagemDias != value))
                {
                    this.ValidateProperty("ContagemDias", value);
                    this.RaiseDataMemberChanging("ContagemDias");
                    this._ContagemDias = value;
                    this.RaiseDataMemberChanged("ContagemDias");
                }
            }
        }

        /// <summary>
        /// Data do Atendimento 
        /// </summary>
        [DataMember(IsRequired = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Data do Atendimento ", Description = "Intervalo máximo 92 dias", Order = 8, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.DATA_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.DATA_ATENDIMENTO")]
        public System.DateTime DataAtendimento
        {
            // Non-nullable, so an unassigned value reads default(DateTime); DataFormatString[d]
            // asks for a short date display, and the display description gives the allowed range.
            get
            {
                return this._DataAtendimento;
            }
            set
            {
                if ((this._DataAtendimento != value))
                {
                    this.ValidateProperty("DataAtendimento", value);
                    this.RaiseDataMemberChanging("DataAtendimento");
                    this._DataAtendimento = value;
                    this.RaiseDataMemberChanged("DataAtendimento");
                }
            }
        }

        /// <summary>
        /// Canal de Venda
        /// </summary>
        [DataMember(IsRequired = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Canal de Venda", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodCanalVenda];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.DESC_CANAL_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.DESC_CANAL_VENDA")]
        public string DescCanalVenda
        {
            // Turned into String.Empty on read as well; its attributes link it to CodCanalVenda as
            // connected field.
            get
            {
                if (ObjectExtension.IsNullOrEmpty(this._DescCanalVenda)) this._DescCanalVenda = String.Empty;
                return this._DescCanalVenda;
            }
            set
            {
                if ((this._DescCanalVenda != value))
                {
                    this.ValidateProperty("DescCanalVenda", value);
                    this.RaiseDataMemberChanging("DescCanalVenda");
                    this._DescCanalVenda = value;
                    this.RaiseDataMemberChanged("DescCanalVenda");
                }
            }
        }

        /// <summary>
        /// Loja
        /// </summary>
        [DataMember(IsRequired = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Loja", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodLoja];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.DESC_LOJA")]
        public string DescLoja
        {
            // Same empty-string rule as CodLoja, the code this description is connected to.
            get
            {
                if (ObjectExtension.IsNullOrEmpty(this._DescLoja)) this._DescLoja = String.Empty;
                return this._DescLoja;
            }
            set
            {
                if ((this._DescLoja != value))
                {
                    this.ValidateProperty("DescLoja", value);
                    this.RaiseDataMemberChanging("DescLoja");
                    this._DescLoja = value;
                    this.RaiseDataMemberChanged("DescLoja");
                }
            }
        }

        /// <summary>
        /// Id Bandeira Rede
        /// </summary>
        [DataMember()]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Id Bandeira Rede", Description = "", Order = 17, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.ID_BANDEIRA_REDE")]
        public Nullable<int> IdBandeiraRede
        {
            // Nullable int from ID_BANDEIRA_REDE, returned as is, so null passes through to
            // callers.
            get
            {
                return this._IdBandeiraRede;
            }
            set
            {
                if ((this._IdBandeiraRede != value))
                {
                    this.ValidateProperty("IdBandeiraRede", value);
                    this.RaiseDataMemberChanging("IdBandeiraRede");
                    this._IdBandeiraRede = value;
                    this.RaiseDataMemberChanged("IdBandeiraRede");
                }
            }
        }

        /// <summary>
        /// Id Filial Pfj
        /// </summary>
        [DataMember()]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Id Filial Pfj", Description = "", Order = 19, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.ID_FILIAL_PFJ")]
        public Nullable<int> IdFilialPfj
        {
            // Nullable int from ID_FILIAL_PFJ, returned as is, including null.
            get
            {
                return this._IdFilialPfj;
            }
            set
            {
                if ((this._IdFilialPfj != value))
                {
                    this.ValidateProperty("IdFilialPfj", value);
                    this.RaiseDataMemberChanging("IdFilialPfj");
                    this._IdFilialPfj = value;
                    this.RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }

        /// <summary>
        /// Id Ljv Canal Venda
        /// </summary>
        [DataMember(IsRequired = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Id Ljv Canal Venda", Description = "", Order = 20, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.ID_LJV_CANAL_VENDA")]
        public int IdLjvCanalVenda
        {
            // Non-nullable int, so it reads 0 until assigned.
            get
            {
                return this._IdLjvCanalVenda;
            }
            set
            {
                if ((this._IdLjvCanalVenda != value))
                {
                    this.ValidateProperty("IdLjvCanalVenda", value);
                    this.RaiseDataMemberChanging("IdLjvCanalVenda");
                    this._IdLjvCanalVenda = value;
                    this.RaiseDataMemberChanged("IdLjvCanalVenda");
                }
            }
        }

        /// <summary>
        /// Id Loja
        /// </summary>
        [DataMember(IsRequired = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Id Loja", Description = "", Order = 21, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.ID_LOJA")]
        public int IdLoja
        {
            // Non-nullable int, so it reads 0 until assigned; it is the first property
            // CreateMetaDataMaps maps.
            get
            {
                return this._IdLoja;
            }
            set
            {
                if ((this._IdLoja != value))
                {
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }

        /// <summary>
        /// Id Vendedor
        /// </summary>
        [DataMember(IsRequired = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Id Vendedor", Description = "", Order = 30, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.ID_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.ID_VENDEDOR")]
        public int IdVendedor
        {
            // Non-nullable int from ID_VENDEDOR, read as 0 until assigned.
            get
            {
                return this._IdVendedor;
            }
            set
            {
                if ((this._IdVendedor != value))
                {
                    this.ValidateProperty("IdVendedor", value);
                    this.RaiseDataMemberChanging("IdVendedor");
                    this._IdVendedor = value;
                    this.RaiseDataMemberChanged("IdVendedor");
                }
            }
        }

        /// <summary>
        /// Filial
        /// </summary>
        [DataMember()]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Filial", Description = "", Order = 34, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoFilial];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.NOME_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.NOME_FILIAL")]
        public string NomeFilial
        {
            // Raw field, so it can return null; its attributes connect it to CodigoFilial.
            get
            {
                return this._NomeFilial;
            }
            set
            {
                if ((this._NomeFilial != value))
                {
                    this.ValidateProperty("NomeFilial", value);
                    this.RaiseDataMemberChanging("NomeFilial");
                    this._NomeFilial = value;
                    this.RaiseDataMemberChanged("NomeFilial");
                }
            }
        }

        /// <summary>
        /// Nome do Vendedor
        /// </summary>
        [DataMember()]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Nome do Vendedor", Description = "", Order = 36, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.NOME_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.NOME_VENDEDOR")]
        public string NomeVendedor
        {
            // Raw field, so it can return null; declared with a 120-character limit.
            get
            {
                return this._NomeVendedor;
            }
            set
            {
                if ((this._NomeVendedor != value))
                {
                    this.ValidateProperty("NomeVendedor", value);
                    this.RaiseDataMemberChanging("NomeVendedor");
                    this._NomeVendedor = value;
                    this.RaiseDataMemberChanged("NomeVendedor");
                }
            }
        }

        /// <summary>
        /// Qtd. Cupons
        /// </summary>
        [DataMember()]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Qtd. Cupons", Description = "", Order = 23, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[CountDistinct];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.ID_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.ID_ATENDIMENTO")]
        public int NumeroCuponsVenda
        {
            // Its EdmKey is ID_ATENDIMENTO with CountDistinct, so after aggregation it holds the
            // number of distinct service ids in the group; example: item rows from ids 10, 10 and
            // 11 give 2. TicketMedio and PA subtract KtdCancelado from it to form their divisor.
            get
            {
                return this._NumeroCuponsVenda;
            }
            set
            {
                if ((this._NumeroCuponsVenda != value))
                {
                    this.ValidateProperty("NumeroCuponsVenda", value);
                    this.RaiseDataMemberChanging("NumeroCuponsVenda");
                    this._NumeroCuponsVenda = value;
                    this.RaiseDataMemberChanged("NumeroCuponsVenda");
                }
            }
        }

        /// <summary>
        /// Preco Bruto Item
        /// </summary>
        [DataMember()]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Preco Bruto Item", Description = "", Order = 38, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.PRECO_BRUTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.PRECO_BRUTO_ITEM")]
        public Nullable<decimal> PrecoBrutoItem
        {
            // PRECO_BRUTO_ITEM summed with no filter on item or service type, unlike
            // ValorBrutoVenda, which takes the same column only for certain rows.
            get
            {
                return this._PrecoBrutoItem;
            }
            set
            {
                if ((this._PrecoBrutoItem != value))
                {
                    this.ValidateProperty("PrecoBrutoItem", value);
                    this.RaiseDataMemberChanging("PrecoBrutoItem");
                    this._PrecoBrutoItem = value;
                    this.RaiseDataMemberChanged("PrecoBrutoItem");
                }
            }
        }

        /// <summary>
        /// Qtd. Itens
        /// </summary>
        [DataMember(IsRequired = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Qtd. Itens", Description = "", Order = 39, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.QTDE_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.QTDE_ITEM")]
        public decimal QtdeItem
        {
            // Raw QTDE_ITEM summed with no filter on item or service type, unlike the
            // QtdeMercadoriaServico properties; non-nullable, so it reads 0 until assigned.
            get
            {
                return this._QtdeItem;
            }
            set
            {
                if ((this._QtdeItem != value))
                {
                    this.ValidateProperty("QtdeItem", value);
                    this.RaiseDataMemberChanging("QtdeItem");
                    this._QtdeItem = value;
                    this.RaiseDataMemberChanged("QtdeItem");
                }
            }
        }

        /// <summary>
        /// Qtd. Cartão Presente
        /// </summary>
        [DataMember()]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Qtd. Cartão Presente", Description = "", Order = 21, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CASE WHEN LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.LX_TIPO_ITEM = 4 THEN LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.QTDE_ITEM ELSE 0 END];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "@Iif[LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.LX_TIPO_ITEM == 4|LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.QTDE_ITEM|0]")]
        public Nullable<decimal> QtdeItensValePresente
        {
            // Takes QTDE_ITEM only where LX_TIPO_ITEM is 4 and 0 elsewhere, then sums. The three
            // QtdeMercadoriaServico properties exclude exactly those rows; example: rows (item
            // type 4, qty 2) and (item type 1, qty 3) give 2 here.
            get
            {
                return this._QtdeItensValePresente;
            }
            set
            {
                if ((this._QtdeItensValePresente != value))
                {
                    this.ValidateProperty("QtdeItensValePresente", value);
                    this.RaiseDataMemberChanging("QtdeItensValePresente");
                    this._QtdeItensValePresente = value;
                    this.RaiseDataMemberChanged("QtdeItensValePresente");
                }
            }
        }

        /// <summary>
        /// Qtd. Itens - Devolução
        /// </summary>
        [DataMember()]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Qtd. Itens - Devolução", Description = "", Order = 13, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CASE WHEN LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.LX_TIPO_ITEM <> 4 THEN CASE WHEN LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.LX_TIPO_ATENDIMENTO = 2 THEN LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.QTDE_ITEM * -1 ELSE LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.QTDE_ITEM END ELSE 0 END];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "@Iif[LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.LX_TIPO_ITEM != 4|@Iif[LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.LX_TIPO_ATENDIMENTO == 2|LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.QTDE_ITEM * -1|LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.QTDE_ITEM]|0]")]
        public Nullable<decimal> QtdeMercadoriaServico
        {
            // Per row, it is 0 when LX_TIPO_ITEM is 4; otherwise it is QTDE_ITEM, negated when
            // LX_TIPO_ATENDIMENTO is 2, so the sum is a net count. Example: 5 items in type-1
            // rows, 2 in type-2 rows and 3 of item type 4 give 5 - 2 + 0 = 3. PrecoMedio and PA
            // divide by this value.
            get
            {
                return this._QtdeMercadoriaServico;
            }
            set
            {
                if ((this._QtdeMercadoriaServico != value))
                {
                    this.ValidateProperty("QtdeMercadoriaServico", value);
                    this.RaiseDataMemberChanging("QtdeMercadoriaServico");
                    this._QtdeMercadoriaServico = value;
                    this.RaiseDataMemberChanged("QtdeMercadoriaServico");
                }
            }
        }

        /// <summary>
        /// Qtd. Itens Devolvidos
        /// </summary>
        [DataMember()]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Qtd. Itens Devolvidos", Description = "", Order = 13, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CASE WHEN LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.LX_TIPO_ITEM <> 4 THEN CASE WHEN LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.LX_TIPO_ATENDIMENTO = 2 THEN LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.QTDE_ITEM ELSE 0 END ELSE 0 END];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "@Iif[LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.LX_TIPO_ITEM != 4|@Iif[LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.LX_TIPO_ATENDIMENTO == 2|LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.QTDE_ITEM|0]|0]")]
        public Nullable<decimal> QtdeMercadoriaServicoDevolucao
        {
            // Uses the same item-type test but keeps QTDE_ITEM positive, and only where
            // LX_TIPO_ATENDIMENTO is 2. QtdeMercadoriaServicoSemDevolucao minus this equals
            // QtdeMercadoriaServico only when every row is of service type 1 or 2; in the example
            // above, 5 - 2 = 3.
            get
            {
                return this._QtdeMercadoriaServicoDevolucao;
            }
            set
            {
                if ((this._QtdeMercadoriaServicoDevolucao != value))
                {
                    this.ValidateProperty("QtdeMercadoriaServicoDevolucao", value);
                    this.RaiseDataMemberChanging("QtdeMercadoriaServicoDevolucao");
                    this._QtdeMercadoriaServicoDevolucao = value;
                    this.RaiseDataMemberChanged("QtdeMercadoriaServicoDevolucao");
                }
            }
        }

        /// <summary>
        /// Qtd. Itens
        /// </summary>
        [DataMember()]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Qtd. Itens", Description = "", Order = 13, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CASE WHEN LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.LX_TIPO_ATENDIMENTO = 1 && LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.LX_TIPO_ITEM <> 4 THEN LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.QTDE_ITEM ELSE 0 END];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "@Iif[LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.LX_TIPO_ATENDIMENTO == 1 && LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.LX_TIPO_ITEM != 4|LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.QTDE_ITEM|0]")]
        public Nullable<decimal> QtdeMercadoriaServicoSemDevolucao
        {
            // Counts only rows with LX_TIPO_ATENDIMENTO 1 and LX_TIPO_ITEM other than 4. Rows of
            // any other service type add nothing here, while QtdeMercadoriaServico still counts
            // them positively.
            get
            {
                return this._QtdeMercadoriaServicoSemDevolucao;
            }
            set
            {
                if ((this._QtdeMercadoriaServicoSemDevolucao != value))
                {
                    this.ValidateProperty("QtdeMercadoriaServicoSemDevolucao", value);
                    this.RaiseDataMemberChanging("QtdeMercadoriaServicoSemDevolucao");
                    this._QtdeMercadoriaServicoSemDevolucao = value;
                    this.RaiseDataMemberChanged("QtdeMercadoriaServicoSemDevolucao");
                }
            }
        }

        /// <summary>
        /// Vlr. Bruto
        /// </summary>
        [DataMember(IsRequired = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Vlr. Bruto", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CASE WHEN LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.LX_TIPO_ATENDIMENTO = 1 && LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.LX_TIPO_ITEM <> 4 THEN LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.PRECO_BRUTO_ITEM ELSE 0 END];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "@Iif[LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.LX_TIPO_ATENDIMENTO == 1 && LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.LX_TIPO_ITEM != 4|LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.PRECO_BRUTO_ITEM|0]")]
        public Nullable<decimal> ValorBrutoVenda
        {
            // PRECO_BRUTO_ITEM for rows with LX_TIPO_ATENDIMENTO 1 and item type not 4, else 0,
            // summed. OnSearching totals this over all uncancelled rows and divides each row by
            // that total for Participacao.
            get
            {
                return this._ValorBrutoVenda;
            }
            set
            {
                if ((this._ValorBrutoVenda != value))
                {
                    this.ValidateProperty("ValorBrutoVenda", value);
                    this.RaiseDataMemberChanging("ValorBrutoVenda");
                    this._ValorBrutoVenda = value;
                    this.RaiseDataMemberChanged("ValorBrutoVenda");
                }
            }
        }

        /// <summary>
        /// Valor Desconto Bruto
        /// </summary>
        [DataMember()]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Valor Desconto Bruto", Description = "", Order = 17, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CASE WHEN LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.DESCONTO_ITEM <> null && LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.LX_TIPO_ATENDIMENTO = 1 THEN  LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.DESCONTO_ITEM  ELSE  0 END];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "@Iif[LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.DESCONTO_ITEM != null && LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.LX_TIPO_ATENDIMENTO == 1| LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.DESCONTO_ITEM | 0]")]
        public Nullable<decimal> ValorDescontoItemBruto
        {
            // DESCONTO_ITEM when it is not null and LX_TIPO_ATENDIMENTO is 1, else 0, so the
            // expression itself does not produce null. The property type still allows null, and
            // ValorDescontoBruto would carry a null through its sum.
            get
            {
                return this._ValorDescontoItemBruto;
            }
            set
            {
                if ((this._ValorDescontoItemBruto != value))
                {
                    this.ValidateProperty("ValorDescontoItemBruto", value);
                    this.RaiseDataMemberChanging("ValorDescontoItemBruto");
                    this._ValorDescontoItemBruto = value;
                    this.RaiseDataMemberChanged("ValorDescontoItemBruto");
                }
            }
        }

        /// <summary>
        /// Valor Desconto Bruto
        /// </summary>
        [DataMember()]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Valor Desconto Bruto", Description = "", Order = 17, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CASE WHEN LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.VALOR_DESCONTO <> 0 && LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.LX_TIPO_ATENDIMENTO = 1  && LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.VALOR_DESCONTO <> null  THEN  LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.VALOR_DESCONTO  ELSE  0 END];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "@Iif[LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.VALOR_DESCONTO != 0 && LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.LX_TIPO_ATENDIMENTO == 1  && LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.VALOR_DESCONTO != null | LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.VALOR_DESCONTO | 0]")]
        public Nullable<decimal> ValorDescontoSubtotalBruto
        {
            // VALOR_DESCONTO when it is nonzero, not null and LX_TIPO_ATENDIMENTO is 1, otherwise
            // 0. It shares the display name "Valor Desconto Bruto" with ValorDescontoItemBruto,
            // and ValorDescontoBruto adds the two.
            get
            {
                return this._ValorDescontoSubtotalBruto;
            }
            set
            {
                if ((this._ValorDescontoSubtotalBruto != value))
                {
                    this.ValidateProperty("ValorDescontoSubtotalBruto", value);
                    this.RaiseDataMemberChanging("ValorDescontoSubtotalBruto");
                    this._ValorDescontoSubtotalBruto = value;
                    this.RaiseDataMemberChanged("ValorDescontoSubtotalBruto");
                }
            }
        }

        /// <summary>
        /// Vlr. Cartão Presente
        /// </summary>
        [DataMember()]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Vlr. Cartão Presente", Description = "", Order = 58, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CASE WHEN LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.LX_TIPO_ITEM = 4 THEN LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.VALOR_ITEM ELSE 0 END];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "@Iif[LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.LX_TIPO_ITEM == 4|LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.VALOR_ITEM|0]")]
        public Nullable<decimal> ValorItensValePresente
        {
            // VALOR_ITEM only where LX_TIPO_ITEM is 4, else 0, summed; it pairs with
            // QtdeItensValePresente, which uses the same test on QTDE_ITEM.
            get
            {
                return this._ValorItensValePresente;
            }
            set
            {
                if ((this._ValorItensValePresente != value))
                {
                    this.ValidateProperty("ValorItensValePresente", value);
                    this.RaiseDataMemberChanging("ValorItensValePresente");
                    this._ValorItensValePresente = value;
                    this.RaiseDataMemberChanged("ValorItensValePresente");
                }
            }
        }

        /// <summary>
        /// Vlr. Líquido - Devolução
        /// </summary>
        [DataMember()]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Vlr. Líquido - Devolução", Description = "", Order = 23, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CASE WHEN LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.LX_TIPO_ATENDIMENTO = 2  THEN LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.VALOR_LIQUIDO_PAGO*-1 ELSE LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.VALOR_LIQUIDO_PAGO END];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "@Iif[LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.LX_TIPO_ATENDIMENTO == 2 |LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.VALOR_LIQUIDO_PAGO*-1|LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.VALOR_LIQUIDO_PAGO]")]
        public Nullable<decimal> ValorTotal
        {
            // VALOR_LIQUIDO_PAGO with its sign flipped where LX_TIPO_ATENDIMENTO is 2 and kept for
            // every other type, so the sum is net. Example: 1000 paid in type-1 rows and 150 in
            // type-2 rows give 850. TicketMedio and PrecoMedio both divide this value.
            get
            {
                return this._ValorTotal;
            }
            set
            {
                if ((this._ValorTotal != value))
                {
                    this.ValidateProperty("ValorTotal", value);
                    this.RaiseDataMemberChanging("ValorTotal");
                    this._ValorTotal = value;
                    this.RaiseDataMemberChanged("ValorTotal");
                }
            }
        }

        /// <summary>
        /// Vlr. Devolução
        /// </summary>
        [DataMember()]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Vlr. Devolução", Description = "", Order = 23, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CASE WHEN LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.LX_TIPO_ATENDIMENTO = 2 THEN LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.VALOR_LIQUIDO_PAGO ELSE 0 END];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "@Iif[LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.LX_TIPO_ATENDIMENTO == 2|LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.VALOR_LIQUIDO_PAGO|0]")]
        public Nullable<decimal> ValorTotalDevolucao
        {
            // VALOR_LIQUIDO_PAGO kept positive, only where LX_TIPO_ATENDIMENTO is 2; in the
            // ValorTotal example it is 150.
            get
            {
                return this._ValorTotalDevolucao;
            }
            set
            {
                if ((this._ValorTotalDevolucao != value))
                {
                    this.ValidateProperty("ValorTotalDevolucao", value);
                    this.RaiseDataMemberChanging("ValorTotalDevolucao");
                    this._ValorTotalDevolucao = value;
                    this.RaiseDataMemberChanged("ValorTotalDevolucao");
                }
            }
        }

        /// <summary>
        /// Valor Líquido
        /// </summary>
        [DataMember()]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Valor Líquido", Description = "", Order = 23, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CASE WHEN LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.LX_TIPO_ATENDIMENTO = 1 THEN LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.VALOR_LIQUIDO_PAGO ELSE 0 END];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "@Iif[LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.LX_TIPO_ATENDIMENTO == 1|LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.VALOR_LIQUIDO_PAGO|0]")]
        public Nullable<decimal> ValorTotalSemDevolucao
        {
            // VALOR_LIQUIDO_PAGO only where LX_TIPO_ATENDIMENTO is 1; in the ValorTotal example it
            // is 1000. This minus ValorTotalDevolucao equals ValorTotal only when no other service
            // types are present.
            get
            {
                return this._ValorTotalSemDevolucao;
            }
            set
            {
                if ((this._ValorTotalSemDevolucao != value))
                {
                    this.ValidateProperty("ValorTotalSemDevolucao", value);
                    this.RaiseDataMemberChanging("ValorTotalSemDevolucao");
                    this._ValorTotalSemDevolucao = value;
                    this.RaiseDataMemberChanged("ValorTotalSemDevolucao");
                }
            }
        }

        /// <summary>
        /// Qtd. Cupons Devolução
        /// </summary>
        [DataMember(IsRequired = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Qtd. Cupons Devolução", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CASE WHEN LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.LX_TIPO_ATENDIMENTO = 2 THEN 1 ELSE 0 END];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "@Iif[LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.LX_TIPO_ATENDIMENTO == 2|1|0]")]
        public decimal KtdCancelado
        {
            // Each row with LX_TIPO_ATENDIMENTO 2 contributes 1 and every other row 0, then the
            // values are summed. It therefore counts rows of that type, where NumeroCuponsVenda
            // counts distinct service ids; two item rows of one type-2 service add 2 here.
            get
            {
                return this._KtdCancelado;
            }
            set
            {
                if ((this._KtdCancelado != value))
                {
                    this.ValidateProperty("KtdCancelado", value);
                    this.RaiseDataMemberChanging("KtdCancelado");
                    this._KtdCancelado = value;
                    this.RaiseDataMemberChanged("KtdCancelado");
                }
            }
        }

        /// <summary>
        /// % Participacao
        /// </summary>
        [DataMember()]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "% Participacao", Description = "", Order = 22, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[14:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public Nullable<decimal> Participacao
        {
            // Its EdmKey is the constant 0, so the view supplies 0 and the percentage exists only
            // once OnSearching has projected the rows; it is excluded as a filter.
            get
            {
                return this._Participacao;
            }
            set
            {
                if ((this._Participacao != value))
                {
                    this.ValidateProperty("Participacao", value);
                    this.RaiseDataMemberChanging("Participacao");
                    this._Participacao = value;
                    this.RaiseDataMemberChanged("Participacao");
                }
            }
        }

        /// <summary>
        /// Preço Médio
        /// </summary>
        [DataMember()]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Preço Médio", Description = "", Order = 23, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public Nullable<decimal> PrecoMedio
        {
            // Also a constant 0 from the view; the value comes from the OnSearching projection as
            // ValorTotal over QtdeMercadoriaServico.
            get
            {
                return this._PrecoMedio;
            }
            set
            {
                if ((this._PrecoMedio != value))
                {
                    this.ValidateProperty("PrecoMedio", value);
                    this.RaiseDataMemberChanging("PrecoMedio");
                    this._PrecoMedio = value;
                    this.RaiseDataMemberChanged("PrecoMedio");
                }
            }
        }

        /// <summary>
        /// Atendimento Cancelado
        /// </summary>
        [DataMember(IsRequired = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Atendimento Cancelado", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.ATENDIMENTO_CANCELADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.ATENDIMENTO_CANCELADO")]
        public bool AtendimentoCancelado
        {
            // Rows obtained through OnSearching always read false here, since the filter there
            // drops the others before the projection copies this value.
            get
            {
                return this._AtendimentoCancelado;
            }
            set
            {
                if ((this._AtendimentoCancelado != value))
                {
                    this.ValidateProperty("AtendimentoCancelado", value);
                    this.RaiseDataMemberChanging("AtendimentoCancelado");
                    this._AtendimentoCancelado = value;
                    this.RaiseDataMemberChanged("AtendimentoCancelado");
                }
            }
        }

        /// <summary>
        /// Desconto Total
        /// </summary>
        [DataMember(IsRequired = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Desconto Total", Description = "Itens + Subtotal", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public Nullable<decimal> ValorDescontoBruto
        {
            // Recomputed on every read and written straight to the field, bypassing validation and
            // notices, so any earlier value is replaced. Lifted addition makes the result null if
            // either part is null; example: 12.50 + 7.50 = 20.00. Its EdmKey is empty, so the view
            // does not supply it.
            get
            {
                var valorDescontoBruto = this.ValorDescontoItemBruto + this.ValorDescontoSubtotalBruto;
                if (this._ValorDescontoBruto != valorDescontoBruto) this._ValorDescontoBruto = valorDescontoBruto;
                return this._ValorDescontoBruto;
            }
            // Validates and notifies like the other setters, but the next get overwrites whatever
            // this stored.
            set
            {
                if ((this._ValorDescontoBruto != value))
                {
                    this.ValidateProperty("ValorDescontoBruto", value);
                    this.RaiseDataMemberChanging("ValorDescontoBruto");
                    this._ValorDescontoBruto = value;
                    this.RaiseDataMemberChanged("ValorDescontoBruto");
                }
            }
        }

        /// <summary>
        /// Ticket Médio
        /// </summary>
        [DataMember(IsRequired = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Ticket Médio", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public Nullable<decimal> TicketMedio
        {
            // Both the TicketMedio and PA getters divide by NumeroCuponsVenda minus KtdCancelado,
            // using 1 when that difference is zero. The result is cached in the field without
            // notices, as ValorDescontoBruto is.
            get
            {
                // ValorTotal over that divisor: ValorTotal 900 with 10 cupons and KtdCancelado 1
                // gives 900 / 9 = 100. A null ValorTotal gives null. If KtdCancelado exceeds the
                // cupon count, the divisor and result are negative.
                var ticketMedio = this.ValorTotal / ((this.NumeroCuponsVenda - this.KtdCancelado) == 0 ? 1 : (this.NumeroCuponsVenda - this.KtdCancelado));
                if (this._TicketMedio != ticketMedio) this._TicketMedio = ticketMedio;
                return this._TicketMedio;
            }
            // A value stored here lasts only until the next read, which replaces it with the
            // recomputed ratio.
            set
            {
                if ((this._TicketMedio != value))
                {
                    this.ValidateProperty("TicketMedio", value);
                    this.RaiseDataMemberChanging("TicketMedio");
                    this._TicketMedio = value;
                    this.RaiseDataMemberChanged("TicketMedio");
                }
            }
        }

        /// <summary>
        /// PA
        /// </summary>
        [DataMember(IsRequired = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "PA", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public Nullable<decimal> PA
        {
            // Uses the same divisor as TicketMedio, over QtdeMercadoriaServico; example: 27 net
            // items with 10 cupons and KtdCancelado 1 give 27 / 9 = 3. With zero cupons and zero
            // KtdCancelado the divisor becomes 1, so PA equals the net item count.
            get
            {
                var pa = this.QtdeMercadoriaServico / ((this.NumeroCuponsVenda - this.KtdCancelado) == 0 ? 1 : (this.NumeroCuponsVenda - this.KtdCancelado));
                if (this._PA != pa) this._PA = pa;
                return this._PA;
            }
            set
            {
                if ((this._PA != value))
                {
                    this.ValidateProperty("PA", value);
                    this.RaiseDataMemberChanging("PA");
                    this._PA = value;
                    this.RaiseDataMemberChanged("PA");
                }
            }
        }

        /// <summary>
        /// A plain auto-property with no validation or notices. The association below uses it as
        /// this side's key, matched against EntityUniqueKey on LjvAtendimentoDash; neither
        /// OnSearching nor LoadParent assigns it.
        /// </summary>
        [DataMember()]
        [XmlAttributeAttribute()]
        [Editable(true)]
        public Guid EntityParentUniqueKey { get; set; }

        /// <summary>
        /// EntityUniqueKey
        /// </summary>
        [DataMember()]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Key()]
        public Guid EntityUniqueKey
        {
            // On the first read, if ObjectExtension.IsNullOrEmpty reports the field empty, a new
            // Guid is generated and stored so later reads agree. The class attributes name this
            // property as the primary key. Objects built by OnSearching do not copy it, so each
            // gets a fresh key when first read.
            get
            {
                if (ObjectExtension.IsNullOrEmpty(this._entityUniqueKey)) this._entityUniqueKey = Guid.NewGuid();
                return this._entityUniqueKey;
            }
            // Assigning an explicit key goes through the same validation and notices as the other
            // properties and stops the lazy generation above.
            set
            {
                if ((this._entityUniqueKey != value))
                {
                    this.ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    this._entityUniqueKey = value;
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }

        /// <summary>
        /// Holds the parent dash row that LoadParent sets; it stays null until then.
        /// </summary>
        private LjvAtendimentoDash _LjvAtendimentoDash;
        /// <summary>
        /// Include asks the domain service to send the associated entity along with this one.
        /// XmlIgnore and SoapIgnore keep it out of XML and SOAP serialization, while DataMember
        /// keeps it in data-contract serialization.
        /// </summary>
        [DataMember()]
        [XmlAttributeAttribute()]
        [Include()]
        [Display(AutoGenerateField = false)]
        [XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        [Association("FK_LjvAtendimentoDash_AtendimentoVendedor", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey = true)]
        public LjvAtendimentoDash LjvAtendimentoDash
        {
            get
            {
                return this._LjvAtendimentoDash;
            }
            // Compares references, skips ValidateProperty and raises RaisePropertyChanged instead
            // of the changing and changed pair the value properties use.
            set
            {
                if ((this._LjvAtendimentoDash != value))
                {
                    this._LjvAtendimentoDash = value;
                    this.RaisePropertyChanged("LjvAtendimentoDash");
                }
            }
        }

        /// <summary>
        /// Extends the base list with column maps for the LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W
        /// entity set. It reuses an entry for that set if the base already returned one, or creates
        /// and appends it. It then adds one property map for each property whose EdmKey is a single
        /// column, 19 in all. The expression-based properties and the computed ratios get no map.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base maps, so entries for other entity sets stay in the result.
            List<EdmEntityMetaData> mapperList = base.CreateMetaDataMaps();

            // Matches on the exact qualified set name, which must equal the string used for a new
            // entry and in every property map below.
            var edmEntitymap = mapperList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W").FirstOrDefault();

            if (edmEntitymap == null)
            {
                // CheckExistence false and the generated EDM type are set only on a newly created
                // entry; an entry found above keeps the settings the base gave it.
                edmEntitymap = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W),
                    QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W",
                };

                // Appended so the returned list carries the new entry along with the property maps
                // added next.
                mapperList.Add(edmEntitymap);
            }

            // Each map pairs a property name (Source) with its view column (Target) under the
            // EdmKey that property's BeltaroPublicationField attribute uses. None of the maps is
            // marked as key or foreign key.
            edmEntitymap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.ID_LOJA",
                Source = "IdLoja",
                Target = "ID_LOJA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W",
                RelationPropertyName = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W"
            });

            edmEntitymap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.COD_LOJA",
                Source = "CodLoja",
                Target = "COD_LOJA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W",
                RelationPropertyName = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W"
            });

            edmEntitymap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.DESC_LOJA",
                Source = "DescLoja",
                Target = "DESC_LOJA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W",
                RelationPropertyName = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W"
            });

            edmEntitymap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.QTDE_ITEM",
                Source = "QtdeItem",
                Target = "QTDE_ITEM",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W",
                RelationPropertyName = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W"
            });

            edmEntitymap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.ID_VENDEDOR",
                Source = "IdVendedor",
                Target = "ID_VENDEDOR",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W",
                RelationPropertyName = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W"
            });

            edmEntitymap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.NOME_FILIAL",
                Source = "NomeFilial",
                Target = "NOME_FILIAL",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W",
                RelationPropertyName = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W"
            });

            // CodVendedor is mapped to COD_VENDEDOR although it is displayed as "Cód. Operador".
            edmEntitymap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.COD_VENDEDOR",
                Source = "CodVendedor",
                Target = "COD_VENDEDOR",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W",
                RelationPropertyName = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W"
            });


            edmEntitymap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.CODIGO_FILIAL",
                Source = "CodigoFilial",
                Target = "CODIGO_FILIAL",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W",
                RelationPropertyName = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W"
            });

            edmEntitymap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.ID_FILIAL_PFJ",
                Source = "IdFilialPfj",
                Target = "ID_FILIAL_PFJ",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W",
                RelationPropertyName = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W"
            });

            edmEntitymap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.NOME_VENDEDOR",
                Source = "NomeVendedor",
                Target = "NOME_VENDEDOR",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W",
                RelationPropertyName = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W"
            });

            // NumeroCuponsVenda is mapped to ID_ATENDIMENTO, the service id column its attributes
            // count distinctly.
            edmEntitymap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.ID_ATENDIMENTO",
                Source = "NumeroCuponsVenda",
                Target = "ID_ATENDIMENTO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W",
                RelationPropertyName = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W"
            });

            edmEntitymap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.COD_CANAL_VENDA",
                Source = "CodCanalVenda",
                Target = "COD_CANAL_VENDA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W",
                RelationPropertyName = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W"
            });

            // ContagemDias and the following DataAtendimento share DATA_ATENDIMENTO and the same
            // EdmKey. Per their attributes, one carries the raw date and the other a CountDistinct
            // over it.
            edmEntitymap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.DATA_ATENDIMENTO",
                Source = "ContagemDias",
                Target = "DATA_ATENDIMENTO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W",
                RelationPropertyName = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W"
            });

            edmEntitymap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.DATA_ATENDIMENTO",
                Source = "DataAtendimento",
                Target = "DATA_ATENDIMENTO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W",
                RelationPropertyName = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W"
            });

            edmEntitymap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.DESC_CANAL_VENDA",
                Source = "DescCanalVenda",
                Target = "DESC_CANAL_VENDA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W",
                RelationPropertyName = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W"
            });


            edmEntitymap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.ID_BANDEIRA_REDE",
                Source = "IdBandeiraRede",
                Target = "ID_BANDEIRA_REDE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W",
                RelationPropertyName = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W"
            });

            // PrecoBrutoItem is mapped to the raw column, while ValorBrutoVenda, built from the
            // same column through a conditional expression, gets no map.
            edmEntitymap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.PRECO_BRUTO_ITEM",
                Source = "PrecoBrutoItem",
                Target = "PRECO_BRUTO_ITEM",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W",
                RelationPropertyName = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W"
            });


            edmEntitymap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.ID_LJV_CANAL_VENDA",
                Source = "IdLjvCanalVenda",
                Target = "ID_LJV_CANAL_VENDA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W",
                RelationPropertyName = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W"
            });

            // This is the last map, for the flag that OnSearching filters on.
            edmEntitymap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.ATENDIMENTO_CANCELADO",
                Source = "AtendimentoCancelado",
                Target = "ATENDIMENTO_CANCELADO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W",
                RelationPropertyName = "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W"
            });


            // Returns the same list the base produced, now including the entry for this entity
            // set.
            return mapperList;
        }

        /// <summary>
        /// Only forwards to the base implementation; an override point for reacting to property
        /// changes.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }
    }
}
