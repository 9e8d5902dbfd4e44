/*
 * Declares six string properties on the outgoing-invoice entity. They hold CNPJ/CPF identifiers
 * for the recipient, issuer, branch, redispatch carrier, carrier and intermediary/marketplace.
 * Each property pairs a plain getter with a setter that drops unchanged values; otherwise it
 * validates, raises a changing notification, stores the value and raises a changed notification,
 * in that order. The attributes carry lookup, length, display, data-contract and XML-attribute
 * metadata for the framework to read, and the accessors themselves enforce none of it. The only
 * state involved is each property's own backing field on the entity instance.
 */
using Beltaro.Data;
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.Composition;
using System.Xml.Serialization;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	public partial class LnfNotaFiscalSaida : Beltaro.Data.Entity
	{
		/// <summary>
		/// CNPJ/CPF do Destinatário
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjDestinatario];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpDestinatario];LookUpTitle[Seleção de (CNPJ/CPF do Destinatário)];LookUpQuery[executeLookUpDestinatario];LookUpFinalize[finalizeLookUpDestinatario];LookUpDisplayColumns[{\"IdPfjDest\" : \"ID\", \"CodigoPfjDestinatario\" : \"Código\", \"CnpjCpfDest\" : \"CNPJ / CPF\", \"RazaoSocialNomeCompletoDest\" : \"Razão Social / Nome Completo\", \"NomeFantasiaApelidoDest\" : \"Nome Fantasia / Apelido\", \"IdUf\" : \"Id Uf\", \"IdRegimeTributario\" : \"Id Regime Tributario\", \"IdMunicipio\" : \"Id Municipio\", \"IdPais\" : \"Id Pais\", \"IdAgrupadorRegra\" : \"Id Agrupador Regra\", \"IdIndicadorFiscalPfj\" : \"Id Indicador Fiscal Pfj\"}];LookUpColumns[{\"IdPfjDest\" : false, \"CodigoPfjDestinatario\" : true, \"CnpjCpfDest\" : true, \"RazaoSocialNomeCompletoDest\" : true, \"NomeFantasiaApelidoDest\" : true, \"IdUf\" : false, \"IdRegimeTributario\" : false, \"IdMunicipio\" : false, \"IdPais\" : false, \"IdAgrupadorRegra\" : false, \"IdIndicadorFiscalPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CNPJ_CPF];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroStringLength(20)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#CnpjCpfDest#false##20:0##CNPJ / CPF#2#true##::LookUpDestinatario##false#false#DESTINATARIO#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#IdUf[IdUf]#IdPfjDest[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario];CodigoPfjDestinatario[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario];CnpjCpfDest[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario];RazaoSocialNomeCompletoDest[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario];NomeFantasiaApelidoDest[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario]#true#false", EdmKey="LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CNPJ_CPF")]
		[Editable(true)]
			[Display(Name="CNPJ/CPF do Destinatário", Description="", Order=3, AutoGenerateField = true, GroupName="")]
			[DataMember(Name="CnpjCpfDest", EmitDefaultValue=true)]
            [XmlAttribute]
            public string CnpjCpfDest
            {
				// Returns the stored recipient identifier as is, with no formatting or trimming.
				// The metadata marks the column as nullable (IsNull[true]), so callers should
				// expect null.
				get
				{
					return this._CnpjCpfDest;
				}
				set
				{
					// String != compares content ordinally and handles null. Assigning "123" over
					// an existing "123" skips validation and both notifications, while going from
					// null to "" counts as a change and runs the full sequence.
					if(this._CnpjCpfDest != value)
					{
						// Validation receives the property name and the candidate value while the
						// field still holds the old value, and it runs before any notification is
						// raised.
						this.ValidateProperty("CnpjCpfDest", value);
                    
						// The changing notification is raised before the assignment, so a handler
						// that reads CnpjCpfDest here still sees the previous value.
						this.RaiseDataMemberChanging("CnpjCpfDest");
                    
						// The assignment happens only after validation and the changing
						// notification have both returned.
						this._CnpjCpfDest = value;
						// The changed notification is raised last, so handlers read the new value.
						// The literal "CnpjCpfDest" appears three times in this setter, so
						// renaming the property means updating all three strings together.
						this.RaiseDataMemberChanged("CnpjCpfDest");
					}
				}
            }
        
        /// <summary>
		/// CNPJ/CPF do Emissor
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjEmissor];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpEmissor];LookUpTitle[Seleção de (CNPJ do Emissor)];LookUpQuery[executeLookUpEmissor];LookUpFinalize[finalizeLookUpEmissor];LookUpDisplayColumns[{\"IdPfjEmiss\" : \"ID\", \"CodigoPfjEmissor\" : \"Código\", \"CnpjCpfEmiss\" : \"CNPJ / CPF\", \"RazaoSocialNomeCompletoEmiss\" : \"Razão Social / Nome Completo\", \"NomeFantasiaApelidoEmiss\" : \"Nome Fantasia / Apelido\", \"IdUf\" : \"Id Uf\", \"IdRegimeTributario\" : \"Id Regime Tributario\", \"IdMunicipio\" : \"Id Municipio\", \"IdPais\" : \"Id Pais\", \"IdAgrupadorRegra\" : \"Id Agrupador Regra\", \"IdIndicadorFiscalPfj\" : \"Id Indicador Fiscal Pfj\"}];LookUpColumns[{\"IdPfjEmiss\" : false, \"CodigoPfjEmissor\" : true, \"CnpjCpfEmiss\" : true, \"RazaoSocialNomeCompletoEmiss\" : true, \"NomeFantasiaApelidoEmiss\" : true, \"IdUf\" : false, \"IdRegimeTributario\" : false, \"IdMunicipio\" : false, \"IdPais\" : false, \"IdAgrupadorRegra\" : false, \"IdIndicadorFiscalPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.EMISSOR.CNPJ_CPF];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroStringLength(20)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "string#CnpjCpfEmiss#false##200##CNPJ / CPF#2#true##::LookUpEmissor##false#false#EMISSOR#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#IdUf[IdUf]#IdPfjEmiss[IdUf=IdUfEmissor,IdRegimeTributario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor,IdPais=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjEmissor];CodigoPfjEmissor[IdUf=IdUfEmissor,IdRegimeTributario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor,IdPais=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjEmissor];CnpjCpfEmiss[IdUf=IdUfEmissor,IdRegimeTributario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor,IdPais=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjEmissor];RazaoSocialNomeCompletoEmiss[IdUf=IdUfEmissor,IdRegimeTributario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor,IdPais=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjEmissor];NomeFantasiaApelidoEmiss[IdUf=IdUfEmissor,IdRegimeTributario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor,IdPais=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjEmissor]#true#false", EdmKey="LNF_NOTA_FISCAL_SAIDA.EMISSOR.CNPJ_CPF")]
		[Editable(true)]
			[Display(Name="CNPJ do Emissor", Description="", Order=3, AutoGenerateField = true, GroupName="")]
			[DataMember(Name="CnpjCpfEmiss", EmitDefaultValue=true)]
            [XmlAttribute]
            public string CnpjCpfEmiss
            {
				// Returns the issuer identifier unchanged. Its metadata ties the field to the
				// LookUpEmissor lookup, whose connected field is CodigoPfjEmissor, with a
				// 20-character limit declared through BeltaroStringLength.
				get
				{
					return this._CnpjCpfEmiss;
				}
				set
				{
					// Same guard as the other setters: an equal string, compared by content,
					// leaves the entity untouched and raises nothing.
					if(this._CnpjCpfEmiss != value)
					{
						// The issuer value is validated under the name "CnpjCpfEmiss" before
						// listeners hear of the change.
						this.ValidateProperty("CnpjCpfEmiss", value);
                    
						// The changing notification goes out while _CnpjCpfEmiss still holds the
						// old value, which lets handlers compare old and new.
						this.RaiseDataMemberChanging("CnpjCpfEmiss");
                    
						this._CnpjCpfEmiss = value;
						// Raised after the store, so any handler that refreshes dependent issuer
						// fields reads the updated identifier.
						this.RaiseDataMemberChanged("CnpjCpfEmiss");
					}
				}
            }
        
        /// <summary>
		/// Cnpj Cpf
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[IdFilialPfj];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Cnpj Cpf)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"CnpjCpfFilial\" : \"Cnpj Cpf\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"NomeFantasiaApelidoFilial\" : \"Nome Fantasia Apelido\", \"RazaoSocialNomeCompletoFilial\" : \"Razao Social Nome Completo\", \"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial\" : \"Nome Filial\"}];LookUpColumns[{\"CnpjCpfFilial\" : true, \"IdFilialPfj\" : false, \"NomeFantasiaApelidoFilial\" : true, \"RazaoSocialNomeCompletoFilial\" : true, \"CodigoFilial\" : false, \"NomeFilial\" : false}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroStringLength(20)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#CnpjCpfFilial#false##20:0##Cnpj Cpf#0#true##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CnpjCpfFilial,NomeFantasiaApelidoFilial,RazaoSocialNomeCompletoFilial[CnpjCpfFilial,IdFilialPfj,NomeFantasiaApelidoFilial,RazaoSocialNomeCompletoFilial,CodigoFilial,NomeFilial]#IdFilialPfj[CnpjCpfFilial=CnpjCpfFilial,NomeFantasiaApelidoFilial=NomeFantasiaApelidoFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial];CodigoFilial[CnpjCpfFilial=CnpjCpfFilial,NomeFantasiaApelidoFilial=NomeFantasiaApelidoFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial];NomeFilial[CnpjCpfFilial=CnpjCpfFilial,NomeFantasiaApelidoFilial=NomeFantasiaApelidoFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial]#true#false", EdmKey="LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.CNPJ_CPF")]
		[Editable(true)]
			[Display(Name="Cnpj Cpf", Description="", Order=3, AutoGenerateField = true, GroupName="")]
			[DataMember(Name="CnpjCpfFilial", EmitDefaultValue=true)]
            [XmlAttribute]
            public string CnpjCpfFilial
            {
				// Returns the branch identifier as stored. Unlike the neighbouring lookup fields,
				// its metadata declares a plain TextBox connected to IdFilialPfj. It maps
				// CnpjCpfFilial, NomeFantasiaApelidoFilial and RazaoSocialNomeCompletoFilial from
				// the LookUpTbcFilial result.
				get
				{
					return this._CnpjCpfFilial;
				}
				set
				{
					// Skips the whole sequence when the new branch identifier equals the current
					// one, so repeated assignments from a lookup do not raise duplicate
					// notifications.
					if(this._CnpjCpfFilial != value)
					{
						// Validation for "CnpjCpfFilial" sees the candidate value before it is
						// stored.
						this.ValidateProperty("CnpjCpfFilial", value);
                    
						// The order matters: the changing notification precedes the write below,
						// and the changed notification follows it.
						this.RaiseDataMemberChanging("CnpjCpfFilial");
                    
						// The branch value is written only once validation and the changing
						// notification have completed.
						this._CnpjCpfFilial = value;
						// The changed notification reports the property by the same literal name
						// used in the two calls above.
						this.RaiseDataMemberChanged("CnpjCpfFilial");
					}
				}
            }
        
        /// <summary>
		/// CNPJ da Transportadora Redespacho
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjRedespacho];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpRedespacho];LookUpTitle[Seleção de (CNPJ daTransportadora Redespacho)];LookUpQuery[executeLookUpRedespacho];LookUpFinalize[finalizeLookUpRedespacho];LookUpDisplayColumns[{\"IdTransportadoraRedesp\" : \"ID\", \"CodigoPfjRedespacho\" : \"Código\", \"CnpjCpfRedesp\" : \"CNPJ / CPF\", \"RazaoSocialNomeCompletoRedesp\" : \"Razão Social / Nome Completo\", \"NomeFantasiaApelidoRedesp\" : \"Nome Fantasia / Apelido\"}];LookUpColumns[{\"IdTransportadoraRedesp\" : false, \"CodigoPfjRedespacho\" : true, \"CnpjCpfRedesp\" : true, \"RazaoSocialNomeCompletoRedesp\" : true, \"NomeFantasiaApelidoRedesp\" : true}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroStringLength(20)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#CnpjCpfRedesp#false##20:0##CNPJ / CPF#2#true##::LookUpRedespacho##false#false#REDESPACHO#TBC_TRANSPORTADORA#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodigoPfjRedespacho,CnpjCpfRedesp,RazaoSocialNomeCompletoRedesp,NomeFantasiaApelidoRedesp[IdTransportadoraRedesp,CodigoPfjRedespacho,CnpjCpfRedesp,RazaoSocialNomeCompletoRedesp,NomeFantasiaApelidoRedesp]#IdTransportadoraRedesp[CodigoPfjRedespacho=CodigoPfjRedespacho,CnpjCpfRedesp=CnpjCpfRedesp,RazaoSocialNomeCompletoRedesp=RazaoSocialNomeCompletoRedesp,NomeFantasiaApelidoRedesp=NomeFantasiaApelidoRedesp]#true#false", EdmKey="LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.CNPJ_CPF")]
		[Editable(true)]
			[Display(Name="CNPJ daTransportadora Redespacho", Description="", Order=3, AutoGenerateField = true, GroupName="")]
			[DataMember(Name="CnpjCpfRedesp", EmitDefaultValue=true)]
            [XmlAttribute]
            public string CnpjCpfRedesp
            {
				// Returns the redispatch carrier identifier as stored. The LookUpRedespacho
				// metadata maps IdTransportadoraRedesp to the code, CNPJ/CPF, legal name and trade
				// name fields, with a 20-character limit.
				get
				{
					return this._CnpjCpfRedesp;
				}
				set
				{
					// Unchanged redispatch values short-circuit here, so no validation runs and no
					// event is raised.
					if(this._CnpjCpfRedesp != value)
					{
						// The candidate redispatch identifier is validated before any listener is
						// notified.
						this.ValidateProperty("CnpjCpfRedesp", value);
                    
						// Handlers of the changing notification still see the previous redispatch
						// identifier through the getter.
						this.RaiseDataMemberChanging("CnpjCpfRedesp");
                    
						// The store follows validation and the changing notification, preserving
						// the order shared by every setter in this class part.
						this._CnpjCpfRedesp = value;
						// Listeners are notified after the store, so they observe the new
						// redispatch value.
						this.RaiseDataMemberChanged("CnpjCpfRedesp");
					}
				}
            }
        
        /// <summary>
		/// CNPJ da Transportadora
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjTransportadora];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTransportadora];LookUpTitle[Seleção de (CNPJ da Transportadora)];LookUpQuery[executeLookUpTransportadora];LookUpFinalize[finalizeLookUpTransportadora];LookUpDisplayColumns[{\"CnpjCpfTransp\" : \"Cnpj Cpf\", \"CodigoPfjTransportadora\" : \"Codigo Pfj\", \"IdTransportadora\" : \"Transportadora\", \"NomeFantasiaApelidoTransp\" : \"Nome Fantasia Apelido\", \"RazaoSocialNomeCompletoTransp\" : \"Razao Social Nome Completo\"}];LookUpColumns[{\"CnpjCpfTransp\" : true, \"CodigoPfjTransportadora\" : true, \"IdTransportadora\" : false, \"NomeFantasiaApelidoTransp\" : true, \"RazaoSocialNomeCompletoTransp\" : true}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroStringLength(20)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#CnpjCpfTransp#false##20:0##Cnpj Cpf#0#true##::LookUpTransportadora##false#false#TRANSPORTADORA#TBC_TRANSPORTADORA#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CnpjCpfTransp,CodigoPfjTransportadora,NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp[CnpjCpfTransp,CodigoPfjTransportadora,IdTransportadora,NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp]#IdTransportadora[CnpjCpfTransp=CnpjCpfTransp,CodigoPfjTransportadora=CodigoPfjTransportadora,NomeFantasiaApelidoTransp=NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp=RazaoSocialNomeCompletoTransp]#true#false", EdmKey="LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.CNPJ_CPF")]
		[Editable(true)]
			[Display(Name="CNPJ da Transportadora", Description="", Order=3, AutoGenerateField = true, GroupName="")]
			[DataMember(Name="CnpjCpfTransp", EmitDefaultValue=true)]
            [XmlAttribute]
            public string CnpjCpfTransp
            {
				// Returns the carrier identifier as stored. The LookUpTransportadora metadata maps
				// IdTransportadora to CnpjCpfTransp, CodigoPfjTransportadora and the two name
				// fields, and it is limited to 20 characters.
				get
				{
					return this._CnpjCpfTransp;
				}
				set
				{
					// Content equality of the carrier identifier suppresses validation and both
					// notifications, and null versus an empty string still counts as different.
					if(this._CnpjCpfTransp != value)
					{
						// The carrier value is checked under the name "CnpjCpfTransp" while the
						// old value is still in place.
						this.ValidateProperty("CnpjCpfTransp", value);
                    
						// The changing notification runs before the write, matching the order used
						// for the other identifiers.
						this.RaiseDataMemberChanging("CnpjCpfTransp");
                    
						// The carrier identifier is stored only after the earlier steps have
						// returned.
						this._CnpjCpfTransp = value;
						// Raised last, so handlers reading CnpjCpfTransp get the value just
						// assigned.
						this.RaiseDataMemberChanged("CnpjCpfTransp");
					}
				}
            }
        
        /// <summary>
		/// CNPJ do Intermediador/Marketplace
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcIntermediadorTransacao];LookUpTitle[Seleção de (CNPJ\u202Fdo Intermediador/Marketplace)];LookUpQuery[executeLookUpTbcIntermediadorTransacao];LookUpFinalize[finalizeLookUpTbcIntermediadorTransacao];LookUpDisplayColumns[{\"CnpjIntermediador\" : \"Cnpj Intermediador\", \"IdCadIntermediador\" : \"Id Cad Intermediador\", \"IdFornecedor\" : \"Id Fornecedor\", \"IdIntermediadorTransacao\" : \"Id Intermediador Transacao\", \"NomeIntermediador\" : \"Nome Intermediador\"}];LookUpColumns[{\"CnpjIntermediador\" : true, \"IdCadIntermediador\" : true, \"IdFornecedor\" : false, \"IdIntermediadorTransacao\" : false, \"NomeIntermediador\" : false}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroStringLength(14)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "string#CnpjIntermediador#false##14:0##Cnpj Intermediador#0#true##::LookUpTbcIntermediadorTransacao##false#false#TBC_INTERMEDIADOR_TRANSACAO#TBC_INTERMEDIADOR_TRANSACAO#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable###true#false", EdmKey="LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR")]
		[Editable(true)]
			[Display(Name="CNPJ\u202Fdo Intermediador/Marketplace", Description="", Order=1, AutoGenerateField = true, GroupName="")]
			[DataMember(Name="CnpjIntermediador", EmitDefaultValue=true)]
            [XmlAttribute]
            public string CnpjIntermediador
            {
				// Returns the intermediary/marketplace identifier as stored. Unlike the other five
				// properties, its declared length is 14 rather than 20, its display order is 1,
				// and its metadata names no connected field.
				get
				{
					return this._CnpjIntermediador;
				}
				set
				{
					// Like the other setters, an equal value leaves everything untouched; a
					// differing value of any length still proceeds, because this setter does not
					// check the 14-character limit itself.
					if(this._CnpjIntermediador != value)
					{
						// Validation under "CnpjIntermediador" receives the candidate before
						// notification or storage.
						this.ValidateProperty("CnpjIntermediador", value);
                    
						// The changing notification fires while _CnpjIntermediador still holds the
						// previous value.
						this.RaiseDataMemberChanging("CnpjIntermediador");
                    
						// The intermediary identifier is written after validation and the changing
						// notification.
						this._CnpjIntermediador = value;
						// The changed notification closes the sequence, so handlers observe the
						// new intermediary value.
						this.RaiseDataMemberChanged("CnpjIntermediador");
					}
				}
            }
	}
}
