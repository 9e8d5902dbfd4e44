/*
 * Declares four data members of the StkRomaneio entity, a complement text of up to 60 characters
 * and three dates, each exposed as a property whose getter returns its backing field unchanged.
 * Every setter runs the same guarded sequence: compare with the stored value, validate, raise a
 * changing notification, store, then raise a changed notification. The validation and notification
 * calls come from the Beltaro.Data.Entity base, so any rejection or change tracking happens there.
 * Attributes on each property set data-contract and XML serialization, display labels and order,
 * and a Beltaro metadata string keyed by a path rooted at STK_ROMANEIO.
 */
namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria {
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    
    
    public partial class StkRomaneio : Beltaro.Data.Entity {
        
        /// <summary>
        /// Complemento is optional in the data contract, with no IsRequired, and
        /// BeltaroStringLength caps it at 60, which agrees with Precision[60:0] and IsNull[true] in
        /// the metadata text. EdmKey and FilterDataKey both name the path
        /// STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.COMPLEMENTO. The metadata names LookUpLjvLoja, with
        /// executeLookUpLjvLoja as its query and finalizeLookUpLjvLoja as its finalize step.
        /// LookUpInfo lists field=field pairs for each lookup column, such as CodLoja or DescLoja.
        /// These are plain strings that the compiler does not check, so a renamed column must be
        /// edited here by hand.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Complemento", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(ResourceType=null, Name="Complemento", Description="", Order=5, GroupName="", AutoGenerateField=true)]
        [Beltaro.Tools.BeltaroStringLengthAttribute(60)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFo" +
            "rmatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFuncti" +
            "on[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilte" +
            "r[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Complemento)];LookUpQ" +
            "uery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayCo" +
            "lumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Nome da Loja\", \"IdBandeiraRede\" : " +
            "\"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal" +
            " Venda\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : \"Descrição do Grupo Econômico\", \"" +
            "IdGpecon\" : \"Código do Grupo Econômico\", \"CodigoFilial\" : \"Código da Filial\", \"NomeFilial" +
            "\" : \"Nome da Filial\", \"IdGpeconFilial\" : \"Código do Grupo Econômico da Filial\", \"CodDeposit" +
            "o\" : \"Código do Depósito\", \"DescDeposito\" : \"Nome do Depósito\", \"IdStkDeposito\" : \"Id Stk De" +
            "posito\", \"CnpjCpf\" : \"Cnpj Cpf\", \"DescMunicipio\" : \"Desc Municipio\", \"IdMunicipio\" : \"Id Mun" +
            "icipio\", \"DescPais\" : \"Desc Pais\", \"IdPais\" : \"Id Pais\", \"DescUf\" : \"Desc Uf\", \"IdUf\" :" +
            " \"Id Uf\", \"Bairro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" : \"Complemento\", \"DddFixo" +
            "\" : \"Ddd Fixo\", \"FoneFixo\" : \"Fone Fixo\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Nume" +
            "ro\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdBandeiraRede\" : false, \"Id" +
            "FilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"DescGrupoEconomico\" : t" +
            "rue, \"IdGpecon\" : true, \"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdGpeconFilial\" : false" +
            ", \"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false, \"CnpjCpf\" : true, " +
            "\"DescMunicipio\" : false, \"IdMunicipio\" : false, \"DescPais\" : false, \"IdPais\" : false, \"Desc" +
            "Uf\" : false, \"IdUf\" : false, \"Bairro\" : false, \"Cep\" : false, \"Complemento\" : false, \"" +
            "DddFixo\" : false, \"FoneFixo\" : false, \"Logradouro\" : false, \"Numero\" : false}];FilterDataK" +
            "ey[STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.COMPLEMENTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.COMPLEMENTO", LookUpInfo="System.String#Complemento#false##600##Complemento#25#false##::LookUpLjvLoja##false#f" +
            "alse#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#IQuer" +
            "yable#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial," +
            "InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPa" +
            "is,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero]" +
            ";CnpjCpf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero[IdFilialPfj,Co" +
            "digoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunic" +
            "ipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradou" +
            "ro,Numero];DescMunicipio,IdMunicipio[DescMunicipio,IdMunicipio]#CodLoja[IdBandei" +
            "raRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,De" +
            "scGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,N" +
            "omeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescD" +
            "eposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=De" +
            "scMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf," +
            "IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=F" +
            "oneFixo,Logradouro=Logradouro,Numero=Numero];DescLoja[IdBandeiraRede=IdBandeiraRe" +
            "de,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=Des" +
            "cGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial," +
            "IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,I" +
            "dStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipi" +
            "o=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bair" +
            "ro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Lo" +
            "gradouro,Numero=Numero];IdBandeiraRede[IdGpeconFilial=IdGpeconFilial,CnpjCpf=Cnpj" +
            "Cpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=" +
            "IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFi" +
            "xo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdFilialPfj[IdGp" +
            "econFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=" +
            "IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro," +
            "Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logra" +
            "douro,Numero=Numero];IdLjvCanalVenda[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf" +
            ",DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPai" +
            "s,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=Ddd" +
            "Fixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLoja[IdBandeiraRede=" +
            "IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEco" +
            "nomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=No" +
            "meFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDep" +
            "osito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMun" +
            "icipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=B" +
            "airro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=" +
            "Logradouro,Numero=Numero];DescGrupoEconomico[IdGpeconFilial=IdGpeconFilial,CnpjCpf=" +
            "CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPai" +
            "s=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddF" +
            "ixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpecon[IdGpecon" +
            "Filial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMun" +
            "icipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Ce" +
            "p,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,N" +
            "umero=Numero];CodigoFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunici" +
            "pio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=Des" +
            "cUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo" +
            "=FoneFixo,Logradouro=Logradouro,Numero=Numero];NomeFilial[IdGpeconFilial=IdGpeconFil" +
            "ial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=Des" +
            "cPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Comple" +
            "mento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpecon" +
            "Filial[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=I" +
            "dPais,DescUf=DescUf,IdUf=IdUf];CodDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=Cnpj" +
            "Cpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPa" +
            "is,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=Ddd" +
            "Fixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescDeposito[IdGpeconFil" +
            "ial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicip" +
            "io,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Co" +
            "mplemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero" +
            "=Numero];IdStkDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=" +
            "DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf," +
            "IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=Fon" +
            "eFixo,Logradouro=Logradouro,Numero=Numero];CnpjCpf[DescMunicipio=DescMunicipio,IdMun" +
            "icipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Bairro[D" +
            "escMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,D" +
            "escUf=DescUf,IdUf=IdUf];Cep[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,Desc" +
            "Pais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Complemento[DescMunicipio=DescM" +
            "unicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=" +
            "IdUf];DddFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais," +
            "IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];FoneFixo[DescMunicipio=DescMunicipio,IdMunici" +
            "pio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Logradouro" +
            "[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais" +
            ",DescUf=DescUf,IdUf=IdUf];Numero[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio" +
            ",DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf]#true#false")]
        public string Complemento {
            // The getter returns the stored reference as is and applies no trimming and no length
            // check of its own.
            get {
                return this._Complemento;
            }
            set {
                // String != compares by value, not by reference. If the field holds "Sala 2" and
                // another string "Sala 2" is assigned, the comparison is false, so there is no
                // validation, no event and no store. Null and "" are different values, so
                // assigning "" over null runs the full sequence.
                if ((this._Complemento != value)) {
                    // Validation runs before any event or assignment. If it throws, the field
                    // keeps its old value and no changing notification has gone out.
                    this.ValidateProperty("Complemento", value);
                    // The changing notification is raised while the field still holds the old
                    // value, so a listener that reads Complemento at this point sees the value
                    // being replaced.
                    this.RaiseDataMemberChanging("Complemento");
                    // The assignment sits between the two notifications. Moving it before the
                    // changing call would let listeners see the new value too early.
                    this._Complemento = value;
                    // The changed notification comes after the store, so listeners that read the
                    // property here get the new value.
                    this.RaiseDataMemberChanged("Complemento");
                }
            }
        }
        
        /// <summary>
        /// IsRequired=true makes DataContractSerializer reject, on deserialization, any payload
        /// without DataRomaneio. EmitDefaultValue=true means even a default DateTime is written
        /// out. The metadata gives DefaultValue[DateTime.Now] and the format dd/MM/yyyy, and
        /// Precision[10:0] matches the ten characters that pattern produces. The label shown is
        /// "Data do Documento".
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DataRomaneio", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(ResourceType=null, Name="Data do Documento", Description="", Order=1, GroupName="", AutoGenerateField=true)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTim" +
            "e.Now];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequenc" +
            "e[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Ma" +
            "sk[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.DATA_ROMANEIO" +
            "];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="STK_ROMANEIO.DATA_ROMANEIO", LookUpInfo="")]
        public System.DateTime DataRomaneio {
            get {
                // DateTime is a value type, so the caller gets a copy and cannot change the stored
                // date through it.
                return this._DataRomaneio;
            }
            set {
                // DateTime inequality compares only Ticks and ignores Kind. If a value with the
                // same ticks but a different Kind is assigned, it counts as equal, nothing is
                // stored, and the field keeps its old Kind.
                if ((this._DataRomaneio != value)) {
                    // Validation sees the candidate value before anything changes. An exception
                    // here leaves the old date in place and raises no events.
                    this.ValidateProperty("DataRomaneio", value);
                    // Listeners are told about the change while the old date is still stored.
                    this.RaiseDataMemberChanging("DataRomaneio");
                    // The store must stay between the two notifications so each listener sees the
                    // old value first and then the new one.
                    this._DataRomaneio = value;
                    // The changed notification is raised only after the new date is in the field.
                    this.RaiseDataMemberChanged("DataRomaneio");
                }
            }
        }
        
        /// <summary>
        /// DataStkMov follows the same contract as DataRomaneio: it is required on deserialization
        /// and is a non-nullable DateTime, so it cannot hold "no date", which matches
        /// IsNull[false]. Display Order=2 places it after the Order=1 fields. Its filter key is
        /// STK_ROMANEIO.DATA_STK_MOV, and its label is "Data da Movimentação".
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DataStkMov", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(ResourceType=null, Name="Data da Movimentação", Description="", Order=2, GroupName="", AutoGenerateField=true)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTim" +
            "e.Now];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequenc" +
            "e[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Ma" +
            "sk[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.DATA_STK_MOV];" +
            "IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="STK_ROMANEIO.DATA_STK_MOV", LookUpInfo="")]
        public System.DateTime DataStkMov {
            // The getter returns a copy of the stored date, with no conversion of time zone or
            // Kind.
            get {
                return this._DataStkMov;
            }
            set {
                // As with DataRomaneio, equality uses ticks alone. Assigning the same instant
                // again, whatever its Kind, is a no-op that raises no notifications.
                if ((this._DataStkMov != value)) {
                    // Validation comes first, so a rejected date never reaches the field or the
                    // listeners.
                    this.ValidateProperty("DataStkMov", value);
                    // Listeners are notified while the previous movement date is still stored.
                    this.RaiseDataMemberChanging("DataStkMov");
                    // The new date is stored only after the changing notification.
                    this._DataStkMov = value;
                    // The changed notification confirms the new movement date, and listeners
                    // reading DataStkMov now get it.
                    this.RaiseDataMemberChanged("DataStkMov");
                }
            }
        }
        
        /// <summary>
        /// DataEmissaoNF is a nullable date and is not IsRequired, so a payload may leave it out.
        /// IsNull[true] in the metadata agrees. Its format, dd/MM/yyyy HH:mm:ss, shows the time as
        /// well, unlike the two dates above. ConnectedField[NfNumero] links it to that field name.
        /// The EdmKey path goes from STK_ROMANEIO through STK_ROMANEIO_NF_LISTA to DATA_EMISSAO.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="DataEmissaoNF", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(ResourceType=null, Name="Data de Emissão", Description="", Order=1, GroupName="", AutoGenerateField=true)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-" +
            "1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[NfNumero]" +
            ";Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEI" +
            "O_NF_LISTA.DATA_EMISSAO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.DATA_EMISSAO", LookUpInfo="")]
        public System.Nullable<System.DateTime> DataEmissaoNF {
            // The getter returns null when no emission date is stored, and callers must check
            // HasValue before reading Value.
            get {
                return this._DataEmissaoNF;
            }
            set {
                // The lifted != on Nullable<DateTime> treats two nulls as equal, treats null and
                // any date as different, and compares two dates by ticks. If the field is null and
                // a date is assigned, the full sequence runs. If null is assigned over null,
                // nothing happens.
                if ((this._DataEmissaoNF != value)) {
                    // Clearing the date to null counts as a change, so validation also receives
                    // null values.
                    this.ValidateProperty("DataEmissaoNF", value);
                    // The changing notification goes out while the previous emission date, or
                    // null, is still stored.
                    this.RaiseDataMemberChanging("DataEmissaoNF");
                    // The new value, possibly null, is stored only after validation and the
                    // changing notification have both completed.
                    this._DataEmissaoNF = value;
                    // The changed notification is raised last, so listeners see the final value,
                    // including null when the date was cleared.
                    this.RaiseDataMemberChanged("DataEmissaoNF");
                }
            }
        }
    }
}
