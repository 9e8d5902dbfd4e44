/*
 * Adds a nullable integer property, Transportadora_IdCep, to the partial StkRomaneio entity, and
 * marks it with attributes for XML and data-contract serialization, display, and a carrier lookup.
 * The attribute strings set up the LookUpTbcTransportadora lookup: its query and finalize function
 * names, its display titles, which columns are visible, and the lists of field pairs given for
 * each column. Reading the property returns the stored value. Writing a different value runs a
 * fixed sequence: validation, a changing notice, the store, then a changed notice.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.Estoque.BV.RomaneioNfSaida;
using Beltaro.Tools;
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
	public partial class StkRomaneio : global::Beltaro.Data.Entity
	{
		/// <summary>
		/// Nome: 'Transportadora_IdCep'.
		/// <para>Tipo BD: 'int'.</para>
		/// <para>Nullable: 'True'.</para>
		/// </summary>
		[XmlAttributeAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Cep Transportadora", Description = "", AutoGenerateField = false, Order = 3, GroupName = "", ResourceType = null)]
		[DataMember(Name = "Transportadora_IdCep", EmitDefaultValue=true)]
		[BeltaroPublicationField(LookUpInfo="System.Nullable<Int32>#Transportadora_IdCep#false##12:0##Id Cep Transportadora#11#false##::LookUpTbcTr" +
            "ansportadora##false#false#TBC_TRANSPORTADORA#TBC_TRANSPORTADORA#Beltaro.Operacional." +
            "Estoque.BV.RomaneioNfSaida#IQueryable#Transportadora_Bairro,Transportadora_CEP,Trans" +
            "portadora_CNPJ,Transportadora_Complemento,Transportadora_DddFixo,Transportadora_E" +
            "mail,Transportadora_FoneFixo,Transportadora_InscrEstadual,Transportadora_InscrMun" +
            "icipal,Transportadora_Logradouro,Transportadora_Municipio,Transportadora_NomeFanta" +
            "sia,Transportadora_Numero,Transportadora_RazaoSocial,Transportadora_UF[CodigoTransp" +
            "ortadora,NomeTransportadora,IdTransportadora,Inativo,Transportadora_Bairro,Transp" +
            "ortadora_CEP,Transportadora_CNPJ,Transportadora_Complemento,Transportadora_DddFix" +
            "o,Transportadora_Email,Transportadora_FoneFixo,Transportadora_IdCep,Transportador" +
            "a_IdIndicadorFiscalPfj,Transportadora_IdMunicipio,Transportadora_IdPais,Transport" +
            "adora_IdRegimeTributario,Transportadora_IdUf,Transportadora_InscrEstadual,Transpor" +
            "tadora_InscrMunicipal,Transportadora_Logradouro,Transportadora_Municipio,Transport" +
            "adora_NomeFantasia,Transportadora_Numero,Transportadora_RazaoSocial,Transportadora" +
            "_Rntc,Transportadora_UF];Transportadora_IdCep[Transportadora_IdCep]#CodigoTranspo" +
            "rtadora[Transportadora_Bairro=Transportadora_Bairro,Transportadora_CEP=Transportadora" +
            "_CEP,Transportadora_CNPJ=Transportadora_CNPJ,Transportadora_Complemento=Transporta" +
            "dora_Complemento,Transportadora_DddFixo=Transportadora_DddFixo,Transportadora_Email" +
            "=Transportadora_Email,Transportadora_FoneFixo=Transportadora_FoneFixo,Transportado" +
            "ra_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_I" +
            "dIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transpor" +
            "tadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportado" +
            "ra_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf,Transportadora_InscrE" +
            "stadual=Transportadora_InscrEstadual,Transportadora_InscrMunicipal=Transportadora_I" +
            "nscrMunicipal,Transportadora_Logradouro=Transportadora_Logradouro,Transportadora_M" +
            "unicipio=Transportadora_Municipio,Transportadora_NomeFantasia=Transportadora_NomeF" +
            "antasia,Transportadora_Numero=Transportadora_Numero,Transportadora_RazaoSocial=Tran" +
            "sportadora_RazaoSocial,Transportadora_UF=Transportadora_UF];NomeTransportadora[Trans" +
            "portadora_Bairro=Transportadora_Bairro,Transportadora_CEP=Transportadora_CEP,Transp" +
            "ortadora_CNPJ=Transportadora_CNPJ,Transportadora_Complemento=Transportadora_Complem" +
            "ento,Transportadora_DddFixo=Transportadora_DddFixo,Transportadora_Email=Transporta" +
            "dora_Email,Transportadora_FoneFixo=Transportadora_FoneFixo,Transportadora_IdCep=Tran" +
            "sportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFisca" +
            "lPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Tra" +
            "nsportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributa" +
            "rio,Transportadora_IdUf=Transportadora_IdUf,Transportadora_InscrEstadual=Transportad" +
            "ora_InscrEstadual,Transportadora_InscrMunicipal=Transportadora_InscrMunicipal,Transp" +
            "ortadora_Logradouro=Transportadora_Logradouro,Transportadora_Municipio=Transportadora" +
            "_Municipio,Transportadora_NomeFantasia=Transportadora_NomeFantasia,Transportadora_N" +
            "umero=Transportadora_Numero,Transportadora_RazaoSocial=Transportadora_RazaoSocial,Tr" +
            "ansportadora_UF=Transportadora_UF];IdTransportadora[Transportadora_Bairro=Transporta" +
            "dora_Bairro,Transportadora_CEP=Transportadora_CEP,Transportadora_CNPJ=Transportadora" +
            "_CNPJ,Transportadora_Complemento=Transportadora_Complemento,Transportadora_DddFixo=T" +
            "ransportadora_DddFixo,Transportadora_Email=Transportadora_Email,Transportadora_FoneF" +
            "ixo=Transportadora_FoneFixo,Transportadora_IdCep=Transportadora_IdCep,Transportadora" +
            "_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=" +
            "Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportador" +
            "a_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportad" +
            "ora_IdUf,Transportadora_InscrEstadual=Transportadora_InscrEstadual,Transportadora_Ins" +
            "crMunicipal=Transportadora_InscrMunicipal,Transportadora_Logradouro=Transportadora_L" +
            "ogradouro,Transportadora_Municipio=Transportadora_Municipio,Transportadora_NomeFanta" +
            "sia=Transportadora_NomeFantasia,Transportadora_Numero=Transportadora_Numero,Transport" +
            "adora_RazaoSocial=Transportadora_RazaoSocial,Transportadora_UF=Transportadora_UF];Inat" +
            "ivo[Transportadora_Bairro=Transportadora_Bairro,Transportadora_CEP=Transportadora_CEP" +
            ",Transportadora_CNPJ=Transportadora_CNPJ,Transportadora_Complemento=Transportadora_Co" +
            "mplemento,Transportadora_DddFixo=Transportadora_DddFixo,Transportadora_Email=Transpo" +
            "rtadora_Email,Transportadora_FoneFixo=Transportadora_FoneFixo,Transportadora_IdCep=Tra" +
            "nsportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscal" +
            "Pfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transp" +
            "ortadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Tra" +
            "nsportadora_IdUf=Transportadora_IdUf,Transportadora_InscrEstadual=Transportadora_Insc" +
            "rEstadual,Transportadora_InscrMunicipal=Transportadora_InscrMunicipal,Transportadora_L" +
            "ogradouro=Transportadora_Logradouro,Transportadora_Municipio=Transportadora_Municipio,Tr" +
            "ansportadora_NomeFantasia=Transportadora_NomeFantasia,Transportadora_Numero=Transportado" +
            "ra_Numero,Transportadora_RazaoSocial=Transportadora_RazaoSocial,Transportadora_UF=Transpo" +
            "rtadora_UF];Transportadora_Bairro[Transportadora_IdCep=Transportadora_IdCep,Transportad" +
            "ora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=" +
            "Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_Id" +
            "RegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_Id" +
            "Uf];Transportadora_CEP[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicad" +
            "orFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora" +
            "_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributari" +
            "o=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transportador" +
            "a_CNPJ[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Tran" +
            "sportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Tran" +
            "sportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_I" +
            "dRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_Complemento[Tran" +
            "sportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_Id" +
            "IndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_Id" +
            "Pais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTribut" +
            "ario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_DddFixo[Transportadora_IdCep=" +
            "Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj" +
            ",Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora" +
            "_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora" +
            "_IdUf=Transportadora_IdUf];Transportadora_Email[Transportadora_IdCep=Transportadora_IdCep,Tr" +
            "ansportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMuni" +
            "cipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora" +
            "_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_Id" +
            "Uf];Transportadora_FoneFixo[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndi" +
            "cadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora" +
            "_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=" +
            "Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_I" +
            "nscrEstadual[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=" +
            "Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,T" +
            "ransportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora" +
            "_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_InscrMunicipal[" +
            "Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportador" +
            "a_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora" +
            "_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTrib" +
            "utario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_Logradouro[Transportadora_Id" +
            "Cep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFisc" +
            "alPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transport" +
            "adora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transporta" +
            "dora_IdUf=Transportadora_IdUf];Transportadora_Municipio[Transportadora_IdCep=Transportadora_" +
            "IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora" +
            "_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transpor" +
            "tadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportador" +
            "a_IdUf];Transportadora_NomeFantasia[Transportadora_IdCep=Transportadora_IdCep,Transportadora" +
            "_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transpo" +
            "rtadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTribu" +
            "tario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transportadora" +
            "_Numero[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transpor" +
            "tadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportado" +
            "ra_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTribu" +
            "tario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_RazaoSocial[Transportadora_IdCep=Tran" +
            "sportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transport" +
            "adora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transpo" +
            "rtadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_I" +
            "dUf];Transportadora_Rntc[Transportadora_Bairro=Transportadora_Bairro,Transportadora_CEP=Transport" +
            "adora_CEP,Transportadora_CNPJ=Transportadora_CNPJ,Transportadora_Complemento=Transportadora_Comple" +
            "mento,Transportadora_DddFixo=Transportadora_DddFixo,Transportadora_Email=Transportadora_Email,Tran" +
            "sportadora_FoneFixo=Transportadora_FoneFixo,Transportadora_IdCep=Transportadora_IdCep,Transporta" +
            "dora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transpo" +
            "rtadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=" +
            "Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf,Transportadora_InscrEst" +
            "adual=Transportadora_InscrEstadual,Transportadora_InscrMunicipal=Transportadora_InscrMunicipal,Tr" +
            "ansportadora_Logradouro=Transportadora_Logradouro,Transportadora_Municipio=Transportadora_Municip" +
            "io,Transportadora_NomeFantasia=Transportadora_NomeFantasia,Transportadora_Numero=Transportadora_N" +
            "umero,Transportadora_RazaoSocial=Transportadora_RazaoSocial,Transportadora_UF=Transportadora_UF]" +
            ";Transportadora_UF[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj" +
            "=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transpo" +
            "rtadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTribu" +
            "tario,Transportadora_IdUf=Transportadora_IdUf]#true#false", IsSuggestion=false, EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_CEP.ID_CEP")]
		[FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcTransportadora];LookUpTitle[Seleção de (Id Cep Transportadora)];LookUpQuery[executeLookUpTbcTransportadora];LookUpFinalize[finalizeLookUpTbcTransportadora];LookUpDisplayColumns[{""CodigoTransportadora"" : ""Código da Transportadora"", ""NomeTransportadora"" : ""Transportadora"", ""IdTransportadora"" : ""Id Transportadora"", ""Inativo"" : ""Inativo"", ""Transportadora_Bairro"" : ""BairroTransportadora"", ""Transportadora_CEP"" : ""CEP Transportadora"", ""Transportadora_CNPJ"" : ""CNPJ Transportadora"", ""Transportadora_Complemento"" : ""ComplementoTransportadora"", ""Transportadora_DddFixo"" : ""Ddd Fixo Transportadora"", ""Transportadora_Email"" : ""Email Transportadora"", ""Transportadora_FoneFixo"" : ""Fone Fixo Transportadora"", ""Transportadora_IdCep"" : ""Id Cep Transportadora"", ""Transportadora_IdIndicadorFiscalPfj"" : ""Id Indicador Fiscal Pfj"", ""Transportadora_IdMunicipio"" : ""Id Municipio Transportadora"", ""Transportadora_IdPais"" : ""Id Pais Transportadora"", ""Transportadora_IdRegimeTributario"" : ""Id Regime Tributario"", ""Transportadora_IdUf"" : ""Id Uf Transportadora"", ""Transportadora_InscrEstadual"" : ""Inscr Estadual Transportadora"", ""Transportadora_InscrMunicipal"" : """ +
            @"Inscr Municipal Transportadora"", ""Transportadora_Logradouro"" : ""LogradouroTransportadora"", ""Transportadora_Municipio"" : ""Município Transportadora"", ""Transportadora_NomeFantasia"" : ""Nome Fantasia Transportadora"", ""Transportadora_Numero"" : ""Número Transportadora"", ""Transportadora_RazaoSocial"" : ""Razao Social Nome Completo Transportadora"", ""Transportadora_Rntc"" : ""Rntc Transportadora"", ""Transportadora_UF"" : ""Uf Transportadora""}];LookUpColumns[{""CodigoTransportadora"" : true, ""NomeTransportadora"" : true, ""IdTransportadora"" : false, ""Inativo"" : false, ""Transportadora_Bairro"" : false, ""Transportadora_CEP"" : false, ""Transportadora_CNPJ"" : false, ""Transportadora_Complemento"" : false, ""Transportadora_DddFixo"" : false, ""Transportadora_Email"" : false, ""Transportadora_FoneFixo"" : false, ""Transportadora_IdCep"" : false, ""Transportadora_IdIndicadorFiscalPfj"" : false, ""Transportadora_IdMunicipio"" : false, ""Transportadora_IdPais"" : false, ""Transportadora_IdRegimeTributario"" : false, ""Transportadora_IdUf"" : false, ""Transportadora_InscrEstadual"" : false, ""Tr" +
            @"ansportadora_InscrMunicipal"" : false, ""Transportadora_Logradouro"" : false, ""Transportadora_Municipio"" : false, ""Transportadora_NomeFantasia"" : false, ""Transportadora_Numero"" : false, ""Transportadora_RazaoSocial"" : false, ""Transportadora_Rntc"" : false, ""Transportadora_UF"" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_CEP.ID_CEP];IsMeasure[false]")]
		public int? Transportadora_IdCep
		{
			// Returns the backing field as it is, with no conversion or query. A null result means
			// no CEP id is held: either the setter never stored one or it stored null. Reading
			// never runs validation or raises any notice, so it is cheap to call repeatedly from
			// bindings or from code that reads several carrier fields in turn.
			get
			{
				// Within this property only the setter writes this field, so the value seen here
				// is whatever the last successful assignment stored. If nothing has been assigned,
				// it is the default for int?, which is null.
				return this._Transportadora_IdCep;
			}
			// Null is a valid value here, matching the Nullable True note in the summary and
			// IsNull[true] in the FunctionalPoint attribute, so clearing the carrier's CEP id is
			// an ordinary assignment. Every step after the guard runs in order, and each step uses
			// the same literal property name.
			set
			{
				// This uses the lifted inequality of int?, so null counts as a value in the
				// comparison. If 5 is stored and 5 is assigned, the test is false and nothing
				// happens. If null is stored and null is assigned, the test is also false. If null
				// is stored and 7 is assigned, or 7 is stored and null is assigned, the test is
				// true and the full sequence runs. So assigning the value already held does not
				// validate and raises no notice.
				if ((this._Transportadora_IdCep != value))
				{
					// Validation gets the incoming value while the field still holds the old one.
					// If ValidateProperty throws, the assignment and both notices below are
					// skipped and the previous value stays in place. The name is passed as a
					// string, so the compiler does not check it. It has to match the property name
					// exactly, as in the DataMember Name and the attribute text.
					this.ValidateProperty("Transportadora_IdCep", value);
					// The changing notice is raised before the store, so any handler that reads
					// Transportadora_IdCep during this call still gets the old value. It is raised
					// only after validation has returned, so a rejected value never triggers it.
					this.RaiseDataMemberChanging("Transportadora_IdCep");
					// The store sits between the two notices on purpose. If it moved before the
					// changing notice, handlers of that notice would see the new value too early.
					// If it moved after the changed notice, handlers of that notice would still
					// read the old value.
					this._Transportadora_IdCep = value;
					// Raised only after the new value is stored, so a handler that reads the
					// property here gets the updated CEP id, or null if it was just cleared. It
					// uses the same literal name as the other calls, and all of them must be
					// updated together with the DataMember Name and the attribute text if the
					// property is renamed.
					this.RaiseDataMemberChanged("Transportadora_IdCep");
				}
			}
		}
	}
}
