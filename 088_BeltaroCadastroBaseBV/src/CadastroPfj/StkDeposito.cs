/*
 * Holds one STK_DEPOSITO row as a serializable entity whose scalar properties only act when the
 * value actually changes. On a change, each setter validates the new value, raises a changing
 * notification, stores it, then raises a changed notification. LoadParent uses the IdFilialPfj
 * foreign key to query the domain service for the matching TbcFilial and attaches it as the
 * navigation property. TemporaryIdStkDeposito falls back to the real key when it is empty.
 * OnSearching can swap an incoming query for an empty one depending on the current applicative id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;
using System.Xml.Serialization;
using Beltaro.Business.Tools;
using System.Linq.Expressions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
	/// <summary>
	/// The view metadata declares ID_STK_DEPOSITO as its primary key, IdStkDeposito as the
	/// temporary key name, and TBC_PFJ as the parent entity, with IsUpdatable set to false.
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "STK_DEPOSITO.ID_STK_DEPOSITO", IsUpdatable = false, EdmName = "Beltaro.CadastroBase.BM.BeltaroCadastroBase")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Depósitos Vinculados];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkDeposito];ReadOnly[false];Entities[STK_DEPOSITO:IdStkDeposito];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[STK_DEPOSITO];EntityRelations[ ];EdmParentEntityName[TBC_PFJ];IsIQueryable[true]")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="StkDeposito")]
	public class StkDeposito : Entity
	{ 
		#region LoadParent Method
		/// <summary>
		/// Reads IdFilialPfj, so call it after that key is set. Whatever the query returns
		/// overwrites TbcFilial, including null when nothing matches.
		/// </summary>
		public void LoadParent(CadastroPfjDomainService context)
		{
			// A list is built even for one filter because the serializer and the service both work
			// on a List<EntitySearch>.
			List<EntitySearch> searchList = new List<EntitySearch>();
			EntitySearch TbcFilial = new EntitySearch("TbcFilial");
			// The three expressions together form the clause "IdFilialPfj == <this.IdFilialPfj>":
			// target field, then operator, then value. For example, IdFilialPfj = 12 yields a
			// filter for branch 12.
			TbcFilial.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EntitySearchTargetFieldName, "IdFilialPfj"));   
			TbcFilial.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EntitySearchExpressionOperator, "=="));   
			TbcFilial.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EntitySearchExpressionValue, this.IdFilialPfj));
			
			searchList.Add(TbcFilial);
			// The service method takes its clauses as a string, so the search list is serialized
			// before the call.
			string clauses = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
			// FirstOrDefault keeps only the first match and gives null when the query is empty.
			// The TbcFilial setter then raises PropertyChanged only if the reference differs from
			// the one already held.
			this.TbcFilial = context.GetTbcFilialByEntitySearchNoAssociations(clauses, "").Select(r => r).FirstOrDefault();
		}
		#endregion
		#region GetFlatEntities Method
		/// <summary>
		/// Returns the parent and children entities in a flat list representation. 
		/// </summary>
		/// <returns>List of objects representing the parent and children</returns>
		public virtual List<object> GetFlatEntities()
		{
			// The entity holds no child collections, so the flat list always contains exactly one
			// element: this instance.
			List<object> list = new List<object>() { this };
			return list;
		}
		#endregion
		#region Reset Details methods
		/// <summary>
		/// There are no detail collections on this entity, so there is nothing to clear.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		/// <summary>
		/// Resets the change state propertie of the entity and children entities to not changed (N).
		/// </summary>
		public virtual void ResetChangeState()
		{
			// "N" is the same value ChangeState starts with, so after a reset the entity looks as
			// it did when first created.
			this.ChangeState = "N";
		}
		#endregion
		
		
		#region Attributes

		/// <summary>
		/// BeltaroStringLength limits the deposit code to 6 characters.
		/// </summary>
		private string _CodDeposito;
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodDeposito", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código do Depósito", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(6)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_DEPOSITO.COD_DEPOSITO")]
		public string CodDeposito
		{
			get { return this._CodDeposito; }
			set
			{
				// Assigning the value already held is a no-op: no validation and no notifications.
				// This comparison is ordinal string equality, so a change in letter case counts as
				// a change.
				if (_CodDeposito != value)
				{
					// Validation runs before the field is written, so the stored value is only
					// replaced once ValidateProperty returns.
					ValidateProperty("CodDeposito", value);
					// The changing notification fires while the old value is still in the field.
					// The changed notification fires after the new value is stored, so listeners
					// see before and after states in that order.
					this.RaiseDataMemberChanging("CodDeposito");
					this._CodDeposito = value;
					this.RaiseDataMemberChanged("CodDeposito");
				}
			}
		}

		/// <summary>
		/// Defaults to false, so a new deposit starts with location control off until it is set.
		/// </summary>
		private bool _CtrlStkLocalizacao = false;
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CtrlStkLocalizacao", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Controle de Localização de Estoque", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_DEPOSITO.CTRL_STK_LOCALIZACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_DEPOSITO.CTRL_STK_LOCALIZACAO")]
		public bool CtrlStkLocalizacao
		{
			get { return this._CtrlStkLocalizacao; }
			set
			{
				if (_CtrlStkLocalizacao != value)
				{
					ValidateProperty("CtrlStkLocalizacao", value);
					this.RaiseDataMemberChanging("CtrlStkLocalizacao");
					this._CtrlStkLocalizacao = value;
					this.RaiseDataMemberChanged("CtrlStkLocalizacao");
				}
			}
		}

		/// <summary>
		/// Also defaults to false and follows the same change, validate and notify sequence as the
		/// other scalar properties.
		/// </summary>
		private bool _CtrlStkLote = false;
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CtrlStkLote", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Controle de Lote de Estoque", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_DEPOSITO.CTRL_STK_LOTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_DEPOSITO.CTRL_STK_LOTE")]
		public bool CtrlStkLote
		{
			get { return this._CtrlStkLote; }
			set
			{
				if (_CtrlStkLote != value)
				{
					ValidateProperty("CtrlStkLote", value);
					this.RaiseDataMemberChanging("CtrlStkLote");
					this._CtrlStkLote = value;
					this.RaiseDataMemberChanged("CtrlStkLote");
				}
			}
		}

		/// <summary>
		/// BeltaroStringLength caps the description at 60 characters.
		/// </summary>
		private string _DescDeposito;
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescDeposito", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Depósito", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_DEPOSITO.DESC_DEPOSITO")]
		public string DescDeposito
		{
			get { return this._DescDeposito; }
			set
			{
				if (_DescDeposito != value)
				{
					ValidateProperty("DescDeposito", value);
					this.RaiseDataMemberChanging("DescDeposito");
					this._DescDeposito = value;
					this.RaiseDataMemberChanged("DescDeposito");
				}
			}
		}

		/// <summary>
		/// Foreign key to the branch, used both by LoadParent and by the TbcFilial association.
		/// Changing it does not reload or clear TbcFilial; call LoadParent again to refresh it.
		/// </summary>
		private int _IdFilialPfj;
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdFilialPfj", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filial", Description = "", Order = -1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"Id Filial Pfj\"}];LookUpColumns[{\"IdFilialPfj\" : false}];FilterDataKey[STK_DEPOSITO.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdFilialPfj#true##12:0##Id Filial Pfj#1#false##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.Deposito#IQueryable###true#false", EdmKey = "STK_DEPOSITO.TBC_FILIAL.ID_FILIAL_PFJ")]
		public int IdFilialPfj
		{
			get { return this._IdFilialPfj; }
			set
			{
				if (_IdFilialPfj != value)
				{
					ValidateProperty("IdFilialPfj", value);
					this.RaiseDataMemberChanging("IdFilialPfj");
					this._IdFilialPfj = value;
					this.RaiseDataMemberChanged("IdFilialPfj");
				}
			}
		}

		/// <summary>
		/// Nullable, and its metadata marks it IsNull[true], unlike the other keys here.
		/// </summary>
		private int? _IdLoja;
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="IdLoja", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Loja", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"IdLoja\" : \"Id\"}];LookUpColumns[{\"IdLoja\" : false}];FilterDataKey[STK_DEPOSITO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdLoja#true##12:0##Id#2#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.CadastroBase.BV.Deposito#IQueryable#CodigoFilial,IdFilialPfj,NomeFilial[CodigoFilial,IdFilialPfj,NomeFilial]##true#false", EdmKey = "STK_DEPOSITO.LJV_LOJA.ID_LOJA")]
		public int? IdLoja
		{
			get { return this._IdLoja; }
			set
			{
				// Lifted int? comparison treats null and null as equal, so setting null twice does
				// nothing, while null to 5 or 5 to null counts as a change.
				if (_IdLoja != value)
				{
					ValidateProperty("IdLoja", value);
					this.RaiseDataMemberChanging("IdLoja");
					this._IdLoja = value;
					this.RaiseDataMemberChanged("IdLoja");
				}
			}
		}

		/// <summary>
		/// Primary key marked as an automatic sequence in its metadata. A new, unsaved instance
		/// holds the int default of 0.
		/// </summary>
		private int _IdStkDeposito;
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdStkDeposito", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Stk Deposito", Description = "", Order = -1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_DEPOSITO.ID_STK_DEPOSITO")]
		public int IdStkDeposito
		{
			get { return this._IdStkDeposito; }
			set
			{
				if (_IdStkDeposito != value)
				{
					ValidateProperty("IdStkDeposito", value);
					this.RaiseDataMemberChanging("IdStkDeposito");
					this._IdStkDeposito = value;
					this.RaiseDataMemberChanged("IdStkDeposito");
				}
			}
		}

		private int _TemporaryIdStkDeposito;
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="TemporaryIdStkDeposito", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Stk Deposito (Tmp)", Description = "Temporary Key", Order = -1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public int TemporaryIdStkDeposito
		{
			get
			{
				// If the backing field is judged empty, the getter copies the current
				// IdStkDeposito into it. Once it holds a value the check does not treat as empty,
				// later changes to IdStkDeposito no longer show through.
				if(_TemporaryIdStkDeposito.IsNullOrEmpty())
					_TemporaryIdStkDeposito = _IdStkDeposito;
				return this._TemporaryIdStkDeposito;
			}
			set
			{
				// Unlike the data properties, this setter neither validates nor raises
				// notifications.
				if (_TemporaryIdStkDeposito != value)
					_TemporaryIdStkDeposito = value;
			}
		}

		/// <summary>
		/// Navigation to the branch, excluded from XML and SOAP serialization but kept as a data
		/// member and marked Include for domain services. The association pairs IdFilialPfj on both
		/// sides.
		/// </summary>
		private TbcFilial _TbcFilial;
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="TbcFilial", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ServiceModel.DomainServices.Server.Include]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
		[global::System.Xml.Serialization.SoapIgnore]
        [global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_TbcFilial_StkDeposito", "IdFilialPfj", "IdFilialPfj", IsForeignKey=true)]
		public TbcFilial TbcFilial
		{
			get { return this._TbcFilial; }
			set
			{
				// Compares references, so assigning a different instance with identical data still
				// counts as a change.
				if (!ReferenceEquals(this._TbcFilial, value))
				{
					this._TbcFilial = value;
					// Raises only PropertyChanged, not the DataMemberChanging/Changed pair the
					// scalar fields use, and performs no validation.
					this.RaisePropertyChanged("TbcFilial");
				}
			}
		}
		
		#endregion
		
		#region Identity
		
		/// <summary>
		/// Starts at "N", the same value ResetChangeState restores.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string ChangeState { get; set; } = "N";
		
		#endregion

        #region OnSeaching
        /// <summary>
        /// Receives the query by reference so it can replace it outright. If the current
        /// applicative id is 5, the query becomes empty; if it is 3 or null, the query passes
        /// through unchanged.
        /// </summary>
        public static void OnSearching( ref IQueryable<StkDeposito> searchDefinition, bool noAssociations, List<EntitySearch> searchList){
        	int? applicativeId = UserServiceHelper.GetCurrentApplicativeId();
            if (applicativeId.HasValue && applicativeId.Value != 3)
            {
	                // An in-memory empty list as IQueryable, so any further filtering or paging
	                // applied to it still yields zero rows.
	                searchDefinition = new List<StkDeposito>().AsQueryable();
            }
        }
        #endregion
	}
}
