/*
 * Adds three string members to the StkRomaneio entity, which derives from Beltaro.Data.Entity.
 * Each member is exposed for data-contract and XML serialization and carries lookup metadata that
 * ties it to the LookUpTbcPfj lookup over TBC_PFJ. Every setter runs the same guarded sequence:
 * skip an unchanged value, validate the incoming value, raise a changing notification, store it in
 * the backing field, then raise a changed notification. Reads go straight to the backing field, so
 * the shared state is those fields plus whatever the base class's validation and notification
 * members keep. The declared maximum lengths are 10, 60 and 5 characters, and Display orders 2, 5
 * and 9 set their relative position among generated fields.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Data.Common;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Data;
	using Beltaro.Documento.BM;
	using Beltaro.Tools;
    using System.ComponentModel.Composition;
    using System.Xml.Serialization;
	


	public  partial class StkRomaneio : Beltaro.Data.Entity
	{
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="EmissorCep")]
		[EditableAttribute(true)]
		[BeltaroStringLength(10)]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (Cep)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{\"CodigoPfj\" : \"Código do Emissor\", \"IdPfj\" : \"Id Pfj\", \"RazaoSocialNomeCompleto\" : \"Razao Social / Nome Completo\", \"CnpjCpfEmissor\" : \"Cnpj Cpf\", \"EmissorDescMunicipio\" : \"Desc Municipio\", \"EmissorIdMunicipio\" : \"Id Municipio\", \"EmissorDescPais\" : \"Desc Pais\", \"EmissorIdPais\" : \"Id Pais\", \"EmissorDescUf\" : \"Desc Uf\", \"EmissorIdUf\" : \"Id Uf\", \"EmissorBairro\" : \"Bairro\", \"EmissorCep\" : \"Cep\", \"EmissorComplemento\" : \"Complemento\", \"EmissorDddFixo\" : \"Ddd Fixo\", \"EmissorFoneFixo\" : \"Fone Fixo\", \"EmissorLogradouro\" : \"Logradouro\", \"EmissorNumero\" : \"Numero\"}];LookUpColumns[{\"CodigoPfj\" : true, \"IdPfj\" : false, \"RazaoSocialNomeCompleto\" : true, \"CnpjCpfEmissor\" : true, \"EmissorDescMunicipio\" : false, \"EmissorIdMunicipio\" : false, \"EmissorDescPais\" : false, \"EmissorIdPais\" : false, \"EmissorDescUf\" : false, \"EmissorIdUf\" : false, \"EmissorBairro\" : false, \"EmissorCep\" : false, \"EmissorComplemento\" : false, \"EmissorDddFixo\" : false, \"EmissorFoneFixo\" : false, \"EmissorLogradouro\" : false, \"EmissorNumero\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CEP];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="System.String#EmissorCep#false##100##Cep#14#false##::LookUpTbcPfj##false#false#TBC_PFJ#TBC_PFJ#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#EmissorDescMunicipio,EmissorIdMunicipio[EmissorDescMunicipio,EmissorIdMunicipio]#CodigoPfj[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];IdPfj[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];RazaoSocialNomeCompleto[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];CnpjCpfEmissor[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorBairro[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorCep[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorComplemento[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorDddFixo[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorFoneFixo[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorLogradouro[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorNumero[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf]#true#false",EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CEP")]
		[XmlAttribute()]
		[Display(Name="Cep", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public string EmissorCep
		{
			// Reading does no validation and raises no notification. It returns whatever was last
			// stored, including null if null was assigned.
			get
			{
				// The changing notification is raised before the field is updated. A handler that
				// reads EmissorCep during that notification therefore sees the old value here, and
				// during the changed notification it sees the new one.
				return this._EmissorCep;
			}
			
			// Assigning the backing field directly instead of through this setter skips validation
			// and both notifications, so listeners would not learn of the change.
			set
			{
				// C# string inequality compares content ordinally, so assigning "A1" over a stored
				// "A1" does nothing at all, not even validation. null and "" count as different,
				// as do "a1" and "A1", so either of those assignments runs the full sequence.
				if ((this._EmissorCep != value))
				{
					// Validation runs before anything is raised or stored, so a value the
					// validator rejects by throwing leaves the field and its listeners untouched.
					// The BeltaroStringLength(10) limit on this property is one of the rules that
					// may be applied here.
					this.ValidateProperty("EmissorCep", value);
					// This is raised only after validation has passed, while the old value is
					// still stored. If a handler throws here, the assignment below never runs and
					// the property keeps its previous value.
					this.RaiseDataMemberChanging("EmissorCep");
					// The store sits between the two notifications, which lets changing-handlers
					// observe the old value and changed-handlers the new one. Moving it before the
					// changing call or after the changed call would break that pairing.
					this._EmissorCep = value;
					// This is raised after the store, so if a handler throws here the new value is
					// already kept. The exception still reaches the caller, who cannot assume the
					// property was left unchanged.
					this.RaiseDataMemberChanged("EmissorCep");
				}
			}
		}
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="EmissorComplemento")]
		[EditableAttribute(true)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (Complemento)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{\"CodigoPfj\" : \"Código do Emissor\", \"IdPfj\" : \"Id Pfj\", \"RazaoSocialNomeCompleto\" : \"Razao Social / Nome Completo\", \"CnpjCpfEmissor\" : \"Cnpj Cpf\", \"EmissorDescMunicipio\" : \"Desc Municipio\", \"EmissorIdMunicipio\" : \"Id Municipio\", \"EmissorDescPais\" : \"Desc Pais\", \"EmissorIdPais\" : \"Id Pais\", \"EmissorDescUf\" : \"Desc Uf\", \"EmissorIdUf\" : \"Id Uf\", \"EmissorBairro\" : \"Bairro\", \"EmissorCep\" : \"Cep\", \"EmissorComplemento\" : \"Complemento\", \"EmissorDddFixo\" : \"Ddd Fixo\", \"EmissorFoneFixo\" : \"Fone Fixo\", \"EmissorLogradouro\" : \"Logradouro\", \"EmissorNumero\" : \"Numero\"}];LookUpColumns[{\"CodigoPfj\" : true, \"IdPfj\" : false, \"RazaoSocialNomeCompleto\" : true, \"CnpjCpfEmissor\" : true, \"EmissorDescMunicipio\" : false, \"EmissorIdMunicipio\" : false, \"EmissorDescPais\" : false, \"EmissorIdPais\" : false, \"EmissorDescUf\" : false, \"EmissorIdUf\" : false, \"EmissorBairro\" : false, \"EmissorCep\" : false, \"EmissorComplemento\" : false, \"EmissorDddFixo\" : false, \"EmissorFoneFixo\" : false, \"EmissorLogradouro\" : false, \"EmissorNumero\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.COMPLEMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="System.String#EmissorComplemento#false##600##Complemento#15#false##::LookUpTbcPfj##false#false#TBC_PFJ#TBC_PFJ#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#EmissorDescMunicipio,EmissorIdMunicipio[EmissorDescMunicipio,EmissorIdMunicipio]#CodigoPfj[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];IdPfj[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];RazaoSocialNomeCompleto[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];CnpjCpfEmissor[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorBairro[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorCep[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorComplemento[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorDddFixo[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorFoneFixo[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorLogradouro[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorNumero[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf]#true#false",EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.COMPLEMENTO")]
		[XmlAttribute()]
		[Display(Name="Complemento", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public string EmissorComplemento
		{
			// Returns the stored value as is, with no validation or notification. The value may be
			// null.
			get
			{
				// Handlers running inside the EmissorComplemento notifications read through here,
				// so they see the old value while changing and the new one once changed.
				return this._EmissorComplemento;
			}
			
			// This uses the same guarded sequence as EmissorCep, passing the literal
			// "EmissorComplemento" to validation and to both notifications. Those three literals
			// identify this member to the calls, so they must stay identical to the property name
			// if it is renamed.
			set
			{
				// The equality check runs before validation, so reassigning the current value
				// never reaches the validator, even if the rules it applies would now reject that
				// value. The comparison is case-sensitive: "Sala 1" replacing "sala 1" counts as a
				// change and is validated.
				if ((this._EmissorComplemento != value))
				{
					// The candidate value, not the stored one, is passed for checking against the
					// rules attached to this property, such as its declared 60-character
					// BeltaroStringLength. A value the validator rejects by throwing never reaches
					// the notifications below.
					this.ValidateProperty("EmissorComplemento", value);
					// Raised with the old value still in place, so listeners can act on the
					// transition before it happens.
					this.RaiseDataMemberChanging("EmissorComplemento");
					// Stored only after validation and the changing notification have both
					// completed without throwing.
					this._EmissorComplemento = value;
					// Raised last, after the getter already returns the new value.
					this.RaiseDataMemberChanged("EmissorComplemento");
				}
			}
		}
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="EmissorDddFixo")]
		[EditableAttribute(true)]
		[BeltaroStringLength(5)]
		[FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (DDD)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{\"CodigoPfj\" : \"Código do Emissor\", \"IdPfj\" : \"Id Pfj\", \"RazaoSocialNomeCompleto\" : \"Razao Social / Nome Completo\", \"CnpjCpfEmissor\" : \"Cnpj Cpf\", \"EmissorDescMunicipio\" : \"Desc Municipio\", \"EmissorIdMunicipio\" : \"Id Municipio\", \"EmissorDescPais\" : \"Desc Pais\", \"EmissorIdPais\" : \"Id Pais\", \"EmissorDescUf\" : \"Desc Uf\", \"EmissorIdUf\" : \"Id Uf\", \"EmissorBairro\" : \"Bairro\", \"EmissorCep\" : \"Cep\", \"EmissorComplemento\" : \"Complemento\", \"EmissorDddFixo\" : \"Ddd Fixo\", \"EmissorFoneFixo\" : \"Fone Fixo\", \"EmissorLogradouro\" : \"Logradouro\", \"EmissorNumero\" : \"Numero\"}];LookUpColumns[{\"CodigoPfj\" : true, \"IdPfj\" : false, \"RazaoSocialNomeCompleto\" : true, \"CnpjCpfEmissor\" : true, \"EmissorDescMunicipio\" : false, \"EmissorIdMunicipio\" : false, \"EmissorDescPais\" : false, \"EmissorIdPais\" : false, \"EmissorDescUf\" : false, \"EmissorIdUf\" : false, \"EmissorBairro\" : false, \"EmissorCep\" : false, \"EmissorComplemento\" : false, \"EmissorDddFixo\" : false, \"EmissorFoneFixo\" : false, \"EmissorLogradouro\" : false, \"EmissorNumero\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.DDD_FIXO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="System.String#EmissorDddFixo#false##50##Ddd Fixo#16#false##::LookUpTbcPfj##false#false#TBC_PFJ#TBC_PFJ#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#EmissorDescMunicipio,EmissorIdMunicipio[EmissorDescMunicipio,EmissorIdMunicipio]#CodigoPfj[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];IdPfj[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];RazaoSocialNomeCompleto[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];CnpjCpfEmissor[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorBairro[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorCep[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorComplemento[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorDddFixo[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorFoneFixo[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorLogradouro[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorNumero[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf]#true#false",EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.DDD_FIXO")]
		[XmlAttribute()]
		[Display(Name="DDD", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public string EmissorDddFixo
		{
			// Returns the stored value as is, with no validation or notification. Display Order 9
			// places it after EmissorComplemento (5) and EmissorCep (2) among generated fields.
			get
			{
				// Handlers running inside the EmissorDddFixo notifications read through here, so
				// they see the old value while changing and the new one once changed.
				return this._EmissorDddFixo;
			}
			
			// This follows the same sequence as the other two setters. Its declared
			// BeltaroStringLength of 5 is the tightest of the three, so it is the rule most likely
			// to be hit when validation applies length limits.
			set
			{
				// An ordinal content comparison: replacing null with "" or "" with null counts as
				// a change and goes through validation and both notifications. Assigning the same
				// text again is skipped silently.
				if ((this._EmissorDddFixo != value))
				{
					// If this throws, the field and every listener are left as they were. The
					// literal "EmissorDddFixo" must match the property name for the validator to
					// pick up this property's rules.
					this.ValidateProperty("EmissorDddFixo", value);
					// Listeners here still read the previous value through the getter.
					this.RaiseDataMemberChanging("EmissorDddFixo");
					// Runs only if both calls above returned normally.
					this._EmissorDddFixo = value;
					// After this call the getter returns the new value. An exception thrown by a
					// handler here does not undo the store.
					this.RaiseDataMemberChanged("EmissorDddFixo");
				}
			}
		}
	}

}
