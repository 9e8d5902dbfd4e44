/*
 * Defines seven editable string properties on the store entity, each holding the description text
 * of a related record (commercial grouping, assortment grouping, sale operation purpose, country,
 * commercial region, purchase price table and state). Every setter follows the same sequence: skip
 * if the text is unchanged, validate the incoming value, raise a changing notification, store it
 * in the backing field, then raise a changed notification. The attributes carry the metadata the
 * platform reads: serialized names, display captions and order, maximum lengths, lookup names and
 * queries, and the filter key for each column. The getters do no work beyond returning the stored
 * field.
 */
namespace Beltaro.Operacional.CadastroBase.BV.Loja {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Business.Common;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The loja
    /// </summary>
    /// <remarks>
    /// Tabela que contém as informações gerais das lojas (e.g. Filiais).
    /// </remarks>
    public partial class LjvLoja : Entity {
        #region Properties
        /// <summary>
        /// Gets or sets DescLojaAgrupamento.
        /// </summary>
        [DataMember(Name = "DescLojaAgrupamento", EmitDefaultValue = true), XmlAttribute, EditableAttribute(true), DisplayAttribute(Name = "Agrupamento Comercial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(60), FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpAgrupamentoComercial];LookUpTitle[Seleção de (Agrupamento Comercial)];LookUpQuery[executeLookUpAgrupamentoComercial];LookUpFinalize[finalizeLookUpAgrupamentoComercial];LookUpDisplayColumns[{\"IdLojaAgrupamento\" : \"Código do Agrupamento Comercial\", \"DescLojaAgrupamento\" : \"Agrupamento Comercial\"}];LookUpColumns[{\"IdLojaAgrupamento\" : true, \"DescLojaAgrupamento\" : true}];FilterDataKey[LJV_LOJA.AGRUPAMENTO_COMERCIAL.DESC_LOJA_AGRUPAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescLojaAgrupamento#false##60:0##Agrupamento Comercial#1#true##::LookUpAgrupamentoComercial##false#true#AGRUPAMENTO_COMERCIAL#LJV_LOJA_AGRUPAMENTO#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable###true#false", EdmKey = "LJV_LOJA.AGRUPAMENTO_COMERCIAL.DESC_LOJA_AGRUPAMENTO")]
        public System.String DescLojaAgrupamento {
            // Returns the stored commercial grouping description as is; it may be null, since the
            // column metadata declares IsNull[true] and nothing here supplies a default.
            get {
                return this._DescLojaAgrupamento;
            }

            // The setter body is shared by every property in this part of the class, so a change
            // to the sequence here should be repeated in the six other setters to keep
            // notifications consistent.
            set {
                // String inequality in C# compares text by value, so assigning "Sul" over "Sul" is
                // a no-op and raises no events. Null and the empty string count as different, so
                // replacing null with "" still goes through validation and both notifications.
                if ((this._DescLojaAgrupamento != value)) {
                    // Validation runs before anything is changed. If it throws, the exception
                    // leaves the setter before the assignment, so the old value and the absence of
                    // notifications both remain. The property name is passed as a literal string
                    // and has to be edited by hand if the property is renamed.
                    this.ValidateProperty("DescLojaAgrupamento", value);
                    // Raised while the backing field still holds the old value, so anything
                    // listening to the changing notification can still read the previous
                    // description.
                    this.RaiseDataMemberChanging("DescLojaAgrupamento");
                    // The field is assigned only after validation and the changing notification
                    // succeed, which keeps a rejected value from ever being stored.
                    this._DescLojaAgrupamento = value;
                    // Raised after the assignment, so listeners that read the property at this
                    // point see the new value.
                    this.RaiseDataMemberChanged("DescLojaAgrupamento");
                }
            }
        }

