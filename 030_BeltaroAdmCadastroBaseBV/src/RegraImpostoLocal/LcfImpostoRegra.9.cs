/*
 * Holds five description texts of a tax-rule entity, each in its own backing field behind a
 * property. Every setter runs the same fixed sequence: compare with the stored value, validate,
 * raise a changing notification, store, then raise a changed notification. Each setter writes only
 * its own field and passes its own name as a string literal. That literal must match the property
 * name so validation and notifications point at the right member. Attributes on each property give
 * its serialized name, XML attribute mapping, display label and order, length limit and lookup
 * settings.
 */
namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;

    #region Classes

    public partial class LcfImpostoRegra : Entity {

        #region Primitive Properties

        /// <summary>
        /// This member has no BeltaroStringLength and uses Precision[0], so length is not enforced
        /// here the way it is on the other descriptions. It is also ExcludedAsFilter[true], so it
        /// is not offered as a filter.
        /// </summary>
        [DataMember(Name = "DescItemFiscalProdutivo", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescItemFiscal#false##1200##Item Fiscal Produtivo#1#true##::LookUpPrdItemFiscalProdutivo##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey = "\"\"")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdItemFiscalProdutivo];LookUpTitle[Seleção de (Descrição do Item Fiscal Produtivo)];LookUpQuery[executeLookUpPrdItemFiscalProdutivo];LookUpFinalize[finalizeLookUpPrdItemFiscalProdutivo];LookUpDisplayColumns[{\"CodItemFiscal\" : \"Código do Item Fiscal Prod.\", \"DescItemFiscal\" : \"Item Fiscal Produtivo\", \"IdItemFiscal\" : \"Id Item Fiscal\"}];LookUpColumns[{\"CodItemFiscal\" : true, \"DescItemFiscal\" : true, \"IdItemFiscal\" : false}];FilterDataKey[''];IsMeasure[false]")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name="Descrição do Item Fiscal Produtivo", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string DescItemFiscalProdutivo {
            // Reads hand back the stored text as is; nothing is computed, trimmed or checked on
            // the way out.
            get {
                return this._DescItemFiscalProdutivo;
            }
            set {
                // String inequality here compares by value, ordinal and case-sensitive. Assigning
                // the text already held is a no-op, with no validation and no events. "abc"
                // replacing "ABC" counts as a change, and so does null replacing an empty string,
                // so both run the full sequence.
                if ((this._DescItemFiscalProdutivo != value)) {
                    // Validation runs before anything else. If it throws, the field keeps its old
                    // value and neither notification is raised.
                    this.ValidateProperty("DescItemFiscalProdutivo", value);
                    // Raised while the field still holds the old text, so a handler that reads the
                    // property here sees the previous value.
                    this.RaiseDataMemberChanging("DescItemFiscalProdutivo");
                    this._DescItemFiscalProdutivo = value;
                    // Raised only after the store, so handlers read the new text. Moving this
                    // above the assignment would let them see a stale value.
                    this.RaiseDataMemberChanged("DescItemFiscalProdutivo");
                }
            }
        }

        /// <summary>
        /// Maps through LCF_IMPOSTO_REGRA_LOCAL_LISTA to the fiscal item description. Unlike
        /// DescItemFiscalProdutivo, it carries a 120-character limit and stays available as a
        /// filter under the same key as its EdmKey. It is shown at display order 4, after the other
        /// descriptions in this file.
        /// </summary>
        [DataMember(Name = "DescItemFiscalRegraLocal", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescItemFiscalRegraLocal#false##1200##Item Fiscal Não Produtivo#2#true##::LookUpPrdItemFiscalRegraLocal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_LOCAL_LISTA.PRD_ITEM_FISCAL.DESC_ITEM_FISCAL")]
        [FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscalRegraLocal];LookUpTitle[Seleção de (Desc Item Fiscal Regra Local)];LookUpQuery[executeLookUpPrdItemFiscalRegraLocal];LookUpFinalize[finalizeLookUpPrdItemFiscalRegraLocal];LookUpDisplayColumns[{\"IdItemFiscalRegraLocal\" : \"Código do Item Fiscal\", \"CodItemFiscalRegraLocal\" : \"Código do Item Fiscal Não Prod.\", \"DescItemFiscalRegraLocal\" : \"Item Fiscal Não Produtivo\"}];LookUpColumns[{\"IdItemFiscalRegraLocal\" : false, \"CodItemFiscalRegraLocal\" : true, \"DescItemFiscalRegraLocal\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_LOCAL_LISTA.PRD_ITEM_FISCAL.DESC_ITEM_FISCAL];IsMeasure[false]")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroStringLength(120)]
        [Display(Name="Desc Item Fiscal Regra Local", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string DescItemFiscalRegraLocal {
            // Returns the stored text directly; the 120-character rule is applied only when
            // writing.
            get {
                return this._DescItemFiscalRegraLocal;
            }
            set {
                // Same value comparison as the other setters: an identical string skips validation
                // and both notifications.
                if ((this._DescItemFiscalRegraLocal != value)) {
                    // The 120-character limit from BeltaroStringLength is checked here, before the
                    // value is stored.
                    this.ValidateProperty("DescItemFiscalRegraLocal", value);
                    // The changing event fires after validation has passed and before the store,
                    // so listeners never see a value that failed validation.
                    this.RaiseDataMemberChanging("DescItemFiscalRegraLocal");
                    this._DescItemFiscalRegraLocal = value;
                    this.RaiseDataMemberChanged("DescItemFiscalRegraLocal");
                }
            }
        }

        /// <summary>
        /// The only property in this file marked IsRequired on its DataMember and IsNull[false].
        /// DataContractSerializer throws while reading a payload that lacks DescModalidadeBase,
        /// whereas the other four members may be absent. It holds up to 60 characters and is tied
        /// to CodModalidadeBase as its connected field for the lookup text box.
        /// </summary>
        [DataMember(Name = "DescModalidadeBase", IsRequired = true, EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescModalidadeBase#false##600##Modalidade da Base de Cálculo#1#true##::LookUpLcfImpostoModalidadeBase##false#false#LCF_IMPOSTO_MODALIDADE_BASE#LCF_IMPOSTO_MODALIDADE_BASE#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable#IdImpostoFiltroModalidadeBase[IdImpostoFiltroModalidadeBase]##true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE")]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodModalidadeBase];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoModalidadeBase];LookUpTitle[Seleção de (Descrição Modalidade da Base)];LookUpQuery[executeLookUpLcfImpostoModalidadeBase];LookUpFinalize[finalizeLookUpLcfImpostoModalidadeBase];LookUpDisplayColumns[{\"CodModalidadeBase\" : \"Código da Modalidade da Base de Cálculo\", \"DescModalidadeBase\" : \"Modalidade da Base de Cálculo\", \"IdImpostoModalidadeBase\" : \"Id\", \"LxModalidadeBase\" : \"Modalidade Base\"}];LookUpColumns[{\"CodModalidadeBase\" : true, \"DescModalidadeBase\" : true, \"IdImpostoModalidadeBase\" : false, \"LxModalidadeBase\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE];IsMeasure[false]")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroStringLength(60)]
        [Display(Name="Descrição Modalidade da Base", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string DescModalidadeBase {
            // Returns the stored text without checking that the required value is present. A newly
            // built entity can report whatever the field starts with until a value is assigned.
            get {
                return this._DescModalidadeBase;
            }
            // A null assignment still goes through the same path. Whether the required rule
            // rejects it is decided inside ValidateProperty, not by this setter.
            set {
                // A changed value, including a switch between null and an empty string, reaches
                // validation; an equal value returns immediately.
                if ((this._DescModalidadeBase != value)) {
                    this.ValidateProperty("DescModalidadeBase", value);
                    this.RaiseDataMemberChanging("DescModalidadeBase");
                    this._DescModalidadeBase = value;
                    this.RaiseDataMemberChanged("DescModalidadeBase");
                }
            }
        }

        /// <summary>
        /// An optional description (IsNull[true]) limited to 60 characters and paired with
        /// CodMotivoDesoneracao as its connected field. It shares display Order 2 with
        /// DescModalidadeBase, so order alone does not decide which of the two appears first.
        /// </summary>
        [DataMember(Name = "DescMotivoDesoneracao", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescMotivoDesoneracao#false##600##Motivo Desoneração#1#true##::LookUpLcfMotivoDesoneracao##false#false#LCF_MOTIVO_DESONERACAO#LCF_MOTIVO_DESONERACAO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable#IdImpostoDesoneracao[IdImpostoDesoneracao]#CodMotivoDesoneracao[IdImpostoDesoneracao=IdImpostoFiltroMotivoDesoneracao];DescMotivoDesoneracao[IdImpostoDesoneracao=IdImpostoFiltroMotivoDesoneracao];IdMotivoDesoneracao[IdImpostoDesoneracao=IdImpostoFiltroMotivoDesoneracao]#true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_MOTIVO_DESONERACAO.DESC_MOTIVO_DESONERACAO")]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodMotivoDesoneracao];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfMotivoDesoneracao];LookUpTitle[Seleção de (Descrição Modalidade Desoneração)];LookUpQuery[executeLookUpLcfMotivoDesoneracao];LookUpFinalize[finalizeLookUpLcfMotivoDesoneracao];LookUpDisplayColumns[{\"CodMotivoDesoneracao\" : \"Código do Motivo Desoneração\", \"DescMotivoDesoneracao\" : \"Motivo Desoneração\", \"IdImpostoDesoneracao\" : \"Id Imposto\", \"IdMotivoDesoneracao\" : \"Id\"}];LookUpColumns[{\"CodMotivoDesoneracao\" : true, \"DescMotivoDesoneracao\" : true, \"IdImpostoDesoneracao\" : false, \"IdMotivoDesoneracao\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_MOTIVO_DESONERACAO.DESC_MOTIVO_DESONERACAO];IsMeasure[false]")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroStringLength(60)]
        [Display(Name="Descrição Modalidade Desoneração", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string DescMotivoDesoneracao {
            // Plain read of the stored text; an unset optional description comes back as whatever
            // the field holds, with no substitution.
            get {
                return this._DescMotivoDesoneracao;
            }
            set {
                // Only a differing string gets past this check, so re-assigning the same reason
                // text raises no events.
                if ((this._DescMotivoDesoneracao != value)) {
                    // Validation precedes the notifications; a value over 60 characters is handled
                    // here, before the field changes.
                    this.ValidateProperty("DescMotivoDesoneracao", value);
                    this.RaiseDataMemberChanging("DescMotivoDesoneracao");
                    this._DescMotivoDesoneracao = value;
                    // Fired after the store, so dependent bindings refresh with the new reason
                    // text.
                    this.RaiseDataMemberChanged("DescMotivoDesoneracao");
                }
            }
        }

        /// <summary>
        /// Destination municipality text, limited to 60 characters and shown at display order 3.
        /// Its lookup maps the picked municipality's state and country columns onto the matching
        /// *Destino member names. Its EdmKey goes through the GEO_MUNICIPIO1 link rather than a
        /// plain municipality link.
        /// </summary>
        [DataMember(Name = "DescMunicipioDestino", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescMunicipio#false##600##Município#4#true##::LookUpWGeoEnderecoDestino##false#false##W_GEO_ENDERECO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable#DescMunicipio,CodMunicipioIbge,IdMunicipio,InativoMunicipio[DescMunicipio,SiglaUf,DescUf,DescPais,CodMunicipioIbge,SiglaPais,IdMunicipio,IdPais,IdUf,InativoMunicipio,InativoUf,InativoPais];SiglaUf,DescUf,IdUf,InativoUf[SiglaUf,DescUf,DescPais,SiglaPais,IdPais,IdUf,InativoUf,InativoPais];DescPais,SiglaPais,IdPais,InativoPais[DescPais,SiglaPais,IdPais,InativoPais]#Cep[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];LxTipoLogradouro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];Logradouro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];Bairro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];DescMunicipioDestino[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];SiglaUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];DescUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];CodMunicipioIbge[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdCep[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdMunicipioDestino[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];ObsEndereco[Cep=Cep,LxTipoLogradouro=LxTipoLogradouro,Logradouro=Logradouro,Bairro=Bairro,DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdCep=IdCep,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino]#true#false", EdmKey = "LCF_IMPOSTO_REGRA.GEO_MUNICIPIO1.DESC_MUNICIPIO")]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpWGeoEnderecoDestino];LookUpTitle[Seleção de (Desc Municipio1)];LookUpQuery[executeLookUpWGeoEnderecoDestino];LookUpFinalize[finalizeLookUpWGeoEnderecoDestino];LookUpDisplayColumns[{\"DescMunicipio\" : \"Município\", \"SiglaUf\" : \"Sigla da UF\", \"DescUf\" : \"UF\", \"DescPais\" : \"País\", \"SiglaPais\" : \"Sigla do País\", \"IdMunicipio\" : \"Id Municipio\", \"IdPais\" : \"Id Pais\", \"IdUf\" : \"Id Uf\"}];LookUpColumns[{\"DescMunicipio\" : true, \"SiglaUf\" : true, \"DescUf\" : true, \"DescPais\" : true, \"SiglaPais\" : false, \"IdMunicipio\" : false, \"IdPais\" : false, \"IdUf\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_MUNICIPIO1.DESC_MUNICIPIO];IsMeasure[false]")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroStringLength(60)]
        [Display(Name="Desc Municipio1", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string DescMunicipioDestino {
            // Returns the stored municipality text only; the related state and country values are
            // separate members and are not read here.
            get {
                return this._DescMunicipioDestino;
            }
            set {
                // Setting the same municipality name again does nothing; any other text, or a
                // null/empty swap, continues to validation.
                if ((this._DescMunicipioDestino != value)) {
                    // Validation comes first, so a rejected municipality leaves the field and its
                    // listeners untouched.
                    this.ValidateProperty("DescMunicipioDestino", value);
                    this.RaiseDataMemberChanging("DescMunicipioDestino");
                    // Only this field changes. Related destination members such as the state or
                    // country are not updated by this setter.
                    this._DescMunicipioDestino = value;
                    // The changed event carries the literal "DescMunicipioDestino"; renaming the
                    // property without updating it would leave notifications pointing at a name
                    // that no longer exists.
                    this.RaiseDataMemberChanged("DescMunicipioDestino");
                }
            }
        }

        #endregion

    }

    #endregion

}
