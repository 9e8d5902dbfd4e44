/*
 * Builds a read-only summary of one inventory, identified by IdStkRomaneio: distinct SKUs counted
 * and adjusted, counted and adjusted quantities and values, and three percentage labels.
 * OnSearchingReplacement reads the IdStkRomaneio equality filter from the first EntitySearch and
 * queries coleta items and adjustment items through the BeltaroOperacional context. It then builds
 * a single StkRomaneioAjuste in memory and returns it as an IQueryable. Each property setter
 * passes a changed value through ValidateProperty and the changing/changed notifications of the
 * Entity base. CreateMetaDataMaps binds the IdStkRomaneio key to the ID_STK_ROMANEIO column of
 * STK_ROMANEIO_AJUSTE.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data.Entity.Core.Objects;
using Beltaro.Operacional.BM;
using System.Data.Entity.Validation;
using System.Transactions;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Opl.Estoque.Inventario.BV.IndicadoresInventario
{
    // The publication view is marked IsUpdatable = false with ID_STK_ROMANEIO as its key, and the
    // class is exported to MEF as Object with its full type name as ImplementationName metadata.
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkRomaneioAjuste];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkRomaneio];ReadOnly[false];Entities[STK_ROMANEIO_AJUSTE:IdStkRomaneio];SubQueryInfo[];EdmEntityName[STK_ROMANEIO_AJUSTE];EntityRelations[STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#CRM_PFJ(CRM_PFJ)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "StkRomaneioAjuste")]
    [Export(typeof(Object))]
    [ExportMetadata("ImplementationName", "Beltaro.Opl.Estoque.Inventario.BV.IndicadoresInventario.StkRomaneioAjuste")]
    
    public class StkRomaneioAjuste : Entity
    {
        // Backing fields start at their type defaults (0 for the numbers, null for the labels).
        // Only the property setters write them, except the temporary key, which its getter can
        // also fill.
        private long _IdStkRomaneio = default(long);
        private decimal _QtdeSkusContados = default(decimal);
        private decimal _QtdeSkusAjustados = default(decimal);
        private decimal _QtdeContada = default(decimal);
        private decimal _QtdeAjustada = default(decimal);
        private decimal _ValorContado = default(decimal);
        private decimal _ValorAjustado = default(decimal);
        // The three label fields hold display text rather than numbers. OnSearchingReplacement
        // fills each with a rounded whole percentage followed by "% de ajuste".
        private string _LabelQtdeSkusAjustados = default(string);
        private string _LabelQtdeAjustados = default(string);
        private string _LabelValorAjustados = default(string);
        // Holds a copy of the key for the temporary-key slot. Once the getter has copied a
        // non-empty value in, later changes to IdStkRomaneio no longer reach it.
        private long _TemporaryIdStkRomaneio = default(long);

        /// <summary>
        /// Cria uma nova instância da classe <see cref="StkRomaneioAjuste"/>.
        /// </summary>
        public StkRomaneioAjuste()
            : base()
        {
        }

        /// <summary>
        /// Coleta e repassa todas as entidades contidas no modelo para um local de acesso único
        /// </summary>
        /// <returns>Todas as entidades contidas no modelo</returns>
        public virtual List<object> GetFlatEntities()
        {
            // The view has no child objects, so the flattened list holds only this instance;
            // ResetDetails likewise has nothing to clear.
            List<object> entities = new List<object>
            {
                this
            };
            return entities;
        }

        /// <summary>
        /// Limpa os valores de propriedades que contém objetos
        /// </summary>
        public virtual void ResetDetails()
        {
        }        
        #region Primitive Properties

        /// <summary>
        /// Id do Inventário
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdStkRomaneio", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Inventário", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [Key()]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO")]
        public long IdStkRomaneio
        {
            get { return _IdStkRomaneio; }
            set
            {
                // Assigning the value already held is a no-op: no validation and no notifications
                // run. Every other primitive setter in this class follows the same
                // guard-validate-notify sequence.
                if (_IdStkRomaneio != value)
                {
                    // Validation comes before the changing notification and the assignment. If
                    // ValidateProperty throws, the field keeps its old value and neither
                    // notification is raised.
                    ValidateProperty("IdStkRomaneio", value);
                    RaiseDataMemberChanging("IdStkRomaneio");
                    _IdStkRomaneio = value;
                    RaiseDataMemberChanged("IdStkRomaneio");
                }
            }
        }

        /// <summary>
        /// Total SKUs Contados
        /// </summary>
        [DataMember(IsRequired = true, Name = "QtdeSkusContados", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Total SKUs Contados ", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[true]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal QtdeSkusContados
        {
            get { return _QtdeSkusContados; }
            set
            {
                // When built by OnSearchingReplacement this holds a distinct SKU count converted
                // from int, so it is always a whole number.
                if (_QtdeSkusContados != value)
                {
                    ValidateProperty("QtdeSkusContados", value);
                    RaiseDataMemberChanging("QtdeSkusContados");
                    _QtdeSkusContados = value;
                    RaiseDataMemberChanged("QtdeSkusContados");
                }
            }
        }

        /// <summary>
        /// Total SKUs Ajustados
        /// </summary>
        [DataMember(IsRequired = true, Name = "QtdeSkusAjustados", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Total SKUs Ajustados", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[true]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal QtdeSkusAjustados
        {
            get { return _QtdeSkusAjustados; }
            set
            {
                // Holds the distinct SKUs among the inventory's adjustment items whose counted
                // quantity differs from the balance. Items that match their balance are not
                // included.
                if (_QtdeSkusAjustados != value)
                {
                    ValidateProperty("QtdeSkusAjustados", value);
                    RaiseDataMemberChanging("QtdeSkusAjustados");
                    _QtdeSkusAjustados = value;
                    RaiseDataMemberChanged("QtdeSkusAjustados");
                }
            }
        }

        /// <summary>
        /// Qtd Total Contada
        /// </summary>
        [DataMember(IsRequired = true, Name = "QtdeContada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Qtde Total Contada", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal QtdeContada
        {
            get { return _QtdeContada; }
            set
            {
                // Filled from the sum of QTDE_CONTAGEM over the inventory's adjustment items. That
                // same sum is the base of the quantity percentage in LabelQtdeAjustados.
                if (_QtdeContada != value)
                {
                    ValidateProperty("QtdeContada", value);
                    RaiseDataMemberChanging("QtdeContada");
                    _QtdeContada = value;
                    RaiseDataMemberChanged("QtdeContada");
                }
            }
        }

        /// <summary>
        /// Qtd Total Ajustada
        /// </summary>
        [DataMember(IsRequired = true, Name = "QtdeAjustada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Qtde Total Ajustada", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal QtdeAjustada
        {
            get { return _QtdeAjustada; }
            set
            {
                // Holds a net, signed difference: the sum of counted minus balance per item, so
                // surpluses and shortages offset. For example, +4 on one item and -6 on another
                // give -2.
                if (_QtdeAjustada != value)
                {
                    ValidateProperty("QtdeAjustada", value);
                    RaiseDataMemberChanging("QtdeAjustada");
                    _QtdeAjustada = value;
                    RaiseDataMemberChanged("QtdeAjustada");
                }
            }
        }

        /// <summary>
        /// Vlr Total dos Produt Contados
        /// </summary>
        [DataMember(IsRequired = true, Name = "ValorContado", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Valor dos Produtos Contados", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal ValorContado
        {
            get { return _ValorContado; }
            set
            {
                // Holds counted quantity times unit cost, summed over adjustment items; an item
                // with a null VALOR_CUSTO adds 0.
                if (_ValorContado != value)
                {
                    ValidateProperty("ValorContado", value);
                    RaiseDataMemberChanging("ValorContado");
                    _ValorContado = value;
                    RaiseDataMemberChanged("ValorContado");
                }
            }
        }

        /// <summary>
        /// Vlr Total dos Produt Ajustados
        /// </summary>
        [DataMember(IsRequired = true, Name = "ValorAjustado", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Valor dos Produtos Ajustados", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal ValorAjustado
        {
            get { return _ValorAjustado; }
            set
            {
                // Holds the signed value of the adjustment: (counted minus balance) times cost per
                // item, summed. A negative total means the shortages outweigh the surpluses in
                // value.
                if (_ValorAjustado != value)
                {
                    ValidateProperty("ValorAjustado", value);
                    RaiseDataMemberChanging("ValorAjustado");
                    _ValorAjustado = value;
                    RaiseDataMemberChanged("ValorAjustado");
                }
            }
        }

        /// <summary>
        /// Porcentagem do ajuste em relação ao SKU
        /// </summary>
        [DataMember(IsRequired = true, Name = "LabelQtdeSkusAjustados", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        public string LabelQtdeSkusAjustados
        {
            get { return _LabelQtdeSkusAjustados; }
            set
            {
                // Holds distinct adjusted SKUs as a percentage of distinct counted SKUs, e.g. "25%
                // de ajuste".
                if (_LabelQtdeSkusAjustados != value)
                {
                    ValidateProperty("LabelQtdeSkusAjustados", value);
                    RaiseDataMemberChanging("LabelQtdeSkusAjustados");
                    _LabelQtdeSkusAjustados = value;
                    RaiseDataMemberChanged("LabelQtdeSkusAjustados");
                }
            }
        }

        /// <summary>
        /// Porcentagem do ajuste em relação a Qtd
        /// </summary>
        [DataMember(IsRequired = true, Name = "LabelQtdeAjustados", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        public string LabelQtdeAjustados
        {
            get { return _LabelQtdeAjustados; }
            set
            {
                // Holds net adjusted quantity as a percentage of total counted quantity, and can
                // be negative, e.g. "-13% de ajuste".
                if (_LabelQtdeAjustados != value)
                {
                    ValidateProperty("LabelQtdeAjustados", value);
                    RaiseDataMemberChanging("LabelQtdeAjustados");
                    _LabelQtdeAjustados = value;
                    RaiseDataMemberChanged("LabelQtdeAjustados");
                }
            }
        }

        /// <summary>
        /// Porcentagem do ajuste em relação ao valor
        /// </summary>
        [DataMember(IsRequired = true, Name = "LabelValorAjustados", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        public string LabelValorAjustados
        {
            get { return _LabelValorAjustados; }
            set
            {
                // Holds adjusted value as a percentage of counted value, with the same sign
                // behaviour as the quantity label.
                if (_LabelValorAjustados != value)
                {
                    ValidateProperty("LabelValorAjustados", value);
                    RaiseDataMemberChanging("LabelValorAjustados");
                    _LabelValorAjustados = value;
                    RaiseDataMemberChanged("LabelValorAjustados");
                }
            }
        }
        #endregion

        #region Temporary Keys Properties
        /// <summary>
        /// Id do Inventário (Tmp)
        /// </summary>
        [DataMember(Name = "TemporaryIdStkRomaneio", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Inventário (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "")]
        public long TemporaryIdStkRomaneio
        {
            get
            {
                // Lazy default: while the extension reports the temporary key as empty, reading it
                // copies the current IdStkRomaneio into the field. The copied value then stays
                // there.
                if (_TemporaryIdStkRomaneio.IsNullOrEmpty())
                    _TemporaryIdStkRomaneio = _IdStkRomaneio;
                return _TemporaryIdStkRomaneio;
            }
            set
            {
                // Unlike the primitive properties, this setter neither validates nor raises change
                // notifications.
                if (_TemporaryIdStkRomaneio != value)
                    _TemporaryIdStkRomaneio = value;
            }
        }
        #endregion

        // Extends the base metadata with the key map for this view. It reuses the
        // STK_ROMANEIO_AJUSTE entry when the base list already has one and creates it otherwise,
        // then appends the IdStkRomaneio → ID_STK_ROMANEIO property map.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData targetEntity;
            List<EdmEntityMetaData> metaData = base.CreateMetaDataMaps();
            // Matches on the qualified entity set name; FirstOrDefault yields null when the base
            // list has no entry for it.
            targetEntity = metaData.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_AJUSTE").FirstOrDefault();
            if (targetEntity == null)
            {
                // The new entry maps to the STK_ROMANEIO_AJUSTE EDM type, with CheckExistence
                // turned off.
                targetEntity =
                    new EdmEntityMetaData
                    {
                        CheckExistence = false,
                        EdmEntityType = typeof(STK_ROMANEIO_AJUSTE),
                        QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE"
                    };
                metaData.Add(targetEntity);
            }

            // Marks IdStkRomaneio as the key (IsKey true, not a foreign key). It is also updatable
            // at the property level, although the view as a whole is published as non-updatable.
            targetEntity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO", Source = "IdStkRomaneio", Target = "ID_STK_ROMANEIO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE", RelationPropertyName = "STK_ROMANEIO_AJUSTE" });
            return metaData;
        }
        // Computes the summary for one inventory directly from the context and returns exactly one
        // row, even when no id filter is present. In that case the row carries id 0 and zero
        // totals unless adjustment items exist under id 0.
        public static IQueryable<StkRomaneioAjuste> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<System.Data.Entity.Core.Objects.ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Used as the fallback divisor when a base total is zero, so the percentage becomes
            // the numerator times 100 over 1; with a zero numerator as well the label reads "0% de
            // ajuste".
            int cobrir = 1;

            int idStkRomaneio = 0;
            IQueryable<StkRomaneioAjuste> consultaInventario;
            List<StkRomaneioAjuste> objetoDeRetorno = new List<StkRomaneioAjuste>();
            EntitySearch entitySearch = new EntitySearch();
            // Only the first EntitySearch is read. Without a list, a fresh EntitySearch is queried
            // in its place instead of dereferencing null.
            if (entitySearchList != null && entitySearchList.Count > 0)
                entitySearch = entitySearchList[0];
            // These nullable totals start at 0, not null. They only become null if a Sum below
            // returns null.
            decimal? valorSKuAjustado = default(decimal);
            decimal? valorAjustado = default(decimal);
            decimal? valorContado = default(decimal);
            decimal? qdeAjustada = default(decimal);
            idStkRomaneio = 0;
            int skusContados = 0;
            int skusAjustados = 0;
            // Takes the value the filter holds for IdStkRomaneio under an equality comparison;
            // other operators on that field are not considered.
            var codInventario = entitySearch.GetExpressionValue("IdStkRomaneio", ExpressionType.Equal);
            // The value is trimmed and converted with Convert.ToInt32, so " 1520 " becomes 1520. A
            // non-numeric string makes Convert throw a FormatException.
            if (!codInventario.IsNullOrEmpty())
                idStkRomaneio = Convert.ToInt32(codInventario.ToString().Trim());
            // SKU counts are computed only for a positive id; otherwise both stay 0 and the SKU
            // label becomes "0% de ajuste".
            if (idStkRomaneio > 0)
            {
                // Counts distinct SKUs across all coleta items whose parent coleta belongs to the
                // inventory. A SKU collected in two coletas counts once.
                skusContados = (from f in context.STK_COLETA_ITEM
                                where f.STK_COLETA.ID_STK_ROMANEIO == idStkRomaneio
                                select f.ID_SKU).Distinct().Count();
                // Counts distinct SKUs among the adjustment items whose counted quantity differs
                // from the balance. Items with matching quantities are excluded, so this count
                // cannot exceed the distinct SKUs present in the adjustment.
                skusAjustados = (from f in context.STK_ROMANEIO_AJUSTE_ITEM
                                 where f.ID_STK_ROMANEIO_AJUSTE == idStkRomaneio
                                 && f.QTDE_CONTAGEM != f.QTDE_SALDO
                                 select f.ID_SKU).Distinct().Count();

            }
            // This guard runs even when no id was found, filtering on id 0. When there are no
            // items, the four Sum queries are skipped and the totals keep their initial zero.
            if (context.STK_ROMANEIO_AJUSTE_ITEM.Where(f => f.ID_STK_ROMANEIO_AJUSTE == idStkRomaneio).Count() > 0)
            {
                // Each Sum below is sent to the database as its own query over the same item
                // filter. This one totals counted quantity, which later fills QtdeContada.
                valorSKuAjustado = context.STK_ROMANEIO_AJUSTE_ITEM.Where(f => f.ID_STK_ROMANEIO_AJUSTE == idStkRomaneio).Sum(f => f.QTDE_CONTAGEM);
                // Net signed quantity difference; e.g. counts of 10 and 3 against balances of 8
                // and 9 give (2) + (-6) = -4.
                qdeAjustada = context.STK_ROMANEIO_AJUSTE_ITEM.Where(f => f.ID_STK_ROMANEIO_AJUSTE == idStkRomaneio).Sum(f => (f.QTDE_CONTAGEM - f.QTDE_SALDO));
                // Items with a null VALOR_CUSTO contribute 0 to the value total, regardless of
                // their quantity.
                valorContado = context.STK_ROMANEIO_AJUSTE_ITEM.Where(f => f.ID_STK_ROMANEIO_AJUSTE == idStkRomaneio).Sum(f => f.QTDE_CONTAGEM * (f.VALOR_CUSTO ?? 0));
                // Weights the signed difference by cost; e.g. -4 units at 12.50 give -50.00.
                valorAjustado = context.STK_ROMANEIO_AJUSTE_ITEM.Where(f => f.ID_STK_ROMANEIO_AJUSTE == idStkRomaneio).Sum(f => (f.QTDE_CONTAGEM - f.QTDE_SALDO) * (f.VALOR_CUSTO ?? 0));
            }
            // Normalizes any null sum to zero so the divisions below and the later ?? 0 fallbacks
            // see numeric values.
            if (valorSKuAjustado.IsNullOrEmpty())
                valorSKuAjustado = 0;
            if (qdeAjustada.IsNullOrEmpty())
                qdeAjustada = 0;
            if (valorContado.IsNullOrEmpty())
                valorContado = 0;
            if (valorAjustado.IsNullOrEmpty())
                valorAjustado = 0;

            // Computes net adjusted quantity over counted quantity times 100; e.g. -5 over 40
            // gives -12.5. A zero counted total divides by cobrir instead.
            decimal perQde = Convert.ToDecimal(Convert.ToDecimal(qdeAjustada) / Convert.ToDecimal(valorSKuAjustado == 0 ? cobrir : valorSKuAjustado) * 100);
            // Divides first and then multiplies by 100; e.g. 3 adjusted SKUs of 12 counted give
            // 0.25 × 100 = 25. With zero counted SKUs the divisor becomes 1.
            decimal skuAjustada = Convert.ToDecimal(Convert.ToDecimal(skusAjustados) / Convert.ToDecimal(skusContados == 0 ? 1 : skusContados)) * 100;
            // Computes value percentage the same way; e.g. -150.00 over 3000.00 gives -0.05 × 100
            // = -5.
            decimal perAjuste = Convert.ToDecimal(valorAjustado / (valorContado == 0 ? cobrir : valorContado)) * 100;
            // Convert.ToInt32 on a decimal rounds to the nearest integer with ties to even, so
            // 12.5 becomes 12 and 13.5 becomes 14 in the labels. The numeric properties keep their
            // unrounded totals.
            objetoDeRetorno.Add(new StkRomaneioAjuste()
            {
                IdStkRomaneio = idStkRomaneio,
                QtdeAjustada = qdeAjustada ?? 0,
                QtdeContada = valorSKuAjustado ?? 0,
                LabelQtdeAjustados = Convert.ToInt32(perQde) + "% de ajuste",
                QtdeSkusAjustados = skusAjustados,
                QtdeSkusContados = skusContados,
                LabelQtdeSkusAjustados = Convert.ToInt32(skuAjustada) + "% de ajuste",
                ValorAjustado = valorAjustado ?? 0,
                ValorContado = valorContado ?? 0,
                LabelValorAjustados = Convert.ToInt32(perAjuste) + "% de ajuste"
            });
            // The result wraps an in-memory list. Any query operators a caller adds afterwards run
            // in memory over this single row, not in the database.
            consultaInventario = objetoDeRetorno.AsQueryable();
            return consultaInventario;

        }
    }
}
