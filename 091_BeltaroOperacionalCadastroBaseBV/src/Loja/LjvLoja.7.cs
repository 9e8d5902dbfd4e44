/*
 * Declares seven identifier properties of the LjvLoja entity. Each stores its value in a private
 * field of the partial class and carries metadata for data-contract and XML serialization,
 * DataAnnotations display and editing, and the FunctionalPoint and BeltaroPublicationField
 * attributes, whose strings name lookups, filter keys and precisions. Every setter follows the
 * same sequence. It compares the incoming value with the stored one, and only on a real change
 * does it call ValidateProperty, raise the changing notification, write the field and raise the
 * changed notification, all inherited from Entity. Four properties are nullable ints, two are
 * nullable shorts, and IdLojaOrigem is a plain required int.
 */
namespace Beltaro.Operacional.CadastroBase.BV.Loja
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;

    public partial class LjvLoja : Entity
    {
        /// <summary>
        /// EmitDefaultValue=true means a null value is still written during data-contract
        /// serialization rather than omitted. The FunctionalPoint string marks the field editable
        /// and nullable with precision 12:0, and ties it to the LookUpAgrupamentoSortimento lookup
        /// and the filter key LJV_LOJA.AGRUPAMENTO_SORTIMENTO.ID_LOJA_AGRUPAMENTO.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="IdLojaAgrupamentoSortimento")]
        [XmlAttribute()]
        [Display(Name="Código Agrupamento", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpAgrupamentoSortimento];LookUpTitle[Seleção de (Código Agrupamento)];LookUpQuery[executeLookUpAgrupamentoSortimento];LookUpFinalize[finalizeLookUpAgrupamentoSortimento];LookUpDisplayColumns[{" +
            "\"IdLojaAgrupamentoSortimento\" : \"Código do Agrupamento de Sortimento\", \"DescLojaAgrupamentoSortimento\" : \"Agrupamento de Sortimento\"}];LookUpColumns[{\"IdLojaAgrupamentoSortim" +
            "ento\" : true, \"DescLojaAgrupamentoSortimento\" : true}];FilterDataKey[LJV_LOJA.AGRUPAMENTO_SORTIMENTO.ID_LOJA_AGRUPAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LJV_LOJA.AGRUPAMENTO_SORTIMENTO.ID_LOJA_AGRUPAMENTO", LookUpInfo="Int32#IdLojaAgrupamentoSortimento#true##12:0##Código do Agrupamento de Sortimento#0#true#" +
            "#::LookUpAgrupamentoSortimento##false#true#AGRUPAMENTO_SORTIMENTO#LJV_LOJA_AGRUPAMENTO#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable###true#false")]
        public System.Nullable<int> IdLojaAgrupamentoSortimento
        {
            // Reading returns the stored field as is, with no validation or notification, so a
            // read never changes entity state.
            get
            {
                return _IdLojaAgrupamentoSortimento;
            }
            set
            {
                // A nullable comparison needs both tests. For old null and new 0,
                // GetValueOrDefault gives 0 and 0, so only the HasValue test (false versus true)
                // detects the change. For old 7 and new 7, both tests are false and nothing below
                // runs, so assigning an unchanged value raises no events.
                if ((_IdLojaAgrupamentoSortimento.GetValueOrDefault() != value.GetValueOrDefault()
                    || (_IdLojaAgrupamentoSortimento.HasValue != value.HasValue)))
                {
                    // Validation runs first, while the old value is still stored, so the new value
                    // is checked before any listener is told of a change or the field is written.
                    this.ValidateProperty("IdLojaAgrupamentoSortimento", value);
                    // The changing notification comes before the assignment, so a handler reading
                    // the property at that point still gets the previous value.
                    this.RaiseDataMemberChanging("IdLojaAgrupamentoSortimento");
                    // Writing the field directly elsewhere, instead of through this setter, would
                    // skip validation and both notifications.
                    _IdLojaAgrupamentoSortimento = value;
                    // Raised after the write, so handlers reading the property here see the new
                    // value.
                    this.RaiseDataMemberChanged("IdLojaAgrupamentoSortimento");
                }
            }
        }

        /// <summary>
        /// IsRequired=true makes the DataContractSerializer reject incoming data that lacks this
        /// member, and EmitDefaultValue=true writes 0 as well. Display Order=0 places it first
        /// among these properties. FunctionalPoint marks it non-nullable, points to the
        /// LookUpLjvLojaGeraPreco lookup and gives FilterDataKey 0.
        /// </summary>
        [DataMember(Name="IdLojaOrigem", IsRequired=true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="Id. Loja de Origem", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvLojaGeraPreco];LookUpTitle[Seleção de (Id. Loja de Origem)];LookUpQuery[executeLookUpLjvLojaGeraPreco];LookUpFinalize[finalizeLookUpLjvLojaGeraPreco];LookUpDisplayColumns[{\"IdLoja\" : \"Id\"}];LookUpColumns" +
            "[{\"IdLoja\" : false}];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="0", LookUpInfo="Int32#IdLoja#true##12:0##Id#0#false##::LookUpLjvLojaGeraPreco##false#false##LJV_LOJA#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable###true#false")]
        public int IdLojaOrigem
        {
            get
            {
                // Returns the stored int; with no value ever assigned it is 0, the default for
                // int.
                return _IdLojaOrigem;
            }
            set
            {
                // As a plain int, one inequality is enough. Setting 10 over 10 skips validation
                // and both notifications, while 10 to 11 runs the full sequence.
                if ((_IdLojaOrigem != value))
                {
                    // Same validate, changing, write, changed order as the nullable setters, so
                    // listeners get the old value before the write and the new value after it.
                    this.ValidateProperty("IdLojaOrigem", value);
                    this.RaiseDataMemberChanging("IdLojaOrigem");
                    _IdLojaOrigem = value;
                    this.RaiseDataMemberChanged("IdLojaOrigem");
                }
            }
        }

        /// <summary>
        /// AutoGenerateField=false keeps this property out of fields generated automatically from
        /// DataAnnotations. Its lookup is LookUpTbcFilial, and its filter key walks from LJV_LOJA
        /// through TBC_FILIAL and TBC_PFJ to GEO_MUNICIPIO. The LookUpInfo mapping lists
        /// IdMunicipio=IdMunicipio among the columns taken from a chosen filial, next to IdPais,
        /// IdCep and IdUf.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="IdMunicipio")]
        [XmlAttribute()]
        [Display(Name="Id Municipio", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Id Municipio)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"ID\", \"CodigoPfj\" : \"Código da Filial\", \"NomeFantasiaApelido\" : \"Filial\", \"IdGpeconFilial\" : \"I" +
            "d Gupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdCep\" : \"Id Cep\", \"Cep\" : \"CEP\", \"LxTipoLogradouro\" : \"Tipo de Logradouro\", \"Logradouro\" : " +
            "\"Logradouro\", \"Numero\" : \"Número\", \"Complemento\" : \"Complemento\", \"Bairro\" : \"Bairro\", \"Municipio\" : \"Município\", \"Uf\" : \"UF\", \"IdPais\" : \"Id Pai" +
            "s\", \"DescPais\" : \"País\", \"IdMunicipio\" : \"Id Municipio\", \"IdUf\" : \"Id Uf\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoPfj\" : true, \"NomeFantas" +
            "iaApelido\" : true, \"IdGpeconFilial\" : false, \"DescGrupoEconomico\" : false, \"IdCep\" : false, \"Cep\" : false, \"LxTipoLogradouro\" : false, \"Logradouro\" : fal" +
            "se, \"Numero\" : false, \"Complemento\" : false, \"Bairro\" : false, \"Municipio\" : false, \"Uf\" : false, \"IdPais\" : false, \"DescPais\" : false, \"IdMunicipio\" :" +
            " true, \"IdUf\" : true}];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LJV_LOJA.TBC_FILIAL.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO", LookUpInfo=@"System.Nullable<Int32>#IdMunicipio#true##12:0##Id Municipio#18#true##::LookUpTbcFilial##false#false#STK_DEPOSITO#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#CodigoPfj,NomeFantasiaApelido,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,DescPais,ObsEndereco[IdFilialPfj,CodigoPfj,NomeFantasiaApelido,IdGpeconFilial,DescGrupoEconomico,IdCep,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,IdPais,DescPais,ObsEndereco,Obs,IdMunicipio,IdUf];IdCep,Obs[IdCep,Obs]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomico=DescGrupoEconomicoFilial,IdCep=IdCep,Cep=Cep,LxTipoLogradouro=TipoLogradouro,Logradouro=Logradouro,Numero=Numero,Complemento=Complemento,Bairro=Bairro,Municipio=Cidade,Uf=DescUf,IdPais=IdPais,DescPais=DescPais,IdMunicipio=IdMunicipio,IdUf=IdUf];CodigoPfj[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];NomeFantasiaApelido[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];IdGpeconFilial[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescGrupoEconomicoFilial[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Cep[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];TipoLogradouro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Logradouro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Numero[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Complemento[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Bairro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Cidade[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescUf[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescPais[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf]#true#false")]
        public System.Nullable<int> IdMunicipio
        {
            get
            {
                // Returns the stored nullable id, which is null when no municipality is set.
                return _IdMunicipio;
            }
            set
            {
                // Clearing 0 to null differs only in HasValue, and changing 3 to 4 differs only in
                // GetValueOrDefault; either difference is enough to run the update.
                if ((_IdMunicipio.GetValueOrDefault() != value.GetValueOrDefault()
                    || (_IdMunicipio.HasValue != value.HasValue)))
                {
                    // Validation sees the candidate value, which may be null, before the field
                    // changes.
                    this.ValidateProperty("IdMunicipio", value);
                    this.RaiseDataMemberChanging("IdMunicipio");
                    _IdMunicipio = value;
                    // Listeners to the changed notification read the new municipality id, or null
                    // after clearing.
                    this.RaiseDataMemberChanged("IdMunicipio");
                }
            }
        }

        /// <summary>
        /// Shares Display Order=2 with IdLojaAgrupamentoSortimento, so the order value alone does
        /// not separate those two. FunctionalPoint makes it editable and nullable with precision
        /// 12:0 and links it to the LookUpLcfOperacaoFinalidade lookup, which shows the id and
        /// description columns.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="IdOperacaoFinalidadePrincipal")]
        [XmlAttribute()]
        [Display(Name="Id Operação Finalidade para Venda", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Id Operação Finalidade para Venda)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"IdOperacaoFinalidade\" : \"ID da Operação Finalidade\", \"DescOperacaoFinalidade\" : \"Descrição da Operação Finalidade\"}];LookUpColumns[{\"" +
            "IdOperacaoFinalidade\" : true, \"DescOperacaoFinalidade\" : true}];FilterDataKey[LJV_LOJA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LJV_LOJA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", LookUpInfo="Int32#IdOperacaoFinalidade#true##12:0##ID da Operação Finalidade#0#true#" +
            "#::LookUpLcfOperacaoFinalidade##false#false##LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable###true#false")]
        public System.Nullable<int> IdOperacaoFinalidadePrincipal
        {
            get
            {
                // Returns the stored nullable id unchanged.
                return _IdOperacaoFinalidadePrincipal;
            }
            set
            {
                // For old 12 and new null, GetValueOrDefault gives 12 against 0, so the first test
                // fires on its own.
                if ((_IdOperacaoFinalidadePrincipal.GetValueOrDefault() != value.GetValueOrDefault()
                    || (_IdOperacaoFinalidadePrincipal.HasValue != value.HasValue)))
                {
                    // Runs before either notification, so validation sees the candidate while the
                    // previous id is still stored.
                    this.ValidateProperty("IdOperacaoFinalidadePrincipal", value);
                    this.RaiseDataMemberChanging("IdOperacaoFinalidadePrincipal");
                    _IdOperacaoFinalidadePrincipal = value;
                    // Raised only after the write, so handlers see the new value.
                    this.RaiseDataMemberChanged("IdOperacaoFinalidadePrincipal");
                }
            }
        }

        /// <summary>
        /// Typed as short? to match the Int16 in its LookUpInfo and the 5:0 precision in
        /// FunctionalPoint. It uses the same LookUpTbcFilial lookup as IdMunicipio, whose mapping
        /// lists IdPais=IdPais. AutoGenerateField=false leaves it out of generated fields, and its
        /// filter key ends at GEO_PAIS.ID_PAIS.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="IdPais")]
        [XmlAttribute()]
        [Display(Name="Id Pais", Description="", Order=7, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Id Pais)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"ID\", \"CodigoPfj\" : \"Código da Filial\", \"NomeFantasiaApelido\" : \"Filial\", \"IdGpeconFilial\" : \"Id Gupo" +
            " Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdCep\" : \"Id Cep\", \"Cep\" : \"CEP\", \"LxTipoLogradouro\" : \"Tipo de Logradouro\", \"Logradouro\" : " +
            "\"Logradouro\", \"Numero\" : \"Número\", \"Complemento\" : \"Complemento\", \"Bairro\" : \"Bairro\", \"Municipio\" : \"Município\", \"Uf\" : \"UF\", \"IdPais\" : \"Id Pai" +
            "s\", \"DescPais\" : \"País\", \"IdMunicipio\" : \"Id Municipio\", \"IdUf\" : \"Id Uf\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoPfj\" : true, \"NomeFantas" +
            "iaApelido\" : true, \"IdGpeconFilial\" : false, \"DescGrupoEconomico\" : false, \"IdCep\" : false, \"Cep\" : false, \"LxTipoLogradouro\" : false, \"Logradouro\" : fal" +
            "se, \"Numero\" : false, \"Complemento\" : false, \"Bairro\" : false, \"Municipio\" : false, \"Uf\" : false, \"IdPais\" : false, \"DescPais\" : false, \"IdMunicipio\" :" +
            " true, \"IdUf\" : true}];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_PFJ.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LJV_LOJA.TBC_FILIAL.TBC_PFJ.GEO_PAIS.ID_PAIS", LookUpInfo=@"System.Nullable<Int16>#IdPais#true##60##Id Pais#14#false##::LookUpTbcFilial##false#false#STK_DEPOSITO#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#CodigoPfj,NomeFantasiaApelido,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,DescPais,ObsEndereco[IdFilialPfj,CodigoPfj,NomeFantasiaApelido,IdGpeconFilial,DescGrupoEconomico,IdCep,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,IdPais,DescPais,ObsEndereco,Obs,IdMunicipio,IdUf];IdCep,Obs[IdCep,Obs]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomico=DescGrupoEconomicoFilial,IdCep=IdCep,Cep=Cep,LxTipoLogradouro=TipoLogradouro,Logradouro=Logradouro,Numero=Numero,Complemento=Complemento,Bairro=Bairro,Municipio=Cidade,Uf=DescUf,IdPais=IdPais,DescPais=DescPais,IdMunicipio=IdMunicipio,IdUf=IdUf];CodigoPfj[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];NomeFantasiaApelido[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];IdGpeconFilial[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescGrupoEconomicoFilial[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Cep[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];TipoLogradouro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Logradouro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Numero[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Complemento[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Bairro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Cidade[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescUf[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescPais[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf]#true#false")]
        public System.Nullable<short> IdPais
        {
            get
            {
                // Returns the stored nullable short; callers needing an int must convert it
                // themselves.
                return _IdPais;
            }
            set
            {
                // short? is compared the same way as the int? properties. A value outside short's
                // range cannot reach this check, because the caller must already supply a short.
                if ((_IdPais.GetValueOrDefault() != value.GetValueOrDefault()
                    || (_IdPais.HasValue != value.HasValue)))
                {
                    // Validation gets the short? value before any notification is raised.
                    this.ValidateProperty("IdPais", value);
                    this.RaiseDataMemberChanging("IdPais");
                    _IdPais = value;
                    // The changed notification follows the write, so handlers read the new country
                    // id.
                    this.RaiseDataMemberChanged("IdPais");
                }
            }
        }

        /// <summary>
        /// Nullable with precision 10:0 and Display Order=5. Its LookUpTbcRegiaoComercial lookup
        /// displays the code, description and Id columns, and LookUpColumns marks Id false while
        /// code and description are true.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="IdRegiaoComercial")]
        [XmlAttribute()]
        [Display(Name="Id. Região Comercial", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcRegiaoComercial];LookUpTitle[Seleção de (Id. Região Comercial)];LookUpQuery[executeLookUpTbcRegiaoComercial];LookUpFinalize[finalizeLookUpTbcRegiaoComercial];LookUpDisplayColumns[{\"CodRegiaoComercial\" : \"Código da Região Comercial\", \"DescRegiaoComercial\" : \"Região " +
            "Comercial\", \"IdRegiaoComercial\" : \"Id\"}];LookUpColumns[{\"CodRegiaoComercial\" : true, \"DescRegiaoComercial\" : true, \"IdRegiaoComercial\" : " +
            "false}];FilterDataKey[LJV_LOJA.TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LJV_LOJA.TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL", LookUpInfo="System.Nullable<int>#IdRegiaoComercial#true##10:0##Id#2#false##::LookUpTbcRegiaoComercial##false#" +
            "true#TBC_REGIAO_COMERCIAL#TBC_REGIAO_COMERCIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable###true#false")]
        public System.Nullable<int> IdRegiaoComercial
        {
            get
            {
                // Returns the stored nullable id, null when no commercial region is set.
                return _IdRegiaoComercial;
            }
            set
            {
                // For old null and new 5, GetValueOrDefault gives 0 against 5 and HasValue differs
                // too, so both tests fire and the update runs once.
                if ((_IdRegiaoComercial.GetValueOrDefault() != value.GetValueOrDefault()
                    || (_IdRegiaoComercial.HasValue != value.HasValue)))
                {
                    // Validation happens while the old region id is still stored.
                    this.ValidateProperty("IdRegiaoComercial", value);
                    this.RaiseDataMemberChanging("IdRegiaoComercial");
                    _IdRegiaoComercial = value;
                    // Raised after the field holds the new region id.
                    this.RaiseDataMemberChanged("IdRegiaoComercial");
                }
            }
        }

        /// <summary>
        /// Carries no LookUp entries in FunctionalPoint and an empty LookUpInfo, so it names no
        /// selection lookup. Its filter key reaches LCF_REGIME_TRIBUTARIO through TBC_FILIAL and
        /// TBC_PFJ. FunctionalPoint declares IsEditable[false], while EditableAttribute is true.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="IdRegimeTributario")]
        [XmlAttribute()]
        [Display(Name="Id Regime Tributario", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LJV_LOJA.TBC_FILIAL.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO", LookUpInfo="")]
        public System.Nullable<short> IdRegimeTributario
        {
            get
            {
                // Returns the stored nullable short unchanged.
                return _IdRegimeTributario;
            }
            set
            {
                // Same two-part nullable test as the other short? property: null to 0 is caught by
                // HasValue, and 1 to 2 by GetValueOrDefault.
                if ((_IdRegimeTributario.GetValueOrDefault() != value.GetValueOrDefault()
                    || (_IdRegimeTributario.HasValue != value.HasValue)))
                {
                    // Validation runs before the changing notification, with the old regime id
                    // still in the field.
                    this.ValidateProperty("IdRegimeTributario", value);
                    this.RaiseDataMemberChanging("IdRegimeTributario");
                    _IdRegimeTributario = value;
                    // Listeners are told of the change only after the field already holds the new
                    // regime id.
                    this.RaiseDataMemberChanged("IdRegimeTributario");
                }
            }
        }
    }
}
