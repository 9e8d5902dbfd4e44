/*
 * Adds the CodigoPfj string property to the partial StkRomaneio entity, which derives from
 * Beltaro.Data.Entity. The attributes carry the property's serialization, display and lookup
 * metadata. It is serialized as a data member named CodigoPfj with EmitDefaultValue set to true
 * and as an XML attribute, and it is shown under "Código do Destinatário" with display order 4.
 * Its FunctionalPoint and BeltaroPublicationField strings tie it to the LookUpTbcPfj lookup and to
 * the key STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CODIGO_PFJ. Reads return the backing field
 * _CodigoPfj directly. Writes run only when the new value differs from the stored one, and then
 * make a fixed sequence of calls: validation, a changing notification, the store and a changed
 * notification.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Data.EntityClient;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Xml.Schema;
using Beltaro.LinqExtensions;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq.Expressions;
using Beltaro.Data;
using System.Data.Common;
using Beltaro.Tools;
using Beltaro.Operacional.Estoque.BV.RomaneioDevolucao;
using System.ComponentModel.Composition.Hosting;
using System.Data.Objects.SqlClient;

namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
	#region Entidade STK_ROMANEIO

	/// <summary>
	/// Entidade STK_ROMANEIO
	/// </summary>
	public partial class StkRomaneio : Beltaro.Data.Entity
	{
		
		#region Propriedades
        
        /// <summary>
        /// A propriedade CodigoPfj possui a anotação FunctionalPoint, que pode ser utilizada pelo desenvolvedor com o intuito de informar algum tipo de configuração
        /// para o bacharelando.
        /// </summary>
        [DataMember(Name="CodigoPfj", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroStringLength(18)]
        [Editable(true)]
        [Display(Name="Código do Destinatário", Description="", Order=4, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (Código do Destinatário)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{\"CodigoPfj\" : \"Cliente / Fornecedor\", \"Destinatario_Bairro\" : \"Bairro Destinatario\", \"Destinatario_Cep\" : \"Cep Destinatario\", \"Destinatario_CNPJ\" : \"CNPJ Destinatário\", \"Destinatario_Complemento\" : \"Complemento Destinatario\", \"Destinatario_DddFixo\" : \"Ddd Fixo Destinatario_\", \"Destinatario_Email\" : \"Email Destinatario\", \"Destinatario_FoneFixo\" : \"Fone Fixo Destinatario_\", \"Destinatario_IdCep\" : \"Id Cep Destinatario_\", \"Destinatario_IdIndicadorFiscalPfj\" : \"Id Indicador Fiscal Pfj Destinatario_\", \"Destinatario_IdMunicipio\" : \"Id Municipio Destinatario\", \"Destinatario_IdPais\" : \"Id Pais Destinatario\", \"Destinatario_IdRegimeTributario\" : \"Id Regime Tributario Destinatario\", \"Destinatario_IdUf\" : \"Id Uf Destinatario_\", \"Destinatario_InscrEstadual\" : \"Inscr Estadual Destinatario\", \"Destinatario_InscrMunicipal\" : \"Inscr Municipal Destinatario\", \"Destinatario_Logradouro\" : \"Logradouro Destinatario_\", \"Destinatario_Municipio\" : \"Municipio Destinatario\", \"Destinatario_NomeFantasiaApelido\" : \"Nome Fantasia Apelido Destinatario\", \"Destinatario_Numero\" : \"Numero Destinatario\", \"Destinatario_UF\" : \"Uf Destinatario_\", \"IdPfj\" : \"Id Pfj\", \"Destinatario_RazaoSocialNomeCompleto\" : \"Razao Social / Nome Completo\", \"IndicaFilial\" : \"Indica Filial\", \"Destinatario_Pais\" : \"Pais Destinatario_\"}];LookUpColumns[{\"CodigoPfj\" : true, \"Destinatario_Bairro\" : false, \"Destinatario_Cep\" : false, \"Destinatario_CNPJ\" : false, \"Destinatario_Complemento\" : false, \"Destinatario_DddFixo\" : false, \"Destinatario_Email\" : false, \"Destinatario_FoneFixo\" : false, \"Destinatario_IdCep\" : false, \"Destinatario_IdIndicadorFiscalPfj\" : false, \"Destinatario_IdMunicipio\" : false, \"Destinatario_IdPais\" : false, \"Destinatario_IdRegimeTributario\" : false, \"Destinatario_IdUf\" : false, \"Destinatario_InscrEstadual\" : false, \"Destinatario_InscrMunicipal\" : false, \"Destinatario_Logradouro\" : false, \"Destinatario_Municipio\" : false, \"Destinatario_NomeFantasiaApelido\" : false, \"Destinatario_Numero\" : false, \"Destinatario_UF\" : false, \"IdPfj\" : false, \"Destinatario_RazaoSocialNomeCompleto\" : true, \"IndicaFilial\" : true, \"Destinatario_Pais\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CODIGO_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodigoPfj#false##180##Cliente / Fornecedor#0#true##::LookUpTbcPfj##false#false#TBC_PFJ#TBC_PFJ#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#Destinatario_IdCep[Destinatario_IdCep]#CodigoPfj[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Bairro[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Cep[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_CNPJ[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Complemento[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_DddFixo[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Email[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_FoneFixo[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_InscrEstadual[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_InscrMunicipal[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Logradouro[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Municipio[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_NomeFantasiaApelido[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Numero[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_UF[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];IdPfj[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_RazaoSocialNomeCompleto[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];IndicaFilial[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Pais[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf]#true#false", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CODIGO_PFJ")]
		public string CodigoPfj
		{
			// The getter has no side effects and does no defaulting, trimming or null handling.
			// Callers get exactly what _CodigoPfj holds, including null, so code reading this
			// property must cope with a missing destination code itself.
			get
			{
				// Reading through the field rather than recomputing anything means the value seen
				// here is whatever the last successful set stored. A set that was rejected by
				// validation leaves it untouched.
				return _CodigoPfj;
			}
			// Every step in this setter sits inside the inequality check. Assigning the value
			// already stored therefore triggers no validation, no notifications and no write,
			// which keeps repeated bindings or reloads of the same code from marking the entity as
			// changed.
			set
			{
				// String != compares by ordinal content, not by reference or culture. With
				// _CodigoPfj holding "A10", assigning another string instance that also holds
				// "A10" does nothing. Assigning "a10" or "A10 " counts as a change and runs all
				// four steps. Null and the empty string are also different here, so going from
				// null to "" raises both notifications.
				if(_CodigoPfj != value)
				{
					// Validation receives the candidate value, not the stored one, and runs before
					// anything is modified. If it throws, the exception leaves the setter before
					// the field is written or either notification is raised, so the entity keeps
					// its previous code. The literal "CodigoPfj" here and in the two calls below
					// is not checked by the compiler. Renaming the property without updating these
					// strings leaves them naming the old property.
					ValidateProperty("CodigoPfj", value);
					// This call happens while _CodigoPfj still holds the old value, so anything it
					// reaches that reads CodigoPfj sees the previous code. The changing
					// notification has to come after validation so that a rejected value never
					// announces a change that does not happen.
					RaiseDataMemberChanging("CodigoPfj");
					// This is the only place the setter writes the backing field, and it sits
					// between the two notifications. Moving it above the changing call would let
					// listeners of that call see the new value too early. Moving it below the
					// changed call would make listeners see the old value.
					_CodigoPfj = value;
					// The changed notification comes after the store, so anything reading
					// CodigoPfj in response gets the new code. It is skipped entirely when the
					// value was equal or when validation threw, so a listener receives it only for
					// an actual change.
					RaiseDataMemberChanged("CodigoPfj");
				}
			}
		}
		
		#endregion Propriedades
	}
	#endregion Entidade STK_ROMANEIO     
}
