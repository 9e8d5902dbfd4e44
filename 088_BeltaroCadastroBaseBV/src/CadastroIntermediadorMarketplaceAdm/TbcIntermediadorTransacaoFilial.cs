/*
 * Defines a serializable, data-contract entity for one TBC_INTERMEDIADOR_TRANSACAO_FILIAL row, a
 * child of TbcIntermediadorTransacao, whose scalar properties validate and raise change events
 * only when their value really changes. CreateMetaDataMaps tells the mapping layer which six
 * properties map to columns of the Administrativo model; the Codigo* and Desc* properties are
 * filled through lookups instead. After an insert or update is saved, OnSavedChanges mirrors the
 * row into a separate Operacional context, turning store and filial ids into their Operacional
 * counterparts by code and skipping the insert when a matching row is already there. Three static
 * handlers build the IQueryable sources for the group, filial and store lookups, where a '%' in a
 * search value switches from exact to substring matching.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm
{
    /// <summary>
    /// The 'TbcIntermediadorTransacaoFilial' Entity Class.
    /// </summary>
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Filial];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.TBC_INTERMEDIADOR_TRANSACAO_FILIAL_LISTA as #Alias#];EdmEntityName[TBC_INTERMEDIADOR_TRANSACAO_FILIAL];EntityRelations[TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)];EdmParentEntityName[TBC_INTERMEDIADOR_TRANSACAO];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_INTERMEDIADOR_TRANSACAO_FILIAL", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [DataContract(Name = "TbcIntermediadorTransacaoFilial", IsReference = false)]

    public partial class TbcIntermediadorTransacaoFilial: Entity
    {

        #region Constructors

        /// <summary>
        /// Creates a new instance with default values.
        /// </summary>
        public TbcIntermediadorTransacaoFilial() : this(true)
        {
        }

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <param name="setDefaults">Whether the default values are applied.</param>
        public TbcIntermediadorTransacaoFilial(bool setDefaults)
        {
            // The parameterless constructor passes true, so default construction always runs this
            // block; pass false to skip it.
            if (setDefaults)
            {
                // Both fields already start as null, so each setter's inequality guard is false
                // (null != null is false) and these two assignments raise no events and call no
                // validation; they only document the defaults named by DefaultValue[null] in the
                // attributes.
                CodigoFilial = null;
                CodigoLoja = null;
            }
        }

        #endregion

        #region Attributes and Properties

        #region IdFilialPfj

        /// <summary>
        /// Nullable backing field; null means no filial was chosen, and OnSavedChanges then neither
        /// resolves an Operacional filial id nor filters duplicates by filial.
        /// </summary>
        private Nullable<int> _IdFilialPfj;

        /// <summary>
        /// Cód. da Filial
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_FILIAL_PFJ")]
        [DataMember(Name = "IdFilialPfj", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = false, Name="Id Filial Pfj", ShortName="Id Filial Pfj", GroupName="", Order=1, Description="")]
        [Editable(true)]
        public Nullable<int> IdFilialPfj
        {
            get
            {
                return _IdFilialPfj;
            }
            set
            {
                // Lifted comparison on int?: null to null is equal and skips the block, null to 5
                // or 5 to null is unequal and enters it. Validation runs before the field is
                // written, so a value that ValidateProperty rejects by throwing leaves the old
                // value and raises no events.
                if ((_IdFilialPfj != value))
                {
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
        /// Copied unchanged into ID_GPECON_FILTRO of the Operacional row by OnSavedChanges, and
        /// also used there as an equality filter in the duplicate check when not null.
        /// </summary>
        private Nullable<int> _IdGpeconFiltro;

        /// <summary>
        /// Cód. do Grupo Econômico
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Cód. do Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Grupo Econômico\", \"DescGrupoEconomico\" : \"Descrição\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_GPECON_FILTRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdGpecon#true##10:0##Grupo Econômico#0#true##::LookUpTbcGrupoEconomico##false#false##TBC_GRUPO_ECONOMICO#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm#IQueryable###true#false", EdmKey = "TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_GPECON_FILTRO")]
        [DataMember(Name = "IdGpeconFiltro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = true, Name="Cód. do Grupo Econômico", ShortName="Cód. do Grupo Econômico", GroupName="", Order=2, Description="")]
        [Editable(true)]
        public Nullable<int> IdGpeconFiltro
        {
            get
            {
                return _IdGpeconFiltro;
            }
            set
            {
                // The same guard applies as for the other nullable ids: setting the value already
                // held does nothing, so no changing or changed event fires for a repeated
                // assignment.
                if ((_IdGpeconFiltro != value))
                {
                    ValidateProperty("IdGpeconFiltro", value);
                    RaiseDataMemberChanging("IdGpeconFiltro");
                    _IdGpeconFiltro = value;
                    RaiseDataMemberChanged("IdGpeconFiltro");
                }
            }
        }
        #endregion

        #region IdIntermediadorTransacao

        /// <summary>
        /// Foreign key to the parent TbcIntermediadorTransacao; as a non-nullable int it holds 0
        /// until set. LoadParent searches by this value, and the Association attribute pairs it
        /// with the parent's property of the same name.
        /// </summary>
        private int _IdIntermediadorTransacao;

        /// <summary>
        /// Id Intermediador Transacao
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO_FILIAL.TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_INTERMEDIADOR_TRANSACAO_FILIAL.TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO")]
        [DataMember(IsRequired = true, Name = "IdIntermediadorTransacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = false, Name="Id Intermediador Transacao", ShortName="Id Intermediador Transacao", GroupName="", Order=5, Description="")]
        [Editable(true)]
        public int IdIntermediadorTransacao
        {
            get
            {
                return _IdIntermediadorTransacao;
            }
            set
            {
                // int comparison, so 0 to 0 is a no-op; the first real assignment of a parent id,
                // for example 0 to 42, raises both events.
                if ((_IdIntermediadorTransacao != value))
                {
                    ValidateProperty("IdIntermediadorTransacao", value);
                    RaiseDataMemberChanging("IdIntermediadorTransacao");
                    _IdIntermediadorTransacao = value;
                    RaiseDataMemberChanged("IdIntermediadorTransacao");
                }
            }
        }
        #endregion

        #region IdIntermediadorTransacaoFilial

        /// <summary>
        /// Primary key of the row: marked [Key], mapped with IsKey=true in CreateMetaDataMaps and
        /// named as PrimaryKeys in the publication attribute; its FunctionalPoint marks it
        /// IsAutomaticSequency[true].
        /// </summary>
        private int _IdIntermediadorTransacaoFilial;

        /// <summary>
        /// Id Intermediador Transacao Filial
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_INTERMEDIADOR_TRANSACAO_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_INTERMEDIADOR_TRANSACAO_FILIAL")]
        [DataMember(IsRequired = true, Name = "IdIntermediadorTransacaoFilial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = false, Name="Id Intermediador Transacao Filial", ShortName="Id Intermediador Transacao Filial", GroupName="", Order=3, Description="")]
        [Key,]
        [Editable(true)]
        public int IdIntermediadorTransacaoFilial
        {
            get
            {
                return _IdIntermediadorTransacaoFilial;
            }
            set
            {
                // Validation and the changing event come before the write and the changed event
                // after it, so listeners of the changing event still see the old key.
                if ((_IdIntermediadorTransacaoFilial != value))
                {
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
        /// Nullable store id of the Administrativo side; when set, OnSavedChanges looks up the
        /// Operacional LJV_LOJA row by CodigoLoja rather than by this id.
        /// </summary>
        private Nullable<int> _IdLoja;

        /// <summary>
        /// Id Loja
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_LOJA")]
        [DataMember(Name = "IdLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = false, Name="Id Loja", ShortName="Id Loja", GroupName="", Order=4, Description="")]
        [Editable(true)]
        public Nullable<int> IdLoja
        {
            get
            {
                return _IdLoja;
            }
            set
            {
                // Setting IdLoja does not update CodigoLoja or DescLoja; those are separate
                // properties filled by the store lookup, and OnSavedChanges reads CodigoLoja
                // together with this id.
                if ((_IdLoja != value))
                {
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
        /// Non-nullable flag, false by default; OnSavedChanges copies it to INATIVO only when it
        /// inserts a new Operacional row.
        /// </summary>
        private bool _Inativo;

        /// <summary>
        /// Inativo
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO_FILIAL.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_INTERMEDIADOR_TRANSACAO_FILIAL.INATIVO")]
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = true, Name="Inativo", ShortName="Inativo", GroupName="", Order=5, Description="")]
        [Editable(true)]
        public bool Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                // bool comparison, so toggling true to false and back raises a pair of events each
                // time, while reassigning the same value raises none.
                if ((_Inativo != value))
                {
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
        /// Lookup-driven code with EdmKey "null" and ExcludedAsFilter[true]; CreateMetaDataMaps
        /// adds no column map for it, yet OnSavedChanges uses it as the key for finding the
        /// Operacional TBC_FILIAL row.
        /// </summary>
        private string _CodigoFilial;

        /// <summary>
        /// Cód. da Filial
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[null];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Cód. da Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"CodigoFilial\" : \"Cód. Filial\", \"NomeFilial\" : \"Nome\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true}];FilterDataKey[null];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodigoFilial#false##180##Cód. Filial#1#true##::LookUpTbcFilial##false#false##TBC_FILIAL#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm#IQueryable#IdGpecon,DescGrupoEconomico[IdGpecon,DescGrupoEconomico]##true#false", EdmKey = "null")]
        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = true, Name="Cód. da Filial", ShortName="Cód. da Filial", GroupName="", Order=0, Description="")]
        [Editable(true)]
        public string CodigoFilial
        {
            get
            {
                return _CodigoFilial;
            }
            set
            {
                // String inequality compares by value, so assigning an equal string from a
                // different instance raises nothing, while "" and null count as different values.
                if ((_CodigoFilial != value))
                {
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
        /// Store code filled through the LookUpLjvLoja lookup; it is not mapped in
        /// CreateMetaDataMaps, and OnSavedChanges matches it against COD_LOJA in the Operacional
        /// context.
        /// </summary>
        private string _CodigoLoja;

        /// <summary>
        /// Cód. da Loja
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[null];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Cód. da Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"DescLoja\" : \"Nome\", \"CodLoja\" : \"Cód. Loja\"}];LookUpColumns[{\"DescLoja\" : true, \"CodLoja\" : true}];FilterDataKey[null];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodLoja#false##200##Cód. Loja#2#true##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm#IQueryable#IdFilialPfj,CodigoFilial,NomeFilial[IdFilialPfj,CodigoFilial,NomeFilial]##true#false", EdmKey = "null")]
        [DataMember(Name = "CodigoLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = false, Name="Cód. da Loja", ShortName="Cód. da Loja", GroupName="", Order=0, Description="")]
        [Editable(true)]
        public string CodigoLoja
        {
            get
            {
                return _CodigoLoja;
            }
            set
            {
                // Clearing the code to null raises the events but leaves IdLoja as it is; the two
                // are kept in step only by whatever fills them.
                if ((_CodigoLoja != value))
                {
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
        /// Display text for the group, filled from the LookUpTbcGrupoEconomico result's
        /// DescGrupoEconomico column; it has an empty EdmKey and is not mapped to a column here.
        /// </summary>
        private string _DescGrupoEconomico;

        /// <summary>
        /// Grupo Econômico
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Grupo Econômico\", \"DescGrupoEconomico\" : \"Descrição\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescGrupoEconomico#false##600##Descrição#1#true##::LookUpTbcGrupoEconomico##false#false##TBC_GRUPO_ECONOMICO#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm#IQueryable###true#false", EdmKey = "")]
        [DataMember(Name = "DescGrupoEconomico", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = true, Name="Grupo Econômico", ShortName="Grupo Econômico", GroupName="", Order=0, Description="")]
        [Editable(true)]
        public string DescGrupoEconomico
        {
            get
            {
                return _DescGrupoEconomico;
            }
            set
            {
                // Like the other lookup text properties, it goes through the same validate,
                // changing, write, changed sequence even though it has no column map.
                if ((_DescGrupoEconomico != value))
                {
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
        /// Display name of the filial, paired with the NomeFilial column of the LookUpTbcFilial
        /// result; it is not mapped to a column in CreateMetaDataMaps.
        /// </summary>
        private string _DescFilial;

        /// <summary>
        /// Filial
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"CodigoFilial\" : \"Cód. Filial\", \"NomeFilial\" : \"Nome\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true}];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#NomeFilial#false##600##Nome#3#true##::LookUpTbcFilial##false#false##TBC_FILIAL#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm#IQueryable#IdGpecon,DescGrupoEconomico[IdGpecon,DescGrupoEconomico]##true#false", EdmKey = "")]
        [DataMember(Name = "DescFilial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = true, Name="Filial", ShortName="Filial", GroupName="", Order=0, Description="")]
        [Editable(true)]
        public string DescFilial
        {
            get
            {
                return _DescFilial;
            }
            set
            {
                // Changing this text alone does not affect IdFilialPfj or CodigoFilial.
                if ((_DescFilial != value))
                {
                    ValidateProperty("DescFilial", value);
                    RaiseDataMemberChanging("DescFilial");
                    _DescFilial = value;
                    RaiseDataMemberChanged("DescFilial");
                }
            }
        }
        #endregion

        #region DescLoja

        private string _DescLoja;

        /// <summary>
        /// Loja
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"DescLoja\" : \"Nome\", \"CodLoja\" : \"Cód. Loja\"}];LookUpColumns[{\"DescLoja\" : true, \"CodLoja\" : true}];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescLoja#false##600##Nome#0#true##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm#IQueryable#IdFilialPfj,CodigoFilial,NomeFilial[IdFilialPfj,CodigoFilial,NomeFilial]##true#false", EdmKey = "")]
        [DataMember(Name = "DescLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = false, Name="Loja", ShortName="Loja", GroupName="", Order=0, Description="")]
        [Editable(true)]
        public string DescLoja
        {
            get
            {
                return _DescLoja;
            }
            set
            {
                // The same value-equality guard for strings as on the other text properties: an
                // equal string is a no-op.
                if ((_DescLoja != value))
                {
                    ValidateProperty("DescLoja", value);
                    RaiseDataMemberChanging("DescLoja");
                    _DescLoja = value;
                    RaiseDataMemberChanged("DescLoja");
                }
            }
        }
        #endregion

        #region TbcIntermediadorTransacao

        /// <summary>
        /// Parent entity reference; it is null until LoadParent or the serializer assigns it.
        /// OnSavedChanges reads its ExIdIntermediadorTransacao, so the parent must be present
        /// before that method runs.
        /// </summary>
        private TbcIntermediadorTransacao _TbcIntermediadorTransacao;
        /// <summary>
        /// Entity mapped to the 'TbcIntermediadorTransacao' association
        /// </summary>
        [FunctionalPoint("IsParentEntity[true];AssociationType[Association];EntityObjectClassName[CollectionBox];EntityRelations[TBC_INTERMEDIADOR_TRANSACAO_FILIAL(TBC_INTERMEDIADOR_TRANSACAO)];ParentKey[TBC_INTERMEDIADOR_TRANSACAO_FILIAL.TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO];CompositionHierarchy[TBC_INTERMEDIADOR_TRANSACAO_FILIAL.TBC_INTERMEDIADOR_TRANSACAO];CompositionHierarchyDescription[];MaintainedAtBackEnd[true];FetchExistingFromReload[false];CommunicationStrategy[ParentKey]")]
        [DataMember(Name = "TbcIntermediadorTransacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Association("FK_TbcIntermediadorTransacao_TbcIntermediadorTransacaoFilial", "IdIntermediadorTransacao", "IdIntermediadorTransacao", IsForeignKey = true)]
        [IncludeAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [Display(AutoGenerateField = false)]
        public TbcIntermediadorTransacao TbcIntermediadorTransacao
        {
            get
            {
                return _TbcIntermediadorTransacao;
            }
            set
            {
                // Assigning the instance already held is skipped.
                if ((_TbcIntermediadorTransacao != value))
                {
                    _TbcIntermediadorTransacao = value;
                    // The change event is raised with this property's name, and the setter skips the
                    // validation and changing events used by the scalar properties.
                    RaisePropertyChanged("TbcIntermediadorTransacao");
                }
            }
        }

        #endregion

     #endregion // Attributes and Properties

        /// <summary>
        /// Loads the parent entity.
        /// </summary>
        /// <param name="context">A CadastroIntermediadorMarketplaceAdmDomainService reference.</param>
        public void LoadParent(CadastroIntermediadorMarketplaceAdmDomainService context)
        {
            // The service method takes a serialized list of searches, so even a single condition
            // is wrapped in a list.
            var searchs = new List<EntitySearch>();
            var search = new EntitySearch("TbcIntermediadorTransacao");
            // The Field, Operator and Value expressions form one condition; with
            // IdIntermediadorTransacao = 42 it reads IdIntermediadorTransacao == 42.
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdIntermediadorTransacao"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdIntermediadorTransacao));
            searchs.Add(search);
            // The list becomes a string through SerializationManager, which is the form
            // GetTbcIntermediadorTransacaoByEntitySearchNoAssociations receives as its first
            // argument; the second argument is passed as an empty string.
            var serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchs);
            // Takes the first match or null; when no parent has this id, TbcIntermediadorTransacao
            // becomes null, replacing any earlier value, and the setter raises its changed event
            // if that differs from what was held.
            this.TbcIntermediadorTransacao = context.GetTbcIntermediadorTransacaoByEntitySearchNoAssociations(serializedSearch, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Returns the entity and its details as a flat list.
        /// </summary>
        /// <returns>List of entities.</returns>
        public virtual List<object> GetFlatEntities()
        {
            // This entity has no detail collections, so the flat list always holds exactly one
            // element, the entity itself; ResetDetails below is empty for the same reason.
            var entities = new List<object>() { this };
            return entities;
        }

        /// <summary>
        /// Resets the details of the entity.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Creates information metadata for the entity.
        /// </summary>
        /// <returns>List of EdmEntityMetaData for mapping.</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the maps that the base Entity produces and adds this entity's entries to
            // that same list, which is then returned.
            var qualifiedEntitySetNameMaps = base.CreateMetaDataMaps();
            // The match is on the exact qualified name string; a different spelling would not be
            // found and a second entry would be created.
            var qualifiedEntitySetNameMapItem = qualifiedEntitySetNameMaps.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.TBC_INTERMEDIADOR_TRANSACAO_FILIAL").FirstOrDefault();
            // When the base supplied no entry for this set, one is created so that the property
            // maps below always have a target.
            if (qualifiedEntitySetNameMapItem == null)
            {
                // The entry binds the set name to the Administrativo
                // TBC_INTERMEDIADOR_TRANSACAO_FILIAL type with CheckExistence set to false.
                qualifiedEntitySetNameMapItem = new EdmEntityMetaData { EdmEntityType = typeof(Beltaro.Administrativo.BM.TBC_INTERMEDIADOR_TRANSACAO_FILIAL),  QualifiedEntitySetName = "BeltaroAdministrativo.TBC_INTERMEDIADOR_TRANSACAO_FILIAL",  CheckExistence = false };
                qualifiedEntitySetNameMaps.Add(qualifiedEntitySetNameMapItem);
            }
            // Each map pairs a Source property of this class with a Target column. The first four
            // (ID_LOJA, INATIVO, ID_FILIAL_PFJ, ID_GPECON_FILTRO) are plain updatable columns with
            // neither key nor FK flags.
            qualifiedEntitySetNameMapItem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_INTERMEDIADOR_TRANSACAO_FILIAL", RelationPropertyName = "TBC_INTERMEDIADOR_TRANSACAO_FILIAL" });
            qualifiedEntitySetNameMapItem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TBC_INTERMEDIADOR_TRANSACAO_FILIAL.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_INTERMEDIADOR_TRANSACAO_FILIAL", RelationPropertyName = "TBC_INTERMEDIADOR_TRANSACAO_FILIAL" });
            qualifiedEntitySetNameMapItem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_INTERMEDIADOR_TRANSACAO_FILIAL", RelationPropertyName = "TBC_INTERMEDIADOR_TRANSACAO_FILIAL" });
            qualifiedEntitySetNameMapItem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_GPECON_FILTRO", Source = "IdGpeconFiltro", Target = "ID_GPECON_FILTRO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_INTERMEDIADOR_TRANSACAO_FILIAL", RelationPropertyName = "TBC_INTERMEDIADOR_TRANSACAO_FILIAL" });
            // The only map with IsKey=true, matching the [Key] property
            // IdIntermediadorTransacaoFilial.
            qualifiedEntitySetNameMapItem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_INTERMEDIADOR_TRANSACAO_FILIAL", Source = "IdIntermediadorTransacaoFilial", Target = "ID_INTERMEDIADOR_TRANSACAO_FILIAL", TargetKeyName="", NoUpdatable=false, IsKey=true, IsFK=false, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_INTERMEDIADOR_TRANSACAO_FILIAL", RelationPropertyName = "TBC_INTERMEDIADOR_TRANSACAO_FILIAL" });
            // The foreign key map differs from the others: IsFK=true and its
            // QualifiedEntitySetName and RelationPropertyName point at the parent set
            // TBC_INTERMEDIADOR_TRANSACAO, matching the three-part EdmKey used on the property.
            qualifiedEntitySetNameMapItem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TBC_INTERMEDIADOR_TRANSACAO_FILIAL.TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO", Source = "IdIntermediadorTransacao", Target = "ID_INTERMEDIADOR_TRANSACAO", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_INTERMEDIADOR_TRANSACAO", RelationPropertyName = "TBC_INTERMEDIADOR_TRANSACAO" });
            return qualifiedEntitySetNameMaps;
        }

        /// <summary>
        /// Actions takes on saved changes.
        /// </summary>
        /// <param name="context">A CadastroIntermediadorMarketplaceAdmDomainService reference.</param>
        /// <param name="changeOperation">The change operation.</param>
        public void OnSavedChanges(CadastroIntermediadorMarketplaceAdmDomainService context, ChangeOperation changeOperation)
        {
            // Runs only for Insert and Update; any other operation, such as Delete, leaves the
            // Operacional side untouched.
            if ((new System.ServiceModel.DomainServices.Server.ChangeOperation[]{ ChangeOperation.Insert, ChangeOperation.Update}).Contains(changeOperation))
            {
                // A new Operacional context is created on each call; it is separate from the
                // service context passed in, which this method does not use.
                var dbContext = new Beltaro.Operacional.BM.BeltaroOperacional();
                var Intermediador = this.TbcIntermediadorTransacao;
                // The parent must be loaded, because its ExIdIntermediadorTransacao is the id used
                // to find the matching TBC_INTERMEDIADOR_TRANSACAO row in the Operacional context.
                var IdIntermediador = dbContext.TBC_INTERMEDIADOR_TRANSACAO.FirstOrDefault(x => x.ID_INTERMEDIADOR_TRANSACAO == Intermediador.ExIdIntermediadorTransacao);

                // With no Operacional parent row, nothing is mirrored and the method ends without
                // saving.
                if(IdIntermediador == null)
                    return;

                // Both start as null and stay null unless a lookup below finds a counterpart, so
                // the inserted row may carry null ids.
                int? idFilialOperacional = null;
                int? idLojaOperacional = null;

                // The store is resolved by code: the Operacional LJV_LOJA row must have COD_LOJA
                // equal to CodigoLoja and an ID_LOJA different from this entity's IdLoja.
                if (IdLoja != null)
                {
                    // Example: IdLoja 10 with CodigoLoja "L01" and an Operacional row having
                    // COD_LOJA "L01", ID_LOJA 77 and ID_FILIAL_PFJ 5 gives idLojaOperacional 77
                    // and idFilialOperacional 5.
                    var dbLJV  = dbContext.LJV_LOJA.FirstOrDefault(x => x.COD_LOJA == CodigoLoja && x.ID_LOJA != IdLoja);
                    if (dbLJV != null)
                    {
                        idLojaOperacional = dbLJV.ID_LOJA;
                        idFilialOperacional = dbLJV.ID_FILIAL_PFJ;
                    }
                }

                // This block runs after the store block, so when both ids are set, the filial id
                // taken from the store is replaced.
                if (IdFilialPfj != null)
                {
                    // Same pattern as the store: same CODIGO_FILIAL as CodigoFilial but a
                    // different ID_FILIAL_PFJ.
                    var dbFilialADM = dbContext.TBC_FILIAL.FirstOrDefault(x => x.CODIGO_FILIAL == CodigoFilial && x.ID_FILIAL_PFJ != IdFilialPfj);
                    // The assignment is unconditional, so when no TBC_FILIAL row matches,
                    // idFilialOperacional becomes null even if the store lookup had set it.
                    idFilialOperacional = dbFilialADM?.ID_FILIAL_PFJ;
                }

                // The duplicate check starts from all Operacional child rows of the same parent,
                // and each set id on this entity narrows it.
                var queryIntermediadorTransacaoFilial = dbContext.TBC_INTERMEDIADOR_TRANSACAO_FILIAL.Where(x => x.ID_INTERMEDIADOR_TRANSACAO == Intermediador.ExIdIntermediadorTransacao).AsQueryable();

                // Filters use the resolved Operacional ids, not this entity's ids; when the lookup
                // found nothing, the comparison is against null.
                if (IdLoja != null)
                    queryIntermediadorTransacaoFilial = queryIntermediadorTransacaoFilial.Where(x => x.ID_LOJA == idLojaOperacional);

                if (IdFilialPfj != null)
                    queryIntermediadorTransacaoFilial = queryIntermediadorTransacaoFilial.Where(x => x.ID_FILIAL_PFJ == idFilialOperacional);

                // Unlike the store and filial, the group id needs no translation and is compared
                // as it stands.
                if (IdGpeconFiltro != null)
                    queryIntermediadorTransacaoFilial = queryIntermediadorTransacaoFilial.Where(x => x.ID_GPECON_FILTRO == IdGpeconFiltro);

                // Any row matching every applied filter counts as a duplicate; with no ids set,
                // any existing child row of the parent counts.
                var checkDuplicate = queryIntermediadorTransacaoFilial.FirstOrDefault();
                if (checkDuplicate == null)
                {
                    // The inserted row uses the resolved ids, IdGpeconFiltro and Inativo as they
                    // stand, and the Operacional parent's own id; when a duplicate exists nothing
                    // is written, so an existing row keeps its INATIVO value.
                    dbContext.TBC_INTERMEDIADOR_TRANSACAO_FILIAL.Add(new Beltaro.Operacional.BM.TBC_INTERMEDIADOR_TRANSACAO_FILIAL
                    {
                        ID_FILIAL_PFJ = idFilialOperacional,
                        ID_LOJA = idLojaOperacional,
                        ID_GPECON_FILTRO = IdGpeconFiltro,
                        ID_INTERMEDIADOR_TRANSACAO = IdIntermediador.ID_INTERMEDIADOR_TRANSACAO,
                        INATIVO = Inativo
                    });
                    // SaveChanges is called only on this insert path, so the other paths make no
                    // writes to the Operacional database.
                    dbContext.SaveChanges();
                }
       
            }
        }

        /// <summary>
        /// Actions takes on save changes.
        /// </summary>
        /// <param name="context">A CadastroIntermediadorMarketplaceAdmDomainService reference.</param>
        /// <param name="changeOperation">The change operation.</param>
        public void OnSavingChanges(CadastroIntermediadorMarketplaceAdmDomainService context, ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Builds the group lookup source: the caller's search is turned into a string predicate,
        /// and the result is then limited to the current user's group.
        /// </summary>
        public static void OnLookingUpLookUpTbcGrupoEconomico(ref IQueryable<LookUpTbcGrupoEconomico> searchDefinition, String propertyName, EntitySearch entitySearch)
        {
            // Holds a predicate string that GetEntityQueryExpression fills in from the search; the
            // empty string means no conditions.
            var conditions = "";
            var bmAdm      = new BeltaroAdministrativo();
            bmAdm.TBC_GRUPO_ECONOMICO.ClearFilters();

            // The current user's group id is read once per call.
            System.Nullable<int> getCurrentIdGpecon = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdGpecon();
            // A user without a group gets 0, so the filter below returns only rows whose ID_GPECON
            // is 0.
            int idGpecon = getCurrentIdGpecon.HasValue ? getCurrentIdGpecon.GetValueOrDefault() : 0;

            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // With an empty search, no predicate is built and the fallback below applies.
            if (entitySearch.Expressions.Count > 0) {
                List<EntitySearch> searchs = new List<EntitySearch>();
                searchs.Add(entitySearch);
                // ReplaceFieldToFilterDataKey is given the search and the LookUpTbcGrupoEconomico
                // type; its result is what goes into the predicate string.
                List<EntitySearch> queryFilters = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LookUpTbcGrupoEconomico), true);
                // Appends to conditions and to parameters in place, with "it" as the row alias the
                // string predicate uses.
                DbContextExtensions.GetEntityQueryExpression(queryFilters, ref conditions, parameters, "", "it");
            }
            // The literal "true" keeps the string Where valid when there are no conditions, so
            // every row passes that step.
            if (conditions.IsNullOrEmpty()) conditions = "true";
            // The parameters array must match the placeholders written into conditions by the call
            // above.
            IQueryable<Beltaro.Administrativo.BM.TBC_GRUPO_ECONOMICO> query = bmAdm.TBC_GRUPO_ECONOMICO.Where(conditions, parameters.ToArray());
            // Applied after the user's own search, so no search can widen the result beyond the
            // current group.
            query = query.Where(x => x.ID_GPECON == idGpecon);
            // Assigning through ref replaces the caller's query; this is a deferred projection and
            // nothing runs until the caller enumerates it.
            searchDefinition = query.Select(entity => new LookUpTbcGrupoEconomico(){
                IdGpecon = entity.ID_GPECON, DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO });
        }

        /// <summary>
        /// Builds the filial lookup source from TBC_FILIAL, filtered only by the CodigoFilial and
        /// DescFilial search values; unlike the group lookup, nothing limits it to the current
        /// user's group.
        /// </summary>
        public static void OnLookingUpLookUpTbcFilial(ref IQueryable<LookUpTbcFilial> searchDefinition, String propertyName, EntitySearch entitySearch)
        {
            var bmAdm = new BeltaroAdministrativo();
            // Starts unfiltered, so an empty search returns every TBC_FILIAL row.
            var result = bmAdm.TBC_FILIAL.AsQueryable();

            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                
                // A null result means the search holds no CodigoFilial value, and that filter is
                // skipped.
                var _codigoFilial = entitySearch.GetExpressionValue("CodigoFilial", 1);
                if(_codigoFilial != null)
                {
                    // Any '%' anywhere turns on substring matching, and every '%' is then removed:
                    // "%01%" and "0%1" both become a Contains("01") match, while "01" gives an
                    // exact match.
                    var queryLike = _codigoFilial.ToString().Contains("%");
                    // A value made only of '%' becomes the empty string, which the substring
                    // branch matches against every code.
                    var codigoFilial = _codigoFilial.ToString().Replace("%", "");

                    // Contains maps to substring matching and == to equality; both checks are
                    // added on top of any earlier filter.
                    if (queryLike)
                        result = result.Where(x => x.CODIGO_FILIAL.Contains(codigoFilial));
                    else
                        result = result.Where(x => x.CODIGO_FILIAL == codigoFilial);
                }

                // The DescFilial search value is matched against NOME_FILIAL with the same '%'
                // rule and combined with the code filter, so both must hold.
                var _descFilial = entitySearch.GetExpressionValue("DescFilial", 1);
                if (_descFilial != null)
                {
                    var queryLike = _descFilial.ToString().Contains("%");
                    var descFilial = _descFilial.ToString().Replace("%", "");

                    if (queryLike)
                        result = result.Where(x => x.NOME_FILIAL.Contains(descFilial));
                    else
                        result = result.Where(x => x.NOME_FILIAL == descFilial);
                }
                
            }

            // The group id and description are read through the TBC_GRUPO_ECONOMICO navigation of
            // each row, and IdFilialPfj is projected for the caller as well.
            searchDefinition = result.Select(entity => new LookUpTbcFilial()
            {
                IdGpecon = entity.TBC_GRUPO_ECONOMICO.ID_GPECON,
                CodigoFilial = entity.CODIGO_FILIAL,
                IdFilialPfj = entity.ID_FILIAL_PFJ,
                NomeFilial = entity.NOME_FILIAL,
                DescGrupoEconomico = entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO
            });
        }

        /// <summary>
        /// Builds the store lookup source from LJV_LOJA with optional filters on filial code,
        /// group, store code and description, then joins each store to its group row.
        /// </summary>
        public static void OnLookingUpLookUpLjvLoja(ref IQueryable<LookUpLjvLoja> searchDefinition, String propertyName, EntitySearch entitySearch)
        {

            var bmADM = new BeltaroAdministrativo();
            // Read on every call but used only when the search carries an IdGpecon value.
            int? idBeltaroAmbiente = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdBeltaro("connBeltaroAdministrativo", 2, null);

            // With no search expressions, every store that has a matching group row in the join
            // below is returned.
            var result = bmADM.LJV_LOJA.AsQueryable();
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                // The filial code is matched through each store's TBC_FILIAL navigation, with the
                // same '%' substring rule as the filial lookup.
                var _codigoFilial = entitySearch.GetExpressionValue("CodigoFilial", 1);
                if (_codigoFilial != null)
                {
                    var queryLike = _codigoFilial.ToString().Contains("%");
                    var codFilial = _codigoFilial.ToString().Replace("%", "");

                    if (queryLike)
                        result = result.Where(x => x.TBC_FILIAL.CODIGO_FILIAL.Contains(codFilial));
                    else
                        result = result.Where(x => x.TBC_FILIAL.CODIGO_FILIAL == codFilial);
                }

                // With an IdGpecon value, the result is limited to that group and to the current
                // ID_BELTARO from the helper above.
                var _idGpecon = entitySearch.GetExpressionValue("IdGpecon", 1);
                if (_idGpecon != null )
                {
                    // An unboxing cast: the search value must be a boxed int, or the cast throws
                    // InvalidCastException.
                    var idGpecon = (int)_idGpecon;
                    // Both conditions go into one Where; a null idBeltaroAmbiente is compared as
                    // null.
                    result = result.Where(x => x.ID_BELTARO == idBeltaroAmbiente && x.ID_GPECON == idGpecon);
                }

                // The search field is named CodLoja here, matching the lookup column rather than
                // the entity's CodigoLoja.
                var _codigoLoja = entitySearch.GetExpressionValue("CodLoja", 1);
                if (_codigoLoja != null)
                {
                    var queryLike = _codigoLoja.ToString().Contains("%");
                    var codLoja = _codigoLoja.ToString().Replace("%", "");

                    if (queryLike)
                        result = result.Where(x => x.COD_LOJA.Contains(codLoja));
                    else
                        result = result.Where(x => x.COD_LOJA == codLoja);
                }

                // DescLoja uses the same '%' rule; all active filters are combined, so each must
                // hold.
                var _descLoja = entitySearch.GetExpressionValue("DescLoja", 1);
                if (_descLoja != null)
                {
                    var queryLike = _descLoja.ToString().Contains("%");
                    var descLoja = _descLoja.ToString().Replace("%", "");

                    if (queryLike)
                        result = result.Where(x => x.DESC_LOJA.Contains(descLoja));
                    else
                        result = result.Where(x => x.DESC_LOJA == descLoja);
                }
            }

            // An inner join on ID_GPECON drops stores with no TBC_GRUPO_ECONOMICO row; the filial
            // fields are read through the TBC_FILIAL navigation.
            searchDefinition = result
                .Join(bmADM.TBC_GRUPO_ECONOMICO, entity => entity.ID_GPECON, g => g.ID_GPECON,
                (entity, g) => new LookUpLjvLoja()
                {
                    DescLoja = entity.DESC_LOJA,
                    IdLoja = entity.ID_LOJA,
                    CodLoja = entity.COD_LOJA,
                    IdGpecon = g.ID_GPECON,
                    IdFilialPfj = entity.TBC_FILIAL.ID_FILIAL_PFJ,
                    CodigoFilial = entity.TBC_FILIAL.CODIGO_FILIAL,
                    DescGrupoEconomico = g.DESC_GRUPO_ECONOMICO,
                    NomeFilial  = entity.TBC_FILIAL.NOME_FILIAL
                });
        }
    }
}