        /// <summary>
        /// Gets or sets DescLojaAgrupamentoSortimento.
        /// </summary>
        [DataMember(Name = "DescLojaAgrupamentoSortimento", EmitDefaultValue = true), XmlAttribute, EditableAttribute(true), DisplayAttribute(Name = "Agrupamento Sortimento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(60), FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpAgrupamentoSortimento];LookUpTitle[Seleção de (Agrupamento Sortimento)];LookUpQuery[executeLookUpAgrupamentoSortimento];LookUpFinalize[finalizeLookUpAgrupamentoSortimento];LookUpDisplayColumns[{\"IdLojaAgrupamentoSortimento\" : \"Código do Agrupamento de Sortimento\", \"DescLojaAgrupamentoSortimento\" : \"Agrupamento de Sortimento\"}];LookUpColumns[{\"IdLojaAgrupamentoSortimento\" : true, \"DescLojaAgrupamentoSortimento\" : true}];FilterDataKey[LJV_LOJA.AGRUPAMENTO_SORTIMENTO.DESC_LOJA_AGRUPAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescLojaAgrupamentoSortimento#false##600##Agrupamento de Sortimento#1#true##::LookUpAgrupamentoSortimento##false#true#AGRUPAMENTO_SORTIMENTO#LJV_LOJA_AGRUPAMENTO#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable###true#false", EdmKey = "LJV_LOJA.AGRUPAMENTO_SORTIMENTO.DESC_LOJA_AGRUPAMENTO")]
        public System.String DescLojaAgrupamentoSortimento {
            // Returns the stored assortment grouping description unchanged. Its FunctionalPoint
            // metadata sets ExcludedAsFilter[true], unlike the commercial grouping above, so the
            // two look alike but are treated differently for filtering.
            get {
                return this._DescLojaAgrupamentoSortimento;
            }

            // Same guarded sequence as the commercial grouping setter, keyed by the name
            // "DescLojaAgrupamentoSortimento" in all three calls.
            set {
                // An unchanged value ends the assignment here, so repeated writes of the same text
                // from a lookup do not trigger validation or notifications again.
                if ((this._DescLojaAgrupamentoSortimento != value)) {
                    // The limit declared on the attribute is 60 characters. Whatever
                    // ValidateProperty checks, it receives the value before it is stored.
                    this.ValidateProperty("DescLojaAgrupamentoSortimento", value);
                    this.RaiseDataMemberChanging("DescLojaAgrupamentoSortimento");
                    // Stored only after the changing notification, matching the order used in
                    // every other setter in this part of the class.
                    this._DescLojaAgrupamentoSortimento = value;
                    this.RaiseDataMemberChanged("DescLojaAgrupamentoSortimento");
                }
            }
        }

        /// <summary>
        /// Gets or sets DescOperacaoFinalidadePrincipal.
        /// </summary>
        [DataMember(Name = "DescOperacaoFinalidadePrincipal", EmitDefaultValue = true), XmlAttribute, EditableAttribute(true), DisplayAttribute(Name = "Operação Finalidade para Venda", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(60), FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOperacaoFinalidadePrincipal];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Operação Finalidade para Venda)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"IdOperacaoFinalidade\" : \"ID da Operação Finalidade\", \"DescOperacaoFinalidade\" : \"Descrição da Operação Finalidade\"}];LookUpColumns[{\"IdOperacaoFinalidade\" : true, \"DescOperacaoFinalidade\" : true}];FilterDataKey[LJV_LOJA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescOperacaoFinalidade#false##600##Descrição da Operação Finalidade#1#true##::LookUpLcfOperacaoFinalidade##false#false##LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable###true#false", EdmKey = "LJV_LOJA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        public System.String DescOperacaoFinalidadePrincipal {
            // Returns the stored description of the main operation purpose. Its metadata names
            // IdOperacaoFinalidadePrincipal as the connected field, so this text is meant to
            // travel with that identifier property.
            get {
                return this._DescOperacaoFinalidadePrincipal;
            }

            // Writing only the description does not touch the connected identifier; this setter
            // assigns nothing but its own field.
            set {
                // Value comparison as in the other setters: the assignment is skipped when the
                // text equals the current one, including the null-to-null case.
                if ((this._DescOperacaoFinalidadePrincipal != value)) {
                    // Validation is keyed by the name "DescOperacaoFinalidadePrincipal", which
                    // must stay identical to the name used in the two notifications that follow.
                    this.ValidateProperty("DescOperacaoFinalidadePrincipal", value);
                    this.RaiseDataMemberChanging("DescOperacaoFinalidadePrincipal");
                    // Assigned between the two notifications so listeners observe a clean before
                    // and after state.
                    this._DescOperacaoFinalidadePrincipal = value;
                    this.RaiseDataMemberChanged("DescOperacaoFinalidadePrincipal");
                }
            }
        }

