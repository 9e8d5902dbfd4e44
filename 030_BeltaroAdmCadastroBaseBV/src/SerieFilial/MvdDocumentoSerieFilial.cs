/*
 * Represents one MVD_DOCUMENTO_SERIE_FILIAL row as a view entity. It also carries store, terminal
 * and series codes and descriptions that come from the LJV_LOJA, LJV_TERMINAL and
 * MVD_DOCUMENTO_SERIE tables and are not stored on the row. CreateMetaDataMaps ties only the
 * stored properties to their columns. OnSearchingReplacement builds the result list in memory by
 * loading rows from two contexts and left-joining them. The two static lookup methods turn an
 * EntitySearch filter into a string predicate and return the store or terminal choices behind the
 * picker fields. LoadParent fills the TbcFilial navigation property through the domain service,
 * keyed on IdFilialPfj.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Newtonsoft.Json;
using Beltaro.Adm.Configuracao.BM;
using Beltaro.Administrativo.BM;
using Beltaro.Operacional.BM;
using Newtonsoft.Json.Linq;
using Beltaro.Federado.BM;

namespace Beltaro.Adm.CadastroBase.BV.SerieFilial
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference = false, Name = "MvdDocumentoSerieFilial")]
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "MVD_DOCUMENTO_SERIE_FILIAL.ID_MVD_DOCUMENTO_SERIE_FILIAL", EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo", IsUpdatable = false)]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdMvdDocumentoSerieFilial];ReadOnly[false];Entities[MVD_DOCUMENTO_SERIE_FILIAL:IdMvdDocumentoSerieFilial|MVD_DOCUMENTO_SERIE:IdDocSerie];SubQueryInfo[Select 1 From #ParentAlias#.MVD_DOCUMENTO_SERIE_FILIAL_LISTA as #Alias#];EdmEntityName[MVD_DOCUMENTO_SERIE_FILIAL];EntityRelations[TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)];EdmParentEntityName[TBC_FILIAL];IsIQueryable[true]")]
    public class MvdDocumentoSerieFilial : Entity
    {
        #region Primitive Properties
    
        // Backs CodLoja, the store code. It has no column map in CreateMetaDataMaps and an empty
        // EdmKey. It is set only from the matched LJV_LOJA row in OnSearchingReplacement and stays
        // null when no store matches EX_ID_LOJA. Its lookup columns are the ones
        // OnLookingUpLookUpLojaFilial projects.
        private string _CodLoja;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name = "CodLoja")]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Código da Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLojaFilial];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLojaFilial];LookUpFinalize[finalizeLookUpLojaFilial];LookUpDisplayColumns[{\"ExIdLoja\" : \"Id Loja\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"ExIdBeltaro\" : \"ID Beltaro\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"CnpjFilial\" : \"CNPJ da Filial\"}];LookUpColumns[{\"ExIdLoja\" : true, \"CodLoja\" : true, \"DescLoja\" : true, \"ExIdBeltaro\" : false, \"IdFilialPfj\" : false, \"CnpjFilial\" : false}];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodLoja#false##0##Código da Loja#1#true##::LookUpLojaFilial##false#false###Beltaro.Adm.CadastroBase.BV.SerieFilial#IQueryable###true#false", EdmKey = "\"\"")]
        public string CodLoja
        {
            get
            {
                return this._CodLoja;
            }
            set
            {
                // String inequality here compares values, so assigning an equal string does
                // nothing. Switching between null and an empty string counts as a change and runs
                // the full validate-and-notify sequence.
                if (this._CodLoja != value)
                {
                    // Validation runs before the changing notification and the assignment.
                    // Whatever ValidateProperty does with a bad value therefore happens while the
                    // old value is still stored and before any listener hears of a change.
                    this.ValidateProperty("CodLoja", value);
                    // The changing and changed notifications bracket the assignment. Listeners
                    // read the old value on the first and the new value on the second, so the
                    // three statements must keep this order.
                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }
    
        // Backs CodLojaTerminal. Its lookup is the terminal picker, but OnSearchingReplacement
        // fills it with the linked TBC_FILIAL row's CODIGO_FILIAL rather than a store code. It is
        // optional in the data contract and has no column map, so edits to it are not written
        // back.
        private string _CodLojaTerminal;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name = "CodLojaTerminal")]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Código da Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTerminalFilial];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpTerminalFilial];LookUpFinalize[finalizeLookUpTerminalFilial];LookUpDisplayColumns[{\"ExIdTerminal\" : \"Id Terminal\", \"CodTerminal\" : \"Código do Terminal\", \"DescTerminal\" : \"Terminal\", \"IdLoja\" : \"Id Loja\", \"CodLojaTerminal\" : \"Código da Loja \", \"DescLojaTerminal\" : \"Loja\"}];LookUpColumns[{\"ExIdTerminal\" : false, \"CodTerminal\" : true, \"DescTerminal\" : true, \"IdLoja\" : true, \"CodLojaTerminal\" : true, \"DescLojaTerminal\" : true}];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodLojaTerminal#false##30:0##Código da Loja #4#true##::LookUpTerminalFilial##false#false###Beltaro.Adm.CadastroBase.BV.SerieFilial#IQueryable###true#false", EdmKey = "\"\"")]
        public string CodLojaTerminal
        {
            get
            {
                return this._CodLojaTerminal;
            }
            set
            {
                if (this._CodLojaTerminal != value)
                {
                    this.ValidateProperty("CodLojaTerminal", value);
                    this.RaiseDataMemberChanging("CodLojaTerminal");
                    this._CodLojaTerminal = value;
                    this.RaiseDataMemberChanged("CodLojaTerminal");
                }
            }
        }
    
        // Backs CodSerie, a display copy of MVD_DOCUMENTO_SERIE.COD_SERIE limited to 5 characters
        // by BeltaroStringLength. OnSearchingReplacement reads it from the series row whose
        // ID_DOC_SERIE equals this row's IdDocSerie. It is not in the column maps, so changing it
        // here does not change the series row.
        private string _CodSerie;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name = "CodSerie")]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Código da Série", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(5)]
        [FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoSerie];LookUpTitle[Seleção de (Código da Série)];LookUpQuery[executeLookUpMvdDocumentoSerie];LookUpFinalize[finalizeLookUpMvdDocumentoSerie];LookUpDisplayColumns[{\"CodSerie\" : \"Código da Série\", \"DescSerie\" : \" Série\", \"IdDocSerie\" : \"Id Doc Serie\"}];LookUpColumns[{\"CodSerie\" : true, \"DescSerie\" : true, \"IdDocSerie\" : false}];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.MVD_DOCUMENTO_SERIE.COD_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodSerie#false##5:0##Código da Série#0#true##::LookUpMvdDocumentoSerie##false#false#MVD_DOCUMENTO_SERIE#MVD_DOCUMENTO_SERIE#Beltaro.Adm.CadastroBase.BV.SerieFilial#IQueryable###true#false", EdmKey = "MVD_DOCUMENTO_SERIE_FILIAL.MVD_DOCUMENTO_SERIE.COD_SERIE")]
        public string CodSerie
        {
            get
            {
                return this._CodSerie;
            }
            set
            {
                if (this._CodSerie != value)
                {
                    this.ValidateProperty("CodSerie", value);
                    this.RaiseDataMemberChanging("CodSerie");
                    this._CodSerie = value;
                    this.RaiseDataMemberChanged("CodSerie");
                }
            }
        }
    
        // Backs CodTerminal, the terminal code. It is filled from the LJV_TERMINAL row matched on
        // EX_ID_TERMINAL in OnSearchingReplacement and is null when that id is null or has no
        // matching terminal. Its lookup columns come from OnLookingUpLookUpTerminalFilial.
        private string _CodTerminal;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name = "CodTerminal")]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Código do Terminal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTerminalFilial];LookUpTitle[Seleção de (Código do Terminal)];LookUpQuery[executeLookUpTerminalFilial];LookUpFinalize[finalizeLookUpTerminalFilial];LookUpDisplayColumns[{\"ExIdTerminal\" : \"Id Terminal\", \"CodTerminal\" : \"Código do Terminal\", \"DescTerminal\" : \"Terminal\", \"IdLoja\" : \"Id Loja\", \"CodLojaTerminal\" : \"Código da Loja \", \"DescLojaTerminal\" : \"Loja\"}];LookUpColumns[{\"ExIdTerminal\" : false, \"CodTerminal\" : true, \"DescTerminal\" : true, \"IdLoja\" : true, \"CodLojaTerminal\" : true, \"DescLojaTerminal\" : true}];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodTerminal#false##0##Código do Terminal#1#true##::LookUpTerminalFilial##false#false###Beltaro.Adm.CadastroBase.BV.SerieFilial#IQueryable###true#false", EdmKey = "\"\"")]
        public string CodTerminal
        {
            get
            {
                return this._CodTerminal;
            }
            set
            {
                if (this._CodTerminal != value)
                {
                    this.ValidateProperty("CodTerminal", value);
                    this.RaiseDataMemberChanging("CodTerminal");
                    this._CodTerminal = value;
                    this.RaiseDataMemberChanged("CodTerminal");
                }
            }
        }
    
        // Backs DescLoja, the store description. It is taken from the same LJV_LOJA match as
        // CodLoja, so the two are always both set or both null after OnSearchingReplacement. It
        // has no column map.
        private string _DescLoja;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name = "DescLoja")]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Loja ", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLojaFilial];LookUpTitle[Seleção de (Loja )];LookUpQuery[executeLookUpLojaFilial];LookUpFinalize[finalizeLookUpLojaFilial];LookUpDisplayColumns[{\"ExIdLoja\" : \"Id Loja\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"ExIdBeltaro\" : \"ID Beltaro\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"CnpjFilial\" : \"CNPJ da Filial\"}];LookUpColumns[{\"ExIdLoja\" : true, \"CodLoja\" : true, \"DescLoja\" : true, \"ExIdBeltaro\" : false, \"IdFilialPfj\" : false, \"CnpjFilial\" : false}];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescLoja#false##0##Loja#2#true##::LookUpLojaFilial##false#false###Beltaro.Adm.CadastroBase.BV.SerieFilial#IQueryable###true#false", EdmKey = "\"\"")]
        public string DescLoja
        {
            get
            {
                return this._DescLoja;
            }
            set
            {
                if (this._DescLoja != value)
                {
                    this.ValidateProperty("DescLoja", value);
                    this.RaiseDataMemberChanging("DescLoja");
                    this._DescLoja = value;
                    this.RaiseDataMemberChanged("DescLoja");
                }
            }
        }
    
        // Backs DescLojaTerminal, a terminal-lookup column whose attribute names CodLoja as its
        // connected field. OnSearchingReplacement never assigns it, so rows built there leave it
        // null. It is optional in the data contract and is not mapped to a column.
        private string _DescLojaTerminal;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name = "DescLojaTerminal")]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Loja ", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodLoja];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTerminalFilial];LookUpTitle[Seleção de (Loja )];LookUpQuery[executeLookUpTerminalFilial];LookUpFinalize[finalizeLookUpTerminalFilial];LookUpDisplayColumns[{\"ExIdTerminal\" : \"Id Terminal\", \"CodTerminal\" : \"Código do Terminal\", \"DescTerminal\" : \"Terminal\", \"IdLoja\" : \"Id Loja\", \"CodLojaTerminal\" : \"Código da Loja \", \"DescLojaTerminal\" : \"Loja\"}];LookUpColumns[{\"ExIdTerminal\" : false, \"CodTerminal\" : true, \"DescTerminal\" : true, \"IdLoja\" : true, \"CodLojaTerminal\" : true, \"DescLojaTerminal\" : true}];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescLojaTerminal#false##0##Loja#5#true##::LookUpTerminalFilial##false#false###Beltaro.Adm.CadastroBase.BV.SerieFilial#IQueryable###true#false", EdmKey = "\"\"")]
        public string DescLojaTerminal
        {
            get
            {
                return this._DescLojaTerminal;
            }
            set
            {
                if (this._DescLojaTerminal != value)
                {
                    this.ValidateProperty("DescLojaTerminal", value);
                    this.RaiseDataMemberChanging("DescLojaTerminal");
                    this._DescLojaTerminal = value;
                    this.RaiseDataMemberChanged("DescLojaTerminal");
                }
            }
        }
    
        // Backs DescSerie, the series description limited to 40 characters. Like CodSerie, it
        // comes from the MVD_DOCUMENTO_SERIE row joined on ID_DOC_SERIE and is display-only, with
        // no column map.
        private string _DescSerie;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name = "DescSerie")]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Série", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoSerie];LookUpTitle[Seleção de (Série)];LookUpQuery[executeLookUpMvdDocumentoSerie];LookUpFinalize[finalizeLookUpMvdDocumentoSerie];LookUpDisplayColumns[{\"CodSerie\" : \"Código da Série\", \"DescSerie\" : \" Série\", \"IdDocSerie\" : \"Id Doc Serie\"}];LookUpColumns[{\"CodSerie\" : true, \"DescSerie\" : true, \"IdDocSerie\" : false}];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.MVD_DOCUMENTO_SERIE.DESC_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescSerie#false##40:0## Série#1#true##::LookUpMvdDocumentoSerie##false#false#MVD_DOCUMENTO_SERIE#MVD_DOCUMENTO_SERIE#Beltaro.Adm.CadastroBase.BV.SerieFilial#IQueryable###true#false", EdmKey = "MVD_DOCUMENTO_SERIE_FILIAL.MVD_DOCUMENTO_SERIE.DESC_SERIE")]
        public string DescSerie
        {
            get
            {
                return this._DescSerie;
            }
            set
            {
                if (this._DescSerie != value)
                {
                    this.ValidateProperty("DescSerie", value);
                    this.RaiseDataMemberChanging("DescSerie");
                    this._DescSerie = value;
                    this.RaiseDataMemberChanged("DescSerie");
                }
            }
        }
    
        // Backs DescTerminal, the terminal description. It is set from the matched LJV_TERMINAL
        // row in OnSearchingReplacement, or null when there is no match. Its value has the same
        // source as CodTerminal.
        private string _DescTerminal;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name = "DescTerminal")]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Terminal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTerminalFilial];LookUpTitle[Seleção de (Terminal)];LookUpQuery[executeLookUpTerminalFilial];LookUpFinalize[finalizeLookUpTerminalFilial];LookUpDisplayColumns[{\"ExIdTerminal\" : \"Id Terminal\", \"CodTerminal\" : \"Código do Terminal\", \"DescTerminal\" : \"Terminal\", \"IdLoja\" : \"Id Loja\", \"CodLojaTerminal\" : \"Código da Loja \", \"DescLojaTerminal\" : \"Loja\"}];LookUpColumns[{\"ExIdTerminal\" : false, \"CodTerminal\" : true, \"DescTerminal\" : true, \"IdLoja\" : true, \"CodLojaTerminal\" : true, \"DescLojaTerminal\" : true}];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescTerminal#false##0##Terminal#2#true##::LookUpTerminalFilial##false#false###Beltaro.Adm.CadastroBase.BV.SerieFilial#IQueryable###true#false", EdmKey = "\"\"")]
        public string DescTerminal
        {
            get
            {
                return this._DescTerminal;
            }
            set
            {
                if (this._DescTerminal != value)
                {
                    this.ValidateProperty("DescTerminal", value);
                    this.RaiseDataMemberChanging("DescTerminal");
                    this._DescTerminal = value;
                    this.RaiseDataMemberChanged("DescTerminal");
                }
            }
        }
    
        // Backs ExIdBeltaro, which maps to the EX_ID_BELTARO column. In OnSearchingReplacement the
        // matched store's ID_BELTARO wins over the stored column value. Example: a row storing 7
        // whose store row holds 9 comes back with 9. With no matching store, the stored 7 is kept.
        private Nullable<int> _ExIdBeltaro;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name = "ExIdBeltaro")]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Id Beltaro", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLojaFilial];LookUpTitle[Seleção de (Id Beltaro)];LookUpQuery[executeLookUpLojaFilial];LookUpFinalize[finalizeLookUpLojaFilial];LookUpDisplayColumns[{\"ExIdLoja\" : \"Id Loja\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"ExIdBeltaro\" : \"ID Beltaro\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"CnpjFilial\" : \"CNPJ da Filial\"}];LookUpColumns[{\"ExIdLoja\" : true, \"CodLoja\" : true, \"DescLoja\" : true, \"ExIdBeltaro\" : false, \"IdFilialPfj\" : false, \"CnpjFilial\" : false}];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_BELTARO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#ExIdBeltaro#false##12:0##ID Beltaro#3#false##::LookUpLojaFilial##false#false###Beltaro.Adm.CadastroBase.BV.SerieFilial#IQueryable###true#false", EdmKey = "MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_BELTARO")]
        public Nullable<int> ExIdBeltaro
        {
            get
            {
                return this._ExIdBeltaro;
            }
            set
            {
                // Nullable comparison is lifted: two nulls compare equal, so assigning null over
                // null raises nothing. Null against any number, 0 included, counts as a change.
                if (this._ExIdBeltaro != value)
                {
                    this.ValidateProperty("ExIdBeltaro", value);
                    this.RaiseDataMemberChanging("ExIdBeltaro");
                    this._ExIdBeltaro = value;
                    this.RaiseDataMemberChanged("ExIdBeltaro");
                }
            }
        }
    
        // Backs ExIdLoja, mapped to EX_ID_LOJA. It is the key OnSearchingReplacement uses to find
        // the store row. When a store matches, the store's ID_LOJA is copied back, which equals
        // the stored id by the join condition. A null id finds no store and stays null.
        private Nullable<int> _ExIdLoja;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name = "ExIdLoja")]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Ex Id Loja", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLojaFilial];LookUpTitle[Seleção de (Ex Id Loja)];LookUpQuery[executeLookUpLojaFilial];LookUpFinalize[finalizeLookUpLojaFilial];LookUpDisplayColumns[{\"ExIdLoja\" : \"Id Loja\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"ExIdBeltaro\" : \"ID Beltaro\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"CnpjFilial\" : \"CNPJ da Filial\"}];LookUpColumns[{\"ExIdLoja\" : true, \"CodLoja\" : true, \"DescLoja\" : true, \"ExIdBeltaro\" : false, \"IdFilialPfj\" : false, \"CnpjFilial\" : false}];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#ExIdLoja#true##12:0##Id Loja#0#true##::LookUpLojaFilial##false#false###Beltaro.Adm.CadastroBase.BV.SerieFilial#IQueryable###true#false", EdmKey = "MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_LOJA")]
        public Nullable<int> ExIdLoja
        {
            get
            {
                return this._ExIdLoja;
            }
            set
            {
                if (this._ExIdLoja != value)
                {
                    this.ValidateProperty("ExIdLoja", value);
                    this.RaiseDataMemberChanging("ExIdLoja");
                    this._ExIdLoja = value;
                    this.RaiseDataMemberChanged("ExIdLoja");
                }
            }
        }
    
        // Backs ExIdTerminal, mapped to EX_ID_TERMINAL and used as the join key against
        // LJV_TERMINAL.ID_TERMINAL. Its lookup allows editing through a numeric box. A null value
        // leaves CodTerminal and DescTerminal null in OnSearchingReplacement.
        private Nullable<int> _ExIdTerminal;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name = "ExIdTerminal")]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Ex Id Terminal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTerminalFilial];LookUpTitle[Seleção de (Ex Id Terminal)];LookUpQuery[executeLookUpTerminalFilial];LookUpFinalize[finalizeLookUpTerminalFilial];LookUpDisplayColumns[{\"ExIdTerminal\" : \"Id Terminal\", \"CodTerminal\" : \"Código do Terminal\", \"DescTerminal\" : \"Terminal\", \"IdLoja\" : \"Id Loja\", \"CodLojaTerminal\" : \"Código da Loja \", \"DescLojaTerminal\" : \"Loja\"}];LookUpColumns[{\"ExIdTerminal\" : false, \"CodTerminal\" : true, \"DescTerminal\" : true, \"IdLoja\" : true, \"CodLojaTerminal\" : true, \"DescLojaTerminal\" : true}];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_TERMINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#ExIdTerminal#true##12:0##Id Terminal#0#false##::LookUpTerminalFilial##false#false###Beltaro.Adm.CadastroBase.BV.SerieFilial#IQueryable###true#false", EdmKey = "MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_TERMINAL")]
        public Nullable<int> ExIdTerminal
        {
            get
            {
                return this._ExIdTerminal;
            }
            set
            {
                if (this._ExIdTerminal != value)
                {
                    this.ValidateProperty("ExIdTerminal", value);
                    this.RaiseDataMemberChanging("ExIdTerminal");
                    this._ExIdTerminal = value;
                    this.RaiseDataMemberChanged("ExIdTerminal");
                }
            }
        }
    
        // Backs IdDocSerie, mapped to ID_DOC_SERIE and flagged as a foreign key to
        // MVD_DOCUMENTO_SERIE in CreateMetaDataMaps. It is a non-nullable int, so an unset entity
        // holds 0. OnSearchingReplacement copies it straight from the row and uses it to pick the
        // series codes.
        private int _IdDocSerie;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name = "IdDocSerie")]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Id Doc Serie", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoSerie];LookUpTitle[Seleção de (Id Doc Serie)];LookUpQuery[executeLookUpMvdDocumentoSerie];LookUpFinalize[finalizeLookUpMvdDocumentoSerie];LookUpDisplayColumns[{\"CodSerie\" : \"Código da Série\", \"DescSerie\" : \" Série\", \"IdDocSerie\" : \"Id Doc Serie\"}];LookUpColumns[{\"CodSerie\" : true, \"DescSerie\" : true, \"IdDocSerie\" : false}];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.MVD_DOCUMENTO_SERIE.ID_DOC_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdDocSerie#true##12:0##Id Doc Serie#2#false##::LookUpMvdDocumentoSerie##false#false#MVD_DOCUMENTO_SERIE#MVD_DOCUMENTO_SERIE#Beltaro.Adm.CadastroBase.BV.SerieFilial#IQueryable###true#false", EdmKey = "MVD_DOCUMENTO_SERIE_FILIAL.MVD_DOCUMENTO_SERIE.ID_DOC_SERIE")]
        public int IdDocSerie
        {
            get
            {
                return this._IdDocSerie;
            }
            set
            {
                if (this._IdDocSerie != value)
                {
                    this.ValidateProperty("IdDocSerie", value);
                    this.RaiseDataMemberChanging("IdDocSerie");
                    this._IdDocSerie = value;
                    this.RaiseDataMemberChanged("IdDocSerie");
                }
            }
        }
    
        // Backs IdFilialPfj, mapped to ID_FILIAL_PFJ as a foreign key into TBC_FILIAL. The
        // TbcFilial association uses this same property on both sides, and LoadParent searches
        // TbcFilial by it. Changing it does not refresh TbcFilial until LoadParent runs again.
        private int _IdFilialPfj;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name = "IdFilialPfj")]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Id Filial Pfj", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLojaFilial];LookUpTitle[Seleção de (Id Filial Pfj)];LookUpQuery[executeLookUpLojaFilial];LookUpFinalize[finalizeLookUpLojaFilial];LookUpDisplayColumns[{\"ExIdLoja\" : \"Id Loja\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"ExIdBeltaro\" : \"ID Beltaro\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"CnpjFilial\" : \"CNPJ da Filial\"}];LookUpColumns[{\"ExIdLoja\" : true, \"CodLoja\" : true, \"DescLoja\" : true, \"ExIdBeltaro\" : false, \"IdFilialPfj\" : false, \"CnpjFilial\" : false}];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdFilialPfj#false##12:0##Id Filial Pfj#4#false##::LookUpLojaFilial##false#false###Beltaro.Adm.CadastroBase.BV.SerieFilial#IQueryable###true#false", EdmKey = "MVD_DOCUMENTO_SERIE_FILIAL.TBC_FILIAL.ID_FILIAL_PFJ")]
        public int IdFilialPfj
        {
            get
            {
                return this._IdFilialPfj;
            }
            set
            {
                if (this._IdFilialPfj != value)
                {
                    this.ValidateProperty("IdFilialPfj", value);
                    this.RaiseDataMemberChanging("IdFilialPfj");
                    this._IdFilialPfj = value;
                    this.RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }
    
        // Backs IdMvdDocumentoSerieFilial, the only property marked as key both by KeyAttribute
        // and by IsKey in the column maps. The class attribute lists it as the primary key and as
        // the temporary key name. Its FunctionalPoint entry sets IsAutomaticSequency to true.
        private int _IdMvdDocumentoSerieFilial;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name = "IdMvdDocumentoSerieFilial")]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Id Mvd Documento Serie Filial", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [KeyAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.ID_MVD_DOCUMENTO_SERIE_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MVD_DOCUMENTO_SERIE_FILIAL.ID_MVD_DOCUMENTO_SERIE_FILIAL")]
        public int IdMvdDocumentoSerieFilial
        {
            get
            {
                return this._IdMvdDocumentoSerieFilial;
            }
            set
            {
                if (this._IdMvdDocumentoSerieFilial != value)
                {
                    this.ValidateProperty("IdMvdDocumentoSerieFilial", value);
                    this.RaiseDataMemberChanging("IdMvdDocumentoSerieFilial");
                    this._IdMvdDocumentoSerieFilial = value;
                    this.RaiseDataMemberChanged("IdMvdDocumentoSerieFilial");
                }
            }
        }
    
        // Backs Inativo, mapped to the row's INATIVO column and shown as a check box. It is a
        // plain bool copied from the row in OnSearchingReplacement. The lookups filter on the
        // INATIVO columns of the store and terminal tables, not on this flag.
        private bool _Inativo;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name = "Inativo")]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Inativo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MVD_DOCUMENTO_SERIE_FILIAL.INATIVO")]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                if (this._Inativo != value)
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
    
        // Backs NomeFilial, limited to 60 characters, with an EdmKey that points at
        // TBC_FILIAL.NOME_FILIAL. It has no entry in CreateMetaDataMaps and is not assigned in
        // OnSearchingReplacement, so it holds whatever a caller sets.
        private string _NomeFilial;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name = "NomeFilial")]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Nome Filial", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoFilial];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MVD_DOCUMENTO_SERIE_FILIAL.TBC_FILIAL.NOME_FILIAL")]
        public string NomeFilial
        {
            get
            {
                return this._NomeFilial;
            }
            set
            {
                if (this._NomeFilial != value)
                {
                    this.ValidateProperty("NomeFilial", value);
                    this.RaiseDataMemberChanging("NomeFilial");
                    this._NomeFilial = value;
                    this.RaiseDataMemberChanged("NomeFilial");
                }
            }
        }
    
        // Backs NumeroAtual, a long mapped to the NUMERO_ATUAL column. It is copied unchanged from
        // the row in OnSearchingReplacement and is updatable through its column map.
        private long _NumeroAtual;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name = "NumeroAtual")]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Número Atual", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.NUMERO_ATUAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MVD_DOCUMENTO_SERIE_FILIAL.NUMERO_ATUAL")]
        public long NumeroAtual
        {
            get
            {
                return this._NumeroAtual;
            }
            set
            {
                if (this._NumeroAtual != value)
                {
                    this.ValidateProperty("NumeroAtual", value);
                    this.RaiseDataMemberChanging("NumeroAtual");
                    this._NumeroAtual = value;
                    this.RaiseDataMemberChanged("NumeroAtual");
                }
            }
        }
    
        private int _TemporaryIdMvdDocumentoSerieFilial;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name = "TemporaryIdMvdDocumentoSerieFilial")]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Id Mvd Documento Serie Filial (Tmp)", Description = "Temporary Key", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryIdMvdDocumentoSerieFilial
        {
            get
            {
                // Lazily falls back to the real key. When IsNullOrEmpty reports the stored value
                // as empty, the getter copies IdMvdDocumentoSerieFilial into the field, so the
                // first read fixes the value.
                if (_TemporaryIdMvdDocumentoSerieFilial.IsNullOrEmpty())
                    _TemporaryIdMvdDocumentoSerieFilial = _IdMvdDocumentoSerieFilial;
                return this._TemporaryIdMvdDocumentoSerieFilial;
            }
            set
            {
                // Unlike the mapped properties, this setter skips validation and raises no change
                // notifications. Changing the temporary key is invisible to listeners.
                if (this._TemporaryIdMvdDocumentoSerieFilial != value)
                    this._TemporaryIdMvdDocumentoSerieFilial = value;
            }
        }
    
        #endregion
        #region Navigation Properties
    
        // Holds the parent TBC_FILIAL entity. The association pairs IdFilialPfj on both sides as a
        // foreign key. The property is marked for inclusion in the data contract but ignored by
        // XML and SOAP serialization. It is filled by LoadParent, not by OnSearchingReplacement.
        private TbcFilial _TbcFilial;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name = "TbcFilial")]
        [DisplayAttribute(AutoGenerateField = false)]
        [AssociationAttribute("FK_TbcFilial_MvdDocumentoSerieFilial", "IdFilialPfj", "IdFilialPfj", IsForeignKey = true)]
        [IncludeAttribute()]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [XmlAttributeAttribute()]
        public TbcFilial TbcFilial
        {
            get
            {
                return this._TbcFilial;
            }
            set
            {
                // Compares by reference, so assigning a different instance that holds equal data
                // still raises a notification, while reassigning the same instance does nothing.
                if (!ReferenceEquals(this._TbcFilial, value))
                {
                    this._TbcFilial = value;
                    // Uses RaisePropertyChanged rather than the DataMember pair and does no
                    // validation, so navigation changes follow a lighter notification path than
                    // the scalar properties.
                    RaisePropertyChanged("TbcFilial");
                }
            }
        }

        #endregion

        #region Flat Entities

        // Replaces TbcFilial with the first branch whose IdFilialPfj equals this entity's value.
        // The filter is a single EntitySearch holding three expressions in order: field, operator,
        // value. It is serialized to a string because the domain service method takes the search
        // as text.
        public void LoadParent(Beltaro.Adm.CadastroBase.BV.SerieFilial.SerieFilialDomainService context)
        {
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            EntitySearch entitySearch;
            // The EntitySearch name selects the entity the filter applies to. The field name
            // IdFilialPfj must match the property on TbcFilial.
            entitySearch = new EntitySearch("TbcFilial");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdFilialPfj"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdFilialPfj));
            entitySearchList.Add(entitySearch);
            // SerializationManager turns the list into the string form
            // GetTbcFilialByEntitySearchNoAssociations expects. Adding more searches to
            // entitySearchList would narrow the same call.
            string searchObject = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            // FirstOrDefault returns null when no branch matches, which sets TbcFilial to null and
            // raises a change if a branch was loaded before. Extra matches are ignored.
            this.TbcFilial = context.GetTbcFilialByEntitySearchNoAssociations(searchObject, "").Select(r=>r).FirstOrDefault();
        }

        // Returns a new one-element list holding only this entity. The entity contributes itself
        // and no child entities to whatever consumes the flattened list.
        public virtual List<object> GetFlatEntities()
        {
            List<Object> entityList = new List<Object>()
            {
                this
            };
            return entityList;
        }

        // Has an empty body, so resetting details has no effect for this entity.
        public virtual void ResetDetails()
        {
        }

        #endregion

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base maps, then finds or creates the entry for
            // BeltaroAdministrativo.MVD_DOCUMENTO_SERIE_FILIAL. When the base list has no such
            // entry, a new one is added, tied to the MVD_DOCUMENTO_SERIE_FILIAL entity type with
            // CheckExistence off.
            List<EdmEntityMetaData> metaDatas = base.CreateMetaDataMaps();
            // Looks the entry up by qualified set name, so two entries with the same name would
            // see only the first one extended here.
            var metaData = metaDatas.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.MVD_DOCUMENTO_SERIE_FILIAL").FirstOrDefault();
            if (metaData == null)
            {
                metaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Administrativo.BM.MVD_DOCUMENTO_SERIE_FILIAL), QualifiedEntitySetName = "BeltaroAdministrativo.MVD_DOCUMENTO_SERIE_FILIAL" };
                metaDatas.Add(metaData);
            }
            // Each map names the entity property as Source and the column as Target. Only eight
            // properties get maps: Inativo, ExIdBeltaro, ExIdLoja, NumeroAtual, ExIdTerminal,
            // IdFilialPfj, IdMvdDocumentoSerieFilial and IdDocSerie. CodLoja, DescLoja, CodSerie,
            // NomeFilial and the other display fields have no map here.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "MVD_DOCUMENTO_SERIE_FILIAL.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.MVD_DOCUMENTO_SERIE_FILIAL", RelationPropertyName = "MVD_DOCUMENTO_SERIE_FILIAL" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_BELTARO", Source = "ExIdBeltaro", Target = "EX_ID_BELTARO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.MVD_DOCUMENTO_SERIE_FILIAL", RelationPropertyName = "MVD_DOCUMENTO_SERIE_FILIAL" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_LOJA", Source = "ExIdLoja", Target = "EX_ID_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.MVD_DOCUMENTO_SERIE_FILIAL", RelationPropertyName = "MVD_DOCUMENTO_SERIE_FILIAL" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "MVD_DOCUMENTO_SERIE_FILIAL.NUMERO_ATUAL", Source = "NumeroAtual", Target = "NUMERO_ATUAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.MVD_DOCUMENTO_SERIE_FILIAL", RelationPropertyName = "MVD_DOCUMENTO_SERIE_FILIAL" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_TERMINAL", Source = "ExIdTerminal", Target = "EX_ID_TERMINAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.MVD_DOCUMENTO_SERIE_FILIAL", RelationPropertyName = "MVD_DOCUMENTO_SERIE_FILIAL" });
            // This map belongs to the TBC_FILIAL set with IsFK true, marking IdFilialPfj as the
            // link to the branch rather than a plain column of this table.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "MVD_DOCUMENTO_SERIE_FILIAL.TBC_FILIAL.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_FILIAL", RelationPropertyName = "TBC_FILIAL" });
            // This is the only map with IsKey true, matching KeyAttribute on
            // IdMvdDocumentoSerieFilial.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "MVD_DOCUMENTO_SERIE_FILIAL.ID_MVD_DOCUMENTO_SERIE_FILIAL", Source = "IdMvdDocumentoSerieFilial", Target = "ID_MVD_DOCUMENTO_SERIE_FILIAL", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.MVD_DOCUMENTO_SERIE_FILIAL", RelationPropertyName = "MVD_DOCUMENTO_SERIE_FILIAL" });
            // Like the branch map, this one points into another set, MVD_DOCUMENTO_SERIE, with
            // IsFK true for IdDocSerie.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "MVD_DOCUMENTO_SERIE_FILIAL.MVD_DOCUMENTO_SERIE.ID_DOC_SERIE", Source = "IdDocSerie", Target = "ID_DOC_SERIE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.MVD_DOCUMENTO_SERIE", RelationPropertyName = "MVD_DOCUMENTO_SERIE" });
            return metaDatas;
        }

        // Builds the store lookup: active LJV_LOJA rows projected into LookUpLojaFilial and
        // optionally narrowed by an exact branch CNPJ. The CNPJ filter is pulled out of the
        // EntitySearch before the generic predicate is built and is applied afterwards against the
        // projected CnpjFilial. The ref parameter is overwritten with the resulting deferred
        // query.
        public static void OnLookingUpLookUpLojaFilial(ref IQueryable<LookUpLojaFilial> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // Reads the CNPJ value before the expressions are marked excluded. A missing or empty
            // value becomes an empty string, which later skips the CNPJ filter.
            string cnpjFilial = entitySearch.GetExpressionValue("CnpjFilial", 1).IsNullOrEmpty() ? "" : entitySearch.GetExpressionValue("CnpjFilial", 1).ToString();
            // Expressions come in runs of field, operator, value, then an optional connecting
            // condition. When the field is CnpjFilial, that run of three and the connector after
            // it are marked excluded, so the generic translation never sees the CNPJ term.
            for (int i = 0; i < entitySearch.Expressions.Count() - 1; i++)
            {
                // Matches on the expression's Value text, where a field expression holds the field
                // name.
                if (entitySearch.Expressions[i].Value.ToString() == "CnpjFilial")
                {
                    entitySearch.Expressions[i].Excluded = true;
                    entitySearch.Expressions[i + 1].Excluded = true;
                    entitySearch.Expressions[i + 2].Excluded = true;
                    // The connector slot only exists when the CNPJ term is not the last one. The
                    // bounds check keeps the final term from reaching past the end of the list.
                    if (entitySearch.Expressions.Count > i + 3)
                        entitySearch.Expressions[i + 3].Excluded = true;
                }
            }
            // A lazy query, so each later Count, First and Last re-reads the Excluded flags,
            // including flags set by the previous statement.
            var filtros = from r in entitySearch.Expressions
                          where !r.Excluded
                          select r;
            if (filtros.Count() > 0)
            {
                // Drops a connector left dangling at either end. Example: for CodLoja == 5, a
                // connector, then CnpjFilial == X, the loop excludes the CNPJ triple. The
                // connector before it becomes the last remaining expression and is excluded here.
                if (filtros.First().Name == "Condition")
                    filtros.First().Excluded = true;

                if (filtros.Last().Name == "Condition")
                    filtros.Last().Excluded = true;
            }
            // A new operational context is created per call and is not disposed. The returned
            // query is deferred, so it depends on that context when the caller enumerates it.
            BeltaroOperacional context = new BeltaroOperacional();
            String strQuery = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Tests the full expression count, excluded entries included, so a search holding only
            // the CNPJ term still goes through translation.
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchListAux = new List<EntitySearch>() { entitySearch };
                // Renames the lookup's fields to their filter data keys for LookUpLojaFilial and
                // targets LJV_LOJA, so the generated predicate refers to that table's columns.
                List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchListAux, (typeof (LookUpLojaFilial)) , true);
                entitySearchList.ForEach(r=> r.EdmEntityName = "LJV_LOJA");
                // Appends to strQuery and parameters, using "it" as the row alias in the
                // predicate.
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref strQuery, parameters, "", "it", 0);
            }

            // An empty predicate becomes "true", so the string Where keeps every row and only the
            // active-store filter applies.
            if (strQuery.IsNullOrEmpty())
                strQuery = "true";

            // Only rows with INATIVO false are kept. CnpjFilial is read through the store's branch
            // and that branch's PFJ record, so the CNPJ comes from TBC_PFJ.CNPJ_CPF.
            IQueryable<LookUpLojaFilial> lojas = context.LJV_LOJA.Where(strQuery, parameters.ToArray())
                    .Where(loja => loja.INATIVO == false).Select(loja => new LookUpLojaFilial()
                    {
                        CnpjFilial = loja.TBC_FILIAL.TBC_PFJ.CNPJ_CPF,
                        ExIdLoja = loja.ID_LOJA,
                        CodLoja = loja.COD_LOJA,
                        DescLoja = loja.DESC_LOJA,
                        ExIdBeltaro = loja.ID_BELTARO,
                        IdFilialPfj = loja.ID_FILIAL_PFJ
                    });
            // Applied after projection as exact string equality, so formatting must match the
            // stored CNPJ_CPF text.
            if(!cnpjFilial.IsNullOrEmpty())
                lojas = lojas.Where(f => f.CnpjFilial == cnpjFilial);
            searchDefinition = lojas;
        }

        // Builds the terminal lookup. The EntitySearch is translated into a predicate over
        // LJV_TERMINAL, active terminals are inner-joined to LJV_LOJA on ID_LOJA, and the result
        // is projected into LookUpTerminalFilial.
        public static void OnLookingUpLookUpTerminalFilial(ref IQueryable<LookUpTerminalFilial> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            BeltaroOperacional context = new BeltaroOperacional();
            String strQuery = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // As in the store lookup, the search is remapped to filter data keys and pointed at
            // LJV_TERMINAL. An empty result falls back to the predicate "true", which keeps all
            // rows.
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchListAux = new List<EntitySearch>() { entitySearch };
                List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchListAux, (typeof(LookUpTerminalFilial)), true);
                entitySearchList.ForEach(r => r.EdmEntityName = "LJV_TERMINAL");
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref strQuery, parameters, "", "it", 0);
            }

            if (strQuery.IsNullOrEmpty())
                strQuery = "true";

            // The inner join drops terminals whose ID_LOJA finds no store. Store activity is not
            // checked, only the terminal's INATIVO. ToList runs the query at once, and Distinct
            // then works in memory using the LookUpTerminalFilial type's own equality.
            IEnumerable<LookUpTerminalFilial> terminais =
                context.LJV_TERMINAL.Where(strQuery, parameters.ToArray())
                .Where(terminal => terminal.INATIVO == false).Join(context.LJV_LOJA,
                    terminal => terminal.ID_LOJA,
                    loja => loja.ID_LOJA,
                    (terminal, loja) => new LookUpTerminalFilial()
                    {
                        ExIdTerminal = terminal.ID_TERMINAL,
                        CodTerminal = terminal.COD_TERMINAL,
                        DescTerminal = terminal.DESC_TERMINAL,
                        IdLoja = terminal.ID_LOJA,
                        CodLojaTerminal = loja.COD_LOJA,
                        DescLojaTerminal = loja.DESC_LOJA
                    }).ToList().Distinct();
            // The query here wraps an in-memory list, so any further filtering or paging the
            // caller adds runs over the loaded objects, not in the database.
            searchDefinition = terminais.AsQueryable();
        }


        // Replaces the normal search with an in-memory assembly. Matching
        // MVD_DOCUMENTO_SERIE_FILIAL rows are loaded with dynQuery, along with every series and
        // only the stores and terminals those rows reference. Each row is then left-joined to its
        // store, terminal and series, and one MvdDocumentoSerieFilial is built per join result.
        public static IQueryable<MvdDocumentoSerieFilial> OnSearchingReplacement(Beltaro.Administrativo.BM.BeltaroAdministrativo context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Loads the whole MVD_DOCUMENTO_SERIE table regardless of the filter. Later series
            // matching happens in memory against this list.
            var series = context.MVD_DOCUMENTO_SERIE.ToList();
            // A null parameter list becomes an empty array, so dynQuery must then contain no
            // parameter placeholders.
            var filiais = context.MVD_DOCUMENTO_SERIE_FILIAL.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray()).ToList();
            // The id lists can hold nulls and repeats. Contains over them only selects matching
            // store or terminal rows, so duplicates do not multiply results.
            List<int?> idsLojas = filiais.Select(f=>f.EX_ID_LOJA).ToList();
            List<int?> idsTerminais = filiais.Select(f=>f.EX_ID_TERMINAL).ToList();
            List<int> idsSeries = series.Select(s => s.ID_DOC_SERIE).ToList();
            BeltaroOperacional context2 = new BeltaroOperacional();
            // A separate operational context supplies the store and terminal rows, because those
            // tables are not in the administrative context passed in.
            List<Beltaro.Operacional.BM.LJV_LOJA> lojasBeltaro = context2.LJV_LOJA.Where(f=>idsLojas.Contains(f.ID_LOJA)).ToList();
            List<Beltaro.Operacional.BM.LJV_TERMINAL> terminaisBeltaro = context2.LJV_TERMINAL.Where(f=>idsTerminais.Contains(f.ID_TERMINAL)).ToList();
            List<MVD_DOCUMENTO_SERIE> seriesFim = series.Where(s => idsSeries.Contains(s.ID_DOC_SERIE)).ToList();
            // Each join uses DefaultIfEmpty, so every filtered row survives even without a store,
            // terminal or series match. The missing side is then null and the ternaries below fall
            // back to stored column values or null.
            var results = (from fil in filiais
                           join ljaAux in lojasBeltaro on fil.EX_ID_LOJA equals ljaAux.ID_LOJA into lojas_join
                           from lojaFim in lojas_join.DefaultIfEmpty()
                           join termAux in terminaisBeltaro on fil.EX_ID_TERMINAL equals termAux.ID_TERMINAL into terms_join
                           from termFim in terms_join.DefaultIfEmpty()
                           join serieAux in seriesFim on fil.ID_DOC_SERIE equals serieAux.ID_DOC_SERIE into series_join
                           from serieFim in series_join.DefaultIfEmpty()
                           select new MvdDocumentoSerieFilial()
                           {
                               // Fills CodLojaTerminal from the linked TBC_FILIAL row's
                               // CODIGO_FILIAL, read through the navigation on the loaded
                               // MVD_DOCUMENTO_SERIE_FILIAL entity.
                               CodLojaTerminal = fil.TBC_FILIAL.CODIGO_FILIAL,
                               ExIdBeltaro = lojaFim != null ? lojaFim.ID_BELTARO : fil.EX_ID_BELTARO,
                               ExIdLoja = lojaFim != null ? lojaFim.ID_LOJA : fil.EX_ID_LOJA,
                               ExIdTerminal = termFim != null ? termFim.ID_TERMINAL : fil.EX_ID_TERMINAL,
                               IdDocSerie = fil.ID_DOC_SERIE,
                               CodSerie = serieFim.COD_SERIE,
                               DescSerie = serieFim.DESC_SERIE,
                               IdFilialPfj = fil.ID_FILIAL_PFJ,
                               IdMvdDocumentoSerieFilial = fil.ID_MVD_DOCUMENTO_SERIE_FILIAL,
                               Inativo = fil.INATIVO,
                               NumeroAtual = fil.NUMERO_ATUAL,
                               CodLoja = lojaFim != null ? lojaFim.COD_LOJA : null,
                               DescLoja = lojaFim != null ? lojaFim.DESC_LOJA : null,
                               CodTerminal = termFim != null ? termFim.COD_TERMINAL : null,
                               DescTerminal = termFim != null ? termFim.DESC_TERMINAL : null
                           }).ToList();
            // The list is fully built before this point, so the returned queryable runs over
            // memory and later operators do not reach the database.
            return results.AsQueryable();
        }
    }
}
