/*
 * Maps one LJV_LOJA row to a serializable entity keyed by IdLoja, holding a store code, two
 * required integer references and an optional deposit reference. Each public setter except
 * TemporaryIdLoja's ignores an assignment equal to the current value. Otherwise it runs
 * validation, a changing notification, the store and a changed notification, in that order.
 * TemporaryIdLoja skips that sequence and falls back to IdLoja when unset. CreateMetaDataMaps adds
 * to the base entity's mapping list, tying each column property to its LJV_LOJA column by name.
 */
namespace Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo
{
	#region Namespaces
	
	using System.Collections.Generic;
	using Beltaro.Tools;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.ComponentModel.Composition;
	using System.ServiceModel;
	using System.ServiceModel.DomainServices.Server;
	using System.Transactions;
	
	#endregion
	
	/// <summary>
	/// 
    /// Classe baseada na tabela LJV_LOJA
	/// 
    /// LOJAS DO ESTABELECIMENTO
	/// 
	/// </summary>
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.LjvLoja")]
	[FunctionalPoint(	"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoja];ReadOnly[false];Entities[LJV_LOJA:IdLoja];SubQueryInfo[];EdmEntityName[LJV_LOJA];EntityRelations[TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)];EdmParentEntityName[];IsIQueryable[true]")]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LjvLoja")]
	[Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName="Beltaro.Operacional.BM.BeltaroOperacional", IsUpdatable=false, PrimaryKeys="LJV_LOJA.ID_LOJA")]
    [Serializable()]
	public class LjvLoja : Beltaro.Data.Entity
	{
		#region Constructors
		
		#endregion

		#region Fields
		
		// The public setters wrap changes to these fields with validation and notifications.
		// CreateMetaDataMaps refers to the properties by name, never to the fields.
		private string _CodLoja;
		private int _IdFilialPfj;
		private int _IdGpecon;
		private int _IdLoja;
		// Nullable because this is the one column here declared IsNull[true], so null means no
		// deposit is linked.
		private System.Nullable<int> _IdStkDeposito;
		// Holds the temporary key named by TemporaryKeyName[IdLoja] on the class. 0 means unset,
		// and the getter replaces it with IdLoja.
		private int _TemporaryIdLoja;
		
		#endregion
		
		#region Methods
		
		/// <summary>
		/// Gets a flat list of entity plus all its childs
		/// </summary>
		/// <returns>A flat list containing the entity itself and all its childs</returns>
		public virtual List<object> GetFlatEntities()
		{
			// The entity has no child collections, so the flat list holds just this instance. A
			// new list is built on every call.
			List<object> React = new List<object>() { this };
			return React;
		}
		
		/// <summary>
		/// Reset all properties that refers to ResultEntity details.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		
		#endregion
		
		#region Properties
		
		// Required store code, limited to 20 characters by BeltaroStringLength and
		// Precision[20:0].
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodLoja", EmitDefaultValue=true)]
		[BeltaroStringLength(20)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cod Loja", GroupName="", ResourceType=null, Order=5, AutoGenerateField=true, Description="")]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.COD_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.COD_LOJA", IsSuggestion=false, LookUpInfo="")]
		public string CodLoja
		{
			get
			{
				return this._CodLoja;
			}
			set
			{
				// String != compares contents, so assigning an equal string, or null over null,
				// skips validation and both notifications.
				if ((this._CodLoja != value))
				{
					// Validation runs before anything changes, so if it throws, the field keeps
					// its old value and no notification is raised.
					this.ValidateProperty("CodLoja", value);
					this.RaiseDataMemberChanging("CodLoja");
					// The field still holds the old value while RaiseDataMemberChanging runs and
					// already holds the new one when RaiseDataMemberChanged runs. Moving this line
					// changes what listeners read.
					this._CodLoja = value;
					this.RaiseDataMemberChanged("CodLoja");
				}
			}
		}
		
		// Required integer reference shown as a lookup and excluded from filters. Its map in
		// CreateMetaDataMaps has IsFK=false, like every map in this class.
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdFilialPfj", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Filial Pfj", GroupName="", ResourceType=null, Order=2, AutoGenerateField=true, Description="")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA.ID_FILIAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.ID_FILIAL_PFJ", IsSuggestion=false, LookUpInfo="")]
		public int IdFilialPfj
		{
			get
			{
				return this._IdFilialPfj;
			}
			set
			{
				if ((this._IdFilialPfj != value))
				{
					this.ValidateProperty("IdFilialPfj", value);
					this.RaiseDataMemberChanging("IdFilialPfj");
					this._IdFilialPfj = value;
					this.RaiseDataMemberChanged("IdFilialPfj");
				}
			}
		}
		
		// Non-nullable, so a new instance reads 0 here until a value is assigned.
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdGpecon", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Gpecon", GroupName="", ResourceType=null, Order=3, AutoGenerateField=true, Description="")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA.ID_GPECON];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.ID_GPECON", IsSuggestion=false, LookUpInfo="")]
		public int IdGpecon
		{
			get
			{
				return this._IdGpecon;
			}
			set
			{
				if ((this._IdGpecon != value))
				{
					this.ValidateProperty("IdGpecon", value);
					this.RaiseDataMemberChanging("IdGpecon");
					this._IdGpecon = value;
					this.RaiseDataMemberChanged("IdGpecon");
				}
			}
		}
		
		// The entity key, marked by KeyAttribute, by IsKey in its map and by PrimaryKeys on the
		// class. IsAutomaticSequency[true] marks it as sequence-filled, so a new instance holds 0
		// until assigned.
		[KeyAttribute()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdLoja", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Loja", GroupName="", ResourceType=null, Order=24, AutoGenerateField=true, Description="")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.ID_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.ID_LOJA", IsSuggestion=false, LookUpInfo="")]
		public int IdLoja
		{
			get
			{
				return this._IdLoja;
			}
			set
			{
				if ((this._IdLoja != value))
				{
					this.ValidateProperty("IdLoja", value);
					this.RaiseDataMemberChanging("IdLoja");
					this._IdLoja = value;
					this.RaiseDataMemberChanged("IdLoja");
				}
			}
		}
		
		// Serialized as an XML element rather than an attribute, unlike the other properties,
		// since XmlSerializer does not accept Nullable<int> as an attribute. It is also not
		// required in the data contract.
		[System.Xml.Serialization.XmlElement()]
		[System.Runtime.Serialization.DataMemberAttribute(Name="IdStkDeposito", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Stk Deposito", GroupName="", ResourceType=null, Order=9, AutoGenerateField=true, Description="")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA.ID_STK_DEPOSITO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.ID_STK_DEPOSITO", IsSuggestion=false, LookUpInfo="")]
		public System.Nullable<int> IdStkDeposito
		{
			get
			{
				return this._IdStkDeposito;
			}
			set
			{
				// Lifted comparison: null to 5 or 5 to null counts as a change, null to null does
				// not.
				if ((this._IdStkDeposito != value))
				{
					this.ValidateProperty("IdStkDeposito", value);
					this.RaiseDataMemberChanging("IdStkDeposito");
					this._IdStkDeposito = value;
					this.RaiseDataMemberChanged("IdStkDeposito");
				}
			}
		}
		
		// AutoGenerateField=false keeps it out of generated fields. It has no publication field
		// attribute, and CreateMetaDataMaps gives it no column.
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(Name="TemporaryIdLoja", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Loja (Tmp)", GroupName="", ResourceType=null, Order=24, AutoGenerateField=false, Description="Temporary Key")]
		public int TemporaryIdLoja
		{
			// The fallback is written into the field, so it sticks: with IdLoja 57 on first read,
			// a later IdLoja of 60 still leaves TemporaryIdLoja at 57. With IdLoja 0 the field
			// stays 0 and the copy is retried on each read.
			get
			{
				// IsNullOrEmpty is an extension from the Beltaro libraries; for an int it is taken
				// to mean the default 0, so an unset temporary key falls back to the real key on
				// first read. Example: IdLoja 57 and no temporary key set gives TemporaryIdLoja
				// 57.
				if (_TemporaryIdLoja.IsNullOrEmpty()) { _TemporaryIdLoja=_IdLoja; }
				return this._TemporaryIdLoja;
			}
			set
			{
				// Unlike the other setters, this one calls neither ValidateProperty nor either
				// notification. Assigning 0 makes the next read fall back to IdLoja again.
				if ((this._TemporaryIdLoja != value))
					this._TemporaryIdLoja = value;
			}
		}
		
		#endregion
		
		#region MetaDataMaps

		// Extends the base list with the LJV_LOJA entry and five property maps, each linking a
		// Source property name to its Target column name.
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();
			// Reuses an entry the base list may already hold for this entity set, so that set name
			// is not added twice here.
			var metaData1 = metaDataList.Where(e => (e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOJA")).FirstOrDefault();
			if (metaData1 == null)
			{
				// CheckExistence=false is set only on an entry created here. An entry found in the
				// base list keeps its own settings.
				metaData1 = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOJA), QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA" };
				metaDataList.Add(metaData1);
			}
			// Only this map has IsKey=true, matching KeyAttribute on IdLoja. Source values are
			// plain strings that the compiler does not check, so renaming a property requires
			// changing them too.
			metaData1.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOJA.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
			metaData1.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOJA.COD_LOJA", Source = "CodLoja", Target = "COD_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
			metaData1.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOJA.ID_GPECON", Source = "IdGpecon", Target = "ID_GPECON", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
			metaData1.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOJA.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
			metaData1.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOJA.ID_STK_DEPOSITO", Source = "IdStkDeposito", Target = "ID_STK_DEPOSITO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
			// Returns the same list object the base produced, now carrying this entity's entry and
			// maps.
			return metaDataList;
		}

		#endregion
	}
}
