/*
 * Holds one PrdArtigoCanalVenda row: the link from IdArtigo to IdLjvCanalVenda, plus the
 * CodCanalVenda and DescCanalVenda lookup columns. Each data property setter does nothing when the
 * value is unchanged. Otherwise it validates the value, raises the changing event, assigns it and
 * raises the changed event. LoadParent fills the PrdArtigo navigation property by sending a
 * serialized search on IdArtigo through ArtigoDomainService. CreateMetaDataMaps adds the column
 * mappings for this entity to the base list. SaveMedia pushes the GUIDs in TableMedia to
 * MediaHelper on insert or update, and calls it without reading TableMedia on delete.
 */
using System;
using System.Collections.Generic; 
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    using Beltaro.Tools;
	#region Tipo de tradução [Gen_SrtDotNet_BR]	
	using Beltaro.Data; 
	using System.Linq.Expressions; 
	using Beltaro.Operacional.BM;
	using Beltaro.Business.Tools;
	#endregion
    
    // The publication view takes PRD_ARTIGO_CANAL_VENDA.ID_PRD_ARTIGO_CANAL_VENDA as its primary
    // key and is marked IsUpdatable=false. The data contract uses IsReference=false, so instances
    // are serialized by value rather than as shared references.
    [SerializableAttribute()]
    [DataContractAttribute(IsReference=false, Name="PrdArtigoCanalVenda")]
    [BeltaroPublicationView(PrimaryKeys="PRD_ARTIGO_CANAL_VENDA.ID_PRD_ARTIGO_CANAL_VENDA", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Canal de Venda];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPrdArtigoCanalVenda];ReadOnly[false];Entities[PRD_ARTIGO_CANAL_VENDA:IdPrdArtigoCanalVenda|LJV_CANAL_VENDA:IdLjvCanalVenda];SubQueryInfo[Select 1 From #ParentAlias#.PRD_ARTIGO_CANAL_VENDA_LISTA as #Alias#];EdmEntityName[PRD_ARTIGO_CANAL_VENDA];EntityRelations[PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#PRD_GRADE(PRD_GRADE)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)];EdmParentEntityName[PRD_ARTIGO];IsIQueryable[true]")]
    public class PrdArtigoCanalVenda : Entity
    {
        #region Atributos
        
        // Backing fields are written only through the property setters, so every change goes
        // through validation and the change events. TemporaryIdPrdArtigoCanalVenda and PrdArtigo
        // are the exceptions.
        private string _CodCanalVenda;
        
        private string _DescCanalVenda;
        
        private int _IdArtigo;
        
        private int _IdLjvCanalVenda;
        
        private int _IdPrdArtigoCanalVenda;
        
        // Stays empty until the TemporaryIdPrdArtigoCanalVenda getter first copies
        // _IdPrdArtigoCanalVenda into it, or until a value is set directly.
        private int _TemporaryIdPrdArtigoCanalVenda;

        // Null until LoadParent runs or a caller assigns PrdArtigo; nothing else in this class
        // fills it.
        private PrdArtigo _PrdArtigo;
        // Needs IdArtigo to be set first, because the search filters on its current value. A
        // second call runs the query again and replaces the current reference.
        public void LoadParent(ArtigoDomainService context)
        {
            List<EntitySearch> parameters = new List<EntitySearch>();
            EntitySearch search = new EntitySearch("PrdArtigo");
            // The three expressions together form the filter "IdArtigo == current IdArtigo": a
            // Select naming the property, an Operators entry, and a Values entry.
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Select, "IdArtigo"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operators, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Values, IdArtigo));
            parameters.Add(search);
            // The domain service method takes the search list as a string, so the list is
            // serialized with SerializationManager before the call.
            string searchParameters = SerializationManager<List<EntitySearch>>.ObjectToString(parameters);
            // FirstOrDefault leaves PrdArtigo null when no row matches. Assigning through the
            // property raises PropertyChanged only if the returned reference differs from the
            // current one.
            PrdArtigo = context.GetPrdArtigoByEntitySearchNoAssociations(searchParameters, "").Select(r => r).FirstOrDefault();
        }

        #endregion

        #region Copies
        // Returns a new list holding just this instance. Subclasses can override it to append
        // related objects.
        public virtual List<Object> GetFlatEntities()
	    {
			List<Object> result = new List<Object>() { this };
			return result;
	    }
        // Empty here; overrides can clear their own detail data.
        public virtual void ResetDetails()
	    {
	    }
        #endregion
        #region Propriedades
    	// The data contract requires this value, and BeltaroStringLength(6) limits it. It is one
    	// of the three LookUpLjvCanalVenda lookup columns, next to DescCanalVenda and
    	// IdLjvCanalVenda.
    	[DataMember(IsRequired = true, Name="CodCanalVenda",EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name="Código", Description="", Order=1, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvCanalVenda];LookUpTitle[Seleção de (Código)];LookUpQuery[executeLookUpLjvCanalVenda];LookUpFinalize[finalizeLookUpLjvCanalVenda];LookUpDisplayColumns[{\"CodCanalVenda\" : \"Cod Canal Venda\", \"DescCanalVenda\" : \"Desc Canal Venda\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\"}];LookUpColumns[{\"CodCanalVenda\" : true, \"DescCanalVenda\" : true, \"IdLjvCanalVenda\" : true}];FilterDataKey[PRD_ARTIGO_CANAL_VENDA.LJV_CANAL_VENDA.COD_CANAL_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo= "System.String#CodCanalVenda#false##6:0##Cod Canal Venda#0#true##::LookUpLjvCanalVenda##false#false#LJV_CANAL_VENDA#LJV_CANAL_VENDA#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_ARTIGO_CANAL_VENDA.LJV_CANAL_VENDA.COD_CANAL_VENDA")]
        public string CodCanalVenda
        {
            get
            {
                return this._CodCanalVenda;
            }
            set
            {
                // The string comparison is by value, so setting equal text skips validation and
                // both events.
                if ((this._CodCanalVenda != value))
                {
                    // Validation and the changing event both run while the old value is still
                    // stored. The changed event fires only after the assignment.
                    this.ValidateProperty("CodCanalVenda", value);
                    this.RaiseDataMemberChanging("CodCanalVenda");
                    this._CodCanalVenda = value;
                    this.RaiseDataMemberChanged("CodCanalVenda");
                }
            }
        }
        // Same setter pattern as CodCanalVenda, with a length limit of 60
        // (BeltaroStringLength(60)).
        [DataMember(IsRequired = true, Name="DescCanalVenda",EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name="Canal de Venda", Description="", Order=2, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvCanalVenda];LookUpTitle[Seleção de (Canal de Venda)];LookUpQuery[executeLookUpLjvCanalVenda];LookUpFinalize[finalizeLookUpLjvCanalVenda];LookUpDisplayColumns[{\"CodCanalVenda\" : \"Cod Canal Venda\", \"DescCanalVenda\" : \"Desc Canal Venda\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\"}];LookUpColumns[{\"CodCanalVenda\" : true, \"DescCanalVenda\" : true, \"IdLjvCanalVenda\" : true}];FilterDataKey[PRD_ARTIGO_CANAL_VENDA.LJV_CANAL_VENDA.DESC_CANAL_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo= "System.String#DescCanalVenda#false##60:0##Desc Canal Venda#1#true##::LookUpLjvCanalVenda##false#false#LJV_CANAL_VENDA#LJV_CANAL_VENDA#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_ARTIGO_CANAL_VENDA.LJV_CANAL_VENDA.DESC_CANAL_VENDA")]
        public string DescCanalVenda
        {
            get
            {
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
        // Foreign key to PRD_ARTIGO. LoadParent filters on it, and the PrdArtigo association joins
        // on it.
        [DataMember(IsRequired = true, Name="IdArtigo",EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name="Media (PRD_ARTIGO)", Description="", Order=6, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[MultimediaControl];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_CANAL_VENDA.PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo= "", EdmKey = "PRD_ARTIGO_CANAL_VENDA.PRD_ARTIGO.ID_ARTIGO")]
        public int IdArtigo
        {
            get
            {
                return this._IdArtigo;
            }
            set
            {
                if ((this._IdArtigo != value))
                {
                    this.ValidateProperty("IdArtigo", value);
                    this.RaiseDataMemberChanging("IdArtigo");
                    this._IdArtigo = value;
                    this.RaiseDataMemberChanged("IdArtigo");
                }
            }
        }
        // Foreign key to LJV_CANAL_VENDA, shown in the same lookup as CodCanalVenda and
        // DescCanalVenda.
        [DataMember(IsRequired = true, Name="IdLjvCanalVenda",EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name="Id Ljv Canal Venda", Description="", Order=3, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvCanalVenda];LookUpTitle[Seleção de (Id Ljv Canal Venda)];LookUpQuery[executeLookUpLjvCanalVenda];LookUpFinalize[finalizeLookUpLjvCanalVenda];LookUpDisplayColumns[{\"CodCanalVenda\" : \"Cod Canal Venda\", \"DescCanalVenda\" : \"Desc Canal Venda\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\"}];LookUpColumns[{\"CodCanalVenda\" : true, \"DescCanalVenda\" : true, \"IdLjvCanalVenda\" : true}];FilterDataKey[PRD_ARTIGO_CANAL_VENDA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo= "Int32#IdLjvCanalVenda#true##12:0##Id Ljv Canal Venda#2#true##::LookUpLjvCanalVenda##false#false#LJV_CANAL_VENDA#LJV_CANAL_VENDA#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_ARTIGO_CANAL_VENDA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA")]
        public int IdLjvCanalVenda
        {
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
        // The only property marked with KeyAttribute. Its FunctionalPoint flags it as
        // IsAutomaticSequency[true]. SaveMedia uses it as the record id passed to MediaHelper.
        [DataMember(IsRequired = true, Name="IdPrdArtigoCanalVenda",EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name="Id Prd Artigo Canal Venda", Description="", Order=1, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [KeyAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_CANAL_VENDA.ID_PRD_ARTIGO_CANAL_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo= "", EdmKey = "PRD_ARTIGO_CANAL_VENDA.ID_PRD_ARTIGO_CANAL_VENDA")]
        public int IdPrdArtigoCanalVenda
        {
            get
            {
                return this._IdPrdArtigoCanalVenda;
            }
            set
            {
                if ((this._IdPrdArtigoCanalVenda != value))
                {
                    this.ValidateProperty("IdPrdArtigoCanalVenda", value);
                    this.RaiseDataMemberChanging("IdPrdArtigoCanalVenda");
                    this._IdPrdArtigoCanalVenda = value;
                    this.RaiseDataMemberChanged("IdPrdArtigoCanalVenda");
                }
            }
        }
    	// Unlike the other data members it is not IsRequired, and its setter raises no events and
    	// runs no validation.
    	[DataMember(Name="TemporaryIdPrdArtigoCanalVenda",EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name="Id Prd Artigo Canal Venda (Tmp)", Description="Temporary Key", Order=1, AutoGenerateField = false, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        public int TemporaryIdPrdArtigoCanalVenda
        {
            get
            {
				// Lazy default from the real key. If the stored temporary value counts as empty
				// and IdPrdArtigoCanalVenda is 42, the first read stores 42 and returns it. Once
				// stored, the value stays 42 even if the real key changes later.
				if (ObjectExtension.IsNullOrEmpty(this._TemporaryIdPrdArtigoCanalVenda))
					this._TemporaryIdPrdArtigoCanalVenda = this._IdPrdArtigoCanalVenda;
                return this._TemporaryIdPrdArtigoCanalVenda;
            }
            set
            {
                // Writes straight to the field, so assigning it does not notify bound views.
                if ((this._TemporaryIdPrdArtigoCanalVenda != value)) 
					this._TemporaryIdPrdArtigoCanalVenda = value;
            }
        }
        // Include lets the domain service send the parent along with this entity. XmlIgnore and
        // SoapIgnore keep it out of XML and SOAP output. The association joins IdArtigo on both
        // sides, with this side holding the foreign key.
        [DataMember(Name="PrdArtigo",EmitDefaultValue = true)]
        [XmlAttribute()]
		[Include()]
        [Display(AutoGenerateField=false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_PrdArtigo_PrdArtigoCanalVenda", "IdArtigo", "IdArtigo", IsForeignKey=true)]
        public PrdArtigo PrdArtigo
        {
            get
            {
                return this._PrdArtigo;
            }
            set
            {
				// Compares by reference, not value. It raises RaisePropertyChanged rather than the
				// data member events, so no validation runs.
				if (!ReferenceEquals(this._PrdArtigo, value))
				{
					this._PrdArtigo = value;
					this.RaisePropertyChanged("PrdArtigo");
				}
            }
        }

        #endregion

        #region Métodos
        
        // Takes the base list and looks for an entry for
        // BeltaroOperacional.PRD_ARTIGO_CANAL_VENDA. If none exists it creates one, then appends
        // three property maps to that entry.
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
       	{
			EdmEntityMetaData item;
			List<EdmEntityMetaData> retorno = base.CreateMetaDataMaps(); 
			item = retorno.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_ARTIGO_CANAL_VENDA").FirstOrDefault(); 
			if (item == null)
			{ 
				// A new entry maps to PRD_ARTIGO_CANAL_VENDA and has CheckExistence switched off.
				item = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(PRD_ARTIGO_CANAL_VENDA), QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_CANAL_VENDA" };
				retorno.Add(item); 
			}
			// Maps IdArtigo to column ID_ARTIGO as a foreign key that points at
			// BeltaroOperacional.PRD_ARTIGO.
			item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_ARTIGO_CANAL_VENDA.PRD_ARTIGO.ID_ARTIGO", Source = "IdArtigo", Target ="ID_ARTIGO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO", RelationPropertyName = "PRD_ARTIGO" });
			// Maps IdPrdArtigoCanalVenda to ID_PRD_ARTIGO_CANAL_VENDA. It is the only map flagged
			// IsKey.
			item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_ARTIGO_CANAL_VENDA.ID_PRD_ARTIGO_CANAL_VENDA", Source = "IdPrdArtigoCanalVenda", Target ="ID_PRD_ARTIGO_CANAL_VENDA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_CANAL_VENDA", RelationPropertyName = "PRD_ARTIGO_CANAL_VENDA" });
			// Maps IdLjvCanalVenda to ID_LJV_CANAL_VENDA as a foreign key into
			// BeltaroOperacional.LJV_CANAL_VENDA.
			item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_ARTIGO_CANAL_VENDA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA", Source = "IdLjvCanalVenda", Target ="ID_LJV_CANAL_VENDA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_CANAL_VENDA", RelationPropertyName = "LJV_CANAL_VENDA" });
			return retorno;
		} 
        
		// Carries a comma-separated list of GUID strings that SaveMedia reads on insert or update.
		[DataMember()]
		public string TableMedia
		{
			get;
			set;
		}

		// The caller passes the operation that was just performed. Operations other than Insert,
		// Update and Delete make no call.
		public void SaveMedia(DomainOperation operation)
        {
            // Insert or Update with an empty TableMedia makes no call at all. Otherwise the string
            // is split on commas and empty pieces are dropped. For example, two GUIDs followed by
            // a trailing comma give a list of two. Any piece that is not a valid GUID makes new
            // Guid throw a FormatException before MediaHelper is called.
            if (!ObjectExtension.IsNullOrEmpty(TableMedia) && (operation == DomainOperation.Update || operation == DomainOperation.Insert))
            {
                MediaHelper.SyncMedia("PRD_ARTIGO_CANAL_VENDA", IdPrdArtigoCanalVenda, null, TableMedia.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(e => new Guid(e)).ToList());
            }
            else if (operation == DomainOperation.Delete)
            {
                // The delete path ignores TableMedia entirely and always passes a one-element list
                // holding Guid.Empty, keyed by IdPrdArtigoCanalVenda.
                MediaHelper.SyncMedia("PRD_ARTIGO_CANAL_VENDA", IdPrdArtigoCanalVenda, null, new List<Guid>() { Guid.Empty });
            }
        }
        #endregion
            
    }
}
