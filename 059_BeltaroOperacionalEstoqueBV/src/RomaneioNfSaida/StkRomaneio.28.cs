/*
 * Holds the recipient's street (Destinatario_Logradouro) on the StkRomaneio entity, as one piece
 * of the partial class, stored in the _Destinatario_Logradouro field. The attributes describe the
 * value to several consumers: a display label and position (order 23), a data-contract name, XML
 * output as an attribute, a 60-character limit, and lookup metadata over TBC_PFJ rows. In that
 * metadata, CodigoPfj and Destinatario_RazaoSocialNomeCompleto are the two columns marked true
 * under LookUpColumns. FilterDataKey and EdmKey take LOGRADOURO from TBC_PFJ and fall back to
 * CRM_PFJ only when the TBC_PFJ value is null. The accessors add no logic beyond the setter's
 * change check, validation and paired change events.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
	/// <summary />
	public partial class StkRomaneio : Beltaro.Data.Entity
	{
		/// <summary />
		[Display(Name="Logradouro", Description="", Order=23, GroupName="", AutoGenerateField=true)]
		[DataMember(Name = "Destinatario_Logradouro", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (Logradouro)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{\"CodigoPfj\" : \"Código do Destinatário\", \"Destinatario_Bairro\" : \"Bairro Destinatario\", \"Destinatario_Cep\" : \"Cep Destinatario\", \"Destinatario_CNPJ\" : \"CNPJ Destinatário\", \"Destinatario_Complemento\" : \"Complemento Destinatario\", \"Destinatario_DddFixo\" : \"Ddd Fixo Destinatario_\", \"Destinatario_Email\" : \"Email Destinatario\", \"Destinatario_FoneFixo\" : \"Fone Fixo Destinatario_\", \"Destinatario_IdCep\" : \"Id Cep Destinatario_\", \"Destinatario_IdIndicadorFiscalPfj\" : \"Id Indicador Fiscal Pfj Destinatario_\", \"Destinatario_IdMunicipio\" : \"Id Municipio Destinatario\", \"Destinatario_IdPais\" : \"Id Pais Destinatario\", \"Destinatario_IdRegimeTributario\" : \"Id Regime Tributario Destinatario\", \"Destinatario_IdUf\" : \"Id Uf Destinatario_\", \"Destinatario_InscrEstadual\" : \"Inscr Estadual Destinatario\", \"Destinatario_InscrMunicipal\" : \"Inscr Municipal Destinatario\", \"Destinatario_Logradouro\" : \"Logradouro Destinatario_\", \"Destinatario_Municipio\" : \"Municipio Destinatario\", \"Destinatario_NomeFantasiaApelido\" : \"Nome Fantasia Apelido Destinatario\", \"Destinatario_Numero\" : \"Numero Destinatario\", \"Destinatario_UF\" : \"Uf Destinatario_\", \"IdPfj\" : \"Id Pfj\", \"Destinatario_RazaoSocialNomeCompleto\" : \"Razao Social ou Nome Completo do Destinatário\", \"IndicaFilial\" : \"Indica Filial\", \"Destinatario_Pais\" : \"Pais Destinatario_\"}];LookUpColumns[{\"CodigoPfj\" : true, \"Destinatario_Bairro\" : false, \"Destinatario_Cep\" : false, \"Destinatario_CNPJ\" : false, \"Destinatario_Complemento\" : false, \"Destinatario_DddFixo\" : false, \"Destinatario_Email\" : false, \"Destinatario_FoneFixo\" : false, \"Destinatario_IdCep\" : false, \"Destinatario_IdIndicadorFiscalPfj\" : false, \"Destinatario_IdMunicipio\" : false, \"Destinatario_IdPais\" : false, \"Destinatario_IdRegimeTributario\" : false, \"Destinatario_IdUf\" : false, \"Destinatario_InscrEstadual\" : false, \"Destinatario_InscrMunicipal\" : false, \"Destinatario_Logradouro\" : false, \"Destinatario_Municipio\" : false, \"Destinatario_NomeFantasiaApelido\" : false, \"Destinatario_Numero\" : false, \"Destinatario_UF\" : false, \"IdPfj\" : false, \"Destinatario_RazaoSocialNomeCompleto\" : true, \"IndicaFilial\" : false, \"Destinatario_Pais\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LOGRADOURO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#Destinatario_Logradouro#false##600##Logradouro Destinatario_#16#false##::LookUpTbcPfj##false#false#TBC_PFJ#TBC_PFJ#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#Destinatario_IdCep[Destinatario_IdCep]#CodigoPfj[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Bairro[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Cep[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_CNPJ[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Complemento[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_DddFixo[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Email[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_FoneFixo[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_InscrEstadual[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_InscrMunicipal[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Logradouro[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Municipio[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_NomeFantasiaApelido[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Numero[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_UF[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];IdPfj[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_RazaoSocialNomeCompleto[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];IndicaFilial[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Pais[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf]#true#false", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LOGRADOURO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO")]
		public System.String Destinatario_Logradouro { 
			// The getter does no loading, trimming or conversion. A read sees exactly the last
			// value the setter stored, or the field's initial value if the setter never ran.
			get
			{
				// Reading raises no events and runs no validation, so reading in a loop or from a
				// change handler has no side effects here.
				return this._Destinatario_Logradouro;
			}
			// Every write that reaches the entity's own state goes through these steps in a fixed
			// order: compare, validate, announce the coming change, store, announce the finished
			// change.
			set
			{
				// The string != operator compares content ordinally, not references. Assigning an
				// equal string therefore does nothing: there is no validation and neither event
				// fires. The same holds for null over null. Case still counts, so replacing "Rua
				// A" with "rua a" is a change and runs the full sequence. Replacing null with "Rua
				// B", or "Rua B" with null, also runs it.
				if(this._Destinatario_Logradouro != value)
				{
					// Validation runs before anything is stored or announced, so a value rejected
					// here, for example one longer than the 60 characters allowed by
					// BeltaroStringLength, leaves the old street in place and raises neither
					// change event, provided ValidateProperty reports the failure by throwing.
					this.ValidateProperty("Destinatario_Logradouro", value);
					// Changing fires while the field still holds the old value, so a handler that
					// reads Destinatario_Logradouro here gets the previous street. If a handler
					// throws, control never reaches the assignment below, and the old value stays.
					this.RaiseDataMemberChanging("Destinatario_Logradouro");
					// The assignment sits between the two notifications so that listeners see a
					// clear before and after state. Moving it above the Changing call would make
					// that event report the new value as if it were still pending.
					this._Destinatario_Logradouro = value;
					// Changed fires only after the field holds the new value, so a handler that
					// reads the property here sees the updated street. The same property-name
					// string is passed to validation and to both events; it must match the
					// DataMember name for listeners that look the property up by name.
					this.RaiseDataMemberChanged("Destinatario_Logradouro");
				}
			}
		}
	}
}
