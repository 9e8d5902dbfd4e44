/*
 * Defines LjvLoteBancoLoja, an Entity tied to the LJV_LOTE_BANCO_LOJA set of the
 * BeltaroOperacional model. It carries a registration timestamp, a batch number, an operation
 * byte, a table name, three optional Guid and three optional long filter keys, and a long primary
 * key. Every mapped property setter runs the same sequence: compare, validate, raise changing,
 * write, raise changed. CreateMetaDataMaps then tells the data layer which property feeds which
 * column. TemporaryIdLoteBancoLoja sits outside that path: it copies the key on read and is absent
 * from the column maps.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.LancamentoTipo
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Data;
	using Beltaro.Tools;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// The class is serialized by value, because IsReference=false turns off object-reference
    /// tracking. MEF exports it as plain object, so consumers can only tell it apart by the
    /// ImplementationName metadata, which holds the full type name. The publication view marks it
    /// not updatable and names ID_LOTE_BANCO_LOJA as its primary key.
    /// </summary>
    [DataContract(IsReference=false, Name="LjvLoteBancoLoja")]
    [Beltaro.Tools.BeltaroPublicationView(EdmName="Beltaro.Operacional.BM.BeltaroOperacional", PrimaryKeys="LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", IsUpdatable=false)]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.LancamentoTipo.LjvLoteBancoLoja")]
	    [global::System.Serializable()]
        [Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoteBancoLoja];ReadOnly[false];Entities[LJV_LOTE_BANCO_LOJA:IdLoteBancoLoja];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
		public class LjvLoteBancoLoja : Entity
	{
        #region Primitive Properties
    
        /// <summary>
        /// Backing field for DataHoraRegistro. It is a non-nullable DateTime, so it holds
        /// DateTime.MinValue until something assigns it.
        /// </summary>
        private System.DateTime _DataHoraRegistro;
        
        	/// <summary>
        	/// IsRequired=true means a DataContractSerializer payload without this member fails to
        	/// deserialize. XmlAttribute writes the value as an attribute, and the
        	/// DataFormatString[d] entry in the FunctionalPoint string asks for a date-only
        	/// display.
        	/// </summary>
        	[DataMember(EmitDefaultValue=true, IsRequired=true, Name="DataHoraRegistro")]
    		[XmlAttribute()]
            	[Editable(true)]
        		[Display(Name="Data Hora Registro", Description="", Order=1, GroupName="", AutoGenerateField=true, ResourceType=null)]
            	[Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO];IsMeasure[false]")]
            	[BeltaroPublicationField(EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO", IsSuggestion=false, LookUpInfo="")]
        		public System.DateTime DataHoraRegistro
        		{
            		get { return this._DataHoraRegistro; }
        			set
        			{
        				// Assigning the value already held does nothing, so neither validation nor
        				// the events run. For example, setting the same timestamp twice raises the
        				// change events once.
        				if (this._DataHoraRegistro != value)
        				{
        					// Validation runs before any event and before the write, so if
        					// ValidateProperty throws, the field keeps its old value and no
        					// listener hears of the attempt.
        					ValidateProperty("DataHoraRegistro", value);
                    		// Changing is raised while the old value is still stored and Changed
                    		// only after the write, so listeners can read before and after states
                    		// in that order. Moving the write outside this pair would break that.
                    		RaiseDataMemberChanging("DataHoraRegistro");
            				this._DataHoraRegistro = value;
                            RaiseDataMemberChanged("DataHoraRegistro");
        				}
        			}
        		}
            
        /// <summary>
        /// Optional Guid filter key, where null means no value. The DataMember has
        /// IsRequired=false, so payloads may omit it.
        /// </summary>
        private Nullable<System.Guid> _FiltroChaveGuid1;
        
        	[DataMember(EmitDefaultValue=true, IsRequired=false, Name="FiltroChaveGuid1")]
    		[XmlAttribute()]
            	[Editable(true)]
        		[Display(Name="Filtro Chave Guid1", Description="", Order=2, GroupName="", AutoGenerateField=false, ResourceType=null)]
            	[Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1];IsMeasure[false]")]
            	[BeltaroPublicationField(EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1", IsSuggestion=false, LookUpInfo="")]
        		public Nullable<System.Guid> FiltroChaveGuid1
        		{
            		get { return this._FiltroChaveGuid1; }
        			set
        			{
        				// Lifted Nullable comparison: two nulls count as equal and skip the
        				// events, while a change from null to any Guid, or back to null, counts as
        				// a change.
        				if (this._FiltroChaveGuid1 != value)
        				{
        					ValidateProperty("FiltroChaveGuid1", value);
                    		RaiseDataMemberChanging("FiltroChaveGuid1");
            				this._FiltroChaveGuid1 = value;
                            RaiseDataMemberChanged("FiltroChaveGuid1");
        				}
        			}
        		}
            
        /// <summary>
        /// Second optional Guid filter key. It is handled exactly like FiltroChaveGuid1, including
        /// null meaning no value.
        /// </summary>
        private Nullable<System.Guid> _FiltroChaveGuid2;
        
        	[DataMember(EmitDefaultValue=true, IsRequired=false, Name="FiltroChaveGuid2")]
    		[XmlAttribute()]
            	[Editable(true)]
        		[Display(Name="Filtro Chave Guid2", Description="", Order=3, GroupName="", AutoGenerateField=false, ResourceType=null)]
            	[Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2];IsMeasure[false]")]
            	[BeltaroPublicationField(EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2", IsSuggestion=false, LookUpInfo="")]
        		public Nullable<System.Guid> FiltroChaveGuid2
        		{
            		get { return this._FiltroChaveGuid2; }
        			set
        			{
        				// Null-aware comparison again: null to null is a no-op, and null to a
        				// value raises both events.
        				if (this._FiltroChaveGuid2 != value)
        				{
        					ValidateProperty("FiltroChaveGuid2", value);
                    		RaiseDataMemberChanging("FiltroChaveGuid2");
            				this._FiltroChaveGuid2 = value;
                            RaiseDataMemberChanged("FiltroChaveGuid2");
        				}
        			}
        		}
            
        /// <summary>
        /// Third optional Guid filter key. Its Display Order is 4, the same as LxTipoOperacao
        /// below, so ordering between those two depends on whatever consumes Display.
        /// </summary>
        private Nullable<System.Guid> _FiltroChaveGuid3;
        
        	[DataMember(EmitDefaultValue=true, IsRequired=false, Name="FiltroChaveGuid3")]
    		[XmlAttribute()]
            	[Editable(true)]
        		[Display(Name="Filtro Chave Guid3", Description="", Order=4, GroupName="", AutoGenerateField=false, ResourceType=null)]
            	[Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3];IsMeasure[false]")]
            	[BeltaroPublicationField(EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3", IsSuggestion=false, LookUpInfo="")]
        		public Nullable<System.Guid> FiltroChaveGuid3
        		{
            		get { return this._FiltroChaveGuid3; }
        			set
        			{
        				// Same guard as the other nullable keys: only a real change in value or in
        				// nullness reaches validation.
        				if (this._FiltroChaveGuid3 != value)
        				{
        					ValidateProperty("FiltroChaveGuid3", value);
                    		RaiseDataMemberChanging("FiltroChaveGuid3");
            				this._FiltroChaveGuid3 = value;
                            RaiseDataMemberChanged("FiltroChaveGuid3");
        				}
        			}
        		}
            
        /// <summary>
        /// Optional 64-bit numeric filter key. The FunctionalPoint string declares it nullable and
        /// renders it with a NumericTextBox.
        /// </summary>
        private Nullable<long> _FiltroChaveInt1;
        
        	[DataMember(EmitDefaultValue=true, IsRequired=false, Name="FiltroChaveInt1")]
    		[XmlAttribute()]
            	[Editable(true)]
        		[Display(Name="Filtro Chave Int1", Description="", Order=5, GroupName="", AutoGenerateField=true, ResourceType=null)]
            	[Beltaro.Tools.FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1];IsMeasure[false]")]
            	[BeltaroPublicationField(EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1", IsSuggestion=false, LookUpInfo="")]
        		public Nullable<long> FiltroChaveInt1
        		{
            		get { return this._FiltroChaveInt1; }
        			set
        			{
        				// A long? compare: for example, 5 to 5 is skipped, 5 to null raises the
        				// events, and null to null is skipped.
        				if (this._FiltroChaveInt1 != value)
        				{
        					ValidateProperty("FiltroChaveInt1", value);
                    		RaiseDataMemberChanging("FiltroChaveInt1");
            				this._FiltroChaveInt1 = value;
                            RaiseDataMemberChanged("FiltroChaveInt1");
        				}
        			}
        		}
            
        /// <summary>
        /// Second optional long filter key, mapped to FILTRO_CHAVE_INT2.
        /// </summary>
        private Nullable<long> _FiltroChaveInt2;
        
        	[DataMember(EmitDefaultValue=true, IsRequired=false, Name="FiltroChaveInt2")]
    		[XmlAttribute()]
            	[Editable(true)]
        		[Display(Name="Filtro Chave Int2", Description="", Order=6, GroupName="", AutoGenerateField=true, ResourceType=null)]
            	[Beltaro.Tools.FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2];IsMeasure[false]")]
            	[BeltaroPublicationField(EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2", IsSuggestion=false, LookUpInfo="")]
        		public Nullable<long> FiltroChaveInt2
        		{
            		get { return this._FiltroChaveInt2; }
        			set
        			{
        				// Same change guard as FiltroChaveInt1, so repeated equal assignments
        				// raise no events.
        				if (this._FiltroChaveInt2 != value)
        				{
        					ValidateProperty("FiltroChaveInt2", value);
                    		RaiseDataMemberChanging("FiltroChaveInt2");
            				this._FiltroChaveInt2 = value;
                            RaiseDataMemberChanged("FiltroChaveInt2");
        				}
        			}
        		}
            
        /// <summary>
        /// Third optional long filter key, mapped to FILTRO_CHAVE_INT3.
        /// </summary>
        private Nullable<long> _FiltroChaveInt3;
        
        	[DataMember(EmitDefaultValue=true, IsRequired=false, Name="FiltroChaveInt3")]
    		[XmlAttribute()]
            	[Editable(true)]
        		[Display(Name="Filtro Chave Int3", Description="", Order=7, GroupName="", AutoGenerateField=true, ResourceType=null)]
            	[Beltaro.Tools.FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3];IsMeasure[false]")]
            	[BeltaroPublicationField(EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3", IsSuggestion=false, LookUpInfo="")]
        		public Nullable<long> FiltroChaveInt3
        		{
            		get { return this._FiltroChaveInt3; }
        			set
        			{
        				// Only a changed value or changed nullness gets through to
        				// ValidateProperty.
        				if (this._FiltroChaveInt3 != value)
        				{
        					ValidateProperty("FiltroChaveInt3", value);
                    		RaiseDataMemberChanging("FiltroChaveInt3");
            				this._FiltroChaveInt3 = value;
                            RaiseDataMemberChanged("FiltroChaveInt3");
        				}
        			}
        		}
            
        /// <summary>
        /// Backing field for the primary key. It defaults to 0 until assigned, and
        /// TemporaryIdLoteBancoLoja reads it directly.
        /// </summary>
        private long _IdLoteBancoLoja;
        
        	/// <summary>
        	/// The Key attribute and the IsKey=true column map both mark this as the identity. The
        	/// FunctionalPoint string flags it IsAutomaticSequency[true], and it is still editable
        	/// through the setter.
        	/// </summary>
        	[DataMember(EmitDefaultValue=true, IsRequired=true, Name="IdLoteBancoLoja")]
    		[XmlAttribute()]
            		[System.ComponentModel.DataAnnotations.Key]
            	[Editable(true)]
        		[Display(Name="Id Lote Banco Loja", Description="", Order=3, GroupName="", AutoGenerateField=true, ResourceType=null)]
            	[Beltaro.Tools.FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA];IsMeasure[false]")]
            	[BeltaroPublicationField(EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", IsSuggestion=false, LookUpInfo="")]
        		public long IdLoteBancoLoja
        		{
            		get { return this._IdLoteBancoLoja; }
        			set
        			{
        				// Changing the key runs the same validate-then-notify sequence as any
        				// other column. It does not update TemporaryIdLoteBancoLoja once that
        				// field is filled.
        				if (this._IdLoteBancoLoja != value)
        				{
        					ValidateProperty("IdLoteBancoLoja", value);
                    		RaiseDataMemberChanging("IdLoteBancoLoja");
            				this._IdLoteBancoLoja = value;
                            RaiseDataMemberChanged("IdLoteBancoLoja");
        				}
        			}
        		}
            
        /// <summary>
        /// Operation code stored as a byte, so only values 0 to 255 fit. The FunctionalPoint string
        /// gives Precision[3:0] to match.
        /// </summary>
        private byte _LxTipoOperacao;
        
        	[DataMember(EmitDefaultValue=true, IsRequired=true, Name="LxTipoOperacao")]
    		[XmlAttribute()]
            	[Editable(true)]
        		[Display(Name="Lx Tipo Operacao", Description="", Order=4, GroupName="", AutoGenerateField=true, ResourceType=null)]
            	[Beltaro.Tools.FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO];IsMeasure[false]")]
            	[BeltaroPublicationField(EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO", IsSuggestion=false, LookUpInfo="")]
        		public byte LxTipoOperacao
        		{
            		get { return this._LxTipoOperacao; }
        			set
        			{
        				// A byte comparison: setting the same code again raises nothing.
        				if (this._LxTipoOperacao != value)
        				{
        					ValidateProperty("LxTipoOperacao", value);
                    		RaiseDataMemberChanging("LxTipoOperacao");
            				this._LxTipoOperacao = value;
                            RaiseDataMemberChanged("LxTipoOperacao");
        				}
        			}
        		}
            
        /// <summary>
        /// Batch number held as a 32-bit int, required in serialized form and mapped to
        /// NUMERO_LOTE.
        /// </summary>
        private int _NumeroLote;
        
        	[DataMember(EmitDefaultValue=true, IsRequired=true, Name="NumeroLote")]
    		[XmlAttribute()]
            	[Editable(true)]
        		[Display(Name="Numero Lote", Description="", Order=5, GroupName="", AutoGenerateField=true, ResourceType=null)]
            	[Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.NUMERO_LOTE];IsMeasure[false]")]
            	[BeltaroPublicationField(EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE", IsSuggestion=false, LookUpInfo="")]
        		public int NumeroLote
        		{
            		get { return this._NumeroLote; }
        			set
        			{
        				// An int comparison: only a different number reaches validation and the
        				// events.
        				if (this._NumeroLote != value)
        				{
        					ValidateProperty("NumeroLote", value);
                    		RaiseDataMemberChanging("NumeroLote");
            				this._NumeroLote = value;
                            RaiseDataMemberChanged("NumeroLote");
        				}
        			}
        		}
            
        /// <summary>
        /// Table name, required and limited to 100 characters by BeltaroStringLength.
        /// </summary>
        private string _Tabela;
        
        	/// <summary>
        	/// BeltaroStringLength(100) sits beside the Precision[100:0] entry in the
        	/// FunctionalPoint string, and both bound the column to 100 characters.
        	/// </summary>
        	[DataMember(EmitDefaultValue=true, IsRequired=true, Name="Tabela")]
    		[XmlAttribute()]
            	[Editable(true)]
            		[BeltaroStringLength(100)]
        		[Display(Name="Tabela", Description="", Order=6, GroupName="", AutoGenerateField=true, ResourceType=null)]
            	[Beltaro.Tools.FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.TABELA];IsMeasure[false]")]
            	[BeltaroPublicationField(EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA", IsSuggestion=false, LookUpInfo="")]
        		public string Tabela
        		{
            		get { return this._Tabela; }
        			set
        			{
        				// The C# string != operator compares content ordinally and
        				// case-sensitively. So "abc" to "ABC" counts as a change and raises
        				// events, while assigning an equal but separate string instance does not.
        				if (this._Tabela != value)
        				{
        					ValidateProperty("Tabela", value);
                    		RaiseDataMemberChanging("Tabela");
            				this._Tabela = value;
                            RaiseDataMemberChanged("Tabela");
        				}
        			}
        		}
            
        /// <summary>
        /// Temporary copy of the key. It has no Key attribute, no IsRequired, and no entry in
        /// CreateMetaDataMaps, so it never reaches a column. AutoGenerateField=false hides it from
        /// generated UI.
        /// </summary>
        private long _TemporaryIdLoteBancoLoja;
        
        	/// <summary>
        	/// Its Display Order=3 is shared with IdLoteBancoLoja, and the description marks it as
        	/// the temporary key named by TemporaryKeyName in the class attribute.
        	/// </summary>
        	[DataMember(EmitDefaultValue=true, Name="TemporaryIdLoteBancoLoja")]
    		[XmlAttribute()]
            	[Editable(true)]
        		[Display(Name="Id Lote Banco Loja (Tmp)", Description="Temporary Key", Order=3, GroupName="", AutoGenerateField=false, ResourceType=null)]
        		public long TemporaryIdLoteBancoLoja
        		{
            		// The getter writes state. Whenever the IsNullOrEmpty extension reports the
            		// field empty, it copies the current IdLoteBancoLoja first. Once that check
            		// stops reporting empty, later key changes no longer flow into this value.
            		get { if (_TemporaryIdLoteBancoLoja.IsNullOrEmpty()) _TemporaryIdLoteBancoLoja = this._IdLoteBancoLoja; return this._TemporaryIdLoteBancoLoja; }
        			set
        			{
        				// The setter only writes the field. It never calls ValidateProperty or
        				// raises change events, so listeners that track the other properties are
        				// not told when this one changes.
        				if(this._TemporaryIdLoteBancoLoja != value) _TemporaryIdLoteBancoLoja = value;
        			}
        		}
            
        #endregion
    
        #region Navigation Properties

        /// <summary>
        /// Returns a new list holding just this instance, as a one-element flattening. It is
        /// virtual so a subtype with child entities can add them, and every call builds a fresh
        /// list.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
			List<Object> entities = new List<Object>();
            entities.Add(this);
            return entities;
		}
		
		/// <summary>
		/// Empty virtual hook. This type has no detail collections to clear, so calling it changes
		/// nothing here.
		/// </summary>
		public virtual void ResetDetails()
        {
        }
        
        #endregion 
        
        #region EntityMetaData Customizations
        
        /// <summary>
        /// Builds the entity-to-table map used by the data layer. It starts from the base list and
        /// makes sure one entry exists for the LJV_LOTE_BANCO_LOJA set. It then appends one
        /// property map per mapped column and returns the same list object.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
            // Starting from the base result keeps any entries the base class adds, and this method
            // only extends that list.
            List<EdmEntityMetaData> entityMetaDatas = base.CreateMetaDataMaps();
            // The lookup compares set names with ordinal string equality and takes the first
            // match. If the base supplied several entries with this name, only the first receives
            // the property maps.
            var entityMetaData = entityMetaDatas.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOTE_BANCO_LOJA").FirstOrDefault();
            // Without this branch, a base list lacking the entry would leave entityMetaData null
            // and the first PropertiesMap.Add would throw.
            if (entityMetaData == null)
            {
                entityMetaData = new EdmEntityMetaData();
                // The new entry is created with CheckExistence turned off. Entries that came from
                // the base keep whatever setting they already had.
                entityMetaData.CheckExistence = false;
                // Ties the entry to the model's LJV_LOTE_BANCO_LOJA type, so the property maps
                // below refer to that type's columns.
                entityMetaData.EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA);
                entityMetaData.QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA";
                entityMetaDatas.Add(entityMetaData);
            }
            // Each map pairs a Source property name on this class with a Target column name.
            // Renaming a property without updating its Source string would leave that column
            // unbound. Maps are appended to whatever the entry already holds.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_LOTE_BANCO_LOJA.TABELA", Source = "Tabela", Target = "TABELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",  RelationPropertyName="LJV_LOTE_BANCO_LOJA" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_LOTE_BANCO_LOJA.NUMERO_LOTE", Source = "NumeroLote", Target = "NUMERO_LOTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",  RelationPropertyName="LJV_LOTE_BANCO_LOJA" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO", Source = "LxTipoOperacao", Target = "LX_TIPO_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",  RelationPropertyName="LJV_LOTE_BANCO_LOJA" });
            // The three long filter keys map one to one onto FILTRO_CHAVE_INT1 to 3, and all are
            // updatable and neither key nor foreign key.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1", Source = "FiltroChaveInt1", Target = "FILTRO_CHAVE_INT1", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",  RelationPropertyName="LJV_LOTE_BANCO_LOJA" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2", Source = "FiltroChaveInt2", Target = "FILTRO_CHAVE_INT2", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",  RelationPropertyName="LJV_LOTE_BANCO_LOJA" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3", Source = "FiltroChaveInt3", Target = "FILTRO_CHAVE_INT3", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",  RelationPropertyName="LJV_LOTE_BANCO_LOJA" });
            // DataHoraRegistro is mapped after the numeric keys. The map order follows these Add
            // calls, not the property declaration order.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO", Source = "DataHoraRegistro", Target = "DATA_HORA_REGISTRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",  RelationPropertyName="LJV_LOTE_BANCO_LOJA" });
            // The three Guid filter keys map onto FILTRO_CHAVE_GUID1 to 3 with the same flags as
            // the other non-key columns.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1", Source = "FiltroChaveGuid1", Target = "FILTRO_CHAVE_GUID1", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",  RelationPropertyName="LJV_LOTE_BANCO_LOJA" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2", Source = "FiltroChaveGuid2", Target = "FILTRO_CHAVE_GUID2", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",  RelationPropertyName="LJV_LOTE_BANCO_LOJA" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3", Source = "FiltroChaveGuid3", Target = "FILTRO_CHAVE_GUID3", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",  RelationPropertyName="LJV_LOTE_BANCO_LOJA" });
            // This is the only map with IsKey=true, which makes IdLoteBancoLoja the identity
            // column. In total there are eleven maps, one per public property except
            // TemporaryIdLoteBancoLoja.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", Source = "IdLoteBancoLoja", Target = "ID_LOTE_BANCO_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",  RelationPropertyName="LJV_LOTE_BANCO_LOJA" });
            // Returns the base list now extended, with the entry for this set found or added and
            // its property maps appended.
            return entityMetaDatas;
        }

		#endregion
	}
}
