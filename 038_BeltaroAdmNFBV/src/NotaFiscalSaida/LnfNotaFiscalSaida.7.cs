/*
 * Declares five identifier properties of LnfNotaFiscalSaida, each tied to a lookup over another
 * table and carrying data-contract, XML, display and lookup metadata in its attributes. Every
 * setter follows one sequence: it ignores a value equal to the stored one, validates the new value
 * through the Entity base, raises a changing notification, writes the backing field and raises a
 * changed notification. The getters only return the backing fields, so those fields are the only
 * state the properties share with the rest of the partial class. IdDocumentoTipo, IdFilialPfj and
 * IdFinalidade are non-nullable and marked required, while IdFornecedor and
 * IdIndicadorFiscalPfjDestinatario are nullable and not required.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Linq;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    public partial class LnfNotaFiscalSaida : Entity
    {
        /// <summary>
        /// IsRequired and EmitDefaultValue are both true, so the data contract expects this member
        /// and writes it even when it holds 0, the Int16 default. XmlAttribute makes XmlSerializer
        /// write it as an XML attribute rather than an element. The FunctionalPoint string binds
        /// the field to the LookUpMvdDocumentoTipo lookup, whose display columns are ID, Sigla and
        /// Descrição.
        /// </summary>
        [DataMember(Name = ("IdDocumentoTipo"), IsRequired = (true), EmitDefaultValue = (true))]
        [XmlAttribute()]
        [Display(Name = ("Tipo de Documento"), Description = (""), Order = (2), AutoGenerateField = (true), GroupName = (""), ResourceType = (null))]
        [Editable(true)]
        [FunctionalPoint(("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipo];LookUpTitle[Seleção de (Tipo de Documento)];LookUpQuery[executeLookUpMvdDocumentoTipo];LookUpFinalize[finalizeLookUpMvdDocumentoTipo];LookUpDisplayColumns[{\"IdDocumentoTipo\" : \"ID\", \"SiglaDocumentoTipo\" : \"Sigla\", \"DescDocumentoTipo\" : \"Descrição\"}];LookUpColumns[{\"IdDocumentoTipo\" : false, \"SiglaDocumentoTipo\" : true, \"DescDocumentoTipo\" : true}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]"))]
        [BeltaroPublicationField(EdmKey = ("LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO"), IsSuggestion = (false), LookUpInfo = ("Int16#IdDocumentoTipo#true##6:0##ID#0#false##::LookUpMvdDocumentoTipo##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable###true#false"))]
        public System.Int16 IdDocumentoTipo
        {
            // Returns the stored value without validation or notification.
            get
            {
                return this._IdDocumentoTipo;
            }
            set
            {
                // Equality guard: assigning the value already held does nothing, so re-setting 3
                // over 3 raises no events and skips validation.
                if ((this._IdDocumentoTipo != value))
                {
                    // Validation runs before any notification or write, so if it throws for a
                    // rejected value, listeners never see a change and the old value stays.
                    this.ValidateProperty(("IdDocumentoTipo"), value);
                    // Changing is raised while the field still holds the old value; the write and
                    // the changed notification follow, so listeners observe old value, then new.
                    this.RaiseDataMemberChanging(("IdDocumentoTipo"));

                    this._IdDocumentoTipo = value;
                    // Raised only after the write, so a handler that reads IdDocumentoTipo here
                    // already gets the new value.
                    this.RaiseDataMemberChanged(("IdDocumentoTipo"));
                }
            }
        }

        /// <summary>
        /// IdFilialPfj is an Int32 with Precision[10:0] and is required. Its lookup is
        /// LookUpTbcFilial, filtered by the key LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.ID_FILIAL_PFJ. The
        /// LookUpInfo string lists CnpjCpfFilial, NomeFantasiaApelidoFilial and
        /// RazaoSocialNomeCompletoFilial, each paired with a property of the same name.
        /// </summary>
        [DataMember(Name = ("IdFilialPfj"), IsRequired = (true), EmitDefaultValue = (true))]
        [XmlAttribute()]
        [Display(Name = ("Id Filial Pfj"), Description = (""), Order = (3), AutoGenerateField = (true), GroupName = (""), ResourceType = (null))]
        [Editable(true)]
        [FunctionalPoint(("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Id Filial Pfj)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"CnpjCpfFilial\" : \"Cnpj Cpf\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"NomeFantasiaApelidoFilial\" : \"Nome Fantasia Apelido\", \"RazaoSocialNomeCompletoFilial\" : \"Razao Social Nome Completo\", \"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial\" : \"Nome Filial\"}];LookUpColumns[{\"CnpjCpfFilial\" : true, \"IdFilialPfj\" : false, \"NomeFantasiaApelidoFilial\" : true, \"RazaoSocialNomeCompletoFilial\" : true, \"CodigoFilial\" : false, \"NomeFilial\" : false}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]"))]
        [BeltaroPublicationField(EdmKey = ("LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.ID_FILIAL_PFJ"), IsSuggestion = (false), LookUpInfo = ("Int32#IdFilialPfj#true##12:0##Id Filial Pfj#1#false##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CnpjCpfFilial,NomeFantasiaApelidoFilial,RazaoSocialNomeCompletoFilial[CnpjCpfFilial,IdFilialPfj,NomeFantasiaApelidoFilial,RazaoSocialNomeCompletoFilial,CodigoFilial,NomeFilial]#IdFilialPfj[CnpjCpfFilial=CnpjCpfFilial,NomeFantasiaApelidoFilial=NomeFantasiaApelidoFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial];CodigoFilial[CnpjCpfFilial=CnpjCpfFilial,NomeFantasiaApelidoFilial=NomeFantasiaApelidoFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial];NomeFilial[CnpjCpfFilial=CnpjCpfFilial,NomeFantasiaApelidoFilial=NomeFantasiaApelidoFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial]#true#false"))]
        public System.Int32 IdFilialPfj
        {
            get
            {
                return this._IdFilialPfj;
            }
            set
            {
                // Same guard as the other setters: 0 assigned over 0 is skipped, 0 assigned over
                // 15 goes on to validation and notifications.
                if ((this._IdFilialPfj != value))
                {
                    // Validation comes first here as well, so a rejected branch identifier leaves
                    // _IdFilialPfj unchanged.
                    this.ValidateProperty(("IdFilialPfj"), value);
                    this.RaiseDataMemberChanging(("IdFilialPfj"));

                    this._IdFilialPfj = value;
                    // Changed fires after the write, so a handler sees the new branch identifier.
                    this.RaiseDataMemberChanged(("IdFilialPfj"));
                }
            }
        }

        /// <summary>
        /// The FunctionalPoint string marks this field IsEditable[false] and Precision[6:0], and
        /// its filter key runs through LCF_OPERACAO_FINALIDADE to LCF_FINALIDADE.ID_FINALIDADE. Its
        /// lookup is LookUpLcfOperacaoFinalidade, and the LookUpInfo string names
        /// Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade and pairs lookup columns such
        /// as IdOperacao and DescFinalidade with same-named properties.
        /// </summary>
        [DataMember(Name = ("IdFinalidade"), IsRequired = (true), EmitDefaultValue = (true))]
        [XmlAttribute()]
        [Display(Name = ("Cód. Finalidade"), Description = (""), Order = (2), AutoGenerateField = (true), GroupName = (""), ResourceType = (null))]
        [Editable(true)]
        [FunctionalPoint(("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Cód. Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"IdOperacaoFinalidade\" : \"ID\", \"DescOperacaoFinalidade\" : \"Descrição\", \"DescOperacao\" : \"Descrição da Operação\", \"IdFinalidade\" : \"ID Finalidade\", \"DescFinalidade\" : \"Descrição da Finalidade\", \"IdOperacao\" : \"ID Operação\", \"IndicaFinanceiro\" : \"Indica Financeiro\", \"IndicaComplementar\" : \"Indica Complementar\", \"LxFinalidadeEmissaoNf\" : \"Lx Finalidade Emissao Nf\", \"IndicaProduto\" : \"Indica Produto\", \"IndicaItemFiscal\" : \"Indica Item Fiscal\"}];LookUpColumns[{\"IdOperacaoFinalidade\" : true, \"DescOperacaoFinalidade\" : true, \"DescOperacao\" : true, \"IdFinalidade\" : true, \"DescFinalidade\" : true, \"IdOperacao\" : true, \"IndicaFinanceiro\" : false, \"IndicaComplementar\" : true, \"LxFinalidadeEmissaoNf\" : true, \"IndicaProduto\" : true, \"IndicaItemFiscal\" : true}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.ID_FINALIDADE];IsMeasure[false]"))]
        [BeltaroPublicationField(EdmKey = ("LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.ID_FINALIDADE"), IsSuggestion = (false), LookUpInfo = ("Int16#IdFinalidade#true##60##ID Finalidade#3#true##::LookUpLcfOperacaoFinalidade#Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade#false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#DescOperacao,IdOperacao[DescOperacao,IdOperacao]#IdOperacaoFinalidade[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];DescOperacaoFinalidade[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];IndicaFinanceiro[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];IndicaComplementar[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];LxFinalidadeEmissaoNf[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal]#true#false"))]
        public System.Int16 IdFinalidade
        {
            get
            {
                return this._IdFinalidade;
            }
            set
            {
                // A value equal to the stored one is ignored, so a lookup that writes back the
                // same IdFinalidade raises no change events.
                if ((this._IdFinalidade != value))
                {
                    // Runs before the changing notification so an invalid value does not reach
                    // listeners.
                    this.ValidateProperty(("IdFinalidade"), value);
                    this.RaiseDataMemberChanging(("IdFinalidade"));

                    this._IdFinalidade = value;
                    this.RaiseDataMemberChanged(("IdFinalidade"));
                }
            }
        }

        /// <summary>
        /// Nullable and IsRequired false, so the data contract accepts a missing value.
        /// AutoGenerateField false keeps this field out of forms that build their fields from
        /// Display metadata. Its lookup is LookUpTbcIntermediadorTransacao, filtered by
        /// TBC_INTERMEDIADOR_TRANSACAO.ID_FORNECEDOR.
        /// </summary>
        [DataMember(Name = ("IdFornecedor"), IsRequired = (false), EmitDefaultValue = (true))]
        [XmlAttribute()]
        [Display(Name = ("Id Fornecedor"), Description = (""), Order = (4), AutoGenerateField = (false), GroupName = (""), ResourceType = (null))]
        [Editable(true)]
        [FunctionalPoint(("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcIntermediadorTransacao];LookUpTitle[Seleção de (Id Fornecedor)];LookUpQuery[executeLookUpTbcIntermediadorTransacao];LookUpFinalize[finalizeLookUpTbcIntermediadorTransacao];LookUpDisplayColumns[{\"CnpjIntermediador\" : \"Cnpj Intermediador\", \"IdCadIntermediador\" : \"Id Cad Intermediador\", \"IdFornecedor\" : \"Id Fornecedor\", \"IdIntermediadorTransacao\" : \"Id Intermediador Transacao\", \"NomeIntermediador\" : \"Nome Intermediador\"}];LookUpColumns[{\"CnpjIntermediador\" : true, \"IdCadIntermediador\" : true, \"IdFornecedor\" : false, \"IdIntermediadorTransacao\" : false, \"NomeIntermediador\" : false}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.ID_FORNECEDOR];IsMeasure[false]"))]
        [BeltaroPublicationField(EdmKey = ("LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.ID_FORNECEDOR"), IsSuggestion = (false), LookUpInfo = ("System.Nullable<int>#IdFornecedor#false##10:0##Id Fornecedor#2#false##::LookUpTbcIntermediadorTransacao##false#false#TBC_INTERMEDIADOR_TRANSACAO#TBC_INTERMEDIADOR_TRANSACAO#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable###true#false"))]
        public System.Nullable<System.Int32> IdFornecedor
        {
            get
            {
                return this._IdFornecedor;
            }
            set
            {
                // Uses the lifted != for Nullable<int>: null against null is false and is skipped,
                // null against 7 or 7 against null is true and proceeds, and 7 against 7 is
                // skipped.
                if ((this._IdFornecedor != value))
                {
                    // Null is passed to validation like any other value, so clearing the field
                    // goes through the same checks.
                    this.ValidateProperty(("IdFornecedor"), value);
                    this.RaiseDataMemberChanging(("IdFornecedor"));

                    this._IdFornecedor = value;
                    // Raised only after the write, so clearing the field with null notifies
                    // listeners once the new null value is stored.
                    this.RaiseDataMemberChanged(("IdFornecedor"));
                }
            }
        }

        /// <summary>
        /// Nullable Int16 with IsEditable[false] in FunctionalPoint and AutoGenerateField false.
        /// The lookup LookUpDestinatario reads DESTINATARIO over TBC_PFJ, and its LookUpInfo pairs
        /// lookup columns with properties of this entity, e.g.
        /// IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario and IdUf=IdUfDestinatario.
        /// </summary>
        [DataMember(Name = ("IdIndicadorFiscalPfjDestinatario"), IsRequired = (false), EmitDefaultValue = (true))]
        [XmlAttribute()]
        [Display(Name = ("Id Indicador Fiscal Pfj"), Description = (""), Order = (2), AutoGenerateField = (false), GroupName = (""), ResourceType = (null))]
        [Editable(true)]
        [FunctionalPoint(("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpDestinatario];LookUpTitle[Seleção de (Id Indicador Fiscal Pfj)];LookUpQuery[executeLookUpDestinatario];LookUpFinalize[finalizeLookUpDestinatario];LookUpDisplayColumns[{\"IdPfjDest\" : \"ID\", \"CodigoPfjDestinatario\" : \"Código\", \"CnpjCpfDest\" : \"CNPJ / CPF\", \"RazaoSocialNomeCompletoDest\" : \"Razão Social / Nome Completo\", \"NomeFantasiaApelidoDest\" : \"Nome Fantasia / Apelido\", \"IdUf\" : \"Id Uf\", \"IdRegimeTributario\" : \"Id Regime Tributario\", \"IdMunicipio\" : \"Id Municipio\", \"IdPais\" : \"Id Pais\", \"IdAgrupadorRegra\" : \"Id Agrupador Regra\", \"IdIndicadorFiscalPfj\" : \"Id Indicador Fiscal Pfj\"}];LookUpColumns[{\"IdPfjDest\" : false, \"CodigoPfjDestinatario\" : true, \"CnpjCpfDest\" : true, \"RazaoSocialNomeCompletoDest\" : true, \"NomeFantasiaApelidoDest\" : true, \"IdUf\" : false, \"IdRegimeTributario\" : false, \"IdMunicipio\" : false, \"IdPais\" : false, \"IdAgrupadorRegra\" : false, \"IdIndicadorFiscalPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ];IsMeasure[false]"))]
        [BeltaroPublicationField(EdmKey = ("LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ"), IsSuggestion = (false), LookUpInfo = ("System.Nullable<Int16>#IdIndicadorFiscalPfj#true##60##Id Indicador Fiscal Pfj#12#false##::LookUpDestinatario##false#false#DESTINATARIO#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#IdUf[IdUf]#IdPfjDest[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario];CodigoPfjDestinatario[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario];CnpjCpfDest[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario];RazaoSocialNomeCompletoDest[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario];NomeFantasiaApelidoDest[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario]#true#false"))]
        public System.Nullable<System.Int16> IdIndicadorFiscalPfjDestinatario
        {
            get
            {
                return this._IdIndicadorFiscalPfjDestinatario;
            }
            set
            {
                // Lifted nullable comparison as for IdFornecedor: clearing an already null value
                // raises nothing, while 2 over null proceeds.
                if ((this._IdIndicadorFiscalPfjDestinatario != value))
                {
                    // The property name is passed as a string, so it must match the property
                    // exactly for validation and notifications to refer to this member.
                    this.ValidateProperty(("IdIndicadorFiscalPfjDestinatario"), value);
                    this.RaiseDataMemberChanging(("IdIndicadorFiscalPfjDestinatario"));

                    // The write sits between the changing and changed notifications, which is the
                    // order every setter in this class keeps.
                    this._IdIndicadorFiscalPfjDestinatario = value;
                    this.RaiseDataMemberChanged(("IdIndicadorFiscalPfjDestinatario"));
                }
            }
        }
    }
}
