/*
 * Adds one nullable short property, Destinatario_IdIndicadorFiscalPfj, to the StkRomaneio entity,
 * together with its serialization, display and lookup metadata. Reads return the backing field
 * directly. Writes that change the value go through a fixed sequence: a change check, validation,
 * a changing notification, the store, and a changed notification. The attribute strings tie the
 * property to a lookup named LookUpTbcPfj over TBC_PFJ, and each lookup column listed there
 * carries the six Destinatario_Id* keys with it.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
	public partial class StkRomaneio : Entity
	{
		/// <summary>
		/// EmitDefaultValue = true keeps a null value in the serialized data contract instead of
		/// dropping it, and XmlAttribute writes the value as an XML attribute rather than an
		/// element. AutoGenerateField = false keeps UI generators from creating a field for it on
		/// their own. The FunctionalPoint string records Precision[6:0] and IsNull[true], which fit
		/// the nullable short type, and names executeLookUpTbcPfj as query and finalizeLookUpTbcPfj
		/// as finalizer; only CodigoPfj, Destinatario_RazaoSocialNomeCompleto and IndicaFilial are
		/// marked true in LookUpColumns.
		/// </summary>
		[DataMember(Name = "Destinatario_IdIndicadorFiscalPfj", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Indicador Fiscal Pfj Destinatario_", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (Id Indicador Fiscal Pfj Destinatario_)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{""CodigoPfj"" : ""Cliente / Fornecedor"", ""Destinatario_Bairro"" : ""Bairro Destinatario"", ""Destinatario_Cep"" : ""Cep Destinatario"", ""Destinatario_CNPJ"" : ""CNPJ Destinatário"", ""Destinatario_Complemento"" : ""Complemento Destinatario"", ""Destinatario_DddFixo"" : ""Ddd Fixo Destinatario_"", ""Destinatario_Email"" : ""Email Destinatario"", ""Destinatario_FoneFixo"" : ""Fone Fixo Destinatario_"", ""Destinatario_IdCep"" : ""Id Cep Destinatario_"", ""Destinatario_IdIndicadorFiscalPfj"" : ""Id Indicador Fiscal Pfj Destinatario_"", ""Destinatario_IdMunicipio"" : ""Id Municipio Destinatario"", ""Destinatario_IdPais"" : ""Id Pais Destinatario"", ""Destinatario_IdRegimeTributario"" : ""Id Regime Tributario Destinatario"", ""Destinatario_IdUf"" : ""Id Uf Destinatario_"", ""Destinatario_InscrEstadual"" : ""Inscr Estadual Destinatario"", ""Destinatario_InscrMunicipal"" : ""Inscr Municipal Destinatario"", ""Destinatario_Logradouro"" : ""Logradouro Destinatario_"", ""Destinatario_Municipio"" : ""Municipio Destinatario"", ""Destinatario_NomeFantasiaApelido"" : ""Nome Fantasia Apelido Destinatario"", ""Destinatario_Numero"" : ""Numero Destinatario"", ""Destinatario_UF"" : ""Uf Destinatario_"", ""IdPfj"" : ""Id Pfj"", ""Destinatario_RazaoSocialNomeCompleto"" : ""Razao Social / Nome Completo"", ""IndicaFilial"" : ""Indica Filial"", ""Destinatario_Pais"" : ""Pais Destinatario_""}];LookUpColumns[{""CodigoPfj"" : true, ""Destinatario_Bairro"" : false, ""Destinatario_Cep"" : false, ""Destinatario_CNPJ"" : false, ""Destinatario_Complemento"" : false, ""Destinatario_DddFixo"" : false, ""Destinatario_Email"" : false, ""Destinatario_FoneFixo"" : false, ""Destinatario_IdCep"" : false, ""Destinatario_IdIndicadorFiscalPfj"" : false, ""Destinatario_IdMunicipio"" : false, ""Destinatario_IdPais"" : false, ""Destinatario_IdRegimeTributario"" : false, ""Destinatario_IdUf"" : false, ""Destinatario_InscrEstadual"" : false, ""Destinatario_InscrMunicipal"" : false, ""Destinatario_Logradouro"" : false, ""Destinatario_Municipio"" : false, ""Destinatario_NomeFantasiaApelido"" : false, ""Destinatario_Numero"" : false, ""Destinatario_UF"" : false, ""IdPfj"" : false, ""Destinatario_RazaoSocialNomeCompleto"" : true, ""IndicaFilial"" : true, ""Destinatario_Pais"" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(LookUpInfo = @"System.Nullable<Int16>#Destinatario_IdIndicadorFiscalPfj#true##60##Id Indicador Fiscal Pfj Destinatario_#9#false##::LookUpTbcPfj##false#false#TBC_PFJ#TBC_PFJ#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#Destinatario_IdCep[Destinatario_IdCep]#CodigoPfj[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Bairro[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Cep[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_CNPJ[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Complemento[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_DddFixo[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Email[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_FoneFixo[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_InscrEstadual[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_InscrMunicipal[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Logradouro[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Municipio[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_NomeFantasiaApelido[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Numero[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_UF[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];IdPfj[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_RazaoSocialNomeCompleto[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];IndicaFilial[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Pais[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf]#true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ", IsSuggestion = false)]
		public short? Destinatario_IdIndicadorFiscalPfj
		{
			// Reads have no side effects: no validation or notification runs here, so reading the
			// property from event handlers cannot trigger recursion through the setter.
			get
			{
				return _Destinatario_IdIndicadorFiscalPfj;
			}
			// A write that changes the value runs four steps in a fixed order, while a write of an
			// equal value returns without touching anything.
			set
			{
				// Nullable.Compare treats two nulls as equal and null as less than any value, so
				// it returns 0 only when both sides are null or both hold the same short. For
				// example, stored null and new 3 gives a nonzero result and the set proceeds,
				// while stored 3 and new 3 gives 0, and no validation or events fire. Without this
				// check every assignment, including redundant ones, would raise both
				// notifications.
				if (Nullable.Compare<short>(_Destinatario_IdIndicadorFiscalPfj, value) != 0)
				{
					// Validation sees the incoming value before any notification or store, so if
					// it throws, the field keeps its old value and no changing notification has
					// gone out.
					this.ValidateProperty("Destinatario_IdIndicadorFiscalPfj", value);
					// Raised while the field still holds the old value, so anything reacting to it
					// can still read the previous state before it is replaced.
					this.RaiseDataMemberChanging("Destinatario_IdIndicadorFiscalPfj");
					// The store sits between the two notifications; moving it outside that pair
					// would let listeners see the new value too early or miss it after the changed
					// notification.
					_Destinatario_IdIndicadorFiscalPfj = value;
					// Raised after the store, so listeners reading the property now get the new
					// value. The property name string passed here and in the two calls above must
					// match the property name exactly; renaming the property without updating all
					// three strings would point validation and notifications at a different
					// member.
					this.RaiseDataMemberChanged("Destinatario_IdIndicadorFiscalPfj");
				}
			}
		}
	}
}
