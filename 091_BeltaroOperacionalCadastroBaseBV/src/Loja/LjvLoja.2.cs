/*
 * Holds one part of the partial entity class LjvLoja: six string properties for a store record,
 * covering neighbourhood, postal code, city, banner/network code, sales channel code and depot
 * code. Each property keeps its value in a private backing field, and each setter runs the same
 * steps in the same order: compare, validate, raise the changing notification, assign, then raise
 * the changed notification. The attributes on each property set its serialized name, display
 * order, maximum length and lookup wiring. Bairro, Cep and Cidade read from the LookUpTbcFilial
 * lookup, and each code property has its own lookup.
 */
using System;
using System.ComponentModel.Composition;
using System.Linq;
using System.Runtime.Serialization;
using Beltaro.LinqExtensions;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Common;
using Beltaro.Tools;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Framework.BV;
using System.ServiceModel;
using Beltaro.Operacional.BM;
using System.ServiceModel.DomainServices.Hosting;

namespace Beltaro.Operacional.CadastroBase.BV.Loja
{
    /// <summary>   
    /// <para>Aplicação: Cadastro Base</para>
    /// <para>Descrição : Loja</para>
    /// <para>Nome da Tabela : LJV_LOJA</para>
    /// </summary>
    /// <remarks> 
    /// <para>Gerado automaticamente, favor nao editar</para>
    /// </remarks>
    public partial class LjvLoja : Entity
	{
		# region Propriedade com suporte a valor

