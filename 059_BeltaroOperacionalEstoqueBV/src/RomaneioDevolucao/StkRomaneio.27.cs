/*
 * Declares the NomeFilial string property of the StkRomaneio entity, with attributes that tell
 * serializers, the display layer, length validation and the lookup machinery how to treat it.
 * Reading simply returns the _NomeFilial backing field. Writing goes through a guarded sequence in
 * the setter: the new value is compared with the stored one, then validated, then bracketed by
 * changing and changed notifications around the assignment. Each of those calls identifies the
 * property by the literal text "NomeFilial", so that string has to match the property and
 * DataMember names.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
    public partial class StkRomaneio : global::Beltaro.Data.Entity
    {
        /// <summary>
        /// NomeFilial is bound to CodigoFilial through the LookUpLjvLojaOrigem lookup. Picking a
        /// row copies the mapped columns back into this entity, including group, deposit and
        /// address. The lookup grid shows only CodLoja and DescLoja; every other column is hidden
        /// but still mapped. The attributes cap the value at 60 characters and mark it nullable, so
        /// null is a valid state. Renaming this property or any mapped column means updating the
        /// strings in FunctionalPoint and BeltaroPublicationField too, because they reference names
        /// as text and nothing checks them at compile time.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = true, Name = "NomeFilial")]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Filial", Order = 6, ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoFilial];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaOrigem];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpLjvLojaOrigem];LookUpFinalize[finalizeLookUpLjvLojaOrigem];LookUpDisplayColumns[{""CodLoja"" : ""Código da Loja de Origem"", ""DescLoja"" : ""Loja de Origem"", ""IdBandeiraRede"" : ""Id Bandeira Rede"", ""IdFilialPfj"" : ""Id Filial Pfj"", ""IdLjvCanalVenda"" : ""Id Ljv Canal Venda"", ""IdLoja"" : ""Id Loja"", ""DescGrupoEconomico"" : ""Grupo Econômico"", ""IdGpecon"" : ""Id Gpecon"", ""CodigoFilial"" : ""Codigo de Filial"", ""NomeFilial"" : ""Filial"", ""IdGpeconFilial"" : ""Id Gpecon"", ""Emissor_CNPJ"" : ""Cnpj Cpf"", ""CodDeposito"" : ""Código de Depósito"", ""DescDeposito"" : ""Depósito"", ""IdStkDeposito"" : ""Id Stk Deposito"", ""Bairro"" : ""Bairro"", ""Cep"" : ""Cep"", ""Complemento"" : ""Complemento"", ""Ddd"" : ""DDD"", ""Telefone"" : ""Telefone"", ""Logradouro"" : ""Logradouro"", ""Cidade"" : ""Cidade"", ""Numero"" : ""Numero"", ""DescUf"" : ""UF"", ""DescPais"" : ""Pais""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdBandeiraRede"" : false, ""IdFilialPfj"" : false, ""IdLjvCanalVenda"" : false, ""IdLoja"" : false, ""DescGrupoEconomico"" : false, ""IdGpecon"" : false, ""CodigoFilial"" : false, ""NomeFilial"" : false, ""IdGpeconFilial"" : false, ""Emissor_CNPJ"" : false, ""CodDeposito"" : false, ""DescDeposito"" : false, ""IdStkDeposito"" : false, ""Bairro"" : false, ""Cep"" : false, ""Complemento"" : false, ""Ddd"" : false, ""Telefone"" : false, ""Logradouro"" : false, ""Cidade"" : false, ""Numero"" : false, ""DescUf"" : false, ""DescPais"" : false}];FilterDataKey[STK_ROMANEIO.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NomeFilial#false##600##Filial#11#false##::LookUpLjvLojaOrigem##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais];Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdBandeiraRede[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdFilialPfj[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdLjvCanalVenda[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescGrupoEconomico[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpecon[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodigoFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];NomeFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpeconFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdStkDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais]#true#false", EdmKey = "STK_ROMANEIO.TBC_FILIAL.NOME_FILIAL")]
        public string NomeFilial
        {
            // The getter has no checks and raises nothing, so reading the property never causes
            // validation or change notifications.
            get
            {
                // This returns null until a value is assigned, and after null is assigned, because
                // the attributes allow null for this property.
                return _NomeFilial;
            }
            // The order of steps is comparison, then validation, then the changing notice, the
            // assignment and the changed notice. Moving the assignment earlier would let listeners
            // of the changing notice see the new value, and would store values that have not yet
            // been validated.
            set
            {
                // String inequality compares by value and is case-sensitive. Assigning "Loja A"
                // when "Loja A" is already stored does nothing, with no validation and no events.
                // Assigning "loja a" over "Loja A" counts as a change. Assigning null over null is
                // also a no-op.
                if ((_NomeFilial != value))
                {
                    // Validation sees the incoming value while the field still holds the old one.
                    // If this call throws, none of the later lines run, so no events are raised
                    // and _NomeFilial keeps its previous value.
                    this.ValidateProperty("NomeFilial", value);
                    // This notice fires before the field changes, so a handler that reads
                    // NomeFilial here still gets the old value. That makes it the point to capture
                    // the previous state.
                    this.RaiseDataMemberChanging("NomeFilial");
                    // Only this line writes the backing field. Any other direct write to
                    // _NomeFilial would skip both the validation and the notifications done here.
                    _NomeFilial = value;
                    // This notice fires after the assignment, so handlers see the new value. It is
                    // reached only when validation passed and the value actually differed from the
                    // stored one.
                    this.RaiseDataMemberChanged("NomeFilial");
                }
            }
        }
    }
}
