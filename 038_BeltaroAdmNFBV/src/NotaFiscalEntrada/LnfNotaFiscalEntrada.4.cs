/*
 * Declares part of the LnfNotaFiscalEntrada entity: five string properties holding the recipient,
 * issuer and carrier PFJ codes, the carrier code and the fiscal model code. Every setter follows
 * the same order: compare with the stored value, call ValidateProperty, raise
 * RaiseDataMemberChanging, write the backing field, then raise RaiseDataMemberChanged. Validation
 * and both events therefore run only for a real change, and always in that sequence. The
 * attributes carry serialization names, display labels, length limits and lookup metadata. That
 * metadata names a lookup, its query and finalize members, its visible columns and a filter key
 * for each field. The Destinatario, Emissor and Transportadora lookups also list related columns
 * paired by name in their LookUpInfo strings.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System;
    using System.Data.SqlClient;
    using System.Runtime.Serialization;
    using System.ComponentModel.Composition;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;

    public partial class LnfNotaFiscalEntrada : Entity
    {
        /// <summary>
        /// The recipient code allows up to 18 characters, matching both BeltaroStringLength(18) and
        /// Precision[18:0], and IsNull[true] permits null. The lookup shows eleven columns with
        /// IdPfjDest hidden. LookUpInfo pairs six same-named Destinatario columns: IdUf,
        /// IdRegimeTributario, IdMunicipio, IdPais, IdAgrupadorRegra and IdIndicadorFiscalPfj.
        /// Display Order 4 is shared with CodigoPfjEmiss and CodigoPfjTransp, so Order alone does
        /// not rank those three.
        /// </summary>
        [DataMember(Name = "CodigoPfjDestinatario", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Destinatário", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(18)]
        [FunctionalPoint("Precision[18:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[true];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[LookUpTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "LookUpName[LookUpDestinatario];" +
            "LookUpTitle[Seleção de (Código do Destinatário)];" +
            "LookUpQuery[executeLookUpDestinatario];" +
            "LookUpFinalize[finalizeLookUpDestinatario];" +
            "LookUpDisplayColumns[{\"IdPfjDest\" : \"ID\", \"CodigoPfjDestinatario\" : \"Código\", \"CnpjCpfDest\" : \"CNPJ / CPF\", \"NomeFantasiaApelidoDest\" : \"Nome Fantasia / Apelido\", \"RazaoSocialNomeCompletoDest\" : \"Razão Social / Nome Completo\", \"IdUfDestinatario\" : \"Id Uf\", \"IdRegimeTributarioDestinatario\" : \"Id Regime Tributario\", \"IdMunicipioDestinatario\" : \"Id Municipio\", \"IdPaisDestinatario\" : \"Id Pais\", \"IdAgrupadorRegraDestinatario\" : \"Id Agrupador Regra\", \"IdIndicadorFiscalPfjDestinatario\" : \"Id Indicador Fiscal Pfj\"}];" +
            "LookUpColumns[{\"IdPfjDest\" : false, \"CodigoPfjDestinatario\" : true, \"CnpjCpfDest\" : true, \"NomeFantasiaApelidoDest\" : true, \"RazaoSocialNomeCompletoDest\" : true, \"IdUfDestinatario\" : true, \"IdRegimeTributarioDestinatario\" : true, \"IdMunicipioDestinatario\" : true, \"IdPaisDestinatario\" : true, \"IdAgrupadorRegraDestinatario\" : true, \"IdIndicadorFiscalPfjDestinatario\" : true}];" +
            "FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.CODIGO_PFJ];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodigoPfjDestinatario#false##180##Código#1#true##::LookUpDestinatario##false#false#DESTINATARIO#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdUfDestinatario[IdUfDestinatario]#IdPfjDest[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=IdRegimeTributarioDestinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinatario,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=IdIndicadorFiscalPfjDestinatario];CodigoPfjDestinatario[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=IdRegimeTributarioDestinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinatario,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=IdIndicadorFiscalPfjDestinatario];CnpjCpfDest[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=IdRegimeTributarioDestinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinatario,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=IdIndicadorFiscalPfjDestinatario];NomeFantasiaApelidoDest[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=IdRegimeTributarioDestinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinatario,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=IdIndicadorFiscalPfjDestinatario];RazaoSocialNomeCompletoDest[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=IdRegimeTributarioDestinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinatario,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=IdIndicadorFiscalPfjDestinatario]#true#false", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.CODIGO_PFJ")]
        public string CodigoPfjDestinatario
        {
            // Returns the backing field exactly as stored, with no trimming, formatting or
            // defaulting applied on read.
            get { return this._CodigoPfjDestinatario; }
            set
            {
                // The string != operator compares ordinally and case-sensitively, so "ab"
                // replacing "AB" counts as a change. Writing the same text again, or null over
                // null, skips validation and both events entirely. Null and "" are different
                // values here, so assigning "" over null passes this check.
                if ((this._CodigoPfjDestinatario != value))
                {
                    // Validation sees the proposed value while the field still holds the old one.
                    // If ValidateProperty throws, the lines below never run, so the field keeps
                    // its previous value and neither change event fires.
                    this.ValidateProperty("CodigoPfjDestinatario", value);
                    // Raised before the assignment, so a handler reading CodigoPfjDestinatario at
                    // this point still gets the previous code.
                    this.RaiseDataMemberChanging("CodigoPfjDestinatario");
                    this._CodigoPfjDestinatario = value;
                    // Raised only after the field is written, so handlers observe the new code.
                    // Swapping these two notifications, or moving the write, would let listeners
                    // see a stale or premature value.
                    this.RaiseDataMemberChanged("CodigoPfjDestinatario");
                }
            }
        }

        /// <summary>
        /// Same 18-character, nullable shape as the recipient code, but wired to LookUpEmissor. Its
        /// lookup hides IdPfjEmiss among eleven columns and pairs six same-named Emissor columns.
        /// In both lists IdPaisEmissor comes last, whereas the recipient lists IdPaisDestinatario
        /// fourth.
        /// </summary>
        [DataMember(Name = "CodigoPfjEmiss", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Emissor", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(18)]
        [FunctionalPoint("Precision[18:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[true];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[LookUpTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "LookUpName[LookUpEmissor];" +
            "LookUpTitle[Seleção de (Código do Emissor)];" +
            "LookUpQuery[executeLookUpEmissor];" +
            "LookUpFinalize[finalizeLookUpEmissor];" +
            "LookUpDisplayColumns[{\"IdPfjEmiss\" : \"ID\", \"CodigoPfjEmiss\" : \"Código\", \"CnpjCpfEmiss\" : \"CNPJ / CPF\", \"NomeFantasiaApelidoEmiss\" : \"Nome Fantasia / Apelido\", \"RazaoSocialNomeCompletoEmiss\" : \"Razão Social / Nome Completo\", \"IdUfEmissor\" : \"Id Uf\", \"IdRegimeTributarioEmissor\" : \"Id Regime Tributario\", \"IdMunicipioEmissor\" : \"Id Municipio\", \"IdAgrupadorRegraEmissor\" : \"Id Agrupador Regra\", \"IdIndicadorFiscalPfjEmissor\" : \"Id Indicador Fiscal Pfj\", \"IdPaisEmissor\" : \"Id Pais\"}];" +
            "LookUpColumns[{\"IdPfjEmiss\" : false, \"CodigoPfjEmiss\" : true, \"CnpjCpfEmiss\" : true, \"NomeFantasiaApelidoEmiss\" : true, \"RazaoSocialNomeCompletoEmiss\" : true, \"IdUfEmissor\" : true, \"IdRegimeTributarioEmissor\" : true, \"IdMunicipioEmissor\" : true, \"IdAgrupadorRegraEmissor\" : true, \"IdIndicadorFiscalPfjEmissor\" : true, \"IdPaisEmissor\" : true}];" +
            "FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.EMISSOR.CODIGO_PFJ];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodigoPfjEmiss#false##180##Código#1#true##::LookUpEmissor##false#false#EMISSOR#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdUfEmissor[IdUfEmissor]#IdPfjEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor];CodigoPfjEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor];CnpjCpfEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor];NomeFantasiaApelidoEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor];RazaoSocialNomeCompletoEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor]#true#false", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.CODIGO_PFJ")]
        public string CodigoPfjEmiss
        {
            // Returns the stored issuer code unchanged; nothing is computed from the other PFJ
            // fields.
            get { return this._CodigoPfjEmiss; }
            set
            {
                // Equal values end the setter here. Writing "123" twice in a row validates and
                // notifies only on the first write.
                if ((this._CodigoPfjEmiss != value))
                {
                    // The literal passed here is the only identification of the property that
                    // ValidateProperty receives, so it must stay identical to the property name.
                    this.ValidateProperty("CodigoPfjEmiss", value);
                    this.RaiseDataMemberChanging("CodigoPfjEmiss");
                    this._CodigoPfjEmiss = value;
                    // All four calls in this setter repeat the same name string, so renaming the
                    // property means updating every literal together. Otherwise validation or
                    // listeners would be keyed to a name that no longer exists.
                    this.RaiseDataMemberChanged("CodigoPfjEmiss");
                }
            }
        }

        /// <summary>
        /// This PFJ code shares the carrier lookup LookUpTransportadora. FunctionalPoint marks it
        /// IsEditable[false] with ObjectClass[TextBox] instead of LookUpTextBox, while the
        /// Editable(true) attribute is still present. Its filter key reaches through TRANSPORTADORA
        /// into TBC_PFJ, one level deeper than the recipient and issuer keys.
        /// </summary>
        [DataMember(Name = "CodigoPfjTransp", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Codigo PfjTransp", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(18)]
        [FunctionalPoint("Precision[18:0];" +
            "IsEditable[false];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[true];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[TextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "LookUpName[LookUpTransportadora];" +
            "LookUpTitle[Seleção de (Codigo PfjTransp)];" +
            "LookUpQuery[executeLookUpTransportadora];" +
            "LookUpFinalize[finalizeLookUpTransportadora];" +
            "LookUpDisplayColumns[{\"CodigoTransportadora\" : \"Código da Transportadora\", \"IdTransportadora\" : \"Id Transportadora\", \"CnpjCpfTransp\" : \"Cnpj da Transportadora\", \"CodigoPfjTransp\" : \"Código Pfj\", \"NomeFantasiaApelidoTransp\" : \"Nome Fantasia da Transportadora\", \"RazaoSocialNomeCompletoTransp\" : \"Razão Social da Transportadora\", \"InscrEstadualTransp\" : \"Inscrição Estadual da Transportadora\", \"LogradouroTransp\" : \"Logradouro\", \"MunicipioTransp\" : \"Município\", \"NumeroTransp\" : \"Número\", \"UfTransp\" : \"Uf\"}];" +
            "LookUpColumns[{\"CodigoTransportadora\" : true, \"IdTransportadora\" : false, \"CnpjCpfTransp\" : true, \"CodigoPfjTransp\" : true, \"NomeFantasiaApelidoTransp\" : true, \"RazaoSocialNomeCompletoTransp\" : true, \"InscrEstadualTransp\" : true, \"LogradouroTransp\" : true, \"MunicipioTransp\" : true, \"NumeroTransp\" : true, \"UfTransp\" : true}];" +
            "FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.CODIGO_PFJ];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodigoPfjTransp#false##18:0##Código Pfj#3#true##::LookUpTransportadora##false#false#TRANSPORTADORA#TBC_TRANSPORTADORA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CnpjCpfTransp,CodigoPfjTransp,NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp,InscrEstadualTransp,LogradouroTransp,MunicipioTransp,NumeroTransp,UfTransp[CodigoTransportadora,IdTransportadora,CnpjCpfTransp,CodigoPfjTransp,NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp,InscrEstadualTransp,LogradouroTransp,MunicipioTransp,NumeroTransp,UfTransp]#CodigoTransportadora[CnpjCpfTransp=CnpjCpfTransp,CodigoPfjTransp=CodigoPfjTransp,NomeFantasiaApelidoTransp=NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp=RazaoSocialNomeCompletoTransp,InscrEstadualTransp=InscrEstadualTransp,LogradouroTransp=LogradouroTransp,MunicipioTransp=MunicipioTransp,NumeroTransp=NumeroTransp,UfTransp=UfTransp];IdTransportadora[CnpjCpfTransp=CnpjCpfTransp,CodigoPfjTransp=CodigoPfjTransp,NomeFantasiaApelidoTransp=NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp=RazaoSocialNomeCompletoTransp,InscrEstadualTransp=InscrEstadualTransp,LogradouroTransp=LogradouroTransp,MunicipioTransp=MunicipioTransp,NumeroTransp=NumeroTransp,UfTransp=UfTransp]#true#false", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.CODIGO_PFJ")]
        public string CodigoPfjTransp
        {
            // Returns the stored carrier PFJ code as is.
            get { return this._CodigoPfjTransp; }
            set
            {
                // The setter makes no editability check of its own. Any caller can assign this
                // property, subject only to this equality test and to ValidateProperty below.
                if ((this._CodigoPfjTransp != value))
                {
                    this.ValidateProperty("CodigoPfjTransp", value);
                    // Notification order matches the other properties: the changing event fires
                    // with the old value still in place, and the changed event follows the write.
                    this.RaiseDataMemberChanging("CodigoPfjTransp");
                    this._CodigoPfjTransp = value;
                    this.RaiseDataMemberChanged("CodigoPfjTransp");
                }
            }
        }

        /// <summary>
        /// The carrier code comes first by Display Order 1 and is edited through the
        /// LookUpTransportadora box. Its LookUpInfo lists CodigoTransportadora and IdTransportadora
        /// with nine Transp columns, each paired with the same-named property. Those columns are
        /// CnpjCpf, CodigoPfj, NomeFantasiaApelido, RazaoSocialNomeCompleto, InscrEstadual,
        /// Logradouro, Municipio, Numero and Uf. IdTransportadora is hidden in the visible column
        /// list.
        /// </summary>
        [DataMember(Name = "CodigoTransportadora", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Transportadora", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(18)]
        [FunctionalPoint("Precision[18:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[true];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[LookUpTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "LookUpName[LookUpTransportadora];" +
            "LookUpTitle[Seleção de (Código da Transportadora)];" +
            "LookUpQuery[executeLookUpTransportadora];" +
            "LookUpFinalize[finalizeLookUpTransportadora];" +
            "LookUpDisplayColumns[{\"CodigoTransportadora\" : \"Código da Transportadora\", \"IdTransportadora\" : \"Id Transportadora\", \"CnpjCpfTransp\" : \"Cnpj da Transportadora\", \"CodigoPfjTransp\" : \"Código Pfj\", \"NomeFantasiaApelidoTransp\" : \"Nome Fantasia da Transportadora\", \"RazaoSocialNomeCompletoTransp\" : \"Razão Social da Transportadora\", \"InscrEstadualTransp\" : \"Inscrição Estadual da Transportadora\", \"LogradouroTransp\" : \"Logradouro\", \"MunicipioTransp\" : \"Município\", \"NumeroTransp\" : \"Número\", \"UfTransp\" : \"Uf\"}];" +
            "LookUpColumns[{\"CodigoTransportadora\" : true, \"IdTransportadora\" : false, \"CnpjCpfTransp\" : true, \"CodigoPfjTransp\" : true, \"NomeFantasiaApelidoTransp\" : true, \"RazaoSocialNomeCompletoTransp\" : true, \"InscrEstadualTransp\" : true, \"LogradouroTransp\" : true, \"MunicipioTransp\" : true, \"NumeroTransp\" : true, \"UfTransp\" : true}];" +
            "FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.CODIGO_TRANSPORTADORA];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodigoTransportadora#false##18:0##Código da Transportadora#0#true##::LookUpTransportadora##false#false#TRANSPORTADORA#TBC_TRANSPORTADORA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CnpjCpfTransp,CodigoPfjTransp,NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp,InscrEstadualTransp,LogradouroTransp,MunicipioTransp,NumeroTransp,UfTransp[CodigoTransportadora,IdTransportadora,CnpjCpfTransp,CodigoPfjTransp,NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp,InscrEstadualTransp,LogradouroTransp,MunicipioTransp,NumeroTransp,UfTransp]#CodigoTransportadora[CnpjCpfTransp=CnpjCpfTransp,CodigoPfjTransp=CodigoPfjTransp,NomeFantasiaApelidoTransp=NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp=RazaoSocialNomeCompletoTransp,InscrEstadualTransp=InscrEstadualTransp,LogradouroTransp=LogradouroTransp,MunicipioTransp=MunicipioTransp,NumeroTransp=NumeroTransp,UfTransp=UfTransp];IdTransportadora[CnpjCpfTransp=CnpjCpfTransp,CodigoPfjTransp=CodigoPfjTransp,NomeFantasiaApelidoTransp=NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp=RazaoSocialNomeCompletoTransp,InscrEstadualTransp=InscrEstadualTransp,LogradouroTransp=LogradouroTransp,MunicipioTransp=MunicipioTransp,NumeroTransp=NumeroTransp,UfTransp=UfTransp]#true#false", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.CODIGO_TRANSPORTADORA")]
        public string CodigoTransportadora
        {
            // Returns the stored carrier code; it is not derived from CodigoPfjTransp or any other
            // field.
            get { return this._CodigoTransportadora; }
            set
            {
                // For example, changing the carrier from "T01" to "T02" passes this test and runs
                // validation and both events once. Assigning "T02" again afterwards does nothing.
                if ((this._CodigoTransportadora != value))
                {
                    // Runs before any state change, so a rejected carrier code leaves
                    // CodigoTransportadora and its listeners untouched.
                    this.ValidateProperty("CodigoTransportadora", value);
                    this.RaiseDataMemberChanging("CodigoTransportadora");
                    this._CodigoTransportadora = value;
                    // Fired after the write, so by this point the carrier code already holds the
                    // new value.
                    this.RaiseDataMemberChanged("CodigoTransportadora");
                }
            }
        }

        /// <summary>
        /// Fiscal model code, at most 2 characters by both BeltaroStringLength and Precision[2:0].
        /// Its LookUpInfo carries no column mappings, so choosing a model sets only this code.
        /// </summary>
        [DataMember(Name = "CodModeloFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Modelo Fiscal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(2)]
        [FunctionalPoint("Precision[2:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[true];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[LookUpTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "LookUpName[LookUpLcfModeloFiscal];" +
            "LookUpTitle[Seleção de (Código do Modelo Fiscal)];" +
            "LookUpQuery[executeLookUpLcfModeloFiscal];" +
            "LookUpFinalize[finalizeLookUpLcfModeloFiscal];" +
            "LookUpDisplayColumns[{\"IdModeloFiscal\" : \"ID\", \"CodModeloFiscal\" : \"Código\", \"DescModeloFiscal\" : \"Descrição\"}];" +
            "LookUpColumns[{\"IdModeloFiscal\" : false, \"CodModeloFiscal\" : true, \"DescModeloFiscal\" : true}];" +
            "FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.LCF_MODELO_FISCAL.COD_MODELO_FISCAL];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodModeloFiscal#false##20##Código#1#true##::LookUpLcfModeloFiscal##false#false#LCF_MODELO_FISCAL#LCF_MODELO_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable###true#false", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LCF_MODELO_FISCAL.COD_MODELO_FISCAL")]
        public string CodModeloFiscal
        {
            // Returns the stored model code without padding or trimming it to the two-character
            // limit.
            get { return this._CodModeloFiscal; }
            set
            {
                // The same ordinal equality rule applies here as in the other setters. "55" over
                // "55" is ignored, while " 55" with a leading space counts as a change.
                if ((this._CodModeloFiscal != value))
                {
                    // The setter itself does not trim or truncate. A three-character value such as
                    // "551" reaches ValidateProperty unchanged, and that call is the only check
                    // made before the write.
                    this.ValidateProperty("CodModeloFiscal", value);
                    this.RaiseDataMemberChanging("CodModeloFiscal");
                    this._CodModeloFiscal = value;
                    // This is the last step of the shared pattern. Code that depends on
                    // CodModeloFiscal already holding the new value should react to this event,
                    // not to the changing event, which fires before the write.
                    this.RaiseDataMemberChanged("CodModeloFiscal");
                }
            }
        }
    }
}
