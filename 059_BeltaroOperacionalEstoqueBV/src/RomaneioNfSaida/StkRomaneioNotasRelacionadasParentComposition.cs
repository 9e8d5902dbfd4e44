/*
 * Holds one flattened row of an outgoing romaneio as fourteen nullable values, each tied by
 * attributes to a column path that runs through joined tables: number, serial, quantity, address
 * fields, depots, payment terms, branch and recipient codes. The properties are independent and
 * need no call order. Every setter follows the same guarded sequence: if the new value differs
 * from the backing field it calls ValidateProperty, then RaiseDataMemberChanging, stores the
 * value, then calls RaiseDataMemberChanged. The only shared state is each backing field plus
 * whatever the base Entity keeps for validation and change notification.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
public partial class StkRomaneioNotasRelacionadasParentComposition : Beltaro.Data.Entity
{
    
    #region Public Properties
    
    /// <summary>
    /// 
    /// Display Name: Número do Documento
    /// </summary>
    [DataMember(Name="NumeroRomaneio", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute]
    [Editable(true, AllowInitialValue=true)]
    [Display(Name="Número do Documento", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
        "l[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri" +
        "ng[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
        ";ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter" +
        "[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_" +
        "ROMANEIO.NUMERO_ROMANEIO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.NUMERO_ROMANE" +
        "IO")]
    public System.Nullable<global::System.Int32> NumeroRomaneio
    {
        // The getter computes nothing and runs no query; the FilterDataKey and EdmKey in the
        // attributes both end at STK_ROMANEIO.NUMERO_ROMANEIO, and that mapping lives only in
        // metadata.
        get
        {
            return this._NumeroRomaneio;
        }
        set
        {
            // The comparison on int? is lifted: null against null counts as equal, so assigning
            // null over null skips validation and raises no events, while null against 7 differs
            // and takes the full path.
            if ((this._NumeroRomaneio != value))
            {
                // Validation runs before any event or store, so if ValidateProperty throws, the
                // field keeps its old value and no listener hears of the attempt.
                this.ValidateProperty("NumeroRomaneio", value);
                // Raised before the store, so a handler that reads NumeroRomaneio while handling
                // this event still gets the old value.
                this.RaiseDataMemberChanging("NumeroRomaneio");
                this._NumeroRomaneio = value;
                // Raised after the store, so handlers now read the new value; moving this above
                // the assignment would make them see stale data.
                this.RaiseDataMemberChanged("NumeroRomaneio");
            }
        }
    }
    
    /// <summary>
    /// 
    /// Display Name: Número Série SKU
    /// </summary>
    [DataMember(Name="NumeroSerie", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute]
    [Editable(true, AllowInitialValue=true)]
    [Display(Name="Número Série SKU", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [BeltaroStringLength(40)]
    [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
        "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
        "ing[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
        "];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false" +
        "];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_L" +
        "ISTA.NUMERO_SERIE];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.NUMERO_S" +
        "ERIE")]
    public string NumeroSerie
    {
        get
        {
            // Returns the serial as stored; the setter neither trims nor changes case, so the
            // value comes back exactly as assigned.
            return this._NumeroSerie;
        }
        set
        {
            // String inequality here is ordinal and by value: "ABC" over "ABC" is ignored, "abc"
            // over "ABC" counts as a change, and null over an empty string also counts as a
            // change.
            if ((this._NumeroSerie != value))
            {
                // The 40-character limit from BeltaroStringLength is not compared in this setter;
                // the value is only passed on to ValidateProperty under the literal name
                // "NumeroSerie", so renaming the property means renaming all three name strings
                // too.
                this.ValidateProperty("NumeroSerie", value);
                this.RaiseDataMemberChanging("NumeroSerie");
                this._NumeroSerie = value;
                this.RaiseDataMemberChanged("NumeroSerie");
            }
        }
    }
    
    /// <summary>
    /// 
    /// Display Name: Quantidade
    /// </summary>
    [DataMember(Name="QtdeRomaneioItem", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute]
    [Editable(true, AllowInitialValue=true)]
    [Display(Name="Quantidade", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
        "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri" +
        "ng[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
        "e];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
        "er[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.QTDE_ROMANEIO_ITEM];IsMeasure[f" +
        "alse]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM_RELACAO.QTDE_ROMANEIO_ITEM")]
    public System.Nullable<decimal> QtdeRomaneioItem
    {
        get
        {
            // The quantity is a nullable decimal; its metadata asks for the N0 format, so display
            // drops the fractional part even though the stored value keeps it.
            return this._QtdeRomaneioItem;
        }
        set
        {
            // Decimal equality ignores scale: 5.0m equals 5.00m, so assigning 5.00 over 5.0 leaves
            // the stored value and its scale as they were and raises no events.
            if ((this._QtdeRomaneioItem != value))
            {
                this.ValidateProperty("QtdeRomaneioItem", value);
                this.RaiseDataMemberChanging("QtdeRomaneioItem");
                this._QtdeRomaneioItem = value;
                this.RaiseDataMemberChanged("QtdeRomaneioItem");
            }
        }
    }
    
    /// <summary>
    /// 
    /// Display Name: Bairro
    /// </summary>
    [DataMember(Name="Bairro", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute]
    [Editable(true, AllowInitialValue=true)]
    [Display(Name="Bairro", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [BeltaroStringLength(100)]
    [FunctionalPoint("Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
        "l[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri" +
        "ng[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
        ";ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];" +
        "FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.LJV_LOJA.TBC_FILIAL.TBC_" +
        "PFJ.BAIRRO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.BAIRRO")]
    public string Bairro
    {
        get
        {
            // The filter key for Bairro starts at STK_ROMANEIO_ITEM_RELACAO and passes through
            // STK_ROMANEIO_ITEM, while the publication key starts at STK_ROMANEIO; both end at
            // TBC_PFJ.BAIRRO of the store's branch.
            return this._Bairro;
        }
        set
        {
            // Only a differing value reaches validation and the two events, so repeatedly
            // assigning the same neighbourhood text is silent.
            if ((this._Bairro != value))
            {
                this.ValidateProperty("Bairro", value);
                this.RaiseDataMemberChanging("Bairro");
                this._Bairro = value;
                this.RaiseDataMemberChanged("Bairro");
            }
        }
    }
    
    /// <summary>
    /// 
    /// Display Name: Buscar Cliente de Loja
    /// </summary>
    [DataMember(Name="BuscarClienteLoja", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute]
    [Editable(true, AllowInitialValue=true)]
    [Display(Name="Buscar Cliente de Loja", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
        "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataForm" +
        "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
        "[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter" +
        "[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_L" +
        "ISTA.CRM_PFJ.ID_CRM_PFJ <> null ? true : false];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ID_CRM_PFJ != null ? true : false")]
    public System.Nullable<bool> BuscarClienteLoja
    {
        get
        {
            // This flag is derived, not a column: both keys are expressions that give true when
            // the CRM_PFJ id on the note list is not null and false otherwise, so a row with a
            // linked CRM person reads true.
            return this._BuscarClienteLoja;
        }
        set
        {
            // bool? has three states, and null against false counts as different, so clearing the
            // flag to null triggers validation and both change events.
            if ((this._BuscarClienteLoja != value))
            {
                this.ValidateProperty("BuscarClienteLoja", value);
                this.RaiseDataMemberChanging("BuscarClienteLoja");
                this._BuscarClienteLoja = value;
                this.RaiseDataMemberChanged("BuscarClienteLoja");
            }
        }
    }
    
    /// <summary>
    /// 
    /// Display Name: CEP
    /// </summary>
    [DataMember(Name="Cep", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute]
    [Editable(true, AllowInitialValue=true)]
    [Display(Name="CEP", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [BeltaroStringLength(9)]
    [FunctionalPoint("Precision[9:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
        "l[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
        "ing[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
        "];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true]" +
        ";FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.LJV_LOJA.TBC_FILIAL.TBC_" +
        "PFJ.CEP];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.CEP")]
    public string Cep
    {
        get
        {
            // The 9-character limit fits eight digits plus a hyphen; the getter returns the text
            // unformatted, and the setter adds no mask.
            return this._Cep;
        }
        set
        {
            // Like the other address fields, the value comes through LJV_LOJA, TBC_FILIAL and
            // TBC_PFJ, so it describes the store's branch rather than the note's recipient.
            if ((this._Cep != value))
            {
                this.ValidateProperty("Cep", value);
                this.RaiseDataMemberChanging("Cep");
                this._Cep = value;
                this.RaiseDataMemberChanged("Cep");
            }
        }
    }
    
    /// <summary>
    /// 
    /// Display Name: Cidade
    /// </summary>
    [DataMember(Name="Cidade", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute]
    [Editable(true, AllowInitialValue=true)]
    [Display(Name="Cidade", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [BeltaroStringLength(100)]
    [FunctionalPoint("Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
        "l[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri" +
        "ng[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
        ";ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];" +
        "FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.LJV_LOJA.TBC_FILIAL.TBC_" +
        "PFJ.MUNICIPIO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.MUNICIPIO")]
    public string Cidade
    {
        get
        {
            // The column behind Cidade is MUNICIPIO on TBC_PFJ; the property name and the column
            // name differ, and queries must use the keys in the attributes.
            return this._Cidade;
        }
        set
        {
            // Ordinal string comparison applies here too, so a change in accents or case alone
            // counts as a new value.
            if ((this._Cidade != value))
            {
                this.ValidateProperty("Cidade", value);
                this.RaiseDataMemberChanging("Cidade");
                this._Cidade = value;
                this.RaiseDataMemberChanged("Cidade");
            }
        }
    }
    
    /// <summary>
    /// 
    /// Display Name: CNPJ do Intermediador/Marketplace
    /// </summary>
    [DataMember(Name="CnpjIntermediador", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute]
    [Editable(true, AllowInitialValue=true)]
    [Display(Name="CNPJ\u202Fdo Intermediador/Marketplace", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [BeltaroStringLength(14)]
    [FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
        "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri" +
        "ng[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
        ";ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
        "true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LIS" +
        "TA.TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR")]
    public string CnpjIntermediador
    {
        get
        {
            // The 14-character limit matches an unformatted CNPJ, which has 14 digits; a
            // punctuated form with dots, slash and hyphen needs 18 characters and would exceed it.
            return this._CnpjIntermediador;
        }
        set
        {
            // The display name holds a narrow no-break space (U+202F) after "CNPJ", so a text
            // search for the label with an ordinary space will not match it.
            if ((this._CnpjIntermediador != value))
            {
                this.ValidateProperty("CnpjIntermediador", value);
                this.RaiseDataMemberChanging("CnpjIntermediador");
                this._CnpjIntermediador = value;
                this.RaiseDataMemberChanged("CnpjIntermediador");
            }
        }
    }
    
    /// <summary>
    /// 
    /// Display Name: Cód. Depósito de Origem
    /// </summary>
    [DataMember(Name="CodDeposito", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute]
    [Editable(true, AllowInitialValue=true)]
    [Display(Name="Cód. Depósito de Origem", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
    [BeltaroStringLength(6)]
    [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
        "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri" +
        "ng[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
        ";ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
        "true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.LJV_LOJA.STK_DEPOSITO" +
        ".COD_DEPOSITO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO")]
    public string CodDeposito
    {
        get
        {
            return this._CodDeposito;
        }
        set
        {
            // The origin depot comes through LJV_LOJA and the destination through LJV_LOJA1, two
            // separate joins to the same store table, so the two codes can hold different depots
            // for one row.
            if ((this._CodDeposito != value))
            {
                this.ValidateProperty("CodDeposito", value);
                this.RaiseDataMemberChanging("CodDeposito");
                this._CodDeposito = value;
                this.RaiseDataMemberChanged("CodDeposito");
            }
        }
    }
    
    /// <summary>
    /// 
    /// Display Name: Cód. Depósito de Destino
    /// </summary>
    [DataMember(Name="CodDepositoDestino", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute]
    [Editable(true, AllowInitialValue=true)]
    [Display(Name="Cód. Depósito de Destino", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [BeltaroStringLength(6)]
    [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
        "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri" +
        "ng[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
        ";ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
        "true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.LJV_LOJA1.STK_DEPOS" +
        "ITO.COD_DEPOSITO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.LJV_LOJA1.STK_DEPOSITO.COD_DEPOSITO")]
    public string CodDepositoDestino
    {
        get
        {
            // Returns the destination depot code read through the second store join; a null means
            // no value has been set or none was loaded.
            return this._CodDepositoDestino;
        }
        set
        {
            // Guarded like every other setter: equal codes skip validation, and a new code is
            // validated, announced, stored and announced again in that order.
            if ((this._CodDepositoDestino != value))
            {
                this.ValidateProperty("CodDepositoDestino", value);
                this.RaiseDataMemberChanging("CodDepositoDestino");
                this._CodDepositoDestino = value;
                this.RaiseDataMemberChanged("CodDepositoDestino");
            }
        }
    }
    
    /// <summary>
    /// 
    /// Display Name: Código da Cond. Pagamento
    /// </summary>
    [DataMember(Name="CodigoCondPagto", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute]
    [Editable(true, AllowInitialValue=true)]
    [Display(Name="Código da Cond. Pagamento", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [BeltaroStringLength(10)]
    [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
        "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri" +
        "ng[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
        ";ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
        "true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LIS" +
        "TA.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO")]
    public string CodigoCondPagto
    {
        get
        {
            // The payment condition is reached through the romaneio's note list and
            // LNF_CONDICAO_PAGAMENTO, so it reflects the note rather than the store or branch.
            return this._CodigoCondPagto;
        }
        set
        {
            // Up to 10 characters by metadata; the setter itself checks only whether the value
            // changed before handing it to ValidateProperty.
            if ((this._CodigoCondPagto != value))
            {
                this.ValidateProperty("CodigoCondPagto", value);
                this.RaiseDataMemberChanging("CodigoCondPagto");
                this._CodigoCondPagto = value;
                this.RaiseDataMemberChanged("CodigoCondPagto");
            }
        }
    }
    
    /// <summary>
    /// 
    /// Display Name: Código do Destinatário (Loja)
    /// </summary>
    [DataMember(Name="CodigoCrmPfj", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute]
    [Editable(true, AllowInitialValue=true)]
    [Display(Name="Código do Destinatário (Loja)", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [BeltaroStringLength(20)]
    [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
        "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri" +
        "ng[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
        ";ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
        "true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LIS" +
        "TA.CRM_PFJ.CODIGO_PFJ];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CODIGO_PFJ")]
    public string CodigoCrmPfj
    {
        get
        {
            // Reached through CRM_PFJ, the same relation whose id decides BuscarClienteLoja, so
            // this code and that flag come from one joined record.
            return this._CodigoCrmPfj;
        }
        set
        {
            // Its limit is 20 characters, while CodigoPfj, reached through TBC_PFJ, allows 18; the
            // two recipient codes come from different tables and are not interchangeable.
            if ((this._CodigoCrmPfj != value))
            {
                this.ValidateProperty("CodigoCrmPfj", value);
                this.RaiseDataMemberChanging("CodigoCrmPfj");
                this._CodigoCrmPfj = value;
                this.RaiseDataMemberChanged("CodigoCrmPfj");
            }
        }
    }
    
    /// <summary>
    /// 
    /// Display Name: Código da Filial
    /// </summary>
    [DataMember(Name="CodigoFilial", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute]
    [Editable(true, AllowInitialValue=true)]
    [Display(Name="Código da Filial", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [BeltaroStringLength(18)]
    [FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
        "l[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
        "ing[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
        "];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter" +
        "[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.TBC_FILIAL.CODIGO_" +
        "FILIAL];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.TBC_FILIAL.CODIGO_FILIAL")]
    public string CodigoFilial
    {
        get
        {
            // The branch code is joined directly from the romaneio to TBC_FILIAL, not through the
            // store as the address fields are.
            return this._CodigoFilial;
        }
        set
        {
            // A null over a non-null code counts as a change, so clearing the branch raises both
            // events like any other assignment.
            if ((this._CodigoFilial != value))
            {
                this.ValidateProperty("CodigoFilial", value);
                this.RaiseDataMemberChanging("CodigoFilial");
                this._CodigoFilial = value;
                this.RaiseDataMemberChanged("CodigoFilial");
            }
        }
    }
    
    /// <summary>
    /// 
    /// Display Name: Código do Destinatário
    /// </summary>
    [DataMember(Name="CodigoPfj", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute]
    [Editable(true, AllowInitialValue=true)]
    [Display(Name="Código do Destinatário", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [BeltaroStringLength(18)]
    [FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
        "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri" +
        "ng[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
        ";ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
        "true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LIS" +
        "TA.TBC_PFJ.CODIGO_PFJ];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CODIGO_PFJ")]
    public string CodigoPfj
    {
        get
        {
            // Returns the recipient code taken from TBC_PFJ on the note list; unlike CodigoCrmPfj
            // it does not pass through CRM_PFJ.
            return this._CodigoPfj;
        }
        set
        {
            // String inequality decides whether anything happens; equal codes leave validation,
            // notification and the field untouched.
            if ((this._CodigoPfj != value))
            {
                this.ValidateProperty("CodigoPfj", value);
                this.RaiseDataMemberChanging("CodigoPfj");
                this._CodigoPfj = value;
                // The final notification keeps the same Changing-then-Changed pairing as every
                // other property, so listeners always get both events for each stored change.
                this.RaiseDataMemberChanged("CodigoPfj");
            }
        }
    }
    #endregion
}
}
