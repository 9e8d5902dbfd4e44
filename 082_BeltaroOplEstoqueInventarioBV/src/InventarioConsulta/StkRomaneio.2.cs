/*
 * Holds the scalar state of one romaneio row as the inventory query presents it, with one private
 * field per column and a public property over each. Every setter except the temporary key's runs
 * the same steps in order: compare with the stored field, call ValidateProperty, raise the
 * changing notice, store, then raise the changed notice. An equal value therefore causes no
 * validation and no events. The attributes carry contract names, labels and display order, string
 * limits, and lookup and filter metadata. CreateMetaDataMaps in the main part maps only some of
 * these properties to columns. TemporaryIdStkRomaneio fills itself from IdStkRomaneio when it is
 * read.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta {
    using System;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Data;
    using BM = Beltaro.Operacional.BM;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Classe parcial de visão de negócio que contém a propriedade principal da entidade.
    /// </summary>
    public partial class StkRomaneio
    {

        #region Atributos

        /// <summary>
        /// Backing fields for the properties below. Setters write them only after the incoming
        /// value differs and ValidateProperty has returned, and the getters hand them back as
        /// stored.
        /// </summary>
        private string _CodDeposito;
        private string _CodLoja;
        private string _CodTabelaPreco;
        /// <summary>
        /// Both dates hold default(DateTime) until set. Their DataMember is IsRequired with
        /// EmitDefaultValue, so the value is always written out, and it must be present when an
        /// instance is read back from the contract.
        /// </summary>
        private System.DateTime _DataRomaneio;
        private System.DateTime _DataStkMov;
        private string _DescDeposito;
        private string _DescDocumentoTipo;
        private string _DescInventario;
        private string _DescLoja;
        private string _DescOperacaoFinalidade;
        private string _DescTabelaPreco;
        /// <summary>
        /// Nullable fields start as null. The lifted != in their setters treats null over null as
        /// no change, and null over a value or a value over null as a change.
        /// </summary>
        private System.Nullable<int> _IdBandeiraRede;
        /// <summary>
        /// The non-nullable ids start at zero. Assigning 0 to a fresh instance is therefore skipped
        /// by the setter's comparison: it does not validate and raises no notices.
        /// </summary>
        private short _IdDocumentoTipo;
        private int _IdGpecon;
        private System.Nullable<int> _IdLoja;
        private int _IdOperacaoFinalidade;
        private System.Nullable<int> _IdStkDeposito;
        /// <summary>
        /// Row key. It seeds _TemporaryIdStkRomaneio and is the value matched against the
        /// children's IdStkRomaneio when details are loaded or attached for saving.
        /// </summary>
        private long _IdStkRomaneio;
        /// <summary>
        /// CreateMetaDataMaps maps this value twice: as a foreign key column ID_STK_ROMANEIO on
        /// STK_ROMANEIO, and as the key of the STK_ROMANEIO_AJUSTE entity set.
        /// </summary>
        private System.Nullable<long> _IdStkRomaneioAjuste;
        private System.Nullable<int> _IdTabPreco;
        /// <summary>
        /// The fields from here to _ObsInventario all carry EdmKeys under
        /// STK_ROMANEIO_AJUSTE_LISTA. Their maps go to the STK_ROMANEIO_AJUSTE entity set rather
        /// than to STK_ROMANEIO.
        /// </summary>
        private System.Nullable<bool> _IndicaAjustado;
        /// <summary>
        /// The three Lx fields are the codes that the LxMetodoRecontagemName,
        /// LxStatusInventarioName and LxTipoAjusteName properties turn into text through their
        /// domain dictionaries.
        /// </summary>
        private System.Nullable<short> _LxMetodoRecontagem;
        private System.Nullable<short> _LxStatusInventario;
        private System.Nullable<int> _LxTipoAjuste;
        private string _NomeResponsavel;
        private System.Nullable<short> _NumeroContagens;
        private string _ObsInventario;
        private string _SiglaDocumentoTipo;
        /// <summary>
        /// Not tied to any column. Its getter copies _IdStkRomaneio into it while the IsNullOrEmpty
        /// extension reports it as empty, and its setter writes it directly.
        /// </summary>
        private long _TemporaryIdStkRomaneio;
        #endregion
    
    
        #region Propriedades principais

        /// <summary>
        /// Obtém ou define o valor da propriedade CodDeposito.
        /// </summary>
        [DataMember(Name="CodDeposito", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código do Depósito", Description = "", Order = 1, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [BeltaroStringLength(6)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodDeposito#false##6:0##Código do Depósito#3#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta#IQueryable#CodDeposito,IdStkDeposito,DescDeposito[CodDeposito,IdStkDeposito,DescDeposito]#CodLoja[CodDeposito=CodDeposito,IdStkDeposito=IdStkDeposito,IdBandeiraRede=IdBandeiraRede,DescDeposito=DescDeposito];DescLoja[CodDeposito=CodDeposito,IdStkDeposito=IdStkDeposito,IdBandeiraRede=IdBandeiraRede,DescDeposito=DescDeposito];IdLoja[CodDeposito=CodDeposito,IdStkDeposito=IdStkDeposito,IdBandeiraRede=IdBandeiraRede,DescDeposito=DescDeposito]#true#false", EdmKey = "STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código do Depósito)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Nome da Loja"", ""IdLoja"" : ""Id Loja"", ""CodDeposito"" : ""Código do Depósito"", ""IdStkDeposito"" : ""Id Stk Deposito"", ""IdBandeiraRede"" : ""Id Bandeira Rede"", ""DescDeposito"" : ""Nome do Depósito""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdLoja"" : true, ""CodDeposito"" : true, ""IdStkDeposito"" : true, ""IdBandeiraRede"" : true, ""DescDeposito"" : true}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
        public string CodDeposito {
            get {
                return this._CodDeposito;
            }
            // Strings compare by value here, so assigning an equal but distinct string instance
            // does nothing. Null and the empty string count as different, so switching between
            // them runs validation and raises both notices.
            set {
                if ((this._CodDeposito != value)) {
                    // Validation sees the incoming value before anything else happens. If it
                    // throws, the field keeps its old value and neither notice is raised.
                    this.ValidateProperty(@"CodDeposito", value);
                    // The changing notice fires while the field still holds the old code, and the
                    // changed notice fires after the write. A handler on the first reads the
                    // previous CodDeposito and a handler on the second reads the new one.
                    this.RaiseDataMemberChanging(@"CodDeposito");
                    this._CodDeposito = value;
                    this.RaiseDataMemberChanged(@"CodDeposito");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define o valor da propriedade CodLoja.
        /// </summary>
        [DataMember(Name="CodLoja", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código da Loja", Description = "", Order = 5, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [BeltaroStringLength(20)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodLoja#false##20:0##Código da Loja#0#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta#IQueryable#CodDeposito,IdStkDeposito,DescDeposito[CodDeposito,IdStkDeposito,DescDeposito]#CodLoja[CodDeposito=CodDeposito,IdStkDeposito=IdStkDeposito,IdBandeiraRede=IdBandeiraRede,DescDeposito=DescDeposito];DescLoja[CodDeposito=CodDeposito,IdStkDeposito=IdStkDeposito,IdBandeiraRede=IdBandeiraRede,DescDeposito=DescDeposito];IdLoja[CodDeposito=CodDeposito,IdStkDeposito=IdStkDeposito,IdBandeiraRede=IdBandeiraRede,DescDeposito=DescDeposito]#true#false", EdmKey = "STK_ROMANEIO.LJV_LOJA.COD_LOJA")]
        [FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Nome da Loja"", ""IdLoja"" : ""Id Loja"", ""CodDeposito"" : ""Código do Depósito"", ""IdStkDeposito"" : ""Id Stk Deposito"", ""IdBandeiraRede"" : ""Id Bandeira Rede"", ""DescDeposito"" : ""Nome do Depósito""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdLoja"" : true, ""CodDeposito"" : true, ""IdStkDeposito"" : true, ""IdBandeiraRede"" : true, ""DescDeposito"" : true}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
        public string CodLoja {
            get {
                return this._CodLoja;
            }
            // CodLoja carries a 20-character limit. It shares the LookUpLjvLoja lookup with
            // CodDeposito, DescDeposito, DescLoja, IdLoja, IdStkDeposito and IdBandeiraRede. Each
            // of those setters still runs on its own, so filling them from one lookup choice
            // raises one notice pair per property that actually changes.
            set {
                if ((this._CodLoja != value)) {
                    // The property name passed here and to both notices is the literal "CodLoja".
                    // Renaming the property without changing these strings would validate and
                    // notify under the old name.
                    this.ValidateProperty(@"CodLoja", value);
                    this.RaiseDataMemberChanging(@"CodLoja");
                    this._CodLoja = value;
                    this.RaiseDataMemberChanged(@"CodLoja");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define o valor da propriedade CodTabelaPreco.
        /// </summary>
        [DataMember(Name="CodTabelaPreco", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código da Tabela de Preço", Description = "", Order = 2, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [BeltaroStringLength(15)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodTabelaPreco#false##15:0##Código da Tabela de Preço#0#true##::LookUpPrdTabelaPreco##false#false#PRD_TABELA_PRECO#PRD_TABELA_PRECO#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta#IQueryable###true#false", EdmKey = "STK_ROMANEIO.PRD_TABELA_PRECO.COD_TABELA_PRECO")]
        [FunctionalPoint(@"Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdTabelaPreco];LookUpTitle[Seleção de (Código da Tabela de Preço)];LookUpQuery[executeLookUpPrdTabelaPreco];LookUpFinalize[finalizeLookUpPrdTabelaPreco];LookUpDisplayColumns[{""CodTabelaPreco"" : ""Código da Tabela de Preço"", ""DescTabelaPreco"" : ""Descrição da Tabela de Preço"", ""IdTabPreco"" : ""Id Tab Preco""}];LookUpColumns[{""CodTabelaPreco"" : true, ""DescTabelaPreco"" : true, ""IdTabPreco"" : true}];FilterDataKey[STK_ROMANEIO.PRD_TABELA_PRECO.COD_TABELA_PRECO];IsMeasure[false]")]
        public string CodTabelaPreco {
            get {
                return this._CodTabelaPreco;
            }
            // Part of the LookUpPrdTabelaPreco group with DescTabelaPreco and IdTabPreco. Only
            // IdTabPreco of that group has an entry in CreateMetaDataMaps; this 15-character code
            // has none.
            set {
                if ((this._CodTabelaPreco != value)) {
                    this.ValidateProperty(@"CodTabelaPreco", value);
                    this.RaiseDataMemberChanging(@"CodTabelaPreco");
                    this._CodTabelaPreco = value;
                    this.RaiseDataMemberChanged(@"CodTabelaPreco");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define o valor da propriedade DataRomaneio.
        /// </summary>
        [DataMember(IsRequired=true, Name="DataRomaneio", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Data do Romaneio", Description = "", Order = 1, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.DATA_ROMANEIO")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.DATA_ROMANEIO];IsMeasure[false]")]
        public System.DateTime DataRomaneio {
            get {
                return this._DataRomaneio;
            }
            // DateTime != compares ticks only. A value that differs only in Kind (Local, Utc or
            // Unspecified) counts as equal and is not stored. A difference in time of day does
            // count, even though the field's format string is the short date "d".
            set {
                if ((this._DataRomaneio != value)) {
                    // Runs only for a real change in ticks. Re-assigning the same instant, for
                    // example when a grid writes back an unedited date, validates nothing and
                    // raises nothing.
                    this.ValidateProperty(@"DataRomaneio", value);
                    this.RaiseDataMemberChanging(@"DataRomaneio");
                    this._DataRomaneio = value;
                    this.RaiseDataMemberChanged(@"DataRomaneio");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define o valor da propriedade DataStkMov.
        /// </summary>
        [DataMember(IsRequired=true, Name="DataStkMov", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Data de Movimentação", Description = "", Order = 2, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.DATA_STK_MOV")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.DATA_STK_MOV];IsMeasure[false]")]
        public System.DateTime DataStkMov {
            get {
                return this._DataStkMov;
            }
            // The functional metadata says IsNull[false], and as a value type it can never be null
            // anyway. An instance that was never set carries DateTime.MinValue, which the contract
            // still emits because EmitDefaultValue is true.
            set {
                if ((this._DataStkMov != value)) {
                    // DataStkMov is the first property registered in CreateMetaDataMaps, as
                    // DATA_STK_MOV on STK_ROMANEIO. The value stored after this validation is the
                    // one that map points to.
                    this.ValidateProperty(@"DataStkMov", value);
                    this.RaiseDataMemberChanging(@"DataStkMov");
                    this._DataStkMov = value;
                    this.RaiseDataMemberChanged(@"DataStkMov");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define o valor da propriedade DescDeposito.
        /// </summary>
        [DataMember(Name="DescDeposito", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Depósito", Description = "", Order = 8, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescDeposito#false##60:0##Nome do Depósito#6#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta#IQueryable#CodDeposito,IdStkDeposito,DescDeposito[CodDeposito,IdStkDeposito,DescDeposito]#CodLoja[CodDeposito=CodDeposito,IdStkDeposito=IdStkDeposito,IdBandeiraRede=IdBandeiraRede,DescDeposito=DescDeposito];DescLoja[CodDeposito=CodDeposito,IdStkDeposito=IdStkDeposito,IdBandeiraRede=IdBandeiraRede,DescDeposito=DescDeposito];IdLoja[CodDeposito=CodDeposito,IdStkDeposito=IdStkDeposito,IdBandeiraRede=IdBandeiraRede,DescDeposito=DescDeposito]#true#false", EdmKey = "STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO")]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Depósito)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Nome da Loja"", ""IdLoja"" : ""Id Loja"", ""CodDeposito"" : ""Código do Depósito"", ""IdStkDeposito"" : ""Id Stk Deposito"", ""IdBandeiraRede"" : ""Id Bandeira Rede"", ""DescDeposito"" : ""Nome do Depósito""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdLoja"" : true, ""CodDeposito"" : true, ""IdStkDeposito"" : true, ""IdBandeiraRede"" : true, ""DescDeposito"" : true}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
        public string DescDeposito {
            get {
                return this._DescDeposito;
            }
            // Holds up to the 60 characters its attribute declares. The setter stores the string
            // exactly as given and does not trim or truncate it. The property has no column map in
            // CreateMetaDataMaps.
            set {
                if ((this._DescDeposito != value)) {
                    this.ValidateProperty(@"DescDeposito", value);
                    this.RaiseDataMemberChanging(@"DescDeposito");
                    this._DescDeposito = value;
                    this.RaiseDataMemberChanged(@"DescDeposito");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define o valor da propriedade DescDocumentoTipo.
        /// </summary>
        [DataMember(IsRequired=true, Name="DescDocumentoTipo", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Tipo de Documento", Description = "", Order = 1, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [BeltaroStringLength(40)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescDocumentoTipo#false##40:0##Descrição do Tipo de Documento#0#true##::LookUpMvdDocumentoTipo##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta#IQueryable###true#false", EdmKey = "STK_ROMANEIO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO")]
        [FunctionalPoint(@"Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipo];LookUpTitle[Seleção de (Tipo de Documento)];LookUpQuery[executeLookUpMvdDocumentoTipo];LookUpFinalize[finalizeLookUpMvdDocumentoTipo];LookUpDisplayColumns[{""DescDocumentoTipo"" : ""Descrição do Tipo de Documento"", ""IdDocumentoTipo"" : ""Id Documento Tipo"", ""SiglaDocumentoTipo"" : ""Sigla do Tipo de Documento""}];LookUpColumns[{""DescDocumentoTipo"" : true, ""IdDocumentoTipo"" : true, ""SiglaDocumentoTipo"" : true}];FilterDataKey[STK_ROMANEIO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO];IsMeasure[false]")]
        public string DescDocumentoTipo {
            get {
                return this._DescDocumentoTipo;
            }
            // Required in the data contract, yet as a string it can still be set to null. Null
            // over a text passes the comparison and is stored, while null over null is skipped.
            set {
                if ((this._DescDocumentoTipo != value)) {
                    // Validation gets the raw value, including null, before the changing notice.
                    // Nothing in this setter defaults or normalises it first.
                    this.ValidateProperty(@"DescDocumentoTipo", value);
                    this.RaiseDataMemberChanging(@"DescDocumentoTipo");
                    this._DescDocumentoTipo = value;
                    this.RaiseDataMemberChanged(@"DescDocumentoTipo");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define o valor da propriedade DescInventario.
        /// </summary>
        [DataMember(Name="DescInventario", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Descrição do Inventário", Description = "", Order = 1, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.DESC_INVENTARIO")]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.DESC_INVENTARIO];IsMeasure[false]")]
        public string DescInventario {
            get {
                return this._DescInventario;
            }
            // Its EdmKey runs through STK_ROMANEIO_AJUSTE_LISTA, and CreateMetaDataMaps maps it to
            // DESC_INVENTARIO of STK_ROMANEIO_AJUSTE. Among the description strings in this class,
            // it and ObsInventario are the only ones with a column map.
            set {
                if ((this._DescInventario != value)) {
                    // The functional metadata marks this field IsEditable[true], unlike the lookup
                    // descriptions. The setter itself treats both kinds the same way.
                    this.ValidateProperty(@"DescInventario", value);
                    this.RaiseDataMemberChanging(@"DescInventario");
                    this._DescInventario = value;
                    this.RaiseDataMemberChanged(@"DescInventario");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define o valor da propriedade DescLoja.
        /// </summary>
        [DataMember(Name="DescLoja", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Loja", Description = "", Order = 14, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescLoja#false##60:0##Nome da Loja#1#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta#IQueryable#CodDeposito,IdStkDeposito,DescDeposito[CodDeposito,IdStkDeposito,DescDeposito]#CodLoja[CodDeposito=CodDeposito,IdStkDeposito=IdStkDeposito,IdBandeiraRede=IdBandeiraRede,DescDeposito=DescDeposito];DescLoja[CodDeposito=CodDeposito,IdStkDeposito=IdStkDeposito,IdBandeiraRede=IdBandeiraRede,DescDeposito=DescDeposito];IdLoja[CodDeposito=CodDeposito,IdStkDeposito=IdStkDeposito,IdBandeiraRede=IdBandeiraRede,DescDeposito=DescDeposito]#true#false", EdmKey = "STK_ROMANEIO.LJV_LOJA.DESC_LOJA")]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Nome da Loja"", ""IdLoja"" : ""Id Loja"", ""CodDeposito"" : ""Código do Depósito"", ""IdStkDeposito"" : ""Id Stk Deposito"", ""IdBandeiraRede"" : ""Id Bandeira Rede"", ""DescDeposito"" : ""Nome do Depósito""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdLoja"" : true, ""CodDeposito"" : true, ""IdStkDeposito"" : true, ""IdBandeiraRede"" : true, ""DescDeposito"" : true}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
        public string DescLoja {
            get {
                return this._DescLoja;
            }
            // Display order 14 places the store name after the other LJV_LOJA fields. Like the
            // other lookup texts it has no column map, so a change here only affects what the
            // instance holds and notifies.
            set {
                if ((this._DescLoja != value)) {
                    this.ValidateProperty(@"DescLoja", value);
                    this.RaiseDataMemberChanging(@"DescLoja");
                    this._DescLoja = value;
                    this.RaiseDataMemberChanged(@"DescLoja");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define o valor da propriedade DescOperacaoFinalidade.
        /// </summary>
        [DataMember(IsRequired=true, Name="DescOperacaoFinalidade", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Descrição da Operação Finalidade", Description = "", Order = 1, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescOperacaoFinalidade#false##60:0##Descrição da Operação Finalidade#0#true##::LookUpLcfOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta#IQueryable###true#false", EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Descrição da Operação Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{""DescOperacaoFinalidade"" : ""Descrição da Operação Finalidade"", ""IdOperacaoFinalidade"" : ""Código da Operação Finalidade""}];LookUpColumns[{""DescOperacaoFinalidade"" : true, ""IdOperacaoFinalidade"" : true}];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
        public string DescOperacaoFinalidade {
            get {
                return this._DescOperacaoFinalidade;
            }
            // Paired with IdOperacaoFinalidade in the LookUpLcfOperacaoFinalidade lookup. Only the
            // id is mapped, as a foreign key to LCF_OPERACAO_FINALIDADE, so changing this text
            // alone leaves the id as it was.
            set {
                if ((this._DescOperacaoFinalidade != value)) {
                    // Marked IsRequired in the contract and IsNull[false] in the metadata. The
                    // setter still accepts null when the stored value differs from it.
                    this.ValidateProperty(@"DescOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging(@"DescOperacaoFinalidade");
                    this._DescOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged(@"DescOperacaoFinalidade");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define o valor da propriedade DescTabelaPreco.
        /// </summary>
        [DataMember(Name="DescTabelaPreco", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Tabela de Preço", Description = "", Order = 4, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [BeltaroStringLength(25)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescTabelaPreco#false##25:0##Descrição da Tabela de Preço#1#true##::LookUpPrdTabelaPreco##false#false#PRD_TABELA_PRECO#PRD_TABELA_PRECO#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta#IQueryable###true#false", EdmKey = "STK_ROMANEIO.PRD_TABELA_PRECO.DESC_TABELA_PRECO")]
        [FunctionalPoint(@"Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdTabelaPreco];LookUpTitle[Seleção de (Tabela de Preço)];LookUpQuery[executeLookUpPrdTabelaPreco];LookUpFinalize[finalizeLookUpPrdTabelaPreco];LookUpDisplayColumns[{""CodTabelaPreco"" : ""Código da Tabela de Preço"", ""DescTabelaPreco"" : ""Descrição da Tabela de Preço"", ""IdTabPreco"" : ""Id Tab Preco""}];LookUpColumns[{""CodTabelaPreco"" : true, ""DescTabelaPreco"" : true, ""IdTabPreco"" : true}];FilterDataKey[STK_ROMANEIO.PRD_TABELA_PRECO.DESC_TABELA_PRECO];IsMeasure[false]")]
        public string DescTabelaPreco {
            get {
                return this._DescTabelaPreco;
            }
            // Limited to 25 characters by its attribute. The comparison is ordinal by value, so a
            // change only in letter case is a real change and raises both notices.
            set {
                if ((this._DescTabelaPreco != value)) {
                    this.ValidateProperty(@"DescTabelaPreco", value);
                    this.RaiseDataMemberChanging(@"DescTabelaPreco");
                    this._DescTabelaPreco = value;
                    this.RaiseDataMemberChanged(@"DescTabelaPreco");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define o valor da propriedade IdBandeiraRede.
        /// </summary>
        [DataMember(Name="IdBandeiraRede", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdBandeiraRede#false##12:0##Id Bandeira Rede#5#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta#IQueryable#CodDeposito,IdStkDeposito,DescDeposito[CodDeposito,IdStkDeposito,DescDeposito]#CodLoja[CodDeposito=CodDeposito,IdStkDeposito=IdStkDeposito,IdBandeiraRede=IdBandeiraRede,DescDeposito=DescDeposito];DescLoja[CodDeposito=CodDeposito,IdStkDeposito=IdStkDeposito,IdBandeiraRede=IdBandeiraRede,DescDeposito=DescDeposito];IdLoja[CodDeposito=CodDeposito,IdStkDeposito=IdStkDeposito,IdBandeiraRede=IdBandeiraRede,DescDeposito=DescDeposito]#true#false", EdmKey = "STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Bandeira Rede)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Nome da Loja"", ""IdLoja"" : ""Id Loja"", ""CodDeposito"" : ""Código do Depósito"", ""IdStkDeposito"" : ""Id Stk Deposito"", ""IdBandeiraRede"" : ""Id Bandeira Rede"", ""DescDeposito"" : ""Nome do Depósito""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdLoja"" : true, ""CodDeposito"" : true, ""IdStkDeposito"" : true, ""IdBandeiraRede"" : true, ""DescDeposito"" : true}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
        public System.Nullable<int> IdBandeiraRede {
            get {
                return this._IdBandeiraRede;
            }
            // Lifted != on int?: setting null over null, or 5 over 5, is skipped. Setting 5 over
            // null runs validation and raises both notices.
            set {
                if ((this._IdBandeiraRede != value)) {
                    // The value handed to validation is the nullable itself, so null reaches
                    // ValidateProperty unchanged.
                    this.ValidateProperty(@"IdBandeiraRede", value);
                    this.RaiseDataMemberChanging(@"IdBandeiraRede");
                    this._IdBandeiraRede = value;
                    this.RaiseDataMemberChanged(@"IdBandeiraRede");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define o valor da propriedade IdDocumentoTipo.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdDocumentoTipo", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Documento Tipo", Description = "", Order = 2, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdDocumentoTipo#true##6:0##Id Documento Tipo#1#true##::LookUpMvdDocumentoTipo##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta#IQueryable###true#false", EdmKey = "STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipo];LookUpTitle[Seleção de (Id Documento Tipo)];LookUpQuery[executeLookUpMvdDocumentoTipo];LookUpFinalize[finalizeLookUpMvdDocumentoTipo];LookUpDisplayColumns[{""DescDocumentoTipo"" : ""Descrição do Tipo de Documento"", ""IdDocumentoTipo"" : ""Id Documento Tipo"", ""SiglaDocumentoTipo"" : ""Sigla do Tipo de Documento""}];LookUpColumns[{""DescDocumentoTipo"" : true, ""IdDocumentoTipo"" : true, ""SiglaDocumentoTipo"" : true}];FilterDataKey[STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
        public short IdDocumentoTipo {
            get {
                return this._IdDocumentoTipo;
            }
            // A short, so any value outside -32768 to 32767 cannot be passed in without an
            // explicit cast. CreateMetaDataMaps maps it as a foreign key to ID_DOCUMENTO_TIPO of
            // MVD_DOCUMENTO_TIPO.
            set {
                if ((this._IdDocumentoTipo != value)) {
                    // Unlike DescDocumentoTipo and SiglaDocumentoTipo from the same lookup, this
                    // id is marked IsEditable[true] in its functional metadata. It is also the one
                    // member of that group with a column map.
                    this.ValidateProperty(@"IdDocumentoTipo", value);
                    this.RaiseDataMemberChanging(@"IdDocumentoTipo");
                    this._IdDocumentoTipo = value;
                    this.RaiseDataMemberChanged(@"IdDocumentoTipo");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define o valor da propriedade IdGpecon.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdGpecon", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Gpecon", Description = "", Order = 3, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdGpecon#true##12:0##Código do Grupo Econômico#0#true##::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta#IQueryable###true#false", EdmKey = "STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Id Gpecon)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{""IdGpecon"" : ""Código do Grupo Econômico""}];LookUpColumns[{""IdGpecon"" : true}];FilterDataKey[STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        public int IdGpecon {
            get {
                return this._IdGpecon;
            }
            // Mapped in CreateMetaDataMaps as a foreign key to ID_GPECON of TBC_GRUPO_ECONOMICO.
            // The class-level Entities list names IdGpecon for that table too.
            set {
                if ((this._IdGpecon != value)) {
                    // A new instance starts at 0, so the first assignment of a non-zero group id
                    // always passes the comparison and is validated.
                    this.ValidateProperty(@"IdGpecon", value);
                    this.RaiseDataMemberChanging(@"IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged(@"IdGpecon");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define o valor da propriedade IdLoja.
        /// </summary>
        [DataMember(Name="IdLoja", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Loja", Description = "", Order = 24, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdLoja#true##12:0##Id Loja#2#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta#IQueryable#CodDeposito,IdStkDeposito,DescDeposito[CodDeposito,IdStkDeposito,DescDeposito]#CodLoja[CodDeposito=CodDeposito,IdStkDeposito=IdStkDeposito,IdBandeiraRede=IdBandeiraRede,DescDeposito=DescDeposito];DescLoja[CodDeposito=CodDeposito,IdStkDeposito=IdStkDeposito,IdBandeiraRede=IdBandeiraRede,DescDeposito=DescDeposito];IdLoja[CodDeposito=CodDeposito,IdStkDeposito=IdStkDeposito,IdBandeiraRede=IdBandeiraRede,DescDeposito=DescDeposito]#true#false", EdmKey = "STK_ROMANEIO.LJV_LOJA.ID_LOJA")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Nome da Loja"", ""IdLoja"" : ""Id Loja"", ""CodDeposito"" : ""Código do Depósito"", ""IdStkDeposito"" : ""Id Stk Deposito"", ""IdBandeiraRede"" : ""Id Bandeira Rede"", ""DescDeposito"" : ""Nome do Depósito""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdLoja"" : true, ""CodDeposito"" : true, ""IdStkDeposito"" : true, ""IdBandeiraRede"" : true, ""DescDeposito"" : true}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        public System.Nullable<int> IdLoja {
            get {
                return this._IdLoja;
            }
            // The one member of the LookUpLjvLoja group with a column map. It is written as a
            // foreign key to ID_LOJA on LJV_LOJA, while the codes and names beside it are not
            // mapped.
            set {
                if ((this._IdLoja != value)) {
                    // Because IdLoja is nullable, clearing the store by setting null over a value
                    // is validated and notified like any other change.
                    this.ValidateProperty(@"IdLoja", value);
                    this.RaiseDataMemberChanging(@"IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged(@"IdLoja");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define o valor da propriedade IdOperacaoFinalidade.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdOperacaoFinalidade", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Operacao Finalidade", Description = "", Order = 2, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdOperacaoFinalidade#true##12:0##Código da Operação Finalidade#1#true##::LookUpLcfOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta#IQueryable###true#false", EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Id Operacao Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{""DescOperacaoFinalidade"" : ""Descrição da Operação Finalidade"", ""IdOperacaoFinalidade"" : ""Código da Operação Finalidade""}];LookUpColumns[{""DescOperacaoFinalidade"" : true, ""IdOperacaoFinalidade"" : true}];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        public int IdOperacaoFinalidade {
            get {
                return this._IdOperacaoFinalidade;
            }
            // Non-nullable int, mapped as a foreign key to LCF_OPERACAO_FINALIDADE. It starts at 0
            // until set, and that is the value serialized because the member is required and emits
            // defaults.
            set {
                if ((this._IdOperacaoFinalidade != value)) {
                    // Changing this id does not touch DescOperacaoFinalidade. Each property of the
                    // pair is set and notified separately.
                    this.ValidateProperty(@"IdOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging(@"IdOperacaoFinalidade");
                    this._IdOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged(@"IdOperacaoFinalidade");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define o valor da propriedade IdStkDeposito.
        /// </summary>
        [DataMember(Name="IdStkDeposito", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Stk Deposito", Description = "", Order = 9, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdStkDeposito#false##12:0##Id Stk Deposito#4#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta#IQueryable#CodDeposito,IdStkDeposito,DescDeposito[CodDeposito,IdStkDeposito,DescDeposito]#CodLoja[CodDeposito=CodDeposito,IdStkDeposito=IdStkDeposito,IdBandeiraRede=IdBandeiraRede,DescDeposito=DescDeposito];DescLoja[CodDeposito=CodDeposito,IdStkDeposito=IdStkDeposito,IdBandeiraRede=IdBandeiraRede,DescDeposito=DescDeposito];IdLoja[CodDeposito=CodDeposito,IdStkDeposito=IdStkDeposito,IdBandeiraRede=IdBandeiraRede,DescDeposito=DescDeposito]#true#false", EdmKey = "STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Nome da Loja"", ""IdLoja"" : ""Id Loja"", ""CodDeposito"" : ""Código do Depósito"", ""IdStkDeposito"" : ""Id Stk Deposito"", ""IdBandeiraRede"" : ""Id Bandeira Rede"", ""DescDeposito"" : ""Nome do Depósito""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdLoja"" : true, ""CodDeposito"" : true, ""IdStkDeposito"" : true, ""IdBandeiraRede"" : true, ""DescDeposito"" : true}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
        public System.Nullable<int> IdStkDeposito {
            get {
                return this._IdStkDeposito;
            }
            // Belongs to the LookUpLjvLoja group. Its EdmKey reaches STK_DEPOSITO through
            // LJV_LOJA, and it has no column map in CreateMetaDataMaps.
            set {
                if ((this._IdStkDeposito != value)) {
                    // Nullable, so clearing the warehouse by setting null over an id counts as a
                    // change and is validated.
                    this.ValidateProperty(@"IdStkDeposito", value);
                    this.RaiseDataMemberChanging(@"IdStkDeposito");
                    this._IdStkDeposito = value;
                    this.RaiseDataMemberChanged(@"IdStkDeposito");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define o valor da propriedade IdStkRomaneio.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdStkRomaneio", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Stk Romaneio", Description = "", Order = 3, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [KeyAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.ID_STK_ROMANEIO")]
        [FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.ID_STK_ROMANEIO];IsMeasure[false]")]
        public long IdStkRomaneio {
            get {
                return this._IdStkRomaneio;
            }
            // Marked [Key] and mapped with IsKey=true on STK_ROMANEIO. FillDetails reads it only
            // when it builds its child filter, and AdjustHierarchyForSaving only when it matches
            // change-set entries. Changing it afterwards does not update children that are already
            // loaded or attached.
            set {
                if ((this._IdStkRomaneio != value)) {
                    this.ValidateProperty(@"IdStkRomaneio", value);
                    // TemporaryIdStkRomaneio is not touched here. Once its getter has copied a
                    // non-empty id, later changes to this key do not reach it.
                    this.RaiseDataMemberChanging(@"IdStkRomaneio");
                    this._IdStkRomaneio = value;
                    // After this notice fires, a listener reading IdStkRomaneio gets the new key,
                    // and the children's own IdStkRomaneio values stay as they were.
                    this.RaiseDataMemberChanged(@"IdStkRomaneio");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define o valor da propriedade IdStkRomaneioAjuste.
        /// </summary>
        [DataMember(Name="IdStkRomaneioAjuste", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Stk Romaneio", Description = "", Order = 2, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.ID_STK_ROMANEIO")]
        [FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.ID_STK_ROMANEIO];IsMeasure[false]")]
        public System.Nullable<long> IdStkRomaneioAjuste {
            get {
                return this._IdStkRomaneioAjuste;
            }
            // Nullable long. Null over null is skipped, as with the other nullable ids. The
            // display label reads "Id Stk Romaneio", the same label the row key uses.
            set {
                if ((this._IdStkRomaneioAjuste != value)) {
                    // Both metadata entries that use this value, the foreign key on STK_ROMANEIO
                    // and the key on STK_ROMANEIO_AJUSTE, read the value stored after this
                    // validation.
                    this.ValidateProperty(@"IdStkRomaneioAjuste", value);
                    this.RaiseDataMemberChanging(@"IdStkRomaneioAjuste");
                    this._IdStkRomaneioAjuste = value;
                    this.RaiseDataMemberChanged(@"IdStkRomaneioAjuste");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define o valor da propriedade IdTabPreco.
        /// </summary>
        [DataMember(Name="IdTabPreco", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Tab Preco", Description = "", Order = 7, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdTabPreco#true##12:0##Id Tab Preco#2#true##::LookUpPrdTabelaPreco##false#false#PRD_TABELA_PRECO#PRD_TABELA_PRECO#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta#IQueryable###true#false", EdmKey = "STK_ROMANEIO.PRD_TABELA_PRECO.ID_TAB_PRECO")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdTabelaPreco];LookUpTitle[Seleção de (Id Tab Preco)];LookUpQuery[executeLookUpPrdTabelaPreco];LookUpFinalize[finalizeLookUpPrdTabelaPreco];LookUpDisplayColumns[{""CodTabelaPreco"" : ""Código da Tabela de Preço"", ""DescTabelaPreco"" : ""Descrição da Tabela de Preço"", ""IdTabPreco"" : ""Id Tab Preco""}];LookUpColumns[{""CodTabelaPreco"" : true, ""DescTabelaPreco"" : true, ""IdTabPreco"" : true}];FilterDataKey[STK_ROMANEIO.PRD_TABELA_PRECO.ID_TAB_PRECO];IsMeasure[false]")]
        public System.Nullable<int> IdTabPreco {
            get {
                return this._IdTabPreco;
            }
            // The id of the LookUpPrdTabelaPreco group. CreateMetaDataMaps maps it as a foreign
            // key to ID_TAB_PRECO on PRD_TABELA_PRECO, and the class-level Entities list names it
            // for that table.
            set {
                if ((this._IdTabPreco != value)) {
                    // Nullable, so clearing the price table is validated and notified. Setting
                    // null when the field is already null does nothing.
                    this.ValidateProperty(@"IdTabPreco", value);
                    this.RaiseDataMemberChanging(@"IdTabPreco");
                    this._IdTabPreco = value;
                    this.RaiseDataMemberChanged(@"IdTabPreco");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define o valor da propriedade IndicaAjustado.
        /// </summary>
        [DataMember(Name="IndicaAjustado", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Indica Ajustado", Description = "", Order = 3, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.INDICA_AJUSTADO")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.INDICA_AJUSTADO];IsMeasure[false]")]
        public System.Nullable<bool> IndicaAjustado {
            get {
                return this._IndicaAjustado;
            }
            // A bool? has three states: true, false and null. Moving between any two of them
            // counts as a change, so false over null is validated and notified.
            set {
                if ((this._IndicaAjustado != value)) {
                    // Mapped to INDICA_AJUSTADO on STK_ROMANEIO_AJUSTE. Its metadata uses a
                    // CheckBox, but the null state is kept as is by this setter.
                    this.ValidateProperty(@"IndicaAjustado", value);
                    this.RaiseDataMemberChanging(@"IndicaAjustado");
                    this._IndicaAjustado = value;
                    this.RaiseDataMemberChanged(@"IndicaAjustado");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define o valor da propriedade LxMetodoRecontagem.
        /// </summary>
        [DataMember(Name="LxMetodoRecontagem", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Método de Recontagem", Description = "", Order = 4, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.LX_METODO_RECONTAGEM")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_METODO_RECONTAGEM];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.LX_METODO_RECONTAGEM];IsMeasure[false]")]
        public System.Nullable<short> LxMetodoRecontagem {
            get {
                return this._LxMetodoRecontagem;
            }
            // LxMetodoRecontagemName recomputes its text from this code on every read. Only
            // LxMetodoRecontagem's own notices fire here, and none is raised for the name.
            set {
                if ((this._LxMetodoRecontagem != value)) {
                    // The code is a short?, and the Name property converts it with ToString to
                    // look it up. A value stored here that has no key in the domain dictionary
                    // later reads back as an empty name.
                    this.ValidateProperty(@"LxMetodoRecontagem", value);
                    this.RaiseDataMemberChanging(@"LxMetodoRecontagem");
                    this._LxMetodoRecontagem = value;
                    this.RaiseDataMemberChanged(@"LxMetodoRecontagem");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define o valor da propriedade LxStatusInventario.
        /// </summary>
        [DataMember(Name="LxStatusInventario", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Status do Inventário", Description = "", Order = 5, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.LX_STATUS_INVENTARIO")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_STATUS_INVENTARIO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.LX_STATUS_INVENTARIO];IsMeasure[false]")]
        public System.Nullable<short> LxStatusInventario {
            get {
                return this._LxStatusInventario;
            }
            // Same pattern as LxMetodoRecontagem, against the LX_STATUS_INVENTARIO domain. The
            // code is stored and notified, and its text is derived later in
            // LxStatusInventarioName.
            set {
                if ((this._LxStatusInventario != value)) {
                    // Null is accepted and later shows as an empty LxStatusInventarioName, because
                    // that getter returns string.Empty for a missing code.
                    this.ValidateProperty(@"LxStatusInventario", value);
                    this.RaiseDataMemberChanging(@"LxStatusInventario");
                    this._LxStatusInventario = value;
                    this.RaiseDataMemberChanged(@"LxStatusInventario");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define o valor da propriedade LxTipoAjuste.
        /// </summary>
        [DataMember(Name="LxTipoAjuste", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Tipo de Ajuste", Description = "", Order = 6, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.LX_TIPO_AJUSTE")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_AJUSTE];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.LX_TIPO_AJUSTE];IsMeasure[false]")]
        public System.Nullable<int> LxTipoAjuste {
            get {
                return this._LxTipoAjuste;
            }
            // An int? rather than a short?, unlike the other two domain codes. The setter compares
            // and validates it the same way.
            set {
                if ((this._LxTipoAjuste != value)) {
                    // LxTipoAjusteName looks this value up as a string key. For example, 3 becomes
                    // "3", and if "3" is missing from LX_TIPO_AJUSTE the name reads back empty.
                    this.ValidateProperty(@"LxTipoAjuste", value);
                    this.RaiseDataMemberChanging(@"LxTipoAjuste");
                    this._LxTipoAjuste = value;
                    this.RaiseDataMemberChanged(@"LxTipoAjuste");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define o valor da propriedade NomeResponsavel.
        /// </summary>
        [DataMember(Name="NomeResponsavel", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Nome do Responsável", Description = "", Order = 7, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.NOME_RESPONSAVEL")]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.NOME_RESPONSAVEL];IsMeasure[false]")]
        public string NomeResponsavel {
            get {
                return this._NomeResponsavel;
            }
            // Limited to 60 characters and mapped to NOME_RESPONSAVEL on STK_ROMANEIO_AJUSTE. The
            // setter keeps the text as given.
            set {
                if ((this._NomeResponsavel != value)) {
                    // The functional metadata marks it IsEditable[false]. That flag does not stop
                    // this setter from validating and storing a new value when one is assigned.
                    this.ValidateProperty(@"NomeResponsavel", value);
                    this.RaiseDataMemberChanging(@"NomeResponsavel");
                    this._NomeResponsavel = value;
                    this.RaiseDataMemberChanged(@"NomeResponsavel");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define o valor da propriedade NumeroContagens.
        /// </summary>
        [DataMember(Name="NumeroContagens", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Quantidade de Contagens", Description = "", Order = 8, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.NUMERO_CONTAGENS")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.NUMERO_CONTAGENS];IsMeasure[false]")]
        public System.Nullable<short> NumeroContagens {
            get {
                return this._NumeroContagens;
            }
            // A short? shown in a NumericTextBox. Values beyond short's range cannot be assigned,
            // and null means no count is stored.
            set {
                if ((this._NumeroContagens != value)) {
                    // Mapped to NUMERO_CONTAGENS on STK_ROMANEIO_AJUSTE. Zero is a real value
                    // here, distinct from null, so 0 over null is a change.
                    this.ValidateProperty(@"NumeroContagens", value);
                    this.RaiseDataMemberChanging(@"NumeroContagens");
                    this._NumeroContagens = value;
                    this.RaiseDataMemberChanged(@"NumeroContagens");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define o valor da propriedade ObsInventario.
        /// </summary>
        [DataMember(Name="ObsInventario", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Observações do Inventário", Description = "", Order = 9, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.OBS_INVENTARIO")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.OBS_INVENTARIO];IsMeasure[false]")]
        public string ObsInventario {
            get {
                return this._ObsInventario;
            }
            // Unlike the other strings, it carries no BeltaroStringLength attribute, and its
            // precision is 0:0 with an EditBox control. The setter therefore sees text of any
            // length.
            set {
                if ((this._ObsInventario != value)) {
                    // Mapped to OBS_INVENTARIO on STK_ROMANEIO_AJUSTE. Whatever passes validation
                    // here is the value that map refers to.
                    this.ValidateProperty(@"ObsInventario", value);
                    this.RaiseDataMemberChanging(@"ObsInventario");
                    this._ObsInventario = value;
                    this.RaiseDataMemberChanged(@"ObsInventario");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define o valor da propriedade SiglaDocumentoTipo.
        /// </summary>
        [DataMember(IsRequired=true, Name="SiglaDocumentoTipo", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Sigla do Tipo de Documento", Description = "", Order = 9, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#SiglaDocumentoTipo#false##10:0##Sigla do Tipo de Documento#2#true##::LookUpMvdDocumentoTipo##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta#IQueryable###true#false", EdmKey = "STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipo];LookUpTitle[Seleção de (Sigla do Tipo de Documento)];LookUpQuery[executeLookUpMvdDocumentoTipo];LookUpFinalize[finalizeLookUpMvdDocumentoTipo];LookUpDisplayColumns[{""DescDocumentoTipo"" : ""Descrição do Tipo de Documento"", ""IdDocumentoTipo"" : ""Id Documento Tipo"", ""SiglaDocumentoTipo"" : ""Sigla do Tipo de Documento""}];LookUpColumns[{""DescDocumentoTipo"" : true, ""IdDocumentoTipo"" : true, ""SiglaDocumentoTipo"" : true}];FilterDataKey[STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
        public string SiglaDocumentoTipo {
            get {
                return this._SiglaDocumentoTipo;
            }
            // A 10-character code from the LookUpMvdDocumentoTipo lookup, required in the
            // contract. Like DescDocumentoTipo it has no column map, and only IdDocumentoTipo of
            // that group is mapped.
            set {
                if ((this._SiglaDocumentoTipo != value)) {
                    // Setting the abbreviation does not update DescDocumentoTipo or
                    // IdDocumentoTipo. Each member of the lookup group changes only through its
                    // own setter.
                    this.ValidateProperty(@"SiglaDocumentoTipo", value);
                    this.RaiseDataMemberChanging(@"SiglaDocumentoTipo");
                    this._SiglaDocumentoTipo = value;
                    this.RaiseDataMemberChanged(@"SiglaDocumentoTipo");
                }
            }
        }
        
        /// <summary>
        /// Recebe a chave temporária do parente.
        /// </summary>
        [DataMember(Name="TemporaryIdStkRomaneio", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Stk Romaneio (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField=false, GroupName="", ResourceType = null)]
        public long TemporaryIdStkRomaneio {
            // Hidden from generated UI by AutoGenerateField=false. The getter fills the field
            // lazily: while the IsNullOrEmpty extension reports it as empty, it copies
            // _IdStkRomaneio in. Once it holds a non-empty copy, that copy is returned even if
            // IdStkRomaneio changes later. If the key is itself still empty, the copy is taken
            // again on each read.
            get {
                if (this._TemporaryIdStkRomaneio.IsNullOrEmpty())
                    this._TemporaryIdStkRomaneio = this._IdStkRomaneio;
                // The value returned can come from the copy just made. Reading the property can
                // therefore change the field, so reads are not free of side effects.
                return this._TemporaryIdStkRomaneio;
            }
            set {
                // The setter skips ValidateProperty and raises no change notices. It only
                // overwrites the field, and that blocks the getter's later copy from IdStkRomaneio
                // for as long as the assigned value is not empty.
                if ((this._TemporaryIdStkRomaneio != value))
                    this._TemporaryIdStkRomaneio = value;
            }
        }
        #endregion
    }
}
