/*
 * Adds the IdGpecon integer property to the partial StkRomaneio entity, whose setter runs a fixed
 * sequence of steps on every real change. An assignment is compared with the current backing
 * value, and only a different value is validated, announced as changing, stored and then announced
 * as changed, through helpers inherited from Data.Entity. The attributes on the property carry
 * metadata for display, serialization and the lookup. Under DataContractSerializer the member is
 * required on input and is written even when it holds 0. XmlSerializer writes it as an XML
 * attribute instead of a child element.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Operacional.BM;
    using Beltaro.LinqExtensions;

    /// <summary>
    /// Entidade que corresponde a uma view. Uma view seria equivalente a uma tabela que é resultado de um select em memória.
    /// </summary>
    public partial class StkRomaneio : Data.Entity
    {
        #region Properties

         /// <summary>
		/// Propriedade do tipo int
		/// Que mapeia o campo da entidade STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON
        /// Descrição: Código / Descrição do Grupo Econômico
        /// Tipo de Look-Up: Customizado
        /// Datasource: Beltaro.Operacional.Estoque.BV@Beltaro.Operacional.Estoque.BV
        /// Propriedades de referência: DescLoja, DescGrupoEconomico, CodLoja, IdStkDeposito, CodDeposito, DescDeposito, IdMunicipio, IdLoja, IdFilialPfj, CodigoFilial, NomeFilial, IdPais, IdUf, IdGpeconFilial, CnpjCpf, IdLjvCanalVenda, Bairro, Cep, IdGpecon, Logradouro, Complemento, DddFixo, FoneFixo, Numero, IdBandeiraRede
        /// Propriedades relacionadas:  
        /// </summary>
        [EditableAttribute(true)]
        [Display(AutoGenerateField = false, Description = "", GroupName = "", Name = "Código / Descrição do Grupo Econômico", Order = 3, ResourceType = null)]
        [XmlAttribute]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdGpecon")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdGpecon#true##12:0##Código do Grupo Econômico#8#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];CnpjCpf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];DescMunicipio,IdMunicipio[DescMunicipio,IdMunicipio]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdBandeiraRede[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdFilialPfj[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLjvCanalVenda[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescGrupoEconomico[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpecon[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CodigoFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];NomeFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpeconFilial[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];CodDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdStkDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CnpjCpf[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Bairro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Cep[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Complemento[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];DddFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];FoneFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Logradouro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Numero[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf]#true#false", EdmKey = "STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código / Descrição do Grupo Econômico)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Nome da Loja"", ""IdBandeiraRede"" : ""Id Bandeira Rede"", ""IdFilialPfj"" : ""Id Filial Pfj"", ""IdLjvCanalVenda"" : ""Id Ljv Canal Venda"", ""IdLoja"" : ""Id Loja"", ""DescGrupoEconomico"" : ""Descrição do Grupo Econômico"", ""IdGpecon"" : ""Código do Grupo Econômico"", ""CodigoFilial"" : ""Código da Filial"", ""NomeFilial"" : ""Nome da Filial"", ""IdGpeconFilial"" : ""Código do Grupo Econômico da Filial"", ""CodDeposito"" : ""Código do Depósito"", ""DescDeposito"" : ""Nome do Depósito"", ""IdStkDeposito"" : ""Id Stk Deposito"", ""CnpjCpf"" : ""Cnpj Cpf"", ""DescMunicipio"" : ""Desc Municipio"", ""IdMunicipio"" : ""Id Municipio"", ""DescPais"" : ""Desc Pais"", ""IdPais"" : ""Id Pais"", ""DescUf"" : ""Desc Uf"", ""IdUf"" : ""Id Uf"", ""Bairro"" : ""Bairro"", ""Cep"" : ""Cep"", ""Complemento"" : ""Complemento"", ""DddFixo"" : ""Ddd Fixo"", ""FoneFixo"" : ""Fone Fixo"", ""Logradouro"" : ""Logradouro"", ""Numero"" : ""Numero""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdBandeiraRede"" : false, ""IdFilialPfj"" : false, ""IdLjvCanalVenda"" : false, ""IdLoja"" : false, ""DescGrupoEconomico"" : true, ""IdGpecon"" : true, ""CodigoFilial"" : true, ""NomeFilial"" : true, ""IdGpeconFilial"" : false, ""CodDeposito"" : true, ""DescDeposito"" : true, ""IdStkDeposito"" : false, ""CnpjCpf"" : true, ""DescMunicipio"" : false, ""IdMunicipio"" : false, ""DescPais"" : false, ""IdPais"" : false, ""DescUf"" : false, ""IdUf"" : false, ""Bairro"" : false, ""Cep"" : false, ""Complemento"" : false, ""DddFixo"" : false, ""FoneFixo"" : false, ""Logradouro"" : false, ""Numero"" : false}];FilterDataKey[STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        public int IdGpecon
        { 
            // Reading simply returns the backing field, with no validation, notification or lookup
            // involved. A value read here is whatever the last successful set stored, or the
            // field's initial value if no set has succeeded yet.
            get
            {
                // The backing field is assigned only in the setter below, so every change that
                // goes through the property passes through the guard and notification sequence.
                return _IdGpecon; 
            }
            // The steps run in a fixed order: equality guard, validation, changing notification,
            // store, changed notification. Reordering them changes what listeners observe. For
            // example, storing before RaiseDataMemberChanging would let changing handlers see the
            // new value instead of the old one.
            set
            {
                // Assigning the value the field already holds is a no-op, so it neither validates
                // nor raises either notification. For example, with the field at 5, setting 5 does
                // nothing, while setting 7 runs the full sequence. Plain int equality is used, so
                // there are no null or reference cases to handle here.
                if (this._IdGpecon != value)
                {
                    // The proposed value is checked against the property name before anything is
                    // touched. If ValidateProperty throws, the lines after it never run: the field
                    // keeps its old value and neither notification is raised. The name is passed
                    // as the literal "IdGpecon" here and in both notifications, so all three
                    // strings must match the property name exactly if it is ever renamed.
                    ValidateProperty("IdGpecon", value);
                    // This is raised while the field still holds the old value, so code reacting
                    // to the changing notification that reads IdGpecon sees the value being
                    // replaced. In the 5-to-7 example, it reads 5 at this point.
                    RaiseDataMemberChanging("IdGpecon");
                    // The only assignment of the backing field in this property. It happens after
                    // validation has passed and after the changing notification, so a value that
                    // failed validation never reaches the field.
                    _IdGpecon = value;
                    // This is raised after the store, so readers of IdGpecon now see the new
                    // value. In the 5-to-7 example, handlers read 7 here. It fires only once per
                    // real change, because equal assignments stop at the guard and never reach
                    // this line.
                    RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        #endregion  
    }
}
