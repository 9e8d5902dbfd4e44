/*
 * Holds one row of PRM_PROMOCAO_ESCALA_VALORES as an entity: an int key, a required int link to a
 * PRM_PROMOCAO_TIPO_OFERTA row, and seven nullable numeric values. Every mapped property setter
 * follows the same sequence: compare with the stored value, validate, call the inherited Changing
 * hook, store, then call the Changed hook. Repeated assignments therefore trigger nothing.
 * CreateMetaDataMaps ties each of those nine properties to its column under the entity set, so the
 * inherited data layer has a property-to-column table for this type. The attributes repeat the
 * same EdmKey strings, precisions and display order for serialization and UI generation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Promocao
{
	#region PrmPromocaoEscalaValores
	/// <summary>
	/// Exported through MEF as object, with an ImplementationName metadata value, so a container
	/// can pick it out by that full name without a compile-time reference to the class. The
	/// publication view names ID_PROMOCAO_ESCALA as primary key, and the FunctionalPoint string
	/// lists the two entities and their relations. Keep these strings consistent with the EdmKey
	/// values used in CreateMetaDataMaps when columns change.
	/// </summary>
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys = "PRM_PROMOCAO_ESCALA_VALORES.ID_PROMOCAO_ESCALA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[DataContract(Name="PrmPromocaoEscalaValores", IsReference=false)]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrmPromocaoEscalaValores];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPromocaoEscala];ReadOnly[false];Entities[PRM_PROMOCAO_ESCALA_VALORES:IdPromocaoEscala|PRM_PROMOCAO_TIPO_OFERTA:IdPrmPromocaoTipoOferta];SubQueryInfo[];EdmEntityName[PRM_PROMOCAO_ESCALA_VALORES];EntityRelations[PRM_PROMOCAO_TIPO_OFERTA(PRM_PROMOCAO_TIPO_OFERTA)#PRM_PROMOCAO(PRM_PROMOCAO)#PRM_PROMOCAO_GRUPO(PRM_PROMOCAO_GRUPO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#PRM_TIPO_OFERTA(PRM_TIPO_OFERTA)];EdmParentEntityName[];IsIQueryable[true]")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName","Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoEscalaValores")]
	public class PrmPromocaoEscalaValores: Beltaro.Data.Entity
	{
	
		#region Primitive Properties
	
		/// <summary>
		/// Nullable decimal held in a 14:2 column and formatted with N2; IsNull[true] in the
		/// metadata matches the nullable type, and the same EdmKey is repeated in its property map
		/// further down.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.FATOR_PONTUACAO_COMISSAO")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.FATOR_PONTUACAO_COMISSAO];IsMeasure[false]")]
		[XmlAttribute]
		[DataMember(EmitDefaultValue=true, Name="FatorPontuacaoComissao")]
		[Display(Name="Fator Pontuacao Comissao", Description = "", AutoGenerateField = true, Order = 1, GroupName = "")]
		[Editable(true)]
		public decimal? FatorPontuacaoComissao
		{
			get
			{
				return _FatorPontuacaoComissao;
			}
			set
			{
				// The lifted != on decimal? treats two nulls as equal and null versus any number
				// as different, so assigning the current value, null to null included, skips
				// validation and both hooks. Validation runs before the write: if it throws, the
				// old value stays and neither hook is called. The Changing call happens while the
				// field still holds the old value, and the Changed call happens after the new one
				// is stored.
				if (_FatorPontuacaoComissao != value)
				{
					ValidateProperty("FatorPontuacaoComissao", value);							
					RaiseDataMemberChanging("FatorPontuacaoComissao");					
					_FatorPontuacaoComissao = value;						
					RaiseDataMemberChanged("FatorPontuacaoComissao");							
				}
			}
		}
		private decimal? _FatorPontuacaoComissao;
	
		/// <summary>
		/// Non-nullable and IsRequired in the data contract, and with EmitDefaultValue true a value
		/// of 0 is still written out. Its EdmKey path runs through PRM_PROMOCAO_TIPO_OFERTA, and
		/// its map below is the one flagged as a foreign key.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA];IsMeasure[false]")]
		[XmlAttribute]
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdPrmPromocaoTipoOferta")]
		[Display(Name="Id Prm Promocao Tipo Oferta", Description = "", AutoGenerateField = true, Order = 2, GroupName = "")]
		[Editable(true)]
		public int IdPrmPromocaoTipoOferta
		{
			get
			{
				return _IdPrmPromocaoTipoOferta;					
			}
			set
			{
          		// Plain int comparison, so only a different id passes into the validate-and-notify
          		// sequence shared by every mapped setter.
          		if (_IdPrmPromocaoTipoOferta != value)
          		{
					ValidateProperty("IdPrmPromocaoTipoOferta", value);							
					RaiseDataMemberChanging("IdPrmPromocaoTipoOferta");					
					_IdPrmPromocaoTipoOferta = value;						
					RaiseDataMemberChanged("IdPrmPromocaoTipoOferta");							
          		}
			}
		}
		private int _IdPrmPromocaoTipoOferta;
		
		/// <summary>
		/// [Key] together with IsAutomaticSequency[true] marks this as the sequenced primary key,
		/// matching the only map below with IsKey true. Its Display Order of 2 is shared with
		/// IdPrmPromocaoTipoOferta and TemporaryIdPromocaoEscala.
		/// </summary>
		[Key]
	
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.ID_PROMOCAO_ESCALA")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.ID_PROMOCAO_ESCALA];IsMeasure[false]")]
		[XmlAttribute]
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdPromocaoEscala")]
		[Display(Name="Id Promocao Escala", Description = "", AutoGenerateField = true, Order = 2, GroupName = "")]
		[Editable(true)]
		public int IdPromocaoEscala
		{
			get
			{
				return _IdPromocaoEscala;					
			}
			set
			{
          		// A new id here is not copied into TemporaryIdPromocaoEscala once that field
          		// already holds a value its getter accepts; see that getter.
          		if (_IdPromocaoEscala != value)
          		{
					ValidateProperty("IdPromocaoEscala", value);							
					RaiseDataMemberChanging("IdPromocaoEscala");					
					_IdPromocaoEscala = value;						
					RaiseDataMemberChanged("IdPromocaoEscala");							
          		}
			}
		}
		private int _IdPromocaoEscala;
	
		/// <summary>
		/// Precision 13:10 leaves three integer digits and ten decimals, e.g. 12.5 is stored as
		/// 12.5000000000, and the N10 format shows all ten places.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.PORCENTAGEM_DESCONTO")]
		[FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PORCENTAGEM_DESCONTO];IsMeasure[false]")]
		[XmlAttribute]
		[DataMember(EmitDefaultValue=true, Name="PorcentagemDesconto")]
		[Display(Name="Porcentagem Desconto", Description = "", AutoGenerateField = true, Order = 4, GroupName = "")]
		[Editable(true)]
		public decimal? PorcentagemDesconto
		{
			get
			{
				return _PorcentagemDesconto;
			}
			set
			{
				// Same compare, validate, notify and store order as the other nullable setters;
				// null to null is a no-op.
				if (_PorcentagemDesconto != value)
				{
					ValidateProperty("PorcentagemDesconto", value);							
					RaiseDataMemberChanging("PorcentagemDesconto");					
					_PorcentagemDesconto = value;						
					RaiseDataMemberChanged("PorcentagemDesconto");							
				}
			}
		}
		private decimal? _PorcentagemDesconto;
	
		/// <summary>
		/// A short? backs a column declared as 6:0; its Display Order of 5 is shared with
		/// QtdeMinima.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.QTDE_BRINDE_CUPOM")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.QTDE_BRINDE_CUPOM];IsMeasure[false]")]
		[XmlAttribute]
		[DataMember(EmitDefaultValue=true, Name="QtdeBrindeCupom")]
		[Display(Name="Qtde Brinde Cupom", Description = "", AutoGenerateField = true, Order = 5, GroupName = "")]
		[Editable(true)]
		public short? QtdeBrindeCupom
		{
			get
			{
				return _QtdeBrindeCupom;
			}
			set
			{
				// Nullable short comparison; as with the other setters, only a real change reaches
				// ValidateProperty and the two hooks.
				if (_QtdeBrindeCupom != value)
				{
					ValidateProperty("QtdeBrindeCupom", value);							
					RaiseDataMemberChanging("QtdeBrindeCupom");					
					_QtdeBrindeCupom = value;						
					RaiseDataMemberChanged("QtdeBrindeCupom");							
				}
			}
		}
		private short? _QtdeBrindeCupom;
	
		/// <summary>
		/// Whole-number column of precision 12:0 held as int?, with no format string, so it is
		/// shown without decimals.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.QTDE_MINIMA")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.QTDE_MINIMA];IsMeasure[false]")]
		[XmlAttribute]
		[DataMember(EmitDefaultValue=true, Name="QtdeMinima")]
		[Display(Name="Qtde Minima", Description = "", AutoGenerateField = true, Order = 5, GroupName = "")]
		[Editable(true)]
		public int? QtdeMinima
		{
			get
			{
				return _QtdeMinima;
			}
			set
			{
				// A changed value runs validation first, so an invalid value leaves the field and
				// any listeners untouched.
				if (_QtdeMinima != value)
				{
					ValidateProperty("QtdeMinima", value);							
					RaiseDataMemberChanging("QtdeMinima");					
					_QtdeMinima = value;						
					RaiseDataMemberChanged("QtdeMinima");							
				}
			}
		}
		private int? _QtdeMinima;
	
		/// <summary>
		/// 14:2 decimal formatted with N2, e.g. 1234.5 displays with two decimals as 1234.50 plus a
		/// culture-dependent group separator.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.VALOR_DESCONTO")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.VALOR_DESCONTO];IsMeasure[false]")]
		[XmlAttribute]
		[DataMember(EmitDefaultValue=true, Name="ValorDesconto")]
		[Display(Name="Valor Desconto", Description = "", AutoGenerateField = true, Order = 6, GroupName = "")]
		[Editable(true)]
		public decimal? ValorDesconto
		{
			get
			{
				return _ValorDesconto;
			}
			set
			{
				// Same guarded sequence; assigning null clears the value and still raises both
				// hooks when a number was stored before.
				if (_ValorDesconto != value)
				{
					ValidateProperty("ValorDesconto", value);							
					RaiseDataMemberChanging("ValorDesconto");					
					_ValorDesconto = value;						
					RaiseDataMemberChanged("ValorDesconto");							
				}
			}
		}
		private decimal? _ValorDesconto;
	
		/// <summary>
		/// Another 14:2 decimal with N2 format, stored nullable, so an unset value stays distinct
		/// from zero.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.VALOR_MINIMO")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.VALOR_MINIMO];IsMeasure[false]")]
		[XmlAttribute]
		[DataMember(EmitDefaultValue=true, Name="ValorMinimo")]
		[Display(Name="Valor Minimo", Description = "", AutoGenerateField = true, Order = 7, GroupName = "")]
		[Editable(true)]
		public decimal? ValorMinimo
		{
			get
			{
				return _ValorMinimo;
			}
			set
			{
				// Same guarded sequence as the other decimal setters.
				if (_ValorMinimo != value)
				{
					ValidateProperty("ValorMinimo", value);							
					RaiseDataMemberChanging("ValorMinimo");					
					_ValorMinimo = value;						
					RaiseDataMemberChanged("ValorMinimo");							
				}
			}
		}
		private decimal? _ValorMinimo;
	
		/// <summary>
		/// 14:2 decimal with N2 format; its map further down pairs it with
		/// VALOR_PONTUACAO_COMISSAO.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.VALOR_PONTUACAO_COMISSAO")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.VALOR_PONTUACAO_COMISSAO];IsMeasure[false]")]
		[XmlAttribute]
		[DataMember(EmitDefaultValue=true, Name="ValorPontuacaoComissao")]
		[Display(Name="Valor Pontuacao Comissao", Description = "", AutoGenerateField = true, Order = 8, GroupName = "")]
		[Editable(true)]
		public decimal? ValorPontuacaoComissao
		{
			get
			{
				return _ValorPontuacaoComissao;
			}
			set
			{
				// Same guarded sequence; the field changes only after ValidateProperty returns.
				if (_ValorPontuacaoComissao != value)
				{
					ValidateProperty("ValorPontuacaoComissao", value);							
					RaiseDataMemberChanging("ValorPontuacaoComissao");					
					_ValorPontuacaoComissao = value;						
					RaiseDataMemberChanged("ValorPontuacaoComissao");							
				}
			}
		}
		private decimal? _ValorPontuacaoComissao;
		
		/// <summary>
		/// Not listed in CreateMetaDataMaps, so it reaches no column and travels only through XML
		/// and data-contract serialization. AutoGenerateField false keeps it out of generated UI
		/// fields.
		/// </summary>
		[XmlAttribute]
		[DataMember(EmitDefaultValue=true, Name="TemporaryIdPromocaoEscala")]
		[Display(Name = "Id Promocao Escala (Tmp)", Description = "Temporary Key", AutoGenerateField = false, Order = 2, GroupName = "")]
		[Editable(true)]
		public int TemporaryIdPromocaoEscala
		{
			get
			{ 
				// Reading can write state. Whenever the IsNullOrEmpty extension reports the field
				// as empty, the getter copies the current _IdPromocaoEscala into it before
				// returning. Once the field holds a value the extension accepts, later key changes
				// are no longer copied across.
				if (_TemporaryIdPromocaoEscala.IsNullOrEmpty()) _TemporaryIdPromocaoEscala = _IdPromocaoEscala; return _TemporaryIdPromocaoEscala; 
			}
			set
			{
				// Unlike the mapped properties, this setter stores the value without
				// ValidateProperty or the Changing/Changed calls, so edits here bypass the
				// inherited hooks.
				if (_TemporaryIdPromocaoEscala != value) _TemporaryIdPromocaoEscala = value;
			}
		}
		private int _TemporaryIdPromocaoEscala;
		#endregion
	
		#region Convenience Methods
		
		/// <summary>
		/// Returns a new list holding only this instance. The class has no child entity members, so
		/// a caller flattening a graph gets just this row and may change the list freely.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			List<object> list = new List<object>() { this };		
			return list;
		}
		
		/// <summary>
		/// The class keeps no detail collections, so there is nothing to clear here; being virtual,
		/// a subclass can supply its own reset.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		
		/// <summary>
		/// Starts from the base list so any inherited maps are kept, then finds or creates the
		/// entry for this entity set. Every call appends the same nine property maps to that
		/// entry's PropertiesMap, without checking for maps already present.
		/// </summary>
		public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			var entityMetaDataMaps = base.CreateMetaDataMaps();
			// Looks the entry up by qualified set name; FirstOrDefault yields null when the base
			// produced none, which the next branch handles.
			var entityOur = entityMetaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRM_PROMOCAO_ESCALA_VALORES").FirstOrDefault();
			if (entityOur == null)
			{
				// A missing entry is built with CheckExistence false and the model type
				// Beltaro.Operacional.BM.PRM_PROMOCAO_ESCALA_VALORES. It is added to the list so
				// the returned collection contains it.
				entityOur = new Beltaro.Data.EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.PRM_PROMOCAO_ESCALA_VALORES),
					QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_ESCALA_VALORES"
				};
				
				entityMetaDataMaps.Add(entityOur);
			}
			// Source names the property on this class and Target the column; e.g. QtdeMinima maps
			// to QTDE_MINIMA. The EdmKey repeats the one in the property's attributes.
			entityOur.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
												EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.QTDE_MINIMA",
												Source = "QtdeMinima",
												Target = "QTDE_MINIMA",
												NoUpdatable = false,
												IsKey = false,
												IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_ESCALA_VALORES",
				RelationPropertyName = "PRM_PROMOCAO_ESCALA_VALORES"
			});
			entityOur.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
												EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.VALOR_MINIMO",
												Source = "ValorMinimo",
												Target = "VALOR_MINIMO",
												NoUpdatable = false,
												IsKey = false,
												IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_ESCALA_VALORES",
				RelationPropertyName = "PRM_PROMOCAO_ESCALA_VALORES"
			});
			entityOur.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
												EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.VALOR_DESCONTO",
												Source = "ValorDesconto",
												Target = "VALOR_DESCONTO",
												NoUpdatable = false,
												IsKey = false,
												IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_ESCALA_VALORES",
				RelationPropertyName = "PRM_PROMOCAO_ESCALA_VALORES"
			});
			entityOur.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
												EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.QTDE_BRINDE_CUPOM",
												Source = "QtdeBrindeCupom",
												Target = "QTDE_BRINDE_CUPOM",
												NoUpdatable = false,
												IsKey = false,
												IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_ESCALA_VALORES",
				RelationPropertyName = "PRM_PROMOCAO_ESCALA_VALORES"
			});
			// The only map with IsKey true, pairing with the [Key] attribute on IdPromocaoEscala.
			// It is one of two maps that set TargetKeyName, here to an empty string.
			entityOur.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
												EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.ID_PROMOCAO_ESCALA",
												Source = "IdPromocaoEscala",
												Target = "ID_PROMOCAO_ESCALA",
												TargetKeyName = "",
												NoUpdatable = false,
												IsKey = true,
												IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_ESCALA_VALORES",
				RelationPropertyName = "PRM_PROMOCAO_ESCALA_VALORES"
			});
			entityOur.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
												EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.PORCENTAGEM_DESCONTO",
												Source = "PorcentagemDesconto",
												Target = "PORCENTAGEM_DESCONTO",
												NoUpdatable = false,
												IsKey = false,
												IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_ESCALA_VALORES",
				RelationPropertyName = "PRM_PROMOCAO_ESCALA_VALORES"
			});
			entityOur.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
												EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.FATOR_PONTUACAO_COMISSAO",
												Source = "FatorPontuacaoComissao",
												Target = "FATOR_PONTUACAO_COMISSAO",
												NoUpdatable = false,
												IsKey = false,
												IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_ESCALA_VALORES",
				RelationPropertyName = "PRM_PROMOCAO_ESCALA_VALORES"
			});
			entityOur.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
												EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.VALOR_PONTUACAO_COMISSAO",
												Source = "ValorPontuacaoComissao",
												Target = "VALOR_PONTUACAO_COMISSAO",
												NoUpdatable = false,
												IsKey = false,
												IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_ESCALA_VALORES",
				RelationPropertyName = "PRM_PROMOCAO_ESCALA_VALORES"
			});
			// IsFK is true, and its QualifiedEntitySetName and RelationPropertyName point at
			// PRM_PROMOCAO_TIPO_OFERTA. It is still added to this entity's PropertiesMap like the
			// other eight, and its EdmKey path through that entity matches the property attribute.
			entityOur.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
												EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA",
												Source = "IdPrmPromocaoTipoOferta",
												Target = "ID_PRM_PROMOCAO_TIPO_OFERTA",
												TargetKeyName = "",
												NoUpdatable = false,
												IsKey = false,
												IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_TIPO_OFERTA",
				RelationPropertyName = "PRM_PROMOCAO_TIPO_OFERTA"
			});
			
			// Returns the base list, which now includes the entry found or created above, carrying
			// the nine appended maps.
			return entityMetaDataMaps;
		}
		
		#endregion
		
	}
	#endregion	
}