        /// <summary>
        /// Gets or sets DescPais.
        /// </summary>
        [DataMember(Name = "DescPais", EmitDefaultValue = true), XmlAttribute, EditableAttribute(true), DisplayAttribute(Name = "País", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(40), FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (País)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"ID\", \"CodigoPfj\" : \"Código da Filial\", \"NomeFantasiaApelido\" : \"Filial\", \"IdGpeconFilial\" : \"Id Gupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdCep\" : \"Id Cep\", \"Cep\" : \"CEP\", \"LxTipoLogradouro\" : \"Tipo de Logradouro\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Número\", \"Complemento\" : \"Complemento\", \"Bairro\" : \"Bairro\", \"Municipio\" : \"Município\", \"Uf\" : \"UF\", \"IdPais\" : \"Id Pais\", \"DescPais\" : \"País\", \"IdMunicipio\" : \"Id Municipio\", \"IdUf\" : \"Id Uf\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoPfj\" : true, \"NomeFantasiaApelido\" : true, \"IdGpeconFilial\" : false, \"DescGrupoEconomico\" : false, \"IdCep\" : false, \"Cep\" : false, \"LxTipoLogradouro\" : false, \"Logradouro\" : false, \"Numero\" : false, \"Complemento\" : false, \"Bairro\" : false, \"Municipio\" : false, \"Uf\" : false, \"IdPais\" : false, \"DescPais\" : false, \"IdMunicipio\" : true, \"IdUf\" : true}];FilterDataKey[LJV_LOJA.DESC_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescPais#false##600##País#15#false##::LookUpTbcFilial##false#false#STK_DEPOSITO#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#CodigoPfj,NomeFantasiaApelido,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,DescPais,ObsEndereco[IdFilialPfj,CodigoPfj,NomeFantasiaApelido,IdGpeconFilial,DescGrupoEconomico,IdCep,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,IdPais,DescPais,ObsEndereco,Obs,IdMunicipio,IdUf];IdCep,Obs[IdCep,Obs]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomico=DescGrupoEconomicoFilial,IdCep=IdCep,Cep=Cep,LxTipoLogradouro=TipoLogradouro,Logradouro=Logradouro,Numero=Numero,Complemento=Complemento,Bairro=Bairro,Municipio=Cidade,Uf=DescUf,IdPais=IdPais,DescPais=DescPais,IdMunicipio=IdMunicipio,IdUf=IdUf];CodigoPfj[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];NomeFantasiaApelido[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];IdGpeconFilial[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescGrupoEconomicoFilial[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Cep[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];TipoLogradouro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Logradouro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Numero[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Complemento[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Bairro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Cidade[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescUf[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescPais[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf]#true#false", EdmKey = "LJV_LOJA.DESC_PAIS")]
        public System.String DescPais {
            // Returns the stored country name. The FunctionalPoint metadata marks it
            // IsEditable[false] with a plain TextBox, and the branch lookup mapping in LookUpInfo
            // lists DescPais=DescPais, so the value is expected to be filled from the selected
            // branch rather than typed in.
            get {
                return this._DescPais;
            }

            // Although the metadata marks the column read-only for the screen, the setter itself
            // does not enforce this: any assignment with different text is accepted after
            // validation.
            set {
                // Each branch selection that copies the same country again stops here without
                // firing events.
                if ((this._DescPais != value)) {
                    // The declared maximum length for the country is 40 characters, shorter than
                    // the 60 used by the grouping and region descriptions.
                    this.ValidateProperty("DescPais", value);
                    this.RaiseDataMemberChanging("DescPais");
                    // The new country text replaces the old one only after validation and the
                    // changing notification have both returned.
                    this._DescPais = value;
                    this.RaiseDataMemberChanged("DescPais");
                }
            }
        }

