/*
 * Defines two text properties of the StkRomaneio entity, the deposit name and the document type
 * description, each filled from a lookup (LookUpLjvLoja and LookUpMvdDocumentoTipo). Attributes on
 * each property drive data contract and XML serialization, form display, and the lookup query,
 * finalize routine and filter key that the framework reads from the FunctionalPoint and
 * BeltaroPublicationField strings. Both setters run the same sequence: skip when unchanged,
 * validate, announce the change, store, then announce completion. Code that adds a property here
 * should keep that order and pass the property's own name to all three calls.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
    #region Namespaces
    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.Linq;
    using System.Data.SqlClient;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.ComponentModel.Composition;
    using System.Data.SqlTypes;
    #endregion 
 
    #region Classe
    public partial class StkRomaneio : Entity
    {

        #region Propriedades
        /// <summary>
        /// Store or warehouse name chosen through the store lookup. The 60 in BeltaroStringLength
        /// must match Precision[60:0] in FunctionalPoint. The DataMember has no IsRequired, so a
        /// message without this member still deserializes and the field stays null.
        /// AutoGenerateField is false, so generated forms do not show the field on their own.
        /// </summary>
        [DataMember(Name = "DescDeposito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = @"Depósito", Description = @"", Order = 8, AutoGenerateField = false, GroupName = "")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Depósito)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Nome da Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : \"Descrição do Grupo Econômico\", \"IdGpecon\" : \"Código do Grupo Econômico\", \"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Nome da Filial\", \"IdGpeconFilial\" : \"Código do Grupo Econômico da Filial\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Nome do Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"CnpjCpf\" : \"Cnpj Cpf\", \"DescMunicipio\" : \"Desc Municipio\", \"IdMunicipio\" : \"Id Municipio\", \"DescPais\" : \"Desc Pais\", \"IdPais\" : \"Id Pais\", \"DescUf\" : \"Desc Uf\", \"IdUf\" : \"Id Uf\", \"Bairro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" : \"Complemento\", \"DddFixo\" : \"Ddd Fixo\", \"FoneFixo\" : \"Fone Fixo\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Numero\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"DescGrupoEconomico\" : true, \"IdGpecon\" : true, \"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdGpeconFilial\" : false, \"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false, \"CnpjCpf\" : true, \"DescMunicipio\" : false, \"IdMunicipio\" : false, \"DescPais\" : false, \"IdPais\" : false, \"DescUf\" : false, \"IdUf\" : false, \"Bairro\" : false, \"Cep\" : false, \"Complemento\" : false, \"DddFixo\" : false, \"FoneFixo\" : false, \"Logradouro\" : false, \"Numero\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescDeposito#false##600##Nome do Depósito#14#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];CnpjCpf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];DescMunicipio,IdMunicipio[DescMunicipio,IdMunicipio]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdBandeiraRede[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdFilialPfj[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLjvCanalVenda[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescGrupoEconomico[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpecon[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CodigoFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];NomeFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpeconFilial[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];CodDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdStkDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CnpjCpf[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Bairro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Cep[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Complemento[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];DddFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];FoneFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Logradouro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Numero[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf]#true#false", EdmKey = "STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO")]
        public string DescDeposito
        {
            // Plain read of the backing field, with no conversion or lazy loading. It returns null
            // until a value is assigned or deserialized, and the metadata allows null here
            // (IsNull[true]).
            get
            {
                // The value is returned exactly as stored. Any trimming or padding to the
                // 60-character limit would have to happen elsewhere.
                return this._DescDeposito;
            }
            // Every write goes through the guard below. Assigning the current value therefore
            // neither validates nor notifies, which keeps lookup finalizers that copy many columns
            // at once from raising events for fields that did not change.
            set
            {
                // C# string inequality compares contents ordinally. Assigning "Loja 1" over an
                // equal "Loja 1" held in a different instance does nothing, while "loja 1" over
                // "Loja 1" counts as a change. Replacing a null field with null is skipped, and
                // replacing text with null goes through.
                if ((this._DescDeposito != value))
                {
                    // Validation sees the proposed value before anything else happens. If it
                    // throws, the exception leaves the setter before the changing notice, the
                    // field keeps its old value, and no event is raised.
                    this.ValidateProperty("DescDeposito", value);
                    // The changing notice comes before the write, so a handler that reads
                    // DescDeposito at this point still gets the old value.
                    this.RaiseDataMemberChanging("DescDeposito");
                    // The only place the backing field is written from outside deserialization.
                    // Moving this line above the changing notice would let handlers see the new
                    // value too early.
                    this._DescDeposito = value;
                    // Raised only after the store, so handlers and bindings reading the property
                    // now get the new value. The name string must match the property name exactly,
                    // or listeners keyed by name will miss the event.
                    this.RaiseDataMemberChanged("DescDeposito");
                }
            }
        }

        /// <summary>
        /// Unlike DescDeposito, this member is marked IsRequired, so DataContractSerializer rejects
        /// a message that omits it instead of leaving the field null. EmitDefaultValue still writes
        /// the member when it is null. The metadata agrees it is mandatory (IsNull[false]), and the
        /// 40 in BeltaroStringLength matches Precision[40:0]. ConnectedField[SiglaDocumentoTipo]
        /// ties it to the sibling code column of the same lookup. Order 1 with AutoGenerateField
        /// true places it first on generated forms, where DescDeposito at Order 8 stays hidden.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescDocumentoTipo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = @"Desc Documento Tipo", Description = @"", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[SiglaDocumentoTipo];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipo];LookUpTitle[Seleção de (Desc Documento Tipo)];LookUpQuery[executeLookUpMvdDocumentoTipo];LookUpFinalize[finalizeLookUpMvdDocumentoTipo];LookUpDisplayColumns[{\"SiglaDocumentoTipo\" : \"Sigla do Tipo de Documento\", \"DescDocumentoTipo\" : \"Descrição do Tipo de Documento\", \"IdDocumentoTipo\" : \"Id Documento Tipo\"}];LookUpColumns[{\"SiglaDocumentoTipo\" : true, \"DescDocumentoTipo\" : true, \"IdDocumentoTipo\" : false}];FilterDataKey[STK_ROMANEIO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescDocumentoTipo#false##40:0##Descrição do Tipo de Documento#1#true##::LookUpMvdDocumentoTipo##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable###true#false", EdmKey = "STK_ROMANEIO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO")]
        public string DescDocumentoTipo
        {
            // Returns the stored description unchanged. Being required on the wire says nothing
            // about the in-memory value, which is null on a freshly built instance until it is
            // set.
            get
            {
                // No fallback to SiglaDocumentoTipo or any other field is applied when the
                // description is null.
                return this._DescDocumentoTipo;
            }
            // The setter follows the same guard, validate, notify, store, notify sequence as
            // DescDeposito, so both lookup fields behave the same under binding.
            set
            {
                // Same ordinal content comparison as DescDeposito. Re-selecting the same document
                // type in the lookup yields an equal string and triggers nothing.
                if ((this._DescDocumentoTipo != value))
                {
                    // The proposed value, possibly null, reaches validation before the field
                    // changes. A thrown exception leaves the old description in place and raises
                    // no notification.
                    this.ValidateProperty("DescDocumentoTipo", value);
                    // Handlers run while the previous description is still stored. That lets them
                    // compare old and new, the new value being the one just validated.
                    this.RaiseDataMemberChanging("DescDocumentoTipo");
                    // The field is assigned only after validation passed and the changing notice
                    // completed.
                    this._DescDocumentoTipo = value;
                    // The completion notice follows the store. Any handler that reacts by changing
                    // SiglaDocumentoTipo or other properties does so after this description is
                    // already in place.
                    this.RaiseDataMemberChanged("DescDocumentoTipo");
                }
            }
        }
        #endregion
    }
    #endregion
}
