/*
 * Declares five identifier properties of the outgoing invoice entity LnfNotaFiscalSaida: the
 * issuer's country id, the recipient and issuer party ids, and two optional address ids. Every
 * setter follows the same sequence: compare the incoming value with the backing field, and only on
 * a real change call ValidateProperty, then RaiseDataMemberChanging, then write the field, then
 * RaiseDataMemberChanged. The attributes tie each property to XML and data-contract serialization,
 * display metadata and the Beltaro lookup configuration. IdPaisEmissor and IdPfjEmiss both name
 * LookUpEmissor, and both address properties map IdPfj to LnfNotaFiscalSaida.IdPfjDest in their
 * LookUpInfo, so their lookups are tied to the recipient id.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using Beltaro.Tools;

    /// <summary>
    /// Classe que representa a entidade Beltaro.Administrativo.BM.Negocio.LnfNotaFiscalSaida
    /// </summary>
    public partial class LnfNotaFiscalSaida : Beltaro.Data.Entity
    {
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMember(Name="IdPaisEmissor", EmitDefaultValue = true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Id Pais1", Description = "", Order=6, AutoGenerateField=false) ]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="System.Nullable<Int16>#IdPais#true##60##Id Pais#9#false##::LookUpEmissor##false#false#EMISSOR#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#IdUf[IdUf]#IdPfjEmiss[IdUf=IdUfEmissor,IdRegimeTributario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor,IdPais=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjEmissor];CodigoPfjEmissor[IdUf=IdUfEmissor,IdRegimeTributario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor,IdPais=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjEmissor];CnpjCpfEmiss[IdUf=IdUfEmissor,IdRegimeTributario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor,IdPais=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjEmissor];RazaoSocialNomeCompletoEmiss[IdUf=IdUfEmissor,IdRegimeTributario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor,IdPais=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjEmissor];NomeFantasiaApelidoEmiss[IdUf=IdUfEmissor,IdRegimeTributario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor,IdPais=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjEmissor]#true#false", EdmKey = "LNF_NOTA_FISCAL_SAIDA.EMISSOR.GEO_PAIS.ID_PAIS")]
		[Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpEmissor];LookUpTitle[Seleção de (Id Pais1)];LookUpQuery[executeLookUpEmissor];LookUpFinalize[finalizeLookUpEmissor];LookUpDisplayColumns[{\"IdPfjEmiss\" : \"ID\", \"CodigoPfjEmissor\" : \"Código\", \"CnpjCpfEmiss\" : \"CNPJ / CPF\", \"RazaoSocialNomeCompletoEmiss\" : \"Razão Social / Nome Completo\", \"NomeFantasiaApelidoEmiss\" : \"Nome Fantasia / Apelido\", \"IdUf\" : \"Id Uf\", \"IdRegimeTributario\" : \"Id Regime Tributario\", \"IdMunicipio\" : \"Id Municipio\", \"IdPais\" : \"Id Pais\", \"IdAgrupadorRegra\" : \"Id Agrupador Regra\", \"IdIndicadorFiscalPfj\" : \"Id Indicador Fiscal Pfj\"}];LookUpColumns[{\"IdPfjEmiss\" : false, \"CodigoPfjEmissor\" : true, \"CnpjCpfEmiss\" : true, \"RazaoSocialNomeCompletoEmiss\" : true, \"NomeFantasiaApelidoEmiss\" : true, \"IdUf\" : false, \"IdRegimeTributario\" : false, \"IdMunicipio\" : false, \"IdPais\" : false, \"IdAgrupadorRegra\" : false, \"IdIndicadorFiscalPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.EMISSOR.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
        public short? IdPaisEmissor
        {
            // Returns the backing field as stored, so a never-assigned value reads as null.
            get { return _IdPaisEmissor; }
            set
            {
                // Lifted nullable comparison: null against null counts as equal and skips the
                // block, while null against 5 counts as different and enters it. Assigning the
                // current value again therefore triggers neither validation nor either change
                // notification.
                if (_IdPaisEmissor != value)
                {
                    // Validation runs before any notification or write. If it throws, the field
                    // keeps its old value and neither raise call happens.
                    this.ValidateProperty("IdPaisEmissor", value);
                    // The changing notification is raised while _IdPaisEmissor still holds the
                    // previous value, so anything invoked here sees the state before the edit.
                    this.RaiseDataMemberChanging("IdPaisEmissor");
                    _IdPaisEmissor = value;
                    // Raised only after the assignment, so handlers that read IdPaisEmissor get
                    // the new value.
                    this.RaiseDataMemberChanged("IdPaisEmissor");
                }
            }
        }
        
        /// <summary>
        /// Required int holding the recipient party id, with EdmKey
        /// LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.ID_PFJ. DataMember IsRequired=true makes
        /// DataContractSerializer reject input that lacks IdPfjDest, and EmitDefaultValue=true
        /// still writes 0. Its LookUpInfo targets TBC_PFJ through LookUpDestinatario and maps
        /// columns such as IdUf=IdUfDestinatario. The address properties below refer to this
        /// property in their lookup filters.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name="IdPfjDest", EmitDefaultValue = true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Destinatário ", Description = "", Order=17, AutoGenerateField=true) ]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="Int32#IdPfjDest#true##12:0##ID#0#false##::LookUpDestinatario##false#false#DESTINATARIO#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#IdUf[IdUf]#IdPfjDest[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario];CodigoPfjDestinatario[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario];CnpjCpfDest[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario];RazaoSocialNomeCompletoDest[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario];NomeFantasiaApelidoDest[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario]#true#false", EdmKey = "LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.ID_PFJ")]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpDestinatario];LookUpTitle[Seleção de (Destinatário )];LookUpQuery[executeLookUpDestinatario];LookUpFinalize[finalizeLookUpDestinatario];LookUpDisplayColumns[{\"IdPfjDest\" : \"ID\", \"CodigoPfjDestinatario\" : \"Código\", \"CnpjCpfDest\" : \"CNPJ / CPF\", \"RazaoSocialNomeCompletoDest\" : \"Razão Social / Nome Completo\", \"NomeFantasiaApelidoDest\" : \"Nome Fantasia / Apelido\", \"IdUf\" : \"Id Uf\", \"IdRegimeTributario\" : \"Id Regime Tributario\", \"IdMunicipio\" : \"Id Municipio\", \"IdPais\" : \"Id Pais\", \"IdAgrupadorRegra\" : \"Id Agrupador Regra\", \"IdIndicadorFiscalPfj\" : \"Id Indicador Fiscal Pfj\"}];LookUpColumns[{\"IdPfjDest\" : false, \"CodigoPfjDestinatario\" : true, \"CnpjCpfDest\" : true, \"RazaoSocialNomeCompletoDest\" : true, \"NomeFantasiaApelidoDest\" : true, \"IdUf\" : false, \"IdRegimeTributario\" : false, \"IdMunicipio\" : false, \"IdPais\" : false, \"IdAgrupadorRegra\" : false, \"IdIndicadorFiscalPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.ID_PFJ];IsMeasure[false]")]
        public int IdPfjDest
        {
            // Being a non-nullable int, the value is 0 until it is assigned, never null.
            get { return _IdPfjDest; }
            set
            {
                // Plain int comparison. On a fresh instance, assigning 0 matches the default and
                // does nothing, so no validation runs for that first assignment.
                if (_IdPfjDest != value)
                {
                    // The same validate, changing, write, changed order as the other setters. A
                    // throw here leaves _IdPfjDest unchanged and raises no events.
                    this.ValidateProperty("IdPfjDest", value);
                    this.RaiseDataMemberChanging("IdPfjDest");
                    _IdPfjDest = value;
                    // Anything depending on the recipient id, such as the address lookups that
                    // filter on IdPfjDest, can react here with the new value already stored.
                    this.RaiseDataMemberChanged("IdPfjDest");
                }
            }
        }
        
        /// <summary>
        /// Required int holding the issuer party id, with EdmKey
        /// LNF_NOTA_FISCAL_SAIDA.EMISSOR.ID_PFJ. Like IdPfjDest, it is marked IsRequired=true for
        /// data-contract deserialization and IsNull[false] in FunctionalPoint. It shares
        /// LookUpEmissor, executeLookUpEmissor and finalizeLookUpEmissor with IdPaisEmissor. Its
        /// LookUpColumns show Code, CNPJ/CPF, company name and trade name, and hide the id columns.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name="IdPfjEmiss", EmitDefaultValue = true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Emissor", Description = "", Order=17, AutoGenerateField=true) ]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="int#IdPfjEmiss#true##10:0##ID#0#false##::LookUpEmissor##false#false#EMISSOR#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#IdUf[IdUf]#IdPfjEmiss[IdUf=IdUfEmissor,IdRegimeTributario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor,IdPais=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjEmissor];CodigoPfjEmissor[IdUf=IdUfEmissor,IdRegimeTributario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor,IdPais=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjEmissor];CnpjCpfEmiss[IdUf=IdUfEmissor,IdRegimeTributario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor,IdPais=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjEmissor];RazaoSocialNomeCompletoEmiss[IdUf=IdUfEmissor,IdRegimeTributario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor,IdPais=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjEmissor];NomeFantasiaApelidoEmiss[IdUf=IdUfEmissor,IdRegimeTributario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor,IdPais=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjEmissor]#true#false", EdmKey = "LNF_NOTA_FISCAL_SAIDA.EMISSOR.ID_PFJ")]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpEmissor];LookUpTitle[Seleção de (Emissor)];LookUpQuery[executeLookUpEmissor];LookUpFinalize[finalizeLookUpEmissor];LookUpDisplayColumns[{\"IdPfjEmiss\" : \"ID\", \"CodigoPfjEmissor\" : \"Código\", \"CnpjCpfEmiss\" : \"CNPJ / CPF\", \"RazaoSocialNomeCompletoEmiss\" : \"Razão Social / Nome Completo\", \"NomeFantasiaApelidoEmiss\" : \"Nome Fantasia / Apelido\", \"IdUf\" : \"Id Uf\", \"IdRegimeTributario\" : \"Id Regime Tributario\", \"IdMunicipio\" : \"Id Municipio\", \"IdPais\" : \"Id Pais\", \"IdAgrupadorRegra\" : \"Id Agrupador Regra\", \"IdIndicadorFiscalPfj\" : \"Id Indicador Fiscal Pfj\"}];LookUpColumns[{\"IdPfjEmiss\" : false, \"CodigoPfjEmissor\" : true, \"CnpjCpfEmiss\" : true, \"RazaoSocialNomeCompletoEmiss\" : true, \"NomeFantasiaApelidoEmiss\" : true, \"IdUf\" : false, \"IdRegimeTributario\" : false, \"IdMunicipio\" : false, \"IdPais\" : false, \"IdAgrupadorRegra\" : false, \"IdIndicadorFiscalPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.EMISSOR.ID_PFJ];IsMeasure[false]")]
        public int IdPfjEmiss
        {
            // Returns 0 until a value is assigned, because the type is a non-nullable int.
            get { return _IdPfjEmiss; }
            set
            {
                // An unchanged value returns at once, so repeating an assignment raises no
                // notifications.
                if (_IdPfjEmiss != value)
                {
                    // Runs before both the changing notification and the write. If
                    // ValidateProperty throws, the issuer id stays as it was.
                    this.ValidateProperty("IdPfjEmiss", value);
                    this.RaiseDataMemberChanging("IdPfjEmiss");
                    _IdPfjEmiss = value;
                    // Raised after _IdPfjEmiss holds the new id, so handlers read the updated
                    // issuer.
                    this.RaiseDataMemberChanged("IdPfjEmiss");
                }
            }
        }
        
        /// <summary>
        /// Optional address id, with EdmKey LNF_NOTA_FISCAL_SAIDA.TBC_PFJ_ENDERECO.ID_PFJ_ENDERECO.
        /// Its LookUpInfo maps IdPfj to LnfNotaFiscalSaida.IdPfjDest, so the lookup filter uses the
        /// recipient id rather than the issuer id. Precision[0:0] and IsNull[true] are set, and
        /// only NomeEndereco is visible in LookUpColumns.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMember(Name="IdPfjEndereco", EmitDefaultValue = true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Id Pfj Endereco", Description = "", Order=6, AutoGenerateField=true) ]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="System.Nullable<int>#IdPfjEndereco#true##0:0##Id Pfj Endereco#0#false##::LookUpTbcPfjEndereco##false#false#TBC_PFJ_ENDERECO#TBC_PFJ_ENDERECO#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#IdPfj[IdPfj]#IdPfjEndereco[IdPfj=LnfNotaFiscalSaida.IdPfjDest];NomeEndereco[IdPfj=LnfNotaFiscalSaida.IdPfjDest]#true#false", EdmKey = "LNF_NOTA_FISCAL_SAIDA.TBC_PFJ_ENDERECO.ID_PFJ_ENDERECO")]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfjEndereco];LookUpTitle[Seleção de (Id Pfj Endereco)];LookUpQuery[executeLookUpTbcPfjEndereco];LookUpFinalize[finalizeLookUpTbcPfjEndereco];LookUpDisplayColumns[{\"IdPfjEndereco\" : \"Id Pfj Endereco\", \"IdPfj\" : \"Id Pfj\", \"NomeEndereco\" : \"Identificação do Endereço\"}];LookUpColumns[{\"IdPfjEndereco\" : false, \"IdPfj\" : false, \"NomeEndereco\" : true}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.TBC_PFJ_ENDERECO.ID_PFJ_ENDERECO];IsMeasure[false]")]
        public int? IdPfjEndereco
        {
            // Returns null when no address is chosen.
            get { return _IdPfjEndereco; }
            set
            {
                // Lifted int? comparison, so clearing an already null address skips the block, and
                // any change from a number to null or back enters it.
                if (_IdPfjEndereco != value)
                {
                    // Validation receives the proposed value, which may be null, before anything
                    // is notified or written.
                    this.ValidateProperty("IdPfjEndereco", value);
                    // Raised while _IdPfjEndereco still holds the old address id.
                    this.RaiseDataMemberChanging("IdPfjEndereco");
                    _IdPfjEndereco = value;
                    // Notification follows the write, so subscribers see the chosen address.
                    this.RaiseDataMemberChanged("IdPfjEndereco");
                }
            }
        }
        
        /// <summary>
        /// Second optional address id, with EdmKey
        /// LNF_NOTA_FISCAL_SAIDA.TBC_PFJ_ENDERECO1.ID_PFJ_ENDERECO. It reads the same
        /// TBC_PFJ_ENDERECO table under the alias TBC_PFJ_ENDERECO1 and its own lookup,
        /// LookUpTbcPfjEndereco1. Its LookUpInfo also maps IdPfj to LnfNotaFiscalSaida.IdPfjDest,
        /// so both addresses are keyed on the recipient. It displays only IdPfjEndereco1 and
        /// NomeEndereco1.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMember(Name="IdPfjEndereco1", EmitDefaultValue = true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Id Pfj Endereco1", Description = "", Order=6, AutoGenerateField=true) ]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="System.Nullable<int>#IdPfjEndereco1#true##0:0##Id Pfj Endereco1#0#false##::LookUpTbcPfjEndereco1##false#false#TBC_PFJ_ENDERECO1#TBC_PFJ_ENDERECO#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#IdPfj[IdPfj]#IdPfjEndereco1[IdPfj=LnfNotaFiscalSaida.IdPfjDest];NomeEndereco1[IdPfj=LnfNotaFiscalSaida.IdPfjDest]#true#false", EdmKey = "LNF_NOTA_FISCAL_SAIDA.TBC_PFJ_ENDERECO1.ID_PFJ_ENDERECO")]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfjEndereco1];LookUpTitle[Seleção de (Id Pfj Endereco1)];LookUpQuery[executeLookUpTbcPfjEndereco1];LookUpFinalize[finalizeLookUpTbcPfjEndereco1];LookUpDisplayColumns[{\"IdPfjEndereco1\" : \"Id Pfj Endereco1\", \"NomeEndereco1\" : \"Identificação do Endereço\"}];LookUpColumns[{\"IdPfjEndereco1\" : false, \"NomeEndereco1\" : true}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.TBC_PFJ_ENDERECO1.ID_PFJ_ENDERECO];IsMeasure[false]")]
        public int? IdPfjEndereco1
        {
            // Null means no second address has been set.
            get { return _IdPfjEndereco1; }
            set
            {
                // As with IdPfjEndereco, null against null is equal and skips validation and
                // notifications.
                if (_IdPfjEndereco1 != value)
                {
                    // Validation runs first, so a rejected value leaves the field and listeners
                    // untouched.
                    this.ValidateProperty("IdPfjEndereco1", value);
                    // Listeners here still see the previous second-address id.
                    this.RaiseDataMemberChanging("IdPfjEndereco1");
                    _IdPfjEndereco1 = value;
                    // Raised last, after _IdPfjEndereco1 has been updated to the new value.
                    this.RaiseDataMemberChanged("IdPfjEndereco1");
                }
            }
        }
    }
}
