/*
 * Represents one row of STK_PAF_ECF_ESTOQUE_CONTROLE as an Entity. Its twelve stored values sit in
 * private backing fields and change only through setters that validate first, then raise changing
 * and changed notifications, and do nothing when the new value equals the stored one.
 * CreateMetaDataMaps links each stored property to its column, marking IdStkPafEcfEstoqueControle
 * as the key and IdFilialPfj and IdGpecon as foreign keys into TBC_FILIAL and TBC_GRUPO_ECONOMICO.
 * LxStatusControleName has no column map; it is recomputed on each read from LxStatusControle
 * through the LX_STATUS_PAF_ECF_ESTOQUE_CONTROLE value dictionary. The class is exported through
 * MEF as object, with its full type name as ImplementationName metadata.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle
{
    using System;
    using System.ComponentModel.Composition;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Data.Objects;
    using Beltaro.Operacional.BM;
    using BMSTK_PAF_ECF_ESTOQUE_CONTROLE = Beltaro.Operacional.BM.STK_PAF_ECF_ESTOQUE_CONTROLE;
    using Beltaro.Operacional.Loja.Carga.BV.Domains;
    
    
    /// <summary>
    /// There are no comments for StkPafEcfEstoqueControle in the schema.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(EdmName="Beltaro.Operacional.BM.BeltaroOperacional", PrimaryKeys="STK_PAF_ECF_ESTOQUE_CONTROLE.ID_STK_PAF_ECF_ESTOQUE_CONTROLE", IsUpdatable=false)]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHie" +
        "rarchy[StkPafEcfEstoqueControle];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[STK_PAF_ECF_ESTOQUE_CONTROLE];EntityRelations[TBC_GRUPO_ECONOMICO(TBC_GRUPO" +
        "_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UN" +
        "IDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ" +
        ")#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TCS" +
        "_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)];EdmParentEntityNa" +
        "me[];IsIQueryable[true]")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.StkPafEcfEstoqueControle")]
    [DataContract(IsReference=false, Name="StkPafEcfEstoqueControle")]
    public class StkPafEcfEstoqueControle : Entity
    {
        
        #region [--CONSTRUCTORS--]
        
        #region [--ctor()--]
        /// <summary>
        /// Creates an instance of StkPafEcfEstoqueControle class.
        /// </summary>
        public StkPafEcfEstoqueControle()
        {
        }
        #endregion [--ctor()--]
        #endregion [--CONSTRUCTORS--]
        
        #region [--PROPERTIES--]
        
        /// <summary>
        /// There are no comments for property DataReferencia in the schema.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Data Referencia", AutoGenerateField=true, Description="", GroupName="", Order=1, ResourceType=null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fa" +
            "lse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d]" +
            ";OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_PAF_ECF_ESTOQUE_CONTROLE.DATA_REFERENCIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_PAF_ECF_ESTOQUE_CONTROLE.DATA_REFERENCIA")]
        public System.DateTime DataReferencia
        {
            // Returns the stored date as is. A fresh instance reads DateTime.MinValue, because the
            // backing field starts at default(DateTime). The attributes mark it required, with
            // display format d and filter key DATA_REFERENCIA.
            get
            {
                return this._DataReferencia;
            }
            set
            {
                // DateTime inequality compares Ticks only and ignores Kind. Assigning the same
                // instant with a different Kind (for example Utc in place of Local with equal
                // ticks) counts as no change, so the field keeps its old Kind and nothing is
                // raised.
                if ((this._DataReferencia != value))
                {
                    // Validation runs before anything is changed, so if it throws, the field and
                    // any listeners are left untouched.
                    this.ValidateProperty("DataReferencia", value);
                    // The changing notification fires while _DataReferencia still holds the old
                    // date, so handlers reading the getter at this point see the previous value.
                    this.RaiseDataMemberChanging("DataReferencia");
                    this._DataReferencia = value;
                    // Raised only after the assignment, so handlers observe the new date. Every
                    // setter in this class repeats the same order: validate, notify changing,
                    // assign, notify changed.
                    this.RaiseDataMemberChanged("DataReferencia");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for property IdFilialPfj in the schema.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Filial Pfj", AutoGenerateField=true, Description="", GroupName="", Order=3, ResourceType=null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fa" +
            "lse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrie" +
            "ntation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_PAF_ECF_ESTOQUE_CONTROLE.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_PAF_ECF_ESTOQUE_CONTROLE.TBC_FILIAL.ID_FILIAL_PFJ")]
        public int IdFilialPfj
        {
            // Holds the foreign key whose map in CreateMetaDataMaps targets ID_FILIAL_PFJ in
            // TBC_FILIAL. It reads 0 on a new instance.
            get
            {
                return this._IdFilialPfj;
            }
            set
            {
                // Setting 0 on a fresh instance matches the default, so it skips validation and
                // both notifications; only a real change reaches ValidateProperty.
                if ((this._IdFilialPfj != value))
                {
                    this.ValidateProperty("IdFilialPfj", value);
                    this.RaiseDataMemberChanging("IdFilialPfj");
                    this._IdFilialPfj = value;
                    this.RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for property IdGpecon in the schema.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Gpecon", AutoGenerateField=true, Description="", GroupName="", Order=3, ResourceType=null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fa" +
            "lse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrie" +
            "ntation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_PAF_ECF_ESTOQUE_CONTROLE.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_PAF_ECF_ESTOQUE_CONTROLE.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public int IdGpecon
        {
            // Foreign key mapped to ID_GPECON of TBC_GRUPO_ECONOMICO. The attribute's
            // FilterDataKey uses the same dotted path as the EdmKey in its map,
            // STK_PAF_ECF_ESTOQUE_CONTROLE.TBC_GRUPO_ECONOMICO.ID_GPECON.
            get
            {
                return this._IdGpecon;
            }
            set
            {
                if ((this._IdGpecon != value))
                {
                    // The literal "IdGpecon" is what the base receives in all three calls below.
                    // Renaming the property without updating these strings leaves them naming the
                    // old property.
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for property IdStkPafEcfEstoqueControle in the schema.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Stk Paf Ecf Estoque Controle", AutoGenerateField=true, Description="", GroupName="", Order=2, ResourceType=null)]
        [KeyAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[" +
            "false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_PAF_ECF_ESTOQUE_CONTROLE.ID_STK_PAF_ECF_ESTOQUE_CONTROLE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_PAF_ECF_ESTOQUE_CONTROLE.ID_STK_PAF_ECF_ESTOQUE_CONTROLE")]
        public int IdStkPafEcfEstoqueControle
        {
            // Primary key of the record. It carries KeyAttribute, matches PrimaryKeys on the class
            // attribute, and is the only map in CreateMetaDataMaps with IsKey true. Its
            // FunctionalPoint declares IsAutomaticSequency[true].
            get
            {
                return this._IdStkPafEcfEstoqueControle;
            }
            set
            {
                // Reassigning the key the entity already holds is a no-op, so it raises no
                // notification.
                if ((this._IdStkPafEcfEstoqueControle != value))
                {
                    this.ValidateProperty("IdStkPafEcfEstoqueControle", value);
                    this.RaiseDataMemberChanging("IdStkPafEcfEstoqueControle");
                    this._IdStkPafEcfEstoqueControle = value;
                    this.RaiseDataMemberChanged("IdStkPafEcfEstoqueControle");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for property IndicaEstoqueVazio in the schema.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Indica Estoque Vazio", AutoGenerateField=true, Description="", GroupName="", Order=3, ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_PAF_ECF_ESTOQUE_CONTROLE.INDICA_ESTOQUE_VAZIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_PAF_ECF_ESTOQUE_CONTROLE.INDICA_ESTOQUE_VAZIO")]
        public bool IndicaEstoqueVazio
        {
            // Stored flag that defaults to false. Nothing in this class derives it from
            // QtdeEstoque, so the two are set independently.
            get
            {
                return this._IndicaEstoqueVazio;
            }
            set
            {
                // For a bool, the guard means only a flip from true to false or from false to true
                // reaches validation and the notifications.
                if ((this._IndicaEstoqueVazio != value))
                {
                    this.ValidateProperty("IndicaEstoqueVazio", value);
                    this.RaiseDataMemberChanging("IndicaEstoqueVazio");
                    this._IndicaEstoqueVazio = value;
                    this.RaiseDataMemberChanged("IndicaEstoqueVazio");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for property LxStatusControle in the schema.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Lx Status Controle", AutoGenerateField=true, Description="", GroupName="", Order=3, ResourceType=null)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "false];DomainName[LX_STATUS_PAF_ECF_ESTOQUE_CONTROLE];KpiName[];KpiRelatedAttribute[];DefaultVa" +
            "lue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_PAF_ECF_ESTOQUE_CONTROLE.LX_STATUS_CONTROLE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_PAF_ECF_ESTOQUE_CONTROLE.LX_STATUS_CONTROLE")]
        public byte LxStatusControle
        {
            // Numeric status code stored as a byte, so only 0 to 255 fit. Its FunctionalPoint
            // names the domain LX_STATUS_PAF_ECF_ESTOQUE_CONTROLE, the same type
            // GetLxStatusControleValues reads descriptions from.
            get
            {
                return this._LxStatusControle;
            }
            set
            {
                if ((this._LxStatusControle != value))
                {
                    this.ValidateProperty("LxStatusControle", value);
                    this.RaiseDataMemberChanging("LxStatusControle");
                    // A new code changes what LxStatusControleName returns on its next read. No
                    // notification is raised here for LxStatusControleName itself; only
                    // LxStatusControle is named.
                    this._LxStatusControle = value;
                    this.RaiseDataMemberChanged("LxStatusControle");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for property QtdeEstoque in the schema.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Qtde Estoque", AutoGenerateField=true, Description="", GroupName="", Order=4, ResourceType=null)]
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];Order" +
            "ByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_PAF_ECF_ESTOQUE_CONTROLE.QTDE_ESTOQUE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_PAF_ECF_ESTOQUE_CONTROLE.QTDE_ESTOQUE")]
        public decimal QtdeEstoque
        {
            // Quantity declared Precision[15:5] with display format N5, so 12.5 shows as 12.50000,
            // using the culture's separators.
            get
            {
                return this._QtdeEstoque;
            }
            set
            {
                // Decimal inequality compares numeric value, not scale. With 1.0 stored, assigning
                // 1.00 is no change: the field keeps scale 1 and nothing is raised.
                if ((this._QtdeEstoque != value))
                {
                    this.ValidateProperty("QtdeEstoque", value);
                    // Handlers of the changing notification still read the old quantity through
                    // the getter at this point.
                    this.RaiseDataMemberChanging("QtdeEstoque");
                    this._QtdeEstoque = value;
                    this.RaiseDataMemberChanged("QtdeEstoque");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for property QtdeEstoqueAdquirido in the schema.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Qtde Estoque Adquirido", AutoGenerateField=true, Description="", GroupName="", Order=5, ResourceType=null)]
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];Order" +
            "ByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_PAF_ECF_ESTOQUE_CONTROLE.QTDE_ESTOQUE_ADQUIRIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_PAF_ECF_ESTOQUE_CONTROLE.QTDE_ESTOQUE_ADQUIRIDO")]
        public decimal QtdeEstoqueAdquirido
        {
            // Same shape and format as QtdeEstoque (Precision[15:5], N5) but stored separately;
            // this class does not relate the two quantities.
            get
            {
                return this._QtdeEstoqueAdquirido;
            }
            set
            {
                if ((this._QtdeEstoqueAdquirido != value))
                {
                    this.ValidateProperty("QtdeEstoqueAdquirido", value);
                    this.RaiseDataMemberChanging("QtdeEstoqueAdquirido");
                    this._QtdeEstoqueAdquirido = value;
                    // The changed notification carries only the property name, so handlers read
                    // the new quantity back through the getter.
                    this.RaiseDataMemberChanged("QtdeEstoqueAdquirido");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for property ValorAquisicoes in the schema.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Valor Aquisicoes", AutoGenerateField=true, Description="", GroupName="", Order=6, ResourceType=null)]
        [FunctionalPoint("Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];Order" +
            "ByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_PAF_ECF_ESTOQUE_CONTROLE.VALOR_AQUISICOES];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_PAF_ECF_ESTOQUE_CONTROLE.VALOR_AQUISICOES")]
        public decimal ValorAquisicoes
        {
            // Amount declared Precision[15:3] with format N3, so 1234.5 displays as 1,234.500
            // under a culture with comma grouping and a point decimal.
            get
            {
                return this._ValorAquisicoes;
            }
            set
            {
                if ((this._ValorAquisicoes != value))
                {
                    this.ValidateProperty("ValorAquisicoes", value);
                    this.RaiseDataMemberChanging("ValorAquisicoes");
                    this._ValorAquisicoes = value;
                    this.RaiseDataMemberChanged("ValorAquisicoes");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for property ValorBaseIcmsst in the schema.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Valor Base Icmsst", AutoGenerateField=true, Description="", GroupName="", Order=7, ResourceType=null)]
        [FunctionalPoint("Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];Order" +
            "ByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_PAF_ECF_ESTOQUE_CONTROLE.VALOR_BASE_ICMSST];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_PAF_ECF_ESTOQUE_CONTROLE.VALOR_BASE_ICMSST")]
        public decimal ValorBaseIcmsst
        {
            // Same Precision[15:3] and N3 display as the other Valor properties. No value in this
            // class is computed from another, so base and tax amounts are set independently.
            get
            {
                return this._ValorBaseIcmsst;
            }
            set
            {
                if ((this._ValorBaseIcmsst != value))
                {
                    this.ValidateProperty("ValorBaseIcmsst", value);
                    this.RaiseDataMemberChanging("ValorBaseIcmsst");
                    this._ValorBaseIcmsst = value;
                    this.RaiseDataMemberChanged("ValorBaseIcmsst");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for property ValorIcms in the schema.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Valor Icms", AutoGenerateField=true, Description="", GroupName="", Order=8, ResourceType=null)]
        [FunctionalPoint("Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];Order" +
            "ByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_PAF_ECF_ESTOQUE_CONTROLE.VALOR_ICMS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_PAF_ECF_ESTOQUE_CONTROLE.VALOR_ICMS")]
        public decimal ValorIcms
        {
            // Independent amount mapped to VALOR_ICMS. It is the first map CreateMetaDataMaps
            // adds, so the map order does not follow the DisplayAttribute Order values.
            get
            {
                return this._ValorIcms;
            }
            set
            {
                if ((this._ValorIcms != value))
                {
                    this.ValidateProperty("ValorIcms", value);
                    this.RaiseDataMemberChanging("ValorIcms");
                    this._ValorIcms = value;
                    this.RaiseDataMemberChanged("ValorIcms");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for property ValorIcmsst in the schema.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Valor Icmsst", AutoGenerateField=true, Description="", GroupName="", Order=9, ResourceType=null)]
        [FunctionalPoint("Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];Order" +
            "ByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_PAF_ECF_ESTOQUE_CONTROLE.VALOR_ICMSST];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_PAF_ECF_ESTOQUE_CONTROLE.VALOR_ICMSST")]
        public decimal ValorIcmsst
        {
            // Last of the stored amounts, mapped to VALOR_ICMSST; like the others, it is 0 on a
            // new instance.
            get
            {
                return this._ValorIcmsst;
            }
            set
            {
                if ((this._ValorIcmsst != value))
                {
                    this.ValidateProperty("ValorIcmsst", value);
                    this.RaiseDataMemberChanging("ValorIcmsst");
                    this._ValorIcmsst = value;
                    this.RaiseDataMemberChanged("ValorIcmsst");
                }
            }
        }
        #endregion [--PROPERTIES--]
        
        #region [--METHODS--]
        // Starts from the base class list and makes sure it holds an entry for
        // BeltaroOperacional.STK_PAF_ECF_ESTOQUE_CONTROLE. It then appends one property map for
        // each of the twelve stored properties, pairing the property name (Source) with its column
        // (Target).
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
			// Starting from the base result keeps whatever entries the base class produced; this
			// method only adds to that list.
			var metaDataMaps =  base.CreateMetaDataMaps();

			// The lookup matches QualifiedEntitySetName exactly, case included. FirstOrDefault
			// yields null when the base supplied no such entry, and takes the first one when there
			// are several.
			var propertyHierarchicalMetaData = metaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_PAF_ECF_ESTOQUE_CONTROLE").FirstOrDefault();			
			if (propertyHierarchicalMetaData == null)
            {
                // A new entry gets CheckExistence false, the BM-layer STK_PAF_ECF_ESTOQUE_CONTROLE
                // type as EdmEntityType, and the same set name the lookup searched for, so a later
                // lookup by that name finds it.
                propertyHierarchicalMetaData = new EdmEntityMetaData
                                                  {
                                                    CheckExistence = false,
                                                    EdmEntityType = typeof(BMSTK_PAF_ECF_ESTOQUE_CONTROLE),
                                                    QualifiedEntitySetName = "BeltaroOperacional.STK_PAF_ECF_ESTOQUE_CONTROLE"
                                                  };
                // Added before the maps are attached, so the returned list holds the entry whether
                // it was found or created; the maps below go into whichever entry that is, after
                // anything it already held.
                metaDataMaps.Add(propertyHierarchicalMetaData);
            }
			// Each plain column map uses IsKey and IsFK false, the entity's own set name, and
			// RelationPropertyName STK_PAF_ECF_ESTOQUE_CONTROLE. Target is the upper-case,
			// underscore form of Source, for example ValorIcms becomes VALOR_ICMS.
			propertyHierarchicalMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE.VALOR_ICMS", Source = "ValorIcms", Target = "VALOR_ICMS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_PAF_ECF_ESTOQUE_CONTROLE", RelationPropertyName = "STK_PAF_ECF_ESTOQUE_CONTROLE" });
			propertyHierarchicalMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE.QTDE_ESTOQUE", Source = "QtdeEstoque", Target = "QTDE_ESTOQUE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_PAF_ECF_ESTOQUE_CONTROLE", RelationPropertyName = "STK_PAF_ECF_ESTOQUE_CONTROLE" });
			propertyHierarchicalMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE.VALOR_ICMSST", Source = "ValorIcmsst", Target = "VALOR_ICMSST", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_PAF_ECF_ESTOQUE_CONTROLE", RelationPropertyName = "STK_PAF_ECF_ESTOQUE_CONTROLE" });
			propertyHierarchicalMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE.DATA_REFERENCIA", Source = "DataReferencia", Target = "DATA_REFERENCIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_PAF_ECF_ESTOQUE_CONTROLE", RelationPropertyName = "STK_PAF_ECF_ESTOQUE_CONTROLE" });
			propertyHierarchicalMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE.VALOR_AQUISICOES", Source = "ValorAquisicoes", Target = "VALOR_AQUISICOES", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_PAF_ECF_ESTOQUE_CONTROLE", RelationPropertyName = "STK_PAF_ECF_ESTOQUE_CONTROLE" });
			propertyHierarchicalMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE.VALOR_BASE_ICMSST", Source = "ValorBaseIcmsst", Target = "VALOR_BASE_ICMSST", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_PAF_ECF_ESTOQUE_CONTROLE", RelationPropertyName = "STK_PAF_ECF_ESTOQUE_CONTROLE" });
			propertyHierarchicalMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE.LX_STATUS_CONTROLE", Source = "LxStatusControle", Target = "LX_STATUS_CONTROLE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_PAF_ECF_ESTOQUE_CONTROLE", RelationPropertyName = "STK_PAF_ECF_ESTOQUE_CONTROLE" });
			propertyHierarchicalMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE.INDICA_ESTOQUE_VAZIO", Source = "IndicaEstoqueVazio", Target = "INDICA_ESTOQUE_VAZIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_PAF_ECF_ESTOQUE_CONTROLE", RelationPropertyName = "STK_PAF_ECF_ESTOQUE_CONTROLE" });
			propertyHierarchicalMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE.QTDE_ESTOQUE_ADQUIRIDO", Source = "QtdeEstoqueAdquirido", Target = "QTDE_ESTOQUE_ADQUIRIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_PAF_ECF_ESTOQUE_CONTROLE", RelationPropertyName = "STK_PAF_ECF_ESTOQUE_CONTROLE" });
			// Foreign-key maps differ from the plain ones: IsFK is true, and
			// QualifiedEntitySetName and RelationPropertyName both name the related set,
			// TBC_FILIAL here. The EdmKey keeps the dotted path through that relation, and
			// TargetKeyName is set empty.
			propertyHierarchicalMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE.TBC_FILIAL.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", TargetKeyName="", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_FILIAL", RelationPropertyName = "TBC_FILIAL" });
			// Same foreign-key pattern for IdGpecon, pointing at TBC_GRUPO_ECONOMICO.
			propertyHierarchicalMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE.TBC_GRUPO_ECONOMICO.ID_GPECON", Source = "IdGpecon", Target = "ID_GPECON", TargetKeyName="", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" });
			// The only map with IsKey true; its EdmKey agrees with PrimaryKeys on the class
			// attribute.
			propertyHierarchicalMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE.ID_STK_PAF_ECF_ESTOQUE_CONTROLE", Source = "IdStkPafEcfEstoqueControle", Target = "ID_STK_PAF_ECF_ESTOQUE_CONTROLE", TargetKeyName="", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_PAF_ECF_ESTOQUE_CONTROLE", RelationPropertyName = "STK_PAF_ECF_ESTOQUE_CONTROLE" });

			// Returns the same list object the base produced, now holding the entry and its added
			// maps.
			return metaDataMaps;
        }
        
        /// <summary>
        /// Status do controle
        /// </summary>
        public Dictionary<string,string> GetLxStatusControleValues()
        {
            // Returns the code-to-description dictionary from the domain type. Its keys are
            // strings, so LxStatusControleName converts the byte code to text before looking it
            // up.
            return LX_STATUS_PAF_ECF_ESTOQUE_CONTROLE.GetValues();
        }
        #endregion [--METHODS--]
        
        #region [--AUX--]
        // Each backing field starts at its type's default: DateTime.MinValue for the date, 0 for
        // the ids, byte and decimals, and false for the flag. Because setters skip equal values,
        // writing these defaults to a new instance raises nothing.
        private System.DateTime _DataReferencia = default(System.DateTime);
        
        private int _IdFilialPfj = default(int);
        
        private int _IdGpecon = default(int);
        
        private int _IdStkPafEcfEstoqueControle = default(int);
        
        private bool _IndicaEstoqueVazio = default(bool);
        
        private byte _LxStatusControle = default(byte);
        
        private decimal _QtdeEstoque = default(decimal);
        
        private decimal _QtdeEstoqueAdquirido = default(decimal);
        
        private decimal _ValorAquisicoes = default(decimal);
        
        private decimal _ValorBaseIcmsst = default(decimal);
        
        private decimal _ValorIcms = default(decimal);
        
        private decimal _ValorIcmsst = default(decimal);


        // Builds a new one-element list holding only this instance, since the class declares no
        // child entities; being virtual, a subclass can return more.
        public virtual List<object> GetFlatEntities()
        {
            List<object> entities = new List<object>();

            entities.Add(this);

            return entities;
        }

        // Has no body, so calling it leaves every property unchanged; being virtual, a subclass
        // may override it.
        public virtual void ResetDetails()
        {
        }
        #endregion [--AUX--]
        // Cache for the status description. Every read of LxStatusControleName overwrites it, so
        // it never outlives a change to LxStatusControle.
        private string _lxStatusControleName;

        #region LxStatusControleName
		/// <summary>
		/// Display description for LxStatusControle.
		/// </summary>
		[DataMember(IsRequired = false, EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(false)]
        [DisplayAttribute(Name="Lx Status Controle", AutoGenerateField=true, Description="", GroupName="", Order=0, ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderB" +
            "yOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public string LxStatusControleName
		{
			// Recomputes the description on every read by calling GetLxStatusControleValues, so it
			// follows the current LxStatusControle.
			get
			{
				// When IsNull reports true for the code, the description becomes an empty string
				// and no lookup is made.
				if(LxStatusControle.IsNull())
				{
				    _lxStatusControleName = string.Empty;
				}
				else
				{
					// The byte becomes its decimal text, so code 3 is looked up under the key "3".
					var key = LxStatusControle.ToString();
					var values = GetLxStatusControleValues();
                    
					// A code without a dictionary entry yields an empty string instead of
					// throwing. For example, code 9 with only keys "1" and "2" gives "".
					var value = (values.ContainsKey(key)) ? values[key] :  string.Empty;

					// The comparison only guards the assignment; either way, _lxStatusControleName
					// ends up equal to value.
					if(value != _lxStatusControleName )
					{
						_lxStatusControleName = value;
					}
				}
                
				// Returns the cached field, which one of the branches above has just refreshed.
				return _lxStatusControleName;
			}
			set
			{
				// The stored text lasts only until the next read, since both getter branches
				// assign the field; a value set here is not what a later get returns.
				_lxStatusControleName = value;
			}
		}
        #endregion
    }
}
