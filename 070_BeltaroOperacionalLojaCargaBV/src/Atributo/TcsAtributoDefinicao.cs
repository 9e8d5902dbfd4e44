/*
 * Represents one row of TCS_ATRIBUTO_DEFINICAO as an entity whose column values live in private
 * backing fields. Each column setter acts only when the value actually changes, and then runs
 * validation, a changing notification, the assignment and a changed notification, in that order. A
 * temporary key copies the real id on first read while it is still empty. A display name
 * translates the numeric LxTabelaAtributo code through the LX_TABELA_ATRIBUTO domain dictionary.
 * CreateMetaDataMaps extends the base metadata with five property-to-column maps, creating the
 * entry for the entity set when the base list lacks one.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Atributo
{
	using Beltaro.Data;
	using Beltaro.Tools;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.Composition;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Resources;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;

	/// <summary>
	/// Mostra *TcsAtributoDefinicao (tabela TCS_ATRIBUTO_DEFINICAO).
	/// </summary>
	[DataContract(IsReference=false, Name="TcsAtributoDefinicao")]
	[Serializable]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsAtributoDefinicao];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdAtributoDefinicao];ReadOnly[false];Entities[TCS_ATRIBUTO_DEFINICAO:IdAtributoDefinicao];SubQueryInfo[];EdmEntityName[TCS_ATRIBUTO_DEFINICAO];EntityRelations[ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)];EdmParentEntityName[];IsIQueryable[true]")]
	[BeltaroPublicationView(PrimaryKeys="TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO", IsUpdatable = false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributoDefinicao")]
	public class TcsAtributoDefinicao : Entity
	{
							
		#region Fields
		
		/// <summary>
		/// Backing fields for the mapped columns; the public setters write them only after the
		/// change check and validation.
		/// </summary>
		private string _DescAtributoDefinicao;		
		private string _DescResumidaAtributo;		
		private Nullable<int> _IdAtributoDefinicaoSuperior;		
		private int _IdAtributoDefinicao;		
		/// <summary>
		/// Numeric code whose meaning is resolved through the LX_TABELA_ATRIBUTO domain by
		/// LxTabelaAtributoName.
		/// </summary>
		private short _LxTabelaAtributo;
		/// <summary>
		/// Cached display text for LxTabelaAtributo; the LxTabelaAtributoName getter overwrites it
		/// on every read.
		/// </summary>
		private string _lxTabelaAtributoName;
		
		#endregion
		#region Temporary PK
		
		/// <summary>
		/// Returns a one-element list holding only this instance, because the entity has no child
		/// entities to flatten.
		/// </summary>
		public virtual List<Object> GetFlatEntities()
		{
			List<Object> listOfObjects = new List<Object>() { this };
			return listOfObjects;
		}
		
		#region Temporary Fields
		/// <summary>
		/// Separate key that TemporaryIdAtributoDefinicao fills lazily from _IdAtributoDefinicao;
		/// it is not mapped to any column in CreateMetaDataMaps.
		/// </summary>
		private int _TemporaryIdAtributoDefinicao;
		#endregion
		#region Reset Details
		
		/// <summary>
		/// Empty body, since none of the fields shown here is a detail collection that would need
		/// clearing.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		#endregion
		
		#endregion
		
		#region Constructors
		public TcsAtributoDefinicao()
			: base()
		{
		}
		#endregion
	
		#region Properties
		/// <summary>
		/// Mostra *DescAtributoDefinicao (coluna DESC_ATRIBUTO_DEFINICAO).
		/// </summary>
		[DataMember(Name="DescAtributoDefinicao", IsRequired = true, EmitDefaultValue=true)]
		[XmlAttribute]
		[DisplayAttribute(Name="Desc Atributo Definicao", Description="", Order = 3, AutoGenerateField = true, GroupName = "")]
		[EditableAttribute(true)]
		[BeltaroStringLength(60)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO")]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
		public string DescAtributoDefinicao
		{
			get
			{
				return _DescAtributoDefinicao;
			}
			set
			{
				// Comparing first means that assigning an equal value skips validation and raises
				// no events; for strings, != compares content, not reference.
				if ((_DescAtributoDefinicao != value))
				{
					// Validation runs before the changing notification, so handlers of
					// RaiseDataMemberChanging still read the old field value, and only
					// RaiseDataMemberChanged sees the new one.
					this.ValidateProperty("DescAtributoDefinicao", value);
					this.RaiseDataMemberChanging("DescAtributoDefinicao");
					_DescAtributoDefinicao = value;
					this.RaiseDataMemberChanged("DescAtributoDefinicao");
				}
			}
		}
		
		/// <summary>
		/// Mostra *DescResumidaAtributo (coluna DESC_RESUMIDA_ATRIBUTO).
		/// </summary>
		[DataMember(Name="DescResumidaAtributo", IsRequired = true, EmitDefaultValue=true)]
		[XmlAttribute]
		[DisplayAttribute(Name="Desc Resumida Atributo", Description="", Order = 4, AutoGenerateField = true, GroupName = "")]
		[EditableAttribute(true)]
		[BeltaroStringLength(60)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO")]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO];IsMeasure[false]")]
		public string DescResumidaAtributo
		{
			get
			{
				return _DescResumidaAtributo;
			}
			set
			{
				if ((_DescResumidaAtributo != value))
				{
					this.ValidateProperty("DescResumidaAtributo", value);
					this.RaiseDataMemberChanging("DescResumidaAtributo");
					_DescResumidaAtributo = value;
					this.RaiseDataMemberChanged("DescResumidaAtributo");
				}
			}
		}
		
		/// <summary>
		/// Mostra *IdAtributoDefinicaoSuperior (coluna ID_ATRIBUTO_DEFINICAO_SUPERIOR).
		/// </summary>
		[DataMember(Name="IdAtributoDefinicaoSuperior", EmitDefaultValue=true)]
		[XmlAttribute]
		[DisplayAttribute(Name="Id Atributo Definicao", Description="", Order = 5, AutoGenerateField = true, GroupName = "")]
		[EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO_SUPERIOR")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO_SUPERIOR];IsMeasure[false]")]
		public Nullable<int> IdAtributoDefinicaoSuperior
		{
			get
			{
				return _IdAtributoDefinicaoSuperior;
			}
			set
			{
				// Nullable comparison: null against null counts as equal and raises nothing, while
				// null against 5, or 5 against null, counts as a change and goes through the full
				// sequence.
				if ((_IdAtributoDefinicaoSuperior != value))
				{
					this.ValidateProperty("IdAtributoDefinicaoSuperior", value);
					this.RaiseDataMemberChanging("IdAtributoDefinicaoSuperior");
					_IdAtributoDefinicaoSuperior = value;
					this.RaiseDataMemberChanged("IdAtributoDefinicaoSuperior");
				}
			}
		}		
		/// <summary>
		/// Mostra *IdAtributoDefinicao (coluna ID_ATRIBUTO_DEFINICAO).
		/// </summary>
		[DataMember(Name="IdAtributoDefinicao", IsRequired = true, EmitDefaultValue=true)]
		[XmlAttribute]
		[DisplayAttribute(Name="Id Atributo Definicao", Description="", Order = 5, AutoGenerateField = true, GroupName = "")]
		[EditableAttribute(true)]
		[Key]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
		public int IdAtributoDefinicao
		{
			get
			{
				return _IdAtributoDefinicao;
			}
			set
			{
				// Changing the key here does not refresh TemporaryIdAtributoDefinicao once that
				// value has been read or set as non-empty.
				if ((_IdAtributoDefinicao != value))
				{
					this.ValidateProperty("IdAtributoDefinicao", value);
					this.RaiseDataMemberChanging("IdAtributoDefinicao");
					_IdAtributoDefinicao = value;
					this.RaiseDataMemberChanged("IdAtributoDefinicao");
				}
			}
		}
		
		/// <summary>
		/// Mostra *LxTabelaAtributo (coluna LX_TABELA_ATRIBUTO).
		/// </summary>
		[DataMember(Name="LxTabelaAtributo", IsRequired = true, EmitDefaultValue=true)]
		[XmlAttribute]
		[DisplayAttribute(Name="Lx Tabela Atributo", Description="", Order = 13, AutoGenerateField = true, GroupName = "")]
		[EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TCS_ATRIBUTO_DEFINICAO.LX_TABELA_ATRIBUTO")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TABELA_ATRIBUTO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ATRIBUTO_DEFINICAO.LX_TABELA_ATRIBUTO];IsMeasure[false]")]
		public short LxTabelaAtributo
		{
			get
			{
				return _LxTabelaAtributo;
			}
			set
			{
				if ((_LxTabelaAtributo != value))
				{
					this.ValidateProperty("LxTabelaAtributo", value);
					this.RaiseDataMemberChanging("LxTabelaAtributo");
					_LxTabelaAtributo = value;
					this.RaiseDataMemberChanged("LxTabelaAtributo");
				}
			}
		}
		
		/// <summary>
		/// Mostra *TemporaryIdAtributoDefinicao (coluna )
		/// </summary>
		[DataMember(Name="TemporaryIdAtributoDefinicao", EmitDefaultValue=true)]
		[XmlAttribute]
		[DisplayAttribute(Name="Id Atributo Definicao (Tmp)", Description="Temporary Key", Order = 5, AutoGenerateField = false, GroupName = "")]
		[EditableAttribute(true)]
		public  int TemporaryIdAtributoDefinicao
		{
			get
			{
				// Lazy copy: when the temporary key is reported empty, the current id is stored
				// and returned. For example, with id 42 and no temporary key, the first read
				// stores and returns 42; changing the id to 50 later leaves this at 42.
				if (ObjectExtension.IsNullOrEmpty(this._TemporaryIdAtributoDefinicao))
					this._TemporaryIdAtributoDefinicao = this._IdAtributoDefinicao;
				return this._TemporaryIdAtributoDefinicao;
			}
			set
			{
				// Unlike the column setters, this one skips ValidateProperty and raises no change
				// events; it only stores a differing value.
				if ((this._TemporaryIdAtributoDefinicao != value))
					this._TemporaryIdAtributoDefinicao = value;
			}
		}
		
		/// <summary>
		/// Lista os possíveis valores para a propriedade "LxTabelaAtributo".
		/// </summary>
		/// <returns>Dicionário simples com valores do domínio LX_TABELA_ATRIBUTO.</returns>
		public Dictionary<string, string> GetLxTabelaAtributoValues()
		{
			// The dictionary is keyed by the code as a string, which is why LxTabelaAtributoName
			// converts the short before looking it up.
			return Beltaro.Operacional.Loja.Carga.BV.Domains.LX_TABELA_ATRIBUTO.GetValues();
		}		
		
		[DataMember(Name="LxTabelaAtributoName", IsRequired = false, EmitDefaultValue=true)]
		[XmlAttribute]
		[DisplayAttribute(Name="Lx Tabela Atributo", Description="", Order = 0, AutoGenerateField = true, GroupName = "")]
		[EditableAttribute(false)]				
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="")]		
		public string LxTabelaAtributoName
		{
			get
			{
				// When the IsNull extension reports the code as null, the name is reset to an
				// empty string rather than looked up.
				if (this.LxTabelaAtributo.IsNull())
				{
					_lxTabelaAtributoName = string.Empty; 
				}
				else
				{
					// The short is turned into its string form to match the dictionary keys; a
					// code of 3 becomes "3", and a code missing from the domain yields an empty
					// string instead of an exception.
					string value = this.LxTabelaAtributo.ToString();
					Dictionary<string, string> values = this.GetLxTabelaAtributoValues();
					string newValue = values.ContainsKey(value) ? values[value] : string.Empty;
					// The inequality test only avoids a redundant assignment; either way the field
					// ends up equal to newValue.
					if (newValue != _lxTabelaAtributoName)
					  _lxTabelaAtributoName = newValue;
				}
				return _lxTabelaAtributoName;
			}
			set
			{
				// A value set here does not last: both branches of the getter reassign the field,
				// so the next read replaces it with the text derived from LxTabelaAtributo.
				_lxTabelaAtributoName = value;
			}
		}
		
		/// <summary>
		/// Descreve principais diferenças nas metadatas do EDM
		/// </summary>
		
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base class maps and then adds the property maps for this entity's
			// columns.
			var result = base.CreateMetaDataMaps();
			
			// Looks for an entry the base already built for this entity set; FirstOrDefault yields
			// null when there is none.
			EdmEntityMetaData map = result
									.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.TCS_ATRIBUTO_DEFINICAO")
									.FirstOrDefault();
             
             if (map == null)
             {
	             // Builds the missing entry, tied to the EDM type TCS_ATRIBUTO_DEFINICAO, with
	             // CheckExistence turned off, and adds it to the result so the property maps below
	             // have a home.
	             map = new EdmEntityMetaData()
					{
					 	CheckExistence = false,
						EdmEntityType     = typeof(Beltaro.Operacional.BM.TCS_ATRIBUTO_DEFINICAO),
						QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO_DEFINICAO"
					};
				 result.Add(map);				
	         }
				
			// Each map links an entity property (Source) to a table column (Target) under the
			// EdmKey also used in BeltaroPublicationField. Only the ID_ATRIBUTO_DEFINICAO entry
			// has IsKey set, and none is a foreign key or marked non-updatable.
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "TCS_ATRIBUTO_DEFINICAO.LX_TABELA_ATRIBUTO", Source = "LxTabelaAtributo", Target = "LX_TABELA_ATRIBUTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO_DEFINICAO", RelationPropertyName = "TCS_ATRIBUTO_DEFINICAO" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO", Source = "IdAtributoDefinicao", Target = "ID_ATRIBUTO_DEFINICAO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO_DEFINICAO", RelationPropertyName = "TCS_ATRIBUTO_DEFINICAO" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO", Source = "DescResumidaAtributo", Target = "DESC_RESUMIDA_ATRIBUTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO_DEFINICAO", RelationPropertyName = "TCS_ATRIBUTO_DEFINICAO" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO", Source = "DescAtributoDefinicao", Target = "DESC_ATRIBUTO_DEFINICAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO_DEFINICAO", RelationPropertyName = "TCS_ATRIBUTO_DEFINICAO" });
			// IdAtributoDefinicaoSuperior is mapped as a plain column, with IsFK false, even
			// though the type attribute lists ATRIBUTO_DEFINICAO_SUPERIOR as a relation.
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO_SUPERIOR", Source = "IdAtributoDefinicaoSuperior", Target = "ID_ATRIBUTO_DEFINICAO_SUPERIOR", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO_DEFINICAO", RelationPropertyName = "TCS_ATRIBUTO_DEFINICAO" });
		
			// The returned list contains the base entries plus the entry for this entity set,
			// whether it was found or newly created, now holding the five property maps.
			return result;
		}
		
		#endregion
	}
}
