/*
 * Defines a group of change-tracked properties on the StkRomaneioAjuste entity: four text codes
 * and descriptions, plus two dates. Each property is backed by its own private field. Every setter
 * follows the same path: it compares the new value with the stored one and does nothing when they
 * are equal. Otherwise it calls ValidateProperty, raises the changing notification, writes the
 * field and raises the changed notification. The validation and notification methods come from the
 * Entity base, so all properties share that base's listeners and validation. The attributes carry
 * data-contract and XML serialization settings, display labels and order, and lookup and filter
 * metadata keyed by dotted table paths.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario {
    #region

    using System;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    #endregion

    /// <summary>
    /// The STK_ROMANEIO_AJUSTE entity class.
    /// </summary>
    public partial class StkRomaneioAjuste : Entity {
        #region Data Ports
        
        /// <summary>
        /// Gets or sets the CodDepositoLoja.
        /// </summary>
        [DataMember(Name = "CodDepositoLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cod Deposito", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Cod Deposito)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomicoLoja\" : \"Grupo Econômico\", \"IdGpeconLoja\" : \"Id Gpecon\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfjLoja\" : \"Id Filial Pfj Loja\", \"CodDepositoLoja\" : \"Código do Depósito\", \"IdStkDepositoLoja\" : \"Id Stk Deposito\", \"DescDepositoLoja\" : \"Depósito Loja\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"Inativo\" : \"Inativo\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"DescGrupoEconomicoLoja\" : false, \"IdGpeconLoja\" : false, \"IdBandeiraRede\" : false, \"IdFilialPfjLoja\" : false, \"CodDepositoLoja\" : false, \"IdStkDepositoLoja\" : false, \"DescDepositoLoja\" : false, \"IdLjvCanalVenda\" : false, \"Inativo\" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodDepositoLoja#false##6:0##Código do Depósito#7#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#DescGrupoEconomicoLoja,IdGpeconLoja[DescGrupoEconomicoLoja,IdGpeconLoja]#CodLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda];IdLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda];Inativo[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey = "STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO")]
        public string CodDepositoLoja {
            // Returns the backing field as stored, with no fallback value; the metadata declares
            // IsNull[true] for this property, so callers should be ready for a null result.
            get { return this._CodDepositoLoja; }
            set {
                // String != compares by content with ordinal rules, so reassigning the same text
                // is a no-op, with no validation and no events. Null and the empty string count as
                // different, so changing null to "" still runs the whole validate, notify and
                // store sequence.
                if (this._CodDepositoLoja != value) {
                    // Validation runs before anything is raised or stored, so a value that fails
                    // it (for example longer than the 6 characters allowed by BeltaroStringLength)
                    // leaves the field and the listeners untouched.
                    this.ValidateProperty("CodDepositoLoja", value);
                    // Raised before the field is written, so a handler reading CodDepositoLoja at
                    // this point still gets the old value; moving this call below the assignment
                    // would hand handlers the new value instead.
                    this.RaiseDataMemberChanging("CodDepositoLoja");
                    // The only write to the backing field in this setter; it is reached only when
                    // the value differs and ValidateProperty has returned.
                    this._CodDepositoLoja = value;
                    // Raised after the write, so handlers see the new value through the getter; in
                    // this setter the two notifications bracket a single assignment.
                    this.RaiseDataMemberChanged("CodDepositoLoja");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the CodLoja.
        /// </summary>
        [DataMember(Name = "CodLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Loja", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomicoLoja\" : \"Grupo Econômico\", \"IdGpeconLoja\" : \"Id Gpecon\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfjLoja\" : \"Id Filial Pfj Loja\", \"CodDepositoLoja\" : \"Código do Depósito\", \"IdStkDepositoLoja\" : \"Id Stk Deposito\", \"DescDepositoLoja\" : \"Depósito Loja\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"Inativo\" : \"Inativo\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"DescGrupoEconomicoLoja\" : false, \"IdGpeconLoja\" : false, \"IdBandeiraRede\" : false, \"IdFilialPfjLoja\" : false, \"CodDepositoLoja\" : false, \"IdStkDepositoLoja\" : false, \"DescDepositoLoja\" : false, \"IdLjvCanalVenda\" : false, \"Inativo\" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodLoja#false##20:0##Código da Loja#0#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#DescGrupoEconomicoLoja,IdGpeconLoja[DescGrupoEconomicoLoja,IdGpeconLoja]#CodLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda];IdLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda];Inativo[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey = "STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.COD_LOJA")]
        public string CodLoja {
            // Returns the stored code exactly as assigned; nothing here trims or pads it, so a
            // value set with trailing spaces comes back with them.
            get { return this._CodLoja; }
            set {
                // The comparison is case-sensitive: replacing "L01" with "l01" counts as a change
                // and goes through validation and both notifications, while assigning "L01" again
                // does nothing.
                if (this._CodLoja != value) {
                    // The same literal name is passed to all three base calls in this block, so
                    // renaming the property means updating all three strings together.
                    this.ValidateProperty("CodLoja", value);
                    // Same ordering as the other setters: any handler that reads CodLoja at this
                    // point gets the previous code.
                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    // Raised only after _CodLoja holds the new code, so reading the property from
                    // a handler returns it.
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the CodTabelaPreco.
        /// </summary>
        [DataMember(Name = "CodTabelaPreco", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código / Descrição da Tabela Preço ", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(15)]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdTabelaPreco];LookUpTitle[Seleção de (Código / Descrição da Tabela Preço )];LookUpQuery[executeLookUpPrdTabelaPreco];LookUpFinalize[finalizeLookUpPrdTabelaPreco];LookUpDisplayColumns[{\"CodTabelaPreco\" : \"Código da Tabela de Preço\", \"DescTabelaPreco\" : \"Tabela de Preço\", \"IdTabPreco\" : \"Id Tab Preco\"}];LookUpColumns[{\"CodTabelaPreco\" : true, \"DescTabelaPreco\" : true, \"IdTabPreco\" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.PRD_TABELA_PRECO.COD_TABELA_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodTabelaPreco#false##150##Código da Tabela de Preço#0#true##::LookUpPrdTabelaPreco##false#false#PRD_TABELA_PRECO#PRD_TABELA_PRECO#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable###true#false", EdmKey = "STK_ROMANEIO_AJUSTE.STK_ROMANEIO.PRD_TABELA_PRECO.COD_TABELA_PRECO")]
        public string CodTabelaPreco {
            // Display sets AutoGenerateField = false, so UI builders that generate fields from
            // DataAnnotations skip this property; the DataMember and XmlAttribute attributes still
            // include it in serialized output.
            get { return this._CodTabelaPreco; }
            set {
                // An unchanged price table code short-circuits here; only an actual change reaches
                // validation under the BeltaroStringLength(15) rule declared above.
                if (this._CodTabelaPreco != value) {
                    // Validation sees the candidate value, not the stored one, because the field
                    // is written only after this call and the changing notification.
                    this.ValidateProperty("CodTabelaPreco", value);
                    this.RaiseDataMemberChanging("CodTabelaPreco");
                    this._CodTabelaPreco = value;
                    this.RaiseDataMemberChanged("CodTabelaPreco");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the DataRomaneio.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DataRomaneio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data da Criação", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.DATA_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_AJUSTE.STK_ROMANEIO.DATA_ROMANEIO")]
        public DateTime DataRomaneio {
            // DataMember marks this member IsRequired, so DataContractSerializer throws when
            // reading data without it; because EmitDefaultValue is true, it is also written when
            // it holds DateTime.MinValue. As an XmlAttribute, XmlSerializer writes it in
            // xs:dateTime form, not the dd/MM/yyyy format named in the metadata.
            get { return this._DataRomaneio; }
            set {
                // DateTime != compares only Ticks and ignores Kind. Assigning a value with the
                // same clock time but a different Kind (Local versus Utc) is therefore treated as
                // no change: the field keeps its old Kind and no event fires.
                if (this._DataRomaneio != value) {
                    // Runs for any change in ticks, so moving the value forward by one minute
                    // counts as a change even though a dd/MM/yyyy display shows the same day.
                    this.ValidateProperty("DataRomaneio", value);
                    this.RaiseDataMemberChanging("DataRomaneio");
                    // Stores the full DateTime including its time of day; nothing here strips the
                    // time, although the metadata formats the value as a date only.
                    this._DataRomaneio = value;
                    this.RaiseDataMemberChanged("DataRomaneio");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the DataStkMov.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DataStkMov", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Considerar Ajuste para", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.DATA_STK_MOV];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_AJUSTE.STK_ROMANEIO.DATA_STK_MOV")]
        public DateTime DataStkMov {
            // Returns the stored movement date unchanged; as a value type it can never be null,
            // and a field never assigned holds DateTime.MinValue.
            get { return this._DataStkMov; }
            set {
                // Assigning DateTime.MinValue while the field still holds MinValue is skipped, so
                // no validation or events run for that assignment.
                if (this._DataStkMov != value) {
                    // This date is marked IsEditable[true] in its metadata while DataRomaneio is
                    // marked IsEditable[false], but the setter itself enforces no difference
                    // between them.
                    this.ValidateProperty("DataStkMov", value);
                    this.RaiseDataMemberChanging("DataStkMov");
                    this._DataStkMov = value;
                    // Raised once per real change; two assignments of different values in a row
                    // produce two changing and changed pairs.
                    this.RaiseDataMemberChanged("DataStkMov");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the DescDeposito.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescDeposito", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Depósito", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodDeposito];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Depósito)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescDeposito#false##600##Depósito#1#true##::LookUpStkDeposito##false#false#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#IdLoja[IdLoja]##true#false", EdmKey = "STK_ROMANEIO_AJUSTE.STK_DEPOSITO.DESC_DEPOSITO")]
        public string DescDeposito {
            // Marked IsRequired for data contracts, so DataContractSerializer throws when reading
            // data that lacks it; the setter's own checks are only the equality guard and
            // ValidateProperty.
            get { return this._DescDeposito; }
            set {
                // Ordinal equality again: "DEP A" and "dep a" are different values, and each
                // triggers the full sequence.
                if (this._DescDeposito != value) {
                    // Checked against the BeltaroStringLength(60) rule declared above, along with
                    // whatever other rules ValidateProperty applies to this name.
                    this.ValidateProperty("DescDeposito", value);
                    this.RaiseDataMemberChanging("DescDeposito");
                    this._DescDeposito = value;
                    // Handlers of this notification read the new description through the getter.
                    this.RaiseDataMemberChanged("DescDeposito");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the DescDepositoLoja.
        /// </summary>
        [DataMember(Name = "DescDepositoLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Desc Deposito", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Desc Deposito)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomicoLoja\" : \"Grupo Econômico\", \"IdGpeconLoja\" : \"Id Gpecon\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfjLoja\" : \"Id Filial Pfj Loja\", \"CodDepositoLoja\" : \"Código do Depósito\", \"IdStkDepositoLoja\" : \"Id Stk Deposito\", \"DescDepositoLoja\" : \"Depósito Loja\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"Inativo\" : \"Inativo\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"DescGrupoEconomicoLoja\" : false, \"IdGpeconLoja\" : false, \"IdBandeiraRede\" : false, \"IdFilialPfjLoja\" : false, \"CodDepositoLoja\" : false, \"IdStkDepositoLoja\" : false, \"DescDepositoLoja\" : false, \"IdLjvCanalVenda\" : false, \"Inativo\" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescDepositoLoja#false##60:0##Depósito Loja#10#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#DescGrupoEconomicoLoja,IdGpeconLoja[DescGrupoEconomicoLoja,IdGpeconLoja]#CodLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda];IdLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda];Inativo[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey = "STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO")]
        public string DescDepositoLoja {
            // In its metadata this property shares the LookUpLjvLoja lookup with CodLoja and
            // CodDepositoLoja, and LookUpInfo pairs each lookup column with the same-named
            // property, such as DescDepositoLoja=DescDepositoLoja.
            get { return this._DescDepositoLoja; }
            set {
                // Null to text, text to null and text to different text all count as changes; only
                // an identical string, or null to null, is skipped.
                if (this._DescDepositoLoja != value) {
                    // The name literal must stay in step with the two notification calls below,
                    // which spell DescDepositoLoja the same way.
                    this.ValidateProperty("DescDepositoLoja", value);
                    this.RaiseDataMemberChanging("DescDepositoLoja");
                    this._DescDepositoLoja = value;
                    // Final step of the sequence: by the time this runs, the getter already
                    // returns the new description.
                    this.RaiseDataMemberChanged("DescDepositoLoja");
                }
            }
        }
        #endregion
    }
}
