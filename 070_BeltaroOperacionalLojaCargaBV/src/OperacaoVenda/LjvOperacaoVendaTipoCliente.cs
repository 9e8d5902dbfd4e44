/*
 * Represents one row that links a sales operation to a CRM client type, as an entity on the
 * framework's Beltaro.Data.Entity base. Each data property's setter ignores assignments of its
 * current value. Otherwise it calls ValidateProperty, raises the changing notification, stores the
 * value and raises the changed notification, in that order. A temporary key mirrors the real key
 * until it is given its own value. CreateMetaDataMaps then tells the base mapping layer which
 * properties go to which columns of LJV_OPERACAO_VENDA_TIPO_CLIENTE. Only the key and the two
 * foreign keys are listed there.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.Serialization;
	using Beltaro.Tools;
	using Beltaro.Data;
	using System.ComponentModel.DataAnnotations;
	using System.Xml.Serialization;
	using System.ComponentModel.Composition;

	/// <summary>
	/// Publication for LjvOperacaoVendaTipoCliente
	/// </summary>
	[BeltaroPublicationView(IsUpdatable = false,
						EdmName = "Beltaro.Operacional.BM.BeltaroOperacional",
                        PrimaryKeys = "LJV_OPERACAO_VENDA_TIPO_CLIENTE.ID_OPERACAO_VENDA_TIPO_CLIENTE")]
    [DataContract(Name="LjvOperacaoVendaTipoCliente", IsReference=false)]
    [Serializable]
	[Export(typeof(Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVendaTipoCliente")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvOperacaoVendaTipoCliente];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdOperacaoVendaTipoCliente];ReadOnly[false];Entities[LJV_OPERACAO_VENDA_TIPO_CLIENTE:IdOperacaoVendaTipoCliente|CRM_TIPO_CLIENTE:IdCrmTipoCliente|LJV_OPERACAO_VENDA:IdOperacaoVenda];SubQueryInfo[];EdmEntityName[LJV_OPERACAO_VENDA_TIPO_CLIENTE];EntityRelations[LJV_OPERACAO_VENDA(LJV_OPERACAO_VENDA)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#GPECON_FILTRO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#CRM_TIPO_CLIENTE(CRM_TIPO_CLIENTE)];EdmParentEntityName[];IsIQueryable[true]")]
	public class LjvOperacaoVendaTipoCliente : Beltaro.Data.Entity
	{
		#region private variables

		// IdBandeiraRede and IdGpecon have EdmKey paths that run through LJV_OPERACAO_VENDA. They
		// are not among the column maps added in CreateMetaDataMaps.
		private int _IdBandeiraRede;		
		private int _IdCrmTipoCliente;		
		// The only nullable field, matching IsNull[true] in its FunctionalPoint metadata.
		private int? _IdGpecon;		
		private int _IdOperacaoVenda;		
		private int _IdOperacaoVendaTipoCliente;		
		// Separate from the real key so a record can keep a working identity. Its getter fills it
		// from _IdOperacaoVendaTipoCliente when it reads as empty.
		private int _TemporaryIdOperacaoVendaTipoCliente;

		#endregion

		#region public methods

		// Gives callers that expect a flattened list a new list holding only this entity, since it
		// has no children.
		public virtual List<object> GetFlatEntities()
		{
			List<object> units = new List<object>(){ this};
			return units;
		}   
		
		// Empty because there are no detail collections to reset.
		public virtual void ResetDetails()
		{
		}

		#endregion

		#region public properties		

		/// <summary>
		/// Id Bandeira Rede
		/// </summary>
		[DataMember(Name="IdBandeiraRede", IsRequired=true, EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = true, GroupName = "" )]
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA_TIPO_CLIENTE.LJV_OPERACAO_VENDA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false,
						LookUpInfo = "",
						EdmKey = "LJV_OPERACAO_VENDA_TIPO_CLIENTE.LJV_OPERACAO_VENDA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
		public int IdBandeiraRede
		{
			get
			{
				return _IdBandeiraRede;
			}
			set
			{
				// An assignment of the value already held returns here. No validation runs and no
				// notifications are raised.
				if (_IdBandeiraRede != value)
				{
					// Validation runs before any notification and before the field is written. The
					// field changes only after ValidateProperty returns.
					ValidateProperty("IdBandeiraRede", value);
					RaiseDataMemberChanging("IdBandeiraRede");
					_IdBandeiraRede = value;
					// Raised after the store, so listeners see the new value. The Changing call
					// above came while the old value was still in place.
					RaiseDataMemberChanged("IdBandeiraRede");

				}
			}
		}



		/// <summary>
		/// Id Crm Tipo Cliente
		/// </summary>
		[DataMember(Name="IdCrmTipoCliente", IsRequired=true, EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Crm Tipo Cliente", Description = "", Order = 2, AutoGenerateField = true, GroupName = "" )]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA_TIPO_CLIENTE.CRM_TIPO_CLIENTE.ID_CRM_TIPO_CLIENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false,
						LookUpInfo = "",
						EdmKey = "LJV_OPERACAO_VENDA_TIPO_CLIENTE.CRM_TIPO_CLIENTE.ID_CRM_TIPO_CLIENTE")]
		public int IdCrmTipoCliente
		{
			get
			{
				return _IdCrmTipoCliente;
			}
			set
			{
				// Same guard as the other setters. This value is also mapped as a foreign key to
				// CRM_TIPO_CLIENTE in CreateMetaDataMaps.
				if (_IdCrmTipoCliente != value)
				{
					ValidateProperty("IdCrmTipoCliente", value);
					RaiseDataMemberChanging("IdCrmTipoCliente");
					_IdCrmTipoCliente = value;
					RaiseDataMemberChanged("IdCrmTipoCliente");

				}
			}
		}



		/// <summary>
		/// Id Gpecon
		/// </summary>
		[DataMember(Name="IdGpecon", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Gpecon", Description = "", Order = 3, AutoGenerateField = true, GroupName = "" )]
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA_TIPO_CLIENTE.LJV_OPERACAO_VENDA.GPECON_FILTRO.ID_GPECON];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false,
						LookUpInfo = "",
						EdmKey = "LJV_OPERACAO_VENDA_TIPO_CLIENTE.LJV_OPERACAO_VENDA.GPECON_FILTRO.ID_GPECON")]
		public int? IdGpecon
		{
			get
			{
				return _IdGpecon;
			}
			set
			{
				// Uses lifted comparison on int?. Going from null to 5 or from 5 to null counts as
				// a change and runs validation and both notifications. Going from null to null
				// does not.
				if (_IdGpecon != value)
				{
					ValidateProperty("IdGpecon", value);
					RaiseDataMemberChanging("IdGpecon");
					_IdGpecon = value;
					RaiseDataMemberChanged("IdGpecon");

				}
			}
		}



		/// <summary>
		/// Id Operacao Venda
		/// </summary>
		[DataMember(Name="IdOperacaoVenda", IsRequired=true, EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Operacao Venda", Description = "", Order = 8, AutoGenerateField = true, GroupName = "" )]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA_TIPO_CLIENTE.LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false,
						LookUpInfo = "",
						EdmKey = "LJV_OPERACAO_VENDA_TIPO_CLIENTE.LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA")]
		public int IdOperacaoVenda
		{
			get
			{
				return _IdOperacaoVenda;
			}
			set
			{
				// Same change guard. The value is mapped as a foreign key to LJV_OPERACAO_VENDA in
				// CreateMetaDataMaps.
				if (_IdOperacaoVenda != value)
				{
					ValidateProperty("IdOperacaoVenda", value);
					RaiseDataMemberChanging("IdOperacaoVenda");
					_IdOperacaoVenda = value;
					RaiseDataMemberChanged("IdOperacaoVenda");

				}
			}
		}



		/// <summary>
		/// Id Operacao Venda Tipo Cliente
		/// </summary>
		[Key]
		[DataMember(Name="IdOperacaoVendaTipoCliente", IsRequired=true, EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Operacao Venda Tipo Cliente", Description = "", Order = 1, AutoGenerateField = true, GroupName = "" )]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA_TIPO_CLIENTE.ID_OPERACAO_VENDA_TIPO_CLIENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false,
						LookUpInfo = "",
						EdmKey = "LJV_OPERACAO_VENDA_TIPO_CLIENTE.ID_OPERACAO_VENDA_TIPO_CLIENTE")]
		public int IdOperacaoVendaTipoCliente
		{
			get
			{
				return _IdOperacaoVendaTipoCliente;
			}
			set
			{
				// This is the [Key] property. Changing it does not update the temporary key once
				// that key holds a value of its own.
				if (_IdOperacaoVendaTipoCliente != value)
				{
					ValidateProperty("IdOperacaoVendaTipoCliente", value);
					RaiseDataMemberChanging("IdOperacaoVendaTipoCliente");
					_IdOperacaoVendaTipoCliente = value;
					RaiseDataMemberChanged("IdOperacaoVendaTipoCliente");

				}
			}
		}



		/// <summary>
		/// Id Operacao Venda Tipo Cliente (Tmp)
		/// </summary>
		[DataMember(Name="TemporaryIdOperacaoVendaTipoCliente", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Operacao Venda Tipo Cliente (Tmp)", Description = "Temporary Key", Order = 1, AutoGenerateField = false, GroupName = "" )]
		public int TemporaryIdOperacaoVendaTipoCliente
		{
			get
			{
				// When the Beltaro.Tools extension IsNullOrEmpty reports the temporary field as
				// empty, it is copied from the real key. The copy is kept for later reads. So a
				// key of 42 read through this getter makes the temporary key 42 until it is set.
				if (_TemporaryIdOperacaoVendaTipoCliente.IsNullOrEmpty()) _TemporaryIdOperacaoVendaTipoCliente = _IdOperacaoVendaTipoCliente;
				return _TemporaryIdOperacaoVendaTipoCliente;
			}
			set
			{
				// Unlike the mapped properties, this setter stores the value directly. There is no
				// ValidateProperty call and no changing or changed notification.
				if (_TemporaryIdOperacaoVendaTipoCliente != value)
					_TemporaryIdOperacaoVendaTipoCliente = value;
			}
		}

		#endregion
				
		// Extends the base class's mapping list with the column map for this entity's own table.
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> mmaps = base.CreateMetaDataMaps();
			// Looks for an existing map for the LJV_OPERACAO_VENDA_TIPO_CLIENTE set, so the
			// property entries below join it rather than creating a second map.
			var map = mmaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_OPERACAO_VENDA_TIPO_CLIENTE").FirstOrDefault();

			if (map == null)
			{
				map = new EdmEntityMetaData();
				// A map created here is marked not to check existence and is bound to the BM
				// entity type for the table.
				map.CheckExistence = false;
				map.EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_OPERACAO_VENDA_TIPO_CLIENTE);
				map.QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA_TIPO_CLIENTE";
				mmaps.Add(map);
			}
			// Maps IdOperacaoVendaTipoCliente to column ID_OPERACAO_VENDA_TIPO_CLIENTE as the key,
			// within this table's own entity set.
			map.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey="LJV_OPERACAO_VENDA_TIPO_CLIENTE.ID_OPERACAO_VENDA_TIPO_CLIENTE", Source="IdOperacaoVendaTipoCliente", Target="ID_OPERACAO_VENDA_TIPO_CLIENTE", TargetKeyName="", NoUpdatable=false, IsKey=true, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_OPERACAO_VENDA_TIPO_CLIENTE", RelationPropertyName="LJV_OPERACAO_VENDA_TIPO_CLIENTE"});
			// Maps IdCrmTipoCliente as a foreign key. Its QualifiedEntitySetName and
			// RelationPropertyName name CRM_TIPO_CLIENTE, while Target names the column.
			map.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey="LJV_OPERACAO_VENDA_TIPO_CLIENTE.CRM_TIPO_CLIENTE.ID_CRM_TIPO_CLIENTE", Source="IdCrmTipoCliente", Target="ID_CRM_TIPO_CLIENTE", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroOperacional.CRM_TIPO_CLIENTE", RelationPropertyName="CRM_TIPO_CLIENTE"});
			// Maps IdOperacaoVenda as a foreign key to the LJV_OPERACAO_VENDA set. This is the
			// third and last entry added by this method.
			map.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey="LJV_OPERACAO_VENDA_TIPO_CLIENTE.LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA", Source="IdOperacaoVenda", Target="ID_OPERACAO_VENDA", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroOperacional.LJV_OPERACAO_VENDA", RelationPropertyName="LJV_OPERACAO_VENDA"});			
			// Returns the base list with the map for this table found or added, and three more
			// property entries in it.
			return mmaps;
		}

		/// <summary>
		/// Metodo construtor da classe LjvOperacaoVendaTipoCliente
		/// </summary>
		public LjvOperacaoVendaTipoCliente()
		{

		}

	}
}
