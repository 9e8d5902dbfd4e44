/*
 * Represents one LjvOperacaoVendaTipoCliente row as a data entity whose scalar properties validate
 * each new value and raise changing and changed notifications around the write. LoadParent
 * serializes a search on IdOperacaoVenda, sends it to the OperacaoVendaDomainService and stores
 * the first match in the LjvOperacaoVenda navigation property. The temporary key is read from the
 * real key on first access, and GetFlatEntities and ResetDetails treat the entity as having no
 * children. CreateMetaDataMaps extends the base class's map collection with the column mappings
 * for the key and the two foreign keys of LJV_OPERACAO_VENDA_TIPO_CLIENTE.
 */
using System;
using Beltaro.Data;
using Beltaro.Tools;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda
{
  /// <summary>
  /// The publication view uses ID_OPERACAO_VENDA_TIPO_CLIENTE as its key and is marked not
  /// updatable. The metadata string names IdOperacaoVendaTipoCliente as the temporary key and
  /// LJV_OPERACAO_VENDA as the parent entity, which matches the TemporaryIdOperacaoVendaTipoCliente
  /// property and the LjvOperacaoVenda association below.
  /// </summary>
  [Serializable]
  [BeltaroPublicationView(PrimaryKeys = @"LJV_OPERACAO_VENDA_TIPO_CLIENTE.ID_OPERACAO_VENDA_TIPO_CLIENTE", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
  [FunctionalPoint(@"ClassDescription[ ];DisplayName[Tipo de Cliente];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdOperacaoVendaTipoCliente];ReadOnly[false];Entities[LJV_OPERACAO_VENDA_TIPO_CLIENTE:IdOperacaoVendaTipoCliente|CRM_TIPO_CLIENTE:IdCrmTipoCliente];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[LJV_OPERACAO_VENDA_TIPO_CLIENTE];EntityRelations[LJV_OPERACAO_VENDA(LJV_OPERACAO_VENDA)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#GPECON_FILTRO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#CRM_TIPO_CLIENTE(CRM_TIPO_CLIENTE)];EdmParentEntityName[LJV_OPERACAO_VENDA];IsIQueryable[true]")]
  [DataContract(IsReference = false, Name = "LjvOperacaoVendaTipoCliente")]
  public class LjvOperacaoVendaTipoCliente : Entity
  {
    private string _CodBandeiraRede;
    private string _DescBandeiraRede;
    private string _DescTipoCliente;
    private int _IdBandeiraRede;
    private int _IdCrmTipoCliente;
    private int _IdOperacaoVenda;
    private int _IdOperacaoVendaTipoCliente;
    /// <summary>
    /// Starts at the int default and is filled from _IdOperacaoVendaTipoCliente by the
    /// TemporaryIdOperacaoVendaTipoCliente getter.
    /// </summary>
    private int _TemporaryIdOperacaoVendaTipoCliente;
    /// <summary>
    /// Stays null until something assigns it, for example LoadParent. Changing IdOperacaoVenda does
    /// not clear or reload it.
    /// </summary>
    private LjvOperacaoVenda _LjvOperacaoVenda;
    
    #region [ Instance methods ]

    #region [ Method LoadParent() ]

    /// <summary>
    /// Loads the parent LjvOperacaoVenda.
    /// </summary>
    public void LoadParent(OperacaoVendaDomainService context)
    {
      // The search holds three expressions, and their order matters: property name, then operator,
      // then value. With IdOperacaoVenda = 42, the search reads IdOperacaoVenda == 42 against
      // LjvOperacaoVenda.
      var searches = new List<EntitySearch>();
      var search = new EntitySearch("LjvOperacaoVenda");

      search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Propertyname, "IdOperacaoVenda"));
      search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Logicaloperator, "=="));
      search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Propertyvalue, this.IdOperacaoVenda));

      searches.Add(search);
      // The domain service method takes the searches as a string, so the list is serialized before
      // the call.
      var searchString = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searches);
      
      // FirstOrDefault leaves LjvOperacaoVenda null when nothing matches and keeps only the first
      // row when several match. The Select is an identity projection. Assigning through the
      // property raises PropertyChanged only when the reference differs from the current one.
      this.LjvOperacaoVenda = context.GetLjvOperacaoVendaByEntitySearchNoAssociations(searchString, "").Select(r => r).FirstOrDefault();
    }

    #endregion
    #region [ Method GetFlatEntities() ]

    /// <summary>
    /// Returns a List of entities. The entities are in a flat form. This means, no composition will be considered.
    /// </summary>
    public virtual List<object> GetFlatEntities()
    {
      // The list holds only this instance. The parent in LjvOperacaoVenda is not added, so callers
      // that need it must collect it separately.
      List<object> entities = new List<object>();

      entities.Add(this);

      return entities;
    }

    #endregion
    #region [ Method ResetDetails() ]

    /// <summary>
    /// The class holds no child collections, so there is nothing to reset here. Derived classes can
    /// override this method.
    /// </summary>
    public virtual void ResetDetails()
    {
    }
    
    #endregion

    #endregion 

    /// <summary>
    /// BeltaroStringLength caps the value at 25 characters, and the field is edited through
    /// LookUpTbcBandeiraRede. Its EdmKey path runs through LJV_OPERACAO_VENDA to TBC_BANDEIRA_REDE,
    /// and CreateMetaDataMaps adds no mapping for it.
    /// </summary>
    [DataMember(IsRequired = true, Name = "CodBandeiraRede", EmitDefaultValue = true)]
    [XmlAttribute]
    [EditableAttribute(true)]
	[Display(Name = "Código da Bandeira", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [BeltaroStringLength(25)]
	[FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcBandeiraRede];LookUpTitle[Seleção de (Código da Bandeira)];LookUpQuery[executeLookUpTbcBandeiraRede];LookUpFinalize[finalizeLookUpTbcBandeiraRede];LookUpDisplayColumns[{""CodBandeiraRede"" : ""Código da Bandeira"", ""DescBandeiraRede"" : ""Bandeira""}];LookUpColumns[{""CodBandeiraRede"" : true, ""DescBandeiraRede"" : true}];FilterDataKey[LJV_OPERACAO_VENDA_TIPO_CLIENTE.LJV_OPERACAO_VENDA.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE];IsMeasure[false]")]
    [BeltaroPublicationField(LookUpInfo = @"System.String#CodBandeiraRede#false##250##Código da Bandeira#0#true##::LookUpTbcBandeiraRede##false#false##TBC_BANDEIRA_REDE#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda#IQueryable###true#false", 
                            IsSuggestion = false, 
                            EdmKey = @"LJV_OPERACAO_VENDA_TIPO_CLIENTE.LJV_OPERACAO_VENDA.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE")]		
	public string CodBandeiraRede
    {
		get
        {
			return this._CodBandeiraRede;
        }
        set
        {
            // The guard skips validation and both notifications when the value is unchanged.
            // ValidateProperty runs before Changing, and the field is written between Changing and
            // Changed, so Changing handlers still read the old value.
            if ((this._CodBandeiraRede != value)) 
            {
                this.ValidateProperty("CodBandeiraRede", value);
                this.RaiseDataMemberChanging("CodBandeiraRede");
                this._CodBandeiraRede = value;
                this.RaiseDataMemberChanged("CodBandeiraRede");
            }
        }
    }
    
    /// <summary>
    /// Shares LookUpTbcBandeiraRede with CodBandeiraRede, and the lookup lists both columns, so one
    /// lookup selection covers both fields. The length cap here is 60 characters.
    /// </summary>
    [DataMember(IsRequired = true, Name = "DescBandeiraRede", EmitDefaultValue = true)]
    [XmlAttribute]
    [EditableAttribute(true)]
	[Display(Name = "Bandeira", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [BeltaroStringLength(60)]
	[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcBandeiraRede];LookUpTitle[Seleção de (Bandeira)];LookUpQuery[executeLookUpTbcBandeiraRede];LookUpFinalize[finalizeLookUpTbcBandeiraRede];LookUpDisplayColumns[{""CodBandeiraRede"" : ""Código da Bandeira"", ""DescBandeiraRede"" : ""Bandeira""}];LookUpColumns[{""CodBandeiraRede"" : true, ""DescBandeiraRede"" : true}];FilterDataKey[LJV_OPERACAO_VENDA_TIPO_CLIENTE.LJV_OPERACAO_VENDA.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE];IsMeasure[false]")]
    [BeltaroPublicationField(LookUpInfo = @"System.String#DescBandeiraRede#false##600##Bandeira#1#true##::LookUpTbcBandeiraRede##false#false##TBC_BANDEIRA_REDE#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda#IQueryable###true#false", 
                            IsSuggestion = false, 
                            EdmKey = @"LJV_OPERACAO_VENDA_TIPO_CLIENTE.LJV_OPERACAO_VENDA.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE")]		
	public string DescBandeiraRede
    {
		get
        {
			return this._DescBandeiraRede;
        }
        set
        {
            // The != operator on strings compares content, so assigning an equal string from a
            // different instance raises no notification.
            if ((this._DescBandeiraRede != value)) 
            {
                this.ValidateProperty("DescBandeiraRede", value);
                this.RaiseDataMemberChanging("DescBandeiraRede");
                this._DescBandeiraRede = value;
                this.RaiseDataMemberChanged("DescBandeiraRede");
            }
        }
    }
    
    /// <summary>
    /// Edited through LookUpCrmTipoCliente together with IdCrmTipoCliente. Its EdmKey path reaches
    /// CRM_TIPO_CLIENTE directly rather than through the parent.
    /// </summary>
    [DataMember(IsRequired = true, Name = "DescTipoCliente", EmitDefaultValue = true)]
    [XmlAttribute]
    [EditableAttribute(true)]
	[Display(Name = "Tipo de Cliente", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [BeltaroStringLength(60)]
	[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCrmTipoCliente];LookUpTitle[Seleção de (Tipo de Cliente)];LookUpQuery[executeLookUpCrmTipoCliente];LookUpFinalize[finalizeLookUpCrmTipoCliente];LookUpDisplayColumns[{""IdCrmTipoCliente"" : ""Código do Tipo de Cliente"", ""DescTipoCliente"" : ""Tipo de Cliente""}];LookUpColumns[{""IdCrmTipoCliente"" : true, ""DescTipoCliente"" : true}];FilterDataKey[LJV_OPERACAO_VENDA_TIPO_CLIENTE.CRM_TIPO_CLIENTE.DESC_TIPO_CLIENTE];IsMeasure[false]")]
    [BeltaroPublicationField(LookUpInfo = @"System.String#DescTipoCliente#false##60:0##Tipo de Cliente#1#true##::LookUpCrmTipoCliente##false#false#CRM_TIPO_CLIENTE#CRM_TIPO_CLIENTE#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda#IQueryable###true#false", 
                            IsSuggestion = false, 
                            EdmKey = @"LJV_OPERACAO_VENDA_TIPO_CLIENTE.CRM_TIPO_CLIENTE.DESC_TIPO_CLIENTE")]		
	public string DescTipoCliente
    {
		get
        {
			return this._DescTipoCliente;
        }
        set
        {
            if ((this._DescTipoCliente != value)) 
            {
                this.ValidateProperty("DescTipoCliente", value);
                this.RaiseDataMemberChanging("DescTipoCliente");
                this._DescTipoCliente = value;
                this.RaiseDataMemberChanged("DescTipoCliente");
            }
        }
    }
    
    /// <summary>
    /// Reads 0 until assigned. Like CodBandeiraRede, it has no lookup name and no entry in
    /// CreateMetaDataMaps, and its path goes through LJV_OPERACAO_VENDA to TBC_BANDEIRA_REDE.
    /// </summary>
    [DataMember(IsRequired = true, Name = "IdBandeiraRede", EmitDefaultValue = true)]
    [XmlAttribute]
    [EditableAttribute(true)]
	[Display(Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA_TIPO_CLIENTE.LJV_OPERACAO_VENDA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
    [BeltaroPublicationField(LookUpInfo = @"Int32#IdBandeiraRede#true##12:0##Id Bandeira Rede#5#true##::##false#false#TBC_BANDEIRA_REDE#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda#IQueryable###true#false", 
                            IsSuggestion = false, 
                            EdmKey = @"LJV_OPERACAO_VENDA_TIPO_CLIENTE.LJV_OPERACAO_VENDA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]		
	public int IdBandeiraRede
    {
		get
        {
			return this._IdBandeiraRede;
        }
        set
        {
            // Assigning the same number, including 0 on a new instance, raises nothing.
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
    /// CreateMetaDataMaps maps this property as a foreign key to ID_CRM_TIPO_CLIENTE in
    /// CRM_TIPO_CLIENTE.
    /// </summary>
    [DataMember(IsRequired = true, Name = "IdCrmTipoCliente", EmitDefaultValue = true)]
    [XmlAttribute]
    [EditableAttribute(true)]
	[Display(Name = "Cód. Tipo de Cliente", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCrmTipoCliente];LookUpTitle[Seleção de (Cód. Tipo de Cliente)];LookUpQuery[executeLookUpCrmTipoCliente];LookUpFinalize[finalizeLookUpCrmTipoCliente];LookUpDisplayColumns[{""IdCrmTipoCliente"" : ""Código do Tipo de Cliente"", ""DescTipoCliente"" : ""Tipo de Cliente""}];LookUpColumns[{""IdCrmTipoCliente"" : true, ""DescTipoCliente"" : true}];FilterDataKey[LJV_OPERACAO_VENDA_TIPO_CLIENTE.CRM_TIPO_CLIENTE.ID_CRM_TIPO_CLIENTE];IsMeasure[false]")]
    [BeltaroPublicationField(LookUpInfo = @"Int32#IdCrmTipoCliente#true##12:0##Código do Tipo de Cliente#0#true##::LookUpCrmTipoCliente##false#false#CRM_TIPO_CLIENTE#CRM_TIPO_CLIENTE#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda#IQueryable###true#false", 
                            IsSuggestion = false, 
                            EdmKey = @"LJV_OPERACAO_VENDA_TIPO_CLIENTE.CRM_TIPO_CLIENTE.ID_CRM_TIPO_CLIENTE")]		
	public int IdCrmTipoCliente
    {
		get
        {
			return this._IdCrmTipoCliente;
        }
        set
        {
            if ((this._IdCrmTipoCliente != value)) 
            {
                this.ValidateProperty("IdCrmTipoCliente", value);
                this.RaiseDataMemberChanging("IdCrmTipoCliente");
                this._IdCrmTipoCliente = value;
                this.RaiseDataMemberChanged("IdCrmTipoCliente");
            }
        }
    }
    
    /// <summary>
    /// LoadParent filters on this value, and the LjvOperacaoVenda association joins on it. The
    /// setter leaves _LjvOperacaoVenda untouched, so after a change LoadParent must be called again
    /// to bring the parent in line.
    /// </summary>
    [DataMember(IsRequired = true, Name = "IdOperacaoVenda", EmitDefaultValue = true)]
    [XmlAttribute]
    [EditableAttribute(true)]
	[Display(Name = "Id. Operação de Venda", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA_TIPO_CLIENTE.LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA];IsMeasure[false]")]
    [BeltaroPublicationField(LookUpInfo = @"Int32#IdOperacaoVenda#true##12:0##Id. Operação de Venda#8#true##::##false#false#LJV_OPERACAO_VENDA#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda#IQueryable###true#false", 
                            IsSuggestion = false, 
                            EdmKey = @"LJV_OPERACAO_VENDA_TIPO_CLIENTE.LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA")]		
	public int IdOperacaoVenda
    {
		get
        {
			return this._IdOperacaoVenda;
        }
        set
        {
            if ((this._IdOperacaoVenda != value)) 
            {
                this.ValidateProperty("IdOperacaoVenda", value);
                this.RaiseDataMemberChanging("IdOperacaoVenda");
                this._IdOperacaoVenda = value;
                this.RaiseDataMemberChanged("IdOperacaoVenda");
            }
        }
    }
    
    /// <summary>
    /// The only property marked [Key], and the metadata flags it as an automatic sequence. On a new
    /// instance it reads 0 until assigned.
    /// </summary>
    [DataMember(IsRequired = true, Name = "IdOperacaoVendaTipoCliente", EmitDefaultValue = true)]
    [XmlAttribute]
    [EditableAttribute(true)]
	[Display(Name = "Id Operacao Venda Tipo Cliente", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [Key]
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA_TIPO_CLIENTE.ID_OPERACAO_VENDA_TIPO_CLIENTE];IsMeasure[false]")]
    [BeltaroPublicationField(LookUpInfo = @"Int32#IdOperacaoVendaTipoCliente#true#true#12:0##Id Operacao Venda Tipo Cliente#1#true##::##false#false#LJV_OPERACAO_VENDA_TIPO_CLIENTE#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda#IQueryable###true#false", 
                            IsSuggestion = false, 
                            EdmKey = @"LJV_OPERACAO_VENDA_TIPO_CLIENTE.ID_OPERACAO_VENDA_TIPO_CLIENTE")]		
	public int IdOperacaoVendaTipoCliente
    {
		get
        {
			return this._IdOperacaoVendaTipoCliente;
        }
        set
        {
            if ((this._IdOperacaoVendaTipoCliente != value)) 
            {
                this.ValidateProperty("IdOperacaoVendaTipoCliente", value);
                this.RaiseDataMemberChanging("IdOperacaoVendaTipoCliente");
                this._IdOperacaoVendaTipoCliente = value;
                this.RaiseDataMemberChanged("IdOperacaoVendaTipoCliente");
            }
        }
    }
    
    /// <summary>
    /// Not a key and hidden from generated fields. It gives the entity an identity that the getter
    /// takes from the real key.
    /// </summary>
    [DataMember(Name = "TemporaryIdOperacaoVendaTipoCliente", EmitDefaultValue = true)]
    [XmlAttribute]
    [EditableAttribute(true)]
	[Display(Name = "Id Operacao Venda Tipo Cliente (Tmp)", Description = "Temporary Key", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
	public int TemporaryIdOperacaoVendaTipoCliente
    {
		get
        {
			// The getter can change state: when the extension reports the field empty, it copies
			// the current key in. Once the field holds a value that the extension does not report
			// as empty, later changes to IdOperacaoVendaTipoCliente no longer reach it.
			if ((this._TemporaryIdOperacaoVendaTipoCliente.IsNullOrEmpty()))
				this._TemporaryIdOperacaoVendaTipoCliente = this._IdOperacaoVendaTipoCliente;

			return this._TemporaryIdOperacaoVendaTipoCliente;
        }
        set
        {
            // Unlike the other scalar setters, this one skips ValidateProperty and raises no
            // change notifications.
            if ((this._TemporaryIdOperacaoVendaTipoCliente != value)) 
                this._TemporaryIdOperacaoVendaTipoCliente = value;
        }
    }
        
    /// <summary>
    /// The association joins IdOperacaoVenda on both sides, and IsForeignKey marks this entity as
    /// the side that holds the key. Include lets the domain service return the parent along with
    /// this entity.
    /// </summary>
    [DataMember(Name = "LjvOperacaoVenda", EmitDefaultValue = true)]
    [XmlAttribute]
    [Include]
    [Display(AutoGenerateField = false)]
    [XmlIgnore]
    [SoapIgnore]
    [Association("FK_LjvOperacaoVenda_LjvOperacaoVendaTipoCliente", "IdOperacaoVenda", "IdOperacaoVenda", IsForeignKey = true)]
    public LjvOperacaoVenda LjvOperacaoVenda
    {
      get
      {
        return this._LjvOperacaoVenda;
      }
      set
      {
        // Compares references, runs no validation, and raises RaisePropertyChanged instead of the
        // data member changing and changed pair used by the scalar properties.
        if ((this._LjvOperacaoVenda != value))
        {
          this._LjvOperacaoVenda = value;
          this.RaisePropertyChanged("LjvOperacaoVenda");
        }
      }
    }

    /// <summary>
    /// Starts from the base collection, finds or creates the map for this entity set, and appends
    /// the property mappings, returning the same collection.
    /// </summary>
    public override List<EdmEntityMetaData> CreateMetaDataMaps()
    {
      var mapCollection = base.CreateMetaDataMaps();

      // The lookup matches the qualified set name exactly. If the base already supplied a map, the
      // property mappings are appended to it instead of a new one.
      var metaDataMap = mapCollection.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_OPERACAO_VENDA_TIPO_CLIENTE").FirstOrDefault();
      
      if(metaDataMap == null)
      {
        // The new map points at the LJV_OPERACAO_VENDA_TIPO_CLIENTE type with CheckExistence
        // turned off, and is added so that callers see it in the returned collection.
        metaDataMap = new EdmEntityMetaData()
                      {
                        CheckExistence = false,
                        EdmEntityType = typeof (Beltaro.Operacional.BM.LJV_OPERACAO_VENDA_TIPO_CLIENTE),
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA_TIPO_CLIENTE"
                      };

        mapCollection.Add(metaDataMap);
      }
 
      // Maps the key property IdOperacaoVendaTipoCliente to column ID_OPERACAO_VENDA_TIPO_CLIENTE,
      // with IsKey set and IsFK cleared.
      metaDataMap.PropertiesMap.Add(
        new EdmEntityPropertydMap
        {
            EdmKey = @"LJV_OPERACAO_VENDA_TIPO_CLIENTE.ID_OPERACAO_VENDA_TIPO_CLIENTE", 
            Source = @"IdOperacaoVendaTipoCliente",
            Target = @"ID_OPERACAO_VENDA_TIPO_CLIENTE",
            TargetKeyName = @"", 
            NoUpdatable = false,
            IsKey = true,
            IsFK = false,
            QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA_TIPO_CLIENTE",
            RelationPropertyName = @"LJV_OPERACAO_VENDA_TIPO_CLIENTE"
        });
      // The foreign key mappings carry the related set's qualified name but are still added to
      // this entity's map. Only three of the eight scalar properties are mapped here.
      metaDataMap.PropertiesMap.Add(
        new EdmEntityPropertydMap
        {
            EdmKey = @"LJV_OPERACAO_VENDA_TIPO_CLIENTE.CRM_TIPO_CLIENTE.ID_CRM_TIPO_CLIENTE", 
            Source = @"IdCrmTipoCliente",
            Target = @"ID_CRM_TIPO_CLIENTE",
            TargetKeyName = @"", 
            NoUpdatable = false,
            IsKey = false,
            IsFK = true,
            QualifiedEntitySetName = "BeltaroOperacional.CRM_TIPO_CLIENTE",
            RelationPropertyName = @"CRM_TIPO_CLIENTE"
        });
      // This mapping connects IdOperacaoVenda to ID_OPERACAO_VENDA, the same column that
      // LoadParent searches on and the association joins on.
      metaDataMap.PropertiesMap.Add(
        new EdmEntityPropertydMap
        {
            EdmKey = @"LJV_OPERACAO_VENDA_TIPO_CLIENTE.LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA", 
            Source = @"IdOperacaoVenda",
            Target = @"ID_OPERACAO_VENDA",
            TargetKeyName = @"", 
            NoUpdatable = false,
            IsKey = false,
            IsFK = true,
            QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA",
            RelationPropertyName = @"LJV_OPERACAO_VENDA"
        });
      return mapCollection;
  }
  }
}
