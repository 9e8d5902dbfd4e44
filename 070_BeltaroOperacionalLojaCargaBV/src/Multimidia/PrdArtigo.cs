/*
 * Defines a serializable, MEF-exported entity that carries an article id and an inactive flag and
 * maps both onto the PRD_ARTIGO entity set. The two public data properties go through the base
 * Entity: each setter validates and raises changing and changed notifications, but only when the
 * value actually differs. TemporaryIdArtigo is a separate key that falls back to the current
 * IdArtigo when its own value is empty. CreateMetaDataMaps extends the base class's metadata list
 * with the PRD_ARTIGO entry and the column maps that tie each property to its database column.
 */
using Beltaro.Operacional.BM;
using Beltaro.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Xml.Serialization;


namespace Beltaro.Operacional.Loja.Carga.BV.Multimidia
{
	// The publication attributes declare ID_ARTIGO as the primary key and mark the view as not
	// updatable, while the property maps built below still describe how each property reaches its
	// column.
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys="PRD_ARTIGO.ID_ARTIGO", 
						IsUpdatable=false, 
						EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
	[DataContract(IsReference = false, Name = "PrdArtigo")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrdArtigo];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdArtigo];ReadOnly[false];Entities[PRD_ARTIGO:IdArtigo];SubQueryInfo[];EdmEntityName[PRD_ARTIGO];EntityRelations[PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)];EdmParentEntityName[];IsIQueryable[true]")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Multimidia.PrdArtigo")]
	public class PrdArtigo : Beltaro.Data.Entity
	{
		#region Atributos
		
		// Backing value for IdArtigo, which is both the [Key] property and the mapped ID_ARTIGO
		// column.
		private int _IdArtigo;
		private bool _Inativo;
		// Kept apart from _IdArtigo so a temporary key can differ from the real one, and seeded
		// from it lazily on first read.
		private int _TemporaryIdArtigo;

		#endregion
		
		#region Métodos
		
		// Flattens the entity for callers that need every object in its graph; since this view has
		// no detail entities, the list holds only this instance.
		public virtual List<object> GetFlatEntities()
		{
			List<object> entities = new List<object>
			{
				this
			};

			return entities;
		}

		public virtual void ResetDetails()
		{
		}

		#endregion	

		#region Propriedades

		[DataMember(IsRequired = true, Name = "IdArtigo", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Artigo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]		
		[BeltaroPublicationField(IsSuggestion=false, 
				LookUpInfo="", 
				EdmKey="PRD_ARTIGO.ID_ARTIGO")]
		public int IdArtigo
		{
			get
			{
				return this._IdArtigo;
			}
			
			set
			{
				// Because of this equality check, assigning the current value skips validation and
				// raises no change notifications.
				if (this._IdArtigo != value)
				{
					// Validation runs before the changing notification and before the field is
					// written, so listeners are told of a change only for a value that has passed
					// validation.
					this.ValidateProperty("IdArtigo", value);
					this.RaiseDataMemberChanging("IdArtigo");
					this._IdArtigo = value;
					this.RaiseDataMemberChanged("IdArtigo");
				}
			}
		}

		
	
		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Inativo", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.INATIVO];IsMeasure[false]")]		
		[BeltaroPublicationField(IsSuggestion=false, 
				LookUpInfo="", 
				EdmKey="PRD_ARTIGO.INATIVO")]
		public bool Inativo
		{
			get
			{
				return this._Inativo;
			}
			
			set
			{
				if (this._Inativo != value)
				{
					this.ValidateProperty("Inativo", value);
					this.RaiseDataMemberChanging("Inativo");
					this._Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}

		
	


		
	
		// Marked AutoGenerateField=false so generated UIs do not show it, though it is still
		// serialized and so can travel alongside IdArtigo.
		[DataMember(Name="TemporaryIdArtigo", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Artigo (Tmp)", Description = "Temporary Key", Order = 6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public int TemporaryIdArtigo
		{
			get
			{
				// Reading has a side effect: when the stored value counts as empty under the
				// Beltaro.Tools extension, the current IdArtigo is copied in and stays there, even
				// if IdArtigo changes later.
				if (_TemporaryIdArtigo.IsNullOrEmpty())
				_TemporaryIdArtigo = _IdArtigo;
				return _TemporaryIdArtigo;
			}
			set
			{
				// Unlike the mapped properties, this setter neither validates nor raises change
				// notifications.
				if (_TemporaryIdArtigo != value)
				_TemporaryIdArtigo = value;
			}
		}

	
		#endregion
		
		#region Metodos

		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base class's maps so that entries it already supplies are extended
			// rather than replaced.
			var edmMetaDataList = base.CreateMetaDataMaps();
			EdmEntityMetaData edmMetaData;
			
			// Reuses an existing PRD_ARTIGO entry if the base list already has one; otherwise a
			// new entry is created with CheckExistence off and the generated PRD_ARTIGO type.
			edmMetaData = edmMetaDataList.Where(e=>e.QualifiedEntitySetName == "BeltaroOperacional.PRD_ARTIGO").FirstOrDefault();
			if (edmMetaData == null)
			{
				edmMetaData = new EdmEntityMetaData()
				{
					 CheckExistence = false,
					 EdmEntityType = typeof(PRD_ARTIGO),
					 QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO",
				};
				edmMetaDataList.Add(edmMetaData);
			}
			// Ties the Inativo property to the INATIVO column as a plain updatable field that is
			// neither key nor foreign key.
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				EdmKey = "PRD_ARTIGO.INATIVO",
				Source = "Inativo",
				Target = "INATIVO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO",
				RelationPropertyName = "PRD_ARTIGO",
			});
			// Ties IdArtigo to ID_ARTIGO and flags it as the key, matching the [Key] attribute and
			// the view's PrimaryKeys setting.
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				EdmKey = "PRD_ARTIGO.ID_ARTIGO",
				Source = "IdArtigo",
				Target = "ID_ARTIGO",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO",
				RelationPropertyName = "PRD_ARTIGO",
			});
			return edmMetaDataList;
		}

		#endregion
	}
}