        /// <summary>   
		/// <para>Name: Bairro</para>
		/// <para>Database : PFJ</para> 
		/// <para>Descrição : BAIRRO</para> 
		/// <para>Campo     : BAIRRO</para> 
		/// </summary>
        [DataMember(Name = "Bairro", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Bairro", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(100)]
		[FunctionalPoint("Precision[100:0];" +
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
		                 "ObjectClass[TextBox];" +
		                 "ConnectedField[];" +
		                 "Mask[];" +
		                 "MaskType[];" +
		                 "ExcludedAsFilter[false];" +
		                 "LookUpName[LookUpTbcFilial];" +
		                 "LookUpTitle[Seleção de (Bairro)];" +
		                 "LookUpQuery[executeLookUpTbcFilial];" +
		                 "LookUpFinalize[finalizeLookUpTbcFilial];" +
		                 "LookUpDisplayColumns[{\"IdFilialPfj\" : \"ID\", \"CodigoPfj\" : \"Código da Filial\", \"NomeFantasiaApelido\" : \"Filial\", \"IdGpeconFilial\" : \"Id Gupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdCep\" : \"Id Cep\", \"Cep\" : \"CEP\", \"LxTipoLogradouro\" : \"Tipo de Logradouro\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Número\", \"Complemento\" : \"Complemento\", \"Bairro\" : \"Bairro\", \"Municipio\" : \"Município\", \"Uf\" : \"UF\", \"IdPais\" : \"Id Pais\", \"DescPais\" : \"País\", \"IdMunicipio\" : \"Id Municipio\", \"IdUf\" : \"Id Uf\"}];" +
		                 "LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoPfj\" : true, \"NomeFantasiaApelido\" : true, \"IdGpeconFilial\" : false, \"DescGrupoEconomico\" : false, \"IdCep\" : false, \"Cep\" : false, \"LxTipoLogradouro\" : false, \"Logradouro\" : false, \"Numero\" : false, \"Complemento\" : false, \"Bairro\" : false, \"Municipio\" : false, \"Uf\" : false, \"IdPais\" : false, \"DescPais\" : false, \"IdMunicipio\" : true, \"IdUf\" : true}];" +
		                 "FilterDataKey[LJV_LOJA.BAIRRO];" +
		                 "IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#Bairro#false##600##Bairro#11#false##::LookUpTbcFilial##false#false#STK_DEPOSITO#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#CodigoPfj,NomeFantasiaApelido,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,DescPais,ObsEndereco[IdFilialPfj,CodigoPfj,NomeFantasiaApelido,IdGpeconFilial,DescGrupoEconomico,IdCep,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,IdPais,DescPais,ObsEndereco,Obs,IdMunicipio,IdUf];IdCep,Obs[IdCep,Obs]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomico=DescGrupoEconomicoFilial,IdCep=IdCep,Cep=Cep,LxTipoLogradouro=TipoLogradouro,Logradouro=Logradouro,Numero=Numero,Complemento=Complemento,Bairro=Bairro,Municipio=Cidade,Uf=DescUf,IdPais=IdPais,DescPais=DescPais,IdMunicipio=IdMunicipio,IdUf=IdUf];CodigoPfj[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];NomeFantasiaApelido[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];IdGpeconFilial[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescGrupoEconomicoFilial[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Cep[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];TipoLogradouro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Logradouro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Numero[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Complemento[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Bairro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Cidade[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescUf[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescPais[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf]#true#false", EdmKey = "LJV_LOJA.BAIRRO")]
         public string Bairro
        {
            // Bairro is filled through the LookUpTbcFilial lookup, where the lookup's own Bairro
            // column maps back onto this property. The FunctionalPoint settings mark it
            // IsEditable[false] and IsNull[true], and its length is capped at 100 by
            // BeltaroStringLength.
            get
            {
                // Returns the backing field exactly as stored, with no trimming, padding or
                // default substitution, so readers see whatever the last accepted assignment put
                // there.
                return _Bairro;
            }
            // Every change to Bairro goes through this setter, which keeps a fixed order: compare,
            // validate, notify changing, assign, notify changed. Writing _Bairro directly from
            // elsewhere in the class skips validation and both notifications.
            set
            {
                // String inequality compares contents, not references, so assigning "A" over "A",
                // or null over null, does nothing at all. Without this guard, rewriting the same
                // value would still run validation and raise both notifications, which would make
                // an unchanged record look edited.
                if (_Bairro != value)
                {
                    // Validation runs against the incoming value while the field still holds the
                    // old one. If ValidateProperty throws, the lines below never run, so _Bairro
                    // keeps its previous value and no notification fires. The key "Bairro" is a
                    // plain string literal, so renaming the property means renaming it here too.
                    ValidateProperty("Bairro", value);
                    // This notification is raised before the assignment, so any handler that reads
                    // Bairro at this point still gets the old value.
                    RaiseDataMemberChanging("Bairro");
                    // This is the only place where the setter writes the backing field, and it
                    // runs only after the value has passed validation and the changing
                    // notification has been raised.
                    _Bairro = value;
                    RaiseDataMemberChanged("Bairro");
                }
            }
        }
		
        /// <summary>   
		/// <para>Name: Cep</para>
		/// <para>Database : PFJ</para> 
		/// <para>Descrição : CEP</para> 
		/// <para>Campo     : CEP</para> 
		/// </summary>
        [DataMember(Name = "Cep", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "CEP", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(9)]
		[FunctionalPoint("Precision[9:0];" +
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
		                 "ObjectClass[TextBox];" +
		                 "ConnectedField[];" +
		                 "Mask[#####-###];" +
		                 "MaskType[Standard];" +
		                 "ExcludedAsFilter[false];" +
		                 "LookUpName[LookUpTbcFilial];" +
		                 "LookUpTitle[Seleção de (CEP)];" +
		                 "LookUpQuery[executeLookUpTbcFilial];" +
		                 "LookUpFinalize[finalizeLookUpTbcFilial];" +
		                 "LookUpDisplayColumns[{\"IdFilialPfj\" : \"ID\", \"CodigoPfj\" : \"Código da Filial\", \"NomeFantasiaApelido\" : \"Filial\", \"IdGpeconFilial\" : \"Id Gupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdCep\" : \"Id Cep\", \"Cep\" : \"CEP\", \"LxTipoLogradouro\" : \"Tipo de Logradouro\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Número\", \"Complemento\" : \"Complemento\", \"Bairro\" : \"Bairro\", \"Municipio\" : \"Município\", \"Uf\" : \"UF\", \"IdPais\" : \"Id Pais\", \"DescPais\" : \"País\", \"IdMunicipio\" : \"Id Municipio\", \"IdUf\" : \"Id Uf\"}];" +
		                 "LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoPfj\" : true, \"NomeFantasiaApelido\" : true, \"IdGpeconFilial\" : false, \"DescGrupoEconomico\" : false, \"IdCep\" : false, \"Cep\" : false, \"LxTipoLogradouro\" : false, \"Logradouro\" : false, \"Numero\" : false, \"Complemento\" : false, \"Bairro\" : false, \"Municipio\" : false, \"Uf\" : false, \"IdPais\" : false, \"DescPais\" : false, \"IdMunicipio\" : true, \"IdUf\" : true}];" +
		                 "FilterDataKey[LJV_LOJA.CEP];" +
		                 "IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#Cep#false##100##CEP#6#false##::LookUpTbcFilial##false#false#STK_DEPOSITO#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#CodigoPfj,NomeFantasiaApelido,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,DescPais,ObsEndereco[IdFilialPfj,CodigoPfj,NomeFantasiaApelido,IdGpeconFilial,DescGrupoEconomico,IdCep,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,IdPais,DescPais,ObsEndereco,Obs,IdMunicipio,IdUf];IdCep,Obs[IdCep,Obs]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomico=DescGrupoEconomicoFilial,IdCep=IdCep,Cep=Cep,LxTipoLogradouro=TipoLogradouro,Logradouro=Logradouro,Numero=Numero,Complemento=Complemento,Bairro=Bairro,Municipio=Cidade,Uf=DescUf,IdPais=IdPais,DescPais=DescPais,IdMunicipio=IdMunicipio,IdUf=IdUf];CodigoPfj[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];NomeFantasiaApelido[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];IdGpeconFilial[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescGrupoEconomicoFilial[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Cep[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];TipoLogradouro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Logradouro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Numero[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Complemento[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Bairro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Cidade[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescUf[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescPais[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf]#true#false", EdmKey = "LJV_LOJA.CEP")]
         public string Cep
        {
            // Returns the stored postal code unchanged. The Mask[#####-###] setting covers exactly
            // 9 characters: five digits, a hyphen and three digits, as in 12345-678. That matches
            // the BeltaroStringLength(9) cap and Precision[9:0].
            get
            {
                // No formatting happens here. The mask lives only in the FunctionalPoint string,
                // so the getter hands back whatever text was last accepted by the setter.
                return _Cep;
            }
            // Like the other properties here, Cep is filled from the LookUpTbcFilial lookup. Its
            // LookUpInfo maps the lookup column Cep onto this property, and the FunctionalPoint
            // string marks it IsEditable[false].
            set
            {
                // Assigning text equal to the current value, for example "12345-678" over
                // "12345-678", ends here with no validation and no notifications. A different
                // string, even one that differs only in the hyphen, counts as a change.
                if (_Cep != value)
                {
                    // Validation receives the raw incoming text under the key "Cep" before any
                    // state changes. If it throws, _Cep and all listeners stay untouched.
                    ValidateProperty("Cep", value);
                    // Raised while _Cep still holds the previous postal code, so handlers can
                    // compare the old value with the one about to be stored.
                    RaiseDataMemberChanging("Cep");
                    // Stores the new postal code only after validation has passed and the changing
                    // notification has run.
                    _Cep = value;
                    // Raised after the store, so anything reacting to this event reads the new
                    // Cep. The literal "Cep" must match the property name, or listeners keyed on
                    // it will miss the change.
                    RaiseDataMemberChanged("Cep");
                }
            }
        }
		
        /// <summary>   
		/// <para>Name: Cidade</para>
		/// <para>Database : PFJ</para> 
		/// <para>Descrição : MUNICIPIO</para> 
		/// <para>Campo     : MUNICIPIO</para> 
		/// </summary>
        [DataMember(Name = "Cidade", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Cidade", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(100)]
		[FunctionalPoint("Precision[100:0];" +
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
		                 "ObjectClass[TextBox];" +
		                 "ConnectedField[];" +
		                 "Mask[];" +
		                 "MaskType[];" +
		                 "ExcludedAsFilter[false];" +
		                 "LookUpName[LookUpTbcFilial];" +
		                 "LookUpTitle[Seleção de (Cidade)];" +
		                 "LookUpQuery[executeLookUpTbcFilial];" +
		                 "LookUpFinalize[finalizeLookUpTbcFilial];" +
		                 "LookUpDisplayColumns[{\"IdFilialPfj\" : \"ID\", \"CodigoPfj\" : \"Código da Filial\", \"NomeFantasiaApelido\" : \"Filial\", \"IdGpeconFilial\" : \"Id Gupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdCep\" : \"Id Cep\", \"Cep\" : \"CEP\", \"LxTipoLogradouro\" : \"Tipo de Logradouro\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Número\", \"Complemento\" : \"Complemento\", \"Bairro\" : \"Bairro\", \"Municipio\" : \"Município\", \"Uf\" : \"UF\", \"IdPais\" : \"Id Pais\", \"DescPais\" : \"País\", \"IdMunicipio\" : \"Id Municipio\", \"IdUf\" : \"Id Uf\"}];" +
		                 "LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoPfj\" : true, \"NomeFantasiaApelido\" : true, \"IdGpeconFilial\" : false, \"DescGrupoEconomico\" : false, \"IdCep\" : false, \"Cep\" : false, \"LxTipoLogradouro\" : false, \"Logradouro\" : false, \"Numero\" : false, \"Complemento\" : false, \"Bairro\" : false, \"Municipio\" : false, \"Uf\" : false, \"IdPais\" : false, \"DescPais\" : false, \"IdMunicipio\" : true, \"IdUf\" : true}];" +
		                 "FilterDataKey[LJV_LOJA.CIDADE];" +
		                 "IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#Municipio#false##600##Município#12#false##::LookUpTbcFilial##false#false#STK_DEPOSITO#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#CodigoPfj,NomeFantasiaApelido,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,DescPais,ObsEndereco[IdFilialPfj,CodigoPfj,NomeFantasiaApelido,IdGpeconFilial,DescGrupoEconomico,IdCep,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,IdPais,DescPais,ObsEndereco,Obs,IdMunicipio,IdUf];IdCep,Obs[IdCep,Obs]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomico=DescGrupoEconomicoFilial,IdCep=IdCep,Cep=Cep,LxTipoLogradouro=TipoLogradouro,Logradouro=Logradouro,Numero=Numero,Complemento=Complemento,Bairro=Bairro,Municipio=Cidade,Uf=DescUf,IdPais=IdPais,DescPais=DescPais,IdMunicipio=IdMunicipio,IdUf=IdUf];CodigoPfj[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];NomeFantasiaApelido[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];IdGpeconFilial[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescGrupoEconomicoFilial[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Cep[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];TipoLogradouro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Logradouro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Numero[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Complemento[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Bairro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Cidade[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescUf[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescPais[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf]#true#false", EdmKey = "LJV_LOJA.CIDADE")]
         public string Cidade
        {
            // Returns the stored city text as is. In the LookUpInfo mapping, the lookup column is
            // named Municipio and maps onto this property as Municipio=Cidade, so the property
            // name and the lookup column name differ.
            get
            {
                // No conversion between the lookup column name and the property name happens in
                // the getter. The name mapping lives only in the publication attribute.
                return _Cidade;
            }
            // The setter uses the property name "Cidade", not the lookup column name Municipio,
            // both in validation and in the notifications. Its FilterDataKey and EdmKey also use
            // CIDADE.
            set
            {
                // Equal text, or null over null, ends here without validating or notifying. Only a
                // real content change continues to the steps below.
                if (_Cidade != value)
                {
                    // Checks the incoming city value under the key "Cidade" before anything
                    // changes. A thrown exception leaves the old value in place and raises no
                    // notifications.
                    ValidateProperty("Cidade", value);
                    // Listeners see the old city value here, because the backing field has not
                    // been assigned yet.
                    RaiseDataMemberChanging("Cidade");
                    // Stores the new city only after validation and the changing notification have
                    // both run.
                    _Cidade = value;
                    // Raised last, after the field holds the new value, so handlers reading Cidade
                    // observe the update.
                    RaiseDataMemberChanged("Cidade");
                }
            }
        }

		/// <summary>   
		/// <para>Name: CodBandeiraRede</para>
		/// <para>Database : PFJ</para> 
		/// <para>Descrição : Código da Bandeira / Rede</para> 
		/// <para>Região    : TBC_BANDEIRA_REDE </para> 
		/// <para>Campo     : COD_BANDEIRA_REDE</para> 
		/// </summary>
        [DataMember(Name = "CodBandeiraRede", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código Bandeira / Rede", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(25)]		
		[FunctionalPoint("Precision[25:0];" +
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
		                 "LookUpName[LookUpTbcBandeiraRede];" +
		                 "LookUpTitle[Seleção de (Código Bandeira / Rede)];" +
		                 "LookUpQuery[executeLookUpTbcBandeiraRede];" +
		                 "LookUpFinalize[finalizeLookUpTbcBandeiraRede];" +
		                 "LookUpDisplayColumns[{\"CodBandeiraRede\" : \"Código da Bandeira / Rede\", \"DescBandeiraRede\" : \"Bandeira / Rede\", \"IdBandeiraRede\" : \"Id\"}];" +
		                 "LookUpColumns[{\"CodBandeiraRede\" : true, \"DescBandeiraRede\" : true, \"IdBandeiraRede\" : false}];" +
		                 "FilterDataKey[LJV_LOJA.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE];" +
		                 "IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodBandeiraRede#false##25:0##Código da Bandeira / Rede#0#true##::LookUpTbcBandeiraRede##false#true#TBC_BANDEIRA_REDE#TBC_BANDEIRA_REDE#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable###true#false", EdmKey = "LJV_LOJA.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE")]
         public string CodBandeiraRede
        {
            // Returns the stored banner/network code. Unlike the address fields above, this
            // property uses ObjectClass[LookUpTextBox] and its own lookup, LookUpTbcBandeiraRede.
            // That lookup has three columns, and only CodBandeiraRede and DescBandeiraRede are
            // marked visible.
            get
            {
                // Returns the field directly. The 25-character cap from BeltaroStringLength(25)
                // and Precision[25:0] is not enforced in the getter.
                return _CodBandeiraRede;
            }
            // Same ordered sequence as the other setters, keyed by the literal "CodBandeiraRede".
            // Its FilterDataKey reaches through TBC_BANDEIRA_REDE to COD_BANDEIRA_REDE rather than
            // to a column of LJV_LOJA itself.
            set
            {
                // An unchanged code, or null replacing null, exits here, so selecting the same
                // banner again in the lookup raises no change.
                if (_CodBandeiraRede != value)
                {
                    // Validation runs before the write. If it throws, the previous code stays in
                    // place and no notifications are raised.
                    ValidateProperty("CodBandeiraRede", value);
                    // The changing notification is raised while _CodBandeiraRede still holds the
                    // previous code.
                    RaiseDataMemberChanging("CodBandeiraRede");
                    // This is the only assignment to the backing field in this setter.
                    _CodBandeiraRede = value;
                    // Raised after the assignment, so subscribers read the new banner/network
                    // code.
                    RaiseDataMemberChanged("CodBandeiraRede");
                }
            }
        }
		
        /// <summary>   
		/// <para>Name: CodCanalVenda</para>
		/// <para>Database : PFJ</para> 
		/// <para>Descrição : Código Canal Venda</para> 
		/// <para>Região    : LJV_CANAL_VENDA </para> 
		/// <para>Campo     : COD_CANAL_VENDA</para> 
		/// </summary>
        [DataMember(IsRequired = true, Name = "CodCanalVenda", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código Canal Venda", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(6)]		
		[FunctionalPoint("Precision[6:0];" +
		                 "IsEditable[true];" +
		                 "CustomMediaTable[];" +
		                 "IsAutomaticSequency[false];" +
		                 "IsNull[false];" +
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
		                 "LookUpName[LookUpLjvCanalVenda];" +
		                 "LookUpTitle[Seleção de (Código Canal Venda)];" +
		                 "LookUpQuery[executeLookUpLjvCanalVenda];" +
		                 "LookUpFinalize[finalizeLookUpLjvCanalVenda];" +
		                 "LookUpDisplayColumns[{\"CodCanalVenda\" : \"Código do Canal de Venda\", \"DescCanalVenda\" : \"Canal de Venda\", \"IdLjvCanalVenda\" : \"Id\"}];" +
		                 "LookUpColumns[{\"CodCanalVenda\" : true, \"DescCanalVenda\" : true, \"IdLjvCanalVenda\" : false}];" +
		                 "FilterDataKey[LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA];" +
		                 "IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodCanalVenda#false##6:0##Código do Canal de Venda#0#true##::LookUpLjvCanalVenda##false#false#LJV_CANAL_VENDA#LJV_CANAL_VENDA#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable###true#false", EdmKey = "LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA")]
         public string CodCanalVenda
        {
            // Returns the stored sales channel code. This property differs from the others here:
            // its DataMember sets IsRequired = true, and its FunctionalPoint string says
            // IsNull[false] and IsEditable[true].
            get
            {
                // Returns the raw field. Nothing here substitutes a value when the code is empty
                // or missing.
                return _CodCanalVenda;
            }
            // With IsRequired = true, DataContractSerializer fails to deserialize a payload that
            // leaves out the CodCanalVenda member entirely. The value itself, limited to 6
            // characters, comes from the LookUpLjvCanalVenda lookup.
            set
            {
                // Assigning the same code again, for example "ABC" over "ABC", skips every step
                // below, so no change notification fires.
                if (_CodCanalVenda != value)
                {
                    // Validation sees the new code under the key "CodCanalVenda" before the field
                    // changes. An exception here leaves the old code and all listeners untouched.
                    ValidateProperty("CodCanalVenda", value);
                    // Raised before the write, so handlers still read the previous sales channel
                    // code.
                    RaiseDataMemberChanging("CodCanalVenda");
                    // Stores the new code only after validation and the changing notification have
                    // completed.
                    _CodCanalVenda = value;
                    // Raised after the store, so anything bound to CodCanalVenda picks up the new
                    // code.
                    RaiseDataMemberChanged("CodCanalVenda");
                }
            }
        }
		
        /// <summary>   
		/// <para>Name: CodDeposito</para>
		/// <para>Database : PFJ</para> 
		/// <para>Descrição : Código do Depósito</para> 
		/// <para>Região    : STK_DEPOSITO </para> 
		/// <para>Campo     : COD_DEPOSITO</para> 
		/// </summary>
        [DataMember(Name = "CodDeposito", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código do Depósito", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(6)]		
		[FunctionalPoint("Precision[6:0];" +
		                 "IsEditable[true];" +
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
		                 "LookUpName[LookUpStkDeposito];" +
		                 "LookUpTitle[Seleção de (Código do Depósito)];" +
		                 "LookUpQuery[executeLookUpStkDeposito];" +
		                 "LookUpFinalize[finalizeLookUpStkDeposito];" +
		                 "LookUpDisplayColumns[{\"IdStkDeposito\" : \"Id\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdFilialPfjDeposito\" : \"Id Filial Pfj Deposito\"}];" +
		                 "LookUpColumns[{\"IdStkDeposito\" : false, \"CodDeposito\" : true, \"DescDeposito\" : true, \"IdFilialPfjDeposito\" : false}];" +
		                 "FilterDataKey[LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO];" +
		                 "IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodDeposito#false##6:0##Código do Depósito#1#true##::LookUpStkDeposito##false#false#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#IdFilialPfjDeposito[IdFilialPfjDeposito]#IdStkDeposito[IdFilialPfjDeposito=IdFilialPfjDeposito];CodDeposito[IdFilialPfjDeposito=IdFilialPfjDeposito];DescDeposito[IdFilialPfjDeposito=IdFilialPfjDeposito]#true#false", EdmKey = "LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO")]
         public string CodDeposito
        {
            // Returns the stored depot code, at most 6 characters per BeltaroStringLength(6). Its
            // lookup, LookUpStkDeposito, shows CodDeposito and DescDeposito. The publication
            // string lists IdFilialPfjDeposito against each of its lookup columns.
            get
            {
                // Returns the field as stored. Since IsNull[true] is set in the FunctionalPoint
                // string, an empty depot code is allowed in this entity's metadata.
                return _CodDeposito;
            }
            // Same guarded order as the other setters, keyed by the literal "CodDeposito". The
            // FunctionalPoint string marks it IsEditable[true].
            set
            {
                // Equal contents skip validation and notifications. Only a different code, or a
                // change between null and a value, goes on to the steps below.
                if (_CodDeposito != value)
                {
                    // Validation of the incoming depot code happens before any state change. If it
                    // throws, the lines below never run.
                    ValidateProperty("CodDeposito", value);
                    // The changing notification is raised while _CodDeposito still holds the
                    // previous depot code.
                    RaiseDataMemberChanging("CodDeposito");
                    // Stores the new depot code only after validation and the changing
                    // notification have run.
                    _CodDeposito = value;
                    // The changed notification is raised last, so handlers reading CodDeposito get
                    // the value just stored.
                    RaiseDataMemberChanged("CodDeposito");
                }
            }
        }

		# endregion Propriedades com suporte a valor
	}
}
