/*
 * Partial class fragment adding three text properties to the StkRomaneio entity: the origin store
 * description, the destination store description and the operation purpose description. Each
 * property keeps its value in a private backing field and exposes it through XML serialization (as
 * an attribute), data-contract serialization and display metadata. Every setter follows the same
 * sequence: compare, validate, raise the changing notification, store, then raise the changed
 * notification. The inherited Entity members ValidateProperty, RaiseDataMemberChanging and
 * RaiseDataMemberChanged are the state shared by all three setters, and each receives the property
 * name as a literal string.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
    using System;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    
    public partial class StkRomaneio : global::Beltaro.Data.Entity
    {
        #region Propriedades
        
        /// <summary>
        /// Origin store description, shown with the label "Loja" at display order 14. The metadata
        /// declares a 60-character limit and marks it nullable (IsNull[true]). It is tied to
        /// CodLoja through ConnectedField and picked through the LookUpLjvLojaOrigem lookup. The
        /// LookUpInfo mapping lists the columns to copy back when a row is chosen by CodLoja,
        /// DescLoja, IdLoja or one of the other keys. EdmKey and FilterDataKey both point at
        /// STK_ROMANEIO.LJV_LOJA.DESC_LOJA.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Loja", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodLoja];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaOrigem];LookUpTitle[Sele" +
            "ção de (Loja)];LookUpQuery[executeLookUpLjvLojaOrigem];LookUpFinalize[finalizeLookUpLjv" +
            "LojaOrigem];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja de Origem\", \"DescLoja\" : \"Loj" +
            "a de Origem\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", " +
            "\"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : " +
            "\"Grupo Econômico\", \"IdGpecon\" : \"Id Gpecon\", \"CodigoFilial\" : \"Codigo de Filial\", \"Nom" +
            "eFilial\" : \"Filial\", \"IdGpeconFilial\" : \"Id Gpecon\", \"Emissor_CNPJ\" : \"Cnpj Cpf\", \"CodDe" +
            "posito\" : \"Código de Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk D" +
            "eposito\", \"Bairro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" : \"Complemento\", \"Ddd\" : \"D" +
            "DD\", \"Telefone\" : \"Telefone\", \"Logradouro\" : \"Logradouro\", \"Cidade\" : \"Cidade\", \"Numero" +
            "\" : \"Numero\", \"DescUf\" : \"UF\", \"DescPais\" : \"Pais\"}];LookUpColumns[{\"CodLoja\" : true, \"De" +
            "scLoja\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false," +
            " \"IdLoja\" : false, \"DescGrupoEconomico\" : false, \"IdGpecon\" : false, \"CodigoFilial\" : fals" +
            "e, \"NomeFilial\" : false, \"IdGpeconFilial\" : false, \"Emissor_CNPJ\" : false, \"CodDeposito\" : f" +
            "alse, \"DescDeposito\" : false, \"IdStkDeposito\" : false, \"Bairro\" : false, \"Cep\" : false, \"Com" +
            "plemento\" : false, \"Ddd\" : false, \"Telefone\" : false, \"Logradouro\" : false, \"Cidade\" : fals" +
            "e, \"Numero\" : false, \"DescUf\" : false, \"DescPais\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.DESC" +
            "_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescLoja#false##600##Loja de Origem#1#true##::LookUpLjvLojaOrigem##false#fal" +
            "se#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#IdFilialPfj,CodigoF" +
            "ilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bai" +
            "rro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais];Emissor_CNPJ,Bairro,Ce" +
            "p,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais[IdFilialPfj,CodigoFilial,Inat" +
            "ivoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,De" +
            "scUf,DescPais]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLj" +
            "vCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,Nome" +
            "Filial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito" +
            ",DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemen" +
            "to,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,Desc" +
            "Pais=DescPais];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdL" +
            "jvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,Nom" +
            "eFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito" +
            ",DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemen" +
            "to,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,Desc" +
            "Pais=DescPais];IdBandeiraRede[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Comple" +
            "mento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,De" +
            "scPais=DescPais];IdFilialPfj[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Compleme" +
            "nto,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,Desc" +
            "Pais=DescPais];IdLjvCanalVenda[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complem" +
            "ento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,Desc" +
            "Pais=DescPais];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvC" +
            "analVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFili" +
            "al=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescD" +
            "eposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Dd" +
            "d,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPa" +
            "is];DescGrupoEconomico[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=D" +
            "dd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPa" +
            "is];IdGpecon[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefon" +
            "e=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodigoF" +
            "ilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefon" +
            "e,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];NomeFilial[Emisso" +
            "r_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro" +
            "=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpeconFilial[Emissor_CNPJ=E" +
            "missor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradou" +
            "ro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodDeposito[Emissor_CNPJ=Emissor_CNPJ,Ba" +
            "irro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidad" +
            "e,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Ce" +
            "p=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numer" +
            "o,DescUf=DescUf,DescPais=DescPais];IdStkDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complem" +
            "ento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=Desc" +
            "Uf,DescPais=DescPais]#true#false", EdmKey = "STK_ROMANEIO.LJV_LOJA.DESC_LOJA")]
        [DataMemberAttribute(Name="DescLoja", EmitDefaultValue=true)]
        public string DescLoja
        {
            // Returns the stored text unchanged. No validation or notification runs on read, so a
            // value that was never set reads as null.
            get
            {
                return this._DescLoja;
            }
            // Every write goes through the guarded sequence below. A caller that needs validation
            // and change notifications must assign through this property, not the backing field.
            set
            {
                // String != compares by value, so assigning an equal string skips validation and
                // both notifications. Example: with "Loja A" stored, assigning "Loja A" again does
                // nothing, while assigning "Loja B" runs all four steps. Null and the empty string
                // count as different values, so replacing null with "" still raises events.
                if ((this._DescLoja != value))
                {
                    // Validation runs first, while the field still holds the old value and before
                    // any listener hears of the change. The name must match the property's name
                    // exactly, because it is passed as a literal.
                    this.ValidateProperty("DescLoja", value);
                    // The changing notification is raised before the assignment, so handlers can
                    // still read the previous value from the getter.
                    this.RaiseDataMemberChanging("DescLoja");
                    this._DescLoja = value;
                    // Raised only after the field is written, so handlers reading DescLoja see the
                    // new value. The step order is therefore validate, changing, write, changed,
                    // and reordering it changes what handlers observe.
                    this.RaiseDataMemberChanged("DescLoja");
                }
            }
        }
        
        /// <summary>
        /// Destination store description, labelled "Loja de Destino". It shares display order 14
        /// with DescLoja, so the two sit side by side in the declared ordering. It has the same
        /// 60-character nullable declaration and is tied to CodLojaDestino through the
        /// LookUpLjvLojaDestino lookup. Its LookUpInfo copies back only the destination deposit
        /// fields (CodDepositoDestino, DescDepositoDestino, IdStkDepositoDestino), not the address
        /// fields that the origin lookup maps. Its keys use LJV_LOJA1, which keeps it apart from
        /// the origin store's LJV_LOJA.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Loja de Destino", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodLojaDestino];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaDestino];LookUpTitle[Sele" +
            "ção de (Loja de Destino)];LookUpQuery[executeLookUpLjvLojaDestino];LookUpFinalize[finali" +
            "zeLookUpLjvLojaDestino];LookUpDisplayColumns[{\"CodLojaDestino\" : \"Código da Loja de Destino" +
            "\", \"DescLojaDestino\" : \"Loja de Destino\", \"IdLojaDestino\" : \"Id Loja\", \"CodDepositoDestin" +
            "o\" : \"Código de Depósito\", \"DescDepositoDestino\" : \"Depósito\", \"IdStkDepositoDestino\" : \"Id Stk Deposito\"}];LookUpColumns[" +
            "{\"CodLojaDestino\" : true, \"DescLojaDestino\" : true, \"IdLojaDestino\" : false, \"CodDepositoDes" +
            "tino\" : false, \"DescDepositoDestino\" : false, \"IdStkDepositoDestino\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LO" +
            "JA1.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescLojaDestino#false##600##Loja de Destino#1#true##::LookUpLjvLojaDestino#" +
            "#false#true#LJV_LOJA1#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#[IdPfj,Ind" +
            "icaFilial];IdPfj,IndicaFilial[IdPfj,IndicaFilial]#CodLojaDestino[CodDepositoDestino=CodDepositoDe" +
            "stino,DescDepositoDestino=DescDepositoDestino,IdStkDepositoDestino=IdStkDepositoDestino];DescLoja" +
            "Destino[CodDepositoDestino=CodDepositoDestino,DescDepositoDestino=DescDepositoDestino,IdStkDeposit" +
            "oDestino=IdStkDepositoDestino];IdLojaDestino[CodDepositoDestino=CodDepositoDestino,DescDepositoDest" +
            "ino=DescDepositoDestino,IdStkDepositoDestino=IdStkDepositoDestino]#true#false", EdmKey = "STK_ROMANEIO.LJV_LOJA1.DESC_LOJA")]
        [DataMemberAttribute(Name="DescLojaDestino", EmitDefaultValue=true)]
        public string DescLojaDestino
        {
            // Plain read of the destination description, with no side effects.
            get
            {
                return this._DescLojaDestino;
            }
            set
            {
                // Uses the same value-equality guard as DescLoja: an equal string is ignored and a
                // different one, including null versus "", goes through the full sequence.
                if ((this._DescLojaDestino != value))
                {
                    // Validated under the name "DescLojaDestino" before any notification, while
                    // the old value is still stored.
                    this.ValidateProperty("DescLojaDestino", value);
                    this.RaiseDataMemberChanging("DescLojaDestino");
                    // The field is written between the two notifications, so Changing handlers see
                    // the old destination text and Changed handlers see the new one.
                    this._DescLojaDestino = value;
                    this.RaiseDataMemberChanged("DescLojaDestino");
                }
            }
        }
        
        /// <summary>
        /// Operation purpose description, shown first in the declared ordering (Order=1). Unlike
        /// the two store fields, its metadata marks it as not nullable (IsNull[false]) and has an
        /// empty ConnectedField, so no code field is paired with it. Its lookup,
        /// LookUpLcfOperacaoFinalidade, names a separate filter screen in LookUpInfo. On the data
        /// contract, IsRequired=true makes DataContractSerializer reject incoming data that omits
        /// DescOperacaoFinalidade. EmitDefaultValue=true still writes the member when its value is
        /// null.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Finalidade Operação", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Sele" +
            "ção de (Finalidade Operação)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFin" +
            "alize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"DescOperacaoFinalidade\"" +
            " : \"Finalidade Operação\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"LxFatorSt" +
            "kMovQtde\" : \"Lx Fator Stk Mov Qtde\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\"}];Lo" +
            "okUpColumns[{\"DescOperacaoFinalidade\" : true, \"IdOperacaoFinalidade\" : false, \"LxFatorStkMovQt" +
            "de\" : false, \"LxFatorStkMovValor\" : false}];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_F" +
            "INALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescOperacaoFinalidade#false##60:0##Finalidade Operação#0#true##::LookUpLcfOperac" +
            "aoFinalidade#Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade#false#false#LCF_OPERACAO_FINALID" +
            "ADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#DescOperacao,I" +
            "dOperacao[DescOperacao,IdOperacao]##true#false", EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        [DataMemberAttribute(IsRequired=true, Name="DescOperacaoFinalidade", EmitDefaultValue=true)]
        public string DescOperacaoFinalidade
        {
            // Returns the stored purpose text. A null can still be read here, because the required
            // flag only affects deserialization, not this getter.
            get
            {
                return this._DescOperacaoFinalidade;
            }
            set
            {
                // Same guard as the other setters: only a value different by string equality
                // proceeds to validation and notifications.
                if ((this._DescOperacaoFinalidade != value))
                {
                    // This is the only point in the setter where a rule attached to the required
                    // purpose field can act, since it runs before anything is stored or announced.
                    this.ValidateProperty("DescOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("DescOperacaoFinalidade");
                    this._DescOperacaoFinalidade = value;
                    // The changed notification fires last, after the new purpose text is in place.
                    // This keeps the same order as the two store properties, so handlers behave
                    // consistently across all three.
                    this.RaiseDataMemberChanged("DescOperacaoFinalidade");
                }
            }
        }

        #endregion
    }
}
