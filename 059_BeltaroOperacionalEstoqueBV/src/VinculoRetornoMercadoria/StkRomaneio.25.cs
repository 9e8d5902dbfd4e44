/*
 * Holds five values of a stock record as properties of an Entity: a street text, two short
 * movement factors and two nullable small codes. Every property follows one cycle: the getter
 * returns its backing field, and the setter acts only when the new value differs, then calls
 * ValidateProperty, RaiseDataMemberChanging, assigns the field and calls RaiseDataMemberChanged,
 * each with the property's own name as a string. Because of that order, anything that reads the
 * property during the changing call still gets the old value, and during the changed call gets the
 * new one. A value that makes validation throw is never stored. The attributes attach XML and
 * data-contract serialization names, display labels and order, and lookup and filter metadata,
 * which these accessors never read.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria
{
    /// <summary>
    /// <para>
    /// Classe que representa a vis&#227;o VinculoRetornoMercadoria.StkRomaneio.</para>
    /// </summary>
    public partial class StkRomaneio : Entity
    {
        #region PROPERTIES
        /// <summary>
        /// Campo que representa o atributo Logradouro da vis&#227;o StkRomaneio.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "Logradouro", EmitDefaultValue = true)]
        [Editable(true)]
        [BeltaroStringLength(60)]
        [DisplayAttribute(Name = "Logradouro",
            Description = "",
            GroupName = "",
            AutoGenerateField = true,
            Order = 23,
            ResourceType = null)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Logradouro)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Nome da Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : \"Descrição do Grupo Econômico\", \"IdGpecon\" : \"Código do Grupo Econômico\", \"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Nome da Filial\", \"IdGpeconFilial\" : \"Código do Grupo Econômico da Filial\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Nome do Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"CnpjCpf\" : \"Cnpj Cpf\", \"DescMunicipio\" : \"Desc Municipio\", \"IdMunicipio\" : \"Id Municipio\", \"DescPais\" : \"Desc Pais\", \"IdPais\" : \"Id Pais\", \"DescUf\" : \"Desc Uf\", \"IdUf\" : \"Id Uf\", \"Bairro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" : \"Complemento\", \"DddFixo\" : \"Ddd Fixo\", \"FoneFixo\" : \"Fone Fixo\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Numero\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"DescGrupoEconomico\" : true, \"IdGpecon\" : true, \"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdGpeconFilial\" : false, \"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false, \"CnpjCpf\" : true, \"DescMunicipio\" : false, \"IdMunicipio\" : false, \"DescPais\" : false, \"IdPais\" : false, \"DescUf\" : false, \"IdUf\" : false, \"Bairro\" : false, \"Cep\" : false, \"Complemento\" : false, \"DddFixo\" : false, \"FoneFixo\" : false, \"Logradouro\" : false, \"Numero\" : false}];FilterDataKey[STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.LOGRADOURO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#Logradouro#false##600##Logradouro#28#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#IQueryable#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];CnpjCpf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];DescMunicipio,IdMunicipio[DescMunicipio,IdMunicipio]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdBandeiraRede[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdFilialPfj[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLjvCanalVenda[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescGrupoEconomico[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpecon[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CodigoFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];NomeFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpeconFilial[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];CodDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdStkDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CnpjCpf[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Bairro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Cep[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Complemento[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];DddFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];FoneFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Logradouro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Numero[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf]#true#false", EdmKey = "STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.LOGRADOURO")]
        public string Logradouro
        {
            // Returns the stored street text exactly as held; nothing here substitutes a default,
            // so a null field comes back as null.
            get
            {
                return this._Logradouro;
            }
            // In this class only this setter writes _Logradouro, so validation and both change
            // notices run on every real change made through the property.
            set
            {
                // String inequality compares content ordinally, not references, so assigning an
                // equal string from another instance does nothing at all; a case difference such
                // as "Rua" over "rua" counts as a change, and null against any non-null string
                // also counts as a change.
                if (this._Logradouro != value)
                {
                    // Validation sees the candidate before anything else happens; if it throws,
                    // the exception leaves the setter with the old text still stored and neither
                    // notice raised.
                    this.ValidateProperty("Logradouro", value);
                    // Raised while _Logradouro still holds the previous text, so a read of
                    // Logradouro from inside this call returns the old value.
                    this.RaiseDataMemberChanging("Logradouro");
                    // Stores the string reference as given; this accessor neither trims it nor
                    // cuts it to any length.
                    this._Logradouro = value;
                    // Raised only after the store, so reads from inside it return the new text.
                    // The name literals are not checked by the compiler, so renaming the property
                    // leaves all three strings in this setter unchanged unless they are edited
                    // too.
                    this.RaiseDataMemberChanged("Logradouro");
                }
            }
        }

        /// <summary>
        /// Campo que representa o atributo LxFatorStkMovQtde da vis&#227;o StkRomaneio.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "LxFatorStkMovQtde", EmitDefaultValue = true)]
        [Editable(true)]
        [DisplayAttribute(Name = "Fator de Mov. de Qtde",
            Description = "",
            GroupName = "",
            AutoGenerateField = true,
            Order = 9,
            ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Fator de Mov. de Qtde)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"IdOperacaoFinalidade\" : \"Código da Finalidade da Operação\", \"DescOperacaoFinalidade\" : \"Descrição da Operação Finalidade\", \"IdOperacao\" : \"Código da Operação\", \"LxFatorStkMovQtde\" : \"Fator de Mov. de Qtde\", \"LxFatorStkMovValor\" : \"Fator de Mov. de Valor\", \"IndicaFinanceiro\" : \"Indica Financeiro\"}];LookUpColumns[{\"IdOperacaoFinalidade\" : true, \"DescOperacaoFinalidade\" : true, \"IdOperacao\" : true, \"LxFatorStkMovQtde\" : false, \"LxFatorStkMovValor\" : false, \"IndicaFinanceiro\" : false}];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "short#LxFatorStkMovQtde#false##0#LX_FATOR_STK_MOV#Fator de Mov. de Qtde#7#false##::LookUpLcfOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#IQueryable##LxFatorStkMovQtde[IdOperacaoFinalidade=IdOperacaoFinalidade,DescOperacaoFinalidade=DescOperacaoFinalidade,IdOperacao=IdOperacao];LxFatorStkMovValor[IdOperacaoFinalidade=IdOperacaoFinalidade,DescOperacaoFinalidade=DescOperacaoFinalidade,IdOperacao=IdOperacao];IndicaFinanceiro[IdOperacaoFinalidade=IdOperacaoFinalidade,DescOperacaoFinalidade=DescOperacaoFinalidade,IdOperacao=IdOperacao]#true#false", EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE")]
        public short LxFatorStkMovQtde
        {
            // The type is not nullable, so reads always yield a number and there is no empty state
            // to tell apart from zero.
            get
            {
                return this._LxFatorStkMovQtde;
            }
            // Unlike the Logradouro setter, the guard here reads the field without the this.
            // prefix; both forms refer to the same backing field.
            set
            {
                // Short equality is exact integer comparison, so assigning 1 over a stored 1
                // returns at once without validating or notifying, while -1 over 1 runs the full
                // cycle.
                if (_LxFatorStkMovQtde != value)
                {
                    // A rejected factor stops here, before the changing notice, so it never
                    // reaches the field or either notice.
                    this.ValidateProperty("LxFatorStkMovQtde", value);
                    // At this point the field still holds the previous factor; if 0 is being
                    // assigned over 1, a read from inside this call still gets 1.
                    this.RaiseDataMemberChanging("LxFatorStkMovQtde");
                    // The only write to _LxFatorStkMovQtde in this class, placed between the two
                    // notices.
                    this._LxFatorStkMovQtde = value;
                    // Fires after the new factor is stored, under the same literal name used for
                    // validation and the changing notice.
                    this.RaiseDataMemberChanged("LxFatorStkMovQtde");
                }
            }
        }

        /// <summary>
        /// Campo que representa o atributo LxFatorStkMovValor da vis&#227;o StkRomaneio.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "LxFatorStkMovValor", EmitDefaultValue = true)]
        [Editable(true)]
        [DisplayAttribute(Name = "Fator de Mov. de Valor",
            Description = "",
            GroupName = "",
            AutoGenerateField = true,
            Order = 10,
            ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Fator de Mov. de Valor)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"IdOperacaoFinalidade\" : \"Código da Finalidade da Operação\", \"DescOperacaoFinalidade\" : \"Descrição da Operação Finalidade\", \"IdOperacao\" : \"Código da Operação\", \"LxFatorStkMovQtde\" : \"Fator de Mov. de Qtde\", \"LxFatorStkMovValor\" : \"Fator de Mov. de Valor\", \"IndicaFinanceiro\" : \"Indica Financeiro\"}];LookUpColumns[{\"IdOperacaoFinalidade\" : true, \"DescOperacaoFinalidade\" : true, \"IdOperacao\" : true, \"LxFatorStkMovQtde\" : false, \"LxFatorStkMovValor\" : false, \"IndicaFinanceiro\" : false}];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "short#LxFatorStkMovValor#false##0#LX_FATOR_STK_MOV#Fator de Mov. de Valor#8#false##::LookUpLcfOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#IQueryable##LxFatorStkMovQtde[IdOperacaoFinalidade=IdOperacaoFinalidade,DescOperacaoFinalidade=DescOperacaoFinalidade,IdOperacao=IdOperacao];LxFatorStkMovValor[IdOperacaoFinalidade=IdOperacaoFinalidade,DescOperacaoFinalidade=DescOperacaoFinalidade,IdOperacao=IdOperacao];IndicaFinanceiro[IdOperacaoFinalidade=IdOperacaoFinalidade,DescOperacaoFinalidade=DescOperacaoFinalidade,IdOperacao=IdOperacao]#true#false", EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR")]
        public short LxFatorStkMovValor
        {
            // Same type and accessor shape as LxFatorStkMovQtde, but the two factors live in
            // separate fields; setting one never reads or changes the other.
            get
            {
                // Returns _LxFatorStkMovValor directly, with no calculation involving the quantity
                // factor.
                return this._LxFatorStkMovValor;
            }
            set
            {
                // Equal shorts skip everything, so assigning 1, then 1 again, raises validation
                // and the change notices only on the first assignment.
                if (_LxFatorStkMovValor != value)
                {
                    // The property name goes in as text, which is how the validation call is told
                    // which member the candidate value belongs to.
                    this.ValidateProperty("LxFatorStkMovValor", value);
                    // Must stay before the assignment; swapping the two lines would let reads made
                    // from this notice see the new factor too early.
                    this.RaiseDataMemberChanging("LxFatorStkMovValor");
                    // Stores the value factor; this is the only write to _LxFatorStkMovValor in
                    // this class.
                    this._LxFatorStkMovValor = value;
                    // After this call the property and its field agree on the new value factor.
                    this.RaiseDataMemberChanged("LxFatorStkMovValor");
                }
            }
        }

        /// <summary>
        /// <para>
        /// Campo que representa o atributo LxIndicadorPresenca da vis&#227;o StkRomaneio.
        /// </para>
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "LxIndicadorPresenca", EmitDefaultValue = true)]
        [Editable(true)]
        [DisplayAttribute(Name = "Indicador de Presença",
            Description = "",
            GroupName = "",
            AutoGenerateField = true,
            Order = 8,
            ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_INDICADOR_PRESENCA];KpiName[];KpiRelatedAttribute[];DefaultValue[9];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[LxStatusNfe];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_INDICADOR_PRESENCA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_INDICADOR_PRESENCA")]
        public Nullable<short> LxIndicadorPresenca
        {
            // Returns a nullable short; null means no number is stored, which is distinct from a
            // stored 0.
            get
            {
                return this._LxIndicadorPresenca;
            }
            set
            {
                // The inequality operator on Nullable values is lifted: null equals null, null
                // differs from any number, and two numbers compare by value. So null over null
                // returns at once, while 0 over null or null over 0 runs validation and both
                // notices.
                if (this._LxIndicadorPresenca != value)
                {
                    // When the property is being cleared, null itself is passed to validation, so
                    // clearing goes through the same check as any other value.
                    this.ValidateProperty("LxIndicadorPresenca", value);
                    // Raised while the old indicator, possibly null, is still stored.
                    this.RaiseDataMemberChanging("LxIndicadorPresenca");
                    // Assigns the nullable as a whole; null and a number replace each other here
                    // without any conversion.
                    this._LxIndicadorPresenca = value;
                    // Fires after the store, so a read from inside it reflects the cleared or
                    // newly set indicator.
                    this.RaiseDataMemberChanged("LxIndicadorPresenca");
                }
            }
        }

        /// <summary>
        /// Campo que representa o atributo LxModalidadeFrete da vis&#227;o StkRomaneio.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "LxModalidadeFrete", EmitDefaultValue = true)]
        [Editable(true)]
        [DisplayAttribute(Name = "Modalidade do Frete",
            Description = "",
            GroupName = "",
            AutoGenerateField = true,
            Order = 5,
            ResourceType = null)]
        [FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_MODALIDADE_FRETE];KpiName[];KpiRelatedAttribute[];DefaultValue[9];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_MODALIDADE_FRETE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_MODALIDADE_FRETE")]
        public Nullable<byte> LxModalidadeFrete
        {
            // The byte type holds only 0 through 255 or null; a caller casting a larger int under
            // unchecked arithmetic passes a wrapped number, for example 256 arrives as 0.
            get
            {
                return this._LxModalidadeFrete;
            }
            set
            {
                // Same lifted comparison as the indicator: null over null and equal bytes skip the
                // cycle, and a switch between null and any number, including 0, runs it.
                if (this._LxModalidadeFrete != value)
                {
                    // Validation runs on the byte value as received; a wrapped number from the
                    // caller's cast is what it checks.
                    this.ValidateProperty("LxModalidadeFrete", value);
                    // Raised with the previous code, or null, still in _LxModalidadeFrete.
                    this.RaiseDataMemberChanging("LxModalidadeFrete");
                    // The only write to _LxModalidadeFrete in this class, placed between the two
                    // notices like in every other setter here.
                    this._LxModalidadeFrete = value;
                    // Last step of the cycle; after it returns, the property reports the new
                    // freight code.
                    this.RaiseDataMemberChanged("LxModalidadeFrete");
                }
            }
        }
        #endregion // ENDOF PROPERTIES
    }
}
