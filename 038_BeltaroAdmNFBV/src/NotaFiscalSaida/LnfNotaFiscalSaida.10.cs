namespace Beltaro.Adm.NF.BV.NotaFiscalSaida {
	using System;
	using System.Linq;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using Beltaro.Tools;
	
	
	/// <summary>
	/// Entidade que representa a tabela LNF_NOTA_FISCAL_SAIDA.
	/// </summary>
	public partial class LnfNotaFiscalSaida : global::Beltaro.Data.Entity {
		
		/// <summary>
		/// <para>
		/// Chave estrangeira com LCF_REGIME_TRIBUTARIO.
		/// </para>
		/// <para>
		/// Atributo: IdRegimeTributarioDestinatario.
		/// </para>
		/// <para>
		/// Campo: ID_REGIME_TRIBUTARIO.
		/// </para>
		/// <para>
		/// Domínio: System.Int16.
		/// </para>
		/// <para>
		/// (Nullable): True.
		/// </para>
		/// </summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.Nullable<Int16>#IdRegimeTributario#true##60##Id Regime Tributario#8#false##::L" +
			"ookUpDestinatario##false#false#DESTINATARIO#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalSa" +
			"ida#IQueryable#IdUf[IdUf]#IdPfjDest[IdUf=IdUfDestinatario,IdRegimeTributario=Id" +
			"RegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisD" +
			"estinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=" +
			"IdIndicadorFiscalPfjDestinatario];CodigoPfjDestinatario[IdUf=IdUfDestinatario,I" +
			"dRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestina" +
			"tario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,I" +
			"dIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario];CnpjCpfDest[IdUf=IdUfDest" +
			"inatario,IdRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunici" +
			"pioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDest" +
			"inatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario];RazaoSocialNome" +
			"CompletoDest[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributarioDestinat" +
			"ario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRe" +
			"gra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestin" +
			"atario];NomeFantasiaApelidoDest[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegim" +
			"eTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestina" +
			"tario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndic" +
			"adorFiscalPfjDestinatario]#true#false", EdmKey="LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
		[DataMemberAttribute(Name="IdRegimeTributarioDestinatario", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Regime Tributario1", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNu" +
			"ll[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
			"tring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
			"one];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi" +
			"lter[false];LookUpName[LookUpDestinatario];LookUpTitle[Seleção de (Id Regime Trib" +
			"utario1)];LookUpQuery[executeLookUpDestinatario];LookUpFinalize[finalizeLookUpD" +
			"estinatario];LookUpDisplayColumns[{\"IdPfjDest\" : \"ID\", \"CodigoPfjDestinatario\" :" +
			" \"Código\", \"CnpjCpfDest\" : \"CNPJ / CPF\", \"RazaoSocialNomeCompletoDest\" : \"Razão" +
			" Social / Nome Completo\", \"NomeFantasiaApelidoDest\" : \"Nome Fantasia / Apelido\"," +
			" \"IdUf\" : \"Id Uf\", \"IdRegimeTributario\" : \"Id Regime Tributario\", \"IdMunicipio\" :" +
			" \"Id Municipio\", \"IdPais\" : \"Id Pais\", \"IdAgrupadorRegra\" : \"Id Agrupador Regra" +
			"\", \"IdIndicadorFiscalPfj\" : \"Id Indicador Fiscal Pfj\"}];LookUpColumns[{\"IdPfjDe" +
			"st\" : false, \"CodigoPfjDestinatario\" : true, \"CnpjCpfDest\" : true, \"RazaoSocialNo" +
			"meCompletoDest\" : true, \"NomeFantasiaApelidoDest\" : true, \"IdUf\" : false, \"IdRegime" +
			"Tributario\" : false, \"IdMunicipio\" : false, \"IdPais\" : false, \"IdAgrupadorRegra\" :" +
			" false, \"IdIndicadorFiscalPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.DES" +
			"TINATARIO.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
		public global::System.Nullable<short> IdRegimeTributarioDestinatario {
			// Returns the backing field as stored, with no defaulting or lookup; null means the
			// note has no recipient tax regime recorded.
			get {
				// A plain read with no validation or notification, so reading the property is free
				// of side effects.
				return this._IdRegimeTributarioDestinatario;
			}
			// LookUpInfo maps the TBC_PFJ column IdRegimeTributario onto this property, together
			// with IdUfDestinatario, IdMunicipioDestinatario, IdPaisDestinatario and the other
			// recipient ids. When changing this value, keep it consistent with those sibling
			// fields.
			set {
				// Lifted comparison on Nullable<short>. Null against null and 3 against 3 count as
				// equal, so reassigning the current value skips validation and both notifications.
				// Null against 3, or 3 against 4, counts as different and runs the full sequence.
				if ((this._IdRegimeTributarioDestinatario != value)) {
					// Validation sees the proposed value while the field still holds the old one.
					// If it throws, nothing below runs, so the field keeps its old value and no
					// notification is raised.
					this.ValidateProperty("IdRegimeTributarioDestinatario", value);
					// Raised before the write, so anything listening can still read the old value
					// through the getter at this point.
					this.RaiseDataMemberChanging("IdRegimeTributarioDestinatario");
					// The only write to the backing field in this property. Assigning the field
					// directly elsewhere would bypass validation and both notifications.
					this._IdRegimeTributarioDestinatario = value;
					// Raised after the assignment, so handlers that read the property get the new
					// value. The name string must match the property name exactly, as in the two
					// calls above.
					this.RaiseDataMemberChanged("IdRegimeTributarioDestinatario");
				}
			}
		}
		
		/// <summary>
		/// <para>
		/// Chave estrangeira com LCF_REGIME_TRIBUTARIO.
		/// </para>
		/// <para>
		/// Atributo: IdRegimeTributarioEmissor.
		/// </para>
		/// <para>
		/// Campo: ID_REGIME_TRIBUTARIO.
		/// </para>
		/// <para>
		/// Domínio: System.Int16.
		/// </para>
		/// <para>
		/// (Nullable): True.
		/// </para>
		/// </summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.Nullable<Int16>#IdRegimeTributario#true##60##Id Regime Tributario#7#false##::L" +
			"ookUpEmissor##false#false#EMISSOR#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQuery" +
			"able#IdUf[IdUf]#IdPfjEmiss[IdUf=IdUfEmissor,IdRegimeTributario=IdRegimeTributari" +
			"oEmissor,IdMunicipio=IdMunicipioEmissor,IdPais=IdPaisEmissor,IdAgrupadorRegra=Id" +
			"AgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjEmissor];CodigoPf" +
			"jEmissor[IdUf=IdUfEmissor,IdRegimeTributario=IdRegimeTributarioEmissor,IdMunicip" +
			"io=IdMunicipioEmissor,IdPais=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmis" +
			"sor,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjEmissor];CnpjCpfEmiss[IdUf=IdUfEmis" +
			"sor,IdRegimeTributario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor," +
			"IdPais=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalP" +
			"fj=IdIndicadorFiscalPfjEmissor];RazaoSocialNomeCompletoEmiss[IdUf=IdUfEmissor,Id" +
			"RegimeTributario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor,IdPais" +
			"=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdI" +
			"ndicadorFiscalPfjEmissor];NomeFantasiaApelidoEmiss[IdUf=IdUfEmissor,IdRegimeTrib" +
			"utario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor,IdPais=IdPaisEmi" +
			"ssor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdIndicadorFi" +
			"scalPfjEmissor]#true#false", EdmKey="LNF_NOTA_FISCAL_SAIDA.EMISSOR.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
		[DataMemberAttribute(Name="IdRegimeTributarioEmissor", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Regime Tributario", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNu" +
			"ll[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
			"tring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
			"one];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi" +
			"lter[false];LookUpName[LookUpEmissor];LookUpTitle[Seleção de (Id Regime Tributa" +
			"rio)];LookUpQuery[executeLookUpEmissor];LookUpFinalize[finalizeLookUpEmissor];L" +
			"ookUpDisplayColumns[{\"IdPfjEmiss\" : \"ID\", \"CodigoPfjEmissor\" : \"Código\", \"CnpjCp" +
			"fEmiss\" : \"CNPJ / CPF\", \"RazaoSocialNomeCompletoEmiss\" : \"Razão Social / Nome Comp" +
			"leto\", \"NomeFantasiaApelidoEmiss\" : \"Nome Fantasia / Apelido\", \"IdUf\" : \"Id Uf\", " +
			"\"IdRegimeTributario\" : \"Id Regime Tributario\", \"IdMunicipio\" : \"Id Municipio\", \"Id" +
			"Pais\" : \"Id Pais\", \"IdAgrupadorRegra\" : \"Id Agrupador Regra\", \"IdIndicadorFiscalP" +
			"fj\" : \"Id Indicador Fiscal Pfj\"}];LookUpColumns[{\"IdPfjEmiss\" : false, \"CodigoPfjE" +
			"missor\" : true, \"CnpjCpfEmiss\" : true, \"RazaoSocialNomeCompletoEmiss\" : true, \"NomeF" +
			"antasiaApelidoEmiss\" : true, \"IdUf\" : false, \"IdRegimeTributario\" : false, \"IdMunicip" +
			"io\" : false, \"IdPais\" : false, \"IdAgrupadorRegra\" : false, \"IdIndicadorFiscalPfj\" :" +
			" false}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.EMISSOR.LCF_REGIME_TRIBUTARIO.ID_REGI" +
			"ME_TRIBUTARIO];IsMeasure[false]")]
		public global::System.Nullable<short> IdRegimeTributarioEmissor {
			// Returns the stored issuer tax regime unchanged; null when none is set.
			get {
				return this._IdRegimeTributarioEmissor;
			}
			// Mirrors the recipient regime setter but belongs to the LookUpEmissor group, whose
			// mapping pairs IdRegimeTributario with IdRegimeTributarioEmissor next to IdUfEmissor,
			// IdMunicipioEmissor and the other issuer ids. Both properties read
			// ID_REGIME_TRIBUTARIO, but the EdmKey paths differ through EMISSOR and DESTINATARIO,
			// so the two values are set independently.
			set {
				// Equal values, including null set over null, end the setter here with no
				// validation and no events. For example, setting 2 while 2 is stored changes
				// nothing.
				if ((this._IdRegimeTributarioEmissor != value)) {
					// Runs before any state change. A rejected value leaves
					// _IdRegimeTributarioEmissor and every listener untouched.
					this.ValidateProperty("IdRegimeTributarioEmissor", value);
					// Must come before the assignment so that the changing notification reports
					// the state as it was.
					this.RaiseDataMemberChanging("IdRegimeTributarioEmissor");
					// The write happens only after validation has returned and the changing
					// notification has been raised.
					this._IdRegimeTributarioEmissor = value;
					// Completes the pair begun two lines up; every change that passes the equality
					// check raises both notifications, in this order.
					this.RaiseDataMemberChanged("IdRegimeTributarioEmissor");
				}
			}
		}
		
		/// <summary>
		/// <para>
		/// Chave estrangeira com TBC_TRANSPORTADORA.
		/// </para>
		/// <para>
		/// Atributo: IdTransportadora.
		/// </para>
		/// <para>
		/// Campo: ID_TRANSPORTADORA.
		/// </para>
		/// <para>
		/// Domínio: System.Int32.
		/// </para>
		/// <para>
		/// (Nullable): True.
		/// </para>
		/// </summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#IdTransportadora#true##12:0##Transportadora#2#false##::LookU" +
			"pTransportadora##false#false#TRANSPORTADORA#TBC_TRANSPORTADORA#Beltaro.Adm.NF.BV.Not" +
			"aFiscalSaida#IQueryable#CnpjCpfTransp,CodigoPfjTransportadora,NomeFantasiaApelid" +
			"oTransp,RazaoSocialNomeCompletoTransp[CnpjCpfTransp,CodigoPfjTransportadora,IdTr" +
			"ansportadora,NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp]#IdTranspor" +
			"tadora[CnpjCpfTransp=CnpjCpfTransp,CodigoPfjTransportadora=CodigoPfjTransportadora" +
			",NomeFantasiaApelidoTransp=NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTran" +
			"sp=RazaoSocialNomeCompletoTransp]#true#false", EdmKey="LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.ID_TRANSPORTADORA")]
		[DataMemberAttribute(Name="IdTransportadora", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Transportadora", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
			"l[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
			"ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
			"ne];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
			"ter[false];LookUpName[LookUpTransportadora];LookUpTitle[Seleção de (Transportado" +
			"ra)];LookUpQuery[executeLookUpTransportadora];LookUpFinalize[finalizeLookUpTrans" +
			"portadora];LookUpDisplayColumns[{\"CnpjCpfTransp\" : \"Cnpj Cpf\", \"CodigoPfjTranspo" +
			"rtadora\" : \"Codigo Pfj\", \"IdTransportadora\" : \"Transportadora\", \"NomeFantasiaApelid" +
			"oTransp\" : \"Nome Fantasia Apelido\", \"RazaoSocialNomeCompletoTransp\" : \"Razao Social" +
			" Nome Completo\"}];LookUpColumns[{\"CnpjCpfTransp\" : true, \"CodigoPfjTransportadora\"" +
			" : true, \"IdTransportadora\" : false, \"NomeFantasiaApelidoTransp\" : true, \"RazaoSocia" +
			"lNomeCompletoTransp\" : true}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA" +
			".ID_TRANSPORTADORA];IsMeasure[false]")]
		public global::System.Nullable<int> IdTransportadora {
			// Returns the carrier id as stored; the type is Nullable<int>, unlike the short-typed
			// regime and state ids in this class.
			get {
				return this._IdTransportadora;
			}
			// Unlike the regime ids, this property is marked IsEditable[true] and
			// AutoGenerateField=true, so it can be set by direct input as well as through the
			// LookUpTransportadora lookup. Its LookUpInfo fills CnpjCpfTransp,
			// CodigoPfjTransportadora, NomeFantasiaApelidoTransp and RazaoSocialNomeCompletoTransp
			// from the chosen TBC_TRANSPORTADORA row.
			set {
				// Nullable<int> comparison. Clearing an already-null carrier, or reselecting the
				// same id such as 15 over 15, is a no-op. Moving from 15 to null counts as a
				// change.
				if ((this._IdTransportadora != value)) {
					// Null reaches validation like any other value, since the column is nullable.
					this.ValidateProperty("IdTransportadora", value);
					// The changing notification goes out while _IdTransportadora still holds the
					// previous carrier.
					this.RaiseDataMemberChanging("IdTransportadora");
					// Stores the new carrier id. This setter does not touch the descriptive
					// carrier fields named in the lookup mapping.
					this._IdTransportadora = value;
					// Raised only after the field holds the new id.
					this.RaiseDataMemberChanged("IdTransportadora");
				}
			}
		}
		
		/// <summary>
		/// <para>
		/// Chave estrangeira com TBC_TRANSPORTADORA.
		/// </para>
		/// <para>
		/// Atributo: IdTransportadoraRedesp.
		/// </para>
		/// <para>
		/// Campo: ID_TRANSPORTADORA.
		/// </para>
		/// <para>
		/// Domínio: System.Int32.
		/// </para>
		/// <para>
		/// (Nullable): True.
		/// </para>
		/// </summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#IdTransportadoraRedesp#true##12:0##ID#0#false##::LookUpRedesp" +
			"acho##false#false#REDESPACHO#TBC_TRANSPORTADORA#Beltaro.Adm.NF.BV.NotaFiscalSaida#I" +
			"Queryable#CodigoPfjRedespacho,CnpjCpfRedesp,RazaoSocialNomeCompletoRedesp,NomeFa" +
			"ntasiaApelidoRedesp[IdTransportadoraRedesp,CodigoPfjRedespacho,CnpjCpfRedesp,Ra" +
			"zaoSocialNomeCompletoRedesp,NomeFantasiaApelidoRedesp]#IdTransportadoraRedesp[Co" +
			"digoPfjRedespacho=CodigoPfjRedespacho,CnpjCpfRedesp=CnpjCpfRedesp,RazaoSocialNo" +
			"meCompletoRedesp=RazaoSocialNomeCompletoRedesp,NomeFantasiaApelidoRedesp=NomeFan" +
			"tasiaApelidoRedesp]#true#false", EdmKey="LNF_NOTA_FISCAL_SAIDA.REDESPACHO.ID_TRANSPORTADORA")]
		[DataMemberAttribute(Name="IdTransportadoraRedesp", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Transportadora Redespacho", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
			"l[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
			"ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
			"ne];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
			"ter[false];LookUpName[LookUpRedespacho];LookUpTitle[Seleção de (Transportadora R" +
			"edespacho)];LookUpQuery[executeLookUpRedespacho];LookUpFinalize[finalizeLookUpR" +
			"edespacho];LookUpDisplayColumns[{\"IdTransportadoraRedesp\" : \"ID\", \"CodigoPfjRedes" +
			"pacho\" : \"Código\", \"CnpjCpfRedesp\" : \"CNPJ / CPF\", \"RazaoSocialNomeCompletoRedesp" +
			"\" : \"Razão Social / Nome Completo\", \"NomeFantasiaApelidoRedesp\" : \"Nome Fantasia " +
			"/ Apelido\"}];LookUpColumns[{\"IdTransportadoraRedesp\" : false, \"CodigoPfjRedespacho" +
			"\" : true, \"CnpjCpfRedesp\" : true, \"RazaoSocialNomeCompletoRedesp\" : true, \"NomeFanta" +
			"siaApelidoRedesp\" : true}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.REDESPACHO.ID_TRA" +
			"NSPORTADORA];IsMeasure[false]")]
		public global::System.Nullable<int> IdTransportadoraRedesp {
			// Returns the redispatch carrier id; null when the note has no redispatch carrier.
			get {
				return this._IdTransportadoraRedesp;
			}
			// Points at the same TBC_TRANSPORTADORA table as IdTransportadora but through the
			// REDESPACHO path in its EdmKey, so the main carrier and the redispatch carrier are
			// stored and changed separately. Its lookup, LookUpRedespacho, fills the
			// Redesp-suffixed description fields instead of the Transp ones.
			set {
				// Same guard as the main carrier. An unchanged value, null included, skips every
				// step below.
				if ((this._IdTransportadoraRedesp != value)) {
					// Validation is keyed by "IdTransportadoraRedesp". If this string is changed
					// without renaming the property, validation and notifications would target a
					// name that no longer matches.
					this.ValidateProperty("IdTransportadoraRedesp", value);
					// Raised before the write, while _IdTransportadoraRedesp still holds the
					// previous redispatch carrier.
					this.RaiseDataMemberChanging("IdTransportadoraRedesp");
					// Writes only the redispatch id; the main carrier field is left alone.
					this._IdTransportadoraRedesp = value;
					// Listeners are told only after the field holds the new redispatch id.
					this.RaiseDataMemberChanged("IdTransportadoraRedesp");
				}
			}
		}
		
		/// <summary>
		/// <para>
		/// Chave estrangeira com GEO_UNIDADE_FEDERACAO.
		/// </para>
		/// <para>
		/// Atributo: IdUfDestinatario.
		/// </para>
		/// <para>
		/// Campo: ID_UF.
		/// </para>
		/// <para>
		/// Domínio: System.Int16.
		/// </para>
		/// <para>
		/// (Nullable): True.
		/// </para>
		/// </summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.Nullable<Int16>#IdUf#true##60##Id Uf#7#false##::LookUpDestinatario##false#f" +
			"alse#DESTINATARIO#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#IdUf[IdUf]#Id" +
			"PfjDest[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributarioDestinatario,I" +
			"dMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=Id" +
			"AgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario" +
			"];CodigoPfjDestinatario[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributa" +
			"rioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,Id" +
			"AgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFisc" +
			"alPfjDestinatario];CnpjCpfDest[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegime" +
			"TributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinat" +
			"ario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicad" +
			"orFiscalPfjDestinatario];RazaoSocialNomeCompletoDest[IdUf=IdUfDestinatario,IdRegi" +
			"meTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario," +
			"IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndica" +
			"dorFiscalPfj=IdIndicadorFiscalPfjDestinatario];NomeFantasiaApelidoDest[IdUf=IdUf" +
			"Destinatario,IdRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMun" +
			"icipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDe" +
			"stinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario]#true#false", EdmKey="LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.GEO_UNIDADE_FEDERACAO.ID_UF")]
		[DataMemberAttribute(Name="IdUfDestinatario", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Uf1", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
			"ull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
			"String[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
			"[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
			"Filter[false];LookUpName[LookUpDestinatario];LookUpTitle[Seleção de (Id Uf1)];Look" +
			"UpQuery[executeLookUpDestinatario];LookUpFinalize[finalizeLookUpDestinatario];L" +
			"ookUpDisplayColumns[{\"IdPfjDest\" : \"ID\", \"CodigoPfjDestinatario\" : \"Código\", \"Cnp" +
			"jCpfDest\" : \"CNPJ / CPF\", \"RazaoSocialNomeCompletoDest\" : \"Razão Social / Nome Comp" +
			"leto\", \"NomeFantasiaApelidoDest\" : \"Nome Fantasia / Apelido\", \"IdUf\" : \"Id Uf\", " +
			"\"IdRegimeTributario\" : \"Id Regime Tributario\", \"IdMunicipio\" : \"Id Municipio\", \"Id" +
			"Pais\" : \"Id Pais\", \"IdAgrupadorRegra\" : \"Id Agrupador Regra\", \"IdIndicadorFiscalP" +
			"fj\" : \"Id Indicador Fiscal Pfj\"}];LookUpColumns[{\"IdPfjDest\" : false, \"CodigoPfjD" +
			"estinatario\" : true, \"CnpjCpfDest\" : true, \"RazaoSocialNomeCompletoDest\" : true, \"Nom" +
			"eFantasiaApelidoDest\" : true, \"IdUf\" : false, \"IdRegimeTributario\" : false, \"IdMunic" +
			"ipio\" : false, \"IdPais\" : false, \"IdAgrupadorRegra\" : false, \"IdIndicadorFiscalPfj\"" +
			" : false}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.GEO_UNIDADE_FEDERACA" +
			"O.ID_UF];IsMeasure[false]")]
		public global::System.Nullable<short> IdUfDestinatario {
			// Returns the recipient's state id as stored; Nullable<short>, with precision 5:0 in
			// FunctionalPoint.
			get {
				return this._IdUfDestinatario;
			}
			set {
				// With lifted comparison, setting 35 over 35, or null over null, returns at once.
				// This avoids repeated validation and events when a lookup writes back the same
				// state.
				if ((this._IdUfDestinatario != value)) {
					// The proposed state id is checked before the stored one is replaced; an
					// exception here leaves the old value in place.
					this.ValidateProperty("IdUfDestinatario", value);
					// Changing is raised before the assignment, in the same order as every other
					// setter in this class.
					this.RaiseDataMemberChanging("IdUfDestinatario");
					// The single point where the recipient state is stored.
					this._IdUfDestinatario = value;
					// Final step: the change is announced only once the new state id is stored.
					this.RaiseDataMemberChanged("IdUfDestinatario");
				}
			}
		}
	}
}
