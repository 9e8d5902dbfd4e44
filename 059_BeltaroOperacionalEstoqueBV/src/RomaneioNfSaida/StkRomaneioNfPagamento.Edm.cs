/*
 * Exposes recipient address and fiscal data for a romaneio payment record as bindable properties
 * on a partial Beltaro.Data.Entity. Each property's EdmKey and FilterDataKey give its source path
 * through STK_ROMANEIO and STK_ROMANEIO_NF_LISTA. Seven of the ten properties take a TBC_PFJ
 * column and fall back to a CRM_PFJ column when that one is null. Destinatario_InscrEstadual,
 * Destinatario_InscrMunicipal and Destinatario_NomeFantasiaApelido read TBC_PFJ alone. Every
 * setter runs the same sequence: return early if the value is unchanged, call ValidateProperty,
 * raise RaiseDataMemberChanging, store the value in the property's own backing field, then raise
 * RaiseDataMemberChanged.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    public partial class StkRomaneioNfPagamentoParentComposition : global::Beltaro.Data.Entity
    {
        /// <summary>
        /// EdmKey and FilterDataKey both choose between two sources with a null test. The TBC_PFJ
        /// indicator id wins whenever it is present, and only a null there lets the CRM_PFJ
        /// indicator id through. Example: TBC_PFJ 1 and CRM_PFJ 9 gives 1. TBC_PFJ null and CRM_PFJ
        /// 9 gives 9. Both null gives null, which the Nullable&lt;short&gt; type and IsNull[true]
        /// permit.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=false, Name="Destinatario_IdIndicadorFiscalPfj")]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Description="", GroupName="", Name="Id Indicador Fiscal Pfj Destinatario_", Order=2, ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ == " +
                "null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ : S" +
                "TK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ")]
        public global::System.Nullable<short> Destinatario_IdIndicadorFiscalPfj
        {
            // Returns whatever was last stored in the backing field. The getter does not evaluate
            // the EdmKey expression itself, so the value depends on what was assigned to the
            // property.
            get
            {
                return this._Destinatario_IdIndicadorFiscalPfj;
            }
            // The setter is the only path that validates and raises change notifications. Code
            // that writes the backing field directly skips both, and listeners would not learn of
            // the new value.
            set
            {
                // The lifted != on Nullable<short> treats two nulls as equal and treats null
                // versus a number as different. Assigning the current value, including null over
                // null, therefore returns without validation or events.
                if (this._Destinatario_IdIndicadorFiscalPfj != value)
                {
                    // Validation runs before any notification and before the field changes. If it
                    // throws, the entity keeps its old value and no Changing or Changed event has
                    // been raised.
                    this.ValidateProperty("Destinatario_IdIndicadorFiscalPfj", value);
                    // Changing is raised while the field still holds the old value, so handlers
                    // can read the previous state through the getter.
                    this.RaiseDataMemberChanging("Destinatario_IdIndicadorFiscalPfj");
                    // The assignment sits between the two notifications. Moving it earlier would
                    // let Changing handlers see the new value, and moving it later would let
                    // Changed handlers see the old one.
                    this._Destinatario_IdIndicadorFiscalPfj = value;
                    // Changed fires only after the store, so handlers read the new value. Example:
                    // field null, value 3 runs validate, Changing, store 3, Changed. A second
                    // assignment of 3 stops at the comparison.
                    this.RaiseDataMemberChanged("Destinatario_IdIndicadorFiscalPfj");
                }
            }
        }

        /// <summary>
        /// The municipality id is Nullable&lt;int&gt;, wider than the short identifiers around it,
        /// in line with Precision[12:0]. The fallback reaches the municipality through
        /// CRM_PFJ.GEO_CEP, while the primary side reads TBC_PFJ.GEO_MUNICIPIO directly.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=false, Name="Destinatario_IdMunicipio")]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Description="", GroupName="", Name="Id Municipio Destinatario", Order=4, ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.ID_MUNICIPIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO == null ? STK_ROMANEIO" +
                ".STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.ID_MUNICIPIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TB" +
                "C_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO")]
        public global::System.Nullable<int> Destinatario_IdMunicipio
        {
            get
            {
                return this._Destinatario_IdMunicipio;
            }
            set
            {
                // Same guarded sequence as the other setters: an equal value, including null over
                // null, skips validation and both events.
                if (this._Destinatario_IdMunicipio != value)
                {
                    this.ValidateProperty("Destinatario_IdMunicipio", value);
                    this.RaiseDataMemberChanging("Destinatario_IdMunicipio");
                    this._Destinatario_IdMunicipio = value;
                    this.RaiseDataMemberChanged("Destinatario_IdMunicipio");
                }
            }
        }

        /// <summary>
        /// The fallback takes the longest route of the identifiers,
        /// CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.GEO_PAIS.ID_PAIS. The primary side
        /// reads TBC_PFJ.GEO_PAIS directly. Display Order is 7, so although it is declared third
        /// among the identifiers it ranks after the regime id (5).
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=false, Name="Destinatario_IdPais")]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Description="", GroupName="", Name="Id Pais Destinatario", Order=7, ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.GEO_PAIS.ID_PAIS : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS == null ? STK_ROMANEIO.STK_ROM" +
                "ANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.GEO_PAIS.ID_PAIS : STK_ROMANEIO.STK_RO" +
                "MANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS")]
        public global::System.Nullable<short> Destinatario_IdPais
        {
            get
            {
                return this._Destinatario_IdPais;
            }
            set
            {
                // As with the other identifiers, the comparison decides everything. Changing null
                // to a country id, or a country id to null, always passes through validation and
                // both events.
                if (this._Destinatario_IdPais != value)
                {
                    this.ValidateProperty("Destinatario_IdPais", value);
                    this.RaiseDataMemberChanging("Destinatario_IdPais");
                    this._Destinatario_IdPais = value;
                    this.RaiseDataMemberChanged("Destinatario_IdPais");
                }
            }
        }

        /// <summary>
        /// The fallback goes straight to CRM_PFJ.LCF_REGIME_TRIBUTARIO, like the fiscal indicator,
        /// without passing through GEO_CEP. Display Order 5 places it between the municipality id
        /// (4) and the country id (7).
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=false, Name="Destinatario_IdRegimeTributario")]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Description="", GroupName="", Name="Id Regime Tributario Destinatario", Order=5, ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO == " +
                "null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO : S" +
                "TK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
        public global::System.Nullable<short> Destinatario_IdRegimeTributario
        {
            get
            {
                return this._Destinatario_IdRegimeTributario;
            }
            set
            {
                if (this._Destinatario_IdRegimeTributario != value)
                {
                    this.ValidateProperty("Destinatario_IdRegimeTributario", value);
                    this.RaiseDataMemberChanging("Destinatario_IdRegimeTributario");
                    this._Destinatario_IdRegimeTributario = value;
                    this.RaiseDataMemberChanged("Destinatario_IdRegimeTributario");
                }
            }
        }

        /// <summary>
        /// Example: TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF null, with the CRM_PFJ CEP chain resolving
        /// to 35, gives 35. A TBC_PFJ value of 12 gives 12 whatever the CRM_PFJ chain holds. The
        /// Order values of the five identifiers (2, 3, 4, 5, 7) differ from the order in which they
        /// are declared.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=false, Name="Destinatario_IdUf")]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Description="", GroupName="", Name="Id Uf Destinatario_", Order=3, ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.ID_UF : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF == null ? STK_ROM" +
                "ANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.ID_UF : STK_ROMANEI" +
                "O.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF")]
        public global::System.Nullable<short> Destinatario_IdUf
        {
            get
            {
                return this._Destinatario_IdUf;
            }
            set
            {
                if (this._Destinatario_IdUf != value)
                {
                    this.ValidateProperty("Destinatario_IdUf", value);
                    this.RaiseDataMemberChanging("Destinatario_IdUf");
                    this._Destinatario_IdUf = value;
                    this.RaiseDataMemberChanged("Destinatario_IdUf");
                }
            }
        }

        /// <summary>
        /// Unlike the identifier fields, this path has no null fallback. It reads only the
        /// registered party's INSCR_ESTADUAL, so it stays null when that party is absent even if
        /// the customer has a registration. BeltaroStringLength(20) matches Precision[20:0].
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=false, Name="Destinatario_InscrEstadual")]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::Beltaro.Tools.BeltaroStringLength(20)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Description="", GroupName="", Name="Inscr Estadual Destinatario", Order=20, ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_ESTADUAL];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_ESTADUAL")]
        public string Destinatario_InscrEstadual
        {
            get
            {
                return this._Destinatario_InscrEstadual;
            }
            set
            {
                // String != compares contents, so assigning an equal string held in a different
                // instance raises no events. Null and the empty string count as different values,
                // so switching between them does go through validation and both notifications.
                if (this._Destinatario_InscrEstadual != value)
                {
                    this.ValidateProperty("Destinatario_InscrEstadual", value);
                    this.RaiseDataMemberChanging("Destinatario_InscrEstadual");
                    this._Destinatario_InscrEstadual = value;
                    this.RaiseDataMemberChanged("Destinatario_InscrEstadual");
                }
            }
        }

        /// <summary>
        /// Like Destinatario_InscrEstadual, the source is the single path TBC_PFJ.INSCR_MUNICIPAL
        /// with no CRM_PFJ alternative. The string length limit of 20 mirrors Precision[20:0].
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=false, Name="Destinatario_InscrMunicipal")]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::Beltaro.Tools.BeltaroStringLength(20)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Description="", GroupName="", Name="Inscr Municipal Destinatario", Order=21, ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_MUNICIPAL];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_MUNICIPAL")]
        public string Destinatario_InscrMunicipal
        {
            get
            {
                return this._Destinatario_InscrMunicipal;
            }
            set
            {
                // Same string comparison as Destinatario_InscrEstadual: equal contents return
                // early, and any real change is validated before either event is raised.
                if (this._Destinatario_InscrMunicipal != value)
                {
                    this.ValidateProperty("Destinatario_InscrMunicipal", value);
                    this.RaiseDataMemberChanging("Destinatario_InscrMunicipal");
                    this._Destinatario_InscrMunicipal = value;
                    this.RaiseDataMemberChanged("Destinatario_InscrMunicipal");
                }
            }
        }

        /// <summary>
        /// This is one of only two properties here with AutoGenerateField=true; the other is
        /// Destinatario_Municipio. Its display name is "Logradouro". The text value also falls
        /// back: TBC_PFJ.LOGRADOURO when it is not null, otherwise CRM_PFJ.LOGRADOURO. The length
        /// limit of 60 matches Precision[60:0].
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=false, Name="Destinatario_Logradouro")]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Logradouro", Order=23, ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LOGRADOURO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO == null ? STK_ROMANEIO.STK_ROMANEIO" +
                "_NF_LISTA.CRM_PFJ.LOGRADOURO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO")]
        public string Destinatario_Logradouro
        {
            get
            {
                return this._Destinatario_Logradouro;
            }
            set
            {
                if (this._Destinatario_Logradouro != value)
                {
                    this.ValidateProperty("Destinatario_Logradouro", value);
                    this.RaiseDataMemberChanging("Destinatario_Logradouro");
                    this._Destinatario_Logradouro = value;
                    this.RaiseDataMemberChanged("Destinatario_Logradouro");
                }
            }
        }

        /// <summary>
        /// Displayed as "Cidade". The primary source is the text column TBC_PFJ.MUNICIPIO, but the
        /// fallback is CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.DESC_MUNICIPIO. Destinatario_IdMunicipio makes
        /// its own, separate null test on TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO. So the city name and
        /// the municipality id can come from different sources for the same record. The length
        /// limit of 100 matches Precision[100:0].
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=false, Name="Destinatario_Municipio")]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::Beltaro.Tools.BeltaroStringLength(100)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Cidade", Order=26, ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.MUNICIPIO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.DESC_MUNICIPIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.MUNICIPIO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.MUNICIPIO == null ? STK_ROMANEIO.STK_ROMA" +
                "NEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.DESC_MUNICIPIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ" +
                ".MUNICIPIO")]
        public string Destinatario_Municipio
        {
            get
            {
                return this._Destinatario_Municipio;
            }
            set
            {
                // Same guarded setter; changing the city text does not touch
                // Destinatario_IdMunicipio, since each property owns its own field and events.
                if (this._Destinatario_Municipio != value)
                {
                    this.ValidateProperty("Destinatario_Municipio", value);
                    this.RaiseDataMemberChanging("Destinatario_Municipio");
                    this._Destinatario_Municipio = value;
                    this.RaiseDataMemberChanged("Destinatario_Municipio");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=false, Name="Destinatario_NomeFantasiaApelido")]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Description="", GroupName="", Name="Nome Fantasia Apelido Destinatario", Order=27, ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NOME_FANTASIA_APELIDO")]
        public string Destinatario_NomeFantasiaApelido
        {
            get
            {
                return this._Destinatario_NomeFantasiaApelido;
            }
            set
            {
                // This last setter keeps the same compare, validate, Changing, assign, Changed
                // order. A property added to this class that follows the same order behaves the
                // same way for validation and for listeners.
                if (this._Destinatario_NomeFantasiaApelido != value)
                {
                    this.ValidateProperty("Destinatario_NomeFantasiaApelido", value);
                    this.RaiseDataMemberChanging("Destinatario_NomeFantasiaApelido");
                    this._Destinatario_NomeFantasiaApelido = value;
                    this.RaiseDataMemberChanged("Destinatario_NomeFantasiaApelido");
                }
            }
        }
    }
}