        /// <summary>
        /// Gets or sets DescRegiaoComercial.
        /// </summary>
        [DataMember(Name = "DescRegiaoComercial", EmitDefaultValue = true), XmlAttribute, EditableAttribute(true), DisplayAttribute(Name = "Região Comercial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(60), FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcRegiaoComercial];LookUpTitle[Seleção de (Região Comercial)];LookUpQuery[executeLookUpTbcRegiaoComercial];LookUpFinalize[finalizeLookUpTbcRegiaoComercial];LookUpDisplayColumns[{\"CodRegiaoComercial\" : \"Código da Região Comercial\", \"DescRegiaoComercial\" : \"Região Comercial\", \"IdRegiaoComercial\" : \"Id\"}];LookUpColumns[{\"CodRegiaoComercial\" : true, \"DescRegiaoComercial\" : true, \"IdRegiaoComercial\" : false}];FilterDataKey[LJV_LOJA.TBC_REGIAO_COMERCIAL.DESC_REGIAO_COMERCIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescRegiaoComercial#false##60:0##Região Comercial#1#true##::LookUpTbcRegiaoComercial##false#true#TBC_REGIAO_COMERCIAL#TBC_REGIAO_COMERCIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable###true#false", EdmKey = "LJV_LOJA.TBC_REGIAO_COMERCIAL.DESC_REGIAO_COMERCIAL")]
        public System.String DescRegiaoComercial {
            // Returns the stored commercial region description. The display order is 2, placing it
            // right after the fields with order 1 in generated layouts.
            get {
                return this._DescRegiaoComercial;
            }

            // Same compare, validate, notify, assign, notify sequence. The region lookup lists
            // CodRegiaoComercial, DescRegiaoComercial and IdRegiaoComercial, but only this
            // description is stored by this setter.
            set {
                // Assigning the same region text again is ignored, so selecting an already chosen
                // region does not mark the entity as changed.
                if ((this._DescRegiaoComercial != value)) {
                    // The validation is given the new value, not the stored one, so the rules
                    // apply to what is about to be written.
                    this.ValidateProperty("DescRegiaoComercial", value);
                    this.RaiseDataMemberChanging("DescRegiaoComercial");
                    // The backing field is the only state this property holds; there is no cached
                    // copy elsewhere in this part of the class to keep in sync.
                    this._DescRegiaoComercial = value;
                    this.RaiseDataMemberChanged("DescRegiaoComercial");
                }
            }
        }

