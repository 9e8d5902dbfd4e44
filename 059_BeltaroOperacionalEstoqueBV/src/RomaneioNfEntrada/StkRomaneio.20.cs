/*
 * Defines five properties of the StkRomaneio entity: a string Logradouro, two non-nullable short
 * factors (LxFatorStkMovQtde, LxFatorStkMovValor), and two nullable codes (LxIndicadorPresenca as
 * short?, LxModalidadeFrete as byte?). Each getter returns its backing field unchanged. Each
 * setter runs the same fixed sequence: skip if the value is equal, then call ValidateProperty,
 * RaiseDataMemberChanging, assign the field, and call RaiseDataMemberChanged. The attributes on
 * each property supply its serialized name, its display order, and a FunctionalPoint and
 * BeltaroPublicationField metadata string keyed by an EdmKey path such as
 * STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.LOGRADOURO.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Hosting;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    
    public partial class StkRomaneio : global::Beltaro.Data.Entity
    {
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="Logradouro")]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Logradouro", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Logradouro)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Nome da Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : \"Descrição do Grupo Econômico\", \"IdGpecon\" : \"Código do Grupo Econômico\", \"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Nome da Filial\", \"IdGpeconFilial\" : \"Código do Grupo Econômico da Filial\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Nome do Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"CnpjCpf\" : \"Cnpj Cpf\", \"DescMunicipio\" : \"Desc Municipio\", \"IdMunicipio\" : \"Id Municipio\", \"DescPais\" : \"Desc Pais\", \"IdPais\" : \"Id Pais\", \"DescUf\" : \"Desc Uf\", \"IdUf\" : \"Id Uf\", \"Bairro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" : \"Complemento\", \"DddFixo\" : \"Ddd Fixo\", \"FoneFixo\" : \"Fone Fixo\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Numero\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"DescGrupoEconomico\" : true, \"IdGpecon\" : true, \"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdGpeconFilial\" : false, \"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false, \"CnpjCpf\" : true, \"DescMunicipio\" : false, \"IdMunicipio\" : false, \"DescPais\" : false, \"IdPais\" : false, \"DescUf\" : false, \"IdUf\" : false, \"Bairro\" : false, \"Cep\" : false, \"Complemento\" : false, \"DddFixo\" : false, \"FoneFixo\" : false, \"Logradouro\" : false, \"Numero\" : false}];FilterDataKey[STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.LOGRADOURO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#Logradouro#false##600##Logradouro#28#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];CnpjCpf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];DescMunicipio,IdMunicipio[DescMunicipio,IdMunicipio]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdBandeiraRede[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdFilialPfj[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLjvCanalVenda[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescGrupoEconomico[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpecon[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CodigoFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];NomeFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpeconFilial[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];CodDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdStkDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CnpjCpf[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Bairro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Cep[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Complemento[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];DddFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];FoneFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Logradouro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Numero[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf]#true#false", EdmKey="STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.LOGRADOURO")]
        public string Logradouro
        {
            // Returns _Logradouro exactly as stored, which may be null. BeltaroStringLength(60)
            // and the FunctionalPoint entries Precision[60:0] and IsNull[true] describe the value,
            // but this getter does not enforce them: it neither trims nor checks length.
            get
            {
                return this._Logradouro;
            }
            // Every step of this setter is skipped when the value is equal. Otherwise the order is
            // validate, announce, write, announce, so the getter returns the old text until the
            // changing call has finished.
            set
            {
                // String != compares by value and ordinally. Assigning a different string instance
                // with the same characters does nothing. "Rua" versus "RUA" counts as a change,
                // and so does null versus "", so setting "" over null runs the full path.
                if ((this._Logradouro != value))
                {
                    // Validation runs before any state moves and receives the incoming value,
                    // while Logradouro still returns the old one. If this call throws, the
                    // exception leaves the setter before the field is written or either
                    // notification is raised.
                    this.ValidateProperty("Logradouro", value);
                    // Raised only after validation has returned. Anything that handles it and
                    // reads Logradouro still sees the previous value, because the assignment comes
                    // next.
                    this.RaiseDataMemberChanging("Logradouro");
                    // The only write to _Logradouro in this setter. It sits between the two
                    // notifications so each notification sees a different side of the change.
                    this._Logradouro = value;
                    // Raised after the write, so a handler reading Logradouro here gets the new
                    // text. The literal "Logradouro" passed to all three calls must match the
                    // property name, because the string is the only way these calls identify this
                    // member.
                    this.RaiseDataMemberChanged("Logradouro");
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="LxFatorStkMovQtde")]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Fator de Mov. de Qtde", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_FATOR_STK_MOV];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Fator de Mov. de Qtde)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Descrição da Operação Finalidade\", \"IdOperacao\" : \"Id Operacao\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"LxFatorStkMovQtde\" : \"Fator de Mov. de Qtde\", \"LxFatorStkMovValor\" : \"Fator de Mov. de Valor\", \"IndicaFinanceiro\" : \"Indica Financeiro\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"IdOperacao\" : false, \"IdOperacaoFinalidade\" : false, \"LxFatorStkMovQtde\" : false, \"LxFatorStkMovValor\" : false, \"IndicaFinanceiro\" : true}];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int16#LxFatorStkMovQtde#false##60##Fator de Mov. de Qtde#7#false##::LookUpLcfOperacaoFinalidade#Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade#false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#DescOperacao,IdOperacao[DescOperacao,IdOperacao]#DescOperacaoFinalidade[IdOperacao=IdOperacao];IdOperacaoFinalidade[IdOperacao=IdOperacao];LxFatorStkMovQtde[IdOperacao=IdOperacao];LxFatorStkMovValor[IdOperacao=IdOperacao];IndicaFinanceiro[IdOperacao=IdOperacao]#true#false", EdmKey="STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE")]
        public short LxFatorStkMovQtde
        {
            // Returns the stored short. The type is not nullable, so the value is never null:
            // before any assignment it is 0, the default for short. The FunctionalPoint string
            // marks this field IsNull[false] and DomainName[LX_FATOR_STK_MOV].
            get
            {
                return this._LxFatorStkMovQtde;
            }
            // Uses the same guarded sequence as Logradouro. An equal value returns at once with no
            // validation and no notifications, so repeated assignments of one number are free of
            // side effects.
            set
            {
                // Plain numeric comparison. For example, if the field holds 1, assigning 1 does
                // nothing, while assigning -1 or 0 runs validation, both notifications and the
                // write.
                if ((this._LxFatorStkMovQtde != value))
                {
                    // The candidate value is checked before the field changes. A throw here leaves
                    // _LxFatorStkMovQtde at its previous number and raises no change notice.
                    this.ValidateProperty("LxFatorStkMovQtde", value);
                    // Handlers see the old quantity factor here because the field has not been
                    // written yet.
                    this.RaiseDataMemberChanging("LxFatorStkMovQtde");
                    // Stores the new factor. Any short from -32768 to 32767 reaches this line if
                    // ValidateProperty accepts it; the setter adds no range check of its own.
                    this._LxFatorStkMovQtde = value;
                    // Raised after the store, so handlers reading LxFatorStkMovQtde get the new
                    // value. The name string must stay in step with the property name.
                    this.RaiseDataMemberChanged("LxFatorStkMovQtde");
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="LxFatorStkMovValor")]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Fator de Mov. de Valor", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_FATOR_STK_MOV];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Fator de Mov. de Valor)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Descrição da Operação Finalidade\", \"IdOperacao\" : \"Id Operacao\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"LxFatorStkMovQtde\" : \"Fator de Mov. de Qtde\", \"LxFatorStkMovValor\" : \"Fator de Mov. de Valor\", \"IndicaFinanceiro\" : \"Indica Financeiro\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"IdOperacao\" : false, \"IdOperacaoFinalidade\" : false, \"LxFatorStkMovQtde\" : false, \"LxFatorStkMovValor\" : false, \"IndicaFinanceiro\" : true}];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int16#LxFatorStkMovValor#false##60##Fator de Mov. de Valor#8#false##::LookUpLcfOperacaoFinalidade#Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade#false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#DescOperacao,IdOperacao[DescOperacao,IdOperacao]#DescOperacaoFinalidade[IdOperacao=IdOperacao];IdOperacaoFinalidade[IdOperacao=IdOperacao];LxFatorStkMovQtde[IdOperacao=IdOperacao];LxFatorStkMovValor[IdOperacao=IdOperacao];IndicaFinanceiro[IdOperacao=IdOperacao]#true#false", EdmKey="STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR")]
        public short LxFatorStkMovValor
        {
            // Works the same way as LxFatorStkMovQtde and has the same DomainName and lookup
            // (LookUpLcfOperacaoFinalidade). It differs in its own field, Display Order 10 instead
            // of 9, and EdmKey ending LX_FATOR_STK_MOV_VALOR.
            get
            {
                return this._LxFatorStkMovValor;
            }
            // Setting the value factor never touches the quantity factor. Each property guards,
            // validates and notifies only for its own field and name.
            set
            {
                // An equal short skips everything. For example, 1 over 1 is a no-op, and 1 over -1
                // proceeds.
                if ((this._LxFatorStkMovValor != value))
                {
                    // Validation sees the incoming value before the write. If it throws, the
                    // setter ends and the old value stays.
                    this.ValidateProperty("LxFatorStkMovValor", value);
                    // Announces the coming change while LxFatorStkMovValor still returns the old
                    // number.
                    this.RaiseDataMemberChanging("LxFatorStkMovValor");
                    // The single assignment, placed between the two notifications.
                    this._LxFatorStkMovValor = value;
                    // Raised last, once the new value is readable through the getter. The string
                    // must match the property name.
                    this.RaiseDataMemberChanged("LxFatorStkMovValor");
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="LxIndicadorPresenca")]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Indicador de Presença", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_INDICADOR_PRESENCA];KpiName[];KpiRelatedAttribute[];DefaultValue[9];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[LxStatusNfe];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_INDICADOR_PRESENCA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_INDICADOR_PRESENCA")]
        public Nullable<short> LxIndicadorPresenca
        {
            // Returns a short? that may be null. FunctionalPoint lists DefaultValue[9], but this
            // getter does not substitute it, so a field that was never assigned reads as null, not
            // 9.
            get
            {
                return this._LxIndicadorPresenca;
            }
            // Follows the same guarded order as the other setters, applied to a nullable value.
            set
            {
                // Lifted != on Nullable<short>: two nulls compare equal, so setting null over null
                // does nothing. Null and 0 compare unequal, so setting 0 over null runs the full
                // path, as does 9 over null. Setting 9 over 9 is a no-op.
                if (this._LxIndicadorPresenca != value)
                {
                    // Receives the nullable value as given, including null. A throw here stops the
                    // setter before the field or either notification changes.
                    this.ValidateProperty("LxIndicadorPresenca", value);
                    // Handlers still read the old, possibly null, value at this point.
                    this.RaiseDataMemberChanging("LxIndicadorPresenca");
                    // Null is stored as-is. The setter maps null to nothing else.
                    this._LxIndicadorPresenca = value;
                    // Raised after the store. The FunctionalPoint string names
                    // ConnectedField[LxStatusNfe] for this property, but this setter raises a
                    // change only for LxIndicadorPresenca itself.
                    this.RaiseDataMemberChanged("LxIndicadorPresenca");
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="LxModalidadeFrete")]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Modalidade do Frete", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_MODALIDADE_FRETE];KpiName[];KpiRelatedAttribute[];DefaultValue[9];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_MODALIDADE_FRETE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_MODALIDADE_FRETE")]
        public Nullable<byte> LxModalidadeFrete
        {
            // Returns a byte? that is either null or a value from 0 to 255. FunctionalPoint lists
            // Precision[3:0] and DefaultValue[9], and the getter applies neither.
            get
            {
                return this._LxModalidadeFrete;
            }
            // Uses the same guarded sequence, here over Nullable<byte>.
            set
            {
                // Lifted comparison: 9 over null runs the path, null over 9 runs it, and null over
                // null or 9 over 9 does nothing. Because the property type is byte?, an
                // out-of-range number such as 300 cannot be passed here without an explicit
                // conversion by the caller.
                if (this._LxModalidadeFrete != value)
                {
                    // Validation receives the byte? before the field is written. If it throws, the
                    // old value and silence on both notifications remain.
                    this.ValidateProperty("LxModalidadeFrete", value);
                    // Announced while the old value is still in place.
                    this.RaiseDataMemberChanging("LxModalidadeFrete");
                    // Stores the new byte? without conversion.
                    this._LxModalidadeFrete = value;
                    // Raised once the new value is readable. The literal must match the property
                    // name, just as in the other four setters.
                    this.RaiseDataMemberChanged("LxModalidadeFrete");
                }
            }
        }
    }
}
