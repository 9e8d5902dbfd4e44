/*
 * Adds a string property, Cep, to the partial StkRomaneio entity, which derives from
 * Beltaro.Data.Entity and stores its value in the _Cep field. The attributes give it a
 * serialization name, a caption, a length of 10, and two long descriptor strings. These strings
 * describe a lookup named LookUpLjvLoja, its columns and field pairings, and the key
 * STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CEP. The getter returns the field as it is. The setter acts only
 * when the value really changes, and then calls ValidateProperty, RaiseDataMemberChanging, the
 * assignment and RaiseDataMemberChanged in that order.
 */
namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel.Composition;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;

    public partial class StkRomaneio : Beltaro.Data.Entity {
        
        /// <summary>
        /// DataMember publishes the property under the contract name "Cep", and
        /// EmitDefaultValue=true keeps it in the serialized output even when it is null.
        /// XmlAttribute makes XmlSerializer write it as an XML attribute rather than a child
        /// element. Display gives the caption "CEP" at order 2 with AutoGenerateField on.
        /// BeltaroStringLength declares 10, which agrees with Precision[10:0] in the
        /// FunctionalPoint string. The FunctionalPoint text is a run of Key[value] pairs separated
        /// by semicolons. LookUpDisplayColumns holds a JSON-style map from column name to caption,
        /// and LookUpColumns flags each of those same columns true or false. The LookUpInfo text of
        /// BeltaroPublicationField is split by '#' and lists field names in Name[A=A,B=B] groups.
        /// When a column is renamed, every place it appears in these strings has to be edited by
        /// hand, because nothing here checks them against the real properties.
        /// </summary>
        [DataMember(Name="Cep", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="CEP", Description="", Order=2, AutoGenerateField=true, GroupName="")]
        [BeltaroStringLength(10)]
        [FunctionalPointAttribute("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunc" +
            "tion[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi" +
            "lter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (CEP)];LookUpQuery" +
            "[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColum" +
            "ns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Nome da Loja\", \"IdBandeiraRed" +
            "e\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"" +
            "Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : \"Descrição do " +
            "Grupo Econômico\", \"IdGpecon\" : \"Código do Grupo Econômico\", \"CodigoFilial\" : \"Cód" +
            "igo da Filial\", \"NomeFilial\" : \"Nome da Filial\", \"IdGpeconFilial\" : \"Código do Gru" +
            "po Econômico da Filial\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : " +
            "\"Nome do Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"CnpjCpf\" : \"Cnpj Cpf" +
            "\", \"DescMunicipio\" : \"Desc Municipio\", \"IdMunicipio\" : \"Id Municipio\", \"DescPais" +
            "\" : \"Desc Pais\", \"IdPais\" : \"Id Pais\", \"DescUf\" : \"Desc Uf\", \"IdUf\" : \"Id Uf" +
            "\", \"Bairro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" : \"Complemento\", \"DddFixo" +
            "\" : \"Ddd Fixo\", \"FoneFixo\" : \"Fone Fixo\", \"Logradouro\" : \"Logradouro\", \"Numero\" " +
            ": \"Numero\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdBandeiraRede" +
            "\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"" +
            "DescGrupoEconomico\" : true, \"IdGpecon\" : true, \"CodigoFilial\" : true, \"NomeFilial\"" +
            " : true, \"IdGpeconFilial\" : false, \"CodDeposito\" : true, \"DescDeposito\" : true, \"" +
            "IdStkDeposito\" : false, \"CnpjCpf\" : true, \"DescMunicipio\" : false, \"IdMunicipio\" :" +
            " false, \"DescPais\" : false, \"IdPais\" : false, \"DescUf\" : false, \"IdUf\" : false, \"" +
            "Bairro\" : false, \"Cep\" : false, \"Complemento\" : false, \"DddFixo\" : false, \"FoneFix" +
            "o\" : false, \"Logradouro\" : false, \"Numero\" : false}];FilterDataKey[STK_ROMANEIO.TBC_" +
            "FILIAL.TBC_PFJ.CEP];IsMeasure[false]")]
        [BeltaroPublicationField(LookUpInfo="System.String#Cep#false##100##Cep#24#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJ" +
            "V_LOJA#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#IQueryable#IdFilialPfj" +
            ",CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,Nom" +
            "eFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,I" +
            "dUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];CnpjCpf,Bairro,Cep," +
            "Complemento,DddFixo,FoneFixo,Logradouro,Numero[IdFilialPfj,CodigoFilial,InativoFi" +
            "lial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,D" +
            "escUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];DescMunicipio" +
            ",IdMunicipio[DescMunicipio,IdMunicipio]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFil" +
            "ialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEco" +
            "nomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFi" +
            "lial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito" +
            "=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,D" +
            "escPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complem" +
            "ento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Nume" +
            "ro];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=" +
            "IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=" +
            "CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDepo" +
            "sito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunic" +
            "ipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=Des" +
            "cUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=" +
            "FoneFixo,Logradouro=Logradouro,Numero=Numero];IdBandeiraRede[IdGpeconFilial=IdGpeconF" +
            "ilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=De" +
            "scPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Comple" +
            "mento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdFilialP" +
            "fj[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicip" +
            "io=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro," +
            "Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradou" +
            "ro,Numero=Numero];IdLjvCanalVenda[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescM" +
            "unicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf" +
            "=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneF" +
            "ixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLoja[IdBandeiraRede=IdBandeiraRed" +
            "e,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrup" +
            "oEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconF" +
            "ilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=" +
            "IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,Desc" +
            "Pais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=" +
            "Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];Des" +
            "cGrupoEconomico[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunici" +
            "pio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Ba" +
            "irro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradou" +
            "ro=Logradouro,Numero=Numero];IdGpecon[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,De" +
            "scMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,Desc" +
            "Uf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneF" +
            "ixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CodigoFilial[IdGpeconFilial=IdGpeconF" +
            "ilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=Desc" +
            "Pais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complement" +
            "o,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];NomeFilial[Id" +
            "GpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=Id" +
            "Municipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Ce" +
            "p,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numer" +
            "o=Numero];IdGpeconFilial[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=D" +
            "escPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];CodDeposito[IdGpeconFilial=IdGpeconFilia" +
            "l,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais" +
            ",IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Dd" +
            "dFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescDeposito[IdGpe" +
            "conFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMuni" +
            "cipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Com" +
            "plemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Num" +
            "ero];IdStkDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMun" +
            "icipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf," +
            "Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logrado" +
            "uro=Logradouro,Numero=Numero];CnpjCpf[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipi" +
            "o,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Bairro[DescMunicipio=DescMun" +
            "icipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];" +
            "Cep[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais" +
            ",DescUf=DescUf,IdUf=IdUf];Complemento[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicip" +
            "io,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];DddFixo[DescMunicipio=Desc" +
            "Municipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=Id" +
            "Uf];FoneFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPa" +
            "is=IdPais,DescUf=DescUf,IdUf=IdUf];Logradouro[DescMunicipio=DescMunicipio,IdMunicipio=I" +
            "dMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Numero[DescMunicipi" +
            "o=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,I" +
            "dUf=IdUf]#true#false", IsSuggestion=false, EdmKey="STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CEP")]
        public string Cep {
            // Reads straight from the backing field, with no validation and no events. Until
            // something assigns a value, the result is whatever _Cep holds, which for a string
            // field with no initializer is null.
            get {
                // A null here is handed back to callers as is. Code that reads Cep has to allow
                // for a missing postal code.
                return _Cep;
            }
            // Every write goes through a guarded sequence, so only a real change reaches
            // validation and notification.
            set {
                // For strings, the != operator compares contents, not references. Assigning
                // "12345-678" when _Cep already holds an equal "12345-678" does nothing: no
                // validation and no events. Null and the empty string count as different values.
                // Going from null to "" runs the whole sequence, but null to null does not.
                if ((_Cep != value)) {
                    // Validation gets the proposed value while _Cep still holds the old one. If
                    // ValidateProperty throws, neither event fires and the stored value stays as
                    // it was. Moving this call below the assignment would let a rejected value be
                    // stored before the error came up.
                    ValidateProperty("Cep", value);
                    // The "changing" notice is raised before the write, so anything listening can
                    // still read the previous value through the getter at this point. The string
                    // "Cep" must match the property name for listeners that key on it.
                    RaiseDataMemberChanging("Cep");
                    // This is the only place the field is replaced. It happens after validation
                    // has returned and after the changing notice, so both of them have already
                    // seen the request.
                    _Cep = value;
                    // The "changed" notice fires after the field has been updated, so handlers
                    // that read Cep see the new value. This call comes last in the sequence, which
                    // means it only happens after a successful validation and assignment.
                    RaiseDataMemberChanged("Cep");
                }
            }
        }
    }
}
