/*
 * Declares the nullable 16-bit Transportadora_IdPais property of the partial StkRomaneio entity,
 * together with the metadata that serialization, display and the carrier lookup read from it.
 * Reads return the backing field _Transportadora_IdPais directly. Writes do nothing when the new
 * value equals the stored one. Otherwise they run a fixed sequence: validate, raise a changing
 * notification, store, then raise a changed notification. The property name appears as a literal
 * string in several attributes and in every call of the setter, so these must stay in step with
 * the property itself.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.Composition;
using System.Runtime.CompilerServices;
using System.ComponentModel.Composition.Hosting;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida{
	public partial class StkRomaneio : Entity
	{
		#region Propriedades
		/// <summary>
		/// DataMember keeps the contract name equal to the property name, and EmitDefaultValue =
		/// true writes the member even when it holds null. XmlAttribute maps it to an attribute for
		/// XmlSerializer. Display gives Order 7, and AutoGenerateField = false keeps UI field
		/// generation from creating a column for it. FunctionalPoint is one semicolon-separated
		/// list of Key[value] pairs. It names the LookUpTbcTransportadora lookup, its
		/// executeLookUpTbcTransportadora query and finalizeLookUpTbcTransportadora step, and a
		/// JSON caption map. In LookUpColumns only CodigoTransportadora and NomeTransportadora are
		/// true. FilterDataKey and EdmKey give the same dotted path, ending in GEO_PAIS.ID_PAIS.
		/// </summary>
		[DataMember(Name="Transportadora_IdPais", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Pais Transportadora", Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType =  null)]
		[FunctionalPoint("Precision[5:0];" +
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
			"ObjectClass[LookUpTextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[false];" +
			"LookUpName[LookUpTbcTransportadora];" +
			"LookUpTitle[Seleção de (Id Pais Transportadora)];" +
			"LookUpQuery[executeLookUpTbcTransportadora];" +
			"LookUpFinalize[finalizeLookUpTbcTransportadora];" +
			"LookUpDisplayColumns[" + "{\"CodigoTransportadora\" : " + "\"Código da Transportadora\", " + "\"NomeTransportadora\" : " + "\"Transportadora\", " + "\"IdTransportadora\" : " +
				"\"Id Transportadora\", " + "\"Inativo\" : " + "\"Inativo\", " + "\"Transportadora_Bairro\" : " + "\"BairroTransportadora\", " + "\"Transportadora_CEP\" : " + "\"CEP Transportadora\", " +
				"\"Transportadora_CNPJ\" : " + "\"CNPJ Transportadora\", " + "\"Transportadora_Complemento\" : " + "\"ComplementoTransportadora\", " + "\"Transportadora_DddFixo\" : " +
				"\"Ddd Fixo Transportadora\", " + "\"Transportadora_Email\" : " + "\"Email Transportadora\", " + "\"Transportadora_FoneFixo\" : " + "\"Fone Fixo Transportadora\", " +
				"\"Transportadora_IdCep\" : " + "\"Id Cep Transportadora\", " + "\"Transportadora_IdIndicadorFiscalPfj\" : " + "\"Id Indicador Fiscal Pfj\", " + "\"Transportadora_IdMunicipio\" : " +
				"\"Id Municipio Transportadora\", " + "\"Transportadora_IdPais\" : " + "\"Id Pais Transportadora\", " + "\"Transportadora_IdRegimeTributario\" : " + "\"Id Regime Tributario\", " +
				"\"Transportadora_IdUf\" : " + "\"Id Uf Transportadora\", " + "\"Transportadora_InscrEstadual\" : " + "\"Inscr Estadual Transportadora\", " + "\"Transportadora_InscrMunicipal\" : " +
				"\"Inscr Municipal Transportadora\", " + "\"Transportadora_Logradouro\" : " + "\"LogradouroTransportadora\", " + "\"Transportadora_Municipio\" : " +
				"\"Município Transportadora\", " + "\"Transportadora_NomeFantasia\" : " + "\"Nome Fantasia Transportadora\", " + "\"Transportadora_Numero\" : " +
				"\"Número Transportadora\", " + "\"Transportadora_RazaoSocial\" : " + "\"Razao Social Nome Completo Transportadora\", " + "\"Transportadora_Rntc\" : " +
				"\"Rntc Transportadora\", " + "\"Transportadora_UF\" : " + "\"Uf Transportadora\"}" + "];" +
			"LookUpColumns[" + "{\"CodigoTransportadora\" : " + "true, " + "\"NomeTransportadora\" : " + "true, " + "\"IdTransportadora\" : " + "false, " + "\"Inativo\" : " + "false, " +
				"\"Transportadora_Bairro\" : " + "false, " + "\"Transportadora_CEP\" : " + "false, " + "\"Transportadora_CNPJ\" : " + "false, " + "\"Transportadora_Complemento\" : " +
				"false, " + "\"Transportadora_DddFixo\" : " + "false, " + "\"Transportadora_Email\" : " + "false, " + "\"Transportadora_FoneFixo\" : " + "false, " + "\"Transportadora_IdCep\" : " +
				"false, " + "\"Transportadora_IdIndicadorFiscalPfj\" : " + "false, " + "\"Transportadora_IdMunicipio\" : " + "false, " + "\"Transportadora_IdPais\" : " + "false, " +
				"\"Transportadora_IdRegimeTributario\" : " + "false, " + "\"Transportadora_IdUf\" : " + "false, " + "\"Transportadora_InscrEstadual\" : " + "false, " + "\"Transportadora_InscrMunicipal\" : " +
				"false, " + "\"Transportadora_Logradouro\" : " + "false, " + "\"Transportadora_Municipio\" : " + "false, " + "\"Transportadora_NomeFantasia\" : " + "false, " +
				"\"Transportadora_Numero\" : " + "false, " + "\"Transportadora_RazaoSocial\" : " + "false, " + "\"Transportadora_Rntc\" : " + "false, " + "\"Transportadora_UF\" : " +
				"false}" + "];" +
			"FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_PAIS.ID_PAIS];" +
			"IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#Transportadora_IdPais#false##6:0##Id Pais Transportadora#14#false##::LookUpTbcTransportadora##false#false#TBC_TRANSPORTADORA#TBC_TRANSPORTADORA#" +
			"Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#Transportadora_Bairro,Transportadora_CEP,Transportadora_CNPJ,Transportadora_Complemento,Transportadora_DddFixo," +
			"Transportadora_Email,Transportadora_FoneFixo,Transportadora_InscrEstadual,Transportadora_InscrMunicipal,Transportadora_Logradouro,Transportadora_Municipio,Transportadora_NomeFantasia," +
			"Transportadora_Numero,Transportadora_RazaoSocial,Transportadora_UF[CodigoTransportadora,NomeTransportadora,IdTransportadora,Inativo,Transportadora_Bairro,Transportadora_CEP,Transportadora_CNPJ," +
			"Transportadora_Complemento,Transportadora_DddFixo,Transportadora_Email,Transportadora_FoneFixo,Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio,Transportadora_IdPais," +
			"Transportadora_IdRegimeTributario,Transportadora_IdUf,Transportadora_InscrEstadual,Transportadora_InscrMunicipal,Transportadora_Logradouro,Transportadora_Municipio,Transportadora_NomeFantasia,Transportadora_Numero," +
			"Transportadora_RazaoSocial,Transportadora_Rntc,Transportadora_UF];Transportadora_IdCep[Transportadora_IdCep]#CodigoTransportadora[Transportadora_Bairro=Transportadora_Bairro,Transportadora_CEP=Transportadora_CEP,Transportadora_CNPJ=Transportadora_CNPJ," +
			"Transportadora_Complemento=Transportadora_Complemento,Transportadora_DddFixo=Transportadora_DddFixo,Transportadora_Email=Transportadora_Email,Transportadora_FoneFixo=Transportadora_FoneFixo,Transportadora_IdCep=Transportadora_IdCep," +
			"Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario," +
			"Transportadora_IdUf=Transportadora_IdUf,Transportadora_InscrEstadual=Transportadora_InscrEstadual,Transportadora_InscrMunicipal=Transportadora_InscrMunicipal,Transportadora_Logradouro=Transportadora_Logradouro,Transportadora_Municipio=Transportadora_Municipio," +
			"Transportadora_NomeFantasia=Transportadora_NomeFantasia,Transportadora_Numero=Transportadora_Numero,Transportadora_RazaoSocial=Transportadora_RazaoSocial,Transportadora_UF=Transportadora_UF];NomeTransportadora[Transportadora_Bairro=Transportadora_Bairro," +
			"Transportadora_CEP=Transportadora_CEP,Transportadora_CNPJ=Transportadora_CNPJ,Transportadora_Complemento=Transportadora_Complemento,Transportadora_DddFixo=Transportadora_DddFixo,Transportadora_Email=Transportadora_Email,Transportadora_FoneFixo=Transportadora_FoneFixo," +
			"Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario," +
			"Transportadora_IdUf=Transportadora_IdUf,Transportadora_InscrEstadual=Transportadora_InscrEstadual,Transportadora_InscrMunicipal=Transportadora_InscrMunicipal,Transportadora_Logradouro=Transportadora_Logradouro,Transportadora_Municipio=Transportadora_Municipio," +
			"Transportadora_NomeFantasia=Transportadora_NomeFantasia,Transportadora_Numero=Transportadora_Numero,Transportadora_RazaoSocial=Transportadora_RazaoSocial,Transportadora_UF=Transportadora_UF];IdTransportadora[Transportadora_Bairro=Transportadora_Bairro,Transportadora_CEP=Transportadora_CEP," +
			"Transportadora_CNPJ=Transportadora_CNPJ,Transportadora_Complemento=Transportadora_Complemento,Transportadora_DddFixo=Transportadora_DddFixo,Transportadora_Email=Transportadora_Email,Transportadora_FoneFixo=Transportadora_FoneFixo,Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj," +
			"Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf,Transportadora_InscrEstadual=Transportadora_InscrEstadual," +
			"Transportadora_InscrMunicipal=Transportadora_InscrMunicipal,Transportadora_Logradouro=Transportadora_Logradouro,Transportadora_Municipio=Transportadora_Municipio,Transportadora_NomeFantasia=Transportadora_NomeFantasia,Transportadora_Numero=Transportadora_Numero," +
			"Transportadora_RazaoSocial=Transportadora_RazaoSocial,Transportadora_UF=Transportadora_UF];Inativo[Transportadora_Bairro=Transportadora_Bairro,Transportadora_CEP=Transportadora_CEP,Transportadora_CNPJ=Transportadora_CNPJ," +
			"Transportadora_Complemento=Transportadora_Complemento,Transportadora_DddFixo=Transportadora_DddFixo,Transportadora_Email=Transportadora_Email,Transportadora_FoneFixo=Transportadora_FoneFixo,Transportadora_IdCep=Transportadora_IdCep," +
			"Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario," +
			"Transportadora_IdUf=Transportadora_IdUf,Transportadora_InscrEstadual=Transportadora_InscrEstadual,Transportadora_InscrMunicipal=Transportadora_InscrMunicipal,Transportadora_Logradouro=Transportadora_Logradouro,Transportadora_Municipio=Transportadora_Municipio," +
			"Transportadora_NomeFantasia=Transportadora_NomeFantasia,Transportadora_Numero=Transportadora_Numero,Transportadora_RazaoSocial=Transportadora_RazaoSocial,Transportadora_UF=Transportadora_UF];Transportadora_Bairro[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj," +
			"Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_CEP[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj," +
			"Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_CNPJ[Transportadora_IdCep=Transportadora_IdCep," +
			"Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf]" +
			";Transportadora_Complemento[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais," +
			"Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_DddFixo[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio," +
			"Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_Email[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj," +
			"Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_FoneFixo[Transportadora_IdCep=Transportadora_IdCep," +
			"Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];" +
			"Transportadora_InscrEstadual[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais," +
			"Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_InscrMunicipal[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj," +
			"Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_Logradouro[Transportadora_IdCep=Transportadora_IdCep," +
			"Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];" +
			"Transportadora_Municipio[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario," +
			"Transportadora_IdUf=Transportadora_IdUf];Transportadora_NomeFantasia[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais," +
			"Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_Numero[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio," +
			"Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_RazaoSocial[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj," +
			"Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_Rntc[Transportadora_Bairro=Transportadora_Bairro," +
			"Transportadora_CEP=Transportadora_CEP,Transportadora_CNPJ=Transportadora_CNPJ,Transportadora_Complemento=Transportadora_Complemento,Transportadora_DddFixo=Transportadora_DddFixo,Transportadora_Email=Transportadora_Email,Transportadora_FoneFixo=Transportadora_FoneFixo," +
			"Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario," +
			"Transportadora_IdUf=Transportadora_IdUf,Transportadora_InscrEstadual=Transportadora_InscrEstadual,Transportadora_InscrMunicipal=Transportadora_InscrMunicipal,Transportadora_Logradouro=Transportadora_Logradouro,Transportadora_Municipio=Transportadora_Municipio," +
			"Transportadora_NomeFantasia=Transportadora_NomeFantasia,Transportadora_Numero=Transportadora_Numero,Transportadora_RazaoSocial=Transportadora_RazaoSocial,Transportadora_UF=Transportadora_UF];Transportadora_UF[Transportadora_IdCep=Transportadora_IdCep," +
			"Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf]" +
			"#"+"true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_PAIS.ID_PAIS")]
		public Nullable<Int16> Transportadora_IdPais {
			// Reading has no side effects. It raises no notification and runs no validation, so
			// bindings and serializers can read the value as often as they need. A value that was
			// never assigned is whatever the backing field was initialised to. For a
			// Nullable<Int16> field with no initialiser, that is null.
			get {
				// Because Nullable<Int16> is a value type, the caller receives its own copy of the
				// current state: either no value, or a number from -32768 to 32767. Changing the
				// returned value does not touch the entity. The only way to change the stored
				// value is through the setter, which keeps validation and change notifications in
				// the path of every update.
				return this._Transportadora_IdPais;
			}

			// Every write from code, binding or deserialization that goes through the property
			// passes this setter. The order inside it is deliberate. Validation runs while the old
			// value is still stored. The changing notification fires before the field moves. The
			// changed notification fires only after the new value is in place. Writing
			// _Transportadora_IdPais directly skips all four steps, and no one is told that the
			// carrier country id changed.
			set {
				// The lifted != on Nullable<Int16> decides whether anything happens. Two nulls
				// count as equal, so setting null over null is a no-op. Null versus any number
				// counts as different. Two numbers are compared by value. Example: stored 10,
				// assign 10, and nothing runs. Stored 10, assign 55, and all four steps run.
				// Stored null, assign 3, and all four run as well. Stored 3, assign null, and all
				// four run, clearing the value.
				if (this._Transportadora_IdPais != value)
					{
						// The name string identifies which member's rules apply, and it is passed
						// together with the proposed value rather than the stored one. So
						// validation sees the candidate before the entity changes. If this call
						// rejects the value by throwing, the lines after it never run: no
						// notification fires and the field keeps its old value. The literal must
						// match the property name exactly.
						this.ValidateProperty("Transportadora_IdPais", value);
						// This announces the change while _Transportadora_IdPais still holds the
						// old value. Anything reacting to it can still read the previous state
						// through the getter. It runs after validation, so it only fires for a
						// value that got past the validation call. It uses the same literal name
						// as the other calls in this setter.
						this.RaiseDataMemberChanging("Transportadora_IdPais");
						// The only assignment to the backing field on this path, placed between
						// the two notifications. After this line the getter returns the new value.
						// Example: stored 10, assign 55, and a read made at this point returns 55.
						// A read made during the changing notification returned 10.
						this._Transportadora_IdPais = value;
						// This fires last, so every listener that reads the property here sees the
						// value just stored. Moving it above the assignment would make listeners
						// see the old value while being told it had changed. It is reached only
						// when the comparison found a difference, so repeated writes of the same
						// value raise no notifications.
						this.RaiseDataMemberChanged("Transportadora_IdPais");
					}
			}
		}
		#endregion
	}
}
