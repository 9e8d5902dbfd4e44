/*
 * Represents one branch row of a document series (MVD_DOCUMENTO_SERIE_FILIAL) as a serializable
 * entity. Its property setters validate and raise change events, and its CreateMetaDataMaps ties
 * eight of its properties to columns. Searches go through OnSearchingReplacement, which reads
 * matching rows from the BeltaroAdministrativo context. It then fetches their stores and terminals
 * from a separate BeltaroOperacional context and left-joins them in memory to fill the
 * display-only store, terminal and branch fields. The two OnLookingUp methods build the store and
 * terminal pick lists from that same operational context, reusing the caller's EntitySearch as a
 * dynamic where clause. LoadParent fills the MvdDocumentoSerie navigation property by IdDocSerie,
 * and OnSavingChanges rejects updates that change the store or terminal once any entry or exit
 * invoice refers to the series.
 */
#region using System ...

using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Administrativo.BM;
using Beltaro.LinqExtensions;
#endregion

#region using Project ...

#endregion

namespace Beltaro.Adm.CadastroBase.BV.Serie
{
    /// <summary>
    /// Documento Serie Filial
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "MVD_DOCUMENTO_SERIE_FILIAL.ID_MVD_DOCUMENTO_SERIE_FILIAL", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdMvdDocumentoSerieFilial];ReadOnly[false];Entities[MVD_DOCUMENTO_SERIE_FILIAL:IdMvdDocumentoSerieFilial|TBC_FILIAL:IdFilialPfj];SubQueryInfo[Select 1 From #ParentAlias#.MVD_DOCUMENTO_SERIE_FILIAL_LISTA as #Alias#];EdmEntityName[MVD_DOCUMENTO_SERIE_FILIAL];EntityRelations[TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#CTB_CENTRO_RESULTADO1(CTB_CENTRO_RESULTADO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)];EdmParentEntityName[MVD_DOCUMENTO_SERIE];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "MvdDocumentoSerieFilial")]

    public class MvdDocumentoSerieFilial : Entity
    {
        #region Flat entities

        // Fetches the parent series through the domain service and stores it in MvdDocumentoSerie.
        // IdDocSerie must already hold the parent's key, because the search is built from its
        // current value. When no series matches, the navigation property is set to null rather
        // than left unchanged.
        public void LoadParent(SerieDomainService context)
        {
            // The service expects a list of searches, so a one-element list is built holding a
            // single search against the "MvdDocumentoSerie" entity.
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            EntitySearch mvdDocumentoSeriefilialSearch = new EntitySearch("MvdDocumentoSerie");
            // The three expressions must stay in this order, property name, then operator, then
            // value, because together they form one comparison, here IdDocSerie ==
            // this.IdDocSerie.
            mvdDocumentoSeriefilialSearch.Expressions.Add(new EntitySearchExpression(name: EntitySearchExpressionName.PropertyName, value: "IdDocSerie"));
            mvdDocumentoSeriefilialSearch.Expressions.Add(new EntitySearchExpression(name: EntitySearchExpressionName.EqualsOperator, value: "=="));
            // The value is captured when LoadParent runs, so a later change to IdDocSerie does not
            // refresh MvdDocumentoSerie until LoadParent is called again.
            mvdDocumentoSeriefilialSearch.Expressions.Add(new EntitySearchExpression(name: EntitySearchExpressionName.Value, value: this.IdDocSerie));
            entitySearchList.Add(mvdDocumentoSeriefilialSearch);

            // The service method takes the search as a string rather than as objects, so the list
            // is serialized here with the same SerializationManager type used for
            // List<EntitySearch>.
            var entitySearchListSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            // FirstOrDefault takes only the first match, and it yields null when the series key
            // has no row. The identity Select leaves the sequence as it is.
            this.MvdDocumentoSerie = context.GetMvdDocumentoSerieByEntitySearchNoAssociations(entitySearchListSerialized, string.Empty).Select(r => r).FirstOrDefault();
        }

        // Reports the entity graph as a flat list. Here it holds only this instance, since the
        // class owns no detail collections of its own. The method is virtual so a derived type can
        // add its children.
        public virtual List<Object> GetFlatEntities()
        {
            List<object> result = new List<object> { this };
            return result;
        }

        // Has nothing to clear, because the entity keeps no detail collections. It is virtual so a
        // derived type can reset its own details.
        public virtual void ResetDetails()
        {
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// Gets or sets the CnpjCpfFilial.
        /// </summary>
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroStringLength(20)]
        [Editable(true)]
        [Display(Name = "CNPJ da Filial", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (CNPJ da Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{""CnpjCpfFilial"" : ""CNPJ/CPF"", ""CodigoFilial"" : ""Código da Filial"", ""IdFilialPfj"" : ""Id"", ""RazaoSocialNomeCompleto"" : ""Razão Social"", ""NomeFilial"" : ""Nome Filial"", ""IdGpecon"" : ""Id Gpecon""}];LookUpColumns[{""CnpjCpfFilial"" : true, ""CodigoFilial"" : true, ""IdFilialPfj"" : false, ""RazaoSocialNomeCompleto"" : true, ""NomeFilial"" : true, ""IdGpecon"" : false}];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.TBC_FILIAL.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CnpjCpfFilial#false##20:0##CNPJ/CPF#0#true##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.CadastroBase.BV.Serie#IQueryable#CnpjCpfFilial,RazaoSocialNomeCompleto[CnpjCpfFilial,CodigoFilial,IdFilialPfj,RazaoSocialNomeCompleto,NomeFilial,IdGpecon]#CodigoFilial[CnpjCpfFilial=CnpjCpfFilial,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto,IdGpecon=IdGpecon];IdFilialPfj[CnpjCpfFilial=CnpjCpfFilial,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto,IdGpecon=IdGpecon];NomeFantasiaApelido[CnpjCpfFilial=CnpjCpfFilial,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto,IdGpecon=IdGpecon]#true#false", EdmKey = @"MVD_DOCUMENTO_SERIE_FILIAL.TBC_FILIAL.TBC_PFJ.CNPJ_CPF")]

        public string CnpjCpfFilial
        {
            // Filled by OnSearchingReplacement from the branch's TBC_PFJ.CNPJ_CPF.
            // CreateMetaDataMaps adds no property map for it, so it serves display and lookup
            // only. It takes the same path as the CnpjFilial column in the store lookup.
            get { return this._CnpjCpfFilial; }
            set
            {
                // When the value is unchanged the setter does nothing, so it skips both validation
                // and events. Otherwise it validates first, raises the changing notice, assigns
                // the field, then raises the changed notice, so listeners of the changed event
                // always see the new value. Every primitive property below follows this order.
                if (this._CnpjCpfFilial != value)
                {
                    this.ValidateProperty("CnpjCpfFilial", value);
                    this.RaiseDataMemberChanging("CnpjCpfFilial");
                    this._CnpjCpfFilial = value;
                    this.RaiseDataMemberChanged("CnpjCpfFilial");
                }
            }
        }
        // Backing field for CnpjCpfFilial. It is written only through the setter, so each change
        // is validated and announced.
        private string _CnpjCpfFilial;

        /// <summary>
        /// Gets or sets the CodigoFilial.
        /// </summary>
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroStringLength(18)]
        [Editable(true)]
        [Display(Name = "Código da Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Código da Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{""CnpjCpfFilial"" : ""CNPJ/CPF"", ""CodigoFilial"" : ""Código da Filial"", ""IdFilialPfj"" : ""Id"", ""RazaoSocialNomeCompleto"" : ""Razão Social"", ""NomeFilial"" : ""Nome Filial"", ""IdGpecon"" : ""Id Gpecon""}];LookUpColumns[{""CnpjCpfFilial"" : true, ""CodigoFilial"" : true, ""IdFilialPfj"" : false, ""RazaoSocialNomeCompleto"" : true, ""NomeFilial"" : true, ""IdGpecon"" : false}];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodigoFilial#false##18:0##Código da Filial#1#true##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.CadastroBase.BV.Serie#IQueryable#CnpjCpfFilial,RazaoSocialNomeCompleto[CnpjCpfFilial,CodigoFilial,IdFilialPfj,RazaoSocialNomeCompleto,NomeFilial,IdGpecon]#CodigoFilial[CnpjCpfFilial=CnpjCpfFilial,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto,IdGpecon=IdGpecon];IdFilialPfj[CnpjCpfFilial=CnpjCpfFilial,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto,IdGpecon=IdGpecon];NomeFantasiaApelido[CnpjCpfFilial=CnpjCpfFilial,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto,IdGpecon=IdGpecon]#true#false", EdmKey = @"MVD_DOCUMENTO_SERIE_FILIAL.TBC_FILIAL.CODIGO_FILIAL")]

        public string CodigoFilial
        {
            // Filled from the branch's TBC_FILIAL.CODIGO_FILIAL during search. It has no column
            // map, so edits to it are not mapped back to a table.
            get { return this._CodigoFilial; }
            set
            {
                // String inequality compares contents, so assigning a different string instance
                // with the same characters counts as no change and raises nothing.
                if (this._CodigoFilial != value)
                {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        // Backing field for CodigoFilial.
        private string _CodigoFilial;

        /// <summary>
        /// Gets or sets the CodLoja.
        /// </summary>
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLojaFilial];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLojaFilial];LookUpFinalize[finalizeLookUpLojaFilial];LookUpDisplayColumns[{""ExIdLoja"" : ""Id Loja"", ""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Loja"", ""ExIdBeltaro"" : ""ID Beltaro""}];LookUpColumns[{""ExIdLoja"" : false, ""CodLoja"" : true, ""DescLoja"" : true, ""ExIdBeltaro"" : false}];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodLoja#false##0##Código da Loja#1#true##::LookUpLojaFilial##false#false###Beltaro.Adm.CadastroBase.BV.Serie#IQueryable###true#false", EdmKey = @"""""")]

        public string CodLoja
        {
            // Holds the matched store's COD_LOJA, or null when OnSearchingReplacement finds no
            // store for the row's EX_ID_LOJA. It is not among the mapped columns. The store lookup
            // fills it together with ExIdLoja and DescLoja.
            get { return this._CodLoja; }
            set
            {
                // Assigning null to a property that is already null is treated as no change, so
                // rows without a store raise no events for this field.
                if (this._CodLoja != value)
                {
                    this.ValidateProperty("CodLoja", value);
                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }
        // Backing field for CodLoja.
        private string _CodLoja;

        /// <summary>
        /// Gets or sets the CodTerminal.
        /// </summary>
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Terminal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTerminalFilial];LookUpTitle[Seleção de (Código do Terminal)];LookUpQuery[executeLookUpTerminalFilial];LookUpFinalize[finalizeLookUpTerminalFilial];LookUpDisplayColumns[{""ExIdTerminal"" : ""Id Terminal"", ""CodTerminal"" : ""Código do Terminal"", ""DescTerminal"" : ""Terminal""}];LookUpColumns[{""ExIdTerminal"" : false, ""CodTerminal"" : true, ""DescTerminal"" : true}];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodTerminal#false##0##Código do Terminal#1#true##::LookUpTerminalFilial##false#false###Beltaro.Adm.CadastroBase.BV.Serie#IQueryable###true#false", EdmKey = @"""""")]

        public string CodTerminal
        {
            // Holds the matched terminal's COD_TERMINAL, or null when no terminal matches the
            // row's EX_ID_TERMINAL. It is display-only, because CreateMetaDataMaps does not map
            // it.
            get { return this._CodTerminal; }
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
        // Backing field for CodTerminal.
        private string _CodTerminal;

        /// <summary>
        /// Gets or sets the DescLoja.
        /// </summary>
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLojaFilial];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLojaFilial];LookUpFinalize[finalizeLookUpLojaFilial];LookUpDisplayColumns[{""ExIdLoja"" : ""Id Loja"", ""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Loja"", ""ExIdBeltaro"" : ""ID Beltaro""}];LookUpColumns[{""ExIdLoja"" : false, ""CodLoja"" : true, ""DescLoja"" : true, ""ExIdBeltaro"" : false}];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescLoja#false##0##Loja#2#true##::LookUpLojaFilial##false#false###Beltaro.Adm.CadastroBase.BV.Serie#IQueryable###true#false", EdmKey = @"""""")]

        public string DescLoja
        {
            // Holds the store's DESC_LOJA, or null when the row has no matching store. The store
            // lookup projects the same column into its DescLoja.
            get { return this._DescLoja; }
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
        // Backing field for DescLoja.
        private string _DescLoja;

        /// <summary>
        /// Gets or sets the DescTerminal.
        /// </summary>
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Terminal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTerminalFilial];LookUpTitle[Seleção de (Terminal)];LookUpQuery[executeLookUpTerminalFilial];LookUpFinalize[finalizeLookUpTerminalFilial];LookUpDisplayColumns[{""ExIdTerminal"" : ""Id Terminal"", ""CodTerminal"" : ""Código do Terminal"", ""DescTerminal"" : ""Terminal""}];LookUpColumns[{""ExIdTerminal"" : false, ""CodTerminal"" : true, ""DescTerminal"" : true}];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescTerminal#false##0##Terminal#2#true##::LookUpTerminalFilial##false#false###Beltaro.Adm.CadastroBase.BV.Serie#IQueryable###true#false", EdmKey = @"""""")]

        public string DescTerminal
        {
            // Holds the terminal's DESC_TERMINAL, or null when no terminal matches. It is not
            // mapped to a column.
            get { return this._DescTerminal; }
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
        // Backing field for DescTerminal.
        private string _DescTerminal;

        /// <summary>
        /// Gets or sets the ExIdBeltaro.
        /// </summary>
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "ID Beltaro", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLojaFilial];LookUpTitle[Seleção de (ID Beltaro)];LookUpQuery[executeLookUpLojaFilial];LookUpFinalize[finalizeLookUpLojaFilial];LookUpDisplayColumns[{""ExIdLoja"" : ""Id Loja"", ""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Loja"", ""ExIdBeltaro"" : ""ID Beltaro""}];LookUpColumns[{""ExIdLoja"" : false, ""CodLoja"" : true, ""DescLoja"" : true, ""ExIdBeltaro"" : false}];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_BELTARO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#ExIdBeltaro#false##12:0##ID Beltaro#3#false##::LookUpLojaFilial##false#false###Beltaro.Adm.CadastroBase.BV.Serie#IQueryable###true#false", EdmKey = @"MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_BELTARO")]

        public int? ExIdBeltaro
        {
            // The store's ID_BELTARO when the store is found, otherwise the row's own
            // EX_ID_BELTARO.
            get { return this._ExIdBeltaro; }
            // CreateMetaDataMaps maps this property to column EX_ID_BELTARO. The value shown after
            // a search may therefore come from the store rather than from the row itself.
            set
            {
                // Nullable comparison is lifted, so null against null counts as equal and raises
                // nothing, while null against 5 counts as a change.
                if (this._ExIdBeltaro != value)
                {
                    this.ValidateProperty("ExIdBeltaro", value);
                    this.RaiseDataMemberChanging("ExIdBeltaro");
                    this._ExIdBeltaro = value;
                    this.RaiseDataMemberChanged("ExIdBeltaro");
                }
            }
        }
        // Backing field for ExIdBeltaro.
        private int? _ExIdBeltaro;

        /// <summary>
        /// Gets or sets the ExIdLoja.
        /// </summary>
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Loja", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLojaFilial];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLojaFilial];LookUpFinalize[finalizeLookUpLojaFilial];LookUpDisplayColumns[{""ExIdLoja"" : ""Id Loja"", ""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Loja"", ""ExIdBeltaro"" : ""ID Beltaro""}];LookUpColumns[{""ExIdLoja"" : false, ""CodLoja"" : true, ""DescLoja"" : true, ""ExIdBeltaro"" : false}];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#ExIdLoja#true##12:0##Id Loja#0#false##::LookUpLojaFilial##false#false###Beltaro.Adm.CadastroBase.BV.Serie#IQueryable###true#false", EdmKey = @"MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_LOJA")]

        public int? ExIdLoja
        {
            // Mapped to EX_ID_LOJA. After a search it always equals the row's EX_ID_LOJA, because
            // when a store is found the join key makes ID_LOJA equal to it. OnSavingChanges
            // compares it with the stored value to lock the store once the series is used.
            get { return this._ExIdLoja; }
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
        // Backing field for ExIdLoja.
        private int? _ExIdLoja;

        /// <summary>
        /// Gets or sets the ExIdTerminal.
        /// </summary>
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Terminal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTerminalFilial];LookUpTitle[Seleção de (Id Terminal)];LookUpQuery[executeLookUpTerminalFilial];LookUpFinalize[finalizeLookUpTerminalFilial];LookUpDisplayColumns[{""ExIdTerminal"" : ""Id Terminal"", ""CodTerminal"" : ""Código do Terminal"", ""DescTerminal"" : ""Terminal""}];LookUpColumns[{""ExIdTerminal"" : false, ""CodTerminal"" : true, ""DescTerminal"" : true}];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_TERMINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#ExIdTerminal#true##12:0##Id Terminal#0#false##::LookUpTerminalFilial##false#false###Beltaro.Adm.CadastroBase.BV.Serie#IQueryable###true#false", EdmKey = @"MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_TERMINAL")]

        public int? ExIdTerminal
        {
            // Mapped to EX_ID_TERMINAL. After a search it matches the row's EX_ID_TERMINAL whether
            // or not a terminal was found. OnSavingChanges locks it in the same way as ExIdLoja.
            get { return this._ExIdTerminal; }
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
        // Backing field for ExIdTerminal.
        private int? _ExIdTerminal;

        /// <summary>
        /// Gets or sets the IdDocSerie.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.MVD_DOCUMENTO_SERIE.ID_DOC_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"MVD_DOCUMENTO_SERIE_FILIAL.MVD_DOCUMENTO_SERIE.ID_DOC_SERIE")]

        public int IdDocSerie
        {
            // Mapped as a foreign key to MVD_DOCUMENTO_SERIE.ID_DOC_SERIE, and it is both ends of
            // the MvdDocumentoSerie association. LoadParent searches the parent by it.
            // OnSavingChanges looks for invoices by it, so the invoice check covers the whole
            // series rather than only this branch row.
            get { return this._IdDocSerie; }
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
        // Backing field for IdDocSerie.
        private int _IdDocSerie;

        /// <summary>
        /// Gets or sets the IdFilialPfj.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{""CnpjCpfFilial"" : ""CNPJ/CPF"", ""CodigoFilial"" : ""Código da Filial"", ""IdFilialPfj"" : ""Id"", ""RazaoSocialNomeCompleto"" : ""Razão Social"", ""NomeFilial"" : ""Nome Filial"", ""IdGpecon"" : ""Id Gpecon""}];LookUpColumns[{""CnpjCpfFilial"" : true, ""CodigoFilial"" : true, ""IdFilialPfj"" : false, ""RazaoSocialNomeCompleto"" : true, ""NomeFilial"" : true, ""IdGpecon"" : false}];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdFilialPfj#true##12:0##Id#2#false##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.CadastroBase.BV.Serie#IQueryable#CnpjCpfFilial,RazaoSocialNomeCompleto[CnpjCpfFilial,CodigoFilial,IdFilialPfj,RazaoSocialNomeCompleto,NomeFilial,IdGpecon]#CodigoFilial[CnpjCpfFilial=CnpjCpfFilial,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto,IdGpecon=IdGpecon];IdFilialPfj[CnpjCpfFilial=CnpjCpfFilial,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto,IdGpecon=IdGpecon];NomeFantasiaApelido[CnpjCpfFilial=CnpjCpfFilial,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto,IdGpecon=IdGpecon]#true#false", EdmKey = @"MVD_DOCUMENTO_SERIE_FILIAL.TBC_FILIAL.ID_FILIAL_PFJ")]

        public int IdFilialPfj
        {
            // Mapped as the foreign key to TBC_FILIAL.ID_FILIAL_PFJ, which is the branch that the
            // display fields CodigoFilial, NomeFantasiaApelido and RazaoSocialNomeCompleto are
            // read from.
            get { return this._IdFilialPfj; }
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
        // Backing field for IdFilialPfj.
        private int _IdFilialPfj;

        /// <summary>
        /// Gets or sets the IdGpecon.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Gpecon", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Id Gpecon)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{""CnpjCpfFilial"" : ""CNPJ/CPF"", ""CodigoFilial"" : ""Código da Filial"", ""IdFilialPfj"" : ""Id"", ""RazaoSocialNomeCompleto"" : ""Razão Social"", ""NomeFilial"" : ""Nome Filial"", ""IdGpecon"" : ""Id Gpecon""}];LookUpColumns[{""CnpjCpfFilial"" : true, ""CodigoFilial"" : true, ""IdFilialPfj"" : false, ""RazaoSocialNomeCompleto"" : true, ""NomeFilial"" : true, ""IdGpecon"" : false}];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdGpecon#false##12:0##Id Gpecon#5#false##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.CadastroBase.BV.Serie#IQueryable#CnpjCpfFilial,RazaoSocialNomeCompleto[CnpjCpfFilial,CodigoFilial,IdFilialPfj,RazaoSocialNomeCompleto,NomeFilial,IdGpecon]#CodigoFilial[CnpjCpfFilial=CnpjCpfFilial,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto,IdGpecon=IdGpecon];IdFilialPfj[CnpjCpfFilial=CnpjCpfFilial,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto,IdGpecon=IdGpecon];NomeFantasiaApelido[CnpjCpfFilial=CnpjCpfFilial,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto,IdGpecon=IdGpecon]#true#false", EdmKey = @"MVD_DOCUMENTO_SERIE_FILIAL.TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        
        public int IdGpecon
        {
            // Has no column map. OnSearchingReplacement sets it to the row's EX_ID_BELTARO when
            // that is not null, and otherwise to its ID_BELTARO. For example, EX_ID_BELTARO null
            // and ID_BELTARO 7 give 7, while EX_ID_BELTARO 4 gives 4 whatever ID_BELTARO holds.
            get { return this._IdGpecon; }
            set
            {
                if (this._IdGpecon != value)
                {
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        // Backing field for IdGpecon.
        private int _IdGpecon;

        /// <summary>
        /// Gets or sets the IdMvdDocumentoSerieFilial.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Serie Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.ID_MVD_DOCUMENTO_SERIE_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"MVD_DOCUMENTO_SERIE_FILIAL.ID_MVD_DOCUMENTO_SERIE_FILIAL")]

        public int IdMvdDocumentoSerieFilial
        {
            // The only property mapped with IsKey true. OnSavingChanges reloads the stored row by
            // it, and TemporaryIdMvdDocumentoSerieFilial copies it the first time it is read while
            // still empty.
            get { return this._IdMvdDocumentoSerieFilial; }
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
        // Backing field for IdMvdDocumentoSerieFilial.
        private int _IdMvdDocumentoSerieFilial;

        /// <summary>
        /// Gets or sets the Inativo.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"MVD_DOCUMENTO_SERIE_FILIAL.INATIVO")]

        public bool Inativo
        {
            // Mapped to INATIVO. OnSavingChanges does not guard it, so it can still change after
            // the series has been used on invoices.
            get { return this._Inativo; }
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
        // Backing field for Inativo.
        private bool _Inativo;

        /// <summary>
        /// Gets or sets the NomeFantasiaApelido.
        /// </summary>
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroStringLength(60)]
        [Editable(true)]
        [Display(Name = "Filial", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoFilial];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{""CnpjCpfFilial"" : ""CNPJ/CPF"", ""CodigoFilial"" : ""Código da Filial"", ""IdFilialPfj"" : ""Id"", ""RazaoSocialNomeCompleto"" : ""Razão Social"", ""NomeFilial"" : ""Nome Filial"", ""IdGpecon"" : ""Id Gpecon""}];LookUpColumns[{""CnpjCpfFilial"" : true, ""CodigoFilial"" : true, ""IdFilialPfj"" : false, ""RazaoSocialNomeCompleto"" : true, ""NomeFilial"" : true, ""IdGpecon"" : false}];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NomeFilial#false##60:0##Nome Filial#4#true##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.CadastroBase.BV.Serie#IQueryable#CnpjCpfFilial,RazaoSocialNomeCompleto[CnpjCpfFilial,CodigoFilial,IdFilialPfj,RazaoSocialNomeCompleto,NomeFilial,IdGpecon]#CodigoFilial[CnpjCpfFilial=CnpjCpfFilial,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto,IdGpecon=IdGpecon];IdFilialPfj[CnpjCpfFilial=CnpjCpfFilial,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto,IdGpecon=IdGpecon];NomeFantasiaApelido[CnpjCpfFilial=CnpjCpfFilial,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto,IdGpecon=IdGpecon]#true#false", EdmKey = @"MVD_DOCUMENTO_SERIE_FILIAL.TBC_FILIAL.NOME_FILIAL")]
        public string NomeFantasiaApelido
        {
            // Despite its name, it is filled from the branch's TBC_FILIAL.NOME_FILIAL during
            // search. It is not mapped to a column.
            get { return this._NomeFantasiaApelido; }
            set
            {
                if (this._NomeFantasiaApelido != value)
                {
                    this.ValidateProperty("NomeFantasiaApelido", value);
                    this.RaiseDataMemberChanging("NomeFantasiaApelido");
                    this._NomeFantasiaApelido = value;
                    this.RaiseDataMemberChanged("NomeFantasiaApelido");
                }
            }
        }
        // Backing field for NomeFantasiaApelido.
        private string _NomeFantasiaApelido;

        /// <summary>
        /// Gets or sets the NumeroAtual.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Número Atual", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.NUMERO_ATUAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"MVD_DOCUMENTO_SERIE_FILIAL.NUMERO_ATUAL")]

        public long NumeroAtual
        {
            // Mapped to NUMERO_ATUAL as a long. It stays editable on update even once invoices
            // reference the series, because only the store and terminal are checked.
            get { return this._NumeroAtual; }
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
        // Backing field for NumeroAtual.
        private long _NumeroAtual;

        /// <summary>
        /// Gets or sets the RazaoSocialNomeCompleto.
        /// </summary>
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroStringLength(120)]
        [Editable(true)]
        [Display(Name = "Razão Social", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdFilialPfj];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Razão Social)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{""CnpjCpfFilial"" : ""CNPJ/CPF"", ""CodigoFilial"" : ""Código da Filial"", ""IdFilialPfj"" : ""Id"", ""RazaoSocialNomeCompleto"" : ""Razão Social"", ""NomeFilial"" : ""Nome Filial"", ""IdGpecon"" : ""Id Gpecon""}];LookUpColumns[{""CnpjCpfFilial"" : true, ""CodigoFilial"" : true, ""IdFilialPfj"" : false, ""RazaoSocialNomeCompleto"" : true, ""NomeFilial"" : true, ""IdGpecon"" : false}];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#RazaoSocialNomeCompleto#false##120:0##Razão Social#3#true##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.CadastroBase.BV.Serie#IQueryable#CnpjCpfFilial,RazaoSocialNomeCompleto[CnpjCpfFilial,CodigoFilial,IdFilialPfj,RazaoSocialNomeCompleto,NomeFilial,IdGpecon]#CodigoFilial[CnpjCpfFilial=CnpjCpfFilial,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto,IdGpecon=IdGpecon];IdFilialPfj[CnpjCpfFilial=CnpjCpfFilial,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto,IdGpecon=IdGpecon];NomeFantasiaApelido[CnpjCpfFilial=CnpjCpfFilial,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto,IdGpecon=IdGpecon]#true#false", EdmKey = @"MVD_DOCUMENTO_SERIE_FILIAL.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
        public string RazaoSocialNomeCompleto
        {
            // Filled from the branch's TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO during search. Like the
            // other branch fields, it has no column map.
            get { return this._RazaoSocialNomeCompleto; }
            set
            {
                if (this._RazaoSocialNomeCompleto != value)
                {
                    this.ValidateProperty("RazaoSocialNomeCompleto", value);
                    this.RaiseDataMemberChanging("RazaoSocialNomeCompleto");
                    this._RazaoSocialNomeCompleto = value;
                    this.RaiseDataMemberChanged("RazaoSocialNomeCompleto");
                }
            }
        }
        // Backing field for RazaoSocialNomeCompleto.
        private string _RazaoSocialNomeCompleto;

        /// <summary>
        /// Gets or sets the TemporaryIdMvdDocumentoSerieFilial.
        /// </summary>
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Serie Filial (Tmp)", Description = "Temporary Key", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryIdMvdDocumentoSerieFilial
        {
            // Reading this property can write it. While the backing field is judged empty by the
            // IsNullOrEmpty extension, the getter first copies the real key into it, so the first
            // read returns IdMvdDocumentoSerieFilial.
            get
            {
                // The seed is taken from the key's value at the moment of that first read, so a
                // key assigned after the first read is not picked up automatically.
                if (this._TemporaryIdMvdDocumentoSerieFilial.IsNullOrEmpty()) this._TemporaryIdMvdDocumentoSerieFilial = this._IdMvdDocumentoSerieFilial;
                return this._TemporaryIdMvdDocumentoSerieFilial;

            }
            // Unlike the other properties, this setter neither validates nor raises change events.
            // It only stores a differing value.
            set
            {
                if (this._TemporaryIdMvdDocumentoSerieFilial != value) this._TemporaryIdMvdDocumentoSerieFilial = value;
            }
        }
        // Backing field for TemporaryIdMvdDocumentoSerieFilial. It starts as the int default until
        // seeded or set.
        private int _TemporaryIdMvdDocumentoSerieFilial;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Gets or sets the MvdDocumentoSerie.
        /// </summary>
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        [Include]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        [Association("FK_MvdDocumentoSerie_MvdDocumentoSerieFilial", "IdDocSerie", "IdDocSerie", IsForeignKey = true)]
        public MvdDocumentoSerie MvdDocumentoSerie
        {
            // Stays null until LoadParent or another caller assigns it. The association pairs its
            // IdDocSerie with this row's IdDocSerie as a foreign key.
            get { return this._MvdDocumentoSerie; }
            set
            {
                // The check uses reference identity, so assigning a different instance with
                // identical data still counts as a change. The setter only raises the
                // property-changed event, with no validation and no data-member events.
                if (!ReferenceEquals(this._MvdDocumentoSerie, value))
                {
                    this._MvdDocumentoSerie = value;
                    this.RaisePropertyChanged("MvdDocumentoSerie");
                }
            }
        }
        // Backing field for MvdDocumentoSerie.
        private MvdDocumentoSerie _MvdDocumentoSerie;

        #endregion

        #region CreateMetaDataMaps
        // Extends the base metadata with this entity's column maps. The map entries link property
        // names (Source) to table columns (Target) and mark the key and the foreign keys.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var entities = base.CreateMetaDataMaps();

            // Reuses the base entry for the same qualified entity set when it exists, so the maps
            // added below go into that entry. FirstOrDefault yields null when the base produced
            // none.
            EdmEntityMetaData metaData = entities.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.MVD_DOCUMENTO_SERIE_FILIAL").FirstOrDefault();

            if (metaData == null)
            {
                // The new entry binds to the MVD_DOCUMENTO_SERIE_FILIAL entity type with
                // CheckExistence false. It is appended so that the returned list contains it.
                metaData = new EdmEntityMetaData { QualifiedEntitySetName = "BeltaroAdministrativo.MVD_DOCUMENTO_SERIE_FILIAL", EdmEntityType = typeof(Beltaro.Administrativo.BM.MVD_DOCUMENTO_SERIE_FILIAL), CheckExistence = false };
                entities.Add(metaData);
            }

            // Only eight properties are mapped, all marked updatable: Inativo, ExIdBeltaro,
            // ExIdLoja, NumeroAtual, ExIdTerminal, IdFilialPfj, the key and IdDocSerie. The
            // branch, store and terminal display fields are left out.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"MVD_DOCUMENTO_SERIE_FILIAL.INATIVO", Source = "Inativo", Target = @"INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.MVD_DOCUMENTO_SERIE_FILIAL", RelationPropertyName = @"MVD_DOCUMENTO_SERIE_FILIAL" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_BELTARO", Source = "ExIdBeltaro", Target = @"EX_ID_BELTARO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.MVD_DOCUMENTO_SERIE_FILIAL", RelationPropertyName = @"MVD_DOCUMENTO_SERIE_FILIAL" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_LOJA", Source = "ExIdLoja", Target = @"EX_ID_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.MVD_DOCUMENTO_SERIE_FILIAL", RelationPropertyName = @"MVD_DOCUMENTO_SERIE_FILIAL" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"MVD_DOCUMENTO_SERIE_FILIAL.NUMERO_ATUAL", Source = "NumeroAtual", Target = @"NUMERO_ATUAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.MVD_DOCUMENTO_SERIE_FILIAL", RelationPropertyName = @"MVD_DOCUMENTO_SERIE_FILIAL" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_TERMINAL", Source = "ExIdTerminal", Target = @"EX_ID_TERMINAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.MVD_DOCUMENTO_SERIE_FILIAL", RelationPropertyName = @"MVD_DOCUMENTO_SERIE_FILIAL" });
            // The two foreign-key maps name the related entity set and its relation property,
            // TBC_FILIAL here and MVD_DOCUMENTO_SERIE for IdDocSerie below, instead of this
            // table's own.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"MVD_DOCUMENTO_SERIE_FILIAL.TBC_FILIAL.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target = @"ID_FILIAL_PFJ", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = @"BeltaroAdministrativo.TBC_FILIAL", RelationPropertyName = @"TBC_FILIAL" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"MVD_DOCUMENTO_SERIE_FILIAL.ID_MVD_DOCUMENTO_SERIE_FILIAL", Source = "IdMvdDocumentoSerieFilial", Target = @"ID_MVD_DOCUMENTO_SERIE_FILIAL", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.MVD_DOCUMENTO_SERIE_FILIAL", RelationPropertyName = @"MVD_DOCUMENTO_SERIE_FILIAL" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"MVD_DOCUMENTO_SERIE_FILIAL.MVD_DOCUMENTO_SERIE.ID_DOC_SERIE", Source = "IdDocSerie", Target = @"ID_DOC_SERIE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = @"BeltaroAdministrativo.MVD_DOCUMENTO_SERIE", RelationPropertyName = @"MVD_DOCUMENTO_SERIE" });

            // Returns the list obtained from the base, now holding this entity's entry with its
            // maps added.
            return entities;
        }
        #endregion

        #region On Looking Up

        // Builds the store pick list as a deferred query over active LJV_LOJA rows. The caller's
        // filters are applied as a dynamic where clause, except for CnpjFilial, which LJV_LOJA
        // cannot take directly, so it is lifted out and applied to the projected branch CNPJ
        // instead.
        public static void OnLookingUpLookUpLojaFilial(ref System.Linq.IQueryable<LookUpLojaFilial> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // The CNPJ is read before its expressions are excluded below. A missing or empty value
            // becomes "" so that the CNPJ filter at the end is skipped.
            string cnpjFilial = entitySearch.GetExpressionValue("CnpjFilial", 1).IsNullOrEmpty() ? "" : entitySearch.GetExpressionValue("CnpjFilial", 1).ToString();

            // Marks the CnpjFilial comparison as excluded, together with its operator, its value
            // and the connective after it if one exists. For example, [CnpjFilial, ==, "x", and,
            // CodLoja, ==, 5] leaves only CodLoja == 5 active.
            for (int c = 0; c < entitySearch.Expressions.Count - 1; c++)
            {
                if (entitySearch.Expressions[c].Value.ToString() == "CnpjFilial")
                {
                    entitySearch.Expressions[c].Excluded = true;     //CnpjFilial
                    entitySearch.Expressions[c + 1].Excluded = true; //=
                    entitySearch.Expressions[c + 2].Excluded = true;
                    if (entitySearch.Expressions.Count > (c + 3))
                        entitySearch.Expressions[c + 3].Excluded = true; //and
                }
            }

            // Trims a connective left dangling at either end. The Where is deferred, so Last is
            // evaluated after First may already have been excluded and sees the reduced sequence.
            // For example, [CodLoja, ==, 5, and, CnpjFilial, ==, "x"] leaves "and" last, and it is
            // dropped when it is named Condition.
            var test = entitySearch.Expressions.Where(r => !r.Excluded);
            if (test.Count() > 0)
            {
                if (test.First().Name == "Condition")
                    test.First().Excluded = true;
                if (test.Last().Name == "Condition")
                    test.Last().Excluded = true;
            }

            // Stores and terminals live in the operational model, so the query runs on a new
            // BeltaroOperacional context rather than on the administrative one.
            var BeltaroOperacionalContext = new Beltaro.Operacional.BM.BeltaroOperacional();
            var where = String.Empty;
            var parameters = new List<ObjectParameter>();
            // The guard counts every expression, including excluded ones. A search that held only
            // the CNPJ still goes through the builder and may yield an empty where.
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entityList = new List<EntitySearch>() { entitySearch };
                // Replaces the lookup's field names with their filter data keys, so the dynamic
                // where refers to LJV_LOJA columns rather than to lookup properties.
                List<EntitySearch> entityList2 = EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(LookUpLojaFilial));

                // Every search is pointed at LJV_LOJA so the expression builder resolves the
                // replaced keys against that entity.
                entityList2.ForEach(r => r.EdmEntityName = "LJV_LOJA");

                // The builder writes the clause text into where and adds its values to parameters.
                // Both are used together in the Where call below.
                DbContextExtensions.GetEntityQueryExpression(entityList2, ref where, parameters);
            }

            // An empty clause becomes "true", so the dynamic Where keeps every row and only the
            // inactive filter restricts the result.
            if (string.IsNullOrEmpty(where)) where = "true";
            // Inactive stores are always removed. Each store is projected with its branch CNPJ in
            // CnpjFilial, so the later CNPJ filter can compare against it.
            IQueryable<LookUpLojaFilial> rtr = BeltaroOperacionalContext.LJV_LOJA.Where(where, parameters.ToArray()).Where(loja => loja.INATIVO == false).
                   Select(loja => new LookUpLojaFilial
                   {
                       CnpjFilial = loja.TBC_FILIAL.TBC_PFJ.CNPJ_CPF,
                       ExIdLoja = loja.ID_LOJA,
                       CodLoja = loja.COD_LOJA,
                       DescLoja = loja.DESC_LOJA,
                       ExIdBeltaro = loja.ID_BELTARO,
                       IdFilialPfj = loja.ID_FILIAL_PFJ,
                       IdGpecon = loja.ID_GPECON
                   });

            // Applied after projection because CnpjFilial exists on LookUpLojaFilial and is
            // reached through the store's branch. For example, cnpjFilial "123" keeps only stores
            // whose branch CNPJ_CPF is exactly "123".
            if(!ObjectExtension.IsNullOrEmpty(cnpjFilial))
                rtr = rtr.Where(f => f.CnpjFilial == cnpjFilial);

            // Overwrites the caller's query instead of adding to it. The result is still deferred
            // and runs against the operational context when it is enumerated.
            searchDefinition = rtr;
        }

        // Builds the terminal pick list from active LJV_TERMINAL rows in the same way as the store
        // lookup, but without any CNPJ handling. Every expression of the caller's search goes into
        // the dynamic where.
        public static void OnLookingUpLookUpTerminalFilial(ref System.Linq.IQueryable<LookUpTerminalFilial> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            var BeltaroOperacionalContext = new Beltaro.Operacional.BM.BeltaroOperacional();
            var where = String.Empty;
            var parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entityList = new List<EntitySearch>() { entitySearch };
                List<EntitySearch> entityList2 = EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(LookUpTerminalFilial));

                // Points every search at LJV_TERMINAL so the replaced filter keys resolve against
                // terminal columns.
                entityList2.ForEach(r => r.EdmEntityName = "LJV_TERMINAL");

                DbContextExtensions.GetEntityQueryExpression(entityList2, ref where, parameters);
            }

            // With no clause, "true" keeps every row before the inactive filter.
            if (string.IsNullOrEmpty(where)) where = "true";
            // Unlike the store lookup, this query executes right away with ToList. Any filtering
            // the caller adds later runs in memory rather than in the database.
            var result = BeltaroOperacionalContext.LJV_TERMINAL.Where(where, parameters.ToArray()).Where(terminal => terminal.INATIVO == false).
                 Select(terminal => new LookUpTerminalFilial
                 {
                     ExIdTerminal = terminal.ID_TERMINAL,
                     CodTerminal = terminal.COD_TERMINAL,
                     DescTerminal = terminal.DESC_TERMINAL,
                     IdLoja = terminal.ID_LOJA
                 }).ToList();

            // Distinct runs over the materialized projections. The list is then wrapped with
            // AsQueryable so it fits the caller's IQueryable parameter.
            result = result.Distinct().ToList();
            searchDefinition = result.AsQueryable();

        }

        #endregion

        // Replaces the standard search. It runs the caller's dynamic query against
        // MVD_DOCUMENTO_SERIE_FILIAL, then adds store and terminal details read from the
        // operational context and builds one MvdDocumentoSerieFilial per combined row.
        public static IQueryable<MvdDocumentoSerieFilial> OnSearchingReplacement(Beltaro.Administrativo.BM.BeltaroAdministrativo context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Materialized at once because the rows must be joined with data from a second
            // context, which a single database query cannot combine.
            var listSerieFilial = context.MVD_DOCUMENTO_SERIE_FILIAL.Where(dynQuery, parameters.ToArray()).ToList();

            // These id lists can contain nulls and repeats, one entry per row. They serve only as
            // membership sets for the queries below.
            var serieFilialLojasIds = listSerieFilial.Select(f => f.EX_ID_LOJA).ToList();
            var serieFilialTerminaisIds = listSerieFilial.Select(f => f.EX_ID_TERMINAL).ToList();

            var BeltaroOperacionalContext = new Beltaro.Operacional.BM.BeltaroOperacional();
            // Contains becomes a set-membership test in each query, so at most two extra round
            // trips fetch all the stores and terminals for the page, whatever the number of rows.
            var serieFilialLojas = BeltaroOperacionalContext.LJV_LOJA.Where(f => serieFilialLojasIds.Contains(f.ID_LOJA)).ToList();
            var serieFilialTerminais = BeltaroOperacionalContext.LJV_TERMINAL.Where(f => serieFilialTerminaisIds.Contains(f.ID_TERMINAL)).ToList();

            // Two in-memory left joins. GroupJoin followed by SelectMany over DefaultIfEmpty keeps
            // every series row, with a null store or terminal when none matches. If an id matched
            // several stores or terminals, the row would appear once per combination. For example,
            // a row with EX_ID_LOJA 10 and no matching terminal yields CodLoja from store 10 while
            // CodTerminal and DescTerminal stay null.
            var result = listSerieFilial.GroupJoin(serieFilialLojas, fil => fil.EX_ID_LOJA, lja => lja.ID_LOJA, (fil, ljaAux) => new { fil, ljaAux }).
                SelectMany(a => a.ljaAux.DefaultIfEmpty(), (a, lojaFim) => new { a, lojaFim }).
                GroupJoin(serieFilialTerminais, a => a.a.fil.EX_ID_TERMINAL, term => term.ID_TERMINAL, (a, termAux) => new { a, termAux }).
                SelectMany(a => a.termAux.DefaultIfEmpty(), (a, termFim) => new MvdDocumentoSerieFilial
                {
                    CnpjCpfFilial = a.a.a.fil.TBC_FILIAL.TBC_PFJ.CNPJ_CPF,
                    CodigoFilial = a.a.a.fil.TBC_FILIAL.CODIGO_FILIAL,
                    ExIdBeltaro = a.a.lojaFim != null ? a.a.lojaFim.ID_BELTARO : a.a.a.fil.EX_ID_BELTARO,
                    ExIdLoja = a.a.lojaFim != null ? a.a.lojaFim.ID_LOJA : a.a.a.fil.EX_ID_LOJA,
                    ExIdTerminal = termFim != null ? termFim.ID_TERMINAL : a.a.a.fil.EX_ID_TERMINAL,
                    IdDocSerie = a.a.a.fil.ID_DOC_SERIE,
                    IdFilialPfj = a.a.a.fil.ID_FILIAL_PFJ,
                    IdGpecon = a.a.a.fil.EX_ID_BELTARO ?? a.a.a.fil.ID_BELTARO,
                    IdMvdDocumentoSerieFilial = a.a.a.fil.ID_MVD_DOCUMENTO_SERIE_FILIAL,
                    Inativo = a.a.a.fil.INATIVO,
                    NomeFantasiaApelido = a.a.a.fil.TBC_FILIAL.NOME_FILIAL,
                    NumeroAtual = a.a.a.fil.NUMERO_ATUAL,
                    RazaoSocialNomeCompleto = a.a.a.fil.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO,
                    CodLoja = a.a.lojaFim != null ? a.a.lojaFim.COD_LOJA : null,
                    DescLoja = a.a.lojaFim != null ? a.a.lojaFim.DESC_LOJA : null,
                    CodTerminal = termFim != null ? termFim.COD_TERMINAL : null,
                    DescTerminal = termFim != null ? termFim.DESC_TERMINAL : null
                }).ToList();

            // The result is an in-memory list wrapped with AsQueryable, so further operators from
            // the caller run in memory over already built entities.
            return result.AsQueryable();
        }

        // Runs before a change is saved and only checks updates. It throws DomainException when
        // the series is already used and the store or terminal differs from the stored row.
        public void OnSavingChanges(SerieDomainService context, ChangeOperation changeOperation)
        {
            // Inserts and deletes pass through without any check.
            if (changeOperation == ChangeOperation.Update)
            {
                // The initial value is overwritten right below in both branches.
                Boolean usada = true;
                // The check uses a fresh administrative context rather than the service's, so it
                // reads the values already stored, not the pending change.
                var BeltaroAdministrativoContext = new Beltaro.Administrativo.BM.BeltaroAdministrativo();

                // usada becomes false exactly when at least one entry or exit invoice has this
                // ID_DOC_SERIE. Because the test uses the series, usage in any branch locks every
                // branch row of that series.
                if (BeltaroAdministrativoContext.LNF_NOTA_FISCAL_ENTRADA.Where(w => w.ID_DOC_SERIE == this.IdDocSerie).Count() > 0 ||
                BeltaroAdministrativoContext.LNF_NOTA_FISCAL_SAIDA.Where(w => w.ID_DOC_SERIE == this.IdDocSerie).Count() > 0)
                    usada = false;
                else
                    usada = true;

                // Only when invoices exist is the stored row loaded and compared.
                if (usada == false)
                {
                    // Reloads the stored row by its key so the incoming values can be compared
                    // with those already saved.
                    MVD_DOCUMENTO_SERIE_FILIAL linha = BeltaroAdministrativoContext.MVD_DOCUMENTO_SERIE_FILIAL.Where(x => x.ID_MVD_DOCUMENTO_SERIE_FILIAL == this.IdMvdDocumentoSerieFilial).FirstOrDefault();
                    // Comparison is nullable-aware. For example, stored EX_ID_LOJA 10 with
                    // incoming 12 throws, and so does stored null with incoming 10, while null
                    // against null passes. The store is checked first, so when both fields
                    // changed, the store message is the one raised.
                    if (this.ExIdLoja != linha.EX_ID_LOJA)
                        throw new DomainException("Você não pode alterar a Loja desta Série. Ela já foi utilizada na Geração de Notas Fiscais");
                    // Same rule for the terminal. Its message says the terminal cannot be changed
                    // because the series was already used to generate invoices.
                    if (this.ExIdTerminal != linha.EX_ID_TERMINAL)
                        throw new DomainException("Você não pode alterar o Terminal desta Série. Ela já foi utilizada na Geração de Notas Fiscais");
                }
            }
        }
    }
}
