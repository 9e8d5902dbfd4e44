/*
 * Exposes fourteen identifier properties on an Entity, each tagged with a dotted key path of
 * related tables that starts at STK_ROMANEIO. Every setter follows the same sequence: it compares
 * with the stored value, calls ValidateProperty, raises the changing notice, stores the value,
 * then raises the changed notice, so validation and notices run only on a real change. The five
 * non-nullable properties are exactly the ones marked IsRequired in DataMember and IsNull[false]
 * in the FunctionalPoint string; the other nine are nullable and optional. The property bodies
 * never read their attribute strings; those strings only describe the field to whatever inspects
 * the attributes.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using System.Data.Common;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Contracts;
using Beltaro.Documento.BM;


namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    public partial class StkRomaneioNfPagamentoParentComposition
    : Entity
    {
        #region Properties
        
        /// <summary>
        /// EmitDefaultValue true makes the DataContractSerializer write this member even when it
        /// holds null. The FunctionalPoint string is a semicolon-separated list of Key[value]
        /// pairs, and here Precision[10:0] and IsNull[true] agree with the nullable Int32. Its
        /// FilterDataKey is the EdmKey path with STK_ROMANEIO_NF_PAGAMENTO put in front, so
        /// STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO becomes
        /// STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO.
        /// This property and IdCrmPfj are the only two here with AutoGenerateField true.
        /// </summary>
        [DataMember(Name = @"IdCondicaoPagamento", EmitDefaultValue = true)]
        [DisplayAttribute(Name = @"Id Condicao Pagamento", Description = @"", AutoGenerateField = true, Order = 16, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO", IsSuggestion = false, LookUpInfo = @"")]
        [XmlAttribute()]
        public System.Int32? IdCondicaoPagamento
        {
            // Returns the stored value as is, with no default substituted, so an unset nullable
            // reads as null.
            get
            {
                return this._IdCondicaoPagamento;
            }
            set
            {
                // The lifted != on a nullable int treats two nulls as equal and treats null and
                // any number as different. Assigning null over null, or 7 over 7, therefore
                // returns without validation or notices, while assigning null over 7 runs all four
                // steps.
                if ((this._IdCondicaoPagamento != value))
                {
                    // Validation receives the incoming value before any notice or store, so it
                    // runs while the field still holds the old value.
                    this.ValidateProperty("IdCondicaoPagamento", value);
                    // The changing notice is raised before the store, so a handler that reads the
                    // property still sees the old value; the changed notice comes after the store.
                    // The name string must match the property name and the DataMember Name, or the
                    // notices will announce a different member.
                    this.RaiseDataMemberChanging("IdCondicaoPagamento");
                    this._IdCondicaoPagamento = value;
                    this.RaiseDataMemberChanged("IdCondicaoPagamento");
                }
            }
        }
        
        /// <summary>
        /// This is the only 64-bit identifier among the fourteen. Its key path runs through
        /// STK_ROMANEIO_NF_LISTA to CRM_PFJ, the same list branch used by IdCondicaoPagamento,
        /// IdFornecedor, IdIntermediadorTransacao and IdPfj.
        /// </summary>
        [DataMember(Name = @"IdCrmPfj", EmitDefaultValue = true)]
        [DisplayAttribute(Name = @"Id Crm Pfj", Description = @"", AutoGenerateField = true, Order = 24, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ID_CRM_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ID_CRM_PFJ", IsSuggestion = false, LookUpInfo = @"")]
        [XmlAttribute()]
        public System.Int64? IdCrmPfj
        {
            get
            {
                return this._IdCrmPfj;
            }
            set
            {
                if ((this._IdCrmPfj != value))
                {
                    this.ValidateProperty("IdCrmPfj", value);
                    this.RaiseDataMemberChanging("IdCrmPfj");
                    this._IdCrmPfj = value;
                    this.RaiseDataMemberChanged("IdCrmPfj");
                }
            }
        }
        
        /// <summary>
        /// With IsRequired true, the DataContractSerializer rejects input that lacks this element
        /// when deserializing. Because the Int16 cannot be null, an unassigned instance holds 0,
        /// and EmitDefaultValue true still writes that 0. The FunctionalPoint string lists a
        /// DefaultValue entry here, the only one among these properties to do so; the setter does
        /// not apply it.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"IdDocumentoTipo", EmitDefaultValue = true)]
        [DisplayAttribute(Name = @"Id Documento Tipo", Description = @"", AutoGenerateField = false, Order = 2, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[2004];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = @"STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO", IsSuggestion = false, LookUpInfo = @"")]
        [XmlAttribute()]
        public System.Int16 IdDocumentoTipo
        {
            get
            {
                return this._IdDocumentoTipo;
            }
            set
            {
                // Since the field starts at 0, assigning 0 to a fresh instance takes this early
                // exit, so no validation and no notice occur for that assignment.
                if ((this._IdDocumentoTipo != value))
                {
                    this.ValidateProperty("IdDocumentoTipo", value);
                    this.RaiseDataMemberChanging("IdDocumentoTipo");
                    this._IdDocumentoTipo = value;
                    this.RaiseDataMemberChanged("IdDocumentoTipo");
                }
            }
        }
        
        /// <summary>
        /// The display label "Filial" differs from the property name. Order 2 is shared with
        /// IdDocumentoTipo, IdOperacao and IdOperacaoFinalidade, so Order alone does not rank these
        /// four against each other.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"IdFilialPfj", EmitDefaultValue = true)]
        [DisplayAttribute(Name = @"Filial", Description = @"", AutoGenerateField = false, Order = 2, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = @"STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ", IsSuggestion = false, LookUpInfo = @"")]
        [XmlAttribute()]
        public System.Int32 IdFilialPfj
        {
            get
            {
                return this._IdFilialPfj;
            }
            set
            {
                if ((this._IdFilialPfj != value))
                {
                    this.ValidateProperty("IdFilialPfj", value);
                    this.RaiseDataMemberChanging("IdFilialPfj");
                    this._IdFilialPfj = value;
                    this.RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }
        
        /// <summary>
        /// IdFornecedor and IdIntermediadorTransacao both resolve through
        /// TBC_INTERMEDIADOR_TRANSACAO in their key paths. Each setter writes only its own field,
        /// so changing one never updates the other.
        /// </summary>
        [DataMember(Name = @"IdFornecedor", EmitDefaultValue = true)]
        [DisplayAttribute(Name = @"Id Fornecedor", Description = @"", AutoGenerateField = false, Order = 4, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.ID_FORNECEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.ID_FORNECEDOR", IsSuggestion = false, LookUpInfo = @"")]
        [XmlAttribute()]
        public System.Int32? IdFornecedor
        {
            get
            {
                return this._IdFornecedor;
            }
            set
            {
                if ((this._IdFornecedor != value))
                {
                    this.ValidateProperty("IdFornecedor", value);
                    this.RaiseDataMemberChanging("IdFornecedor");
                    this._IdFornecedor = value;
                    this.RaiseDataMemberChanged("IdFornecedor");
                }
            }
        }
        
        /// <summary>
        /// The FunctionalPoint string says IsEditable[false] while the Editable attribute says
        /// true. The setter enforces neither, so code can always assign a new value.
        /// IdLjvCanalVenda and IdStkDeposito carry the same pairing.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"IdGpecon", EmitDefaultValue = true)]
        [DisplayAttribute(Name = @"Código / Descrição do Grupo Econômico", Description = @"", AutoGenerateField = false, Order = 3, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = @"STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON", IsSuggestion = false, LookUpInfo = @"")]
        [XmlAttribute()]
        public System.Int32 IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                if ((this._IdGpecon != value))
                {
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        
        /// <summary>
        /// The key path ends at ID_INTERMEDIADOR_TRANSACAO under the same
        /// TBC_INTERMEDIADOR_TRANSACAO link that IdFornecedor uses. Order 5 places it directly
        /// after IdFornecedor's Order 4.
        /// </summary>
        [DataMember(Name = @"IdIntermediadorTransacao", EmitDefaultValue = true)]
        [DisplayAttribute(Name = @"Id Intermediador Transacao", Description = @"", AutoGenerateField = false, Order = 5, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO", IsSuggestion = false, LookUpInfo = @"")]
        [XmlAttribute()]
        public System.Int32? IdIntermediadorTransacao
        {
            get
            {
                return this._IdIntermediadorTransacao;
            }
            set
            {
                if ((this._IdIntermediadorTransacao != value))
                {
                    this.ValidateProperty("IdIntermediadorTransacao", value);
                    this.RaiseDataMemberChanging("IdIntermediadorTransacao");
                    this._IdIntermediadorTransacao = value;
                    this.RaiseDataMemberChanged("IdIntermediadorTransacao");
                }
            }
        }
        
        /// <summary>
        /// The key path goes STK_ROMANEIO.LJV_LOJA.LJV_CANAL_VENDA, the same LJV_LOJA branch as
        /// IdLoja and IdStkDeposito. It shares Order 3 with IdGpecon.
        /// </summary>
        [DataMember(Name = @"IdLjvCanalVenda", EmitDefaultValue = true)]
        [DisplayAttribute(Name = @"Id Ljv Canal Venda", Description = @"", AutoGenerateField = false, Order = 3, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = @"STK_ROMANEIO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA", IsSuggestion = false, LookUpInfo = @"")]
        [XmlAttribute()]
        public System.Int32? IdLjvCanalVenda
        {
            get
            {
                return this._IdLjvCanalVenda;
            }
            set
            {
                if ((this._IdLjvCanalVenda != value))
                {
                    this.ValidateProperty("IdLjvCanalVenda", value);
                    this.RaiseDataMemberChanging("IdLjvCanalVenda");
                    this._IdLjvCanalVenda = value;
                    this.RaiseDataMemberChanged("IdLjvCanalVenda");
                }
            }
        }
        
        /// <summary>
        /// The key path STK_ROMANEIO.LJV_LOJA.ID_LOJA is the direct column of the LJV_LOJA link,
        /// which IdLjvCanalVenda and IdStkDeposito pass through.
        /// </summary>
        [DataMember(Name = @"IdLoja", EmitDefaultValue = true)]
        [DisplayAttribute(Name = @"Id Loja", Description = @"", AutoGenerateField = false, Order = 24, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = @"STK_ROMANEIO.LJV_LOJA.ID_LOJA", IsSuggestion = false, LookUpInfo = @"")]
        [XmlAttribute()]
        public System.Int32? IdLoja
        {
            get
            {
                return this._IdLoja;
            }
            set
            {
                if ((this._IdLoja != value))
                {
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        
        /// <summary>
        /// This property shares the display label "Id Loja" and Order 24 with IdLoja; only the key
        /// paths tell them apart, with LJV_LOJA1 here and LJV_LOJA there. Anything that looks up
        /// fields by display label cannot separate the two, so use the property name or the EdmKey.
        /// </summary>
        [DataMember(Name = @"IdLojaDestino", EmitDefaultValue = true)]
        [DisplayAttribute(Name = @"Id Loja", Description = @"", AutoGenerateField = false, Order = 24, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.LJV_LOJA1.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = @"STK_ROMANEIO.LJV_LOJA1.ID_LOJA", IsSuggestion = false, LookUpInfo = @"")]
        [XmlAttribute()]
        public System.Int32? IdLojaDestino
        {
            get
            {
                return this._IdLojaDestino;
            }
            set
            {
                if ((this._IdLojaDestino != value))
                {
                    this.ValidateProperty("IdLojaDestino", value);
                    this.RaiseDataMemberChanging("IdLojaDestino");
                    this._IdLojaDestino = value;
                    this.RaiseDataMemberChanged("IdLojaDestino");
                }
            }
        }
        
        /// <summary>
        /// IdOperacao and IdOperacaoFinalidade share the display label "Id Operacao Finalidade".
        /// The IdOperacao path goes one level deeper, to
        /// LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO, while IdOperacaoFinalidade stops at
        /// LCF_OPERACAO_FINALIDADE. This one is an Int16 and the other an Int32, so a value above
        /// 32767 fits only the latter.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"IdOperacao", EmitDefaultValue = true)]
        [DisplayAttribute(Name = @"Id Operacao Finalidade", Description = @"", AutoGenerateField = false, Order = 2, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = @"STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO", IsSuggestion = false, LookUpInfo = @"")]
        [XmlAttribute()]
        public System.Int16 IdOperacao
        {
            get
            {
                return this._IdOperacao;
            }
            set
            {
                // Both sides are non-nullable Int16, so this is a plain value comparison with no
                // null case.
                if ((this._IdOperacao != value))
                {
                    this.ValidateProperty("IdOperacao", value);
                    this.RaiseDataMemberChanging("IdOperacao");
                    this._IdOperacao = value;
                    this.RaiseDataMemberChanged("IdOperacao");
                }
            }
        }
        
        /// <summary>
        /// Required and non-nullable like IdOperacao, so both start at 0 and both must be present
        /// when deserializing with the DataContractSerializer.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"IdOperacaoFinalidade", EmitDefaultValue = true)]
        [DisplayAttribute(Name = @"Id Operacao Finalidade", Description = @"", AutoGenerateField = false, Order = 2, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = @"STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", IsSuggestion = false, LookUpInfo = @"")]
        [XmlAttribute()]
        public System.Int32 IdOperacaoFinalidade
        {
            get
            {
                return this._IdOperacaoFinalidade;
            }
            set
            {
                if ((this._IdOperacaoFinalidade != value))
                {
                    this.ValidateProperty("IdOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("IdOperacaoFinalidade");
                    this._IdOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }
        
        /// <summary>
        /// The display label "Destinatário" differs from the property name. The key path ends at
        /// TBC_PFJ.ID_PFJ under STK_ROMANEIO_NF_LISTA, beside the CRM_PFJ link that IdCrmPfj
        /// follows.
        /// </summary>
        [DataMember(Name = @"IdPfj", EmitDefaultValue = true)]
        [DisplayAttribute(Name = @"Destinatário", Description = @"", AutoGenerateField = false, Order = 15, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ", IsSuggestion = false, LookUpInfo = @"")]
        [XmlAttribute()]
        public System.Int32? IdPfj
        {
            get
            {
                return this._IdPfj;
            }
            set
            {
                if ((this._IdPfj != value))
                {
                    this.ValidateProperty("IdPfj", value);
                    this.RaiseDataMemberChanging("IdPfj");
                    this._IdPfj = value;
                    this.RaiseDataMemberChanged("IdPfj");
                }
            }
        }
        
        /// <summary>
        /// The key path goes through LJV_LOJA to STK_DEPOSITO. Editing through the setter is
        /// unrestricted even though the FunctionalPoint string says IsEditable[false].
        /// </summary>
        [DataMember(Name = @"IdStkDeposito", EmitDefaultValue = true)]
        [DisplayAttribute(Name = @"Id Stk Deposito", Description = @"", AutoGenerateField = false, Order = 9, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = @"STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO", IsSuggestion = false, LookUpInfo = @"")]
        [XmlAttribute()]
        public System.Int32? IdStkDeposito
        {
            get
            {
                return this._IdStkDeposito;
            }
            set
            {
                // Worked example: moving from null to 12 passes this check, calls
                // ValidateProperty("IdStkDeposito", 12), raises the changing notice while the
                // getter still returns null, stores 12, then raises the changed notice while the
                // getter returns 12.
                if ((this._IdStkDeposito != value))
                {
                    this.ValidateProperty("IdStkDeposito", value);
                    this.RaiseDataMemberChanging("IdStkDeposito");
                    this._IdStkDeposito = value;
                    this.RaiseDataMemberChanged("IdStkDeposito");
                }
            }
        }
        #endregion
    }
}
