/*
 * Defines a serializable data entity for rows of LJV_CTRL_CONFERENCIA, exported through MEF as
 * object. It holds a movement date, an integer key, a long control id, an optional byte
 * payment-type id and a byte control-kind code. Each data property setter acts only when the value
 * differs: it validates, raises a changing notification, stores the value, then raises a changed
 * notification. CreateMetaDataMaps adds maps to the base metadata that tie each persisted property
 * to its column, and flags the key and the two foreign keys. LxTipoCtrlTipoPgtoName is derived on
 * every read by looking up the byte code in a domain dictionary, and TemporaryIdCtrlConferencia is
 * filled from the real key on first read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa
{
	/// <summary>
	///  Publication View for Entity: LJV_CTRL_CONFERENCIA
	/// </summary>
	[DataContract(IsReference = false, Name="LjvCtrlConferencia")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvCtrlConferencia];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCtrlConferencia];ReadOnly[false];Entities[LJV_CTRL_CONFERENCIA:IdCtrlConferencia];SubQueryInfo[];EdmEntityName[LJV_CTRL_CONFERENCIA];EntityRelations[LJV_CTRL(LJV_CTRL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_VENDEDOR(LJV_VENDEDOR)#SUPERVISOR(LJV_VENDEDOR)#LJV_LOJA(LJV_LOJA)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#LJV_TIPO_PGTO(LJV_TIPO_PGTO)#LJV_ADM_CARTAO(LJV_ADM_CARTAO)#FIN_TEF_REDE_BANDEIRA(FIN_TEF_REDE_BANDEIRA)#FIN_TEF_BANDEIRA(FIN_TEF_BANDEIRA)#LJV_TEF_REDE(LJV_TEF_REDE)#LJV_TERMINAL(LJV_TERMINAL)#LJV_CAIXA_CTRL(LJV_CAIXA_CTRL)#LJV_VENDEDOR1(LJV_VENDEDOR)];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys= "LJV_CTRL_CONFERENCIA.ID_CTRL_CONFERENCIA", IsUpdatable= false, EdmName= "Beltaro.Operacional.BM.BeltaroOperacional")]
    [Serializable]
	[Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCtrlConferencia")]
	public class LjvCtrlConferencia : Entity
	{
		#region [ Datamembers ]
        private System.DateTime _DataMov;
        private long _IdControle;
        private int _IdCtrlConferencia;
        private System.Nullable<byte> _LxIdTipoPgto;
        private byte _LxTipoCtrlTipoPgto;
        // Backing store for TemporaryIdCtrlConferencia; the getter fills it lazily from
        // _IdCtrlConferencia, so it can be read before anyone assigns it.
        private int _TemporaryIdCtrlConferencia;
        // Cache for LxTipoCtrlTipoPgtoName; the getter rewrites it from the domain lookup on each
        // read, so it holds only the last computed text.
        private string _lxTipoCtrlTipoPgtoName;

		#endregion
		
		#region [ Navigators ]
		// Returns a new list holding only this instance, since the entity has no child collections
		// to flatten; callers get one element every time.
		public virtual List<object> GetFlatEntities() 
		{
			var list = new List<object>() {this};
			return list;
		}

		// Has no detail collections to clear, so it returns at once; it is virtual so a derived
		// type can add its own reset.
		public virtual void ResetDetails()
		{
			return;
		}
		#endregion
		
		#region [ Properties ]
        #region [ DataMov ]
        /// <summary>
        /// <para> Publication View Search Name: DataMov</para>
        /// <para> Name: DATA_MOV</para>
        /// <para>  Source Column: LJV_CTRL_CONFERENCIA.DATA_MOV</para>
        /// <para> Is Editable: True</para>
        /// <para> Precision: 10</para>
        /// <para> Scale: 0</para>
        /// <para> Is Null: False</para>
        /// <para> AllowsUnicode: False</para>
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL_CONFERENCIA.DATA_MOV")]
        [DataMember(IsRequired=true, Name="DataMov", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Mov", 
           Description = "", 
           Order = 1,
           AutoGenerateField = true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CTRL_CONFERENCIA.DATA_MOV];IsMeasure[false]")]
        public System.DateTime DataMov 
        { 
            get 
            { 
                return _DataMov;
            } 
            set 
            { 
                // The inequality guard skips validation and both notifications when the same value
                // is assigned again, so setting one date twice raises events only the first time.
                if (_DataMov != value) 
                { 
	                // Validation runs before the changing event and the store, so if
	                // ValidateProperty throws, the field keeps its old value and no notification
	                // is raised.
	                ValidateProperty("DataMov", value);
                    RaiseDataMemberChanging("DataMov");
                    _DataMov = value; 
                    RaiseDataMemberChanged("DataMov");
                } 
            } 
        } 
        #endregion 
        #region [ IdControle ]
        /// <summary>
        /// <para> Publication View Search Name: IdControle</para>
        /// <para> Name: ID_CONTROLE</para>
        /// <para>  Source Column: LJV_CTRL_CONFERENCIA.LJV_CTRL.ID_CONTROLE</para>
        /// <para> Precision: 12</para>
        /// <para> Scale: 0</para>
        /// <para> Is Null: False</para>
        /// <para> AllowsUnicode: False</para>
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL_CONFERENCIA.LJV_CTRL.ID_CONTROLE")]
        [DataMember(IsRequired=true, Name="IdControle", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Controle", 
           Description = "", 
           Order = 2,
           AutoGenerateField = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CTRL_CONFERENCIA.LJV_CTRL.ID_CONTROLE];IsMeasure[false]")]
        public long IdControle 
        { 
            get 
            { 
                return _IdControle;
            } 
            set 
            { 
                // Same guard-validate-notify order as DataMov; an unchanged id raises no events.
                if (_IdControle != value) 
                { 
	                // IdControle is mapped as a foreign key into the LJV_CTRL entity set in
	                // CreateMetaDataMaps, so this value is what links the row to its control
	                // record.
	                ValidateProperty("IdControle", value);
                    RaiseDataMemberChanging("IdControle");
                    _IdControle = value; 
                    RaiseDataMemberChanged("IdControle");
                } 
            } 
        } 
        #endregion 
        #region [ IdCtrlConferencia ]
        /// <summary>
        /// <para> Publication View Search Name: IdCtrlConferencia</para>
        /// <para> Name: ID_CTRL_CONFERENCIA</para>
        /// <para>  Source Column: LJV_CTRL_CONFERENCIA.ID_CTRL_CONFERENCIA</para>
        /// <para> Precision: 12</para>
        /// <para> Scale: 0</para>
        /// <para> Is Null: False</para>
        /// <para> AllowsUnicode: False</para>
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL_CONFERENCIA.ID_CTRL_CONFERENCIA")]
        [DataMember(IsRequired=true, Name="IdCtrlConferencia", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Ctrl Conferencia", 
           Description = "", 
           Order = 2,
           AutoGenerateField = true)]
        [Key]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CTRL_CONFERENCIA.ID_CTRL_CONFERENCIA];IsMeasure[false]")]
        public int IdCtrlConferencia 
        { 
            get 
            { 
                return _IdCtrlConferencia;
            } 
            set 
            { 
                // IdCtrlConferencia is the [Key] and the mapped primary key; once
                // TemporaryIdCtrlConferencia holds a value, later changes here do not flow into
                // it.
                if (_IdCtrlConferencia != value) 
                { 
	                ValidateProperty("IdCtrlConferencia", value);
                    RaiseDataMemberChanging("IdCtrlConferencia");
                    _IdCtrlConferencia = value; 
                    RaiseDataMemberChanged("IdCtrlConferencia");
                } 
            } 
        } 
        #endregion 
        #region [ LxIdTipoPgto ]
        /// <summary>
        /// <para> Publication View Search Name: LxIdTipoPgto</para>
        /// <para> Name: LX_ID_TIPO_PGTO</para>
        /// <para>  Source Column: LJV_CTRL_CONFERENCIA.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO</para>
        /// <para> Precision: 3</para>
        /// <para> Scale: 0</para>
        /// <para> Is Null: True</para>
        /// <para> AllowsUnicode: False</para>
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL_CONFERENCIA.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO")]
        [DataMember(Name="LxIdTipoPgto", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lx Id Tipo Pgto", 
           Description = "", 
           Order = 3,
           AutoGenerateField = true)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CTRL_CONFERENCIA.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO];IsMeasure[false]")]
        public System.Nullable<byte> LxIdTipoPgto 
        { 
            get 
            { 
                return _LxIdTipoPgto;
            } 
            set 
            { 
                // Comparing as int? treats two nulls as equal and null as different from 0.
                // Clearing an already-null id therefore raises nothing, while going from null to 0
                // does raise events.
                if ((int?)_LxIdTipoPgto != (int?)value) 
                { 
	                // Null is passed to validation as a valid candidate, matching the column,
	                // which allows null for this foreign key into LJV_TIPO_PGTO.
	                ValidateProperty("LxIdTipoPgto", value);
                    RaiseDataMemberChanging("LxIdTipoPgto");
                    _LxIdTipoPgto = value; 
                    RaiseDataMemberChanged("LxIdTipoPgto");
                } 
            } 
        } 
        #endregion 
        #region [ LxTipoCtrlTipoPgto ]
        /// <summary>
        /// <para> Publication View Search Name: LxTipoCtrlTipoPgto</para>
        /// <para> Name: LX_TIPO_CTRL_TIPO_PGTO</para>
        /// <para>  Source Column: LJV_CTRL_CONFERENCIA.LX_TIPO_CTRL_TIPO_PGTO</para>
        /// <para> Precision: 3</para>
        /// <para> Scale: 0</para>
        /// <para> Is Null: False</para>
        /// <para> AllowsUnicode: False</para>
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL_CONFERENCIA.LX_TIPO_CTRL_TIPO_PGTO")]
        [DataMember(IsRequired=true, Name="LxTipoCtrlTipoPgto", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lx Tipo Ctrl Tipo Pgto", 
           Description = "", 
           Order = 5,
           AutoGenerateField = true)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_CTRL_TIPO_PGTO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CTRL_CONFERENCIA.LX_TIPO_CTRL_TIPO_PGTO];IsMeasure[false]")]
        public byte LxTipoCtrlTipoPgto 
        { 
            get 
            { 
                return _LxTipoCtrlTipoPgto;
            } 
            set 
            { 
                // A change to this code also changes what LxTipoCtrlTipoPgtoName returns on its
                // next read, but only this property's own change events are raised here.
                if (_LxTipoCtrlTipoPgto != value) 
                { 
	                ValidateProperty("LxTipoCtrlTipoPgto", value);
                    RaiseDataMemberChanging("LxTipoCtrlTipoPgto");
                    _LxTipoCtrlTipoPgto = value; 
                    RaiseDataMemberChanged("LxTipoCtrlTipoPgto");
                } 
            } 
        } 
        #endregion 
        #region [ TemporaryIdCtrlConferencia ]
        /// <summary>
        /// <para> Publication View Search Name: TemporaryIdCtrlConferencia</para>
        /// <para> Name: ID_CTRL_CONFERENCIA (tmp)</para>
        /// <para>  Source Column: LJV_CTRL_CONFERENCIA.ID_CTRL_CONFERENCIA</para>
        /// <para> Precision: 12</para>
        /// <para> Scale: 0</para>
        /// <para> Is Null: False</para>
        /// <para> AllowsUnicode: False</para>
        /// </summary>
        [DataMember(Name="TemporaryIdCtrlConferencia", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Ctrl Conferencia (Tmp)", 
           Description = "Temporary Key", 
           Order = 2,
           AutoGenerateField = false)]
        public int TemporaryIdCtrlConferencia 
        { 
            get 
            {
                // When the IsNullOrEmpty extension reports the stored temporary key as empty, the
                // current IdCtrlConferencia is copied in and kept. A read before the real key is
                // set copies whatever the key holds at that moment.
                if (_TemporaryIdCtrlConferencia.IsNullOrEmpty()) { _TemporaryIdCtrlConferencia = _IdCtrlConferencia; }
                // The value copied above stays until the setter replaces it; it does not track
                // later key changes.
                return _TemporaryIdCtrlConferencia;
            } 
            set 
            { 
                // Unlike the data properties, this setter runs no validation and raises no
                // notifications. The property has no publication field and no entry in
                // CreateMetaDataMaps, so it is not mapped to a column.
                if (_TemporaryIdCtrlConferencia != value) { _TemporaryIdCtrlConferencia = value; }
            } 
        } 
        #endregion 
        #endregion 
		#region [ MetaData ]
        // Extends the base metadata with this entity's column maps. The returned collection is
        // what the data layer uses to translate property names (Source) into column names (Target)
        // for LJV_CTRL_CONFERENCIA and its related sets.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaDataCollection = base.CreateMetaDataMaps();
            // Looks for an entry the base call may already hold for this entity set, so property
            // maps are added to it rather than to a second entry.
            var entityMetaData = metaDataCollection.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_CTRL_CONFERENCIA").FirstOrDefault();
            if (entityMetaData == null)
            {
                // If the base supplied no entry, a new one is created for the LJV_CTRL_CONFERENCIA
                // model type with CheckExistence set to false and added to the collection.
                entityMetaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_CTRL_CONFERENCIA), QualifiedEntitySetName = "BeltaroOperacional.LJV_CTRL_CONFERENCIA" };
                metaDataCollection.Add(entityMetaData);
            }
            // DataMov maps to DATA_MOV in the entity's own set; neither key nor foreign key, and
            // updatable.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap () {  EdmKey = "LJV_CTRL_CONFERENCIA.DATA_MOV", Source="DataMov", Target="DATA_MOV", NoUpdatable=false, IsKey=false, IsFK=false , QualifiedEntitySetName = "BeltaroOperacional.LJV_CTRL_CONFERENCIA", RelationPropertyName = "LJV_CTRL_CONFERENCIA"} );
            // Marks IdCtrlConferencia as the key column ID_CTRL_CONFERENCIA, matching the [Key]
            // attribute and the view's PrimaryKeys.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap () {  EdmKey = "LJV_CTRL_CONFERENCIA.ID_CTRL_CONFERENCIA", Source="IdCtrlConferencia", Target="ID_CTRL_CONFERENCIA", TargetKeyName="", NoUpdatable=false, IsKey=true, IsFK=false , QualifiedEntitySetName = "BeltaroOperacional.LJV_CTRL_CONFERENCIA", RelationPropertyName = "LJV_CTRL_CONFERENCIA"} );
            // IdControle is flagged IsFK and attached to the LJV_CTRL set with relation name
            // LJV_CTRL, while still being stored in this entity's map.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap () {  EdmKey = "LJV_CTRL_CONFERENCIA.LJV_CTRL.ID_CONTROLE", Source="IdControle", Target="ID_CONTROLE", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true , QualifiedEntitySetName = "BeltaroOperacional.LJV_CTRL", RelationPropertyName = "LJV_CTRL"} );
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap () {  EdmKey = "LJV_CTRL_CONFERENCIA.LX_TIPO_CTRL_TIPO_PGTO", Source="LxTipoCtrlTipoPgto", Target="LX_TIPO_CTRL_TIPO_PGTO", NoUpdatable=false, IsKey=false, IsFK=false , QualifiedEntitySetName = "BeltaroOperacional.LJV_CTRL_CONFERENCIA", RelationPropertyName = "LJV_CTRL_CONFERENCIA"} );
            // LxIdTipoPgto is likewise a foreign key, attached to the LJV_TIPO_PGTO set.
            // LxTipoCtrlTipoPgtoName and TemporaryIdCtrlConferencia get no map, so only five
            // properties take part in persistence.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap () {  EdmKey = "LJV_CTRL_CONFERENCIA.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO", Source="LxIdTipoPgto", Target="LX_ID_TIPO_PGTO", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true , QualifiedEntitySetName = "BeltaroOperacional.LJV_TIPO_PGTO", RelationPropertyName = "LJV_TIPO_PGTO"} );
            return metaDataCollection;
        }        
		#endregion
		#region [ Custom methods ]
		/// <summary>
		/// <para> Description: Gets all values available to Lx Tipo Ctrl Tipo Pgto </para>
		/// </summary>
		public Dictionary<string,string> GetLxTipoCtrlTipoPgtoValues()
		{
			// Delegates to the LX_TIPO_CTRL_TIPO_PGTO domain class. The dictionary keys are
			// matched against the code's decimal string, so entries must be keyed like "1", "2"
			// and so on.
			return Beltaro.Operacional.Loja.Caixa.BV.Domains.LX_TIPO_CTRL_TIPO_PGTO.GetValues();
		}
        #region [ LxTipoCtrlTipoPgtoName ]
        /// <summary>
        /// <para> Publication View Search Name: LxTipoCtrlTipoPgtoName</para>
        /// <para> Name: LxTipoCtrlTipoPgtoName</para>
        /// <para> Attribute Source: Lx Tipo Ctrl Tipo Pgto</para>
        /// <para> Display Format: ID - DESCRIPTION</para>
        /// <para> Precision: 3</para>
        /// <para> Scale: 0</para>
        /// <para> Is Null: False</para>
        /// <para> AllowsUnicode: False</para>
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMember(IsRequired=false, Name="LxTipoCtrlTipoPgtoName", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Lx Tipo Ctrl Tipo Pgto", 
           Description = "", 
           Order = 0,
           AutoGenerateField = true)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public string LxTipoCtrlTipoPgtoName 
        { 
            get 
            { 
                // Guards with the IsNull extension before the lookup; in that case the cache is
                // reset to an empty string and returned.
                if (LxTipoCtrlTipoPgto.IsNull()){ _lxTipoCtrlTipoPgtoName = string.Empty; return _lxTipoCtrlTipoPgtoName; }
                // The byte code becomes its decimal text to match the dictionary keys; for example
                // code 3 gives the key "3".
                var _id = this.LxTipoCtrlTipoPgto.ToString();
                // The domain dictionary is fetched again on each read, so the name always reflects
                // the current code.
                var values = this.GetLxTipoCtrlTipoPgtoValues();
                // A code with no entry yields an empty string instead of a KeyNotFoundException;
                // with a dictionary holding only "1", code 2 produces "".
                var value = (values.ContainsKey(_id)) ? values[_id] : string.Empty;
                // The cache is overwritten only when the looked-up text differs, and the cache is
                // returned, so the result always equals the lookup result.
                if (value != this._lxTipoCtrlTipoPgtoName) { this._lxTipoCtrlTipoPgtoName = value; }
                return this._lxTipoCtrlTipoPgtoName;
            } 
            // A value assigned here lasts only until the next read, which replaces it with the
            // text looked up for the current code; the setter exists so deserialization can assign
            // the member.
            set { _lxTipoCtrlTipoPgtoName = value; } 
        } 
        #endregion
		#endregion
	}
}