        /// <summary>
        /// Gets or sets DescTabelaPreco.
        /// </summary>
        [DataMember(Name = "DescTabelaPreco", EmitDefaultValue = true), XmlAttribute, EditableAttribute(true), DisplayAttribute(Name = "Tabela de Preço de Compra", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(25), FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdTabelaPreco];LookUpTitle[Seleção de (Tabela de Preço de Compra)];LookUpQuery[executeLookUpPrdTabelaPreco];LookUpFinalize[finalizeLookUpPrdTabelaPreco];LookUpDisplayColumns[{\"CodTabelaPreco\" : \"Código da Tabela de Preço\", \"DescTabelaPreco\" : \"Tabela de Preço de Compra\", \"IdTabPreco\" : \"Id\"}];LookUpColumns[{\"CodTabelaPreco\" : true, \"DescTabelaPreco\" : true, \"IdTabPreco\" : false}];FilterDataKey[LJV_LOJA.PRD_TABELA_PRECO.DESC_TABELA_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescTabelaPreco#false##250##Tabela de Preço de Compra#1#true##::LookUpPrdTabelaPreco##false#false##PRD_TABELA_PRECO#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#IdBandeiraRede[IdBandeiraRede]##true#false", EdmKey = "LJV_LOJA.PRD_TABELA_PRECO.DESC_TABELA_PRECO")]
        public System.String DescTabelaPreco {
            // Returns the stored purchase price table description, limited to 25 characters by its
            // attribute, with display order 4.
            get {
                return this._DescTabelaPreco;
            }

            // The lookup metadata for this column names IdBandeiraRede in its LookUpInfo, but the
            // setter does not read or check that value and accepts any differing text that passes
            // validation.
            set {
                // With value comparison, a 25-character description identical to the current one
                // causes no validation or notification.
                if ((this._DescTabelaPreco != value)) {
                    // A value longer than the declared 25 characters reaches ValidateProperty
                    // before any state changes, so the field is never written ahead of that check.
                    this.ValidateProperty("DescTabelaPreco", value);
                    this.RaiseDataMemberChanging("DescTabelaPreco");
                    // Stored after the changing notification has been raised for
                    // "DescTabelaPreco".
                    this._DescTabelaPreco = value;
                    this.RaiseDataMemberChanged("DescTabelaPreco");
                }
            }
        }

        /// <summary>
        /// Gets or sets DescUf.
        /// </summary>
        [DataMember(Name = "DescUf", EmitDefaultValue = true), XmlAttribute, EditableAttribute(true), DisplayAttribute(Name = "UF", Description = "", Order = 15, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(2), FunctionalPoint("Precision[2:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[Cidade];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (UF)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"ID\", \"CodigoPfj\" : \"Código da Filial\", \"NomeFantasiaApelido\" : \"Filial\", \"IdGpeconFilial\" : \"Id Gupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdCep\" : \"Id Cep\", \"Cep\" : \"CEP\", \"LxTipoLogradouro\" : \"Tipo de Logradouro\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Número\", \"Complemento\" : \"Complemento\", \"Bairro\" : \"Bairro\", \"Municipio\" : \"Município\", \"Uf\" : \"UF\", \"IdPais\" : \"Id Pais\", \"DescPais\" : \"País\", \"IdMunicipio\" : \"Id Municipio\", \"IdUf\" : \"Id Uf\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoPfj\" : true, \"NomeFantasiaApelido\" : true, \"IdGpeconFilial\" : false, \"DescGrupoEconomico\" : false, \"IdCep\" : false, \"Cep\" : false, \"LxTipoLogradouro\" : false, \"Logradouro\" : false, \"Numero\" : false, \"Complemento\" : false, \"Bairro\" : false, \"Municipio\" : false, \"Uf\" : false, \"IdPais\" : false, \"DescPais\" : false, \"IdMunicipio\" : true, \"IdUf\" : true}];FilterDataKey[LJV_LOJA.DESC_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#Uf#false##40##UF#13#false##::LookUpTbcFilial##false#false#STK_DEPOSITO#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#CodigoPfj,NomeFantasiaApelido,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,DescPais,ObsEndereco[IdFilialPfj,CodigoPfj,NomeFantasiaApelido,IdGpeconFilial,DescGrupoEconomico,IdCep,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,IdPais,DescPais,ObsEndereco,Obs,IdMunicipio,IdUf];IdCep,Obs[IdCep,Obs]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomico=DescGrupoEconomicoFilial,IdCep=IdCep,Cep=Cep,LxTipoLogradouro=TipoLogradouro,Logradouro=Logradouro,Numero=Numero,Complemento=Complemento,Bairro=Bairro,Municipio=Cidade,Uf=DescUf,IdPais=IdPais,DescPais=DescPais,IdMunicipio=IdMunicipio,IdUf=IdUf];CodigoPfj[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];NomeFantasiaApelido[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];IdGpeconFilial[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescGrupoEconomicoFilial[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Cep[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];TipoLogradouro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Logradouro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Numero[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Complemento[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Bairro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Cidade[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescUf[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescPais[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf]#true#false", EdmKey = "LJV_LOJA.DESC_UF")]
        public System.String DescUf {
            // Returns the stored state abbreviation, limited to 2 characters (for example "SP").
            // Like the country, it is marked IsEditable[false] and shown as a TextBox, and the
            // branch lookup maps Uf=DescUf to fill it.
            get {
                return this._DescUf;
            }

            // The metadata lists Cidade as the connected field, but this setter only writes the
            // state; the city value is set by its own property.
            set {
                // Reassigning the same two-letter state skips the rest of the setter. A null or
                // empty value compared with a real state still counts as a change.
                if ((this._DescUf != value)) {
                    // A three-character value such as "SPX" exceeds the declared length of 2 and
                    // is passed to validation before the field is touched.
                    this.ValidateProperty("DescUf", value);
                    this.RaiseDataMemberChanging("DescUf");
                    // Assignment sits between the changing and changed notifications, the same
                    // order used by every property in this region.
                    this._DescUf = value;
                    // This last notification completes the change for "DescUf", after which the
                    // getter returns the new abbreviation.
                    this.RaiseDataMemberChanged("DescUf");
                }
            }
        }
        #endregion
    }
}
