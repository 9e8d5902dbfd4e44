/*
 * Holds eight data properties of the entry invoice entity: the recipient's and issuer's company or
 * full names, four free-text observation fields and the gross and net weights. Every setter runs
 * the same sequence: it compares the new value with the private backing field and does nothing if
 * they are equal, then validates, raises the changing notification, stores the value and raises
 * the changed notification. The attributes carry no behaviour of their own here. They supply
 * metadata for DataContract and XmlSerializer serialization, for display names and ordering, and
 * for the lookup, filter and formatting settings read from the FunctionalPoint and
 * BeltaroPublicationField strings.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.Linq;
    using System.Linq.Expressions;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Dynamic;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Documento.BM;
    using Beltaro.Financeiro.BM.Contracts;
    using Beltaro.Framework.BV;
    using Beltaro.Adm.CadastroBase.BV;
    using Beltaro.LinqExtensions;
    
    
    public partial class LnfNotaFiscalEntrada : Entity
    {
        
        /// <summary>
        /// The lookup metadata ties this name to LookUpDestinatario, which is queried through
        /// executeLookUpDestinatario and completed by finalizeLookUpDestinatario. ConnectedField
        /// names CodigoPfjDestinatario as the linked field. Each bracketed list in LookUpInfo pairs
        /// lookup columns with the same-named Destinatario properties on this entity, such as
        /// IdUfDestinatario=IdUfDestinatario. The 120 in Precision[120:0] matches
        /// BeltaroStringLength(120).
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO", LookUpInfo = "System.String#RazaoSocialNomeCompletoDest#false##1200##Razão Social / Nome Completo#4#true##::LookUpDestinatario##false#false#DESTINATARIO#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdUfDestinatario[IdUfDestinatario]#IdPfjDest[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=IdRegimeTributarioDestinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinatario,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=IdIndicadorFiscalPfjDestinatario];CodigoPfjDestinatario[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=IdRegimeTributarioDestinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinatario,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=IdIndicadorFiscalPfjDestinatario];CnpjCpfDest[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=IdRegimeTributarioDestinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinatario,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=IdIndicadorFiscalPfjDestinatario];NomeFantasiaApelidoDest[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=IdRegimeTributarioDestinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinatario,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=IdIndicadorFiscalPfjDestinatario];RazaoSocialNomeCompletoDest[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=IdRegimeTributarioDestinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinatario,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=IdIndicadorFiscalPfjDestinatario]#true#false")]
        [FunctionalPoint(@"Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjDestinatario];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpDestinatario];LookUpTitle[Seleção de (Razão Social / Nome Completo do Destinatário)];LookUpQuery[executeLookUpDestinatario];LookUpFinalize[finalizeLookUpDestinatario];LookUpDisplayColumns[{""IdPfjDest"" : ""ID"", ""CodigoPfjDestinatario"" : ""Código"", ""CnpjCpfDest"" : ""CNPJ / CPF"", ""NomeFantasiaApelidoDest"" : ""Nome Fantasia / Apelido"", ""RazaoSocialNomeCompletoDest"" : ""Razão Social / Nome Completo"", ""IdUfDestinatario"" : ""Id Uf"", ""IdRegimeTributarioDestinatario"" : ""Id Regime Tributario"", ""IdMunicipioDestinatario"" : ""Id Municipio"", ""IdPaisDestinatario"" : ""Id Pais"", ""IdAgrupadorRegraDestinatario"" : ""Id Agrupador Regra"", ""IdIndicadorFiscalPfjDestinatario"" : ""Id Indicador Fiscal Pfj""}];LookUpColumns[{""IdPfjDest"" : false, ""CodigoPfjDestinatario"" : true, ""CnpjCpfDest"" : true, ""NomeFantasiaApelidoDest"" : true, ""RazaoSocialNomeCompletoDest"" : true, ""IdUfDestinatario"" : true, ""IdRegimeTributarioDestinatario"" : true, ""IdMunicipioDestinatario"" : true, ""IdPaisDestinatario"" : true, ""IdAgrupadorRegraDestinatario"" : true, ""IdIndicadorFiscalPfjDestinatario"" : true}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroStringLength(120)]
        [Editable(true)]
        [Display(AutoGenerateField=true, Description="", Name="Razão Social / Nome Completo do Destinatário", Order=32)]
        [DataMember(Name="RazaoSocialNomeCompletoDest", EmitDefaultValue=true)]
        [XmlAttribute()]
        public string RazaoSocialNomeCompletoDest
        {
            // Returns the backing field as stored, with no trimming and no re-read from the lookup
            // source.
            get
            {
                return this._RazaoSocialNomeCompletoDest;
            }
            set
            {
                // String != compares by value, so assigning a different string instance with the
                // same characters is a no-op with no validation and no events. Null and the empty
                // string count as different, so replacing null with "" runs the full sequence.
                if ((this._RazaoSocialNomeCompletoDest != value))
                {
                    // Validation runs before any notification or assignment. If it throws, the
                    // field keeps its old value and no changing or changed event has been raised.
                    this.ValidateProperty("RazaoSocialNomeCompletoDest", value);
                    // The changing notification fires while the field still holds the old value,
                    // so handlers reading the property at this point see the previous name.
                    this.RaiseDataMemberChanging("RazaoSocialNomeCompletoDest");
                    this._RazaoSocialNomeCompletoDest = value;
                    // The changed notification fires only after the assignment, so handlers that
                    // read RazaoSocialNomeCompletoDest here get the new value.
                    this.RaiseDataMemberChanged("RazaoSocialNomeCompletoDest");
                }
            }
        }
        
        /// <summary>
        /// Has the same shape as the recipient lookup but goes through LookUpEmissor,
        /// executeLookUpEmissor and finalizeLookUpEmissor, with CodigoPfjEmiss as the connected
        /// field. Its column mappings use the Emissor properties and list IdPaisEmissor last rather
        /// than after the municipality. The display column and LookUpColumns maps are the same size
        /// as the recipient's, with the ID column flagged false and every other column flagged
        /// true.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO", LookUpInfo = "System.String#RazaoSocialNomeCompletoEmiss#false##1200##Razão Social / Nome Completo#4#true##::LookUpEmissor##false#false#EMISSOR#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdUfEmissor[IdUfEmissor]#IdPfjEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor];CodigoPfjEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor];CnpjCpfEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor];NomeFantasiaApelidoEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor];RazaoSocialNomeCompletoEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor]#true#false")]
        [FunctionalPoint(@"Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjEmiss];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpEmissor];LookUpTitle[Seleção de (Razão Social do Emissor)];LookUpQuery[executeLookUpEmissor];LookUpFinalize[finalizeLookUpEmissor];LookUpDisplayColumns[{""IdPfjEmiss"" : ""ID"", ""CodigoPfjEmiss"" : ""Código"", ""CnpjCpfEmiss"" : ""CNPJ / CPF"", ""NomeFantasiaApelidoEmiss"" : ""Nome Fantasia / Apelido"", ""RazaoSocialNomeCompletoEmiss"" : ""Razão Social / Nome Completo"", ""IdUfEmissor"" : ""Id Uf"", ""IdRegimeTributarioEmissor"" : ""Id Regime Tributario"", ""IdMunicipioEmissor"" : ""Id Municipio"", ""IdAgrupadorRegraEmissor"" : ""Id Agrupador Regra"", ""IdIndicadorFiscalPfjEmissor"" : ""Id Indicador Fiscal Pfj"", ""IdPaisEmissor"" : ""Id Pais""}];LookUpColumns[{""IdPfjEmiss"" : false, ""CodigoPfjEmiss"" : true, ""CnpjCpfEmiss"" : true, ""NomeFantasiaApelidoEmiss"" : true, ""RazaoSocialNomeCompletoEmiss"" : true, ""IdUfEmissor"" : true, ""IdRegimeTributarioEmissor"" : true, ""IdMunicipioEmissor"" : true, ""IdAgrupadorRegraEmissor"" : true, ""IdIndicadorFiscalPfjEmissor"" : true, ""IdPaisEmissor"" : true}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroStringLength(120)]
        [Editable(true)]
        [Display(AutoGenerateField=true, Description="", Name="Razão Social do Emissor", Order=32)]
        [DataMember(Name="RazaoSocialNomeCompletoEmiss", EmitDefaultValue=true)]
        [XmlAttribute()]
        public string RazaoSocialNomeCompletoEmiss
        {
            get
            {
                return this._RazaoSocialNomeCompletoEmiss;
            }
            set
            {
                // For example, if the field holds "ACME LTDA" and the same text arrives from a
                // lookup selection, nothing after this check runs. Listeners only hear about real
                // changes.
                if ((this._RazaoSocialNomeCompletoEmiss != value))
                {
                    // Runs with the candidate value before the field changes, so a name longer
                    // than the 120 declared by BeltaroStringLength is seen here while the old name
                    // is still stored.
                    this.ValidateProperty("RazaoSocialNomeCompletoEmiss", value);
                    this.RaiseDataMemberChanging("RazaoSocialNomeCompletoEmiss");
                    this._RazaoSocialNomeCompletoEmiss = value;
                    this.RaiseDataMemberChanged("RazaoSocialNomeCompletoEmiss");
                }
            }
        }
        
        /// <summary>
        /// Precision 0:0 and no BeltaroStringLength mean no length limit is declared for this note.
        /// The fiscal notes below are capped at 2000 characters.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_ENTRADA.OBS_NOTA_FISCAL", LookUpInfo = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.OBS_NOTA_FISCAL];IsMeasure[false]")]
        [Editable(true)]
        [Display(AutoGenerateField=true, Description="", Name="Informações Complementares", Order=21)]
        [DataMember(Name="ObsNotaFiscal", EmitDefaultValue=true)]
        [XmlAttribute()]
        public string ObsNotaFiscal
        {
            get
            {
                return this._ObsNotaFiscal;
            }
            set
            {
                // Uses the same value comparison as the other string setters. Because no length
                // attribute is declared, the only checks applied are those ValidateProperty
                // performs for this property name.
                if ((this._ObsNotaFiscal != value))
                {
                    this.ValidateProperty("ObsNotaFiscal", value);
                    this.RaiseDataMemberChanging("ObsNotaFiscal");
                    this._ObsNotaFiscal = value;
                    // Raised after the assignment, in the same changing, assign, changed order as
                    // every other setter in this class.
                    this.RaiseDataMemberChanged("ObsNotaFiscal");
                }
            }
        }
        
        /// <summary>
        /// The 2000 cap appears twice, as Precision[2000:0] in the FunctionalPoint string and as
        /// BeltaroStringLength(2000). Both figures must be changed together to keep the metadata
        /// consistent.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_ENTRADA.OBS_NOTA_FISCAL_FISCO", LookUpInfo = "")]
        [FunctionalPoint(@"Precision[2000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.OBS_NOTA_FISCAL_FISCO];IsMeasure[false]")]
        [BeltaroStringLength(2000)]
        [Editable(true)]
        [Display(AutoGenerateField=true, Description="", Name="Informação Fisco", Order=37)]
        [DataMember(Name="ObsNotaFiscalFisco", EmitDefaultValue=true)]
        [XmlAttribute()]
        public string ObsNotaFiscalFisco
        {
            get
            {
                return this._ObsNotaFiscalFisco;
            }
            set
            {
                if ((this._ObsNotaFiscalFisco != value))
                {
                    // A 2001-character text reaches this call with the old text still in the
                    // field, so whatever ValidateProperty does with it happens before anything is
                    // stored.
                    this.ValidateProperty("ObsNotaFiscalFisco", value);
                    this.RaiseDataMemberChanging("ObsNotaFiscalFisco");
                    this._ObsNotaFiscalFisco = value;
                    this.RaiseDataMemberChanged("ObsNotaFiscalFisco");
                }
            }
        }
        
        /// <summary>
        /// The FunctionalPoint string marks this field IsEditable[false] while the Editable
        /// attribute says true. The setter itself enforces neither, so any caller can assign it and
        /// the full validate-and-notify sequence runs.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_ENTRADA.OBS_NOTA_FISCAL_FISCO_SISTEMA", LookUpInfo = "")]
        [FunctionalPoint(@"Precision[2000:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.OBS_NOTA_FISCAL_FISCO_SISTEMA];IsMeasure[false]")]
        [BeltaroStringLength(2000)]
        [Editable(true)]
        [Display(AutoGenerateField=true, Description="", Name="Informação Fisco Sistema", Order=38)]
        [DataMember(Name="ObsNotaFiscalFiscoSistema", EmitDefaultValue=true)]
        [XmlAttribute()]
        public string ObsNotaFiscalFiscoSistema
        {
            get
            {
                return this._ObsNotaFiscalFiscoSistema;
            }
            set
            {
                if ((this._ObsNotaFiscalFiscoSistema != value))
                {
                    // Validation and notifications run here exactly as for user-edited fields, so
                    // listeners cannot tell from the events alone whether the value came from a
                    // user or from code.
                    this.ValidateProperty("ObsNotaFiscalFiscoSistema", value);
                    this.RaiseDataMemberChanging("ObsNotaFiscalFiscoSistema");
                    this._ObsNotaFiscalFiscoSistema = value;
                    this.RaiseDataMemberChanged("ObsNotaFiscalFiscoSistema");
                }
            }
        }
        
        /// <summary>
        /// Like ObsNotaFiscal, this field declares Precision[0:0] and no BeltaroStringLength. Like
        /// ObsNotaFiscalFiscoSistema, its metadata says IsEditable[false]. Its display Order of 22
        /// places it right after ObsNotaFiscal at 21.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_ENTRADA.OBS_SISTEMA", LookUpInfo = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.OBS_SISTEMA];IsMeasure[false]")]
        [Editable(true)]
        [Display(AutoGenerateField=true, Description="", Name="Informações Complementares Sistema / Notas Relacionadas", Order=22)]
        [DataMember(Name="ObsSistema", EmitDefaultValue=true)]
        [XmlAttribute()]
        public string ObsSistema
        {
            get
            {
                return this._ObsSistema;
            }
            set
            {
                // Assigning null over existing text counts as a change and raises both
                // notifications. Assigning null when the field is already null does nothing.
                if ((this._ObsSistema != value))
                {
                    this.ValidateProperty("ObsSistema", value);
                    this.RaiseDataMemberChanging("ObsSistema");
                    this._ObsSistema = value;
                    this.RaiseDataMemberChanged("ObsSistema");
                }
            }
        }
        
        /// <summary>
        /// The weights carry no EdmKey or FilterDataKey (both "0") and are marked
        /// ExcludedAsFilter[true]. DataFormatString N3 uses the standard .NET format with three
        /// decimals, so 1234.5 shows as 1,234.500 under an English culture. This matches the 3
        /// after the colon in Precision[15:3]. IsRequired=true on DataMember makes
        /// DataContractSerializer reject input that lacks this member, and EmitDefaultValue=true
        /// still writes 0.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "0", LookUpInfo = "")]
        [FunctionalPoint(@"Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [Editable(true)]
        [Display(AutoGenerateField=true, Description="", Name="Peso Bruto", Order=0)]
        [DataMember(Name="PesoBruto", EmitDefaultValue=true, IsRequired=true)]
        [XmlAttribute()]
        public decimal PesoBruto
        {
            get
            {
                return this._PesoBruto;
            }
            set
            {
                // Decimal != compares numeric value, not scale. If the field holds 10.5m,
                // assigning 10.500m is skipped and the stored value keeps its original scale.
                if ((this._PesoBruto != value))
                {
                    this.ValidateProperty("PesoBruto", value);
                    this.RaiseDataMemberChanging("PesoBruto");
                    this._PesoBruto = value;
                    this.RaiseDataMemberChanged("PesoBruto");
                }
            }
        }
        
        /// <summary>
        /// Has the same metadata as PesoBruto apart from the display name. The setter does not
        /// compare it with PesoBruto, so either weight can be set in any order and to any value
        /// ValidateProperty accepts.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "0", LookUpInfo = "")]
        [FunctionalPoint(@"Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [Editable(true)]
        [Display(AutoGenerateField=true, Description="", Name="Peso Líquido", Order=0)]
        [DataMember(Name="PesoLiquido", EmitDefaultValue=true, IsRequired=true)]
        [XmlAttribute()]
        public decimal PesoLiquido
        {
            get
            {
                return this._PesoLiquido;
            }
            set
            {
                // Assigning 0 when the field already holds 0 raises nothing. Clearing a nonzero
                // weight to 0 runs the full validation and notification sequence.
                if ((this._PesoLiquido != value))
                {
                    this.ValidateProperty("PesoLiquido", value);
                    this.RaiseDataMemberChanging("PesoLiquido");
                    this._PesoLiquido = value;
                    // Fires last, once the new net weight is stored, matching the order used by
                    // every other property in this class.
                    this.RaiseDataMemberChanged("PesoLiquido");
                }
            }
        }
    }
}
