/*
 * Defines a tenant entity that mirrors the LJV_ZENRATIX_TENANT view, is exported through MEF and
 * is exposed through WCF data contracts and XML attributes. Each public property wraps a private
 * backing field. When the value really changes, its setter runs ValidateProperty, then
 * RaiseDataMemberChanging, then the assignment, then RaiseDataMemberChanged, so listeners see the
 * old value on the first event and the new value on the second. CreateMetaDataMaps adds to the
 * base map list one entry per mapped property, tying property names to view columns and to the
 * related entity sets for tenant type and economic group. LxTenantTypeName is worked out on every
 * read from LxTenantType through the LX_TENANT_TYPE domain dictionary, and the parameterless
 * constructor sets LxTenantType to 1.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Beltaro.Tools;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using System.Data.Common;
using System.Transactions;
using System.ComponentModel.DataAnnotations;
using Dapper; 
using Beltaro.Tools;

namespace Beltaro.Opl.Integracao.Zenratix.BV.CadastroTenantZenratix
{
/// <summary>
/// Entidade  não persistente da publicação CadastroTenantZenratix.
///</summary>
/// <FRAMEWORK_OPTIONS>
/// [OPTION=MASTER_PUBLICATION_NAME][VALUE=CadastroTenantZenratix]
///</FRAMEWORK_OPTIONS>
[Serializable()]
[FunctionalPoint("ClassDescription[ " +
@"];DisplayName[" +
@"];SizeGridConfigurations[" +
@"];ReplicationKey[" +
@"];CompositionHierarchy[LjvZenratixTenant" +
@"];IsOlap[false" +
@"];OlapCatalogName[" +
@"];CubeName[" +
@"];IsAggregationView[false" +
@"];ForceAggregationPaging[false" +
@"];HasLocalResultEntityAdapters[false" +
@"];TemporaryKeyName[" +
@"];ReadOnly[false" +
@"];SubQueryInfo[" +
@"];EdmEntityName[LJV_ZENRATIX_TENANT" +
@"];EntityRelations[LJV_ZENRATIX_TENANT1(LJV_ZENRATIX_TENANT)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LJV_ZENRATIX_TENANT_TYPE(LJV_ZENRATIX_TENANT_TYPE)" +
@"];EdmParentEntityName[" +
@"];IsIQueryable[true]")]
#region Atributos de Serialização WCF

[DataContract(IsReference = false, Name = "LjvZenratixTenant")]

#endregion
#region Atributos de Exportação MEF

[Export(typeof(object))]
[ExportMetadata("ImplementationName", "Beltaro.Opl.Integracao.Zenratix.BV.CadastroTenantZenratix.LjvZenratixTenant")]

#endregion
[BeltaroPublicationView(PrimaryKeys = "LJV_ZENRATIX_TENANT.ID_TENANT", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]

//TMD:CLASSE
///<summary>
///Classe correspondente a entidade LjvZenratixTenant.
///Pode ser utilizada como template.
///</summary>
public  class LjvZenratixTenant : Entity
{
    #region Construtores
    ///<summary>
    ///Construtor LjvZenratixTenant
    /// </summary>
    public  LjvZenratixTenant() : this(true) 
    { 
    }
    ///<summary>
    ///Construtor LjvZenratixTenant </summary>
     /// <param name="setDefaults">Indica se o construtor deve inicializar os valores dos campos com valores padrão.</param>//MTD:LJVRESHOPTENANT([System.Boolean])
    public  LjvZenratixTenant(Boolean setDefaults)
    {
        // When setDefaults is true, the type is set through its property setter, so validation and
        // change events fire during construction. Passing false leaves LxTenantType at 0, the
        // Int16 default, and LxTenantTypeName then looks up the key 0 in the domain dictionary.
        if(setDefaults)
        {
            //TMD: Valores default do script.
            LxTenantType = 1;
            //TMD: fim da atribuição dos valores default
        }
    }
    #endregion
    #region Métodos
    /// <summary>
    ///  Carrega todas as entidades aninhadas na entidade, colocando-as ;
   /// numa única lista.
    /// </summary>
    //MTD:GETFLATENTITIES()
    public virtual List<object> GetFlatEntities()
    {
        // The entity has no nested child collections, so the flattened list holds exactly one
        // element, this instance. A caller that walks the result gets back the same object it
        // called the method on.
        List<object> l_Entities = new List<object>();
        l_Entities.Add(this);
        return l_Entities;
   	}
   
    /// <summary>
    /// Redefine os detalhes da entidade.
    /// </summary>
    //MTD:RESETDETAILS()
    public virtual void ResetDetails()
    {
    }
    
    #endregion 
    
   #region Atributos
   
   //TMD:PROPRIEDADE
   ///<summary>
   ///Retorna ou define DescGrupoEconomico.
   ///<summary>
   //MTD:DescGrupoEconomico
   
	
	private System.String _DescGrupoEconomico;
	
	/// <summary>
    /// Campo que contém o Grupo Economico do Materredes em Questão.
    /// </summary>


    [DataMember(Name = "DescGrupoEconomico", EmitDefaultValue = true)]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name="Grupo Econômico", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType = null)]
    
    [BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "string#DescGrupoEconomico#false##60:0##Grupo Econômico#0#true##::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Opl.Integracao.Zenratix.BV.CadastroTenantZenratix#IQueryable###true#false" , EdmKey = "LJV_ZENRATIX_TENANT.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
    [BeltaroStringLength(60)]
    [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[" +
@"Ascending" +
@"];OrderBySequence[-1];AggregationFunction[" +
@"None" +
@"];ObjectClass[LookUpTextBox];ConnectedField[" +
@"IdGpecon" +
@"];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{""DescGrupoEconomico"" : ""Grupo Econômico"", ""IdGpecon"" : ""Id Gpecon""}];LookUpColumns[{""DescGrupoEconomico"" : true, ""IdGpecon"" : true}];FilterDataKey[LJV_ZENRATIX_TENANT.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]

    public System.String DescGrupoEconomico
    {
        // The getter returns the backing field directly and does not look anything up from the
        // economic group set. The attributes tie the value to IdGpecon through ConnectedField and
        // the LookUpTbcGrupoEconomico lookup.
        get
        {
            return _DescGrupoEconomico;
        }
        set
        {
            // String inequality compares contents, so assigning an equal string does nothing and
            // raises no events. Null and an empty string count as different, so changing null to
            // an empty string runs the full validate-and-notify sequence.
            if( _DescGrupoEconomico != value )
            {
                // Validation receives the incoming value while the backing field still holds the
                // old one. Any validator that reads the property therefore sees the state before
                // the change, and moving this call below the assignment would change what it sees.
                ValidateProperty("DescGrupoEconomico", value);
                // Changing is raised before the assignment and Changed after it. This order lets
                // change-tracking code capture the original value before it is overwritten, and
                // every property setter in this class keeps the same order.
                RaiseDataMemberChanging("DescGrupoEconomico");
                _DescGrupoEconomico = value;
                RaiseDataMemberChanged("DescGrupoEconomico");
            }
        }
    }

  

	
	   //TMD:PROPRIEDADE
   ///<summary>
   ///Retorna ou define DescTenant.
   ///<summary>
   //MTD:DescTenant
   
	
	private System.String _DescTenant;
	
	/// <summary>
    /// Campo que contém o Nome do Tenant em Questão.
    /// </summary>


    [DataMember(Name = "DescTenant", EmitDefaultValue = true)]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name="Tenant", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType = null)]
    
    [BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "LJV_ZENRATIX_TENANT.DESC_TENANT")]
    [BeltaroStringLength(150)]
    [FunctionalPoint("Precision[150:0];IsEditable[false" +
@"];CustomMediaTable[" +
@"];IsAutomaticSequency[false" +
@"];IsNull[true" +
@"];DomainName[" +
@"];KpiName[" +
@"];KpiRelatedAttribute[" +
@"];DefaultValue[" +
@"];DataFormatString[" +
@"];OrderByOrientation[Ascending" +
@"];OrderBySequence[-1" +
@"];AggregationFunction[None" +
@"];ObjectClass[TextBox" +
@"];ConnectedField[IdTenant" +
@"];Mask[" +
@"];MaskType[" +
@"];ExcludedAsFilter[false" +
@"];FilterDataKey[LJV_ZENRATIX_TENANT.DESC_TENANT" +
@"];IsMeasure[false]")]

    public System.String DescTenant
    {
        // The getter returns the stored description unchanged. CreateMetaDataMaps sends this
        // property to the DESC_TENANT column of the view.
        get
        {
            return _DescTenant;
        }
        set
        {
            if( _DescTenant != value )
            {
                // The length limit is 150 by BeltaroStringLength. The field is shown as not
                // editable even though the setter accepts writes.
                ValidateProperty("DescTenant", value);
                RaiseDataMemberChanging("DescTenant");
                _DescTenant = value;
                RaiseDataMemberChanged("DescTenant");
            }
        }
    }

  

	
	   //TMD:PROPRIEDADE
   ///<summary>
   ///Retorna ou define IdBandeiraRede.
   ///<summary>
   //MTD:IdBandeiraRede
   
	
	private System.Nullable<Int32> _IdBandeiraRede;
	
	/// <summary>
    /// Id da Bandeira da Rede.
    /// </summary>


    [DataMember(Name = "IdBandeiraRede", EmitDefaultValue = true)]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name="Id Bandeira Rede", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType = null)]
    
    [BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "LJV_ZENRATIX_TENANT.ID_BANDEIRA_REDE")]
    [FunctionalPoint("Precision[10:0];IsEditable[true" +
@"];CustomMediaTable[" +
@"];IsAutomaticSequency[false" +
@"];IsNull[true" +
@"];DomainName[" +
@"];KpiName[" +
@"];KpiRelatedAttribute[" +
@"];DefaultValue[" +
@"];DataFormatString[" +
@"];OrderByOrientation[Ascending" +
@"];OrderBySequence[-1" +
@"];AggregationFunction[None" +
@"];ObjectClass[NumericTextBox" +
@"];ConnectedField[" +
@"" +
@"];Mask[" +
@"];MaskType[" +
@"];ExcludedAsFilter[false" +
@"];FilterDataKey[LJV_ZENRATIX_TENANT.ID_BANDEIRA_REDE" +
@"];IsMeasure[false]")]

    public System.Nullable<Int32> IdBandeiraRede
    {
        // The getter returns the nullable id as stored, where null means no value has been loaded
        // or set.
        get
        {
            return _IdBandeiraRede;
        }
        set
        {
            // Copying to the locals e and f and testing both parts makes a nullable equality
            // check: two values are equal only when HasValue matches and the underlying number
            // matches. For example, an old null and a new 0 both give GetValueOrDefault 0, but
            // HasValue differs, so the setter treats it as a change and raises events. An old 7
            // and a new 7 are skipped.
            Int32? e = _IdBandeiraRede;
            Int32? f = value;
            if (!(
    	    (e.GetValueOrDefault() == f.GetValueOrDefault())
    	    && (e.HasValue == f.HasValue)))
            {
                // This is reached only on a real change, so writing the same nullable value again,
                // null included, does not run validation again.
                ValidateProperty("IdBandeiraRede", value);
                RaiseDataMemberChanging("IdBandeiraRede");
                _IdBandeiraRede = value;
                RaiseDataMemberChanged("IdBandeiraRede");
            }
        }
    }

  

	
	   //TMD:PROPRIEDADE
   ///<summary>
   ///Retorna ou define IdGpecon.
   ///<summary>
   //MTD:IdGpecon
   
	
	private System.Nullable<Int32> _IdGpecon;
	
	/// <summary>
    /// Campo que contém o Id do Grupo Econômico do Materrede em Questão.
    /// </summary>


    [DataMember(Name = "IdGpecon", EmitDefaultValue = true)]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name="Código do Grupo Econômico", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType = null)]
    
    [BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "System.Nullable<int>#IdGpecon#true##10:0##Id Gpecon#1#true##::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Opl.Integracao.Zenratix.BV.CadastroTenantZenratix#IQueryable###true#false" , EdmKey = "LJV_ZENRATIX_TENANT.TBC_GRUPO_ECONOMICO.ID_GPECON")]
    [FunctionalPoint("Precision[10:0];IsEditable[true" +
@"];CustomMediaTable[" +
@"];IsAutomaticSequency[false" +
@"];IsNull[true" +
@"];DomainName[" +
@"];KpiName[" +
@"];KpiRelatedAttribute[" +
@"];DefaultValue[" +
@"];DataFormatString[" +
@"];OrderByOrientation[" +
@"Ascending" +
@"];OrderBySequence[-1];AggregationFunction[" +
@"None" +
@"];ObjectClass[LookUpTextBox];ConnectedField[" +
@"" +
@"];Mask[" +
@"];MaskType[" +
@"];ExcludedAsFilter[false" +
@"];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Código do Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{""DescGrupoEconomico"" : ""Grupo Econômico"", ""IdGpecon"" : ""Id Gpecon""}];LookUpColumns[{""DescGrupoEconomico"" : true, ""IdGpecon"" : true}];FilterDataKey[LJV_ZENRATIX_TENANT.TBC_GRUPO_ECONOMICO.ID_GPECON" +
@"];IsMeasure[false]")]

    public System.Nullable<Int32> IdGpecon
    {
        // This is the economic group id that the LookUpTbcGrupoEconomico lookup fills together
        // with DescGrupoEconomico, as its LookUpColumns list in the attributes shows.
        get
        {
            return _IdGpecon;
        }
        set
        {
            // This is the same nullable comparison as in IdBandeiraRede. A switch between null and
            // a number, including 0, counts as a change, while two equal numbers or two nulls do
            // not.
            Int32? e = _IdGpecon;
            Int32? f = value;
            if (!(
    	    (e.GetValueOrDefault() == f.GetValueOrDefault())
    	    && (e.HasValue == f.HasValue)))
            {
                // CreateMetaDataMaps maps this property to ID_GPECON of TBC_GRUPO_ECONOMICO as a
                // foreign key, so the value written here links the tenant to its economic group.
                ValidateProperty("IdGpecon", value);
                RaiseDataMemberChanging("IdGpecon");
                _IdGpecon = value;
                RaiseDataMemberChanged("IdGpecon");
            }
        }
    }

  

	
	   //TMD:PROPRIEDADE
   ///<summary>
   ///Retorna ou define IdTenant.
   ///<summary>
   //MTD:IdTenant
   
	
	private System.Int32 _IdTenant;
	
	/// <summary>
    /// Campo que contém o id do Tenant em Questão.
    /// </summary>


    [DataMember(IsRequired = true, Name = "IdTenant", EmitDefaultValue = true)]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name="ID Tenant", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType = null)]
    
    [BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "LJV_ZENRATIX_TENANT.ID_TENANT")]
    [Key]
    [FunctionalPoint("Precision[10:0];IsEditable[false" +
@"];CustomMediaTable[" +
@"];IsAutomaticSequency[true" +
@"];IsNull[false" +
@"];DomainName[" +
@"];KpiName[" +
@"];KpiRelatedAttribute[" +
@"];DefaultValue[" +
@"];DataFormatString[" +
@"];OrderByOrientation[Ascending" +
@"];OrderBySequence[-1" +
@"];AggregationFunction[None" +
@"];ObjectClass[TextBox" +
@"];ConnectedField[" +
@"" +
@"];Mask[" +
@"];MaskType[" +
@"];ExcludedAsFilter[false" +
@"];FilterDataKey[LJV_ZENRATIX_TENANT.ID_TENANT" +
@"];IsMeasure[false]")]

    public System.Int32 IdTenant
    {
        // This is the entity key: the Key attribute, the PrimaryKeys of the publication view and
        // the IsKey mapping in CreateMetaDataMaps all point at ID_TENANT.
        get
        {
            return _IdTenant;
        }
        set
        {
            // A plain integer comparison guards the sequence, and a new instance starts at 0. The
            // FunctionalPoint marks the field as an automatic sequence and not editable.
            if( _IdTenant != value )
            {
                ValidateProperty("IdTenant", value);
                RaiseDataMemberChanging("IdTenant");
                // Writing the key goes through the same change events as any other field, so
                // change listeners are told about key changes too.
                _IdTenant = value;
                RaiseDataMemberChanged("IdTenant");
            }
        }
    }

  

	
	   //TMD:PROPRIEDADE
   ///<summary>
   ///Retorna ou define Inativo.
   ///<summary>
   //MTD:Inativo
   
	
	private System.Boolean _Inativo;
	
	/// <summary>
    /// Campo que contém se o Tenant em Questão está inativo.
    /// </summary>


    [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name="Inativo", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType = null)]
    
    [BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "LJV_ZENRATIX_TENANT.INATIVO")]
    [FunctionalPoint("Precision[0:0];IsEditable[true" +
@"];CustomMediaTable[" +
@"];IsAutomaticSequency[false" +
@"];IsNull[false" +
@"];DomainName[" +
@"];KpiName[" +
@"];KpiRelatedAttribute[" +
@"];DefaultValue[" +
@"];DataFormatString[" +
@"];OrderByOrientation[Ascending" +
@"];OrderBySequence[-1" +
@"];AggregationFunction[None" +
@"];ObjectClass[CheckBox" +
@"];ConnectedField[" +
@"" +
@"];Mask[" +
@"];MaskType[" +
@"];ExcludedAsFilter[false" +
@"];FilterDataKey[LJV_ZENRATIX_TENANT.INATIVO" +
@"];IsMeasure[false]")]

    public System.Boolean Inativo
    {
        get
        {
            return _Inativo;
        }
        set
        {
            // As a non-nullable Boolean the flag has no unknown state. It starts as false on a new
            // instance because neither constructor path sets it.
            if( _Inativo != value )
            {
                ValidateProperty("Inativo", value);
                RaiseDataMemberChanging("Inativo");
                _Inativo = value;
                RaiseDataMemberChanged("Inativo");
            }
        }
    }

  

	
	   //TMD:PROPRIEDADE
   ///<summary>
   ///Retorna ou define LxTenantType.
   ///<summary>
   //MTD:LxTenantType
   
	
	private System.Int16 _LxTenantType;
	
	/// <summary>
    /// Tipo do Tenant.
    /// </summary>


    [DataMember(IsRequired = true, Name = "LxTenantType", EmitDefaultValue = true)]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name="Tipo", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType = null)]
    
    [BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "LJV_ZENRATIX_TENANT.LJV_ZENRATIX_TENANT_TYPE.ID")]
    [FunctionalPoint("Precision[5:0];IsEditable[true" +
@"];CustomMediaTable[" +
@"];IsAutomaticSequency[false" +
@"];IsNull[false" +
@"];DomainName[LX_TENANT_TYPE" +
@"];KpiName[" +
@"];KpiRelatedAttribute[" +
@"];DefaultValue[1" +
@"];DataFormatString[" +
@"];OrderByOrientation[Ascending" +
@"];OrderBySequence[-1" +
@"];AggregationFunction[None" +
@"];ObjectClass[ComboBox" +
@"];ConnectedField[" +
@"" +
@"];Mask[" +
@"];MaskType[" +
@"];ExcludedAsFilter[false" +
@"];FilterDataKey[LJV_ZENRATIX_TENANT.LJV_ZENRATIX_TENANT_TYPE.ID" +
@"];IsMeasure[false]")]

    public System.Int16 LxTenantType
    {
        // This is the source value for LxTenantTypeName, whose every read turns this number into
        // its string form to find the label.
        get
        {
            return _LxTenantType;
        }
        set
        {
            // A new type raises change events only for LxTenantType itself. LxTenantTypeName
            // raises none and is worked out again on its next read.
            if( _LxTenantType != value )
            {
                ValidateProperty("LxTenantType", value);
                RaiseDataMemberChanging("LxTenantType");
                _LxTenantType = value;
                RaiseDataMemberChanged("LxTenantType");
            }
        }
    }

  

	
	   //TMD:PROPRIEDADE
   ///<summary>
   ///Retorna ou define Senha.
   ///<summary>
   //MTD:Senha
   
	
	private System.String _Senha;
	
	/// <summary>
    /// Campo que contém a senha do Tenant em Questão.
    /// </summary>


    [DataMember(IsRequired = true, Name = "Senha", EmitDefaultValue = true)]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name="Senha", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType = null)]
    
    [BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "LJV_ZENRATIX_TENANT.SENHA")]
    [BeltaroStringLength(200)]
    [FunctionalPoint("Precision[200:0];IsEditable[false" +
@"];CustomMediaTable[" +
@"];IsAutomaticSequency[false" +
@"];IsNull[false" +
@"];DomainName[" +
@"];KpiName[" +
@"];KpiRelatedAttribute[" +
@"];DefaultValue[" +
@"];DataFormatString[" +
@"];OrderByOrientation[Ascending" +
@"];OrderBySequence[-1" +
@"];AggregationFunction[None" +
@"];ObjectClass[TextBox" +
@"];ConnectedField[" +
@"" +
@"];Mask[" +
@"];MaskType[" +
@"];ExcludedAsFilter[false" +
@"];FilterDataKey[LJV_ZENRATIX_TENANT.SENHA" +
@"];IsMeasure[false]")]

    public System.String Senha
    {
        get
        {
            return _Senha;
        }
        set
        {
            // The limit is 200 by BeltaroStringLength. The field is required in the data contract
            // but shown as not editable.
            if( _Senha != value )
            {
                // This follows the shared order of validate, changing, assign and changed.
                // CreateMetaDataMaps sends this value to the SENHA column with NoUpdatable set to
                // false.
                ValidateProperty("Senha", value);
                RaiseDataMemberChanging("Senha");
                _Senha = value;
                RaiseDataMemberChanged("Senha");
            }
        }
    }

  

	
	   //TMD:PROPRIEDADE
   ///<summary>
   ///Retorna ou define StringConexao.
   ///<summary>
   //MTD:StringConexao
   
	
	private System.String _StringConexao;
	
	/// <summary>
    /// Campo que contém a string de conexão da blob referente ao Tenant em Questão.
    /// </summary>


    [DataMember(Name = "StringConexao", EmitDefaultValue = true)]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name="String Conexão Blob", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType = null)]
    
    [BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "LJV_ZENRATIX_TENANT.STRING_CONEXAO")]
    [BeltaroStringLength(350)]
    [FunctionalPoint("Precision[350:0];IsEditable[true" +
@"];CustomMediaTable[" +
@"];IsAutomaticSequency[false" +
@"];IsNull[true" +
@"];DomainName[" +
@"];KpiName[" +
@"];KpiRelatedAttribute[" +
@"];DefaultValue[" +
@"];DataFormatString[" +
@"];OrderByOrientation[Ascending" +
@"];OrderBySequence[-1" +
@"];AggregationFunction[None" +
@"];ObjectClass[TextBox" +
@"];ConnectedField[" +
@"" +
@"];Mask[" +
@"];MaskType[" +
@"];ExcludedAsFilter[false" +
@"];FilterDataKey[LJV_ZENRATIX_TENANT.STRING_CONEXAO" +
@"];IsMeasure[false]")]

    public System.String StringConexao
    {
        get
        {
            return _StringConexao;
        }
        set
        {
            // The value is optional (IsNull true in its FunctionalPoint) and capped at 350
            // characters by BeltaroStringLength, the longest limit among this entity's string
            // fields.
            if( _StringConexao != value )
            {
                ValidateProperty("StringConexao", value);
                RaiseDataMemberChanging("StringConexao");
                _StringConexao = value;
                RaiseDataMemberChanged("StringConexao");
            }
        }
    }

  

	
	   //TMD:PROPRIEDADE
   ///<summary>
   ///Retorna ou define UrlBase.
   ///<summary>
   //MTD:UrlBase
   
	
	private System.String _UrlBase;
	
	/// <summary>
    /// Campo que contém a url base referente ao Tenant em Questão.
    /// </summary>


    [DataMember(IsRequired = true, Name = "UrlBase", EmitDefaultValue = true)]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name="URL de Conexão", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType = null)]
    
    [BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "LJV_ZENRATIX_TENANT.URL_BASE")]
    [BeltaroStringLength(200)]
    [FunctionalPoint("Precision[200:0];IsEditable[true" +
@"];CustomMediaTable[" +
@"];IsAutomaticSequency[false" +
@"];IsNull[false" +
@"];DomainName[" +
@"];KpiName[" +
@"];KpiRelatedAttribute[" +
@"];DefaultValue[" +
@"];DataFormatString[" +
@"];OrderByOrientation[Ascending" +
@"];OrderBySequence[-1" +
@"];AggregationFunction[None" +
@"];ObjectClass[TextBox" +
@"];ConnectedField[" +
@"" +
@"];Mask[" +
@"];MaskType[" +
@"];ExcludedAsFilter[false" +
@"];FilterDataKey[LJV_ZENRATIX_TENANT.URL_BASE" +
@"];IsMeasure[false]")]

    public System.String UrlBase
    {
        get
        {
            return _UrlBase;
        }
        set
        {
            // The value is required in the data contract, marked not nullable in its
            // FunctionalPoint and capped at 200 characters. The setter itself does no URL format
            // check.
            if( _UrlBase != value )
            {
                ValidateProperty("UrlBase", value);
                RaiseDataMemberChanging("UrlBase");
                _UrlBase = value;
                RaiseDataMemberChanged("UrlBase");
            }
        }
    }

  

	
	   //TMD:PROPRIEDADE
   ///<summary>
   ///Retorna ou define UrlBlob.
   ///<summary>
   //MTD:UrlBlob
   
	
	private System.String _UrlBlob;
	
	/// <summary>
    /// Campo que contém a url que dá acesso a blob referente ao Tenant em Questão.
    /// </summary>


    [DataMember(Name = "UrlBlob", EmitDefaultValue = true)]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name="URL Blob", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType = null)]
    
    [BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "LJV_ZENRATIX_TENANT.URL_BLOB")]
    [BeltaroStringLength(200)]
    [FunctionalPoint("Precision[200:0];IsEditable[true" +
@"];CustomMediaTable[" +
@"];IsAutomaticSequency[false" +
@"];IsNull[true" +
@"];DomainName[" +
@"];KpiName[" +
@"];KpiRelatedAttribute[" +
@"];DefaultValue[" +
@"];DataFormatString[" +
@"];OrderByOrientation[Ascending" +
@"];OrderBySequence[-1" +
@"];AggregationFunction[None" +
@"];ObjectClass[TextBox" +
@"];ConnectedField[" +
@"" +
@"];Mask[" +
@"];MaskType[" +
@"];ExcludedAsFilter[false" +
@"];FilterDataKey[LJV_ZENRATIX_TENANT.URL_BLOB" +
@"];IsMeasure[false]")]

    public System.String UrlBlob
    {
        get
        {
            return _UrlBlob;
        }
        set
        {
            // The value is optional, unlike UrlBase, and is also capped at 200 characters. Setting
            // it to null passes the inequality guard like any other string change, provided the
            // old value was not null.
            if( _UrlBlob != value )
            {
                ValidateProperty("UrlBlob", value);
                RaiseDataMemberChanging("UrlBlob");
                _UrlBlob = value;
                RaiseDataMemberChanged("UrlBlob");
            }
        }
    }

  

	
	   //TMD:PROPRIEDADE
   ///<summary>
   ///Retorna ou define Usuario.
   ///<summary>
   //MTD:Usuario
   
	
	private System.String _Usuario;
	
	/// <summary>
    /// Campo que contém o usuário do Tenant em Questão.
    /// </summary>


    [DataMember(IsRequired = true, Name = "Usuario", EmitDefaultValue = true)]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name="Usuário", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType = null)]
    
    [BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "LJV_ZENRATIX_TENANT.USUARIO")]
    [BeltaroStringLength(200)]
    [FunctionalPoint("Precision[200:0];IsEditable[true" +
@"];CustomMediaTable[" +
@"];IsAutomaticSequency[false" +
@"];IsNull[false" +
@"];DomainName[" +
@"];KpiName[" +
@"];KpiRelatedAttribute[" +
@"];DefaultValue[" +
@"];DataFormatString[" +
@"];OrderByOrientation[Ascending" +
@"];OrderBySequence[-1" +
@"];AggregationFunction[None" +
@"];ObjectClass[TextBox" +
@"];ConnectedField[" +
@"" +
@"];Mask[" +
@"];MaskType[" +
@"];ExcludedAsFilter[false" +
@"];FilterDataKey[LJV_ZENRATIX_TENANT.USUARIO" +
@"];IsMeasure[false]")]

    public System.String Usuario
    {
        get
        {
            return _Usuario;
        }
        set
        {
            // The value is required in the data contract and capped at 200 characters. The change
            // guard compares strings ordinally, so a change that only alters case, such as admin
            // to Admin, still raises events.
            if( _Usuario != value )
            {
                ValidateProperty("Usuario", value);
                RaiseDataMemberChanging("Usuario");
                _Usuario = value;
                RaiseDataMemberChanged("Usuario");
            }
        }
    }

        #endregion

    /// <summary>
    /// Cria um dicionário de associação entre as propriedades da entidade e da view do Entity Framework.
    /// </summary>  
   	public override List<EdmEntityMetaData> CreateMetaDataMaps()
	{
		// Instanciando
		List<EdmEntityMetaData> l_MetaDatasMaps = base.CreateMetaDataMaps();
		// Cria os metadados para a entidade e as linhas da lista. 

		EdmEntityMetaData l_LjvZenratixTenant = l_MetaDatasMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_ZENRATIX_TENANT").FirstOrDefault();
		// The base list may already hold an entry for this entity set. Reusing that entry avoids a
		// second entry with the same QualifiedEntitySetName, and the property maps below are added
		// to whichever entry is found.
		if (l_LjvZenratixTenant == null)
        {
			// A new entry is built only when none exists, with CheckExistence off and the EDM type
			// of the view. It is added to the list so the additions below reach it through the
			// same reference.
			l_LjvZenratixTenant = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_ZENRATIX_TENANT), QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT" };
			l_MetaDatasMaps.Add(l_LjvZenratixTenant);
		}
		// These are plain column mappings. Each ties a property name (Source) to a view column
		// (Target) under an EdmKey equal to that property's BeltaroPublicationField EdmKey, and
		// none is marked as key or foreign key.
		l_LjvZenratixTenant.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="LJV_ZENRATIX_TENANT.SENHA", Source="Senha", Target="SENHA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT",RelationPropertyName="LJV_ZENRATIX_TENANT"});
		l_LjvZenratixTenant.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="LJV_ZENRATIX_TENANT.INATIVO", Source="Inativo", Target="INATIVO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT",RelationPropertyName="LJV_ZENRATIX_TENANT"});
		l_LjvZenratixTenant.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="LJV_ZENRATIX_TENANT.USUARIO", Source="Usuario", Target="USUARIO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT",RelationPropertyName="LJV_ZENRATIX_TENANT"});
		l_LjvZenratixTenant.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="LJV_ZENRATIX_TENANT.URL_BASE", Source="UrlBase", Target="URL_BASE", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT",RelationPropertyName="LJV_ZENRATIX_TENANT"});
		l_LjvZenratixTenant.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="LJV_ZENRATIX_TENANT.URL_BLOB", Source="UrlBlob", Target="URL_BLOB", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT",RelationPropertyName="LJV_ZENRATIX_TENANT"});
		// This is the only mapping with IsKey true. It matches the Key attribute on IdTenant and
		// the PrimaryKeys of the publication view.
		l_LjvZenratixTenant.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="LJV_ZENRATIX_TENANT.ID_TENANT", Source="IdTenant", Target="ID_TENANT", TargetKeyName="", NoUpdatable=false, IsKey=true, IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT",RelationPropertyName="LJV_ZENRATIX_TENANT"});
		l_LjvZenratixTenant.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="LJV_ZENRATIX_TENANT.DESC_TENANT", Source="DescTenant", Target="DESC_TENANT", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT",RelationPropertyName="LJV_ZENRATIX_TENANT"});
		l_LjvZenratixTenant.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="LJV_ZENRATIX_TENANT.STRING_CONEXAO", Source="StringConexao", Target="STRING_CONEXAO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT",RelationPropertyName="LJV_ZENRATIX_TENANT"});
		l_LjvZenratixTenant.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="LJV_ZENRATIX_TENANT.ID_BANDEIRA_REDE", Source="IdBandeiraRede", Target="ID_BANDEIRA_REDE", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT",RelationPropertyName="LJV_ZENRATIX_TENANT"});
		// This mapping targets the ID column of the related type entity set instead of a column of
		// the tenant view. It is flagged as a foreign key, with RelationPropertyName naming the
		// LJV_ZENRATIX_TENANT_TYPE navigation listed in EntityRelations.
		l_LjvZenratixTenant.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="LJV_ZENRATIX_TENANT.LJV_ZENRATIX_TENANT_TYPE.ID", Source="LxTenantType", Target="ID", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_TYPE",RelationPropertyName="LJV_ZENRATIX_TENANT_TYPE"});
		// This is the second foreign-key mapping, this time to TBC_GRUPO_ECONOMICO.
		// DescGrupoEconomico has no entry in this list, although its EdmKey points into the same
		// entity set.
		l_LjvZenratixTenant.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="LJV_ZENRATIX_TENANT.TBC_GRUPO_ECONOMICO.ID_GPECON", Source="IdGpecon", Target="ID_GPECON", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO",RelationPropertyName="TBC_GRUPO_ECONOMICO"});
		// Returns the list that the base method produced, now with this entity's eleven property
		// maps added to the entry found or created above.
		return l_MetaDatasMaps;
	}
	/// <summary>
	/// Retorna o dicionário de valores da propriedade LxTenantType.
	/// <returns>
	/// Dicionário da propriedade LxTenantType.
	/// </returns>
	/// </summary>
   	public System.Collections.Generic.Dictionary<string, string> GetLxTenantTypeValues()
   	{
   	    // Reads the LX_TENANT_TYPE domain on each call. LxTenantTypeName looks up this dictionary
   	    // with the string form of the Int16 type, so keys must match that form, such as 1 for type
   	    // 1.
   	    return  Beltaro.Opl.Integracao.Zenratix.BV.Domains.LX_TENANT_TYPE.GetValues();		
	}
	
	
	#region Atributos Display
	
	/// <summary>
	/// This field caches the display name. The getter overwrites it, so a value set by a caller
	/// lasts only until the next read.
	/// </summary>
	private System.String _lxTenantTypeName;

    /// <summary>
    /// The label is serialized as an optional member so it travels with the entity.
    /// ExcludedAsFilter is true, so the field is marked as not usable as a filter.
    /// </summary>
    [DataMember(IsRequired = false, Name = "LxTenantTypeName", EmitDefaultValue = true)]
    [XmlAttribute]
    [Editable(false)]
    [Display(Name="Tipo", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType = null)]
    
    [BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey = "")]
    [FunctionalPoint("Precision[0];IsEditable[true" +
@"];CustomMediaTable[" +
@"];IsAutomaticSequency[false" +
@"];IsNull[false" +
@"];DomainName[" +
@"];KpiName[" +
@"];KpiRelatedAttribute[" +
@"];DefaultValue[" +
@"];DataFormatString[" +
@"];OrderByOrientation[Ascending" +
@"];OrderBySequence[-1" +
@"];AggregationFunction[None" +
@"];ObjectClass[ComboBox" +
@"];ConnectedField[" +
@"" +
@"];Mask[" +
@"];MaskType[" +
@"];ExcludedAsFilter[true" +
@"];FilterDataKey[1]")]

	public System.String LxTenantTypeName 
	{ 
		get 
		{ 
			// IsNull comes from the referenced libraries. When it reports the type as null, the
			// name becomes an empty string instead of a lookup result.
			if (LxTenantType.IsNull() == true)
			{
				_lxTenantTypeName = string.Empty;
			}
			else 
			{
				// For example, LxTenantType 1, the constructor default, becomes the key 1. If the
				// domain dictionary holds that key, its label is the result.
				var l_ValueKey = LxTenantType.ToString();
				var l_Dictionary = GetLxTenantTypeValues();
				// A missing key gives an empty string instead of a KeyNotFoundException, so a type
				// value absent from the domain, such as 99, reads as blank.
				var l_Value = l_Dictionary.ContainsKey(l_ValueKey) ? l_Dictionary[l_ValueKey] : string.Empty;
				// The cache is written only when the label found differs from it. In both cases
				// the value returned below matches the current LxTenantType.
				if (l_Value != _lxTenantTypeName)
					_lxTenantTypeName = l_Value;
			}
			// The value returned is always the one just worked out in the branch above, never a
			// value kept from an earlier read.
			return _lxTenantTypeName;
		} 
		set 
		{
			// The text assigned is stored, but the next read through the else branch replaces it.
			// For example, setting Foo while LxTenantType is 1 and the domain maps 1 to a label
			// returns that label, not Foo.
			_lxTenantTypeName = value;
		}
	}
    #endregion
}
}
