/*
 * Represents one row of LJV_FIDELIDADE_PROGRAMA as an entity with a short key, a required
 * description, a byte type code, Pontuacao and Resgate date windows, formula and receipt texts,
 * and the nullable ResgateMultiplo and ResgateSaldoMinimo numbers. Every mapped property setter
 * runs the same sequence: skip if unchanged, call ValidateProperty, raise the changing notice,
 * store, then raise the changed notice. CreateMetaDataMaps links each of the thirteen mapped
 * properties to its column on the entity set BeltaroOperacional.LJV_FIDELIDADE_PROGRAMA.
 * LxTipoResgateName is a display-only extra that turns the byte code into text through the
 * LX_TIPO_RESGATE lookup and has no column map.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Carga.BV.Domains;

namespace Beltaro.Operacional.Loja.Carga.BV.Fidelidade
{
    /// <summary>
    /// Exported to MEF under the contract type object, so a consumer that must tell this class
    /// apart from other object exports has to use the ImplementationName metadata, which carries
    /// the full type name. DataContract with IsReference=false writes instances by value rather
    /// than as shared references. The publication view names ID_FIDELIDADE_PROGRAMA as its primary
    /// key and sets IsUpdatable=false.
    /// </summary>
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvFidelidadePrograma")]
    [DataContract(Name = "LjvFidelidadePrograma", IsReference = false)]
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys="LJV_FIDELIDADE_PROGRAMA.ID_FIDELIDADE_PROGRAMA",@EdmName="Beltaro.Operacional.BM.BeltaroOperacional",IsUpdatable=false)]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvFidelidadePrograma];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_FIDELIDADE_PROGRAMA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]//
    public class LjvFidelidadePrograma : Beltaro.Data.Entity 
    { 
        /// <summary>
        /// Backing fields for the public properties. Writing a field directly skips
        /// ValidateProperty and both change notifications, so assign through the properties unless
        /// that bypass is intended.
        /// </summary>
        private string _DescFidelidadePrograma;
        private short _IdFidelidadePrograma;
        private byte _LxTipoResgate;
        private Nullable<System.DateTime> _PontuacaoDataFim;
        private Nullable<System.DateTime> _PontuacaoDataInicio;
        private string _PontuacaoFormula;
        private string _PontuacaoRecibo;
        private Nullable<System.DateTime> _ResgateDataFim;
        private Nullable<System.DateTime> _ResgateDataInicio;
        private string _ResgateFormula;
        private Nullable<int> _ResgateMultiplo;
        private string _ResgateRecibo;
        private Nullable<int> _ResgateSaldoMinimo;
        /// <summary>
        /// Cached display text for LxTipoResgate. The LxTipoResgateName getter recomputes it on
        /// every read, so a value stored through its setter lasts only until the next read.
        /// </summary>
        private string _lxTipoResgateName;
        
        
        
        /// <summary>
        /// Returns the entity as a flat list of objects. Being virtual, a subclass with child
        /// entities can extend the list.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            // The list holds exactly one element, this instance, because the class declares no
            // child collections.
            List<object> flatEntities = new List<object>{this};
            return flatEntities;
        }
        
        /// <summary>
        /// Has an empty body because the entity has no detail collections to clear. A subclass can
        /// override it.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        
        /// <summary>
        /// The description is required and limited to 60 characters by BeltaroStringLength, which
        /// ValidateProperty is expected to enforce in the setter.
        /// </summary>
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_FIDELIDADE_PROGRAMA.DESC_FIDELIDADE_PROGRAMA];IsMeasure[false]")]//
        [BeltaroStringLength(60)]//
        [BeltaroPublicationFieldAttribute(@IsSuggestion=false,@LookUpInfo="",@EdmKey="LJV_FIDELIDADE_PROGRAMA.DESC_FIDELIDADE_PROGRAMA")]//
        [Display(Name="Desc Fidelidade Programa",Description="",AutoGenerateField=true,GroupName="",Order=1)]//
        [Editable(true)]//
        [DataMember(IsRequired=true,Name="DescFidelidadePrograma",EmitDefaultValue=true)]//
        [XmlAttribute()]//
        public string DescFidelidadePrograma
        {
            get
            {
                return this._DescFidelidadePrograma;
            }
            // Setting DescFidelidadePrograma to "A" while it already holds "A" does nothing.
            // Setting it to "B" validates "B", raises the changing notice while the old value is
            // still readable, stores "B", and only then raises the changed notice.
            set
            {
                // String != compares content by ordinal value, so assigning an equal but distinct
                // string instance raises no notifications. A change between null and "" does count
                // as a change.
                if ((this._DescFidelidadePrograma != value))
                {
                    // Validation runs before anything else. If ValidateProperty throws, the field
                    // keeps its old value and neither notification fires.
                    this.ValidateProperty("DescFidelidadePrograma", value);
                    // The changing notice must precede the assignment, so that listeners receiving
                    // it can still see the previous value.
                    this.RaiseDataMemberChanging("DescFidelidadePrograma");
                    this._DescFidelidadePrograma = value;
                    this.RaiseDataMemberChanged("DescFidelidadePrograma");
                }
            }
        }
        
        /// <summary>
        /// IdFidelidadePrograma is the entity key, marked by Key here and by IsKey=true in
        /// CreateMetaDataMaps. Its attribute text flags IsAutomaticSequency[true] and
        /// Precision[6:0], while the short type limits values to -32768 through 32767. DataMember
        /// IsRequired=true makes DataContractSerializer reject input that lacks this member.
        /// </summary>
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_FIDELIDADE_PROGRAMA.ID_FIDELIDADE_PROGRAMA];IsMeasure[false]")]//
        [BeltaroPublicationFieldAttribute(@IsSuggestion=false,@LookUpInfo="",@EdmKey="LJV_FIDELIDADE_PROGRAMA.ID_FIDELIDADE_PROGRAMA")]//
        [Display(Name="Id Fidelidade Programa",Description="",AutoGenerateField=true,GroupName="",Order=2)]//
        [Editable(true)]//
        [DataMember(IsRequired=true,Name="IdFidelidadePrograma",EmitDefaultValue=true)]//
        [XmlAttribute()]//
        [Key()]//
        public short IdFidelidadePrograma
        {
            get
            {
                return this._IdFidelidadePrograma;
            }
            set
            {
                // Compares shorts by value. Because the default is 0, assigning 0 to a new
                // instance raises no notifications.
                if ((this._IdFidelidadePrograma != value))
                {
                    this.ValidateProperty("IdFidelidadePrograma", value);
                    this.RaiseDataMemberChanging("IdFidelidadePrograma");
                    this._IdFidelidadePrograma = value;
                    this.RaiseDataMemberChanged("IdFidelidadePrograma");
                }
            }
        }
        
        /// <summary>
        /// A byte code from 0 to 255 whose attribute text names the domain LX_TIPO_RESGATE. That is
        /// the same lookup LxTipoResgateName reads to turn the code into text.
        /// </summary>
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_RESGATE];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_FIDELIDADE_PROGRAMA.LX_TIPO_RESGATE];IsMeasure[false]")]//
        [BeltaroPublicationFieldAttribute(@IsSuggestion=false,@LookUpInfo="",@EdmKey="LJV_FIDELIDADE_PROGRAMA.LX_TIPO_RESGATE")]//
        [Display(Name="Lx Tipo Resgate",Description="",AutoGenerateField=true,GroupName="",Order=3)]//
        [Editable(true)]//
        [DataMember(IsRequired=true,Name="LxTipoResgate",EmitDefaultValue=true)]//
        [XmlAttribute()]//
        public byte LxTipoResgate
        {
            get
            {
                return this._LxTipoResgate;
            }
            set
            {
                if ((this._LxTipoResgate != value))
                {
                    this.ValidateProperty("LxTipoResgate", value);
                    this.RaiseDataMemberChanging("LxTipoResgate");
                    // Storing a new code does not touch _lxTipoResgateName. The matching text is
                    // produced only when LxTipoResgateName is next read.
                    this._LxTipoResgate = value;
                    this.RaiseDataMemberChanged("LxTipoResgate");
                }
            }
        }
        
        /// <summary>
        /// An optional end date, where null is allowed (IsNull[true]) and the display format string
        /// is d. The setters do not compare it with PontuacaoDataInicio, so any pair of dates is
        /// stored as given.
        /// </summary>
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_FIDELIDADE_PROGRAMA.PONTUACAO_DATA_FIM];IsMeasure[false]")]//
        [BeltaroPublicationFieldAttribute(@IsSuggestion=false,@LookUpInfo="",@EdmKey="LJV_FIDELIDADE_PROGRAMA.PONTUACAO_DATA_FIM")]//
        [Display(Name="Pontuacao Data Fim",Description="",AutoGenerateField=true,GroupName="",Order=4)]//
        [Editable(true)]//
        [DataMember(Name="PontuacaoDataFim",EmitDefaultValue=true)]//
        [XmlAttribute()]//
        public Nullable<System.DateTime> PontuacaoDataFim
        {
            get
            {
                return this._PontuacaoDataFim;
            }
            set
            {
                // The lifted != on Nullable<DateTime> treats null and null as equal, and treats
                // null and a date as unequal. For example, clearing a set date to null raises both
                // notifications, while clearing an already-null value raises none.
                if ((this._PontuacaoDataFim != value))
                {
                    this.ValidateProperty("PontuacaoDataFim", value);
                    this.RaiseDataMemberChanging("PontuacaoDataFim");
                    this._PontuacaoDataFim = value;
                    this.RaiseDataMemberChanged("PontuacaoDataFim");
                }
            }
        }
        
        /// <summary>
        /// The optional start date paired with PontuacaoDataFim. It follows the same nullable
        /// comparison and has no ordering check against the end date.
        /// </summary>
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_FIDELIDADE_PROGRAMA.PONTUACAO_DATA_INICIO];IsMeasure[false]")]//
        [BeltaroPublicationFieldAttribute(@IsSuggestion=false,@LookUpInfo="",@EdmKey="LJV_FIDELIDADE_PROGRAMA.PONTUACAO_DATA_INICIO")]//
        [Display(Name="Pontuacao Data Inicio",Description="",AutoGenerateField=true,GroupName="",Order=5)]//
        [Editable(true)]//
        [DataMember(Name="PontuacaoDataInicio",EmitDefaultValue=true)]//
        [XmlAttribute()]//
        public Nullable<System.DateTime> PontuacaoDataInicio
        {
            get
            {
                return this._PontuacaoDataInicio;
            }
            set
            {
                if ((this._PontuacaoDataInicio != value))
                {
                    this.ValidateProperty("PontuacaoDataInicio", value);
                    this.RaiseDataMemberChanging("PontuacaoDataInicio");
                    this._PontuacaoDataInicio = value;
                    this.RaiseDataMemberChanged("PontuacaoDataInicio");
                }
            }
        }
        
        /// <summary>
        /// Free text with Precision[0:0] and an EditBox class. The entity only stores the formula
        /// text and does not parse or evaluate it.
        /// </summary>
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_FIDELIDADE_PROGRAMA.PONTUACAO_FORMULA];IsMeasure[false]")]//
        [BeltaroPublicationFieldAttribute(@IsSuggestion=false,@LookUpInfo="",@EdmKey="LJV_FIDELIDADE_PROGRAMA.PONTUACAO_FORMULA")]//
        [Display(Name="Pontuacao Formula",Description="",AutoGenerateField=true,GroupName="",Order=6)]//
        [Editable(true)]//
        [DataMember(Name="PontuacaoFormula",EmitDefaultValue=true)]//
        [XmlAttribute()]//
        public string PontuacaoFormula
        {
            get
            {
                return this._PontuacaoFormula;
            }
            set
            {
                if ((this._PontuacaoFormula != value))
                {
                    this.ValidateProperty("PontuacaoFormula", value);
                    this.RaiseDataMemberChanging("PontuacaoFormula");
                    this._PontuacaoFormula = value;
                    this.RaiseDataMemberChanged("PontuacaoFormula");
                }
            }
        }
        
        /// <summary>
        /// Optional free text held as-is. A null value and an empty value count as different, so
        /// switching between them raises notifications.
        /// </summary>
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_FIDELIDADE_PROGRAMA.PONTUACAO_RECIBO];IsMeasure[false]")]//
        [BeltaroPublicationFieldAttribute(@IsSuggestion=false,@LookUpInfo="",@EdmKey="LJV_FIDELIDADE_PROGRAMA.PONTUACAO_RECIBO")]//
        [Display(Name="Pontuacao Recibo",Description="",AutoGenerateField=true,GroupName="",Order=7)]//
        [Editable(true)]//
        [DataMember(Name="PontuacaoRecibo",EmitDefaultValue=true)]//
        [XmlAttribute()]//
        public string PontuacaoRecibo
        {
            get
            {
                return this._PontuacaoRecibo;
            }
            set
            {
                if ((this._PontuacaoRecibo != value))
                {
                    this.ValidateProperty("PontuacaoRecibo", value);
                    this.RaiseDataMemberChanging("PontuacaoRecibo");
                    this._PontuacaoRecibo = value;
                    this.RaiseDataMemberChanged("PontuacaoRecibo");
                }
            }
        }
        
        /// <summary>
        /// The optional end of the Resgate window. It is independent of ResgateDataInicio, and no
        /// ordering between the two is enforced here.
        /// </summary>
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_FIDELIDADE_PROGRAMA.RESGATE_DATA_FIM];IsMeasure[false]")]//
        [BeltaroPublicationFieldAttribute(@IsSuggestion=false,@LookUpInfo="",@EdmKey="LJV_FIDELIDADE_PROGRAMA.RESGATE_DATA_FIM")]//
        [Display(Name="Resgate Data Fim",Description="",AutoGenerateField=true,GroupName="",Order=8)]//
        [Editable(true)]//
        [DataMember(Name="ResgateDataFim",EmitDefaultValue=true)]//
        [XmlAttribute()]//
        public Nullable<System.DateTime> ResgateDataFim
        {
            get
            {
                return this._ResgateDataFim;
            }
            set
            {
                if ((this._ResgateDataFim != value))
                {
                    this.ValidateProperty("ResgateDataFim", value);
                    this.RaiseDataMemberChanging("ResgateDataFim");
                    this._ResgateDataFim = value;
                    this.RaiseDataMemberChanged("ResgateDataFim");
                }
            }
        }
        
        /// <summary>
        /// The optional start of the Resgate window. It uses the same nullable date comparison as
        /// the other date properties.
        /// </summary>
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_FIDELIDADE_PROGRAMA.RESGATE_DATA_INICIO];IsMeasure[false]")]//
        [BeltaroPublicationFieldAttribute(@IsSuggestion=false,@LookUpInfo="",@EdmKey="LJV_FIDELIDADE_PROGRAMA.RESGATE_DATA_INICIO")]//
        [Display(Name="Resgate Data Inicio",Description="",AutoGenerateField=true,GroupName="",Order=9)]//
        [Editable(true)]//
        [DataMember(Name="ResgateDataInicio",EmitDefaultValue=true)]//
        [XmlAttribute()]//
        public Nullable<System.DateTime> ResgateDataInicio
        {
            get
            {
                return this._ResgateDataInicio;
            }
            set
            {
                if ((this._ResgateDataInicio != value))
                {
                    this.ValidateProperty("ResgateDataInicio", value);
                    this.RaiseDataMemberChanging("ResgateDataInicio");
                    this._ResgateDataInicio = value;
                    this.RaiseDataMemberChanged("ResgateDataInicio");
                }
            }
        }
        
        /// <summary>
        /// Optional formula text for the Resgate side. Like PontuacaoFormula, it is stored without
        /// being interpreted.
        /// </summary>
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_FIDELIDADE_PROGRAMA.RESGATE_FORMULA];IsMeasure[false]")]//
        [BeltaroPublicationFieldAttribute(@IsSuggestion=false,@LookUpInfo="",@EdmKey="LJV_FIDELIDADE_PROGRAMA.RESGATE_FORMULA")]//
        [Display(Name="Resgate Formula",Description="",AutoGenerateField=true,GroupName="",Order=10)]//
        [Editable(true)]//
        [DataMember(Name="ResgateFormula",EmitDefaultValue=true)]//
        [XmlAttribute()]//
        public string ResgateFormula
        {
            get
            {
                return this._ResgateFormula;
            }
            set
            {
                if ((this._ResgateFormula != value))
                {
                    this.ValidateProperty("ResgateFormula", value);
                    this.RaiseDataMemberChanging("ResgateFormula");
                    this._ResgateFormula = value;
                    this.RaiseDataMemberChanged("ResgateFormula");
                }
            }
        }
        
        /// <summary>
        /// An optional int whose attribute text gives Precision[12:0]. The int type itself caps
        /// values at 2147483647, and null is distinct from 0.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_FIDELIDADE_PROGRAMA.RESGATE_MULTIPLO];IsMeasure[false]")]//
        [BeltaroPublicationFieldAttribute(@IsSuggestion=false,@LookUpInfo="",@EdmKey="LJV_FIDELIDADE_PROGRAMA.RESGATE_MULTIPLO")]//
        [Display(Name="Resgate Multiplo",Description="",AutoGenerateField=true,GroupName="",Order=11)]//
        [Editable(true)]//
        [DataMember(Name="ResgateMultiplo",EmitDefaultValue=true)]//
        [XmlAttribute()]//
        public Nullable<int> ResgateMultiplo
        {
            get
            {
                return this._ResgateMultiplo;
            }
            set
            {
                // With a stored null, assigning 0 counts as a change because the lifted != sees
                // null and 0 as unequal. Assigning null again when the value is already null does
                // not count as a change.
                if ((this._ResgateMultiplo != value))
                {
                    this.ValidateProperty("ResgateMultiplo", value);
                    this.RaiseDataMemberChanging("ResgateMultiplo");
                    this._ResgateMultiplo = value;
                    this.RaiseDataMemberChanged("ResgateMultiplo");
                }
            }
        }
        
        /// <summary>
        /// Optional receipt text for the Resgate side, stored as given.
        /// </summary>
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_FIDELIDADE_PROGRAMA.RESGATE_RECIBO];IsMeasure[false]")]//
        [BeltaroPublicationFieldAttribute(@IsSuggestion=false,@LookUpInfo="",@EdmKey="LJV_FIDELIDADE_PROGRAMA.RESGATE_RECIBO")]//
        [Display(Name="Resgate Recibo",Description="",AutoGenerateField=true,GroupName="",Order=12)]//
        [Editable(true)]//
        [DataMember(Name="ResgateRecibo",EmitDefaultValue=true)]//
        [XmlAttribute()]//
        public string ResgateRecibo
        {
            get
            {
                return this._ResgateRecibo;
            }
            set
            {
                if ((this._ResgateRecibo != value))
                {
                    this.ValidateProperty("ResgateRecibo", value);
                    this.RaiseDataMemberChanging("ResgateRecibo");
                    this._ResgateRecibo = value;
                    this.RaiseDataMemberChanged("ResgateRecibo");
                }
            }
        }
        
        /// <summary>
        /// An optional int with no check against ResgateMultiplo in the shown code, so the two
        /// numbers are set independently.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_FIDELIDADE_PROGRAMA.RESGATE_SALDO_MINIMO];IsMeasure[false]")]//
        [BeltaroPublicationFieldAttribute(@IsSuggestion=false,@LookUpInfo="",@EdmKey="LJV_FIDELIDADE_PROGRAMA.RESGATE_SALDO_MINIMO")]//
        [Display(Name="Resgate Saldo Minimo",Description="",AutoGenerateField=true,GroupName="",Order=13)]//
        [Editable(true)]//
        [DataMember(Name="ResgateSaldoMinimo",EmitDefaultValue=true)]//
        [XmlAttribute()]//
        public Nullable<int> ResgateSaldoMinimo
        {
            get
            {
                return this._ResgateSaldoMinimo;
            }
            set
            {
                if ((this._ResgateSaldoMinimo != value))
                {
                    this.ValidateProperty("ResgateSaldoMinimo", value);
                    this.RaiseDataMemberChanging("ResgateSaldoMinimo");
                    this._ResgateSaldoMinimo = value;
                    this.RaiseDataMemberChanged("ResgateSaldoMinimo");
                }
            }
        }
        
        /// <summary>
        /// Builds the base class's metadata list and then makes sure it contains an entry for
        /// BeltaroOperacional.LJV_FIDELIDADE_PROGRAMA. It then appends one property map for each of
        /// the thirteen mapped properties and returns the same list.
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData edmEntityType = null;
            // Starts from the base list so that any entries it already produced are kept and
            // extended, not replaced.
            List<Beltaro.Data.EdmEntityMetaData> list = base.CreateMetaDataMaps();
            // Uses an exact, case-sensitive string match on the qualified set name, and
            // FirstOrDefault yields null when no entry matches.
            edmEntityType = list.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_FIDELIDADE_PROGRAMA").FirstOrDefault();
            // Only when the base list has no entry for this set is a new one created and added.
            // Otherwise, the existing entry receives the maps.
            if (edmEntityType == null)
            {
                // The new entry uses CheckExistence=false and points at the type
                // LJV_FIDELIDADE_PROGRAMA from Beltaro.Operacional.BM. Its set name must equal the
                // one searched for above, or the next call would create a second entry.
                edmEntityType = new Beltaro.Data.EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_FIDELIDADE_PROGRAMA), QualifiedEntitySetName = "BeltaroOperacional.LJV_FIDELIDADE_PROGRAMA" };
                list.Add(edmEntityType);
            }

            // Each map links a property name (Source) to a column name (Target) under the EdmKey
            // used in the attributes. The maps are appended, not merged, so an existing entry that
            // already holds maps keeps them and gains these thirteen.
            edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LJV_FIDELIDADE_PROGRAMA.RESGATE_RECIBO", Source = "ResgateRecibo", Target = "RESGATE_RECIBO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJV_FIDELIDADE_PROGRAMA" });
            edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LJV_FIDELIDADE_PROGRAMA.LX_TIPO_RESGATE", Source = "LxTipoResgate", Target = "LX_TIPO_RESGATE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJV_FIDELIDADE_PROGRAMA" });
            edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LJV_FIDELIDADE_PROGRAMA.RESGATE_FORMULA", Source = "ResgateFormula", Target = "RESGATE_FORMULA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJV_FIDELIDADE_PROGRAMA" });
            edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LJV_FIDELIDADE_PROGRAMA.PONTUACAO_RECIBO", Source = "PontuacaoRecibo", Target = "PONTUACAO_RECIBO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJV_FIDELIDADE_PROGRAMA" });
            edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LJV_FIDELIDADE_PROGRAMA.RESGATE_DATA_FIM", Source = "ResgateDataFim", Target = "RESGATE_DATA_FIM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJV_FIDELIDADE_PROGRAMA" });
            edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LJV_FIDELIDADE_PROGRAMA.RESGATE_MULTIPLO", Source = "ResgateMultiplo", Target = "RESGATE_MULTIPLO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJV_FIDELIDADE_PROGRAMA" });
            edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LJV_FIDELIDADE_PROGRAMA.PONTUACAO_FORMULA", Source = "PontuacaoFormula", Target = "PONTUACAO_FORMULA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJV_FIDELIDADE_PROGRAMA" });
            edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LJV_FIDELIDADE_PROGRAMA.PONTUACAO_DATA_FIM", Source = "PontuacaoDataFim", Target = "PONTUACAO_DATA_FIM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJV_FIDELIDADE_PROGRAMA" });
            edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LJV_FIDELIDADE_PROGRAMA.RESGATE_DATA_INICIO", Source = "ResgateDataInicio", Target = "RESGATE_DATA_INICIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJV_FIDELIDADE_PROGRAMA" });
            edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LJV_FIDELIDADE_PROGRAMA.RESGATE_SALDO_MINIMO", Source = "ResgateSaldoMinimo", Target = "RESGATE_SALDO_MINIMO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJV_FIDELIDADE_PROGRAMA" });
            edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LJV_FIDELIDADE_PROGRAMA.PONTUACAO_DATA_INICIO", Source = "PontuacaoDataInicio", Target = "PONTUACAO_DATA_INICIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJV_FIDELIDADE_PROGRAMA" });
            // This is the only map with IsKey=true, and the only one that sets TargetKeyName (to
            // an empty string). It must stay in step with the Key attribute on
            // IdFidelidadePrograma.
            edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LJV_FIDELIDADE_PROGRAMA.ID_FIDELIDADE_PROGRAMA", Source = "IdFidelidadePrograma", Target = "ID_FIDELIDADE_PROGRAMA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJV_FIDELIDADE_PROGRAMA" });
            edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LJV_FIDELIDADE_PROGRAMA.DESC_FIDELIDADE_PROGRAMA", Source = "DescFidelidadePrograma", Target = "DESC_FIDELIDADE_PROGRAMA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJV_FIDELIDADE_PROGRAMA" });

            // Returns the base list itself, now holding the entry for this set together with its
            // appended maps.
            return list;
        }

        /// <summary>
        /// Returns the LX_TIPO_RESGATE lookup as a string-to-string dictionary. LxTipoResgateName
        /// calls it on every read, with no caching in this class.
        /// </summary>
        public Dictionary<string, string> GetLxTipoResgateValues()
        {
            // Delegates to GetValues on LX_TIPO_RESGATE. Its keys are matched against the decimal
            // text of the byte code.
            return LX_TIPO_RESGATE.GetValues();
        }

        
        /// <summary>
        /// A read-oriented display property. It is not editable (Editable(false)), is excluded as a
        /// filter, has an empty EdmKey and has no entry in CreateMetaDataMaps, so it is not tied to
        /// any column.
        /// </summary>
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]//
        [BeltaroPublicationFieldAttribute(@IsSuggestion=false,@LookUpInfo="",@EdmKey="")]//
        [Display(Name="Lx Tipo Resgate",Description="",AutoGenerateField=true,GroupName="",Order=0)]//
        [Editable(false)]//
        [DataMember(IsRequired=false,Name="LxTipoResgateName",EmitDefaultValue=true)]//
        [XmlAttribute()]//
        public string LxTipoResgateName
        {
            get
            {
                // When IsNull reports the byte code as null, the cache is cleared to an empty
                // string and no lookup happens.
                if (LxTipoResgate.IsNull())
                    _lxTipoResgateName = string.Empty;
                else
                {
                    // Converts the byte to its decimal text, so code 2 becomes the key "2".
                    var domainValue = LxTipoResgate.ToString();
                    // Fetches the dictionary again on each read, so changes to LxTipoResgate show
                    // up without any explicit refresh.
                    var domainValues = GetLxTipoResgateValues();
                    // A code missing from the dictionary yields an empty string rather than an
                    // exception. For example, code 7 with keys "1" and "2" gives "".
                    string description = domainValues.ContainsKey(domainValue) ? domainValues[domainValue] : string.Empty;
                    // Writes the cache only when the text differs. Either way, the cache ends
                    // equal to the looked-up description.
                    if (description != _lxTipoResgateName)
                        _lxTipoResgateName = description;
                }
                // Returns the recomputed cache, so anything stored earlier through the setter is
                // replaced at this point.
                return _lxTipoResgateName;
            }
            // Stores the value in the cache without validation or notifications. The next get
            // overwrites it with the looked-up text.
            set { _lxTipoResgateName = value; }
        }

    }
}
