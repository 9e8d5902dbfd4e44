/*
 * Represents one purchase order row for the entry-count screen as a serializable, data-contract
 * entity. The scalar properties carry the order's own columns plus descriptions read through its
 * joined branch, economic group, purpose, supplier, store and two status rows. Every scalar setter
 * follows the same pattern: it compares the new value with the stored one and, only on a change,
 * raises a changing notice, stores the value and raises a changed notice. The detail list is
 * filled, cleared and flattened by three methods: FillDetails asks the domain service for the
 * lines whose IdGalralioPedido matches this order, ResetDetails drops the cached reference, and
 * GetFlatEntities returns the order followed by its lines. For that reason IdGalralioPedido has to
 * hold the order's key before FillDetails runs, and between a reset and the next fill the list
 * reads as empty rather than null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada
{
    /// <summary>
    /// The purchase order whose products are counted on entry (missing from the first commit; written like the
    /// module's other publication views): a read-only view over GALRALIO_PEDIDO with the descriptions of its
    /// branch, economic group, operation purpose, supplier, store and current and previous status (the lookups the
    /// screen's controller serves), and the order's count lines (GalralioPedidoConferencia) as its detail.
    /// Which order columns it shows beyond those the lookups name is inferred.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[GalralioPedido,GalralioPedido.GalralioPedidoConferencia];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdGalralioPedido];ReadOnly[true];Entities[GALRALIO_PEDIDO:IdGalralioPedido];SubQueryInfo[];EdmEntityName[GALRALIO_PEDIDO];EntityRelations[TBC_FORNECEDOR(TBC_FORNECEDOR)#TBC_FILIAL(TBC_FILIAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LJV_LOJA(LJV_LOJA)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#GALRALIO_PEDIDO_STATUS(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_STATUS1(GALRALIO_PEDIDO_STATUS)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "GalralioPedido")]
    public class GalralioPedido : Entity
    {
        /// <summary>
        /// Chains to the bool constructor with true, so XmlSerializer, which needs a public
        /// parameterless constructor, and any generic new() constraint build the object the same
        /// way as explicit construction.
        /// </summary>
        public GalralioPedido() : this(true)
        { }

        /// <summary>
        /// The body is empty, so every field starts at its type default: int ids and decimals at 0,
        /// dates at DateTime.MinValue, strings and int? values at null, and the detail list at null
        /// until it is read or filled.
        /// </summary>
        public GalralioPedido(bool setDefaults) : base()
        {
        }

        #region Entity Framework [Base]

        // The order first, then each count line.
        public virtual List<object> GetFlatEntities()
        {
            // Seeding the list with this puts the order at index 0, so a caller walking the result
            // front to back meets the parent before any of its lines.
            List<object> flatEntities = new List<object>() { this };
            if (_GalralioPedidoConferenciaList != null)
                foreach (GalralioPedidoConferencia entity in _GalralioPedidoConferenciaList)
                    flatEntities.AddRange(entity.GetFlatEntities());
            // A new list is built on each call, so adding to or removing from the result changes
            // neither the order nor its detail list.
            return flatEntities;
        }

        // Drops the loaded count lines, so a later FillDetails reads them again.
        public virtual void ResetDetails()
        {
            // Only the cached reference is cleared; the line objects are left as they were and no
            // change notice is raised. Reading GalralioPedidoConferenciaList afterwards returns a
            // new empty list rather than null, and GetFlatEntities returns only the order until
            // FillDetails runs again.
            _GalralioPedidoConferenciaList = null;
        }

        // Loads the order's count lines when relationshipItems is null or names GalralioPedidoConferencia. They are
        // read through the count query of the service, which creates the lines of an order that has none yet.
        public virtual void FillDetails(ConferenciaProdutosPedidoComprasEntradaDomainService context, string[] relationshipItems = null)
        {
            // A null relationshipItems means load every detail, which for this class is only the
            // count lines. Contains is the LINQ exact, case-sensitive match, so a differently
            // cased name or an empty array loads nothing and leaves any current list in place.
            if (relationshipItems == null || relationshipItems.Contains("GalralioPedidoConferencia"))
            {
                // The search is named after the detail entity and built from three expressions
                // added in sequence (field, operator, value), which together describe
                // IdGalralioPedido == this order's id.
                EntitySearch e = new EntitySearch("GalralioPedidoConferencia");
                e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdGalralioPedido"));
                e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                // The key is read at call time, so it must already hold the order's id; on a fresh
                // object it is 0 and the query asks for the lines of order 0.
                e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdGalralioPedido));
                // The service method takes its filter as a serialized string, so the single search
                // is wrapped in a one-item list and converted by SerializationManager before the
                // call.
                string expression = SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch>() { e });
                // ToList runs the query once and stores the materialized results, replacing any
                // lines loaded earlier, so later reads and GetFlatEntities walk this list instead
                // of querying again. The second argument is passed empty. Assigning through the
                // property raises no change notices, unlike the scalar fields.
                this.GalralioPedidoConferenciaList = context.GetGalralioPedidoConferenciaByEntitySearchNoAssociations(expression, "").ToList();
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Primary key of the view, matching PrimaryKeys and TemporaryKeyName on the class, and the
        /// value FillDetails filters the count lines on. Because the data member is required,
        /// deserializing a message that lacks it fails instead of yielding 0.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdGalralioPedido", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [Editable(false)]
        [Display(Name = "Id do Pedido", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO")]
        public int IdGalralioPedido
        {
            get { return _IdGalralioPedido; }
            set
            {
                // This comparison skips equal assignments entirely, so writing the same id twice
                // stores nothing and raises no notice; every scalar property below repeats the
                // pattern.
                if (_IdGalralioPedido != value)
                {
                    // The changing notice is raised while the old value is still stored and the
                    // changed notice only after the new value is in place, so a handler of the
                    // first still reads the old value and a handler of the second reads the new
                    // one.
                    RaiseDataMemberChanging("IdGalralioPedido");
                    _IdGalralioPedido = value;
                    RaiseDataMemberChanged("IdGalralioPedido");
                }
            }
        }
        /// <summary>
        /// Holds 0 until a value is assigned.
        /// </summary>
        private int _IdGalralioPedido;

        /// <summary>
        /// Order number shown to users, distinct from the internal key above; also required in the
        /// data contract.
        /// </summary>
        [DataMember(IsRequired = true, Name = "NumeroPedido", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Número do Pedido", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.NUMERO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.NUMERO_PEDIDO")]
        public int NumeroPedido
        {
            get { return _NumeroPedido; }
            set
            {
                if (_NumeroPedido != value)
                {
                    RaiseDataMemberChanging("NumeroPedido");
                    _NumeroPedido = value;
                    RaiseDataMemberChanged("NumeroPedido");
                }
            }
        }
        private int _NumeroPedido;

        /// <summary>
        /// Supplier's own order number, capped at 30 characters by both BeltaroStringLength and the
        /// Precision[30:0] metadata; optional in the contract and nullable in the column metadata.
        /// </summary>
        [DataMember(Name = "NumPedidoFornecedor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Pedido do Fornecedor", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(30)]
        [FunctionalPoint(@"Precision[30:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR")]
        public string NumPedidoFornecedor
        {
            get { return _NumPedidoFornecedor; }
            set
            {
                // String != compares contents, not references, so an equal string built elsewhere
                // raises nothing, while null to empty and back each count as a change.
                if (_NumPedidoFornecedor != value)
                {
                    RaiseDataMemberChanging("NumPedidoFornecedor");
                    _NumPedidoFornecedor = value;
                    RaiseDataMemberChanged("NumPedidoFornecedor");
                }
            }
        }
        private string _NumPedidoFornecedor;

        /// <summary>
        /// Issue date of the order, required in the contract.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DataEmissao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Data de Emissão", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.DATA_EMISSAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.DATA_EMISSAO")]
        public System.DateTime DataEmissao
        {
            get { return _DataEmissao; }
            set
            {
                // DateTime equality compares ticks only, so a value that differs from the stored
                // one just in Kind (local, UTC or unspecified) counts as unchanged and is not
                // stored.
                if (_DataEmissao != value)
                {
                    RaiseDataMemberChanging("DataEmissao");
                    _DataEmissao = value;
                    RaiseDataMemberChanged("DataEmissao");
                }
            }
        }
        private System.DateTime _DataEmissao;

        /// <summary>
        /// Entry date of the order; like DataEmissao it is required and starts at DateTime.MinValue
        /// on a new object.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DataDigitacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Data de Digitação", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.DATA_DIGITACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.DATA_DIGITACAO")]
        public System.DateTime DataDigitacao
        {
            get { return _DataDigitacao; }
            set
            {
                if (_DataDigitacao != value)
                {
                    RaiseDataMemberChanging("DataDigitacao");
                    _DataDigitacao = value;
                    RaiseDataMemberChanged("DataDigitacao");
                }
            }
        }
        private System.DateTime _DataDigitacao;

        /// <summary>
        /// Economic group id, read through the TBC_GRUPO_ECONOMICO relation listed in
        /// EntityRelations. It and DescGrupoEconomico name the same LookUpTbcGrupoEconomico lookup,
        /// query and finalize in their metadata.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdGpecon", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Id do Grupo Econômico", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Id do Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];FilterDataKey[GALRALIO_PEDIDO.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public int IdGpecon
        {
            get { return _IdGpecon; }
            set
            {
                if (_IdGpecon != value)
                {
                    RaiseDataMemberChanging("IdGpecon");
                    _IdGpecon = value;
                    RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        private int _IdGpecon;

        /// <summary>
        /// Description side of the economic group lookup, up to 60 characters, optional in the
        /// contract and nullable in the metadata.
        /// </summary>
        [DataMember(Name = "DescGrupoEconomico", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Grupo Econômico", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];FilterDataKey[GALRALIO_PEDIDO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        public string DescGrupoEconomico
        {
            get { return _DescGrupoEconomico; }
            set
            {
                if (_DescGrupoEconomico != value)
                {
                    RaiseDataMemberChanging("DescGrupoEconomico");
                    _DescGrupoEconomico = value;
                    RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }
        private string _DescGrupoEconomico;

        /// <summary>
        /// The property is called IdFilialPedido, but its EdmKey and filter key point at
        /// TBC_FILIAL.ID_FILIAL_PFJ, so filters on this column go against that joined field.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdFilialPedido", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Id da Filial", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Id da Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];FilterDataKey[GALRALIO_PEDIDO.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.TBC_FILIAL.ID_FILIAL_PFJ")]
        public int IdFilialPedido
        {
            get { return _IdFilialPedido; }
            set
            {
                if (_IdFilialPedido != value)
                {
                    RaiseDataMemberChanging("IdFilialPedido");
                    _IdFilialPedido = value;
                    RaiseDataMemberChanged("IdFilialPedido");
                }
            }
        }
        private int _IdFilialPedido;

        /// <summary>
        /// Branch code, up to 18 characters, from the same LookUpTbcFilial lookup as the id and
        /// NomeFilial.
        /// </summary>
        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Código da Filial", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(18)]
        [FunctionalPoint(@"Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Código da Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];FilterDataKey[GALRALIO_PEDIDO.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.TBC_FILIAL.CODIGO_FILIAL")]
        public string CodigoFilial
        {
            get { return _CodigoFilial; }
            set
            {
                if (_CodigoFilial != value)
                {
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        private string _CodigoFilial;

        /// <summary>
        /// Branch name, up to 60 characters; the third member of the branch lookup.
        /// </summary>
        [DataMember(Name = "NomeFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Filial", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];FilterDataKey[GALRALIO_PEDIDO.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.TBC_FILIAL.NOME_FILIAL")]
        public string NomeFilial
        {
            get { return _NomeFilial; }
            set
            {
                if (_NomeFilial != value)
                {
                    RaiseDataMemberChanging("NomeFilial");
                    _NomeFilial = value;
                    RaiseDataMemberChanged("NomeFilial");
                }
            }
        }
        private string _NomeFilial;

        /// <summary>
        /// Operation purpose id through the LCF_OPERACAO_FINALIDADE relation, paired with
        /// DescOperacaoFinalidade in the LookUpLcfOperacaoFinalidade lookup.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Id da Operação / Finalidade", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Id da Operação / Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];FilterDataKey[GALRALIO_PEDIDO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        public int IdOperacaoFinalidade
        {
            get { return _IdOperacaoFinalidade; }
            set
            {
                if (_IdOperacaoFinalidade != value)
                {
                    RaiseDataMemberChanging("IdOperacaoFinalidade");
                    _IdOperacaoFinalidade = value;
                    RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }
        private int _IdOperacaoFinalidade;

        /// <summary>
        /// Purpose description, up to 60 characters, optional in the contract.
        /// </summary>
        [DataMember(Name = "DescOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Operação / Finalidade", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Operação / Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];FilterDataKey[GALRALIO_PEDIDO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        public string DescOperacaoFinalidade
        {
            get { return _DescOperacaoFinalidade; }
            set
            {
                if (_DescOperacaoFinalidade != value)
                {
                    RaiseDataMemberChanging("DescOperacaoFinalidade");
                    _DescOperacaoFinalidade = value;
                    RaiseDataMemberChanged("DescOperacaoFinalidade");
                }
            }
        }
        private string _DescOperacaoFinalidade;

        /// <summary>
        /// Supplier id through TBC_FORNECEDOR; CodigoFornecedor and NomeFornecedor below belong to
        /// the same LookUpTbcFornecedor lookup.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdFornecedor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Id do Fornecedor", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFornecedor];LookUpTitle[Seleção de (Id do Fornecedor)];LookUpQuery[executeLookUpTbcFornecedor];LookUpFinalize[finalizeLookUpTbcFornecedor];FilterDataKey[GALRALIO_PEDIDO.TBC_FORNECEDOR.ID_FORNECEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.TBC_FORNECEDOR.ID_FORNECEDOR")]
        public int IdFornecedor
        {
            get { return _IdFornecedor; }
            set
            {
                if (_IdFornecedor != value)
                {
                    RaiseDataMemberChanging("IdFornecedor");
                    _IdFornecedor = value;
                    RaiseDataMemberChanged("IdFornecedor");
                }
            }
        }
        private int _IdFornecedor;

        /// <summary>
        /// Supplier code, up to 18 characters, the same width as the branch code.
        /// </summary>
        [DataMember(Name = "CodigoFornecedor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Código do Fornecedor", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(18)]
        [FunctionalPoint(@"Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFornecedor];LookUpTitle[Seleção de (Código do Fornecedor)];LookUpQuery[executeLookUpTbcFornecedor];LookUpFinalize[finalizeLookUpTbcFornecedor];FilterDataKey[GALRALIO_PEDIDO.TBC_FORNECEDOR.CODIGO_FORNECEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.TBC_FORNECEDOR.CODIGO_FORNECEDOR")]
        public string CodigoFornecedor
        {
            get { return _CodigoFornecedor; }
            set
            {
                if (_CodigoFornecedor != value)
                {
                    RaiseDataMemberChanging("CodigoFornecedor");
                    _CodigoFornecedor = value;
                    RaiseDataMemberChanged("CodigoFornecedor");
                }
            }
        }
        private string _CodigoFornecedor;

        /// <summary>
        /// Supplier name, up to 60 characters, optional like the other descriptions.
        /// </summary>
        [DataMember(Name = "NomeFornecedor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Fornecedor", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFornecedor];LookUpTitle[Seleção de (Fornecedor)];LookUpQuery[executeLookUpTbcFornecedor];LookUpFinalize[finalizeLookUpTbcFornecedor];FilterDataKey[GALRALIO_PEDIDO.TBC_FORNECEDOR.NOME_FORNECEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.TBC_FORNECEDOR.NOME_FORNECEDOR")]
        public string NomeFornecedor
        {
            get { return _NomeFornecedor; }
            set
            {
                if (_NomeFornecedor != value)
                {
                    RaiseDataMemberChanging("NomeFornecedor");
                    _NomeFornecedor = value;
                    RaiseDataMemberChanged("NomeFornecedor");
                }
            }
        }
        private string _NomeFornecedor;

        /// <summary>
        /// The store id is the first nullable key in the view: its metadata allows null, so the
        /// type is int? and the contract does not require it. CodLoja and DescLoja share its
        /// LookUpLjvLoja lookup.
        /// </summary>
        [DataMember(Name = "IdLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Id da Loja", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id da Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];FilterDataKey[GALRALIO_PEDIDO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.LJV_LOJA.ID_LOJA")]
        public System.Nullable<int> IdLoja
        {
            get { return _IdLoja; }
            set
            {
                // For int?, the lifted != treats null against null as equal and null against any
                // number as different. Clearing a set store id, or setting one where none was,
                // raises both notices, while null over null raises none.
                if (_IdLoja != value)
                {
                    RaiseDataMemberChanging("IdLoja");
                    _IdLoja = value;
                    RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        /// <summary>
        /// Starts as null on a new object, unlike the int ids, which start at 0.
        /// </summary>
        private System.Nullable<int> _IdLoja;

        /// <summary>
        /// Store code, up to 20 characters, two wider than the branch and supplier codes.
        /// </summary>
        [DataMember(Name = "CodLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Código da Loja", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];FilterDataKey[GALRALIO_PEDIDO.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.LJV_LOJA.COD_LOJA")]
        public string CodLoja
        {
            get { return _CodLoja; }
            set
            {
                if (_CodLoja != value)
                {
                    RaiseDataMemberChanging("CodLoja");
                    _CodLoja = value;
                    RaiseDataMemberChanged("CodLoja");
                }
            }
        }
        private string _CodLoja;

        /// <summary>
        /// Store description, up to 60 characters, from the same store lookup.
        /// </summary>
        [DataMember(Name = "DescLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Loja", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];FilterDataKey[GALRALIO_PEDIDO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.LJV_LOJA.DESC_LOJA")]
        public string DescLoja
        {
            get { return _DescLoja; }
            set
            {
                if (_DescLoja != value)
                {
                    RaiseDataMemberChanging("DescLoja");
                    _DescLoja = value;
                    RaiseDataMemberChanged("DescLoja");
                }
            }
        }
        private string _DescLoja;

        /// <summary>
        /// Current status id through the GALRALIO_PEDIDO_STATUS relation; required and
        /// non-nullable, unlike the previous status below.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdPedidoStatus", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Id do Status do Pedido", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatus];LookUpTitle[Seleção de (Id do Status do Pedido)];LookUpQuery[executeLookUpGalralioPedidoStatus];LookUpFinalize[finalizeLookUpGalralioPedidoStatus];FilterDataKey[GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS")]
        public int IdPedidoStatus
        {
            get { return _IdPedidoStatus; }
            set
            {
                if (_IdPedidoStatus != value)
                {
                    RaiseDataMemberChanging("IdPedidoStatus");
                    _IdPedidoStatus = value;
                    RaiseDataMemberChanged("IdPedidoStatus");
                }
            }
        }
        private int _IdPedidoStatus;

        /// <summary>
        /// Current status text, from the same LookUpGalralioPedidoStatus lookup as the id.
        /// </summary>
        [DataMember(Name = "DescStatus", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Status do Pedido", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatus];LookUpTitle[Seleção de (Status do Pedido)];LookUpQuery[executeLookUpGalralioPedidoStatus];LookUpFinalize[finalizeLookUpGalralioPedidoStatus];FilterDataKey[GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.DESC_STATUS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.DESC_STATUS")]
        public string DescStatus
        {
            get { return _DescStatus; }
            set
            {
                if (_DescStatus != value)
                {
                    RaiseDataMemberChanging("DescStatus");
                    _DescStatus = value;
                    RaiseDataMemberChanged("DescStatus");
                }
            }
        }
        private string _DescStatus;

        /// <summary>
        /// EntityRelations joins GALRALIO_PEDIDO_STATUS a second time under the alias
        /// GALRALIO_PEDIDO_STATUS1, and this property and DescStatusAnterior read from that alias
        /// with their own LookUpGalralioPedidoStatus1 lookup. The id is nullable, so an order with
        /// no earlier status leaves it null.
        /// </summary>
        [DataMember(Name = "IdPedidoStatusAnterior", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Id do Status Anterior", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatus1];LookUpTitle[Seleção de (Id do Status Anterior)];LookUpQuery[executeLookUpGalralioPedidoStatus1];LookUpFinalize[finalizeLookUpGalralioPedidoStatus1];FilterDataKey[GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS1.ID_PEDIDO_STATUS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS1.ID_PEDIDO_STATUS")]
        public System.Nullable<int> IdPedidoStatusAnterior
        {
            get { return _IdPedidoStatusAnterior; }
            set
            {
                // Uses the same lifted int? comparison as IdLoja, so null over null raises
                // nothing.
                if (_IdPedidoStatusAnterior != value)
                {
                    RaiseDataMemberChanging("IdPedidoStatusAnterior");
                    _IdPedidoStatusAnterior = value;
                    RaiseDataMemberChanged("IdPedidoStatusAnterior");
                }
            }
        }
        private System.Nullable<int> _IdPedidoStatusAnterior;

        /// <summary>
        /// Previous status text from the aliased join, up to 60 characters.
        /// </summary>
        [DataMember(Name = "DescStatusAnterior", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Status Anterior", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatus1];LookUpTitle[Seleção de (Status Anterior)];LookUpQuery[executeLookUpGalralioPedidoStatus1];LookUpFinalize[finalizeLookUpGalralioPedidoStatus1];FilterDataKey[GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS1.DESC_STATUS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS1.DESC_STATUS")]
        public string DescStatusAnterior
        {
            get { return _DescStatusAnterior; }
            set
            {
                if (_DescStatusAnterior != value)
                {
                    RaiseDataMemberChanging("DescStatusAnterior");
                    _DescStatusAnterior = value;
                    RaiseDataMemberChanged("DescStatusAnterior");
                }
            }
        }
        private string _DescStatusAnterior;

        /// <summary>
        /// Total quantity of the order, held as decimal and required in the contract.
        /// </summary>
        [DataMember(IsRequired = true, Name = "QtdeTotalPedido", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Quantidade Total", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.QTDE_TOTAL_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.QTDE_TOTAL_PEDIDO")]
        public decimal QtdeTotalPedido
        {
            get { return _QtdeTotalPedido; }
            set
            {
                // Decimal != compares numeric value, so 10.0m and 10.00m are equal; replacing one
                // with the other keeps the stored scale and raises nothing.
                if (_QtdeTotalPedido != value)
                {
                    RaiseDataMemberChanging("QtdeTotalPedido");
                    _QtdeTotalPedido = value;
                    RaiseDataMemberChanged("QtdeTotalPedido");
                }
            }
        }
        private decimal _QtdeTotalPedido;

        /// <summary>
        /// Total original value of the order; its setter uses the same decimal comparison as
        /// QtdeTotalPedido.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ValorOriginalTotal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Valor Total", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.VALOR_ORIGINAL_TOTAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.VALOR_ORIGINAL_TOTAL")]
        public decimal ValorOriginalTotal
        {
            get { return _ValorOriginalTotal; }
            set
            {
                if (_ValorOriginalTotal != value)
                {
                    RaiseDataMemberChanging("ValorOriginalTotal");
                    _ValorOriginalTotal = value;
                    RaiseDataMemberChanged("ValorOriginalTotal");
                }
            }
        }
        private decimal _ValorOriginalTotal;

        /// <summary>The order's count lines, loaded by FillDetails.</summary>
        [DataMember(Name = "GalralioPedidoConferenciaList", EmitDefaultValue = true)]
        [XmlIgnore]
        [Display(AutoGenerateField = false)]
        public IEnumerable<GalralioPedidoConferencia> GalralioPedidoConferenciaList
        {
            // The getter never returns null: when the field is empty it creates a List, stores it
            // and returns it, so the first read of an unloaded order caches an empty list. The
            // data member is read through this getter, so an unloaded order serializes with an
            // empty list rather than none.
            get { return _GalralioPedidoConferenciaList ?? (_GalralioPedidoConferenciaList = new List<GalralioPedidoConferencia>()); }
            // Stores the given reference as is and raises no change notices; assigning null has
            // the same effect as ResetDetails. XmlIgnore keeps the lines out of XmlSerializer
            // output, while the data contract still includes them.
            set { _GalralioPedidoConferenciaList = value; }
        }
        /// <summary>
        /// Declared as IEnumerable, so any sequence can be assigned. GetFlatEntities enumerates it
        /// on each call, which would re-run a deferred query, whereas FillDetails always stores a
        /// List.
        /// </summary>
        private IEnumerable<GalralioPedidoConferencia> _GalralioPedidoConferenciaList;

        #endregion
    }
}
