/*
 * Defines two string properties of the StkRomaneio entity: NomeFilial, shown with the label
 * "Filial", and NrAvisoRecebto, shown as "Nº Aviso de Recebimento". Each property is backed by its
 * own private field. Both follow one pattern. The getter hands back the field exactly as stored.
 * The setter ignores a value equal to the current one; otherwise it validates the value, raises a
 * changing notification, writes the field and raises a changed notification, in that order. The
 * attributes above each property carry the metadata used for serialization and display: the
 * DataMember and XmlAttribute names, label and order, the 60- and 25-character limits, and the
 * EdmKey that names the source column. NomeFilial is described as a LookUpTextBox tied to
 * LookUpLjvLoja, while NrAvisoRecebto is a plain TextBox.
 */
using Beltaro.Tools;
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;

    
    /// <summary>
    /// Entidade Base para o FP "Identificação do Documento".
    /// </summary>
    public partial class StkRomaneio : global::Beltaro.Data.Entity {

        /// <summary>
        /// There are no comments for NomeFilial in the schema.
        /// </summary>
        [DataMember(Name="NomeFilial", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Filial", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Nome da Loja"", ""IdBandeiraRede"" : ""Id Bandeira Rede"", ""IdFilialPfj"" : ""Id Filial Pfj"", ""IdLjvCanalVenda"" : ""Id Ljv Canal Venda"", ""IdLoja"" : ""Id Loja"", ""DescGrupoEconomico"" : ""Descrição do Grupo Econômico"", ""IdGpecon"" : ""Código do Grupo Econômico"", ""CodigoFilial"" : ""Código da Filial"", ""NomeFilial"" : ""Nome da Filial"", ""IdGpeconFilial"" : ""Código do Grupo Econômico da Filial"", ""CodDeposito"" : ""Código do Depósito"", ""DescDeposito"" : ""Nome do Depósito"", ""IdStkDeposito"" : ""Id Stk Deposito"", ""CnpjCpf"" : ""Cnpj Cpf"", ""DescMunicipio"" : ""Desc Municipio"", ""IdMunicipio"" : ""Id Municipio"", ""DescPais"" : ""Desc Pais"", ""IdPais"" : ""Id Pais"", ""DescUf"" : ""Desc Uf"", ""IdUf"" : ""Id Uf"", ""Bairro"" : ""Bairro"", ""Cep"" : ""Cep"", ""Complemento"" : ""Complemento"", ""DddFixo"" : ""Ddd Fixo"", ""FoneFixo"" : ""Fone Fixo"", ""Logradouro"" : ""Logradouro"", ""Numero"" : ""Numero""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdBandeiraRede"" : false, ""IdFilialPfj"" : false, ""IdLjvCanalVenda"" : false, ""IdLoja"" : false, ""DescGrupoEconomico"" : true, ""IdGpecon"" : true, ""CodigoFilial"" : true, ""NomeFilial"" : true, ""IdGpeconFilial"" : false, ""CodDeposito"" : true, ""DescDeposito"" : true, ""IdStkDeposito"" : false, ""CnpjCpf"" : true, ""DescMunicipio"" : false, ""IdMunicipio"" : false, ""DescPais"" : false, ""IdPais"" : false, ""DescUf"" : false, ""IdUf"" : false, ""Bairro"" : false, ""Cep"" : false, ""Complemento"" : false, ""DddFixo"" : false, ""FoneFixo"" : false, ""Logradouro"" : false, ""Numero"" : false}];FilterDataKey[STK_ROMANEIO.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"System.String#NomeFilial#false##600##Nome da Filial#11#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];CnpjCpf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];DescMunicipio,IdMunicipio[DescMunicipio,IdMunicipio]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdBandeiraRede[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdFilialPfj[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLjvCanalVenda[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescGrupoEconomico[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpecon[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CodigoFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];NomeFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpeconFilial[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];CodDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdStkDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CnpjCpf[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Bairro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Cep[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Complemento[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];DddFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];FoneFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Logradouro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Numero[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf]#true#false", EdmKey="STK_ROMANEIO.TBC_FILIAL.NOME_FILIAL")]
        public string NomeFilial {
            // Getter and setter share the private _NomeFilial field, and nothing else in this
            // property caches or transforms the text, so what the setter stored is exactly what is
            // read back.
            get {
                // The stored reference is returned as is, with no trimming or defaulting, so a
                // null held in the field comes back as null rather than as an empty string.
                return this._NomeFilial;
            }
            // Assigning through this setter is what triggers the validation and both notifications
            // below; a write straight to _NomeFilial skips all three.
            set {
                // String inequality here compares by value and is case-sensitive. Assigning
                // "Centro" when the field already holds "Centro" returns at once with no
                // validation or events, while "centro" counts as a change. Null and the empty
                // string are different values, so moving from null to "" goes through the whole
                // sequence.
                if ((this._NomeFilial != value)) {
                    // Validation runs before anything is stored. If the attributes reject the
                    // value, for example text longer than the 60 characters allowed by
                    // BeltaroStringLength, the field keeps its previous value and no notifications
                    // are raised for the attempt.
                    this.ValidateProperty("NomeFilial", value);
                    // The changing notification fires while _NomeFilial still holds the old text,
                    // so anything reading NomeFilial at that moment sees the previous value. The
                    // literal must match the property name exactly for the notification to refer
                    // to this member.
                    this.RaiseDataMemberChanging("NomeFilial");
                    // The write sits between the two notifications. Moving it above the changing
                    // call would let that call observe the new value instead of the old one.
                    this._NomeFilial = value;
                    // Raised only after the field is updated, so a handler reading NomeFilial here
                    // gets the value just assigned.
                    this.RaiseDataMemberChanged("NomeFilial");
                }
            }
        }

        /// <summary>
        /// There are no comments for NrAvisoRecebto in the schema.
        /// </summary>
        [DataMember(Name="NrAvisoRecebto", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Nº Aviso de Recebimento", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(25)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NR_AVISO_RECEBTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NR_AVISO_RECEBTO")]
        public string NrAvisoRecebto {
            // Reads the private _NrAvisoRecebto field with no conversion. The number is kept as
            // text, so leading zeros or letters come back exactly as they were stored.
            get {
                // Returns the current reference directly; no separate copy or formatted form of
                // the number exists in this property.
                return this._NrAvisoRecebto;
            }
            // Follows the same guarded sequence as NomeFilial. Its FunctionalPoint metadata marks
            // it IsEditable[true] as a TextBox with no lookup, and the EdmKey points to a column
            // of STK_ROMANEIO_NF_LISTA rather than TBC_FILIAL.
            set {
                // The comparison is on text, not on a numeric value. Setting "000123" when the
                // field already holds "000123" does nothing, whereas changing "000123" to "123" is
                // treated as a new value and runs validation and both notifications.
                if ((this._NrAvisoRecebto != value)) {
                    // The value is checked against its attributes before it is stored, including
                    // the 25-character limit from BeltaroStringLength. A rejected value leaves the
                    // previous number in place and raises no change notifications.
                    this.ValidateProperty("NrAvisoRecebto", value);
                    // Fired before the write, while the old number is still readable through the
                    // getter. The name argument must stay equal to "NrAvisoRecebto" so that it
                    // identifies this property.
                    this.RaiseDataMemberChanging("NrAvisoRecebto");
                    // Stores the new value. This line is reached only when that value differs from
                    // the current one and has already been passed to ValidateProperty.
                    this._NrAvisoRecebto = value;
                    // Fired last, once the new number is in place. This completes the changing,
                    // write and changed order that NomeFilial also uses.
                    this.RaiseDataMemberChanged("NrAvisoRecebto");
                }
            }
        }
    }
}
