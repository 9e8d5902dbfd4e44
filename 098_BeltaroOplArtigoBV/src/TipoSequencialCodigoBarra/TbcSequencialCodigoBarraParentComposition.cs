/*
 * Holds one barcode sequence row plus four display fields from its parent sequence type, as a
 * serializable entity whose property setters all follow the same guarded path. A setter compares
 * the new value with its backing field. Only when they differ does it call ValidateProperty, then
 * RaiseDataMemberChanging, then assign, then call RaiseDataMemberChanged. CreateMetaDataMaps
 * extends the base class's list of entity-set maps: it finds or creates the entry for the
 * TBC_SEQUENCIAL_CODIGO_BARRA set and appends one property map per stored column. The seven mapped
 * properties are those under the PropertyGroup marker; the four under DescriptionGroup carry
 * EdmKeys on the parent type's table but get no map entry in this class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra {
	
	/// <summary>
	/// Serializable makes formatter-based serialization write the private fields, so renaming a
	/// backing field changes that stream. The DataContract Name fixes the wire name at
	/// TbcSequencialCodigoBarra whatever the class is called. With IsReference false, an instance
	/// reached twice in a graph is written twice, not as a reference. The FunctionalPoint text
	/// names TBC_SEQUENCIAL_CODIGO_BARRA as the entity and TBC_TIPO_SEQUENCIAL_CODIGO_BARRA as its
	/// parent, and its SubQueryInfo keeps the #ParentAlias# and #Alias# tokens as literal text.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name = "TbcSequencialCodigoBarra")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Sequenciais];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.TBC_SEQUENCIAL_CODIGO_BARRA_LISTA as #Alias#];EdmEntityName[TBC_SEQUENCIAL_CODIGO_BARRA];EntityRelations[TBC_TIPO_SEQUENCIAL_CODIGO_BARRA(TBC_TIPO_SEQUENCIAL_CODIGO_BARRA)];EdmParentEntityName[TBC_TIPO_SEQUENCIAL_CODIGO_BARRA];IsIQueryable[true]")]
	public class TbcSequencialCodigoBarraParentComposition : Entity {
		
		// PropertyGroup
		private string _DescFixaSequencial;
		/// <summary>
		/// Backing fields for the stored columns are read and written only through their
		/// properties. They start at language defaults: strings null, Int32 and Int64 zero.
		/// Assigning a property its default on a new instance is therefore skipped by the setter
		/// guard.
		/// </summary>
		private string _DescSequencialCodigoBarra;
		private Int32 _IdSequencialCodigoBarra;
		private Int32 _IdTipoSequencialCodigoBarra;
		/// <summary>
		/// This is the only nullable number, and it starts null even though the NumeroAtual
		/// metadata lists DefaultValue[0]. A new instance reports no current number until one is
		/// assigned.
		/// </summary>
		private Nullable<Int64> _NumeroAtual;
		/// <summary>
		/// The range bounds are plain Int64 values; no code in this class compares them with each
		/// other or with _NumeroAtual.
		/// </summary>
		private Int64 _ValorFim;
		private Int64 _ValorInicio;
		
		// DescriptionGroup
		private string _DescTipoSequencialCodigoBarra;
		/// <summary>
		/// These fields mirror columns of the parent TBC_TIPO_SEQUENCIAL_CODIGO_BARRA table. They
		/// change through the same guarded setters, but CreateMetaDataMaps adds no property map for
		/// any of them.
		/// </summary>
		private Boolean _FlagDigitoVerificador;
		private Int32 _TamanhoFixo;
		private Int32 _TamanhoTotal;
		
		// DataMember
		[DataMember(Name = "DescFixaSequencial", EmitDefaultValue = true)]
		[XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "Parte Fixa", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(128)]
		[FunctionalPoint("Precision[128:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_SEQUENCIAL_CODIGO_BARRA.DESC_FIXA_SEQUENCIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_SEQUENCIAL_CODIGO_BARRA.DESC_FIXA_SEQUENCIAL")]
		public string DescFixaSequencial {
			get { return _DescFixaSequencial; }
			set {
				// String != compares by value, so assigning equal text, or null over null, returns
				// with no validation and no events. Example: a new instance holds null here, so
				// assigning null does nothing, while assigning any text counts as a change.
				if ((_DescFixaSequencial != value)) {
					// ValidateProperty receives the candidate value before the field is written.
					// If it throws, _DescFixaSequencial keeps its old value and neither
					// notification is raised.
					this.ValidateProperty("DescFixaSequencial", value);
					// The changing notification fires while the field still holds the old value,
					// and the changed notification after the assignment. Listeners therefore see
					// the state before and after the write, in that order.
					this.RaiseDataMemberChanging("DescFixaSequencial");
					_DescFixaSequencial = value;
					this.RaiseDataMemberChanged("DescFixaSequencial");
				}
			}
		}
		
		// DataMember
		[DataMember(IsRequired = true, Name = "DescSequencialCodigoBarra", EmitDefaultValue = true)]
		[XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "Descrição", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(100)]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_SEQUENCIAL_CODIGO_BARRA.DESC_SEQUENCIAL_CODIGO_BARRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_SEQUENCIAL_CODIGO_BARRA.DESC_SEQUENCIAL_CODIGO_BARRA")]
		public string DescSequencialCodigoBarra {
			get { return _DescSequencialCodigoBarra; }
			set {
				// Unlike DescFixaSequencial, this member is IsRequired, so DataContractSerializer
				// fails to deserialize input that lacks it. The 100-character BeltaroStringLength
				// matches Precision[100:0] in the metadata.
				if ((_DescSequencialCodigoBarra != value)) {
					this.ValidateProperty("DescSequencialCodigoBarra", value);
					this.RaiseDataMemberChanging("DescSequencialCodigoBarra");
					_DescSequencialCodigoBarra = value;
					this.RaiseDataMemberChanged("DescSequencialCodigoBarra");
				}
			}
		}
		
		// DataMember
		[DataMember(IsRequired = true, Name = "IdSequencialCodigoBarra", EmitDefaultValue = true)]
		[XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "Id Sequencial Codigo Barra", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.Key()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_SEQUENCIAL_CODIGO_BARRA.ID_SEQUENCIAL_CODIGO_BARRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_SEQUENCIAL_CODIGO_BARRA.ID_SEQUENCIAL_CODIGO_BARRA")]
		public Int32 IdSequencialCodigoBarra {
			get { return _IdSequencialCodigoBarra; }
			set {
				// This is the entity key: it carries the Key attribute and is the one map entry
				// with IsKey true. Its metadata marks IsAutomaticSequency[true] and
				// AutoGenerateField false. Re-assigning its current value raises nothing.
				if ((_IdSequencialCodigoBarra != value)) {
					this.ValidateProperty("IdSequencialCodigoBarra", value);
					this.RaiseDataMemberChanging("IdSequencialCodigoBarra");
					_IdSequencialCodigoBarra = value;
					this.RaiseDataMemberChanged("IdSequencialCodigoBarra");
				}
			}
		}
		
		// DataMember
		[DataMember(IsRequired = true, Name = "IdTipoSequencialCodigoBarra", EmitDefaultValue = true)]
		[XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "Id Tipo Sequencial Codigo Barra", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcTipoSequencialCodigoBarra];LookUpTitle[Seleção de (Id Tipo Sequencial Codigo Barra)];LookUpQuery[executeLookUpTbcTipoSequencialCodigoBarra];LookUpFinalize[finalizeLookUpTbcTipoSequencialCodigoBarra];LookUpDisplayColumns[{\"IdTipoSequencialCodigoBarra\" : \"Id Tipo Sequencial Codigo Barra\"}];LookUpColumns[{\"IdTipoSequencialCodigoBarra\" : true}];FilterDataKey[TBC_SEQUENCIAL_CODIGO_BARRA.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.ID_TIPO_SEQUENCIAL_CODIGO_BARRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdTipoSequencialCodigoBarra#true##10:0##Id Tipo Sequencial Codigo Barra#0#true##::LookUpTbcTipoSequencialCodigoBarra##false#false#TBC_TIPO_SEQUENCIAL_CODIGO_BARRA#TBC_TIPO_SEQUENCIAL_CODIGO_BARRA#Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra#IQueryable###true#false", EdmKey = "TBC_SEQUENCIAL_CODIGO_BARRA.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.ID_TIPO_SEQUENCIAL_CODIGO_BARRA")]
		public Int32 IdTipoSequencialCodigoBarra {
			get { return _IdTipoSequencialCodigoBarra; }
			set {
				if ((_IdTipoSequencialCodigoBarra != value)) {
					// This links the row to its parent sequence type. Its map entry is the only
					// one flagged IsFK, and it names the parent set rather than this one.
					this.ValidateProperty("IdTipoSequencialCodigoBarra", value);
					this.RaiseDataMemberChanging("IdTipoSequencialCodigoBarra");
					_IdTipoSequencialCodigoBarra = value;
					this.RaiseDataMemberChanged("IdTipoSequencialCodigoBarra");
				}
			}
		}
		
		// DataMember
		[DataMember(Name = "NumeroAtual", EmitDefaultValue = true)]
		[XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "Número Atual", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_SEQUENCIAL_CODIGO_BARRA.NUMERO_ATUAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_SEQUENCIAL_CODIGO_BARRA.NUMERO_ATUAL")]
		public Nullable<Int64> NumeroAtual {
			get { return _NumeroAtual; }
			set {
				// The comparison uses the lifted Nullable operators: null against null counts as
				// equal and returns early, while null against 0 counts as different. Example: a
				// new instance holds null, so NumeroAtual = 0 validates, raises both notifications
				// and stores 0; a second NumeroAtual = 0 then does nothing.
				if ((_NumeroAtual != value)) {
					this.ValidateProperty("NumeroAtual", value);
					this.RaiseDataMemberChanging("NumeroAtual");
					_NumeroAtual = value;
					this.RaiseDataMemberChanged("NumeroAtual");
				}
			}
		}
		
		// DataMember
		[DataMember(IsRequired = true, Name = "ValorFim", EmitDefaultValue = true)]
		[XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "Range Fim", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_SEQUENCIAL_CODIGO_BARRA.VALOR_FIM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_SEQUENCIAL_CODIGO_BARRA.VALOR_FIM")]
		public Int64 ValorFim {
			get { return _ValorFim; }
			set {
				// Only a real change reaches ValidateProperty. It is handed the candidate value
				// while _ValorFim still holds the old bound, so anything it reads from the
				// instance sees the previous value.
				if ((_ValorFim != value)) {
					this.ValidateProperty("ValorFim", value);
					this.RaiseDataMemberChanging("ValorFim");
					_ValorFim = value;
					this.RaiseDataMemberChanged("ValorFim");
				}
			}
		}
		
		// DataMember
		[DataMember(IsRequired = true, Name = "ValorInicio", EmitDefaultValue = true)]
		[XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "Range Inicio", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_SEQUENCIAL_CODIGO_BARRA.VALOR_INICIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_SEQUENCIAL_CODIGO_BARRA.VALOR_INICIO")]
		public Int64 ValorInicio {
			get { return _ValorInicio; }
			set {
				// On a fresh instance both bounds are 0, so ValorInicio = 0 is skipped entirely. A
				// range of 1 to 9999 needs two assignments, each validated and announced
				// separately. If ValorInicio is set first, the object briefly holds ValorInicio 1
				// with ValorFim 0.
				if ((_ValorInicio != value)) {
					this.ValidateProperty("ValorInicio", value);
					this.RaiseDataMemberChanging("ValorInicio");
					_ValorInicio = value;
					this.RaiseDataMemberChanged("ValorInicio");
				}
			}
		}
		
		// DataMember
		[DataMember(IsRequired = true, Name = "DescTipoSequencialCodigoBarra", EmitDefaultValue = true)]
		[XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[TBC_SEQUENCIAL_CODIGO_BARRA.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.DESC_TIPO_SEQUENCIAL_CODIGO_BARRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.DESC_TIPO_SEQUENCIAL_CODIGO_BARRA")]
		public string DescTipoSequencialCodigoBarra {
			get { return _DescTipoSequencialCodigoBarra; }
			set {
				// Its EdmKey points at the parent table, and its metadata sets
				// ExcludedAsFilter[true], like the other three description fields. The
				// 20-character limit matches Precision[20:0].
				if ((_DescTipoSequencialCodigoBarra != value)) {
					this.ValidateProperty("DescTipoSequencialCodigoBarra", value);
					this.RaiseDataMemberChanging("DescTipoSequencialCodigoBarra");
					_DescTipoSequencialCodigoBarra = value;
					this.RaiseDataMemberChanged("DescTipoSequencialCodigoBarra");
				}
			}
		}
		
		// DataMember
		[DataMember(IsRequired = true, Name = "FlagDigitoVerificador", EmitDefaultValue = true)]
		[XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "Possui Digito Verificador?", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[TBC_SEQUENCIAL_CODIGO_BARRA.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.FLAG_DIGITO_VERIFICADOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.FLAG_DIGITO_VERIFICADOR")]
		public Boolean FlagDigitoVerificador {
			get { return _FlagDigitoVerificador; }
			set {
				// A Boolean starts false, so on a new instance only assigning true passes the
				// guard. Assigning false stays silent until the flag has once been true.
				if ((_FlagDigitoVerificador != value)) {
					this.ValidateProperty("FlagDigitoVerificador", value);
					this.RaiseDataMemberChanging("FlagDigitoVerificador");
					_FlagDigitoVerificador = value;
					this.RaiseDataMemberChanged("FlagDigitoVerificador");
				}
			}
		}
		
		// DataMember
		[DataMember(IsRequired = true, Name = "TamanhoFixo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "Tamanho Fixo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[TBC_SEQUENCIAL_CODIGO_BARRA.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.TAMANHO_FIXO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.TAMANHO_FIXO")]
		public Int32 TamanhoFixo {
			get { return _TamanhoFixo; }
			set {
				// This accepts any Int32. No code in this class relates it to TamanhoTotal or to
				// the length of DescFixaSequencial.
				if ((_TamanhoFixo != value)) {
					this.ValidateProperty("TamanhoFixo", value);
					this.RaiseDataMemberChanging("TamanhoFixo");
					_TamanhoFixo = value;
					this.RaiseDataMemberChanged("TamanhoFixo");
				}
			}
		}
		
		// DataMember
		[DataMember(IsRequired = true, Name = "TamanhoTotal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "Tamanho Total", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[TBC_SEQUENCIAL_CODIGO_BARRA.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.TAMANHO_TOTAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.TAMANHO_TOTAL")]
		public Int32 TamanhoTotal {
			get { return _TamanhoTotal; }
			set {
				// Like the other description fields, this is IsRequired for DataContract
				// deserialization even though CreateMetaDataMaps gives it no column mapping.
				if ((_TamanhoTotal != value)) {
					this.ValidateProperty("TamanhoTotal", value);
					this.RaiseDataMemberChanging("TamanhoTotal");
					_TamanhoTotal = value;
					this.RaiseDataMemberChanged("TamanhoTotal");
				}
			}
		}
		
		// InstanceMethod
		public override List<EdmEntityMetaData> CreateMetaDataMaps() {
			// This starts from the list the base class returns and adds to it in place. Base
			// entries stay, and the same list object is returned.
			List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
			// The lookup matches on QualifiedEntitySetName. Where followed by FirstOrDefault
			// yields the first match or null, so if several base entries share this name, only the
			// first receives the property maps below.
			EdmEntityMetaData result = metaDataMaps.Where(e => (e.QualifiedEntitySetName == "BeltaroOperacional.TBC_SEQUENCIAL_CODIGO_BARRA")).FirstOrDefault();
			if ((result == null)) {
				// The new entry ties the set name to the TBC_SEQUENCIAL_CODIGO_BARRA type with
				// CheckExistence false. It is then added to the list so the caller receives it.
				result = new EdmEntityMetaData {CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.TBC_SEQUENCIAL_CODIGO_BARRA), QualifiedEntitySetName = "BeltaroOperacional.TBC_SEQUENCIAL_CODIGO_BARRA"};
				metaDataMaps.Add(result);
			}
			// Each map pairs the property name in Source with a column in Target. Source is plain
			// text, so it does not follow a rename of the property and must be edited with it.
			result.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {EdmKey = "TBC_SEQUENCIAL_CODIGO_BARRA.VALOR_FIM", Source = "ValorFim", Target = "VALOR_FIM", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.TBC_SEQUENCIAL_CODIGO_BARRA", RelationPropertyName = "TBC_SEQUENCIAL_CODIGO_BARRA"}); 
			result.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {EdmKey = "TBC_SEQUENCIAL_CODIGO_BARRA.NUMERO_ATUAL", Source = "NumeroAtual", Target = "NUMERO_ATUAL", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.TBC_SEQUENCIAL_CODIGO_BARRA", RelationPropertyName = "TBC_SEQUENCIAL_CODIGO_BARRA"}); 
			result.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {EdmKey = "TBC_SEQUENCIAL_CODIGO_BARRA.VALOR_INICIO", Source = "ValorInicio", Target = "VALOR_INICIO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.TBC_SEQUENCIAL_CODIGO_BARRA", RelationPropertyName = "TBC_SEQUENCIAL_CODIGO_BARRA"}); 
			result.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {EdmKey = "TBC_SEQUENCIAL_CODIGO_BARRA.DESC_FIXA_SEQUENCIAL", Source = "DescFixaSequencial", Target = "DESC_FIXA_SEQUENCIAL", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.TBC_SEQUENCIAL_CODIGO_BARRA", RelationPropertyName = "TBC_SEQUENCIAL_CODIGO_BARRA"}); 
			// Only this entry sets IsKey true, marking IdSequencialCodigoBarra as the identifying
			// column among the seven.
			result.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {EdmKey = "TBC_SEQUENCIAL_CODIGO_BARRA.ID_SEQUENCIAL_CODIGO_BARRA", Source = "IdSequencialCodigoBarra", Target = "ID_SEQUENCIAL_CODIGO_BARRA", TargetKeyName = "", NoUpdatable=false, IsKey=true, IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.TBC_SEQUENCIAL_CODIGO_BARRA", RelationPropertyName = "TBC_SEQUENCIAL_CODIGO_BARRA"}); 
			result.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {EdmKey = "TBC_SEQUENCIAL_CODIGO_BARRA.DESC_SEQUENCIAL_CODIGO_BARRA", Source = "DescSequencialCodigoBarra", Target = "DESC_SEQUENCIAL_CODIGO_BARRA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.TBC_SEQUENCIAL_CODIGO_BARRA", RelationPropertyName = "TBC_SEQUENCIAL_CODIGO_BARRA"}); 
			// This entry is added to the child's entry but names the parent set
			// BeltaroOperacional.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA and the relation
			// TBC_TIPO_SEQUENCIAL_CODIGO_BARRA, with IsFK true. It is the only entry whose set
			// name differs from the one searched for above.
			result.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {EdmKey = "TBC_SEQUENCIAL_CODIGO_BARRA.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.ID_TIPO_SEQUENCIAL_CODIGO_BARRA", Source = "IdTipoSequencialCodigoBarra", Target = "ID_TIPO_SEQUENCIAL_CODIGO_BARRA", TargetKeyName = "", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName = "BeltaroOperacional.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA", RelationPropertyName = "TBC_TIPO_SEQUENCIAL_CODIGO_BARRA"}); 
			// The list now holds seven new property maps beyond what the base supplied, one per
			// PropertyGroup field.
			return metaDataMaps;
		}
		
		// InstanceConstructor
		public TbcSequencialCodigoBarraParentComposition() {
		}
	}
}
