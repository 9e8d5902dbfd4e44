/*
 * Holds three address fields of the issuer (Emissor) on a StkRomaneio entity: postal code, address
 * complement and fixed-line area code. Each one is a string property over its own backing field.
 * Each getter returns the stored value. Each setter does nothing when the new value equals the
 * current one. Otherwise it calls ValidateProperty, RaiseDataMemberChanging, writes the field,
 * then calls RaiseDataMemberChanged, in that order. The attributes above each property give its
 * serialized name, its display order (2, 5 and 9), its length limit (10, 60 and 5) and the TBC_PFJ
 * lookup metadata. The three properties share no state with each other and follow one pattern, so
 * a change to that pattern belongs in all three.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria
{
	public partial class StkRomaneio : Beltaro.Data.Entity
	{
		
		/// <summary>
		/// Cep
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="EmissorCep", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cep", Description="", Order=2, GroupName="", ResourceType=null, AutoGenerateField = true)]
		[global::Beltaro.Tools.BeltaroStringLength(10)]
		[FunctionalPointAttribute("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (Cep)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{\"CodigoPfj\" : \"Código do Emissor\", \"IdPfj\" : \"Id Pfj\", \"RazaoSocialNomeCompleto\" : \"Razao Social / Nome Completo\", \"CnpjCpfEmissor\" : \"Cnpj Cpf\", \"EmissorDescMunicipio\" : \"Desc Municipio\", \"EmissorIdMunicipio\" : \"Id Municipio\", \"EmissorDescPais\" : \"Desc Pais\", \"EmissorIdPais\" : \"Id Pais\", \"EmissorDescUf\" : \"Desc Uf\", \"EmissorIdUf\" : \"Id Uf\", \"EmissorBairro\" : \"Bairro\", \"EmissorCep\" : \"Cep\", \"EmissorComplemento\" : \"Complemento\", \"EmissorDddFixo\" : \"Ddd Fixo\", \"EmissorFoneFixo\" : \"Fone Fixo\", \"EmissorLogradouro\" : \"Logradouro\", \"EmissorNumero\" : \"Numero\"}];LookUpColumns[{\"CodigoPfj\" : true, \"IdPfj\" : false, \"RazaoSocialNomeCompleto\" : true, \"CnpjCpfEmissor\" : true, \"EmissorDescMunicipio\" : false, \"EmissorIdMunicipio\" : false, \"EmissorDescPais\" : false, \"EmissorIdPais\" : false, \"EmissorDescUf\" : false, \"EmissorIdUf\" : false, \"EmissorBairro\" : false, \"EmissorCep\" : false, \"EmissorComplemento\" : false, \"EmissorDddFixo\" : false, \"EmissorFoneFixo\" : false, \"EmissorLogradouro\" : false, \"EmissorNumero\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CEP];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(LookUpInfo="System.String#EmissorCep#false##100##Cep#14#false##::LookUpTbcPfj##false#false#TBC_PFJ#TBC_PFJ#Beltaro" +
			".Operacional.Estoque.BV.VinculoRetornoMercadoria#IQueryable#EmissorDescMunicipio," +
			"EmissorIdMunicipio[EmissorDescMunicipio,EmissorIdMunicipio]#CodigoPfj[EmissorDesc" +
			"Municipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescP" +
			"ais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,Emis" +
			"sorIdUf=EmissorIdUf];IdPfj[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMun" +
			"icipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorId" +
			"Pais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];RazaoSocialNomeComplet" +
			"o[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio" +
			",EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=Emisso" +
			"rDescUf,EmissorIdUf=EmissorIdUf];CnpjCpfEmissor[EmissorDescMunicipio=EmissorDescM" +
			"unicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,Em" +
			"issorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];Em" +
			"issorBairro[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorI" +
			"dMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDes" +
			"cUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorCep[EmissorDescMunicipio=Emisso" +
			"rDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPa" +
			"is,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdU" +
			"f];EmissorComplemento[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipi" +
			"o=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,Em" +
			"issorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorDddFixo[EmissorDescMuni" +
			"cipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=E" +
			"missorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf" +
			"=EmissorIdUf];EmissorFoneFixo[EmissorDescMunicipio=EmissorDescMunicipio,EmissorId" +
			"Municipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=Emissor" +
			"IdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorLogradouro[Emi" +
			"ssorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,Emiss" +
			"orDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf" +
			",EmissorIdUf=EmissorIdUf];EmissorNumero[EmissorDescMunicipio=EmissorDescMunicipio,E" +
			"missorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=" +
			"EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf]#true#false", IsSuggestion=false, EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CEP")]
		public string EmissorCep
		{
			// Reading does no trimming, formatting or lookup; it gives back whatever the setter
			// last stored in _EmissorCep, including null, which the metadata's IsNull[true]
			// allows.
			get
			{
				// Returns the stored reference directly, so two reads with no assignment in
				// between give the same string.
				return this._EmissorCep;
			}
			// The setter runs its four steps only when the value really differs. Listeners rely on
			// the order of those steps, so they should not be reordered.
			set
			{
				// String != in C# compares contents, not references, and is case-sensitive.
				// Assigning "01310-100" when the field already holds "01310-100" returns at once,
				// with no validation and no notifications. Null and "" count as different, so
				// going from "" to null still passes through every step below.
				if ((this._EmissorCep != value))
				{
					// Validation receives the incoming value before any notification or write, so
					// it sees the new value while the field still holds the old one. The literal
					// "EmissorCep" is the only link between this call and the property, so
					// renaming the property means changing all three literals in this setter too.
					this.ValidateProperty("EmissorCep", value);
					// Called while _EmissorCep still holds the previous value, so a handler that
					// reads EmissorCep at this point gets the old postal code.
					this.RaiseDataMemberChanging("EmissorCep");
					// The write sits between the two notifications. Moving it above the changing
					// call would let handlers of that call see the new value instead of the old
					// one.
					this._EmissorCep = value;
					// Called only after the write, so a handler reading the property here gets the
					// new value. Because of the equality guard, one assignment of a different
					// value leads to exactly one changing call and one changed call.
					this.RaiseDataMemberChanged("EmissorCep");
				}
			}
		}
		
		/// <summary>
		/// Complemento
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="EmissorComplemento", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Complemento", Description="", Order=5, GroupName="", ResourceType=null, AutoGenerateField = true)]
		[global::Beltaro.Tools.BeltaroStringLength(60)]
		[FunctionalPointAttribute("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (Complemento)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{\"CodigoPfj\" : \"Código do Emissor\", \"IdPfj\" : \"Id Pfj\", \"RazaoSocialNomeCompleto\" : \"Razao Social / Nome Completo\", \"CnpjCpfEmissor\" : \"Cnpj Cpf\", \"EmissorDescMunicipio\" : \"Desc Municipio\", \"EmissorIdMunicipio\" : \"Id Municipio\", \"EmissorDescPais\" : \"Desc Pais\", \"EmissorIdPais\" : \"Id Pais\", \"EmissorDescUf\" : \"Desc Uf\", \"EmissorIdUf\" : \"Id Uf\", \"EmissorBairro\" : \"Bairro\", \"EmissorCep\" : \"Cep\", \"EmissorComplemento\" : \"Complemento\", \"EmissorDddFixo\" : \"Ddd Fixo\", \"EmissorFoneFixo\" : \"Fone Fixo\", \"EmissorLogradouro\" : \"Logradouro\", \"EmissorNumero\" : \"Numero\"}];LookUpColumns[{\"CodigoPfj\" : true, \"IdPfj\" : false, \"RazaoSocialNomeCompleto\" : true, \"CnpjCpfEmissor\" : true, \"EmissorDescMunicipio\" : false, \"EmissorIdMunicipio\" : false, \"EmissorDescPais\" : false, \"EmissorIdPais\" : false, \"EmissorDescUf\" : false, \"EmissorIdUf\" : false, \"EmissorBairro\" : false, \"EmissorCep\" : false, \"EmissorComplemento\" : false, \"EmissorDddFixo\" : false, \"EmissorFoneFixo\" : false, \"EmissorLogradouro\" : false, \"EmissorNumero\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.COMPLEMENTO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(LookUpInfo="System.String#EmissorComplemento#false##600##Complemento#15#false##::LookUpTbcPfj##false" +
			"#false#TBC_PFJ#TBC_PFJ#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#IQuer" +
			"yable#EmissorDescMunicipio,EmissorIdMunicipio[EmissorDescMunicipio,EmissorIdMunic" +
			"ipio]#CodigoPfj[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=Emiss" +
			"orIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorD" +
			"escUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];IdPfj[EmissorDescMunicipio=EmissorDes" +
			"cMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,Em" +
			"issorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];Raz" +
			"aoSocialNomeCompleto[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=E" +
			"missorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,Emiss" +
			"orDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];CnpjCpfEmissor[EmissorDescMunicipio" +
			"=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=Emissor" +
			"DescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=Emisso" +
			"rIdUf];EmissorBairro[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=Em" +
			"issorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,Emisso" +
			"rDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorCep[EmissorDescMunicipio=Emiss" +
			"orDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPai" +
			"s,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];E" +
			"missorComplemento[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=Emiss" +
			"orIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDes" +
			"cUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorDddFixo[EmissorDescMunicipio=Emiss" +
			"orDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPai" +
			"s,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];E" +
			"missorFoneFixo[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorI" +
			"dMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf" +
			"=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorLogradouro[EmissorDescMunicipio=Emiss" +
			"orDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPai" +
			"s,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];E" +
			"missorNumero[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdM" +
			"unicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=E" +
			"missorDescUf,EmissorIdUf=EmissorIdUf]#true#false", IsSuggestion=false, EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.COMPLEMENTO")]
		public string EmissorComplemento
		{
			// Returns _EmissorComplemento unchanged. A value longer than the 60 characters
			// declared in the attributes is returned as stored, because the getter applies no
			// limit.
			get
			{
				// No defaulting on read: an unset or cleared complement comes back as null, not as
				// an empty string.
				return this._EmissorComplemento;
			}
			// Follows the same guard, validate, notify, write, notify sequence as the postal-code
			// setter, with "EmissorComplemento" as the name passed to every call.
			set
			{
				// The comparison is exact and ordinal, so "Sala 3" replaced by "sala 3" or by
				// "Sala 3 " with a trailing space counts as a change and runs the full sequence.
				// Assigning the identical text is skipped silently.
				if ((this._EmissorComplemento != value))
				{
					// The setter body itself never checks the 60-character limit declared above.
					// The only code here that sees the incoming value before it is stored is this
					// call.
					this.ValidateProperty("EmissorComplemento", value);
					// The old complement is still in the field when this runs, so handlers can
					// capture the previous value before it is overwritten.
					this.RaiseDataMemberChanging("EmissorComplemento");
					// Assignment stores the reference it was given; the setter does no trimming or
					// normalization first.
					this._EmissorComplemento = value;
					// Comes last so that the changed call reports a state in which
					// EmissorComplemento already returns the new text.
					this.RaiseDataMemberChanged("EmissorComplemento");
				}
			}
		}
		
		/// <summary>
		/// Ddd
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="EmissorDddFixo", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="DDD", Description="", Order=9, GroupName="", ResourceType=null, AutoGenerateField = true)]
		[global::Beltaro.Tools.BeltaroStringLength(5)]
		[FunctionalPointAttribute("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (DDD)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{\"CodigoPfj\" : \"Código do Emissor\", \"IdPfj\" : \"Id Pfj\", \"RazaoSocialNomeCompleto\" : \"Razao Social / Nome Completo\", \"CnpjCpfEmissor\" : \"Cnpj Cpf\", \"EmissorDescMunicipio\" : \"Desc Municipio\", \"EmissorIdMunicipio\" : \"Id Municipio\", \"EmissorDescPais\" : \"Desc Pais\", \"EmissorIdPais\" : \"Id Pais\", \"EmissorDescUf\" : \"Desc Uf\", \"EmissorIdUf\" : \"Id Uf\", \"EmissorBairro\" : \"Bairro\", \"EmissorCep\" : \"Cep\", \"EmissorComplemento\" : \"Complemento\", \"EmissorDddFixo\" : \"Ddd Fixo\", \"EmissorFoneFixo\" : \"Fone Fixo\", \"EmissorLogradouro\" : \"Logradouro\", \"EmissorNumero\" : \"Numero\"}];LookUpColumns[{\"CodigoPfj\" : true, \"IdPfj\" : false, \"RazaoSocialNomeCompleto\" : true, \"CnpjCpfEmissor\" : true, \"EmissorDescMunicipio\" : false, \"EmissorIdMunicipio\" : false, \"EmissorDescPais\" : false, \"EmissorIdPais\" : false, \"EmissorDescUf\" : false, \"EmissorIdUf\" : false, \"EmissorBairro\" : false, \"EmissorCep\" : false, \"EmissorComplemento\" : false, \"EmissorDddFixo\" : false, \"EmissorFoneFixo\" : false, \"EmissorLogradouro\" : false, \"EmissorNumero\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.DDD_FIXO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(LookUpInfo="System.String#EmissorDddFixo#false##50##Ddd Fixo#16#false##::LookUpTbcPfj##false#fal" +
			"se#TBC_PFJ#TBC_PFJ#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#IQueryabl" +
			"e#EmissorDescMunicipio,EmissorIdMunicipio[EmissorDescMunicipio,EmissorIdMunicipio]#" +
			"CodigoPfj[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMun" +
			"icipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=Em" +
			"issorDescUf,EmissorIdUf=EmissorIdUf];IdPfj[EmissorDescMunicipio=EmissorDescMunicip" +
			"io,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorId" +
			"Pais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];RazaoSocia" +
			"lNomeCompleto[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=Emissor" +
			"IdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDes" +
			"cUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];CnpjCpfEmissor[EmissorDescMunicipio=Emi" +
			"ssorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDes" +
			"cPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorI" +
			"dUf];EmissorBairro[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=Em" +
			"issorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,Emiss" +
			"orDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorCep[EmissorDescMunicipio=Em" +
			"issorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDe" +
			"scPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=Emissor" +
			"IdUf];EmissorComplemento[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicip" +
			"io=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,Em" +
			"issorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorDddFixo[EmissorDescMunici" +
			"pio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=Emis" +
			"sorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=Emis" +
			"sorIdUf];EmissorFoneFixo[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipi" +
			"o=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,Emi" +
			"ssorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorLogradouro[EmissorDescMunic" +
			"ipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=Emis" +
			"sorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=Emis" +
			"sorIdUf];EmissorNumero[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=E" +
			"missorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,Emisso" +
			"rDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf]#true#false", IsSuggestion=false, EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.DDD_FIXO")]
		public string EmissorDddFixo
		{
			// Returns _EmissorDddFixo as stored. The area code is kept as a string and not a
			// number, so any leading zero in the stored text survives the read.
			get
			{
				// No conversion or padding on read; a value shorter than the 5 characters declared
				// in the attributes is returned as is.
				return this._EmissorDddFixo;
			}
			// Uses the same four-step sequence as the other two setters. The name passed to each
			// call is the property name "EmissorDddFixo", not the display name "DDD" from the
			// DisplayAttribute.
			set
			{
				// Because the comparison is between strings, "011" and "11" are different values.
				// Replacing one with the other goes through validation and both notifications,
				// even though the digits read alike as numbers.
				if ((this._EmissorDddFixo != value))
				{
					// Gets the candidate area code while the field still holds the old one. The
					// name string must match the property name exactly, since it is the only thing
					// tying this call to EmissorDddFixo.
					this.ValidateProperty("EmissorDddFixo", value);
					// Called before the field changes, so a handler here still reads the previous
					// area code from EmissorDddFixo.
					this.RaiseDataMemberChanging("EmissorDddFixo");
					// Written only after both the guard and the validation call have run. An
					// assignment that returns early from the guard never reaches this line.
					this._EmissorDddFixo = value;
					// Final step: by now the getter returns the new area code. A second assignment
					// of the same value does not repeat this call, because the guard stops it
					// first.
					this.RaiseDataMemberChanged("EmissorDddFixo");
				}
			}
		}
	}
}
