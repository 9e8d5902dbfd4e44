/*
 * Holds one row of LCF_IMPOSTO_REGRA_LOCAL as a serializable entity and maps its properties to
 * that table's columns and to the related filial, PFJ and fiscal item tables. Every data property
 * setter only acts when the new value differs, and then runs validation, a changing notice, the
 * assignment and a changed notice, in that order. LoadParent builds a serialized equality filter
 * on IdImpostoRegra, asks the domain service for the matching parent rule and stores the first
 * result in the LcfImpostoRegra navigation property. CreateMetaDataMaps adds, on top of the base
 * metadata, one property-to-column map per persisted field, flagging the key and the foreign keys.
 * ChangeState holds a one-letter edit status that starts as "N" and is written back to "N" by
 * ResetChangeState.
 */
#region namespaces

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

#endregion
namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    #region LcfImpostoRegraLocal

    /// <summary>
    /// LCF_IMPOSTO_REGRA_LOCAL
    /// </summary>
    [DataContract(IsReference = false, Name = "LcfImpostoRegraLocal")]
    [Serializable()]
    [BeltaroPublicationView(IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo", PrimaryKeys = "LCF_IMPOSTO_REGRA_LOCAL.ID_IMPOSTO_REGRA")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdImpostoRegra];ReadOnly[false];Entities[LCF_IMPOSTO_REGRA_LOCAL:IdImpostoRegra|TBC_FILIAL:IdFilialPfj|PRD_ITEM_FISCAL:IdItemFiscalRegraLocal|TBC_PFJ:IdPfj];SubQueryInfo[Select 1 From #ParentAlias#.LCF_IMPOSTO_REGRA_LOCAL_LISTA.TBC_FILIAL.LCF_IMPOSTO_REGRA_LOCAL_LISTA as #Alias#];EdmEntityName[LCF_IMPOSTO_REGRA_LOCAL];EntityRelations[LCF_IMPOSTO_REGRA(LCF_IMPOSTO_REGRA)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#GEO_MUNICIPIO1(GEO_MUNICIPIO)#GEO_PAIS1(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)#GEO_PAIS2(GEO_PAIS)#GEO_UNIDADE_FEDERACAO1(GEO_UNIDADE_FEDERACAO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIF_FISCAL1(LCF_CLASSIF_FISCAL)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_FINALIDADE1(LCF_FINALIDADE)#LCF_FINALIDADE2(LCF_FINALIDADE)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_INDICADOR_FISCAL_PFJ1(LCF_INDICADOR_FISCAL_PFJ)#LCF_OPERACAO(LCF_OPERACAO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_REGIME_TRIBUTARIO1(LCF_REGIME_TRIBUTARIO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#LCF_FORMULA(LCF_FORMULA)#LCF_IMPOSTO(LCF_IMPOSTO)#LCF_IMPOSTO1(LCF_IMPOSTO)#LCF_IMPOSTO_CST(LCF_IMPOSTO_CST)#LCF_IMPOSTO_MODALIDADE_BASE(LCF_IMPOSTO_MODALIDADE_BASE)#LCF_MOTIVO_DESONERACAO(LCF_MOTIVO_DESONERACAO)#LCF_IMPOSTO_REGRA_LOCAL_LISTA(LCF_IMPOSTO_REGRA_LOCAL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)];EdmParentEntityName[LCF_IMPOSTO_REGRA];IsIQueryable[true]")]
    public class LcfImpostoRegraLocal : Entity
    {
        // Backing fields for the public properties. The nullable Int32 fields match the properties
        // whose FunctionalPoint metadata says IsNull[true]; only the key IdImpostoRegra is a plain
        // Int64.
        private string _DescItemFiscalRegraLocal;
        private Nullable<Int32> _IdFilialPfj;
        private Int64 _IdImpostoRegra;
        private Nullable<Int32> _IdItemFiscalRegraLocal;
        private Nullable<Int32> _IdPfj;
        private Nullable<Int32> _PontuacaoComplementar;
        private Nullable<Int32> _ExIdPfjFornecedor;
        private Nullable<Int32> _ExIdItemFiscal;
        private Nullable<Int32> _ExIdBandeiraRede;
        // Backing field of the temporary key. The TemporaryIdImpostoRegra getter fills it lazily
        // from _IdImpostoRegra, so until something assigns it, it follows the real key's value at
        // the moment of first read.
        private Int64 _TemporaryIdImpostoRegra;

        #region Relacionamentos

        // Parent rule reached through IdImpostoRegra. It is only filled by LoadParent or by direct
        // assignment; nothing in this class reloads it when the key changes.
        private LcfImpostoRegra _LcfImpostoRegra;

        // Fetches the parent rule whose IdImpostoRegra equals this entity's key, through the
        // domain service's no-associations query. Call it after IdImpostoRegra holds its final
        // value, because the filter captures the key at call time.
        public void LoadParent(RegraImpostoLocalDomainService context)
        {
            // The search is a list of criteria; here it holds a single criterion on the
            // LcfImpostoRegra entity.
            var searchParameters = new List<EntitySearch>();
            var searchParameter = new EntitySearch("LcfImpostoRegra");
            // The criterion is three expressions read in order as property, operator and constant.
            // For a key of 42 it reads IdImpostoRegra == 42, so reordering these Add calls changes
            // the meaning of the filter.
            searchParameter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EntityParam, "IdImpostoRegra"));
            searchParameter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            searchParameter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ConstantParam, IdImpostoRegra));
            searchParameters.Add(searchParameter);
            // The service method takes the criteria as a string, so the list is serialized here
            // before the call.
            var searchParams = SerializationManager<List<EntitySearch>>.ObjectToString(searchParameters);
            // FirstOrDefault leaves LcfImpostoRegra null when no parent matches, and keeps only
            // the first row if several match. Assigning through the property raises its change
            // notice whenever the result differs from the current value.
            LcfImpostoRegra = context.GetLcfImpostoRegraByEntitySearchNoAssociations(searchParams, "").Select(r => r).FirstOrDefault();
        }

        #endregion
        #region Methods

        /// <summary>
        /// Retorna a lista de entidades que contem esse objeto
        /// </summary>
        /// <returns></returns>
        public virtual List<object> GetFlatEntities()
        {
            // Returns a new list whose only element is this entity. The method is virtual, so
            // derived types can return a larger set.
            var entities = new List<object> { this };
            return entities;
        }

        /// <summary>
        /// Reseta os detalhes de navegação das chaves estrageiras.
        /// </summary>
        public virtual void ResetDetails() { }

        /// <summary>
        /// Reseta os status de alteração das entidades
        /// </summary>
        public virtual void ResetChangeState() { ChangeState = "N"; }
        #endregion

        #region Properties

        #region DescItemFiscalRegraLocal
        /// <summary>
        /// DescItemFiscalRegraLocal
        /// </summary>
        [DataMember(Name = "DescItemFiscalRegraLocal", EmitDefaultValue = true), XmlAttribute]
        [Editable(true)]
        [Display(Name="Desc Item Fiscal",Description="",Order=4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(120)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA_LOCAL.PRD_ITEM_FISCAL.DESC_ITEM_FISCAL")]
        [FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_LOCAL.PRD_ITEM_FISCAL.DESC_ITEM_FISCAL];IsMeasure[false]")]
		public string DescItemFiscalRegraLocal
        {
            // The getter returns the stored value as it stands, with no loading from
            // PRD_ITEM_FISCAL. FunctionalPoint marks this field IsEditable[false], and
            // CreateMetaDataMaps gives it no column map.
            get { return _DescItemFiscalRegraLocal; }
            set
            {
                // Assigning the same value is a no-op: no validation runs and no change events
                // fire.
                if (_DescItemFiscalRegraLocal != value)
                {
                    // Validation receives the incoming value before the field is touched. Handlers
                    // of the changing notice therefore still see the old value, and handlers of
                    // the changed notice see the new one.
                    ValidateProperty("DescItemFiscalRegraLocal", value);
                    RaiseDataMemberChanging("DescItemFiscalRegraLocal");
                     _DescItemFiscalRegraLocal = value;
                    RaiseDataMemberChanged("DescItemFiscalRegraLocal");
                }
            }
        }
        #endregion

        #region IdFilialPfj
        /// <summary>
        /// IdFilialPfj
        /// </summary>
        [DataMember(Name = "IdFilialPfj", EmitDefaultValue = true), XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Filial Pfj",Description="",Order=2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#IdFilialPfj#true##12:0##Id Filial Pfj#0#true##::LookUpTbcFilialRegraLocal##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA_LOCAL.TBC_FILIAL.ID_FILIAL_PFJ")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilialRegraLocal];LookUpTitle[Seleção de (Id Filial Pfj)];LookUpQuery[executeLookUpTbcFilialRegraLocal];LookUpFinalize[finalizeLookUpTbcFilialRegraLocal];LookUpDisplayColumns[{\"IdFilialPfj\" : \"Id Filial Pfj\"}];LookUpColumns[{\"IdFilialPfj\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA_LOCAL.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
		public Nullable<Int32> IdFilialPfj
        {
            get { return _IdFilialPfj; }
            set
            {
                // Nullable comparison treats null and a number as different. Going from null to 5
                // runs the full sequence, while null to null does nothing.
                if (_IdFilialPfj != value)
                {
                    // The setters on the following properties repeat the same validate, changing,
                    // assign, changed order used above.
                    ValidateProperty("IdFilialPfj", value);
                    RaiseDataMemberChanging("IdFilialPfj");
                     _IdFilialPfj = value;
                    RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }
        #endregion

        #region IdImpostoRegra
        /// <summary>
        /// IdImpostoRegra
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdImpostoRegra", EmitDefaultValue = true), XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Imposto Regra",Description="",Order=5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Key]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA_LOCAL.ID_IMPOSTO_REGRA")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_LOCAL.ID_IMPOSTO_REGRA];IsMeasure[false]")]
		public Int64 IdImpostoRegra
        {
            // Key of the entity, marked [Key] and IsKey in the metadata map, and also the value
            // that LoadParent filters the parent rule by.
            get { return _IdImpostoRegra; }
            set
            {
                // Changing the key here does not refresh LcfImpostoRegra or a temporary key that
                // has already been set. Call LoadParent again if the parent must follow the new
                // key.
                if (_IdImpostoRegra != value)
                {
                    ValidateProperty("IdImpostoRegra", value);
                    RaiseDataMemberChanging("IdImpostoRegra");
                     _IdImpostoRegra = value;
                    RaiseDataMemberChanged("IdImpostoRegra");
                }
            }
        }
        #endregion

        #region IdItemFiscalRegraLocal
        /// <summary>
        /// IdItemFiscalRegraLocal
        /// </summary>
        [DataMember(Name = "IdItemFiscalRegraLocal", EmitDefaultValue = true), XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Item Fiscal",Description="",Order=6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA_LOCAL.PRD_ITEM_FISCAL.ID_ITEM_FISCAL")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_LOCAL.PRD_ITEM_FISCAL.ID_ITEM_FISCAL];IsMeasure[false]")]
		public Nullable<Int32> IdItemFiscalRegraLocal
        {
            // Maps to the ID_ITEM_FISCAL column of PRD_ITEM_FISCAL. The property name and the
            // column name differ, and the metadata map below links the two.
            get { return _IdItemFiscalRegraLocal; }
            set
            {
                if (_IdItemFiscalRegraLocal != value)
                {
                    ValidateProperty("IdItemFiscalRegraLocal", value);
                    RaiseDataMemberChanging("IdItemFiscalRegraLocal");
                     _IdItemFiscalRegraLocal = value;
                    RaiseDataMemberChanged("IdItemFiscalRegraLocal");
                }
            }
        }
        #endregion

        #region IdPfj
        /// <summary>
        /// IdPfj
        /// </summary>
        [DataMember(Name = "IdPfj", EmitDefaultValue = true), XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Pfj",Description="",Order=15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#IdPfj#true##12:0##Id Pfj#0#true##::LookUpTbcPfjRegraLocal##false#false#TBC_PFJ#TBC_PFJ#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA_LOCAL.TBC_PFJ.ID_PFJ")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfjRegraLocal];LookUpTitle[Seleção de (Id Pfj)];LookUpQuery[executeLookUpTbcPfjRegraLocal];LookUpFinalize[finalizeLookUpTbcPfjRegraLocal];LookUpDisplayColumns[{\"IdPfj\" : \"Id Pfj\"}];LookUpColumns[{\"IdPfj\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA_LOCAL.TBC_PFJ.ID_PFJ];IsMeasure[false]")]
		public Nullable<Int32> IdPfj
        {
            // Foreign key toward TBC_PFJ, chosen in the UI through the LookUpTbcPfjRegraLocal
            // lookup named in the attributes.
            get { return _IdPfj; }
            set
            {
                if (_IdPfj != value)
                {
                    ValidateProperty("IdPfj", value);
                    RaiseDataMemberChanging("IdPfj");
                     _IdPfj = value;
                    RaiseDataMemberChanged("IdPfj");
                }
            }
        }
        #endregion

        #region PontuacaoComplementar
        /// <summary>
        /// PontuacaoComplementar
        /// </summary>
        [DataMember(Name = "PontuacaoComplementar", EmitDefaultValue = true), XmlAttribute]
        [Editable(true)]
        [Display(Name="Pontuacao Complementar",Description="",Order=6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA_LOCAL.PONTUACAO_COMPLEMENTAR")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_LOCAL.PONTUACAO_COMPLEMENTAR];IsMeasure[false]")]
		public Nullable<Int32> PontuacaoComplementar
        {
            // Stored in this table's own PONTUACAO_COMPLEMENTAR column and shown as a numeric box.
            get { return _PontuacaoComplementar; }
            set
            {
                if (_PontuacaoComplementar != value)
                {
                    ValidateProperty("PontuacaoComplementar", value);
                    RaiseDataMemberChanging("PontuacaoComplementar");
                     _PontuacaoComplementar = value;
                    RaiseDataMemberChanged("PontuacaoComplementar");
                }
            }
        }
        #endregion

        #region ExIdPfjFornecedor
        /// <summary>
        /// ExIdPfjFornecedor
        /// </summary>
        [DataMember(Name = "ExIdPfjFornecedor", EmitDefaultValue = true), XmlAttribute]
        [Editable(true)]
        [Display(Name="Ex Id Pfj Fornecedor",Description="",Order=2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA_LOCAL.EX_ID_PFJ_FORNECEDOR")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_LOCAL.EX_ID_PFJ_FORNECEDOR];IsMeasure[false]")]
		public Nullable<Int32> ExIdPfjFornecedor
        {
            // One of three Ex columns held in this table itself. None of them is flagged as a
            // foreign key in the metadata map.
            get { return _ExIdPfjFornecedor; }
            set
            {
                if (_ExIdPfjFornecedor != value)
                {
                    ValidateProperty("ExIdPfjFornecedor", value);
                    RaiseDataMemberChanging("ExIdPfjFornecedor");
                     _ExIdPfjFornecedor = value;
                    RaiseDataMemberChanged("ExIdPfjFornecedor");
                }
            }
        }
        #endregion

        #region ExIdItemFiscal
        /// <summary>
        /// ExIdItemFiscal
        /// </summary>
        [DataMember(Name = "ExIdItemFiscal", EmitDefaultValue = true), XmlAttribute]
        [Editable(true)]
        [Display(Name="Ex Id Item Fiscal",Description="",Order=1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA_LOCAL.EX_ID_ITEM_FISCAL")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_LOCAL.EX_ID_ITEM_FISCAL];IsMeasure[false]")]
		public Nullable<Int32> ExIdItemFiscal
        {
            // Plain nullable column with no lookup configured, unlike IdItemFiscalRegraLocal.
            get { return _ExIdItemFiscal; }
            set
            {
                if (_ExIdItemFiscal != value)
                {
                    ValidateProperty("ExIdItemFiscal", value);
                    RaiseDataMemberChanging("ExIdItemFiscal");
                     _ExIdItemFiscal = value;
                    RaiseDataMemberChanged("ExIdItemFiscal");
                }
            }
        }
        #endregion

        #region ExIdBandeiraRede
        /// <summary>
        /// ExIdBandeiraRede
        /// </summary>
        [DataMember(Name = "ExIdBandeiraRede", EmitDefaultValue = true), XmlAttribute]
        [Editable(true)]
        [Display(Name="Ex Id Bandeira Rede",Description="",Order=1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA_LOCAL.EX_ID_BANDEIRA_REDE")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_LOCAL.EX_ID_BANDEIRA_REDE];IsMeasure[false]")]
		public Nullable<Int32> ExIdBandeiraRede
        {
            // Same change pattern as the other Ex columns, and mapped to EX_ID_BANDEIRA_REDE.
            get { return _ExIdBandeiraRede; }
            set
            {
                if (_ExIdBandeiraRede != value)
                {
                    ValidateProperty("ExIdBandeiraRede", value);
                    RaiseDataMemberChanging("ExIdBandeiraRede");
                     _ExIdBandeiraRede = value;
                    RaiseDataMemberChanged("ExIdBandeiraRede");
                }
            }
        }
        #endregion

        #region TemporaryIdImpostoRegra
        /// <summary>
        /// Identificador temporário para desenvolvimento
        /// </summary>
        [DataMember(Name="TemporaryIdImpostoRegra", EmitDefaultValue = true), XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Imposto Regra (Tmp)",Description="Temporary Key",Order=5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public Int64 TemporaryIdImpostoRegra 
        { 
             // Lazy getter. When the IsNullOrEmpty extension reports the stored temporary key as
             // empty, it copies the real key into it. After that the temporary key keeps the
             // copied value even if IdImpostoRegra changes later.
             get 
             {
                 if (_TemporaryIdImpostoRegra.IsNullOrEmpty()) _TemporaryIdImpostoRegra = _IdImpostoRegra;
                 return _TemporaryIdImpostoRegra;
             }
             set 
             { 
                 // Unlike the data properties, this setter runs no validation and raises no change
                 // events.
                 if (_TemporaryIdImpostoRegra != value) _TemporaryIdImpostoRegra = value;
             }
        }
        #endregion
  		#region LcfImpostoRegra
		/// <summary>
		/// LcfImpostoRegra
		/// </summary>
		[DataMember(Name = "LcfImpostoRegra", EmitDefaultValue = true), XmlAttribute]
		[Include] 
		[Display(AutoGenerateField = false)]
		[XmlIgnore]
		[SoapIgnore]
		[Association("FK_LcfImpostoRegra_LcfImpostoRegraLocal", "IdImpostoRegra", "IdImpostoRegra", IsForeignKey = true)]
		public LcfImpostoRegra LcfImpostoRegra
		{
			// Navigation property. It is excluded from XML and SOAP serialization but included by
			// the domain service through [Include].
			get{ return _LcfImpostoRegra; }
			// Raises a single property-changed notice with no validation and no changing notice.
			// This differs from the data properties because the reference is not a persisted
			// column.
			set{ if(_LcfImpostoRegra != value) 
				{
					_LcfImpostoRegra = value;
					RaisePropertyChanged("LcfImpostoRegra");
				}
			}
		}
		#endregion
        #endregion

        #region CreateMetaDataMaps
        /// <summary>
        /// Criar metadados
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base entity's metadata list and adds to it, so any entries the base
            // produces are kept in the result.
            var metadatas = base.CreateMetaDataMaps();
            // Looks for an existing entry for this entity set by its qualified name.
            // FirstOrDefault yields null when none exists, and the first entry when several do.
            var lcfImpostoRegraLocalEntityMetadata =
                metadatas.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LCF_IMPOSTO_REGRA_LOCAL")
                    .FirstOrDefault();
            // When the base list has no entry, a new one is created and linked to the EDM type for
            // LCF_IMPOSTO_REGRA_LOCAL, with CheckExistence turned off.
            if (lcfImpostoRegraLocalEntityMetadata == null)
            {
                lcfImpostoRegraLocalEntityMetadata = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_LOCAL),
                    QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA_LOCAL"
                };
                // The new entry goes into the shared list before any properties are mapped, so the
                // map additions below always land on an entry the caller will receive.
                metadatas.Add(lcfImpostoRegraLocalEntityMetadata);
            }

