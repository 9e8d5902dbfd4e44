/*
 * Adds three data members to the partial StkRomaneio entity: the nullable IdMunicipio, the
 * required short IdOperacao and the required int IdOperacaoFinalidade. Each property reads and
 * writes a backing field declared in another part of the class. Every setter follows the same
 * sequence: it does nothing if the value is unchanged; otherwise it calls ValidateProperty, then
 * RaiseDataMemberChanging, then assigns, then calls RaiseDataMemberChanged, all on this instance.
 * The attributes carry the metadata that serializers, display generation and the Beltaro lookup
 * screens read. IdMunicipio is tied to the LookUpLjvLoja lookup, and both operation ids are tied
 * to LookUpLcfOperacaoFinalidade. No setter shown here reads another member, so the three can be
 * set in any order.
 */
using System;
using System.Linq;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Tools;
using System.ComponentModel.Composition;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Operacional.BM;
using System.ServiceModel.DomainServices.Server;




namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria
{
    /// <summary>
    /// EDM-Info: STK_ROMANEIO
    /// Document-Info: Fluxo de Romaneio
    /// </summary>
    public partial class StkRomaneio : Entity
    {
        /// <summary>
        /// EDM-Info: STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO
        /// </summary>
        [XmlAttribute]
        [EditableAttribute(true)]
        [DataMember(Name = "IdMunicipio", EmitDefaultValue = true)]
        [Display(Name = "Id Municipio", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdMunicipio#true##12:0##Id Municipio#18#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#IQueryable#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];CnpjCpf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];DescMunicipio,IdMunicipio[DescMunicipio,IdMunicipio]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdBandeiraRede[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdFilialPfj[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLjvCanalVenda[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescGrupoEconomico[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpecon[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CodigoFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];NomeFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpeconFilial[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];CodDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdStkDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CnpjCpf[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Bairro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Cep[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Complemento[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];DddFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];FoneFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Logradouro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Numero[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf]#true#false", EdmKey = "STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO")]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Municipio)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Nome da Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : \"Descrição do Grupo Econômico\", \"IdGpecon\" : \"Código do Grupo Econômico\", \"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Nome da Filial\", \"IdGpeconFilial\" : \"Código do Grupo Econômico da Filial\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Nome do Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"CnpjCpf\" : \"Cnpj Cpf\", \"DescMunicipio\" : \"Desc Municipio\", \"IdMunicipio\" : \"Id Municipio\", \"DescPais\" : \"Desc Pais\", \"IdPais\" : \"Id Pais\", \"DescUf\" : \"Desc Uf\", \"IdUf\" : \"Id Uf\", \"Bairro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" : \"Complemento\", \"DddFixo\" : \"Ddd Fixo\", \"FoneFixo\" : \"Fone Fixo\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Numero\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"DescGrupoEconomico\" : true, \"IdGpecon\" : true, \"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdGpeconFilial\" : false, \"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false, \"CnpjCpf\" : true, \"DescMunicipio\" : false, \"IdMunicipio\" : false, \"DescPais\" : false, \"IdPais\" : false, \"DescUf\" : false, \"IdUf\" : false, \"Bairro\" : false, \"Cep\" : false, \"Complemento\" : false, \"DddFixo\" : false, \"FoneFixo\" : false, \"Logradouro\" : false, \"Numero\" : false}];FilterDataKey[STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO];IsMeasure[false]")]
        public Nullable<int> IdMunicipio
        {
            // Returns the backing field directly, with no validation or events, so reading has no
            // side effects here. A null result means no IdMunicipio is set. Because DataMember has
            // EmitDefaultValue true, that null is still written out when the entity is serialized.
            get { return this._IdMunicipio; }
            // This is the only nullable member of the three. Its DataMember omits IsRequired,
            // unlike IdOperacao and IdOperacaoFinalidade, so a payload without IdMunicipio is
            // accepted on deserialization.
            set
            {
                // Uses the lifted Nullable comparison. Null against null counts as equal and skips
                // the block. Null against 7, or 7 against 8, counts as a change. Assigning the
                // current value again therefore triggers no validation and no notifications.
                if ((this._IdMunicipio != value))
                {
                    // Validation sees the incoming value before any state changes. If
                    // ValidateProperty throws, the setter exits before the field is written and
                    // before either notification, so the entity keeps its previous IdMunicipio.
                    this.ValidateProperty("IdMunicipio", value);
                    // Called while the field still holds the old value, so anything reached from
                    // this call observes the previous IdMunicipio, not the incoming one.
                    this.RaiseDataMemberChanging("IdMunicipio");
                    // This is the only place the setter writes the backing field. If it were moved
                    // above the changing call, that notification would observe the new value
                    // instead of the old one.
                    this._IdMunicipio = value;
                    // Called after the assignment, so anything reached from here reads the new
                    // value. The member name is passed as a string literal, so it must be kept
                    // identical to the property name if either is renamed.
                    this.RaiseDataMemberChanged("IdMunicipio");
                }
            }
        }
        /// <summary>
        /// EDM-Info: STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO
        /// </summary>
        [XmlAttribute]
        [EditableAttribute(true)]
        [DataMember(IsRequired = true, Name = "IdOperacao", EmitDefaultValue = true)]
        [Display(Name = "Id Operacao Finalidade", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdOperacao#true##60##Código da Operação#4#true##::LookUpLcfOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#IQueryable##LxFatorStkMovQtde[IdOperacaoFinalidade=IdOperacaoFinalidade,DescOperacaoFinalidade=DescOperacaoFinalidade,IdOperacao=IdOperacao];LxFatorStkMovValor[IdOperacaoFinalidade=IdOperacaoFinalidade,DescOperacaoFinalidade=DescOperacaoFinalidade,IdOperacao=IdOperacao];IndicaFinanceiro[IdOperacaoFinalidade=IdOperacaoFinalidade,DescOperacaoFinalidade=DescOperacaoFinalidade,IdOperacao=IdOperacao]#true#false", EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Id Operacao Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"IdOperacaoFinalidade\" : \"Código da Finalidade da Operação\", \"DescOperacaoFinalidade\" : \"Descrição da Operação Finalidade\", \"IdOperacao\" : \"Código da Operação\", \"LxFatorStkMovQtde\" : \"Fator de Mov. de Qtde\", \"LxFatorStkMovValor\" : \"Fator de Mov. de Valor\", \"IndicaFinanceiro\" : \"Indica Financeiro\"}];LookUpColumns[{\"IdOperacaoFinalidade\" : true, \"DescOperacaoFinalidade\" : true, \"IdOperacao\" : true, \"LxFatorStkMovQtde\" : false, \"LxFatorStkMovValor\" : false, \"IndicaFinanceiro\" : false}];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO];IsMeasure[false]")]
        public short IdOperacao
        {
            // Returns the short backing field as is. As a non-nullable value type it cannot be
            // null, and its DataMember is marked IsRequired, so deserialization expects IdOperacao
            // in the payload.
            get { return this._IdOperacao; }
            // Follows the same sequence as IdMunicipio, but on a short. An int variable must be
            // cast explicitly before assignment, and values outside -32768 to 32767 cannot be
            // held. Display sets AutoGenerateField false, so generated forms leave this member
            // out. IdOperacaoFinalidade carries the same display name and order and is shown
            // instead.
            set
            {
                // Plain value comparison on short. Setting 3 when the field already holds 3 does
                // nothing; setting 4 runs the whole validate, notify, assign, notify sequence.
                if ((this._IdOperacao != value))
                {
                    // Runs before any state changes, so a throw here leaves both the stored
                    // IdOperacao and any notification listeners untouched.
                    this.ValidateProperty("IdOperacao", value);
                    // Keeps the pre-assignment notification ordered before the write, matching the
                    // other two setters, so code reached here still reads the old operation id.
                    this.RaiseDataMemberChanging("IdOperacao");
                    // Writes the new short value. It is the only write to the backing field in
                    // this setter, so the field changes only after validation succeeds.
                    this._IdOperacao = value;
                    // Post-assignment notification; code reached here reads the updated
                    // IdOperacao. The literal must match the property name for the notification to
                    // refer to this member.
                    this.RaiseDataMemberChanged("IdOperacao");
                }
            }
        }
        /// <summary>
        /// EDM-Info: STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE
        /// </summary>
        [XmlAttribute]
        [EditableAttribute(true)]
        [DataMember(IsRequired = true, Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
        [Display(Name = "Id Operacao Finalidade", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdOperacaoFinalidade#true##0##Código da Finalidade da Operação#0#true##::LookUpLcfOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#IQueryable##LxFatorStkMovQtde[IdOperacaoFinalidade=IdOperacaoFinalidade,DescOperacaoFinalidade=DescOperacaoFinalidade,IdOperacao=IdOperacao];LxFatorStkMovValor[IdOperacaoFinalidade=IdOperacaoFinalidade,DescOperacaoFinalidade=DescOperacaoFinalidade,IdOperacao=IdOperacao];IndicaFinanceiro[IdOperacaoFinalidade=IdOperacaoFinalidade,DescOperacaoFinalidade=DescOperacaoFinalidade,IdOperacao=IdOperacao]#true#false", EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Id Operacao Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"IdOperacaoFinalidade\" : \"Código da Finalidade da Operação\", \"DescOperacaoFinalidade\" : \"Descrição da Operação Finalidade\", \"IdOperacao\" : \"Código da Operação\", \"LxFatorStkMovQtde\" : \"Fator de Mov. de Qtde\", \"LxFatorStkMovValor\" : \"Fator de Mov. de Valor\", \"IndicaFinanceiro\" : \"Indica Financeiro\"}];LookUpColumns[{\"IdOperacaoFinalidade\" : true, \"DescOperacaoFinalidade\" : true, \"IdOperacao\" : true, \"LxFatorStkMovQtde\" : false, \"LxFatorStkMovValor\" : false, \"IndicaFinanceiro\" : false}];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        public int IdOperacaoFinalidade
        {
            // Returns the int backing field unchanged. The field is non-nullable and the
            // DataMember is IsRequired, so a serialized StkRomaneio always carries an
            // IdOperacaoFinalidade value, even when it is 0.
            get { return this._IdOperacaoFinalidade; }
            // Unlike IdOperacao, this member has AutoGenerateField true, so it is the one that
            // appears in generated forms under the shared display name. Its lookup metadata maps
            // IdOperacaoFinalidade, DescOperacaoFinalidade and IdOperacao back from the chosen
            // row.
            set
            {
                // Equal values short-circuit the setter. Assigning 12 over 12 is a no-op, with no
                // validation and no notifications; assigning 13 over 12 enters the block.
                if ((this._IdOperacaoFinalidade != value))
                {
                    // Validation receives the candidate value while the old one is still stored.
                    // An exception here aborts the assignment and both notifications.
                    this.ValidateProperty("IdOperacaoFinalidade", value);
                    // Notifies before the write, so the previous finalidade id is still visible to
                    // whatever this call reaches.
                    this.RaiseDataMemberChanging("IdOperacaoFinalidade");
                    // Stores the validated value. This happens only after validation passes and
                    // after the changing notification has been raised.
                    this._IdOperacaoFinalidade = value;
                    // Raised last, after the field holds the new value. As with the other setters,
                    // the name string must track the property name, since nothing derives it from
                    // the member.
                    this.RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }
    }
}
