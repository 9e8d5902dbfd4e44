/*
 * Defines a read-only view entity (the class attribute sets IsUpdatable to false) for one store
 * row in a store filter list: its Id, store id, name, code and a checkbox flag for whether it is
 * selected. Every data setter runs the same sequence when the value actually changes:
 * ValidateProperty, RaiseDataMemberChanging, assignment, then RaiseDataMemberChanged.
 * EntityUniqueKey is the declared key and fills itself with a new Guid on first read. The Filtros
 * property holds the parent filter, which LoadParent finds through the domain service by matching
 * this row's Id.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Security;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Financeiro.BM;

#endregion

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa
{
    /// <summary>
    /// Representa uma view onde é possível encontrar os dados relativos a Filtro da Loja.
    /// 
	/// Propriedades da classe (alguns campos disponíveis como filtro são obtidos da Entidade de Negócio):
	/// * Id: Identificador auto sequencial e único da classe.
	/// * IdLoja: Identificador da loja que deseja selecionar.
	/// * Nome: Nome da loja.
	/// * Selecionado: Selecionado ou não.
	/// * CodLoja: Código da Loja.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "FiltrosLojas.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[DataContract(IsReference = false, Name="FiltrosLojas")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[FiltrosLojas];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[:IdLoja];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[];EntityRelations[TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)];EdmParentEntityName[LJV_LOJA];IsIQueryable[true]")]
    public class FiltrosLojas : Entity
    {
		



        #region Propriedades

        // Backs Id, which the association on Filtros uses to link this row to its parent filter,
        // and which LoadParent uses as its search value.
        private Int32 _Id;
		/// <summary>
		/// Identificador auto sequencial e único da classe.
		/// </summary>	
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[DataMember(IsRequired=true, Name="Id", EmitDefaultValue = true)]
        [Display(Name="",Description="",Order=0,GroupName="", AutoGenerateField=false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[XmlAttribute]
        public Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Assigning the value the property already holds does nothing: it skips validation
                // and raises no notifications. Validation runs before the changing event and the
                // assignment, so the field takes the new value only after ValidateProperty
                // returns.
                if (_Id != value)
                {		
                    ValidateProperty("Id", value);		
                    RaiseDataMemberChanging("Id");
                    _Id = value;
                    RaiseDataMemberChanged("Id");
                }
            }
        }

        // Backs IdLoja, the store identifier. It uses the same change-only setter pattern as Id.
        private Int32 _IdLoja;
		/// <summary>
		/// Identificador da loja que deseja selecionar.
		/// </summary>	
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		[DataMember(IsRequired=true, Name="IdLoja", EmitDefaultValue = true)]
        [Display(Name="",Description="",Order=28,GroupName="", AutoGenerateField=false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[XmlAttribute]
        public Int32 IdLoja
        {
            get
            {
                return _IdLoja;
            }
            set
            {
                if (_IdLoja != value)
                {		
                    ValidateProperty("IdLoja", value);		
                    RaiseDataMemberChanging("IdLoja");
                    _IdLoja = value;
                    RaiseDataMemberChanged("IdLoja");
                }
            }
        }

        private String _Nome;
		/// <summary>
		/// Nome da loja.
		/// </summary>	
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[DataMember(IsRequired=true, Name="Nome", EmitDefaultValue = true)]
        [Display(Name="Loja",Description="",Order=0,GroupName="", AutoGenerateField=true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[XmlAttribute]
        public String Nome
        {
            get
            {
                return _Nome;
            }
            set
            {
                // String != compares text, not references, so assigning an equal string raises no
                // events. Going from null to a value, or from a value to null, counts as a change.
                if (_Nome != value)
                {		
                    ValidateProperty("Nome", value);		
                    RaiseDataMemberChanging("Nome");
                    _Nome = value;
                    RaiseDataMemberChanged("Nome");
                }
            }
        }

        // A new instance starts with this flag false, so it is unselected until something sets it.
        // The display attributes render it as a checkbox.
        private Boolean _Selecionado;
		/// <summary>
		/// Selecionado ou não.
		/// </summary>	
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[DataMember(IsRequired=true, Name="Selecionado", EmitDefaultValue = true)]
        [Display(Name="Selecionar",Description="",Order=0,GroupName="", AutoGenerateField=true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[XmlAttribute]
        public Boolean Selecionado
        {
            get
            {
                return _Selecionado;
            }
            set
            {
                if (_Selecionado != value)
                {		
                    ValidateProperty("Selecionado", value);		
                    RaiseDataMemberChanging("Selecionado");
                    _Selecionado = value;
                    RaiseDataMemberChanged("Selecionado");
                }
            }
        }

        // The store code property carries a length attribute of 20 characters. The setter itself
        // has no length check beyond calling ValidateProperty.
        private String _CodLoja;
		/// <summary>
		/// Código da Loja.
		/// </summary>	
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[DataMember(IsRequired=true, Name="CodLoja", EmitDefaultValue = true)]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [Display(Name="Código da Loja",Description="",Order=0,GroupName="", AutoGenerateField=true)]
        [FunctionalPoint("Precision[200];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[XmlAttribute]
        public String CodLoja
        {
            get
            {
                return _CodLoja;
            }
            set
            {
                if (_CodLoja != value)
                {		
                    ValidateProperty("CodLoja", value);		
                    RaiseDataMemberChanging("CodLoja");
                    _CodLoja = value;
                    RaiseDataMemberChanged("CodLoja");
                }
            }
        }

        
        // Holds the value of the [Key] property, which the class-level PrimaryKeys setting names
        // as this view's unique key.
        private System.Guid _entityUniqueKey;
		[EditableAttribute(true)]
        [DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
		[XmlAttribute]
        [Key()]
        public System.Guid EntityUniqueKey
		{
            get
			{
                // If ObjectExtension.IsNullOrEmpty reports the stored key empty, the first read
                // generates a fresh Guid and stores it, so later reads return the same value. This
                // assignment bypasses ValidateProperty and the change notifications that the
                // setter raises.
                if(ObjectExtension.IsNullOrEmpty(_entityUniqueKey))
                   _entityUniqueKey = Guid.NewGuid();
				return _entityUniqueKey;
			}
            set
			{
                // Assigning the key already held is ignored. Otherwise it follows the same
                // validate, changing, assign, changed order as the other setters.
                if (_entityUniqueKey != value)
				{
                    ValidateProperty("EntityUniqueKey", value);
                    RaiseDataMemberChanging("EntityUniqueKey");
                    _entityUniqueKey = value;
                    RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }

		
		// Parent filter reference, filled by LoadParent or by a caller. XmlIgnore and SoapIgnore
		// keep it out of XML and SOAP output. DataMember and Include keep it in data-contract
		// results.
		private Filtros _Filtros;
        [DataMember(Name="Filtros",  EmitDefaultValue=true)]        
        [Display(AutoGenerateField=false)]
		[Include]
		[XmlAttribute]
        [Association("FK_Filtros_FiltrosLojas", "Id", "Id", IsForeignKey = true)]
		[XmlIgnore]
		[SoapIgnore]
        public Filtros Filtros
        {
            get 
            { 
                return _Filtros;
            }
            set
            {
                // Change detection here compares references rather than values. Unlike the data
                // setters, this one skips validation and raises only RaisePropertyChanged.
                if (!ReferenceEquals(_Filtros, value))
                {
                    _Filtros = value;
                    RaisePropertyChanged("Filtros");               
                }
            }
        }

		
        #endregion 
        // Loads the parent filter by building a single search criterion "Id == this.Id",
        // serializing it to a string and passing it to the domain service. Id must already be set,
        // because its current value is copied into the criterion at call time. If nothing matches,
        // Filtros becomes null.
        public void LoadParent(ConferenciaCaixaDomainService context)
        {
            List<EntitySearch> lstEntitySearch = new List<EntitySearch>();

            EntitySearch entitySearch;

            // The criterion targets the entity name taken from the Filtros type, which is
            // "Filtros".
            entitySearch = new EntitySearch(typeof(Filtros).Name);
            // The three expressions form property, operator and value in that order. With Id = 7,
            // for example, the search reads Id == 7.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "Id"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.Id));
            lstEntitySearch.Add(entitySearch);

            // The domain service method takes the search list as a serialized string, so the list
            // is converted with SerializationManager before the call.
            String entitySearValue = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            // Select(r => r) passes each result through unchanged. FirstOrDefault takes the first
            // match, or null when there is none. The assignment goes through the Filtros setter,
            // so PropertyChanged fires only when the reference differs.
            Filtros = context.GetFiltrosByEntitySearchNoAssociations(entitySearValue, "").Select(r => r).FirstOrDefault();
        }

        // Returns a new list whose single item is this entity; no parent or child entities are
        // added. Being virtual, it can be overridden to add more.
        public virtual List<object> GetFlatEntities()
        {
            List<object> flatEntities = new List<object>() { this };
            return flatEntities;
        }

        // Has an empty body, so calling it on this class changes nothing. Being virtual, it can be
        // overridden.
        public virtual void ResetDetails()
        {
        }
    }
}
