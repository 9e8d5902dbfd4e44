/*
 * Holds one attribute row of an article: the attribute code and descriptions, three foreign keys,
 * a system flag and a free-text value. Each data property checks, validates and raises change
 * notifications only when its value actually changes. LoadParent fills the PrdArtigo navigation
 * property by querying the domain service for the article whose IdArtigo matches this row's
 * IdArtigo. CreateMetaDataMaps extends the base entity metadata with column maps for six
 * properties. SaveMedia syncs the row's attached media ids after an insert, update or delete.
 */
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Resources;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.Linq.Expressions;
    using System.Xml;
    using System.Data;
	using Beltaro.Operacional.BM;
    /// <summary>
    /// Classe genérica para a manipulação de dados da entidade <see cref="PrdArtigoAtributo"/>.
    /// </summary>
    [Serializable]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Atributos];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdArtigoAtributo];ReadOnly[false];Entities[PRD_ARTIGO_ATRIBUTO:IdArtigoAtributo|TCS_ATRIBUTO:IdAtributo|TCS_ATRIBUTO_DEFINICAO:IdAtributoDefinicao];SubQueryInfo[Select 1 From #ParentAlias#.PRD_ARTIGO_ATRIBUTO_LISTA as #Alias#];EdmEntityName[PRD_ARTIGO_ATRIBUTO];EntityRelations[PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#PRD_GRADE(PRD_GRADE)#TCS_ATRIBUTO(TCS_ATRIBUTO)];EdmParentEntityName[PRD_ARTIGO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "PrdArtigoAtributo")]
	[BeltaroPublicationView(EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", IsUpdatable = false, PrimaryKeys = "PRD_ARTIGO_ATRIBUTO.ID_ARTIGO_ATRIBUTO")]
    public class PrdArtigoAtributo : Entity 
	{
        #region Private Variables
		
		// Backing fields for the data properties. Writing these fields directly skips the
		// validation and change events that the property setters run.
		private string _CodAtributo;
		private string _DescAtributo;
		private string _DescAtributoDefinicao;
		private System.Int32 _IdArtigo;
		private System.Int32 _IdArtigoAtributo;
		// The attribute id is nullable, matching IsNull[true] in its metadata. IdArtigo and
		// IdAtributoDefinicao are plain Int32 and stay 0 until set.
		private Nullable<System.Int32> _IdAtributo;
		private System.Int32 _IdAtributoDefinicao;
		private System.Boolean _IndicaAtributoSistema;
		private string _ValorInformado;
		// Starts at 0. The TemporaryIdArtigoAtributo getter replaces it with the real key when the
		// extension check reports it empty. The setter writes it with no events or validation.
		private int _TemporaryIdArtigoAtributo = 0;
		// Cached parent article, set by LoadParent or by assignment through PrdArtigo. Changing
		// IdArtigo later does not clear or reload it.
		private PrdArtigo _PrdArtigo;
		
		#endregion
		// Resolves the parent article by building a one-item search on PrdArtigo with IdArtigo ==
		// this.IdArtigo, serializing it and passing it to the domain service query. Call it after
		// IdArtigo is set, because the search uses whatever value IdArtigo holds at that moment,
		// including 0.
		public void LoadParent(ArtigoDomainService context)
        {
            List<EntitySearch> entitySearch = new List<EntitySearch>();

            // Each search item is a triple of Name, Operator and Value expressions, added in that
            // order. The value is the current IdArtigo, boxed as an Int32.
            EntitySearch entitySearchItem = new EntitySearch("PrdArtigo");
            entitySearchItem.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Name, "IdArtigo"));
            entitySearchItem.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearchItem.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdArtigo));
            entitySearch.Add(entitySearchItem);

            // The service takes the search as a serialized string rather than the object list, so
            // the list is converted through SerializationManager before the call.
            var serchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            // FirstOrDefault leaves PrdArtigo null when no article matches. The assignment goes
            // through the property setter, which raises a change notification only when the
            // reference differs from the cached one.
            this.PrdArtigo = context.GetPrdArtigoByEntitySearchNoAssociations(serchString, string.Empty).Select(r => r).FirstOrDefault();
        }
		
        #region Metadata

		// Returns a new list holding only this instance, so a caller that flattens an entity graph
		// gets the row itself and no children. The method is virtual so a subclass can append its
		// own detail entities.
		public virtual List<Object> GetFlatEntities()
        {
            List<Object> entities = new List<Object>
            {
                this
            };
            return entities;
        }

        // Does nothing here, since this entity keeps no detail collections. Being virtual, a
        // subclass may override it to reset its own details.
        public virtual void ResetDetails()
        {
		}

        [DataMember(Name = "CodAtributo", EmitDefaultValue = true)]
        [XmlAttribute()]
		[Editable(true),
		Display(Name = @"Código do Atributo", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @""), 
 	  	BeltaroStringLength( 10 ), 
		FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoPrdArtigoAtributo];LookUpTitle[Seleção de (Código do Atributo)];LookUpQuery[executeLookUpTcsAtributoPrdArtigoAtributo];LookUpFinalize[finalizeLookUpTcsAtributoPrdArtigoAtributo];LookUpDisplayColumns[{\"CodAtributo\" : \"Código do Atributo\", \"DescAtributo\" : \"Atributo\", \"IdAtributo\" : \"Id. do Atributo\"}];LookUpColumns[{\"CodAtributo\" : true, \"DescAtributo\" : true, \"IdAtributo\" : false}];FilterDataKey[PRD_ARTIGO_ATRIBUTO.TCS_ATRIBUTO.COD_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = @"PRD_ARTIGO_ATRIBUTO.TCS_ATRIBUTO.COD_ATRIBUTO", IsSuggestion = false, LookUpInfo = @"System.String#CodAtributo#false##100##Código do Atributo#0#true##::LookUpTcsAtributoPrdArtigoAtributo##false#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#IdAtributoDefinicao[IdAtributoDefinicao]##true#false")]
        public String CodAtributo
    	{
	      	get { return _CodAtributo; }
	      	set
            {
	      		// The inequality check skips validation and events when an equal value is assigned
	      		// again. String comparison is by value, so an equal but distinct string instance
	      		// is skipped as well.
	      		if (_CodAtributo != value)
                {
	      			// Validation runs before any event or assignment. If ValidateProperty throws,
	      			// the field keeps its old value and no changing event has been raised.
	      			ValidateProperty("CodAtributo", value);
	      			// Changing is raised before the store and Changed after it. Listeners to the
	      			// first still read the old value, and listeners to the second read the new
	      			// one.
	      			RaiseDataMemberChanging("CodAtributo");
				    _CodAtributo = value;
				    RaiseDataMemberChanged("CodAtributo");
	      		}
	      	}
	    }

        [DataMember(Name = "DescAtributo", EmitDefaultValue = true)]
        [XmlAttribute()]
		[Editable(true),
		Display(Name = @"Atributo", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @""), 
 	  	BeltaroStringLength( 60 ), 
		FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoPrdArtigoAtributo];LookUpTitle[Seleção de (Atributo)];LookUpQuery[executeLookUpTcsAtributoPrdArtigoAtributo];LookUpFinalize[finalizeLookUpTcsAtributoPrdArtigoAtributo];LookUpDisplayColumns[{\"CodAtributo\" : \"Código do Atributo\", \"DescAtributo\" : \"Atributo\", \"IdAtributo\" : \"Id. do Atributo\"}];LookUpColumns[{\"CodAtributo\" : true, \"DescAtributo\" : true, \"IdAtributo\" : false}];FilterDataKey[PRD_ARTIGO_ATRIBUTO.TCS_ATRIBUTO.DESC_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = @"PRD_ARTIGO_ATRIBUTO.TCS_ATRIBUTO.DESC_ATRIBUTO", IsSuggestion = false, LookUpInfo = @"System.String#DescAtributo#false##600##Atributo#1#true##::LookUpTcsAtributoPrdArtigoAtributo##false#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#IdAtributoDefinicao[IdAtributoDefinicao]##true#false")]
        public String DescAtributo
    	{
	      	get { return _DescAtributo; }
	      	set
            {
	      		// Follows the same compare, validate and notify order as CodAtributo. The metadata
	      		// caps this value at 60 characters through BeltaroStringLength; the setter itself
	      		// does not truncate.
	      		if (_DescAtributo != value)
                {
	      			ValidateProperty("DescAtributo", value);
	      			RaiseDataMemberChanging("DescAtributo");
				    _DescAtributo = value;
				    RaiseDataMemberChanged("DescAtributo");
	      		}
	      	}
	    }

        [DataMember(IsRequired = true, Name = "DescAtributoDefinicao", EmitDefaultValue = true)]
        [XmlAttribute()]
		[Editable(true),
		Display(Name = @"Atributo de Definição", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @""), 
 	  	BeltaroStringLength( 60 ), 
		FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoDefinicao];LookUpTitle[Seleção de (Atributo de Definição)];LookUpQuery[executeLookUpTcsAtributoDefinicao];LookUpFinalize[finalizeLookUpTcsAtributoDefinicao];LookUpDisplayColumns[{\"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"DescResumidaAtributo\" : \"Atributo Resumido\"}];LookUpColumns[{\"DescAtributoDefinicao\" : true, \"IdAtributoDefinicao\" : true, \"DescResumidaAtributo\" : true}];FilterDataKey[PRD_ARTIGO_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = @"PRD_ARTIGO_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO", IsSuggestion = false, LookUpInfo = @"System.String#DescAtributoDefinicao#false##600##Definição do Atributo#0#true##::LookUpTcsAtributoDefinicao##false#false#TCS_ATRIBUTO_DEFINICAO#TCS_ATRIBUTO_DEFINICAO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoTipo[DescAtributoTipo]##true#false")]
        public String DescAtributoDefinicao
    	{
	      	get { return _DescAtributoDefinicao; }
	      	set
            {
	      		// Marked IsRequired in the data contract and IsNull[false] in metadata, but the
	      		// setter does no null check of its own. Any rejection of a missing value happens
	      		// inside ValidateProperty.
	      		if (_DescAtributoDefinicao != value)
                {
	      			ValidateProperty("DescAtributoDefinicao", value);
	      			RaiseDataMemberChanging("DescAtributoDefinicao");
				    _DescAtributoDefinicao = value;
				    RaiseDataMemberChanged("DescAtributoDefinicao");
	      		}
	      	}
	    }

        [DataMember(IsRequired = true, Name = "IdArtigo", EmitDefaultValue = true)]
        [XmlAttribute()]
		[Editable(true),
		Display(Name = @"Media (PRD_ARTIGO)", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @""), 
		FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[MultimediaControl];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = @"PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.ID_ARTIGO", IsSuggestion = false, LookUpInfo = @"")]
        public System.Int32 IdArtigo
    	{
	      	get { return _IdArtigo; }
	      	set
            {
	      		// Assigning a new article id raises both events but leaves the cached PrdArtigo
	      		// untouched. Call LoadParent again afterwards so the navigation property matches
	      		// the new id.
	      		if (_IdArtigo != value)
                {
	      			ValidateProperty("IdArtigo", value);
	      			RaiseDataMemberChanging("IdArtigo");
				    _IdArtigo = value;
				    RaiseDataMemberChanged("IdArtigo");
	      		}
	      	}
	    }

        [DataMember(IsRequired = true, Name = "IdArtigoAtributo", EmitDefaultValue = true)]
        [XmlAttribute()]
		[Editable(true),
		Key,
		Display(Name = @"Id. do Artigo de Atributo", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @""), 
		FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_ATRIBUTO.ID_ARTIGO_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = @"PRD_ARTIGO_ATRIBUTO.ID_ARTIGO_ATRIBUTO", IsSuggestion = false, LookUpInfo = @"")]
        public System.Int32 IdArtigoAtributo
    	{
	      	get { return _IdArtigoAtributo; }
	      	set
            {
	      		// This is the Key property, flagged as an automatic sequence in metadata. Changing
	      		// it does not update a TemporaryIdArtigoAtributo already cached, because the
	      		// temporary value copies the key only while it is reported empty.
	      		if (_IdArtigoAtributo != value)
                {
	      			ValidateProperty("IdArtigoAtributo", value);
	      			RaiseDataMemberChanging("IdArtigoAtributo");
				    _IdArtigoAtributo = value;
				    RaiseDataMemberChanged("IdArtigoAtributo");
	      		}
	      	}
	    }

        [DataMember(Name = "IdAtributo", EmitDefaultValue = true)]
        [XmlAttribute()]
		[Editable(true),
		Display(Name = @"Id. do Atributo", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @""), 
		FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoPrdArtigoAtributo];LookUpTitle[Seleção de (Id. do Atributo)];LookUpQuery[executeLookUpTcsAtributoPrdArtigoAtributo];LookUpFinalize[finalizeLookUpTcsAtributoPrdArtigoAtributo];LookUpDisplayColumns[{\"CodAtributo\" : \"Código do Atributo\", \"DescAtributo\" : \"Atributo\", \"IdAtributo\" : \"Id. do Atributo\"}];LookUpColumns[{\"CodAtributo\" : true, \"DescAtributo\" : true, \"IdAtributo\" : false}];FilterDataKey[PRD_ARTIGO_ATRIBUTO.TCS_ATRIBUTO.ID_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = @"PRD_ARTIGO_ATRIBUTO.TCS_ATRIBUTO.ID_ATRIBUTO", IsSuggestion = false, LookUpInfo = @"Int32#IdAtributo#true##12:0##Id. do Atributo#2#false##::LookUpTcsAtributoPrdArtigoAtributo##false#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#IdAtributoDefinicao[IdAtributoDefinicao]##true#false")]
        public Nullable<System.Int32> IdAtributo
    	{
	      	get { return _IdAtributo; }
	      	set
            {
	      		// The comparison is on Nullable<int>: null against 5 differs and fires the events,
	      		// while null against null is equal, so clearing an already null id raises nothing.
	      		if (_IdAtributo != value)
                {
	      			ValidateProperty("IdAtributo", value);
	      			RaiseDataMemberChanging("IdAtributo");
				    _IdAtributo = value;
				    RaiseDataMemberChanged("IdAtributo");
	      		}
	      	}
	    }

        [DataMember(IsRequired = true, Name = "IdAtributoDefinicao", EmitDefaultValue = true)]
        [XmlAttribute()]
		[Editable(true),
		Display(Name = @"Id. do Atributo de Definicao", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @""), 
		FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoDefinicao];LookUpTitle[Seleção de (Id. do Atributo de Definicao)];LookUpQuery[executeLookUpTcsAtributoDefinicao];LookUpFinalize[finalizeLookUpTcsAtributoDefinicao];LookUpDisplayColumns[{\"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"DescResumidaAtributo\" : \"Atributo Resumido\"}];LookUpColumns[{\"DescAtributoDefinicao\" : true, \"IdAtributoDefinicao\" : true, \"DescResumidaAtributo\" : true}];FilterDataKey[PRD_ARTIGO_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = @"PRD_ARTIGO_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO", IsSuggestion = false, LookUpInfo = @"Int32#IdAtributoDefinicao#true##12:0##Código da Definição do Atributo#1#true##::LookUpTcsAtributoDefinicao##false#false#TCS_ATRIBUTO_DEFINICAO#TCS_ATRIBUTO_DEFINICAO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoTipo[DescAtributoTipo]##true#false")]
        public System.Int32 IdAtributoDefinicao
    	{
	      	get { return _IdAtributoDefinicao; }
	      	set
            {
	      		// Required Int32 key of the attribute definition, published as a foreign key to
	      		// TCS_ATRIBUTO_DEFINICAO. It stays at 0 until the lookup or the caller sets it.
	      		if (_IdAtributoDefinicao != value)
                {
	      			ValidateProperty("IdAtributoDefinicao", value);
	      			RaiseDataMemberChanging("IdAtributoDefinicao");
				    _IdAtributoDefinicao = value;
				    RaiseDataMemberChanged("IdAtributoDefinicao");
	      		}
	      	}
	    }

        [DataMember(IsRequired = true, Name = "IndicaAtributoSistema", EmitDefaultValue = true)]
        [XmlAttribute()]
		[Editable(true),
		Display(Name = @"Indica Atributo de Sistema", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @""), 
		FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_ATRIBUTO.INDICA_ATRIBUTO_SISTEMA];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = @"PRD_ARTIGO_ATRIBUTO.INDICA_ATRIBUTO_SISTEMA", IsSuggestion = false, LookUpInfo = @"")]
        public System.Boolean IndicaAtributoSistema
    	{
	      	get { return _IndicaAtributoSistema; }
	      	set
            {
	      		// A boolean shown as a checkbox. Toggling it from false to true passes the
	      		// inequality test and raises Changing and Changed exactly once.
	      		if (_IndicaAtributoSistema != value)
                {
	      			ValidateProperty("IndicaAtributoSistema", value);
	      			RaiseDataMemberChanging("IndicaAtributoSistema");
				    _IndicaAtributoSistema = value;
				    RaiseDataMemberChanged("IndicaAtributoSistema");
	      		}
	      	}
	    }

        [DataMember(Name = "ValorInformado", EmitDefaultValue = true)]
        [XmlAttribute()]
		[Editable(true),
		Display(Name = @"Valor Informado", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @""), 
 	  	BeltaroStringLength( 70 ), 
		FunctionalPoint("Precision[70:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_ATRIBUTO.VALOR_INFORMADO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = @"PRD_ARTIGO_ATRIBUTO.VALOR_INFORMADO", IsSuggestion = false, LookUpInfo = @"")]
        public String ValorInformado
    	{
	      	get { return _ValorInformado; }
	      	set
            {
	      		// Free-text value that metadata caps at 70 characters. The setter itself neither
	      		// trims nor truncates, so length enforcement rests on ValidateProperty.
	      		if (_ValorInformado != value)
                {
	      			ValidateProperty("ValorInformado", value);
	      			RaiseDataMemberChanging("ValorInformado");
				    _ValorInformado = value;
				    RaiseDataMemberChanged("ValorInformado");
	      		}
	      	}
	    }

        [DataMember(Name = "TemporaryIdArtigoAtributo", EmitDefaultValue = true)]
        [XmlAttribute()]
		[Editable(true),
		Display(Name = @"Id. do Artigo de Atributo (Tmp)", Description = @"Temporary Key", Order = 1, AutoGenerateField = false, GroupName = @"")]
        public int TemporaryIdArtigoAtributo
    	{
	      // Falls back to the persistent key. When IsNullOrEmpty reports the stored value empty,
	      // IdArtigoAtributo is copied in and kept, so later reads return that copy even if the
	      // key changes. Example: if the starting value counts as empty and the key is 42, the
	      // first read stores and returns 42.
	      get
          {
             if (_TemporaryIdArtigoAtributo.IsNullOrEmpty())
                _TemporaryIdArtigoAtributo = this._IdArtigoAtributo;
	      	 return _TemporaryIdArtigoAtributo;
	      }
	      set
          {
	      	// Unlike the data properties, this setter runs no validation and raises no change
	      	// events, so bound listeners do not see updates to the temporary key.
	      	if (_TemporaryIdArtigoAtributo != value)
                _TemporaryIdArtigoAtributo = value;
	      }
	    }


        [DataMember(Name = "PrdArtigo", EmitDefaultValue = true)]
        [XmlAttribute()]
		[Display(AutoGenerateField = false)]
		[Include()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        [Association("FK_PrdArtigo_PrdArtigoAtributo", "IdArtigo", "IdArtigo", IsForeignKey = true)]
        public PrdArtigo PrdArtigo
        {
	      	get { return _PrdArtigo; }
		  	set
	      	{
		  	     // This compares references, not values, so assigning a different instance of the
		  	     // same article still replaces the field and raises the event. It uses
		  	     // RaisePropertyChanged rather than the data member events and runs no validation.
		  	     if (!ReferenceEquals(_PrdArtigo, value))
				 {
           	         _PrdArtigo = value;
				     RaisePropertyChanged("PrdArtigo");
                 }
	      	}
        }



        /// <summary>
        /// Transforma os atributos da entidade em uma lista de Maps que será utilizado para indexar a entidade dentro do EDM
        /// </summary>
        /// <returns>Retorna lista de EdmEntityMetaData com os atributos da entidades que serão publicados no cenário</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base list, which may already hold a map for this entity set added by
            // other code.
            var lstEntityMaps = base.CreateMetaDataMaps();

            // se a entidade já tiver qualquer propriedade adicionada pelo Validation Core não precisa recriar o map da entidade só inserir as propriedades.
            var entityMap = lstEntityMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_ARTIGO_ATRIBUTO").FirstOrDefault();
            // When no map exists yet, a new one is built for the PRD_ARTIGO_ATRIBUTO type with
            // CheckExistence false and appended, so the property maps below always have a target.
            if (entityMap == null)
            {
                entityMap = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.PRD_ARTIGO_ATRIBUTO), QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_ATRIBUTO" };
                lstEntityMaps.Add(entityMap);
            }
			
			//Altera o map para a propriedade "ValorInformado"
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = @"PRD_ARTIGO_ATRIBUTO.VALOR_INFORMADO", Source = @"ValorInformado", Target = @"VALOR_INFORMADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroOperacional.PRD_ARTIGO_ATRIBUTO", RelationPropertyName = @"PRD_ARTIGO_ATRIBUTO"});
			//Altera o map para a propriedade "IdArtigoAtributo"
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = @"PRD_ARTIGO_ATRIBUTO.ID_ARTIGO_ATRIBUTO", Source = @"IdArtigoAtributo", Target = @"ID_ARTIGO_ATRIBUTO", TargetKeyName = @"", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = @"BeltaroOperacional.PRD_ARTIGO_ATRIBUTO", RelationPropertyName = @"PRD_ARTIGO_ATRIBUTO"});
			//Altera o map para a propriedade "IdArtigo"
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = @"PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.ID_ARTIGO", Source = @"IdArtigo", Target = @"ID_ARTIGO", TargetKeyName = @"", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = @"BeltaroOperacional.PRD_ARTIGO", RelationPropertyName = @"PRD_ARTIGO"});
			
			//Altera o map para a propriedade "IndicaAtributoSistema"
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = @"PRD_ARTIGO_ATRIBUTO.INDICA_ATRIBUTO_SISTEMA", Source = @"IndicaAtributoSistema", Target = @"INDICA_ATRIBUTO_SISTEMA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroOperacional.PRD_ARTIGO_ATRIBUTO", RelationPropertyName = @"PRD_ARTIGO_ATRIBUTO"});
			//Altera o map para a propriedade "IdAtributo"
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = @"PRD_ARTIGO_ATRIBUTO.TCS_ATRIBUTO.ID_ATRIBUTO", Source = @"IdAtributo", Target = @"ID_ATRIBUTO", TargetKeyName = @"", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = @"BeltaroOperacional.TCS_ATRIBUTO", RelationPropertyName = @"TCS_ATRIBUTO"});
			//Altera o map para a propriedade "IdAtributoDefinicao"
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = @"PRD_ARTIGO_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO", Source = @"IdAtributoDefinicao", Target = @"ID_ATRIBUTO_DEFINICAO", TargetKeyName = @"", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = @"BeltaroOperacional.TCS_ATRIBUTO_DEFINICAO", RelationPropertyName = @"TCS_ATRIBUTO_DEFINICAO"});
			
            // Six property maps are added to the entry. ValorInformado, IndicaAtributoSistema and
            // the key IdArtigoAtributo target PRD_ARTIGO_ATRIBUTO. IdArtigo, IdAtributo and
            // IdAtributoDefinicao are flagged IsFK and point at their related entity sets.
            // CodAtributo, DescAtributo and DescAtributoDefinicao get no map here. The list
            // returned is the same object the base call produced.
            return lstEntityMaps;
        }
        
        #endregion

 		/// <summary>
        /// Tabela de Multimídia para salvar as imagens, só é usado no método SaveMedia.
        /// </summary>
        [DataMember]
        public String TableMedia { get; set; }

        /// <summary>
        /// Salva as imagens associadas ao registro.
        /// </summary>
        /// <param name="operation">Operação de destino do registro atual, utilizado para identificar as ações a serem realizadas na mídia</param>
        public void SaveMedia(DomainOperation operation)
        {
            // Insert and Update share one branch. Any other DomainOperation value matches no case,
            // so SyncMedia is not called.
            switch (operation)
            {
                case DomainOperation.Update:
                case DomainOperation.Insert:
                    // When TableMedia is null or empty, the branch does nothing and SyncMedia is
                    // not called for the update or insert.
                    if (!string.IsNullOrEmpty(TableMedia))
                    {
                        // TableMedia is a comma-separated list of Guid strings, and
                        // RemoveEmptyEntries drops blanks, so "g1,,g2," yields two ids. Each entry
                        // goes through new Guid, which throws FormatException on a malformed entry
                        // before SyncMedia runs. The call uses the current IdArtigoAtributo, so on
                        // insert the key must already hold its final value.
                        MediaHelper.SyncMedia("PRD_ARTIGO_ATRIBUTO", IdArtigoAtributo, null, TableMedia.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(e => new Guid(e)).ToList());
                    }
                    break;
                case DomainOperation.Delete:
                    // Delete ignores TableMedia and passes this row's key with a fixed one-item
                    // list containing Guid.Empty.
                    MediaHelper.SyncMedia("PRD_ARTIGO_ATRIBUTO", IdArtigoAtributo, null, new List<Guid> { Guid.Empty });
                    break;
            }
        }
        #region Construtor
		
		// The parameterless constructor leaves every field at its default: strings null, ints 0,
		// the flag false and the temporary id 0. A serializer or data layer can then create the
		// instance and fill it through the setters.
		public PrdArtigoAtributo()
        {
        }
		
		#endregion
	}
}
