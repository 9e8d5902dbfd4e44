/*
 * Maps one row of TBC_FILIAL, keyed by its integer branch id, to an entity that carries the branch
 * code and name. Each mapped setter acts only when the value really changes. It then validates,
 * raises the changing notice, stores the value and raises the changed notice, in that order. The
 * temporary key copies the real key the first time it is read while still empty.
 * CreateMetaDataMaps tells the Beltaro data layer which column each property feeds, with the id
 * marked as the key.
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
	
	#endregion
	
	/// <summary>
	/// 
    /// Classe baseada na tabela TBC_FILIAL
	/// 
    /// FILIAIS DO ESTABELECIMENTO (written like LjvLoja: the three columns the stock calculation reads)
	/// 
	/// </summary>
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.TbcFilial")]
	[FunctionalPoint(	"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TbcFilial];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdFilialPfj];ReadOnly[false];Entities[TBC_FILIAL:IdFilialPfj];SubQueryInfo[];EdmEntityName[TBC_FILIAL];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="TbcFilial")]
	[Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName="Beltaro.Operacional.BM.BeltaroOperacional", IsUpdatable=false, PrimaryKeys="TBC_FILIAL.ID_FILIAL_PFJ")]
    [Serializable()]
	public class TbcFilial : Beltaro.Data.Entity
	{
		#region Fields
		
		/// <summary>
		/// Backing fields. Every change except the temporary key's passes through a setter that
		/// validates and raises change notices.
		/// </summary>
		private string _CodigoFilial;
		private int _IdFilialPfj;
		private string _NomeFilial;
		/// <summary>
		/// Holds the key under the name the class attribute gives as TemporaryKeyName. Once it
		/// holds a value, later changes to _IdFilialPfj no longer reach it, because the getter only
		/// copies while IsNullOrEmpty reports it empty.
		/// </summary>
		private int _TemporaryIdFilialPfj;
		
		#endregion
		
		#region Methods
		
		/// <summary>
		/// Gets a flat list of entity plus all its childs
		/// </summary>
		/// <returns>A flat list containing the entity itself and all its childs</returns>
		public virtual List<object> GetFlatEntities()
		{
			// The class declares no child entities, so the flat list is always just this entity,
			// and a caller walking the composition gets exactly one element.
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
		
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodigoFilial", EmitDefaultValue=true)]
		[BeltaroStringLength(18)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código Filial", GroupName="", ResourceType=null, Order=2, AutoGenerateField=true, Description="")]
		[FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="TBC_FILIAL.CODIGO_FILIAL", IsSuggestion=false, LookUpInfo="")]
		public string CodigoFilial
		{
			get
			{
				return this._CodigoFilial;
			}
			set
			{
				// The equality guard means assigning the value already held runs no validation and
				// raises no notices, so assigning the same code twice leaves the entity and its
				// listeners untouched.
				if ((this._CodigoFilial != value))
				{
					// ValidateProperty runs before anything is announced or stored, so validation
					// sees the incoming value while the field still holds the old one.
					this.ValidateProperty("CodigoFilial", value);
					this.RaiseDataMemberChanging("CodigoFilial");
					this._CodigoFilial = value;
					// The changed notice fires only after the field holds the new value, so a
					// listener reading CodigoFilial sees the new code.
					this.RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
		
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdFilialPfj", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Filial Pfj", GroupName="", ResourceType=null, Order=1, AutoGenerateField=true, Description="")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="TBC_FILIAL.ID_FILIAL_PFJ", IsSuggestion=false, LookUpInfo="")]
		public int IdFilialPfj
		{
			get
			{
				return this._IdFilialPfj;
			}
			set
			{
				// Same guard, validate and notify order as CodigoFilial. This is the entity's key,
				// declared both by KeyAttribute and by the IsKey map in CreateMetaDataMaps.
				if ((this._IdFilialPfj != value))
				{
					this.ValidateProperty("IdFilialPfj", value);
					this.RaiseDataMemberChanging("IdFilialPfj");
					this._IdFilialPfj = value;
					this.RaiseDataMemberChanged("IdFilialPfj");
				}
			}
		}
		
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="NomeFilial", EmitDefaultValue=true)]
		[BeltaroStringLength(60)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nome Filial", GroupName="", ResourceType=null, Order=3, AutoGenerateField=true, Description="")]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="TBC_FILIAL.NOME_FILIAL", IsSuggestion=false, LookUpInfo="")]
		public string NomeFilial
		{
			get
			{
				return this._NomeFilial;
			}
			set
			{
				// Same guarded order as the other mapped setters. The declared string length here
				// is 60, against 18 for the code.
				if ((this._NomeFilial != value))
				{
					this.ValidateProperty("NomeFilial", value);
					this.RaiseDataMemberChanging("NomeFilial");
					this._NomeFilial = value;
					this.RaiseDataMemberChanged("NomeFilial");
				}
			}
		}
		
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(Name="TemporaryIdFilialPfj", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Filial Pfj (Tmp)", GroupName="", ResourceType=null, Order=24, AutoGenerateField=false, Description="Temporary Key")]
		public int TemporaryIdFilialPfj
		{
			get
			{
				// Lazily seeds the temporary key from the real key, so a read writes the field.
				// For example, with _IdFilialPfj = 7 and the temporary field reported empty, the
				// first read stores and returns 7.
				if (_TemporaryIdFilialPfj.IsNullOrEmpty()) { _TemporaryIdFilialPfj=_IdFilialPfj; }
				return this._TemporaryIdFilialPfj;
			}
			set
			{
				// Unlike the mapped properties, this setter neither validates nor raises change
				// notices, and CreateMetaDataMaps gives this property no column map.
				if ((this._TemporaryIdFilialPfj != value))
					this._TemporaryIdFilialPfj = value;
			}
		}
		
		#endregion
		
		#region MetaDataMaps

		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();
			// Reuses an entry the base class may already hold for this entity set, so the maps
			// below join it instead of forming a second entry.
			var metaData1 = metaDataList.Where(e => (e.QualifiedEntitySetName == "BeltaroOperacional.TBC_FILIAL")).FirstOrDefault();
			if (metaData1 == null)
			{
				// CheckExistence = false and the EDM type are set only on an entry created here;
				// an entry found above keeps its own settings.
				metaData1 = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.TBC_FILIAL), QualifiedEntitySetName = "BeltaroOperacional.TBC_FILIAL" };
				metaDataList.Add(metaData1);
			}
			// Source names the entity property and Target the column. Only the id map has IsKey
			// true. The three maps are appended whether the entry was found or created, so an
			// empty base list ends up as one entry holding three maps.
			metaData1.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TBC_FILIAL.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.TBC_FILIAL", RelationPropertyName = "TBC_FILIAL"});
			metaData1.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TBC_FILIAL.CODIGO_FILIAL", Source = "CodigoFilial", Target = "CODIGO_FILIAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.TBC_FILIAL", RelationPropertyName = "TBC_FILIAL"});
			metaData1.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TBC_FILIAL.NOME_FILIAL", Source = "NomeFilial", Target = "NOME_FILIAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.TBC_FILIAL", RelationPropertyName = "TBC_FILIAL"});
			return metaDataList;
		}

		#endregion
	}
}
