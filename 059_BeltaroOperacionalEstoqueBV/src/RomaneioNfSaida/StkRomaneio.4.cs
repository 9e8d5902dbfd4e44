/*
 * Adds three data members to the StkRomaneio entity: the neighbourhood and postal code as text,
 * and a nullable flag about finding a store's customer. Each property wraps a backing field, and
 * every setter follows one sequence: return early if the value is equal, validate, raise the
 * changing notification, assign, then raise the changed notification. The attributes handle
 * serialization through DataMember and XmlAttribute, set display order, and give metadata strings
 * that map each property to a data path (EdmKey). For Bairro and Cep they also name the
 * LookUpLjvLojaOrigem lookup. The only shared state is the instance's backing fields and the
 * notification methods inherited from Beltaro.Data.Entity.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    using Beltaro.Tools;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;
    
    
        public partial class StkRomaneio : Beltaro.Data.Entity
        {
            /// <summary>
            /// There are no comments for Property Bairro in the schema.
            /// </summary>
            [DataMember(EmitDefaultValue=true)]
            [XmlAttribute()]
            [EditableAttribute(true)]
            [DisplayAttribute(Name="Bairro", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [FunctionalPoint("Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
                "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
                "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
                "bjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
                "LookUpName[LookUpLjvLojaOrigem];LookUpTitle[Seleção de (Bairro)];LookUpQuery[ex" +
                "ecuteLookUpLjvLojaOrigem];LookUpFinalize[finalizeLookUpLjvLojaOrigem];LookUpDis" +
                "playColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdBandeiraRed" +
                "e\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" :" +
                " \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : \"Grupo Econ" +
                "ômico\", \"IdGpecon\" : \"Id Gpecon\", \"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial" +
                "\" : \"Nome Filial\", \"IdGpeconFilial\" : \"Id Gpecon\", \"Emissor_CNPJ\" : \"Cnpj Cpf\"" +
                ", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDepo" +
                "sito\" : \"Id Stk Deposito\", \"Bairro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" :" +
                " \"Complemento\", \"Ddd\" : \"DDD\", \"Telefone\" : \"Telefone\", \"Logradouro\" : \"Logradou" +
                "ro\", \"Cidade\" : \"Cidade\", \"Numero\" : \"Numero\", \"DescUf\" : \"UF\", \"DescPais\" : \"P" +
                "aís\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdBandeiraRede\" : fal" +
                "se, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"DescGrupoE" +
                "conomico\" : false, \"IdGpecon\" : false, \"CodigoFilial\" : false, \"NomeFilial\" : false" +
                ", \"IdGpeconFilial\" : false, \"Emissor_CNPJ\" : false, \"CodDeposito\" : false, \"DescDep" +
                "osito\" : false, \"IdStkDeposito\" : false, \"Bairro\" : false, \"Cep\" : false, \"Compleme" +
                "nto\" : false, \"Ddd\" : false, \"Telefone\" : false, \"Logradouro\" : false, \"Cidade\" : f" +
                "alse, \"Numero\" : false, \"DescUf\" : false, \"DescPais\" : false}];FilterDataKey[STK_RO" +
                "MANEIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.BAIRRO];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#Bairro#false##60:0##Bairro#17#false##::LookUpLjvLojaOrigem##false#fals" +
                "e#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#IdFil" +
                "ialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFi" +
                "lial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cida" +
                "de,Numero,DescUf,DescPais];Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logr" +
                "adouro,Cidade,Numero,DescUf,DescPais[IdFilialPfj,CodigoFilial,InativoFilial,Nome" +
                "Filial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero," +
                "DescUf,DescPais]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,Id" +
                "LjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGp" +
                "econ,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFili" +
                "al,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,Id" +
                "StkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,T" +
                "elefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,D" +
                "escPais=DescPais];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj," +
                "IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdG" +
                "pecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilia" +
                "l,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdSt" +
                "kDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telef" +
                "one=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPai" +
                "s=DescPais];IdBandeiraRede[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complem" +
                "ento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Num" +
                "ero=Numero,DescUf=DescUf,DescPais=DescPais];IdFilialPfj[Emissor_CNPJ=Emissor_CNPJ," +
                "Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro" +
                "=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdLjvCanal" +
                "Venda[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=D" +
                "dd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescU" +
                "f,DescPais=DescPais];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj," +
                "IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpe" +
                "con,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Em" +
                "issor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposi" +
                "to=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telef" +
                "one,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais" +
                "];DescGrupoEconomico[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Comp" +
                "lemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero," +
                "DescUf=DescUf,DescPais=DescPais];IdGpecon[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Ce" +
                "p=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidad" +
                "e=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodigoFilial[Emissor_CNPJ=E" +
                "missor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone" +
                ",Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];" +
                "NomeFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Dd" +
                "d=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=Des" +
                "cUf,DescPais=DescPais];IdGpeconFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep" +
                ",Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidad" +
                "e,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodDeposito[Emissor_CNPJ=Emissor_CNP" +
                "J,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro" +
                "=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescDeposito" +
                "[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefo" +
                "ne=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=Desc" +
                "Pais];IdStkDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Compleme" +
                "nto,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=D" +
                "escUf,DescPais=DescPais]#true#false", EdmKey="STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.BAIRRO")]
            [BeltaroStringLength(100)]
            public string Bairro
            {
                // The getter returns the backing field as stored, with no trimming or fallback, so
                // null means nothing has been set or loaded yet. The EdmKey path
                // STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.BAIRRO ties the value to the branch
                // record of the store linked to the romaneio. The LookUpLjvLojaOrigem metadata
                // maps Bairro=Bairro among the fields it fills, so choosing a store in that lookup
                // is one way this value gets set.
                get
                {
                    return this._Bairro;
                }
                // The setter is the only path in this class that both changes _Bairro and tells
                // listeners about it. Every step below depends on the early equality check, so an
                // unchanged value costs nothing and notifies no one.
                set
                {
                    // For strings, != compares content, not references. Assigning "Centro" when
                    // the field already holds a different "Centro" instance does nothing: no
                    // validation and no events. Null and the empty string count as different, so
                    // going from null to "" runs the whole sequence.
                    if ((this._Bairro != value))
                    {
                        // Validation sees the incoming value before anything is stored or
                        // announced. If it throws, the field keeps its old value and no changing
                        // or changed notification has gone out. The attribute above declares a
                        // length limit of 100 characters for this property.
                        this.ValidateProperty("Bairro", value);
                        // This is raised while _Bairro still holds the old value, so a handler of
                        // the changing notification can still read the previous neighbourhood. If
                        // this call moved below the assignment, that old value would be gone
                        // before anyone saw it.
                        this.RaiseDataMemberChanging("Bairro");
                        // Code that writes _Bairro directly instead of going through this setter
                        // skips validation and both notifications.
                        this._Bairro = value;
                        // This is raised after the assignment, so handlers read the new value. The
                        // literal "Bairro" appears in all three calls and must match the property
                        // name. A rename that updates only some of them would report a different
                        // member name than the one that changed.
                        this.RaiseDataMemberChanged("Bairro");
                    }
                }
            }
            
            /// <summary>
            /// There are no comments for Property BuscarClienteLoja in the schema.
            /// </summary>
            [DataMember(EmitDefaultValue=true)]
            [XmlAttribute()]
            [EditableAttribute(true)]
            [DisplayAttribute(Name="Buscar Cliente de Loja", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[t" +
                "rue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormat" +
                "String[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
                "[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter" +
                "[true];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ID_CRM_PFJ <> n" +
                "ull ? true : false];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ID_CRM_PFJ != null ? true : false")]
            public Nullable<bool> BuscarClienteLoja
            {
                // The getter returns the nullable flag unchanged, so null is a separate state from
                // false. The EdmKey expression makes it true when the CRM_PFJ id reached through
                // STK_ROMANEIO_NF_LISTA is not null, and false otherwise. Its metadata marks it as
                // a checkbox with DefaultValue[false] and ExcludedAsFilter[true].
                get
                {
                    return this._BuscarClienteLoja;
                }
                set
                {
                    // On Nullable<bool>, the lifted != treats two nulls as equal and treats null
                    // as different from both true and false. Traced: null to null returns early,
                    // null to false passes the check and raises both events, and true to true does
                    // nothing.
                    if ((this._BuscarClienteLoja != value))
                    {
                        // Validation runs on the candidate value, which may be null, before the
                        // field or any listener is touched. Any exception thrown here leaves the
                        // previous flag in place.
                        this.ValidateProperty("BuscarClienteLoja", value);
                        // This is raised before the write, so changing handlers can still read the
                        // old flag.
                        this.RaiseDataMemberChanging("BuscarClienteLoja");
                        // This is the only write of _BuscarClienteLoja in this setter, and it
                        // happens only after validation has returned normally.
                        this._BuscarClienteLoja = value;
                        // This is raised after the write, with the same "BuscarClienteLoja"
                        // literal used in the two calls above. Keep all three in step with the
                        // property name.
                        this.RaiseDataMemberChanged("BuscarClienteLoja");
                    }
                }
            }
            
            /// <summary>
            /// There are no comments for Property Cep in the schema.
            /// </summary>
            [DataMember(EmitDefaultValue=true)]
            [XmlAttribute()]
            [EditableAttribute(true)]
            [DisplayAttribute(Name="CEP", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [FunctionalPoint("Precision[9:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tru" +
                "e];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
                "[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
                "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
                "LookUpName[LookUpLjvLojaOrigem];LookUpTitle[Seleção de (CEP)];LookUpQuery[execut" +
                "eLookUpLjvLojaOrigem];LookUpFinalize[finalizeLookUpLjvLojaOrigem];LookUpDisplayCo" +
                "lumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdBandeiraRede\" : \"Id Ba" +
                "ndeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Ven" +
                "da\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdGpecon\" :" +
                " \"Id Gpecon\", \"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial\" : \"Nome Filial\", \"IdGpe" +
                "conFilial\" : \"Id Gpecon\", \"Emissor_CNPJ\" : \"Cnpj Cpf\", \"CodDeposito\" : \"Código do " +
                "Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"Bai" +
                "rro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" : \"Complemento\", \"Ddd\" : \"DDD\", " +
                "\"Telefone\" : \"Telefone\", \"Logradouro\" : \"Logradouro\", \"Cidade\" : \"Cidade\", \"Num" +
                "ero\" : \"Numero\", \"DescUf\" : \"UF\", \"DescPais\" : \"País\"}];LookUpColumns[{\"CodLoja" +
                "\" : true, \"DescLoja\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvC" +
                "analVenda\" : false, \"IdLoja\" : false, \"DescGrupoEconomico\" : false, \"IdGpecon\" : fal" +
                "se, \"CodigoFilial\" : false, \"NomeFilial\" : false, \"IdGpeconFilial\" : false, \"Emissor" +
                "_CNPJ\" : false, \"CodDeposito\" : false, \"DescDeposito\" : false, \"IdStkDeposito\" : fal" +
                "se, \"Bairro\" : false, \"Cep\" : false, \"Complemento\" : false, \"Ddd\" : false, \"Telefon" +
                "e\" : false, \"Logradouro\" : false, \"Cidade\" : false, \"Numero\" : false, \"DescUf\" : fa" +
                "lse, \"DescPais\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.CEP];I" +
                "sMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#Cep#false##10:0##Cep#18#false##::LookUpLjvLojaOrigem##false#false#LJ" +
                "V_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#IdFilialPfj" +
                ",CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,Nome" +
                "Filial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,De" +
                "scUf,DescPais];Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,N" +
                "umero,DescUf,DescPais[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ" +
                ",Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais]#CodLoj" +
                "a[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda," +
                "DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,Nome" +
                "Filial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito" +
                "=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=C" +
                "ep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade" +
                ",Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescLoja[IdBandeiraRede=IdBandeiraRede,Id" +
                "FilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomic" +
                "o,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeco" +
                "nFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStk" +
                "Deposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Tel" +
                "efone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];" +
                "IdBandeiraRede[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Dd" +
                "d=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,D" +
                "escPais=DescPais];IdFilialPfj[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complement" +
                "o=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero" +
                ",DescUf=DescUf,DescPais=DescPais];IdLjvCanalVenda[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro" +
                ",Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=C" +
                "idade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdLoja[IdBandeiraRede=IdBandeiraRede" +
                ",IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEcono" +
                "mico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdG" +
                "peconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,I" +
                "dStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone" +
                "=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPa" +
                "is];DescGrupoEconomico[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complem" +
                "ento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=De" +
                "scUf,DescPais=DescPais];IdGpecon[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemen" +
                "to=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero" +
                ",DescUf=DescUf,DescPais=DescPais];CodigoFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep" +
                "=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidad" +
                "e,Numero=Numero,DescUf=DescUf,DescPais=DescPais];NomeFilial[Emissor_CNPJ=Emissor_CNPJ,Bair" +
                "ro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro," +
                "Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpeconFilial[Emissor_CNPJ=E" +
                "missor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logrado" +
                "uro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodDeposito[Emiss" +
                "or_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone" +
                ",Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescDepo" +
                "sito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefon" +
                "e=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais" +
                "];IdStkDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd" +
                "=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,Desc" +
                "Pais=DescPais]#true#false", EdmKey="STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.CEP")]
            [BeltaroStringLength(9)]
            public string Cep
            {
                // Like Bairro, the getter returns the stored text untouched. EdmKey points at
                // TBC_PFJ.CEP under the same store and branch path, and the LookUpLjvLojaOrigem
                // mapping includes Cep=Cep, so choosing a store can fill this field together with
                // Bairro and the other address fields.
                get
                {
                    return this._Cep;
                }
                set
                {
                    // This uses content equality, as with Bairro. Setting the same postal code
                    // text again is ignored. Going from null to "" or the reverse counts as a
                    // change.
                    if ((this._Cep != value))
                    {
                        // The attribute declares a limit of 9 characters. A hyphenated eight-digit
                        // code such as 01310-100 uses exactly 9, and the same digits without the
                        // hyphen use 8. The check runs before any state changes, so a failure
                        // leaves _Cep and all listeners untouched.
                        this.ValidateProperty("Cep", value);
                        // This is raised while _Cep still has the previous postal code, so
                        // changing handlers can compare the old and new values.
                        this.RaiseDataMemberChanging("Cep");
                        // This is the single write of _Cep in the setter, placed between the two
                        // notifications so each one sees a consistent value.
                        this._Cep = value;
                        // Changed handlers read the new postal code. The "Cep" literal must match
                        // the property name in all three calls, or notifications would name a
                        // member other than the one that changed.
                        this.RaiseDataMemberChanged("Cep");
                    }
                }
            }
        }
}
