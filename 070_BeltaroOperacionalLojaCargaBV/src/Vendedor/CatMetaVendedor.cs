/*
 * Defines a data entity that links an IdMetaValor record to an IdVendedor record and carries
 * PorcParticipacao and an Inativo flag. Each property setter ignores unchanged values; on a real
 * change it validates, raises a changing notification, stores the value, then raises a changed
 * notification. CreateMetaDataMaps extends the base metadata so that these properties map onto
 * columns of the LJV_META_VENDEDOR set, and the two ids form the composite key. The class is
 * exported to the composition container as a plain Object and is told apart by its
 * ImplementationName metadata.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.Composition;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using System.Diagnostics.CodeAnalysis;

namespace Beltaro.Operacional.Loja.Carga.BV.Vendedor
{
	/// <summary>
	/// The publication view declares a two-part primary key (meta value id plus seller id),
	/// matching the two properties marked Key, and IsUpdatable=false for the view.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = false, Name="CatMetaVendedor")]
	[Export(typeof(Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaVendedor")]
	[BeltaroPublicationView(PrimaryKeys="LJV_META_VENDEDOR.LJV_META_VALOR.ID_META_VALOR,LJV_META_VENDEDOR.LJV_VENDEDOR.ID_VENDEDOR", EdmName="Beltaro.Operacional.BM.BeltaroOperacional", IsUpdatable=false)]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CatMetaVendedor];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[LJV_META_VALOR:IdMetaValor|LJV_VENDEDOR:IdVendedor];SubQueryInfo[];EdmEntityName[LJV_META_VENDEDOR];EntityRelations[LJV_META_VALOR(LJV_META_VALOR)#LJV_META_PERIODO(LJV_META_PERIODO)#LJV_META_CENARIO(LJV_META_CENARIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_FILIAL(TBC_FILIAL)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#LJV_VENDEDOR(LJV_VENDEDOR)#SUPERVISOR(LJV_VENDEDOR)];EdmParentEntityName[];IsIQueryable[true]")]
	public class CatMetaVendedor : Entity
	{
		/// <summary>
		/// Backing fields start at 0, 0m and false until a setter or deserialization assigns them;
		/// only the property setters raise change notifications.
		/// </summary>
		private Int32 _IdMetaValor;
		private Int32 _IdVendedor;
		private Decimal _PorcParticipacao;
		private Boolean _Inativo;

		/// <summary>
		/// The entity has no child entities, so the flattened list always holds exactly one
		/// element, this instance.
		/// </summary>
		public virtual List<Object> GetFlatEntities()
		{
			List<Object> result = new List<Object>{ this };
			return result;
		}

		/// <summary>
		/// Left empty because the class keeps only scalar fields and no detail collections to
		/// clear.
		/// </summary>
		public virtual void ResetDetails()
		{
		}

		[DataMember(IsRequired=true, Name="IdMetaValor", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Meta Valor", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Key()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_VENDEDOR.LJV_META_VALOR.ID_META_VALOR];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_META_VENDEDOR.LJV_META_VALOR.ID_META_VALOR", LookUpInfo="", IsSuggestion=false)]
		public Int32 IdMetaValor
		{
			get
			{
				return _IdMetaValor;
			}
			set
			{
				// Assigning the value the field already holds returns at once, with no validation
				// and no events, so repeated identical assignments stay silent.
				if(_IdMetaValor != value)
				{
					// Validation comes first, then the changing event, then the write, then the
					// changed event; changed listeners therefore read the new value, and changing
					// listeners still see the old one.
					ValidateProperty("IdMetaValor", value);
					RaiseDataMemberChanging("IdMetaValor");
					_IdMetaValor = value;
					RaiseDataMemberChanged("IdMetaValor");
				}
			}
		}

		[DataMember(IsRequired=true, Name="IdVendedor", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Vendedor", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Key()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_VENDEDOR.LJV_VENDEDOR.ID_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_META_VENDEDOR.LJV_VENDEDOR.ID_VENDEDOR", LookUpInfo="", IsSuggestion=false)]
		public Int32 IdVendedor
		{
			get
			{
				return _IdVendedor;
			}
			set
			{
				// Same guard as IdMetaValor: an equal id skips validation and notifications.
				if(_IdVendedor != value)
				{
					ValidateProperty("IdVendedor", value);
					RaiseDataMemberChanging("IdVendedor");
					_IdVendedor = value;
					RaiseDataMemberChanged("IdVendedor");
				}
			}
		}

		/// <summary>
		/// DataFormatString N2 shows two decimal places, so a stored 12.5 displays as 12.50.
		/// </summary>
		[DataMember(IsRequired=true, Name="PorcParticipacao", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Porc Participacao", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_VENDEDOR.PORC_PARTICIPACAO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_META_VENDEDOR.PORC_PARTICIPACAO", LookUpInfo="", IsSuggestion=false)]
		public Decimal PorcParticipacao
		{
			get
			{
				return _PorcParticipacao;
			}
			set
			{
				// Decimal equality ignores scale, so replacing 12.5m with 12.50m counts as no
				// change and raises nothing.
				if(_PorcParticipacao != value)
				{
					ValidateProperty("PorcParticipacao", value);
					RaiseDataMemberChanging("PorcParticipacao");
					_PorcParticipacao = value;
					RaiseDataMemberChanged("PorcParticipacao");
				}
			}
		}

		[DataMember(IsRequired=true, Name="Inativo", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Inativo", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_VENDEDOR.LJV_VENDEDOR.INATIVO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_META_VENDEDOR.LJV_VENDEDOR.INATIVO", LookUpInfo="", IsSuggestion=false)]
		public Boolean Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				// Only a true-to-false or false-to-true flip reaches validation and the
				// notifications.
				if(_Inativo != value)
				{
					ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					RaiseDataMemberChanged("Inativo");
				}
			}
		}

		/// <summary>
		/// Starts from the base class maps and makes sure one entry exists for
		/// BeltaroOperacional.LJV_META_VENDEDOR before appending this class's three property maps.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var results = base.CreateMetaDataMaps();
			// If the base list holds more than one entry for this set name, only the first one
			// gets the property maps.
			var meta = results.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_META_VENDEDOR").FirstOrDefault();
			if(meta == null)
			{
				// A new entry is created only when the base maps hold none for this set, and it is
				// added to the same list that is returned.
				meta = new EdmEntityMetaData{ CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_META_VENDEDOR), QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VENDEDOR" };
				results.Add(meta);
			}
				// PorcParticipacao maps straight to the PORC_PARTICIPACAO column, as neither key
				// nor foreign key.
				meta.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_META_VENDEDOR.PORC_PARTICIPACAO", Source = "PorcParticipacao", Target = "PORC_PARTICIPACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VENDEDOR", RelationPropertyName = "LJV_META_VENDEDOR" });
				// IdVendedor is marked as both key and foreign key, and its entity set name points
				// at LJV_VENDEDOR, the referenced set, instead of LJV_META_VENDEDOR.
				meta.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_META_VENDEDOR.LJV_VENDEDOR.ID_VENDEDOR", Source = "IdVendedor", Target = "ID_VENDEDOR", TargetKeyName="ID_VENDEDOR", NoUpdatable = false, IsKey = true, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR", RelationPropertyName = "LJV_VENDEDOR" });
				// IdMetaValor follows the same pattern, pointing at LJV_META_VALOR; together with
				// IdVendedor it forms the composite key.
				meta.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_META_VENDEDOR.LJV_META_VALOR.ID_META_VALOR", Source = "IdMetaValor", Target = "ID_META_VALOR", TargetKeyName="ID_META_VALOR", NoUpdatable = false, IsKey = true, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
			// The returned list keeps every base entry alongside the entry extended here.
			return results;
		}
	}
}
