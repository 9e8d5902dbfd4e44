#region Cabecalho

////MdpAlias [sistema] [UDP] [TBC_INTERMEDIADOR_TRANSACAO_FILIAL] [UsePrefix[true]] [UseSufix[true]] [HumanResource[false]]
////MdpAlias [desenvolvedor] [TBC_INTERMEDIADOR_TRANSACAO_FILIAL] [TbcIntermediadorTransacaoFilial] [UsePrefix[false]] [UseSufix[false]] [HumanResource[false]]
////MdpAlias [entidades] [TBC_INTERMEDIADOR_TRANSACAO_FILIAL] [TbcIntermediadorTransacaoFilial] [HumanResource[false]]
#endregion
namespace Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using System.Runtime.Serialization;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Business.Tools;
    
    
    #region class TbcIntermediadorTransacaoFilial
    
    /// <summary>
    /// Classe que representa uma estrutura de visão na camada de visão em sistemas N camadas
    /// </summary>
    [DataContract(IsReference=false, Name="TbcIntermediadorTransacaoFilial")]
    [Serializable()]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Filial];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.TBC_INTERMEDIADOR_TRANSACAO_FILIAL_LISTA as #Alias#];EdmEntityName[TBC_INTERMEDIADOR_TRANSACAO_FILIAL];EntityRelations[TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)];EdmParentEntityName[TBC_INTERMEDIADOR_TRANSACAO];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys="TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_INTERMEDIADOR_TRANSACAO_FILIAL", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    public partial class TbcIntermediadorTransacaoFilial : Entity {
        
        #region Private

        /// <summary>
        /// Nullable branch key. When it is non-null, OnSavedChanges looks up the administrative
        /// branch by CodigoFilial and adds an ID_FILIAL_PFJ filter to its duplicate check.
        /// </summary>
        private System.Nullable<global::System.Int32> _IdFilialPfj;
        /// <summary>
        /// Group filter id. OnSavedChanges copies it unchanged into the administrative row and,
        /// when it is non-null, also uses it as a duplicate filter.
        /// </summary>
        private System.Nullable<global::System.Int32> _IdGpeconFiltro;
        /// <summary>
        /// Parent id. LoadParent searches the parent by this value, and CreateMetaDataMaps maps it
        /// as the foreign key column ID_INTERMEDIADOR_TRANSACAO.
        /// </summary>
        private System.Int32 _IdIntermediadorTransacao;
        /// <summary>
        /// Primary key backing field. Its property is the only one marked [Key] and the only one
        /// whose property map sets IsKey = true.
        /// </summary>
        private System.Int32 _IdIntermediadorTransacaoFilial;
        /// <summary>
        /// Nullable store id. When it is non-null, OnSavedChanges looks up the administrative store
        /// by CodigoLoja and filters duplicates on ID_LOJA.
        /// </summary>
        private System.Nullable<global::System.Int32> _IdLoja;
        /// <summary>
        /// Non-nullable flag, copied as INATIVO into the administrative row created on insert.
        /// </summary>
        private System.Boolean _Inativo;
        /// <summary>
        /// CodigoFilial and CodigoLoja have no entry in CreateMetaDataMaps. OnSavedChanges uses
        /// them as codes to find the matching branch and store in the administrative database.
        /// </summary>
        private System.String _CodigoFilial;
        private System.String _CodigoLoja;
        /// <summary>
        /// The three description fields carry lookup display text only. None of them is mapped to a
        /// column in CreateMetaDataMaps.
        /// </summary>
        private System.String _DescGrupoEconomico;
        private System.String _DescFilial;
        private System.String _DescLoja;
        /// <summary>
        /// Parent held by reference. LoadParent fills it, or a caller assigns it, and
        /// OnSavedChanges reads its IdIntermediadorTransacao, so it must be set before an insert is
        /// saved.
        /// </summary>
        private TbcIntermediadorTransacao _TbcIntermediadorTransacao;
        #endregion
        #region Construtores
        
        /// <summary>
        /// Parameterless construction always takes the defaults path.
        /// </summary>
        public TbcIntermediadorTransacaoFilial() : this(true) { }
        
        /// <summary>
        /// Construtor da classe
        /// </summary>
        /// <param name="setDefaults">True para setar os valores default, False para não setar. Valores default: CodigoFilial e CodigoLoja nulos</param>
        public TbcIntermediadorTransacaoFilial(bool setDefaults) {
            // The codes are assigned through their setters. On a new instance both fields are
            // already null, so the setters' != check is false and no validation or change event
            // runs.
            if (setDefaults) {
                CodigoFilial = null;
                CodigoLoja = null;
            } 
        }
        
        #endregion
        #region Funçoes

        /// <summary>
        /// Carrega as associações Pai desta entidade.
        /// </summary>
        /// <param name="context">Classe de Contexto do DomainServices a qual a entidade pertence.</param>
        public void LoadParent(CadastroIntermediadorMarketplaceDomainService context) {
            // Builds one search for the parent and lets the domain service run it. The result
            // replaces the TbcIntermediadorTransacao association.
            List<EntitySearch> searches = new List<EntitySearch>();
            
            EntitySearch search;
            search = new EntitySearch("TbcIntermediadorTransacao");
            // The three expressions, field name, operator and value in this order, form one
            // condition: IdIntermediadorTransacao == this entity's IdIntermediadorTransacao. For
            // example, a value of 42 finds the parent whose id is 42.
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdIntermediadorTransacao"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdIntermediadorTransacao));
            searches.Add(search);
            
            // The search list is turned into a string because the service method takes its
            // searches as serialized text.
            string searchesSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            // FirstOrDefault leaves the association null when no parent has that id. Assigning
            // through the property raises its change event only when the reference differs.
            this.TbcIntermediadorTransacao = context.GetTbcIntermediadorTransacaoByEntitySearchNoAssociations(@searchesSerialized, "").Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// Retorna uma lista plana das entidades relacionadas ao objeto TbcIntermediadorTransacaoFilial.
        /// </summary>
        /// <returns>Lista de entidades plana</returns>
        public virtual List<object> GetFlatEntities() {
            // The list holds only this entity; no parent or child entities are added to it.
            var flatEntityList = new List<object> { this };
            return flatEntityList;
        }

        /// <summary>
        /// Descarta no objeto todas as alterações realizadas nele em Campos de Lookup.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        #endregion
        
        #region Data Members

        #region IdFilialPfj 

        /// <summary>
        /// Identificador de Filial Pfj
        /// </summary>
        [DataMember(Name="IdFilialPfj", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Id Filial Pfj", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_FILIAL_PFJ")]
        public System.Nullable<global::System.Int32> IdFilialPfj {
            get {
                return _IdFilialPfj;
            }
            set {
                // Nullable.Equals treats two nulls as equal and compares values otherwise, so only
                // a real change gets past this check. ValidateProperty runs before the assignment,
                // so an exception from it leaves the field unchanged and raises no changing or
                // changed event.
                if ((Nullable.Equals(_IdFilialPfj, value) == false)) {
                    ValidateProperty("IdFilialPfj", value);
                    RaiseDataMemberChanging("IdFilialPfj");
                    _IdFilialPfj = value;
                    RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }
        #endregion
        #region IdGpeconFiltro 

        /// <summary>
        /// Identificador de Cód. do Grupo Econômico
        /// </summary>
        [DataMember(Name="IdGpeconFiltro", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Cód. do Grupo Econômico", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Cód. do Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Grupo Econômico\", \"DescGrupoEconomico\" : \"Descrição\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_GPECON_FILTRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdGpecon#true##10:0##Grupo Econômico#0#true##::LookUpTbcGrupoEconomico##false#false##TBC_GRUPO_ECONOMICO#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace#IQueryable###true#false", EdmKey = "TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_GPECON_FILTRO")]
        public System.Nullable<global::System.Int32> IdGpeconFiltro {
            get {
                return _IdGpeconFiltro;
            }
            set {
                // Same change-only pattern: validate, raise changing, assign, raise changed.
                // Setting the value it already holds does nothing.
                if ((Nullable.Equals(_IdGpeconFiltro, value) == false)) {
                    ValidateProperty("IdGpeconFiltro", value);
                    RaiseDataMemberChanging("IdGpeconFiltro");
                    _IdGpeconFiltro = value;
                    RaiseDataMemberChanged("IdGpeconFiltro");
                }
            }
        }
        #endregion
        #region IdIntermediadorTransacao (PK, FK)
        /// <summary>
        /// Identificador da _TBC_INTERMEDIADOR_TRANSACAO__
        /// </summary>
        [DataMember(IsRequired=true, Name="IdIntermediadorTransacao", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Id Intermediador Transacao", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO_FILIAL.TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_INTERMEDIADOR_TRANSACAO_FILIAL.TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO")]
        public System.Int32 IdIntermediadorTransacao {
            get {
                return _IdIntermediadorTransacao;
            }
            set {
                // Plain int comparison. Assigning the current id again skips validation and
                // events.
                if ((_IdIntermediadorTransacao != value)) {
                    ValidateProperty("IdIntermediadorTransacao", value);
                    RaiseDataMemberChanging("IdIntermediadorTransacao");
                    _IdIntermediadorTransacao = value;
                    RaiseDataMemberChanged("IdIntermediadorTransacao");
                }
            }
        }
        #endregion
        #region IdIntermediadorTransacaoFilial (PK)
        /// <summary>
        /// Identificador da _TBC_INTERMEDIADOR_TRANSACAO_FILIAL__
        /// </summary>
        [DataMember(IsRequired=true, Name="IdIntermediadorTransacaoFilial", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Id Intermediador Transacao Filial", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Key()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_INTERMEDIADOR_TRANSACAO_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_INTERMEDIADOR_TRANSACAO_FILIAL")]
        public System.Int32 IdIntermediadorTransacaoFilial {
            get {
                return _IdIntermediadorTransacaoFilial;
            }
            set {
                // Key setter with the same guard. An unchanged key raises no events.
                if ((_IdIntermediadorTransacaoFilial != value)) {
                    ValidateProperty("IdIntermediadorTransacaoFilial", value);
                    RaiseDataMemberChanging("IdIntermediadorTransacaoFilial");
                    _IdIntermediadorTransacaoFilial = value;
                    RaiseDataMemberChanged("IdIntermediadorTransacaoFilial");
                }
            }
        }
        #endregion
        #region IdLoja 

        /// <summary>
        /// Identificador de Id Loja
        /// </summary>
        [DataMember(Name="IdLoja", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Id Loja", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_LOJA")]
        public System.Nullable<global::System.Int32> IdLoja {
            get {
                return _IdLoja;
            }
            set {
                // Nullable comparison as for IdFilialPfj. Going from 5 to null counts as a change
                // and raises both events.
                if ((Nullable.Equals(_IdLoja, value) == false)) {
                    ValidateProperty("IdLoja", value);
                    RaiseDataMemberChanging("IdLoja");
                    _IdLoja = value;
                    RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        #endregion
        #region Inativo 

        /// <summary>
        /// Identificador de Inativo
        /// </summary>
        [DataMember(IsRequired=true, Name="Inativo", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Inativo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO_FILIAL.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_INTERMEDIADOR_TRANSACAO_FILIAL.INATIVO")]
        public System.Boolean Inativo {
            get {
                return _Inativo;
            }
            set {
                // Only a true/false flip passes the guard.
                if ((_Inativo != value)) {
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }
        #endregion
        #region CodigoFilial 

        /// <summary>
        /// Identificador de Cód. da Filial
        /// </summary>
        [DataMember(Name="CodigoFilial", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Cód. da Filial", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[null];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Cód. da Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"CodigoFilial\" : \"Cód. Filial\", \"NomeFilial\" : \"Nome\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true}];FilterDataKey[null];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodigoFilial#false##180##Cód. Filial#1#true##::LookUpTbcFilial##false#false##TBC_FILIAL#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace#IQueryable#IdGpecon,DescGrupoEconomico[IdGpecon,DescGrupoEconomico]##true#false", EdmKey = "null")]
        public System.String CodigoFilial {
            get {
                return _CodigoFilial;
            }
            set {
                // String != compares content, not references, so assigning equal text raises no
                // events. Null versus empty string counts as a change.
                if ((_CodigoFilial != value)) {
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        #endregion
        #region CodigoLoja 

        /// <summary>
        /// Identificador de Cód. da Loja
        /// </summary>
        [DataMember(Name="CodigoLoja", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Cód. da Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[null];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Cód. da Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"DescLoja\" : \"Nome\", \"CodLoja\" : \"Cód. Loja\"}];LookUpColumns[{\"DescLoja\" : true, \"CodLoja\" : true}];FilterDataKey[null];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodLoja#false##200##Cód. Loja#2#true##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace#IQueryable#IdGpecon,DescGrupoEconomico[IdGpecon,DescGrupoEconomico]##true#false", EdmKey = "null")]
        public System.String CodigoLoja {
            get {
                return _CodigoLoja;
            }
            set {
                // Content comparison as for CodigoFilial.
                if ((_CodigoLoja != value)) {
                    ValidateProperty("CodigoLoja", value);
                    RaiseDataMemberChanging("CodigoLoja");
                    _CodigoLoja = value;
                    RaiseDataMemberChanged("CodigoLoja");
                }
            }
        }
        #endregion
        #region DescGrupoEconomico 

        /// <summary>
        /// Identificador de Grupo Econômico
        /// </summary>
        [DataMember(Name="DescGrupoEconomico", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Grupo Econômico", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Grupo Econômico\", \"DescGrupoEconomico\" : \"Descrição\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescGrupoEconomico#false##600##Descrição#1#true##::LookUpTbcGrupoEconomico##false#false##TBC_GRUPO_ECONOMICO#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace#IQueryable###true#false", EdmKey = "")]
        public System.String DescGrupoEconomico {
            get {
                return _DescGrupoEconomico;
            }
            set {
                // Same content-based guard. The value comes from the group lookup and is not
                // persisted by the property maps.
                if ((_DescGrupoEconomico != value)) {
                    ValidateProperty("DescGrupoEconomico", value);
                    RaiseDataMemberChanging("DescGrupoEconomico");
                    _DescGrupoEconomico = value;
                    RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }
        #endregion
        #region DescFilial 

        /// <summary>
        /// Identificador de Filial
        /// </summary>
        [DataMember(Name="DescFilial", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Filial", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"CodigoFilial\" : \"Cód. Filial\", \"NomeFilial\" : \"Nome\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true}];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#NomeFilial#false##600##Nome#3#true##::LookUpTbcFilial##false#false##TBC_FILIAL#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace#IQueryable#IdGpecon,DescGrupoEconomico[IdGpecon,DescGrupoEconomico]##true#false", EdmKey = "")]
        public System.String DescFilial {
            get {
                return _DescFilial;
            }
            set {
                // Same content-based guard, for the branch name shown by the branch lookup.
                if ((_DescFilial != value)) {
                    ValidateProperty("DescFilial", value);
                    RaiseDataMemberChanging("DescFilial");
                    _DescFilial = value;
                    RaiseDataMemberChanged("DescFilial");
                }
            }
        }
        #endregion
        #region DescLoja 

        /// <summary>
        /// Identificador de Loja
        /// </summary>
        [DataMember(Name="DescLoja", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"DescLoja\" : \"Nome\", \"CodLoja\" : \"Cód. Loja\"}];LookUpColumns[{\"DescLoja\" : true, \"CodLoja\" : true}];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescLoja#false##600##Nome#0#true##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace#IQueryable#IdGpecon,DescGrupoEconomico[IdGpecon,DescGrupoEconomico]##true#false", EdmKey = "")]
        public System.String DescLoja {
            get {
                return _DescLoja;
            }
            set {
                // Same content-based guard, for the store name shown by the store lookup.
                if ((_DescLoja != value)) {
                    ValidateProperty("DescLoja", value);
                    RaiseDataMemberChanging("DescLoja");
                    _DescLoja = value;
                    RaiseDataMemberChanged("DescLoja");
                }
            }
        }
        #endregion

        #region Associations

        #region 1:N FK_TbcIntermediadorTransacao_TbcIntermediadorTransacaoFilial
        /// <summary>
        /// 1:N - FK_TbcIntermediadorTransacao_TbcIntermediadorTransacaoFilial (IdIntermediadorTransacao -> TBC_INTERMEDIADOR_TRANSACAO.IdIntermediadorTransacao)
        /// Carrega a(s) entidade(s) TbcIntermediadorTransacaoFilial que referencia(m) a entidade TbcIntermediadorTransacao
        /// pela associação FK_TbcIntermediadorTransacao_TbcIntermediadorTransacaoFilial.<br/>
        /// A propriedade associada tbcIntermediadorTransacaoList representa a(s) instância(s) da(s) entidade(s) TbcIntermediadorTransacaoFilial
        /// associada(s) a uma instância de TbcIntermediadorTransacao
        /// por meio da associação FK_TbcIntermediadorTransacao_TbcIntermediadorTransacaoFilial.<br/>
        /// <br/>
        /// Esta propriedade representa o lado N de um association 1:N, onde 1=TbcIntermediadorTransacao e N=TbcIntermediadorTransacaoFilial
        /// String descritiva da associação: (IdIntermediadorTransacao -> TBC_INTERMEDIADOR_TRANSACAO.IdIntermediadorTransacao)<br/>
        /// Esta associação é uma associação para relacionar a coluna(s) {IdIntermediadorTransacao} da entidade com a(s) coluna(s) IdIntermediadorTransacao da entidade TbcIntermediadorTransacao
        /// </summary>
        [DataMember(Name="TbcIntermediadorTransacao", EmitDefaultValue=true)]
        [XmlAttribute]
        [Include()]
        [Display(AutoGenerateField=false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_TbcIntermediadorTransacao_TbcIntermediadorTransacaoFilial", "IdIntermediadorTransacao", "IdIntermediadorTransacao", IsForeignKey=true)]
        public TbcIntermediadorTransacao TbcIntermediadorTransacao {
            // No loading happens here. The getter returns null until LoadParent runs or a caller
            // assigns the parent.
            get {
                return this._TbcIntermediadorTransacao;
            }
            set {
                // Compared by reference. The change event is raised under this property's name.
                if ((this._TbcIntermediadorTransacao != value)) {
                    // Unlike the data member setters, no ValidateProperty call and no changing
                    // event come before the assignment.
                    this._TbcIntermediadorTransacao = value;
                    this.RaisePropertyChanged("TbcIntermediadorTransacao");
                }
            }
        }
        #endregion
        #endregion

        #endregion
        
        #region Mda

        /// <summary>
        /// Merge entity metadata, so this entity could be mapped and handled by Mda part.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class list and adds this entity's column maps to it.
            var entityTypeMetadataList = base.CreateMetaDataMaps();

            // Looks for an entry already keyed by this table's qualified set name, so that the
            // properties are added to that entry instead of to a second one.
            var maps = entityTypeMetadataList.FirstOrDefault(e => e.QualifiedEntitySetName == "BeltaroOperacional.TBC_INTERMEDIADOR_TRANSACAO_FILIAL");
            if (maps == null)
            {
                // When no entry exists, one is created for the operational model's table class
                // with CheckExistence = false and then appended to the list.
                maps = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.TBC_INTERMEDIADOR_TRANSACAO_FILIAL), QualifiedEntitySetName = "BeltaroOperacional.TBC_INTERMEDIADOR_TRANSACAO_FILIAL" };
                entityTypeMetadataList.Add(maps);
            }
// Six property maps are added, one per persisted column: ID_LOJA, INATIVO, ID_FILIAL_PFJ,
// ID_GPECON_FILTRO, the key and the foreign key. The code and description properties get none,
// which matches their empty or "null" EdmKey.
maps.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", NoUpdatable = false, IsKey = false, IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.TBC_INTERMEDIADOR_TRANSACAO_FILIAL", RelationPropertyName = "TBC_INTERMEDIADOR_TRANSACAO_FILIAL"});
maps.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "TBC_INTERMEDIADOR_TRANSACAO_FILIAL.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.TBC_INTERMEDIADOR_TRANSACAO_FILIAL", RelationPropertyName = "TBC_INTERMEDIADOR_TRANSACAO_FILIAL"});
maps.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", NoUpdatable = false, IsKey = false, IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.TBC_INTERMEDIADOR_TRANSACAO_FILIAL", RelationPropertyName = "TBC_INTERMEDIADOR_TRANSACAO_FILIAL"});
maps.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_GPECON_FILTRO", Source = "IdGpeconFiltro", Target = "ID_GPECON_FILTRO", NoUpdatable = false, IsKey = false, IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.TBC_INTERMEDIADOR_TRANSACAO_FILIAL", RelationPropertyName = "TBC_INTERMEDIADOR_TRANSACAO_FILIAL"});
// The key map is the only one with IsKey = true. Its Source and EdmKey match the [Key] property
// and its attribute.
maps.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_INTERMEDIADOR_TRANSACAO_FILIAL", Source = "IdIntermediadorTransacaoFilial", Target = "ID_INTERMEDIADOR_TRANSACAO_FILIAL", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.TBC_INTERMEDIADOR_TRANSACAO_FILIAL", RelationPropertyName = "TBC_INTERMEDIADOR_TRANSACAO_FILIAL"});
// The foreign key map is the only one with IsFK = true. Its QualifiedEntitySetName and
// RelationPropertyName point at the parent table, not at this one, and its EdmKey equals the
// FilterDataKey of IdIntermediadorTransacao.
maps.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "TBC_INTERMEDIADOR_TRANSACAO_FILIAL.TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO", Source = "IdIntermediadorTransacao", Target = "ID_INTERMEDIADOR_TRANSACAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK=true, QualifiedEntitySetName = "BeltaroOperacional.TBC_INTERMEDIADOR_TRANSACAO", RelationPropertyName = "TBC_INTERMEDIADOR_TRANSACAO"});
            // Returns the same list it received from the base class, with the entry for this table
            // added or extended.
            return entityTypeMetadataList;
        }

        /// <summary>
        /// Allow the entity to take some action before his context saves changes.
        /// </summary>
        /// <param name="context">Context that is calling the method.</param>
        /// <param name="changeOperation">Operation being taken place over the entity.</param>
        public void OnSavingChanges(CadastroIntermediadorMarketplaceDomainService context, ChangeOperation changeOperation)        {
        }
        
        /// <summary>
        /// Allow the entity to take some action after his context saves changes.
        /// </summary>
        /// <param name="context">Context that is calling the method.</param>
        /// <param name="changeOperation">Operation being taken place over the entity.</param>
        public void OnSavedChanges(CadastroIntermediadorMarketplaceDomainService context, ChangeOperation changeOperation)        {
            // The array holds only Insert, so this is true only for inserts. Updates and deletes
            // do nothing here.
            if (new ChangeOperation[] { ChangeOperation.Insert }.Contains(changeOperation))
            {
                // Reads the parent association. It must already hold the parent, for example
                // through LoadParent, because its id is used in the next query.
                var intermediador = this.TbcIntermediadorTransacao;
                // A context separate from the domain service's. Everything below is read from and
                // written to the administrative model and committed by that context's own
                // SaveChanges.
                var admContext = new Beltaro.Administrativo.BM.BeltaroAdministrativo();

                // The administrative parent is found by EX_ID_INTERMEDIADOR_TRANSACAO equal to the
                // operational id. Its own ID_INTERMEDIADOR_TRANSACAO is the id used from here on.
                var intermediadorAdm = admContext.TBC_INTERMEDIADOR_TRANSACAO.FirstOrDefault(x => x.EX_ID_INTERMEDIADOR_TRANSACAO == intermediador.IdIntermediadorTransacao);

                // With no matching administrative parent, nothing is copied and no error is
                // raised.
                if (intermediadorAdm == null)
                    return;

                // Both ids start null. Each stays null when its lookup is skipped or finds no row.
                int? idFilialAdministrativo = null;
                int? idLojaAdministrativo = null;
                
                // Store lookup. Example: IdLoja 5 and CodigoLoja "L01" find an administrative
                // store with COD_LOJA "L01", say ID_LOJA 9 with ID_FILIAL_PFJ 12, which gives
                // idLojaAdministrativo 9 and idFilialAdministrativo 12.
                if (IdLoja != null)
                {
                    // Matches on the store code and skips any row whose ID_LOJA equals this
                    // entity's IdLoja.
                    var loja = admContext.LJV_LOJA.Where(x => x.COD_LOJA == this.CodigoLoja && x.ID_LOJA != IdLoja).FirstOrDefault();
                    if(loja != null)
                    {
                        idLojaAdministrativo = loja.ID_LOJA;
                        // The store's branch is taken as well, so a row linked only to a store
                        // still gets a branch id.
                        idFilialAdministrativo = loja.ID_FILIAL_PFJ;
                    }
                }

                // The branch lookup runs after the store lookup and overwrites its branch id. In
                // the example above, if IdFilialPfj is also set and no branch with CodigoFilial
                // matches, idFilialAdministrativo becomes null even though the store supplied 12.
                if (IdFilialPfj != null)
                {
                    // Matches on the branch code and skips any row whose ID_FILIAL_PFJ equals this
                    // entity's IdFilialPfj.
                    var adm = admContext.TBC_FILIAL.FirstOrDefault(x => x.CODIGO_FILIAL == this.CodigoFilial && x.ID_FILIAL_PFJ != IdFilialPfj);
                    idFilialAdministrativo = adm == null ? (int?)null : adm.ID_FILIAL_PFJ;
                }



                // The duplicate check filters by intermediadorAdm.ID_INTERMEDIADOR_TRANSACAO, the
                // same id the row inserted below uses.
                IQueryable<Beltaro.Administrativo.BM.TBC_INTERMEDIADOR_TRANSACAO_FILIAL> filiais =
                    admContext.TBC_INTERMEDIADOR_TRANSACAO_FILIAL.Where(x => x.ID_INTERMEDIADOR_TRANSACAO == intermediadorAdm.ID_INTERMEDIADOR_TRANSACAO).AsQueryable();

                // Filters are added only for the fields set on this entity, and an omitted field
                // matches any value. Example: with only IdGpeconFiltro = 3 set, any existing row
                // of the same intermediary with group 3 blocks the insert.
                if (IdLoja != null)
                    filiais = filiais.Where(x => x.ID_LOJA == idLojaAdministrativo);

                // Compares against the translated branch id from the lookups, not this entity's
                // IdFilialPfj.
                if (IdFilialPfj != null)
                    filiais = filiais.Where(x => x.ID_FILIAL_PFJ == idFilialAdministrativo);

                // The group id is compared as is, with no translation, matching the value written
                // to the new row.
                if (IdGpeconFiltro != null)
                    filiais = filiais.Where(x => x.ID_GPECON_FILTRO == IdGpeconFiltro);

                // One matching row is enough to count as a duplicate.
                var entity = filiais.FirstOrDefault();

                // A matching row means the combination already exists, so no second row is added.
                if (entity != null)
                    return;

                // The new row carries the translated store and branch ids, the untranslated group
                // id, the administrative parent id and the Inativo flag.
                admContext.TBC_INTERMEDIADOR_TRANSACAO_FILIAL.Add(new Beltaro.Administrativo.BM.TBC_INTERMEDIADOR_TRANSACAO_FILIAL
                {
                    ID_FILIAL_PFJ = idFilialAdministrativo,
                    ID_LOJA = idLojaAdministrativo,
                    ID_GPECON_FILTRO = IdGpeconFiltro,
                    ID_INTERMEDIADOR_TRANSACAO = intermediadorAdm.ID_INTERMEDIADOR_TRANSACAO,
                    INATIVO = this.Inativo
                });

                // Commits only the administrative context. The operational entity is not touched
                // here.
                admContext.SaveChanges();
            }
        }
        #endregion

        #region Lookup

        /// <summary>
        /// Lookup do campo Cód. do Grupo Econômico - LookUpTbcGrupoEconomico
        /// </summary>
        /// <param name="searchDefinition">Criterio de pesquisa a ser aplicado no(s)paramentro(s) do(s) objeto(s) da lookup.</param>
        /// <param name="propertyName">Nome do propriedade para fazer o tratamento da selação da consulta.</param>
        /// <param name="entitySearch">Filtros a serem aplicados na pesquisa.</param>
        public static void OnLookingUpLookUpTbcGrupoEconomico(ref IQueryable<LookUpTbcGrupoEconomico> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            /// x.<field> <sua ligação> Parameter representa o campo que será pesquisado
            /// na tabela no lado do Modelo, representado pelo x. e a ligação é realizada por um comparador
            /// ==, >, >=, <, <=, !=, .Contains

            /// otherStatements deve ser iniciada como vazia, caso nao exista um Filtro na chamada da lookup
            string otherStatements = "";
            // Each call creates its own context. The queryable returned through searchDefinition
            // is bound to it and runs only when the caller enumerates it.
            BeltaroOperacional context = new BeltaroOperacional();

            /// Lista de Parametros que serão passados na query. 
            /// Os parametros serao tratados como <propriedade>, <valor>
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // When the lookup call carries filters, they are turned into an Entity SQL predicate
            // with alias "it" and parameters in the list. Otherwise otherStatements stays empty.
            if (entitySearch.Expressions.Count > 0)
            {
                /// Caso exista um Filtro na chamada da Lookup, ele é transformado na lista List<EntitySearch>
                var lstEntitySearch = new List<EntitySearch>();
                lstEntitySearch.Add(entitySearch); /// Filtro Principal
                /// Filtro é transformado em uma where statement, que devera ser aplicado na busca
                var entitySearches = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LookUpTbcGrupoEconomico), true);
                /// Caso ele tenha alguma saída, é inserido a condição  && <Expressão de Filtro>.
                entitySearches.GetEntityQueryExpression(ref otherStatements, parameters, alias: "it");
            }

            /// Caso a lista passada for vazia, criar um where statement que seja true, para nao fazer filtro
            if (otherStatements.IsNullOrEmpty()) otherStatements = "true";

            // ObjectQuery.Where takes the predicate as Entity SQL text. The fallback "true"
            // returns every group.
            var query = context.TBC_GRUPO_ECONOMICO.Where(otherStatements, parameters.ToArray());
            
            // Environment id and current group id. A missing group id becomes 0.
            var idBeltaroAmbiente = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", 3, null);
            var idGpecon = UserServiceHelper.GetCurrentIdGpecon() ?? 0;
            // Limits the list to the user's own group unless the environment id equals the group
            // id or the user has several groups. Example: environment 1, group 4, single-group
            // user gives only ID_GPECON 4. Environment 4 with group 4 gives every group.
            if (idBeltaroAmbiente != idGpecon && !UserServiceHelper.IsUserMultiGpecon())
                query = query.Where(x => x.ID_GPECON == idGpecon);
            
            // Replaces the caller's queryable with a projection. Only the id and description reach
            // the lookup.
            searchDefinition = query.Select(entity => new LookUpTbcGrupoEconomico()
            {
                IdGpecon = entity.ID_GPECON,
                DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO, 

            });
        }

        /// <summary>
        /// Lookup do campo Cód. da Filial - LookUpTbcFilial
        /// </summary>
        /// <param name="searchDefinition">Criterio de pesquisa a ser aplicado no(s)paramentro(s) do(s) objeto(s) da lookup.</param>
        /// <param name="propertyName">Nome do propriedade para fazer o tratamento da selação da consulta.</param>
        /// <param name="entitySearch">Filtros a serem aplicados na pesquisa.</param>
        public static void OnLookingUpLookUpTbcFilial(ref IQueryable<LookUpTbcFilial> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            /// x.<field> <sua ligação> Parameter representa o campo que será pesquisado
            /// na tabela no lado do Modelo, representado pelo x. e a ligação é realizada por um comparador
            /// ==, >, >=, <, <=, !=, .Contains
            BeltaroOperacional context = new BeltaroOperacional();

            // Same environment and group values as the group lookup.
            var idBeltaroAmbiente = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", 3, null);
            var idGpecon = UserServiceHelper.GetCurrentIdGpecon() ?? 0;
            // ClearFilters is called on TBC_FILIAL in exactly the case where the group lookup
            // leaves its query unrestricted.
            if (idBeltaroAmbiente == idGpecon || UserServiceHelper.IsUserMultiGpecon())
                context.TBC_FILIAL.ClearFilters();

            IQueryable<TBC_FILIAL> query = context.TBC_FILIAL.AsQueryable();

            // The environment filter applies in every case, including after ClearFilters.
            query = query.Where(x => x.ID_BELTARO == idBeltaroAmbiente);


            /// Lista de Parametros que serão passados na query. 
            /// Os parametros serao tratados como <propriedade>, <valor>
            var parameters = new List<ObjectParameter>();

            // Only three expression names are read: IdGpecon, CodigoFilial and DescFilial. Any
            // other expression in the search has no effect here.
            if (entitySearch.Expressions.Count > 0)
            {
                var _IdGpecon = entitySearch.GetExpressionValue("IdGpecon");
                if (_IdGpecon != null)
                {
                    // The cast to int? lets the value be compared with the nullable group column.
                    query = query.Where(x => x.ID_GPECON == (int?)_IdGpecon);
                    
                }
                var _CodigoFilial = entitySearch.GetExpressionValue("CodigoFilial");
                if (_CodigoFilial != null)
                {
                    // A '%' anywhere switches to a substring match with every '%' removed.
                    // Example: "%01%" becomes Contains("01"), "A%B" becomes Contains("AB"), and
                    // "01" without '%' needs an exact match.
                    bool contains = _CodigoFilial.ToString().Contains("%");
                    string codigoFilial = _CodigoFilial.ToString().Replace("%","");
                    if(contains)
                        query = query.Where(x => x.CODIGO_FILIAL.Contains(codigoFilial));
                    else
                        query = query.Where(x => x.CODIGO_FILIAL == codigoFilial);
                }
                var _DescFilial = entitySearch.GetExpressionValue("DescFilial");
                if (_DescFilial != null)
                {
                    // Same '%' rule, applied to NOME_FILIAL, which the DescFilial field maps to.
                    bool contains = _DescFilial.ToString().Contains("%");
                    string descFilial = _DescFilial.ToString().Replace("%", "");
                    if (contains)
                        query = query.Where(x => x.NOME_FILIAL.Contains(descFilial));
                    else
                        query = query.Where(x => x.NOME_FILIAL == descFilial);
                }
            }
            

            // Group id and description come through the TBC_GRUPO_ECONOMICO navigation. Branch
            // code, id and name come from the branch row itself.
            searchDefinition = query.Select(entity => new LookUpTbcFilial()
            { 
                IdGpecon = entity.TBC_GRUPO_ECONOMICO.ID_GPECON,
                CodigoFilial = entity.CODIGO_FILIAL, 
                IdFilialPfj = entity.ID_FILIAL_PFJ, 
                NomeFilial = entity.NOME_FILIAL,
                DescGrupoEconomico = entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO

            });
        }

        /// <summary>
        /// Lookup do campo Cód. da Loja - LookUpLjvLoja
        /// </summary>
        /// <param name="searchDefinition">Criterio de pesquisa a ser aplicado no(s)paramentro(s) do(s) objeto(s) da lookup.</param>
        /// <param name="propertyName">Nome do propriedade para fazer o tratamento da selação da consulta.</param>
        /// <param name="entitySearch">Filtros a serem aplicados na pesquisa.</param>
        public static void OnLookingUpLookUpLjvLoja(ref IQueryable<LookUpLjvLoja> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
           // Fresh context per call, as in the other lookups. The returned query is bound to it.
           BeltaroOperacional context = new BeltaroOperacional();

            var idBeltaroAmbiente = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", 3, null);
            var idGpecon = UserServiceHelper.GetCurrentIdGpecon() ?? 0;
            // Same condition as the branch lookup, here calling ClearFilters on LJV_LOJA.
            if (idBeltaroAmbiente == idGpecon || UserServiceHelper.IsUserMultiGpecon())
                context.LJV_LOJA.ClearFilters();

            IQueryable<LJV_LOJA> query = context.LJV_LOJA.AsQueryable();

            // Every store query is limited to the current environment id.
            query = query.Where(x => x.ID_BELTARO == idBeltaroAmbiente);

            var parameters = new List<ObjectParameter>();

            // Four expression names are read: CodigoFilial, IdGpecon, CodLoja and DescLoja. The
            // filters are combined with AND in that order.
            if (entitySearch.Expressions.Count > 0)
            {
                
                
                // The branch code is checked through the store's TBC_FILIAL navigation, using the
                // same '%' rule as the branch lookup.
                var _CodigoFilial = entitySearch.GetExpressionValue("CodigoFilial");
                if (_CodigoFilial != null)
                {
                    bool contains = _CodigoFilial.ToString().Contains("%");
                    string codFilial = _CodigoFilial.ToString().Replace("%", "");
                    if(contains)
                        query = query.Where(x => x.TBC_FILIAL.CODIGO_FILIAL.Contains(codFilial));
                    else
                        query = query.Where(x => x.TBC_FILIAL.CODIGO_FILIAL == codFilial);
                }
                // Exact group match, with the value cast to int? as in the branch lookup.
                var _IdGpecon = entitySearch.GetExpressionValue("IdGpecon");
                if (_IdGpecon != null)
                {
                    query = query.Where(x => x.ID_GPECON == (int?)_IdGpecon);
                    
                }
                // The store code is matched with the '%' rule. Example: "%L0" becomes
                // Contains("L0"), while "L01" needs equality.
                var _CodLoja = entitySearch.GetExpressionValue("CodLoja");
                if (_CodLoja != null)
                {
                    bool contains = _CodLoja.ToString().Contains("%");
                    string codLoja = _CodLoja.ToString().Replace("%", "");
                    if (contains)
                        query = query.Where(x => x.COD_LOJA.Contains(codLoja));
                    else
                        query = query.Where(x => x.COD_LOJA == codLoja);
                }
                // The store name is matched against DESC_LOJA with the same '%' rule.
                var _DescLoja = entitySearch.GetExpressionValue("DescLoja");
                if (_DescLoja != null)
                {
                    bool contains = _DescLoja.ToString().Contains("%");
                    string descLoja = _DescLoja.ToString().Replace("%", "");
                    if (contains)
                        query = query.Where(x => x.DESC_LOJA.Contains(descLoja));
                    else
                        query = query.Where(x => x.DESC_LOJA == descLoja);
                }
            }
            // The projection brings the store's branch and group fields along with the store's own
            // id, code and name, all read through the TBC_FILIAL and TBC_GRUPO_ECONOMICO
            // navigations.
            searchDefinition = query.Select(entity => new LookUpLjvLoja()
            {
                DescLoja = entity.DESC_LOJA,
                IdLoja = entity.ID_LOJA,
                CodLoja = entity.COD_LOJA,

                IdGpecon = entity.TBC_GRUPO_ECONOMICO.ID_GPECON,
                
                IdFilialPfj = entity.TBC_FILIAL.ID_FILIAL_PFJ,
                CodigoFilial = entity.TBC_FILIAL.CODIGO_FILIAL,
                
                DescGrupoEconomico = entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,

                NomeFilial = entity.TBC_FILIAL.NOME_FILIAL

                
               
            });
        }

        #endregion
    }
    #endregion
}
