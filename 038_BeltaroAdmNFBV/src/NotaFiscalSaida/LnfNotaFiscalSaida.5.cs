/*
 * Stores six string code fields of an outgoing invoice entity: payment condition, branch,
 * recipient, issuer, redispatch carrier and carrier. The class derives from Entity and is split
 * across partial files. Each property reads and writes a private backing field through the same
 * setter sequence: skip if the value is unchanged, then validate, then raise the changing notice,
 * then assign, then raise the changed notice. The attributes attach metadata rather than logic:
 * serialization name, XML attribute form, editability, maximum length, display name and order, and
 * lookup configuration text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.Xml.Serialization;
using System.ComponentModel.Composition;
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    public partial class LnfNotaFiscalSaida : Entity {

        #region Data Members

        #region CodigoCondPagto
                /// <summary>
        /// CodigoCondPagto
        /// </summary>
        [DataMember(Name="CodigoCondPagto", EmitDefaultValue = true )]
        [XmlAttribute]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (Código da Condição de Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[finalizeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{\"IdCondicaoPagamento\" : \"ID\", \"CodigoCondPagto\" : \"Código\", \"DescCondicaoPgto\" : \"Descrição\"}];LookUpColumns[{\"IdCondicaoPagamento\" : false, \"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="System.String#CodigoCondPagto#false##100##Código#1#true##::LookUpLnfCondicaoPagamento##false#false#LNF_CONDICAO_PAGAMENTO#LNF_CONDICAO_PAGAMENTO#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable###true#false",EdmKey="LNF_NOTA_FISCAL_SAIDA.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO")]
        [Display(Name = "Código da Condição de Pagamento", Description = "", Order = 1, AutoGenerateField=true, GroupName = "")]
        public String CodigoCondPagto {
            // Returns the backing field exactly as stored. There is no default substitution, so it
            // yields null until a value has been assigned. Reading raises no events.
            get { return _CodigoCondPagto; }
            // The string != test compares by value, so assigning "A1" over "A1" does nothing at
            // all: no validation and no events. Null over null is likewise a no-op, while null to
            // "A1" proceeds. Validation runs while the old value is still in place. The changing
            // notice is raised before assignment, so its handlers see the old value, and the
            // changed notice after, so its handlers see the new one. The setter neither trims nor
            // checks length; the 10-character limit is declared only as an attribute.
            set { if (_CodigoCondPagto != value) { ValidateProperty("CodigoCondPagto" , value); RaiseDataMemberChanging("CodigoCondPagto"); _CodigoCondPagto = value; RaiseDataMemberChanged("CodigoCondPagto"); } }
        }


        #endregion
        #region CodigoFilial
                /// <summary>
        /// CodigoFilial
        /// </summary>
        [DataMember(Name="CodigoFilial", EmitDefaultValue = true )]
        [XmlAttribute]
        [FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Codigo Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"CnpjCpfFilial\" : \"Cnpj Cpf\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"NomeFantasiaApelidoFilial\" : \"Nome Fantasia Apelido\", \"RazaoSocialNomeCompletoFilial\" : \"Razao Social Nome Completo\", \"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial\" : \"Nome Filial\"}];LookUpColumns[{\"CnpjCpfFilial\" : true, \"IdFilialPfj\" : false, \"NomeFantasiaApelidoFilial\" : true, \"RazaoSocialNomeCompletoFilial\" : true, \"CodigoFilial\" : false, \"NomeFilial\" : false}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
        [EditableAttribute(true)]
        [BeltaroStringLength(18)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="System.String#CodigoFilial#false##180##Codigo Filial#4#false##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CnpjCpfFilial,NomeFantasiaApelidoFilial,RazaoSocialNomeCompletoFilial[CnpjCpfFilial,IdFilialPfj,NomeFantasiaApelidoFilial,RazaoSocialNomeCompletoFilial,CodigoFilial,NomeFilial]#IdFilialPfj[CnpjCpfFilial=CnpjCpfFilial,NomeFantasiaApelidoFilial=NomeFantasiaApelidoFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial];CodigoFilial[CnpjCpfFilial=CnpjCpfFilial,NomeFantasiaApelidoFilial=NomeFantasiaApelidoFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial];NomeFilial[CnpjCpfFilial=CnpjCpfFilial,NomeFantasiaApelidoFilial=NomeFantasiaApelidoFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial]#true#false",EdmKey="LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.CODIGO_FILIAL")]
        [Display(Name = "Codigo Filial", Description = "", Order = 1, AutoGenerateField=false, GroupName = "")]
        public String CodigoFilial {
            // Returns the stored branch code unchanged. Unlike the other properties here, its
            // Display metadata sets AutoGenerateField to false, but the getter itself behaves the
            // same as the others.
            get { return _CodigoFilial; }
            // Follows the same guarded sequence as the other setters. An equal value
            // short-circuits before ValidateProperty, so re-saving an unchanged form produces no
            // change notifications. The literal "CodigoFilial" is passed three times rather than
            // derived from the property, so renaming the property requires updating all three
            // strings, or validation and notifications will carry the old name.
            set { if (_CodigoFilial != value) { ValidateProperty("CodigoFilial" , value); RaiseDataMemberChanging("CodigoFilial"); _CodigoFilial = value; RaiseDataMemberChanged("CodigoFilial"); } }
        }


        #endregion
        #region CodigoPfjDestinatario
                /// <summary>
        /// CodigoPfjDestinatario
        /// </summary>
        [DataMember(Name="CodigoPfjDestinatario", EmitDefaultValue = true )]
        [XmlAttribute]
        [FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpDestinatario];LookUpTitle[Seleção de (Código do Destinatário)];LookUpQuery[executeLookUpDestinatario];LookUpFinalize[finalizeLookUpDestinatario];LookUpDisplayColumns[{\"IdPfjDest\" : \"ID\", \"CodigoPfjDestinatario\" : \"Código\", \"CnpjCpfDest\" : \"CNPJ / CPF\", \"RazaoSocialNomeCompletoDest\" : \"Razão Social / Nome Completo\", \"NomeFantasiaApelidoDest\" : \"Nome Fantasia / Apelido\", \"IdUf\" : \"Id Uf\", \"IdRegimeTributario\" : \"Id Regime Tributario\", \"IdMunicipio\" : \"Id Municipio\", \"IdPais\" : \"Id Pais\", \"IdAgrupadorRegra\" : \"Id Agrupador Regra\", \"IdIndicadorFiscalPfj\" : \"Id Indicador Fiscal Pfj\"}];LookUpColumns[{\"IdPfjDest\" : false, \"CodigoPfjDestinatario\" : true, \"CnpjCpfDest\" : true, \"RazaoSocialNomeCompletoDest\" : true, \"NomeFantasiaApelidoDest\" : true, \"IdUf\" : false, \"IdRegimeTributario\" : false, \"IdMunicipio\" : false, \"IdPais\" : false, \"IdAgrupadorRegra\" : false, \"IdIndicadorFiscalPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CODIGO_PFJ];IsMeasure[false]")]
        [EditableAttribute(true)]
        [BeltaroStringLength(18)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="System.String#CodigoPfjDestinatario#false##18:0##Código#1#true##::LookUpDestinatario##false#false#DESTINATARIO#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#IdUf[IdUf]#IdPfjDest[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario];CodigoPfjDestinatario[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario];CnpjCpfDest[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario];RazaoSocialNomeCompletoDest[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario];NomeFantasiaApelidoDest[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario]#true#false",EdmKey="LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CODIGO_PFJ")]
        [Display(Name = "Código do Destinatário", Description = "", Order = 4, AutoGenerateField=true, GroupName = "")]
        public String CodigoPfjDestinatario {
            // Returns the recipient code as stored. The lookup metadata above pairs recipient
            // lookup columns such as IdUf with entity names such as IdUfDestinatario, but nothing
            // in this getter reads or fills those fields.
            get { return _CodigoPfjDestinatario; }
            // Raises the changing and changed notices only when the new code differs from the
            // current one. The order of steps matters. Moving the assignment ahead of
            // RaiseDataMemberChanging would let changing handlers observe the new value. Moving it
            // after RaiseDataMemberChanged would let changed handlers observe the stale one.
            // Declared maximum length is 18 characters.
            set { if (_CodigoPfjDestinatario != value) { ValidateProperty("CodigoPfjDestinatario" , value); RaiseDataMemberChanging("CodigoPfjDestinatario"); _CodigoPfjDestinatario = value; RaiseDataMemberChanged("CodigoPfjDestinatario"); } }
        }


        #endregion
        #region CodigoPfjEmissor
                /// <summary>
        /// CodigoPfjEmissor
        /// </summary>
        [DataMember(Name="CodigoPfjEmissor", EmitDefaultValue = true )]
        [XmlAttribute]
        [FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpEmissor];LookUpTitle[Seleção de (Código do Emissor)];LookUpQuery[executeLookUpEmissor];LookUpFinalize[finalizeLookUpEmissor];LookUpDisplayColumns[{\"IdPfjEmiss\" : \"ID\", \"CodigoPfjEmissor\" : \"Código\", \"CnpjCpfEmiss\" : \"CNPJ / CPF\", \"RazaoSocialNomeCompletoEmiss\" : \"Razão Social / Nome Completo\", \"NomeFantasiaApelidoEmiss\" : \"Nome Fantasia / Apelido\", \"IdUf\" : \"Id Uf\", \"IdRegimeTributario\" : \"Id Regime Tributario\", \"IdMunicipio\" : \"Id Municipio\", \"IdPais\" : \"Id Pais\", \"IdAgrupadorRegra\" : \"Id Agrupador Regra\", \"IdIndicadorFiscalPfj\" : \"Id Indicador Fiscal Pfj\"}];LookUpColumns[{\"IdPfjEmiss\" : false, \"CodigoPfjEmissor\" : true, \"CnpjCpfEmiss\" : true, \"RazaoSocialNomeCompletoEmiss\" : true, \"NomeFantasiaApelidoEmiss\" : true, \"IdUf\" : false, \"IdRegimeTributario\" : false, \"IdMunicipio\" : false, \"IdPais\" : false, \"IdAgrupadorRegra\" : false, \"IdIndicadorFiscalPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.EMISSOR.CODIGO_PFJ];IsMeasure[false]")]
        [EditableAttribute(true)]
        [BeltaroStringLength(18)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="string#CodigoPfjEmissor#false##180##Código#1#true##::LookUpEmissor##false#false#EMISSOR#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#IdUf[IdUf]#IdPfjEmiss[IdUf=IdUfEmissor,IdRegimeTributario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor,IdPais=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjEmissor];CodigoPfjEmissor[IdUf=IdUfEmissor,IdRegimeTributario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor,IdPais=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjEmissor];CnpjCpfEmiss[IdUf=IdUfEmissor,IdRegimeTributario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor,IdPais=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjEmissor];RazaoSocialNomeCompletoEmiss[IdUf=IdUfEmissor,IdRegimeTributario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor,IdPais=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjEmissor];NomeFantasiaApelidoEmiss[IdUf=IdUfEmissor,IdRegimeTributario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor,IdPais=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjEmissor]#true#false",EdmKey="LNF_NOTA_FISCAL_SAIDA.EMISSOR.CODIGO_PFJ")]
        [Display(Name = "Código do Emissor", Description = "", Order = 4, AutoGenerateField=true, GroupName = "")]
        public String CodigoPfjEmissor {
            // Returns the issuer code as stored, null if never set. Its lookup metadata mirrors
            // the recipient property's, with Emissor-suffixed names in place of Destinatario ones.
            get { return _CodigoPfjEmissor; }
            // The sequence is identical to the recipient setter, with its own property name
            // literal. Example: changing the field from "E1" to "E2" validates "E2", raises
            // changing while the field still holds "E1", stores "E2", then raises changed. Setting
            // "E2" again afterwards stops at the inequality test.
            set { if (_CodigoPfjEmissor != value) { ValidateProperty("CodigoPfjEmissor" , value); RaiseDataMemberChanging("CodigoPfjEmissor"); _CodigoPfjEmissor = value; RaiseDataMemberChanged("CodigoPfjEmissor"); } }
        }


        #endregion
        #region CodigoPfjRedespacho
                /// <summary>
        /// CodigoPfjRedespacho
        /// </summary>
        [DataMember(Name="CodigoPfjRedespacho", EmitDefaultValue = true )]
        [XmlAttribute]
        [FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpRedespacho];LookUpTitle[Seleção de (Código daTransportadora Redespacho)];LookUpQuery[executeLookUpRedespacho];LookUpFinalize[finalizeLookUpRedespacho];LookUpDisplayColumns[{\"IdTransportadoraRedesp\" : \"ID\", \"CodigoPfjRedespacho\" : \"Código\", \"CnpjCpfRedesp\" : \"CNPJ / CPF\", \"RazaoSocialNomeCompletoRedesp\" : \"Razão Social / Nome Completo\", \"NomeFantasiaApelidoRedesp\" : \"Nome Fantasia / Apelido\"}];LookUpColumns[{\"IdTransportadoraRedesp\" : false, \"CodigoPfjRedespacho\" : true, \"CnpjCpfRedesp\" : true, \"RazaoSocialNomeCompletoRedesp\" : true, \"NomeFantasiaApelidoRedesp\" : true}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.CODIGO_PFJ];IsMeasure[false]")]
        [EditableAttribute(true)]
        [BeltaroStringLength(18)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="System.String#CodigoPfjRedespacho#false##18:0##Código#1#true##::LookUpRedespacho##false#false#REDESPACHO#TBC_TRANSPORTADORA#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodigoPfjRedespacho,CnpjCpfRedesp,RazaoSocialNomeCompletoRedesp,NomeFantasiaApelidoRedesp[IdTransportadoraRedesp,CodigoPfjRedespacho,CnpjCpfRedesp,RazaoSocialNomeCompletoRedesp,NomeFantasiaApelidoRedesp]#IdTransportadoraRedesp[CodigoPfjRedespacho=CodigoPfjRedespacho,CnpjCpfRedesp=CnpjCpfRedesp,RazaoSocialNomeCompletoRedesp=RazaoSocialNomeCompletoRedesp,NomeFantasiaApelidoRedesp=NomeFantasiaApelidoRedesp]#true#false",EdmKey="LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.CODIGO_PFJ")]
        [Display(Name = "Código daTransportadora Redespacho", Description = "", Order = 4, AutoGenerateField=true, GroupName = "")]
        public String CodigoPfjRedespacho {
            // Returns the redispatch carrier code as stored. Its EdmKey path has four dotted
            // segments, passing through TBC_PFJ, where the branch, recipient and issuer keys have
            // three.
            get { return _CodigoPfjRedespacho; }
            // Only a differing value reaches ValidateProperty. The check is ordinal and
            // case-sensitive, so "r1" replacing "R1" counts as a change and raises both notices.
            // Nothing here normalizes case or whitespace, and the 18-character limit is not
            // enforced inside the setter.
            set { if (_CodigoPfjRedespacho != value) { ValidateProperty("CodigoPfjRedespacho" , value); RaiseDataMemberChanging("CodigoPfjRedespacho"); _CodigoPfjRedespacho = value; RaiseDataMemberChanged("CodigoPfjRedespacho"); } }
        }


        #endregion
        #region CodigoPfjTransportadora
                /// <summary>
        /// CodigoPfjTransportadora
        /// </summary>
        [DataMember(Name="CodigoPfjTransportadora", EmitDefaultValue = true )]
        [XmlAttribute]
        [FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTransportadora];LookUpTitle[Seleção de (Código da Transportadora)];LookUpQuery[executeLookUpTransportadora];LookUpFinalize[finalizeLookUpTransportadora];LookUpDisplayColumns[{\"CnpjCpfTransp\" : \"Cnpj Cpf\", \"CodigoPfjTransportadora\" : \"Codigo Pfj\", \"IdTransportadora\" : \"Transportadora\", \"NomeFantasiaApelidoTransp\" : \"Nome Fantasia Apelido\", \"RazaoSocialNomeCompletoTransp\" : \"Razao Social Nome Completo\"}];LookUpColumns[{\"CnpjCpfTransp\" : true, \"CodigoPfjTransportadora\" : true, \"IdTransportadora\" : false, \"NomeFantasiaApelidoTransp\" : true, \"RazaoSocialNomeCompletoTransp\" : true}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.CODIGO_PFJ];IsMeasure[false]")]
        [EditableAttribute(true)]
        [BeltaroStringLength(18)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="System.String#CodigoPfjTransportadora#false##18:0##Codigo Pfj#1#true##::LookUpTransportadora##false#false#TRANSPORTADORA#TBC_TRANSPORTADORA#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CnpjCpfTransp,CodigoPfjTransportadora,NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp[CnpjCpfTransp,CodigoPfjTransportadora,IdTransportadora,NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp]#IdTransportadora[CnpjCpfTransp=CnpjCpfTransp,CodigoPfjTransportadora=CodigoPfjTransportadora,NomeFantasiaApelidoTransp=NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp=RazaoSocialNomeCompletoTransp]#true#false",EdmKey="LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.CODIGO_PFJ")]
        [Display(Name = "Código da Transportadora", Description = "", Order = 4, AutoGenerateField=true, GroupName = "")]
        public String CodigoPfjTransportadora {
            // Returns the carrier code as stored, with no fallback or formatting applied on read.
            get { return _CodigoPfjTransportadora; }
            // This is the last property in this part of the class and uses the same pattern:
            // compare, validate, changing notice, assign, changed notice. Because the comparison
            // precedes every side effect, callers may assign the same value repeatedly without
            // triggering validation or change tracking. Any new code property added here should
            // keep this order so its notifications behave like its neighbours'.
            set { if (_CodigoPfjTransportadora != value) { ValidateProperty("CodigoPfjTransportadora" , value); RaiseDataMemberChanging("CodigoPfjTransportadora"); _CodigoPfjTransportadora = value; RaiseDataMemberChanged("CodigoPfjTransportadora"); } }
        }


        #endregion

        #endregion
    }
}
