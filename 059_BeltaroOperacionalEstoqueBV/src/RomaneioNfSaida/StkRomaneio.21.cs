/*
 * Declares Destinatario_IdIndicadorFiscalPfj, a nullable 16-bit property of the StkRomaneio
 * entity, along with the attribute metadata that serializers, display generators and the lookup
 * machinery read. The getter returns the backing field. The setter acts only when the value
 * actually differs, and then runs a fixed sequence: validate, announce the coming change, store,
 * announce the completed change. The EdmKey and FilterDataKey expressions describe the value as
 * the indicator id reached through the TBC_PFJ path, falling back to the CRM_PFJ path when that
 * one is null. In LookUpColumns, only CodigoPfj and Destinatario_RazaoSocialNomeCompleto are set
 * to true.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.Composition;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using Beltaro.Data;


namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    public partial class StkRomaneio:Beltaro.Data.Entity
    {

        /// <summary>
        /// <para>Id Indicador Fiscal Pfj Destinatario_</para>
        /// <para/>
        /// <para>Especifica IsEditable.........: false</para>
        /// <para>Especifica CustomMediaTable...: </para>
        /// <para>Especifica IsAutomaticSequency: false</para>
        /// <para>Especifica IsNull.............: true</para>
        /// <para>Especifica Precision..........: 6:0</para>
        /// <para>Especifica DomainName.........: </para>
        /// <para>Especifica Kpi................: </para>
        /// <para>Especifica KpiRelatedAttribute: </para>
        /// <para>Especifica DefaultValue.......: </para>
        /// <para>Especifica DataFormatString...: </para>
        /// <para>Especifica OrderByOrientation.: Ascending</para>
        /// <para>Especifica OrderBySequence....: -1</para>
        /// <para>Especifica AggregationFunction: None</para>
        /// <para>Especifica ObjectClass........: LookUpTextBox</para>
        /// <para>Especifica ConnectedField.....: </para>
        /// <para>Especifica Mask...............: </para>
        /// <para>Especifica MaskType...........: </para>
        /// <para>Especifica ExcludedAsFilter...: true</para>
        /// <para>Especifica LookUpName.........: LookUpTbcPfj</para>
        /// <para>Especifica LookUpTitle........: Seleção de (Id Indicador Fiscal Pfj Destinatario_)</para>
        /// <para>Especifica LookUpQuery........: executeLookUpTbcPfj</para>
        /// <para>Especifica LookUpFinalize.....: finalizeLookUpTbcPfj</para>
        /// <para>Especifica LookUpDisplayColumns: {"CodigoPfj" : "Código do Destinatário", "Destinatario_Bairro" : "Bairro Destinatario", "Destinatario_Cep" : "Cep Destinatario", "Destinatario_CNPJ" : "CNPJ Destinatário", "Destinatario_Complemento" : "Complemento Destinatario", "Destinatario_DddFixo" : "Ddd Fixo Destinatario_", "Destinatario_Email" : "Email Destinatario", "Destinatario_FoneFixo" : "Fone Fixo Destinatario_", "Destinatario_IdCep" : "Id Cep Destinatario_", "Destinatario_IdIndicadorFiscalPfj" : "Id Indicador Fiscal Pfj Destinatario_", "Destinatario_IdMunicipio" : "Id Municipio Destinatario", "Destinatario_IdPais" : "Id Pais Destinatario", "Destinatario_IdRegimeTributario" : "Id Regime Tributario Destinatario", "Destinatario_IdUf" : "Id Uf Destinatario_", "Destinatario_InscrEstadual" : "Inscr Estadual Destinatario", "Destinatario_InscrMunicipal" : "Inscr Municipal Destinatario", "Destinatario_Logradouro" : "Logradouro Destinatario_", "Destinatario_Municipio" : "Municipio Destinatario", "Destinatario_NomeFantasiaApelido" : "Nome Fantasia Apelido Destinatario", "Destinatario_Numero" : "Numero Destinatario", "Destinatario_UF" : "Uf Destinatario_", "IdPfj" : "Id Pfj", "Destinatario_RazaoSocialNomeCompleto" : "Razao Social ou Nome Completo do Destinatário", "IndicaFilial" : "Indica Filial", "Destinatario_Pais" : "Pais Destinatario_"}</para>
        /// <para>Especifica LookUpColumns......: {"CodigoPfj" : true, "Destinatario_Bairro" : false, "Destinatario_Cep" : false, "Destinatario_CNPJ" : false, "Destinatario_Complemento" : false, "Destinatario_DddFixo" : false, "Destinatario_Email" : false, "Destinatario_FoneFixo" : false, "Destinatario_IdCep" : false, "Destinatario_IdIndicadorFiscalPfj" : false, "Destinatario_IdMunicipio" : false, "Destinatario_IdPais" : false, "Destinatario_IdRegimeTributario" : false, "Destinatario_IdUf" : false, "Destinatario_InscrEstadual" : false, "Destinatario_InscrMunicipal" : false, "Destinatario_Logradouro" : false, "Destinatario_Municipio" : false, "Destinatario_NomeFantasiaApelido" : false, "Destinatario_Numero" : false, "Destinatario_UF" : false, "IdPfj" : false, "Destinatario_RazaoSocialNomeCompleto" : true, "IndicaFilial" : false, "Destinatario_Pais" : false}</para>
        /// <para/>
        /// <para>Especifica FilterDataKey......: STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ</para>
        /// <para>Especifica IsMeasure...........: false</para>
        /// </summary>
        [XmlAttribute]
        [DataMember(Name="Destinatario_IdIndicadorFiscalPfj", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Indicador Fiscal Pfj Destinatario_", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (Id Indicador Fiscal Pfj Destinatario_)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{""CodigoPfj"" : ""Código do Destinatário"", ""Destinatario_Bairro"" : ""Bairro Destinatario"", ""Destinatario_Cep"" : ""Cep Destinatario"", ""Destinatario_CNPJ"" : ""CNPJ Destinatário"", ""Destinatario_Complemento"" : ""Complemento Destinatario"", ""Destinatario_DddFixo"" : ""Ddd Fixo Destinatario_"", ""Destinatario_Email"" : ""Email Destinatario"", ""Destinatario_FoneFixo"" : ""Fone Fixo Destinatario_"", ""Destinatario_IdCep"" : ""Id Cep Destinatario_"", ""Destinatario_IdIndicadorFiscalPfj"" : ""Id Indicador Fiscal Pfj Destinatario_"", ""Destinatario_IdMunicipio"" : ""Id Municipio Destinatario"", ""Destinatario_IdPais"" : ""Id Pais Destinatario"", ""Destinatario_IdRegimeTributario"" : ""Id Regime Tributario Destinatario"", ""Destinatario_IdUf"" : ""Id Uf Destinatario_"", ""Destinatario_InscrEstadual"" : ""Inscr Estadual Destinatario"", ""Destinatario_InscrMunicipal"" : ""Inscr Municipal Destinatario"", ""Destinatario_Logradouro"" : ""Logradouro Destinatario_"", ""Destinatario_Municipio"" : ""Municipio Destinatario"", ""Destinatario_NomeFantasiaApelido"" : ""Nome Fantasia Apelido Destinatario"", ""Destinatario_Numero"" : ""Numero Destinatario"", ""Destinatario_UF"" : ""Uf Destinatario_"", ""IdPfj"" : ""Id Pfj"", ""Destinatario_RazaoSocialNomeCompleto"" : ""Razao Social ou Nome Completo do Destinatário"", ""IndicaFilial"" : ""Indica Filial"", ""Destinatario_Pais"" : ""Pais Destinatario_""}];LookUpColumns[{""CodigoPfj"" : true, ""Destinatario_Bairro"" : false, ""Destinatario_Cep"" : false, ""Destinatario_CNPJ"" : false, ""Destinatario_Complemento"" : false, ""Destinatario_DddFixo"" : false, ""Destinatario_Email"" : false, ""Destinatario_FoneFixo"" : false, ""Destinatario_IdCep"" : false, ""Destinatario_IdIndicadorFiscalPfj"" : false, ""Destinatario_IdMunicipio"" : false, ""Destinatario_IdPais"" : false, ""Destinatario_IdRegimeTributario"" : false, ""Destinatario_IdUf"" : false, ""Destinatario_InscrEstadual"" : false, ""Destinatario_InscrMunicipal"" : false, ""Destinatario_Logradouro"" : false, ""Destinatario_Municipio"" : false, ""Destinatario_NomeFantasiaApelido"" : false, ""Destinatario_Numero"" : false, ""Destinatario_UF"" : false, ""IdPfj"" : false, ""Destinatario_RazaoSocialNomeCompleto"" : true, ""IndicaFilial"" : false, ""Destinatario_Pais"" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<Int16>#Destinatario_IdIndicadorFiscalPfj#true##60##Id Indicador Fiscal Pfj Destinatario_#9#false##::LookUpTbcPfj##false#false#TBC_PFJ#TBC_PFJ#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#Destinatario_IdCep[Destinatario_IdCep]#CodigoPfj[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Bairro[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Cep[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_CNPJ[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Complemento[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_DddFixo[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Email[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_FoneFixo[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_InscrEstadual[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_InscrMunicipal[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Logradouro[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Municipio[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_NomeFantasiaApelido[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Numero[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_UF[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];IdPfj[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_RazaoSocialNomeCompleto[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];IndicaFilial[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Pais[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf]#true#false", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ")]
        public  System.Nullable <System.Int16> Destinatario_IdIndicadorFiscalPfj 
		{ 
			// The getter reads the backing field directly, with no lazy load, conversion,
			// validation or notification. Reading the property therefore never triggers any of the
			// work the setter does, and it can be called as often as needed. A null result simply
			// means no indicator id is currently held, which the IsNull[true] metadata permits for
			// this column.
			get 
			{
				// The result is System.Nullable<Int16>, so callers must handle null. Reading
				// .Value on a null result throws InvalidOperationException, while a lifted
				// comparison such as result == 3 just yields false when the result is null.
				// GetValueOrDefault() turns null into 0, so callers that use it cannot tell "no
				// id" apart from an id of zero.
				return _Destinatario_IdIndicadorFiscalPfj; 
			}
			// Every assignment, whether from code, data binding or a serializer filling the
			// object, goes through this setter. XmlAttribute puts the property in XmlSerializer
			// output as an attribute. DataMember puts it in DataContract output under the name
			// Destinatario_IdIndicadorFiscalPfj, and EmitDefaultValue=true keeps the member there
			// even when the value is null.
			set 
			{ 
				// This uses the lifted inequality for nullable shorts. Stored null with null
				// assigned gives false, and stored 4 with 4 assigned gives false, so both
				// assignments return without validating or notifying. Stored null with 4 assigned
				// gives true, and stored 4 with null assigned gives true, so both run the full
				// sequence below. Re-assigning the current value, which happens often during
				// binding and deserialization, therefore never produces change notifications.
				if (_Destinatario_IdIndicadorFiscalPfj != value)
				{
					// Validation runs first and receives the candidate value, not the stored one.
					// If it throws, the exception leaves the setter before the field is touched
					// and before either notification is raised, so the entity keeps its old value.
					// The property name string here and in the two notification calls matches the
					// property name and the DataMember Name; if the property is renamed, all these
					// strings have to change with it.
					ValidateProperty("Destinatario_IdIndicadorFiscalPfj", value);
					// The changing notification is raised while the field still holds the old
					// value, so any handler that reads the property at this moment sees the prior
					// value. This call must stay after validation, so that rejected values
					// announce nothing, and before the assignment, so that handlers can still
					// observe the old state.
					RaiseDataMemberChanging("Destinatario_IdIndicadorFiscalPfj");
					// This is the single point where the stored value changes. Nullable<Int16> is
					// a value type, so the field receives its own copy, and later changes to the
					// caller's variable do not affect it.
					_Destinatario_IdIndicadorFiscalPfj = value;
					// The changed notification is raised only after the store, so handlers that
					// read the property here get the new value. If a handler assigns the same
					// value again, the inequality check ends that inner call at once. If it
					// assigns a different value, the whole validate, notify, store, notify
					// sequence runs again nested inside this call and finishes before this outer
					// setter returns.
					RaiseDataMemberChanged("Destinatario_IdIndicadorFiscalPfj");
				}
			}
		}
    }
}