// Each map links a property (Source) to a column (Target). Foreign-key maps such as this one name
// the related set, here TBC_PFJ, instead of this entity's own set.
lcfImpostoRegraLocalEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap()
{
EdmKey = "LCF_IMPOSTO_REGRA_LOCAL.TBC_PFJ.ID_PFJ", 
Source = "IdPfj", 
Target = "ID_PFJ",
TargetKeyName = "",
NoUpdatable = false, 
IsKey = false, 
IsFK = true, 
QualifiedEntitySetName = "BeltaroAdministrativo.TBC_PFJ", 
RelationPropertyName = "TBC_PFJ"
});
// The only map with IsKey true. It ties IdImpostoRegra to ID_IMPOSTO_REGRA on this entity's own
// set.
lcfImpostoRegraLocalEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap()
{
EdmKey = "LCF_IMPOSTO_REGRA_LOCAL.ID_IMPOSTO_REGRA", 
Source = "IdImpostoRegra", 
Target = "ID_IMPOSTO_REGRA",
TargetKeyName = "",
NoUpdatable = false, 
IsKey = true, 
IsFK = false, 
QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA_LOCAL", 
RelationPropertyName = "LCF_IMPOSTO_REGRA_LOCAL"
});
// Own-table columns like this one set neither IsKey nor IsFK and omit TargetKeyName, leaving it at
// whatever default the map type has.
lcfImpostoRegraLocalEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap()
{
EdmKey = "LCF_IMPOSTO_REGRA_LOCAL.EX_ID_ITEM_FISCAL", 
Source = "ExIdItemFiscal", 
Target = "EX_ID_ITEM_FISCAL",
NoUpdatable = false, 
IsKey = false, 
IsFK = false, 
QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA_LOCAL", 
RelationPropertyName = "LCF_IMPOSTO_REGRA_LOCAL"
});
// Same shape as the previous map. The property name and column name correspond one to one.
lcfImpostoRegraLocalEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap()
{
EdmKey = "LCF_IMPOSTO_REGRA_LOCAL.EX_ID_BANDEIRA_REDE", 
Source = "ExIdBandeiraRede", 
Target = "EX_ID_BANDEIRA_REDE",
NoUpdatable = false, 
IsKey = false, 
IsFK = false, 
QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA_LOCAL", 
RelationPropertyName = "LCF_IMPOSTO_REGRA_LOCAL"
});
// Own-table column of the entity set LCF_IMPOSTO_REGRA_LOCAL, not a foreign key, even though the
// name mentions a supplier PFJ.
lcfImpostoRegraLocalEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap()
{
EdmKey = "LCF_IMPOSTO_REGRA_LOCAL.EX_ID_PFJ_FORNECEDOR", 
Source = "ExIdPfjFornecedor", 
Target = "EX_ID_PFJ_FORNECEDOR",
NoUpdatable = false, 
IsKey = false, 
IsFK = false, 
QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA_LOCAL", 
RelationPropertyName = "LCF_IMPOSTO_REGRA_LOCAL"
});
// Own-table numeric column, mapped with the same flags as the Ex columns.
lcfImpostoRegraLocalEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap()
{
EdmKey = "LCF_IMPOSTO_REGRA_LOCAL.PONTUACAO_COMPLEMENTAR", 
Source = "PontuacaoComplementar", 
Target = "PONTUACAO_COMPLEMENTAR",
NoUpdatable = false, 
IsKey = false, 
IsFK = false, 
QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA_LOCAL", 
RelationPropertyName = "LCF_IMPOSTO_REGRA_LOCAL"
});
// Foreign-key map toward TBC_FILIAL, matching the EdmKey on the IdFilialPfj property attribute.
lcfImpostoRegraLocalEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap()
{
EdmKey = "LCF_IMPOSTO_REGRA_LOCAL.TBC_FILIAL.ID_FILIAL_PFJ", 
Source = "IdFilialPfj", 
Target = "ID_FILIAL_PFJ",
TargetKeyName = "",
NoUpdatable = false, 
IsKey = false, 
IsFK = true, 
QualifiedEntitySetName = "BeltaroAdministrativo.TBC_FILIAL", 
RelationPropertyName = "TBC_FILIAL"
});
// Foreign-key map where the names differ: the property IdItemFiscalRegraLocal maps to the column
// ID_ITEM_FISCAL of PRD_ITEM_FISCAL.
lcfImpostoRegraLocalEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap()
{
EdmKey = "LCF_IMPOSTO_REGRA_LOCAL.PRD_ITEM_FISCAL.ID_ITEM_FISCAL", 
Source = "IdItemFiscalRegraLocal", 
Target = "ID_ITEM_FISCAL",
TargetKeyName = "",
NoUpdatable = false, 
IsKey = false, 
IsFK = true, 
QualifiedEntitySetName = "BeltaroAdministrativo.PRD_ITEM_FISCAL", 
RelationPropertyName = "PRD_ITEM_FISCAL"
});
            // Returns the same list it received from the base, now holding the extra map entries,
            // eight in total from this method.
            return metadatas;
        }
        #endregion

		#region Propriedades relacionadas ao controle interno de concorrência

		/// <summary>
		/// Pode conter os valores "A" para entidades Adicionadas, "M" para valores Modificados, "D" para excluídos ou "N" para não alterados.
		/// Esse propriedade deve ser utilizada pela classe da camada de negócios para determinar o que fazer durante as atualizações.
		/// </summary>
		[DataMember]
		public string ChangeState
		{
			// Plain accessor with no validation or change notice. Any string is accepted,
			// including values outside A, M, D and N.
			get 
			{
				return _changeState;
			}
			set
			{				
				// The value is stored as given.
				_changeState = value;
			}
		}

		// Starts as "N", the same value ResetChangeState writes, so a newly built entity begins as
		// unchanged until a caller sets another state.
		private string _changeState = "N";

		#endregion
    }
    #endregion
}
