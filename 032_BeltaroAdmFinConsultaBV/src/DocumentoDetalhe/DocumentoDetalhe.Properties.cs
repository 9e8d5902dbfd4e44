/*
 * Exposes the document detail fields as observable, serializable properties for the detail screen.
 * Each value property uses one setter pattern. An equal value returns at once; otherwise
 * ValidateProperty runs, then RaiseDataMemberChanging, then the assignment, then
 * RaiseDataMemberChanged. The field therefore changes only after ValidateProperty has returned,
 * and listeners see the change bracketed by the two events. The four child lists raise only
 * RaisePropertyChanged, with no validation, and are tied to the header by IdDocumento and
 * IdOperacaoFinalidade. TemporaryIdDocumento and LxTipoIntegracaoName skip notification
 * altogether.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe
{
    /// <summary>
    /// The document detail view's members that its generated piece declares fields for and no piece exposed: the
    /// document's columns, the temporary key and the four child lists of its composition (instalments, allocations,
    /// history, movements), written in the shape of the view's own IdDocumento.
    /// </summary>
    public partial class DocumentoDetalhe
    {
        /// <summary>
        /// The detail query sets this to the sum of the instalments' ValorOriginal, so 100 and 50
        /// give 150. EmitDefaultValue true writes it even at 0, and as a decimal it can carry
        /// XmlAttribute.
        /// </summary>
        [DataMember(Name = "ValorOriginal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Valor Original", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public decimal ValorOriginal
        {
            get { return _ValorOriginal; }
            set
            {
                // Decimal equality ignores scale, so setting 1.00 over 1.0 counts as no change:
                // the field keeps 1.0 and no events fire.
                if (_ValorOriginal != value)
                {
                    ValidateProperty("ValorOriginal", value);
                    RaiseDataMemberChanging("ValorOriginal");
                    _ValorOriginal = value;
                    RaiseDataMemberChanged("ValorOriginal");
                }
            }
        }

        /// <summary>
        /// Held as text, not as a number. The detail query stores the instalment count through
        /// ToString, so three instalments arrive as "3" and an empty instalment list as "0".
        /// </summary>
        [DataMember(Name = "QtdeParcelas", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Qtde Parcelas", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public String QtdeParcelas
        {
            get { return _QtdeParcelas; }
            set
            {
                // Strings compare by value, so assigning the same text held in a different string
                // object raises nothing.
                if (_QtdeParcelas != value)
                {
                    ValidateProperty("QtdeParcelas", value);
                    RaiseDataMemberChanging("QtdeParcelas");
                    _QtdeParcelas = value;
                    RaiseDataMemberChanged("QtdeParcelas");
                }
            }
        }

        /// <summary>
        /// Filled from LCF_OPERACAO_FINALIDADE by the detail query, and left null when no operation
        /// row matches the id.
        /// </summary>
        [DataMember(Name = "DescOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Desc Operacao Finalidade", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public String DescOperacaoFinalidade
        {
            get { return _DescOperacaoFinalidade; }
            set
            {
                if (_DescOperacaoFinalidade != value)
                {
                    ValidateProperty("DescOperacaoFinalidade", value);
                    RaiseDataMemberChanging("DescOperacaoFinalidade");
                    _DescOperacaoFinalidade = value;
                    RaiseDataMemberChanged("DescOperacaoFinalidade");
                }
            }
        }

        /// <summary>
        /// The detail query assigns the invoice's branch id here even when TBC_FILIAL has no
        /// matching row, so a key can be present while CodigoFilial and NomeFilial are still null.
        /// </summary>
        [DataMember(Name = "IdFilialPfj", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Filial Pfj", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int IdFilialPfj
        {
            get { return _IdFilialPfj; }
            set
            {
                // As an int, assigning 0 to a new row matches the default and raises no events.
                if (_IdFilialPfj != value)
                {
                    ValidateProperty("IdFilialPfj", value);
                    RaiseDataMemberChanging("IdFilialPfj");
                    _IdFilialPfj = value;
                    RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }

        /// <summary>
        /// Copied from TBC_FILIAL.CODIGO_FILIAL, and only when the branch row is found.
        /// </summary>
        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Codigo Filial", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public String CodigoFilial
        {
            get { return _CodigoFilial; }
            set
            {
                if (_CodigoFilial != value)
                {
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// Set together with CodigoFilial from the same branch row; the detail query never sets one
        /// without the other.
        /// </summary>
        [DataMember(Name = "NomeFilial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nome Filial", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public String NomeFilial
        {
            get { return _NomeFilial; }
            set
            {
                if (_NomeFilial != value)
                {
                    ValidateProperty("NomeFilial", value);
                    RaiseDataMemberChanging("NomeFilial");
                    _NomeFilial = value;
                    RaiseDataMemberChanged("NomeFilial");
                }
            }
        }

        /// <summary>
        /// Counterpart id: the client for receivable invoices and the supplier for payable ones. It
        /// stays 0 when the invoice has no counterpart id.
        /// </summary>
        [DataMember(Name = "IdCliente", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Cliente", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int IdCliente
        {
            get { return _IdCliente; }
            set
            {
                if (_IdCliente != value)
                {
                    ValidateProperty("IdCliente", value);
                    RaiseDataMemberChanging("IdCliente");
                    _IdCliente = value;
                    RaiseDataMemberChanged("IdCliente");
                }
            }
        }

        /// <summary>
        /// Taken from TBC_PFJ.CODIGO_PFJ of the counterpart; it stays null when no TBC_PFJ row
        /// matches IdCliente.
        /// </summary>
        [DataMember(Name = "CodigoCliente", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Codigo Cliente", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public String CodigoCliente
        {
            get { return _CodigoCliente; }
            set
            {
                if (_CodigoCliente != value)
                {
                    ValidateProperty("CodigoCliente", value);
                    RaiseDataMemberChanging("CodigoCliente");
                    _CodigoCliente = value;
                    RaiseDataMemberChanged("CodigoCliente");
                }
            }
        }

        /// <summary>
        /// Takes NOME_FANTASIA_APELIDO from the same TBC_PFJ row as CodigoCliente.
        /// </summary>
        [DataMember(Name = "NomeCliente", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nome Cliente", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public String NomeCliente
        {
            get { return _NomeCliente; }
            set
            {
                if (_NomeCliente != value)
                {
                    ValidateProperty("NomeCliente", value);
                    RaiseDataMemberChanging("NomeCliente");
                    _NomeCliente = value;
                    RaiseDataMemberChanged("NomeCliente");
                }
            }
        }

        /// <summary>
        /// Carries no XmlAttribute because XmlSerializer cannot write a Nullable&lt;T&gt; as an
        /// attribute, so the XML form writes it as an element. The other nullable members follow
        /// the same rule.
        /// </summary>
        [DataMember(Name = "IdContaCaixaCorrente", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Id Conta Caixa Corrente", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Nullable<int> IdContaCaixaCorrente
        {
            get { return _IdContaCaixaCorrente; }
            set
            {
                // Nullable comparison is lifted: null over null is no change, while null to a
                // value, or a value to null, is a change.
                if (_IdContaCaixaCorrente != value)
                {
                    ValidateProperty("IdContaCaixaCorrente", value);
                    RaiseDataMemberChanging("IdContaCaixaCorrente");
                    _IdContaCaixaCorrente = value;
                    RaiseDataMemberChanged("IdContaCaixaCorrente");
                }
            }
        }

        /// <summary>
        /// The detail query does not assign this, so it stays null on the row it builds.
        /// </summary>
        [DataMember(Name = "ContaCaixaCorrente", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Conta Caixa Corrente", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public String ContaCaixaCorrente
        {
            get { return _ContaCaixaCorrente; }
            set
            {
                if (_ContaCaixaCorrente != value)
                {
                    ValidateProperty("ContaCaixaCorrente", value);
                    RaiseDataMemberChanging("ContaCaixaCorrente");
                    _ContaCaixaCorrente = value;
                    RaiseDataMemberChanged("ContaCaixaCorrente");
                }
            }
        }

        /// <summary>
        /// Pairs with ContaCaixaCorrente; under the shared setter pattern, assigning null over null
        /// raises nothing.
        /// </summary>
        [DataMember(Name = "DescContaCaixaCorrente", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Desc Conta Caixa Corrente", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public String DescContaCaixaCorrente
        {
            get { return _DescContaCaixaCorrente; }
            set
            {
                if (_DescContaCaixaCorrente != value)
                {
                    ValidateProperty("DescContaCaixaCorrente", value);
                    RaiseDataMemberChanging("DescContaCaixaCorrente");
                    _DescContaCaixaCorrente = value;
                    RaiseDataMemberChanged("DescContaCaixaCorrente");
                }
            }
        }

        /// <summary>
        /// Nullable key of the revenue or expense account, written as an XML element like
        /// IdContaCaixaCorrente.
        /// </summary>
        [DataMember(Name = "IdContaReceitaDespesa", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Id Conta Receita Despesa", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Nullable<int> IdContaReceitaDespesa
        {
            get { return _IdContaReceitaDespesa; }
            set
            {
                if (_IdContaReceitaDespesa != value)
                {
                    ValidateProperty("IdContaReceitaDespesa", value);
                    RaiseDataMemberChanging("IdContaReceitaDespesa");
                    _IdContaReceitaDespesa = value;
                    RaiseDataMemberChanged("IdContaReceitaDespesa");
                }
            }
        }

        /// <summary>
        /// Text of that account; string equality decides whether the setter fires.
        /// </summary>
        [DataMember(Name = "ContaReceitaDespesa", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Conta Receita Despesa", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public String ContaReceitaDespesa
        {
            get { return _ContaReceitaDespesa; }
            set
            {
                if (_ContaReceitaDespesa != value)
                {
                    ValidateProperty("ContaReceitaDespesa", value);
                    RaiseDataMemberChanging("ContaReceitaDespesa");
                    _ContaReceitaDespesa = value;
                    RaiseDataMemberChanged("ContaReceitaDespesa");
                }
            }
        }

        /// <summary>
        /// Description beside ContaReceitaDespesa; the detail query leaves both unset.
        /// </summary>
        [DataMember(Name = "DescContaReceitaDespesa", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Desc Conta Receita Despesa", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public String DescContaReceitaDespesa
        {
            get { return _DescContaReceitaDespesa; }
            set
            {
                if (_DescContaReceitaDespesa != value)
                {
                    ValidateProperty("DescContaReceitaDespesa", value);
                    RaiseDataMemberChanging("DescContaReceitaDespesa");
                    _DescContaReceitaDespesa = value;
                    RaiseDataMemberChanged("DescContaReceitaDespesa");
                }
            }
        }

        /// <summary>
        /// Taken from the invoice's EMISSAO column by the detail query, in both the receivable and
        /// the payable branch.
        /// </summary>
        [DataMember(Name = "DataEmissao", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Data Emissao", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Nullable<DateTime> DataEmissao
        {
            get { return _DataEmissao; }
            set
            {
                if (_DataEmissao != value)
                {
                    ValidateProperty("DataEmissao", value);
                    RaiseDataMemberChanging("DataEmissao");
                    _DataEmissao = value;
                    RaiseDataMemberChanged("DataEmissao");
                }
            }
        }

        /// <summary>
        /// Not set by the detail query; the searched reference date goes to ChaveData and
        /// DataRetroativa instead.
        /// </summary>
        [DataMember(Name = "DataReferencia", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Data Referencia", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Nullable<DateTime> DataReferencia
        {
            get { return _DataReferencia; }
            set
            {
                if (_DataReferencia != value)
                {
                    ValidateProperty("DataReferencia", value);
                    RaiseDataMemberChanging("DataReferencia");
                    _DataReferencia = value;
                    RaiseDataMemberChanged("DataReferencia");
                }
            }
        }

        /// <summary>
        /// The detail query puts the earliest instalment due date here, by taking Min over the
        /// instalments' Vencimento.
        /// </summary>
        [DataMember(Name = "Vencimento", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Vencimento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Nullable<DateTime> Vencimento
        {
            get { return _Vencimento; }
            set
            {
                if (_Vencimento != value)
                {
                    ValidateProperty("Vencimento", value);
                    RaiseDataMemberChanging("Vencimento");
                    _Vencimento = value;
                    RaiseDataMemberChanged("Vencimento");
                }
            }
        }

        /// <summary>
        /// Copied from the DOCUMENTO column of whichever invoice table was read, receivable or
        /// payable.
        /// </summary>
        [DataMember(Name = "Documento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Documento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public String Documento
        {
            get { return _Documento; }
            set
            {
                if (_Documento != value)
                {
                    ValidateProperty("Documento", value);
                    RaiseDataMemberChanging("Documento");
                    _Documento = value;
                    RaiseDataMemberChanged("Documento");
                }
            }
        }

        /// <summary>
        /// Taken from the invoice's FATURA column, alongside Documento and Serie.
        /// </summary>
        [DataMember(Name = "Fatura", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Fatura", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public String Fatura
        {
            get { return _Fatura; }
            set
            {
                if (_Fatura != value)
                {
                    ValidateProperty("Fatura", value);
                    RaiseDataMemberChanging("Fatura");
                    _Fatura = value;
                    RaiseDataMemberChanged("Fatura");
                }
            }
        }

        /// <summary>
        /// Taken from the invoice's SERIE column.
        /// </summary>
        [DataMember(Name = "Serie", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Serie", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public String Serie
        {
            get { return _Serie; }
            set
            {
                if (_Serie != value)
                {
                    ValidateProperty("Serie", value);
                    RaiseDataMemberChanging("Serie");
                    _Serie = value;
                    RaiseDataMemberChanged("Serie");
                }
            }
        }

        /// <summary>
        /// Sum of the instalments' open values at the reference date: instalments of 100 and 50, of
        /// which 30 is open, give 30.
        /// </summary>
        [DataMember(Name = "ValorEmAberto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Valor Em Aberto", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public decimal ValorEmAberto
        {
            get { return _ValorEmAberto; }
            set
            {
                if (_ValorEmAberto != value)
                {
                    ValidateProperty("ValorEmAberto", value);
                    RaiseDataMemberChanging("ValorEmAberto");
                    _ValorEmAberto = value;
                    RaiseDataMemberChanged("ValorEmAberto");
                }
            }
        }

        /// <summary>
        /// Decimal with XmlAttribute; because EmitDefaultValue is true, a rate of 0 is written
        /// rather than omitted.
        /// </summary>
        [DataMember(Name = "TaxaJuros", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Taxa Juros", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public decimal TaxaJuros
        {
            get { return _TaxaJuros; }
            set
            {
                if (_TaxaJuros != value)
                {
                    ValidateProperty("TaxaJuros", value);
                    RaiseDataMemberChanging("TaxaJuros");
                    _TaxaJuros = value;
                    RaiseDataMemberChanged("TaxaJuros");
                }
            }
        }

        /// <summary>
        /// Same shape as TaxaJuros; the detail query sets neither, so both stay at 0.
        /// </summary>
        [DataMember(Name = "TaxaMulta", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Taxa Multa", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public decimal TaxaMulta
        {
            get { return _TaxaMulta; }
            set
            {
                if (_TaxaMulta != value)
                {
                    ValidateProperty("TaxaMulta", value);
                    RaiseDataMemberChanging("TaxaMulta");
                    _TaxaMulta = value;
                    RaiseDataMemberChanged("TaxaMulta");
                }
            }
        }

        /// <summary>
        /// Taken from the invoice's INDICA_CANCELADO column. As a nullable bool, null is kept apart
        /// from false.
        /// </summary>
        [DataMember(Name = "IndicaCancelado", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Indica Cancelado", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Nullable<bool> IndicaCancelado
        {
            get { return _IndicaCancelado; }
            set
            {
                if (_IndicaCancelado != value)
                {
                    ValidateProperty("IndicaCancelado", value);
                    RaiseDataMemberChanging("IndicaCancelado");
                    _IndicaCancelado = value;
                    RaiseDataMemberChanged("IndicaCancelado");
                }
            }
        }

        /// <summary>
        /// Separate from DescOperacaoFinalidade, which the detail query fills; this member is left
        /// unset.
        /// </summary>
        [DataMember(Name = "DescricaoOperacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Descricao Operacao", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public String DescricaoOperacao
        {
            get { return _DescricaoOperacao; }
            set
            {
                if (_DescricaoOperacao != value)
                {
                    ValidateProperty("DescricaoOperacao", value);
                    RaiseDataMemberChanging("DescricaoOperacao");
                    _DescricaoOperacao = value;
                    RaiseDataMemberChanged("DescricaoOperacao");
                }
            }
        }

        /// <summary>
        /// Free text; with EmitDefaultValue true, the member is serialized even while null.
        /// </summary>
        [DataMember(Name = "Observacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Observacao", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public String Observacao
        {
            get { return _Observacao; }
            set
            {
                if (_Observacao != value)
                {
                    ValidateProperty("Observacao", value);
                    RaiseDataMemberChanging("Observacao");
                    _Observacao = value;
                    RaiseDataMemberChanged("Observacao");
                }
            }
        }

        /// <summary>
        /// Amount, as opposed to TaxaAministracaoPerc beside it; neither is assigned by the detail
        /// query.
        /// </summary>
        [DataMember(Name = "TaxaAdministracao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Taxa Administracao", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public decimal TaxaAdministracao
        {
            get { return _TaxaAdministracao; }
            set
            {
                if (_TaxaAdministracao != value)
                {
                    ValidateProperty("TaxaAdministracao", value);
                    RaiseDataMemberChanging("TaxaAdministracao");
                    _TaxaAdministracao = value;
                    RaiseDataMemberChanged("TaxaAdministracao");
                }
            }
        }

        /// <summary>
        /// The name is spelled the same way in DataMember, ValidateProperty and both Raise calls.
        /// Renaming only some of these strings would make the serialized name, the validation and
        /// the notifications refer to different members.
        /// </summary>
        [DataMember(Name = "TaxaAministracaoPerc", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Taxa Aministracao Perc", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public decimal TaxaAministracaoPerc
        {
            get { return _TaxaAministracaoPerc; }
            set
            {
                if (_TaxaAministracaoPerc != value)
                {
                    ValidateProperty("TaxaAministracaoPerc", value);
                    RaiseDataMemberChanging("TaxaAministracaoPerc");
                    _TaxaAministracaoPerc = value;
                    RaiseDataMemberChanged("TaxaAministracaoPerc");
                }
            }
        }

        /// <summary>
        /// Text member with XmlAttribute; the detail query leaves it null.
        /// </summary>
        [DataMember(Name = "NumeroAprovacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Numero Aprovacao", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public String NumeroAprovacao
        {
            get { return _NumeroAprovacao; }
            set
            {
                if (_NumeroAprovacao != value)
                {
                    ValidateProperty("NumeroAprovacao", value);
                    RaiseDataMemberChanging("NumeroAprovacao");
                    _NumeroAprovacao = value;
                    RaiseDataMemberChanged("NumeroAprovacao");
                }
            }
        }

        /// <summary>
        /// Text member; the detail query does not set it.
        /// </summary>
        [DataMember(Name = "CVCartao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CVCartao", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public String CVCartao
        {
            get { return _CVCartao; }
            set
            {
                if (_CVCartao != value)
                {
                    ValidateProperty("CVCartao", value);
                    RaiseDataMemberChanging("CVCartao");
                    _CVCartao = value;
                    RaiseDataMemberChanged("CVCartao");
                }
            }
        }

        /// <summary>
        /// Nullable id, with a code and a description carried in CodigoAdmCartao and DescAdmCartao.
        /// </summary>
        [DataMember(Name = "IdAdmCartao", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Id Adm Cartao", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Nullable<int> IdAdmCartao
        {
            get { return _IdAdmCartao; }
            set
            {
                if (_IdAdmCartao != value)
                {
                    ValidateProperty("IdAdmCartao", value);
                    RaiseDataMemberChanging("IdAdmCartao");
                    _IdAdmCartao = value;
                    RaiseDataMemberChanged("IdAdmCartao");
                }
            }
        }

        /// <summary>
        /// Code paired with IdAdmCartao; all three stay unset on rows built by the detail query.
        /// </summary>
        [DataMember(Name = "CodigoAdmCartao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Codigo Adm Cartao", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public String CodigoAdmCartao
        {
            get { return _CodigoAdmCartao; }
            set
            {
                if (_CodigoAdmCartao != value)
                {
                    ValidateProperty("CodigoAdmCartao", value);
                    RaiseDataMemberChanging("CodigoAdmCartao");
                    _CodigoAdmCartao = value;
                    RaiseDataMemberChanged("CodigoAdmCartao");
                }
            }
        }

        /// <summary>
        /// Description paired with IdAdmCartao and CodigoAdmCartao.
        /// </summary>
        [DataMember(Name = "DescAdmCartao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Desc Adm Cartao", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public String DescAdmCartao
        {
            get { return _DescAdmCartao; }
            set
            {
                if (_DescAdmCartao != value)
                {
                    ValidateProperty("DescAdmCartao", value);
                    RaiseDataMemberChanging("DescAdmCartao");
                    _DescAdmCartao = value;
                    RaiseDataMemberChanged("DescAdmCartao");
                }
            }
        }

        /// <summary>
        /// Nullable bool, so an unknown state is null rather than false. It is written as an XML
        /// element.
        /// </summary>
        [DataMember(Name = "IndicaTEF", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Indica TEF", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Nullable<bool> IndicaTEF
        {
            get { return _IndicaTEF; }
            set
            {
                if (_IndicaTEF != value)
                {
                    ValidateProperty("IndicaTEF", value);
                    RaiseDataMemberChanging("IndicaTEF");
                    _IndicaTEF = value;
                    RaiseDataMemberChanged("IndicaTEF");
                }
            }
        }

        /// <summary>
        /// Text member kept under its name as it stands; it is not set by the detail query.
        /// </summary>
        [DataMember(Name = "CMC7", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CMC7", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public String CMC7
        {
            get { return _CMC7; }
            set
            {
                if (_CMC7 != value)
                {
                    ValidateProperty("CMC7", value);
                    RaiseDataMemberChanging("CMC7");
                    _CMC7 = value;
                    RaiseDataMemberChanged("CMC7");
                }
            }
        }

        /// <summary>
        /// Held as text rather than as a count, so any arithmetic on it needs parsing first.
        /// </summary>
        [DataMember(Name = "NrDevolucoes", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nr Devolucoes", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public String NrDevolucoes
        {
            get { return _NrDevolucoes; }
            set
            {
                if (_NrDevolucoes != value)
                {
                    ValidateProperty("NrDevolucoes", value);
                    RaiseDataMemberChanging("NrDevolucoes");
                    _NrDevolucoes = value;
                    RaiseDataMemberChanged("NrDevolucoes");
                }
            }
        }

        /// <summary>
        /// Text like NrAgencia and NrContaBanco after it, so leading zeros kept in the text
        /// survive.
        /// </summary>
        [DataMember(Name = "NrBanco", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nr Banco", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public String NrBanco
        {
            get { return _NrBanco; }
            set
            {
                if (_NrBanco != value)
                {
                    ValidateProperty("NrBanco", value);
                    RaiseDataMemberChanging("NrBanco");
                    _NrBanco = value;
                    RaiseDataMemberChanged("NrBanco");
                }
            }
        }

        /// <summary>
        /// Text member beside NrBanco; the same setter pattern applies.
        /// </summary>
        [DataMember(Name = "NrAgencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nr Agencia", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public String NrAgencia
        {
            get { return _NrAgencia; }
            set
            {
                if (_NrAgencia != value)
                {
                    ValidateProperty("NrAgencia", value);
                    RaiseDataMemberChanging("NrAgencia");
                    _NrAgencia = value;
                    RaiseDataMemberChanged("NrAgencia");
                }
            }
        }

        /// <summary>
        /// Completes the NrBanco and NrAgencia set; none of the three is assigned by the detail
        /// query.
        /// </summary>
        [DataMember(Name = "NrContaBanco", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nr Conta Banco", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public String NrContaBanco
        {
            get { return _NrContaBanco; }
            set
            {
                if (_NrContaBanco != value)
                {
                    ValidateProperty("NrContaBanco", value);
                    RaiseDataMemberChanging("NrContaBanco");
                    _NrContaBanco = value;
                    RaiseDataMemberChanged("NrContaBanco");
                }
            }
        }

        /// <summary>
        /// Nullable id, with its text in AlineaCheque.
        /// </summary>
        [DataMember(Name = "IdAlineaCheque", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Id Alinea Cheque", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Nullable<int> IdAlineaCheque
        {
            get { return _IdAlineaCheque; }
            set
            {
                if (_IdAlineaCheque != value)
                {
                    ValidateProperty("IdAlineaCheque", value);
                    RaiseDataMemberChanging("IdAlineaCheque");
                    _IdAlineaCheque = value;
                    RaiseDataMemberChanged("IdAlineaCheque");
                }
            }
        }

        /// <summary>
        /// Text paired with IdAlineaCheque.
        /// </summary>
        [DataMember(Name = "AlineaCheque", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Alinea Cheque", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public String AlineaCheque
        {
            get { return _AlineaCheque; }
            set
            {
                if (_AlineaCheque != value)
                {
                    ValidateProperty("AlineaCheque", value);
                    RaiseDataMemberChanging("AlineaCheque");
                    _AlineaCheque = value;
                    RaiseDataMemberChanged("AlineaCheque");
                }
            }
        }

        /// <summary>
        /// Nullable id; its code, name and CNPJ text follow in the next three members.
        /// </summary>
        [DataMember(Name = "IdSacado", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Id Sacado", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Nullable<int> IdSacado
        {
            get { return _IdSacado; }
            set
            {
                if (_IdSacado != value)
                {
                    ValidateProperty("IdSacado", value);
                    RaiseDataMemberChanging("IdSacado");
                    _IdSacado = value;
                    RaiseDataMemberChanged("IdSacado");
                }
            }
        }

        /// <summary>
        /// Code paired with IdSacado.
        /// </summary>
        [DataMember(Name = "CodigoSacado", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Codigo Sacado", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public String CodigoSacado
        {
            get { return _CodigoSacado; }
            set
            {
                if (_CodigoSacado != value)
                {
                    ValidateProperty("CodigoSacado", value);
                    RaiseDataMemberChanging("CodigoSacado");
                    _CodigoSacado = value;
                    RaiseDataMemberChanged("CodigoSacado");
                }
            }
        }

        /// <summary>
        /// Name paired with IdSacado.
        /// </summary>
        [DataMember(Name = "NomeSacado", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nome Sacado", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public String NomeSacado
        {
            get { return _NomeSacado; }
            set
            {
                if (_NomeSacado != value)
                {
                    ValidateProperty("NomeSacado", value);
                    RaiseDataMemberChanging("NomeSacado");
                    _NomeSacado = value;
                    RaiseDataMemberChanged("NomeSacado");
                }
            }
        }

        /// <summary>
        /// Held as text, so any formatting of the value is kept as given.
        /// </summary>
        [DataMember(Name = "CnpjSacado", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cnpj Sacado", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public String CnpjSacado
        {
            get { return _CnpjSacado; }
            set
            {
                if (_CnpjSacado != value)
                {
                    ValidateProperty("CnpjSacado", value);
                    RaiseDataMemberChanging("CnpjSacado");
                    _CnpjSacado = value;
                    RaiseDataMemberChanged("CnpjSacado");
                }
            }
        }

        /// <summary>
        /// Set by the detail query only when ChaveData held text, and then to its parsed date.
        /// Otherwise it stays null, even though ReadSearchKeys defaulted its own copy to the
        /// current time.
        /// </summary>
        [DataMember(Name = "DataRetroativa", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Data Retroativa", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Nullable<DateTime> DataRetroativa
        {
            get { return _DataRetroativa; }
            set
            {
                if (_DataRetroativa != value)
                {
                    ValidateProperty("DataRetroativa", value);
                    RaiseDataMemberChanging("DataRetroativa");
                    _DataRetroativa = value;
                    RaiseDataMemberChanged("DataRetroativa");
                }
            }
        }

        /// <summary>
        /// Nullable&lt;byte&gt;, written as an XML element like the other nullable members;
        /// LxTipoIntegracaoName carries its text.
        /// </summary>
        [DataMember(Name = "LxTipoIntegracao", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Lx Tipo Integracao", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Nullable<byte> LxTipoIntegracao
        {
            get { return _LxTipoIntegracao; }
            set
            {
                if (_LxTipoIntegracao != value)
                {
                    ValidateProperty("LxTipoIntegracao", value);
                    RaiseDataMemberChanging("LxTipoIntegracao");
                    _LxTipoIntegracao = value;
                    RaiseDataMemberChanged("LxTipoIntegracao");
                }
            }
        }

        /// <summary>
        /// Text member; the detail query leaves it null.
        /// </summary>
        [DataMember(Name = "NumeroAtendimento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Numero Atendimento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public String NumeroAtendimento
        {
            get { return _NumeroAtendimento; }
            set
            {
                if (_NumeroAtendimento != value)
                {
                    ValidateProperty("NumeroAtendimento", value);
                    RaiseDataMemberChanging("NumeroAtendimento");
                    _NumeroAtendimento = value;
                    RaiseDataMemberChanged("NumeroAtendimento");
                }
            }
        }

        /// <summary>
        /// Text member; the detail query leaves it null.
        /// </summary>
        [DataMember(Name = "DescTipoPgto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Desc Tipo Pgto", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public String DescTipoPgto
        {
            get { return _DescTipoPgto; }
            set
            {
                if (_DescTipoPgto != value)
                {
                    ValidateProperty("DescTipoPgto", value);
                    RaiseDataMemberChanging("DescTipoPgto");
                    _DescTipoPgto = value;
                    RaiseDataMemberChanged("DescTipoPgto");
                }
            }
        }

        /// <summary>
        /// Holds the reference date exactly as the search text gave it, while DataRetroativa holds
        /// the parsed value. Both come from the same ChaveData expression.
        /// </summary>
        [DataMember(Name = "ChaveData", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Chave Data", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public String ChaveData
        {
            get { return _ChaveData; }
            set
            {
                if (_ChaveData != value)
                {
                    ValidateProperty("ChaveData", value);
                    RaiseDataMemberChanging("ChaveData");
                    _ChaveData = value;
                    RaiseDataMemberChanged("ChaveData");
                }
            }
        }

        /// <summary>
        /// Text member, paired with DescTefBandeira below.
        /// </summary>
        [DataMember(Name = "DescTefRede", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Desc Tef Rede", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public String DescTefRede
        {
            get { return _DescTefRede; }
            set
            {
                if (_DescTefRede != value)
                {
                    ValidateProperty("DescTefRede", value);
                    RaiseDataMemberChanging("DescTefRede");
                    _DescTefRede = value;
                    RaiseDataMemberChanged("DescTefRede");
                }
            }
        }

        /// <summary>
        /// Text member; the detail query sets neither this nor DescTefRede.
        /// </summary>
        [DataMember(Name = "DescTefBandeira", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Desc Tef Bandeira", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public String DescTefBandeira
        {
            get { return _DescTefBandeira; }
            set
            {
                if (_DescTefBandeira != value)
                {
                    ValidateProperty("DescTefBandeira", value);
                    RaiseDataMemberChanging("DescTefBandeira");
                    _DescTefBandeira = value;
                    RaiseDataMemberChanged("DescTefBandeira");
                }
            }
        }

        /// <summary>
        /// Kept out of generated fields by AutoGenerateField false.
        /// </summary>
        [DataMember(Name = "TemporaryIdDocumento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Documento (Tmp)", Description = "Temporary Key", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryIdDocumento
        {
            get
            {
                // When IsNullOrEmpty reports the field as unset, the getter copies _IdDocumento
                // into it. The temporary key therefore follows the document id until some other
                // value is stored, and the read itself can change state.
                if (_TemporaryIdDocumento.IsNullOrEmpty())
                    _TemporaryIdDocumento = _IdDocumento;
                return _TemporaryIdDocumento;
            }
            set
            {
                // Only stores the value: there is no validation and no change event, unlike the
                // value properties above.
                if (_TemporaryIdDocumento != value)
                    _TemporaryIdDocumento = value;
            }
        }

        /// <summary>Display text of LxTipoIntegracao, filled by the query that reads the document.</summary>
        [DataMember(Name = "LxTipoIntegracaoName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = false)]
        public string LxTipoIntegracaoName
        {
            // Plain get and set over a backing field, with no Editable attribute, no validation
            // and no notifications, so bindings are not told when it changes.
            get { return _lxTipoIntegracaoName; }
            set { _lxTipoIntegracaoName = value; }
        }

        /// <summary>
        /// Include sends the instalments with the header, and Composition treats them as part of
        /// it. The association matches IdDocumento and IdOperacaoFinalidade on both sides, and
        /// IsForeignKey false places the key on the instalment side. XmlIgnore and SoapIgnore keep
        /// the list out of XML and SOAP output, while DataMember keeps it in the data contract.
        /// </summary>
        [XmlIgnore]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_DocumentoDetalhe_DocumentoDetalheParcela", "IdDocumento,IdOperacaoFinalidade", "IdDocumento,IdOperacaoFinalidade", IsForeignKey = false)]
        [DataMember(Name = "DocumentoDetalheParcelaList", EmitDefaultValue = true)]
        public IEnumerable<DocumentoDetalheParcela> DocumentoDetalheParcelaList
        {
            get { return _DocumentoDetalheParcelaList; }
            set
            {
                // Comparison is by reference: assigning the same list object again raises nothing,
                // while a new list with equal items raises PropertyChanged.
                if (_DocumentoDetalheParcelaList != value)
                {
                    _DocumentoDetalheParcelaList = value;
                    RaisePropertyChanged("DocumentoDetalheParcelaList");
                }
            }
        }

        /// <summary>
        /// Allocation list, with the same Include, Composition and two-key association as the
        /// instalment list.
        /// </summary>
        [XmlIgnore]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_DocumentoDetalhe_DocumentoRateio", "IdDocumento,IdOperacaoFinalidade", "IdDocumento,IdOperacaoFinalidade", IsForeignKey = false)]
        [DataMember(Name = "DocumentoRateioList", EmitDefaultValue = true)]
        public IEnumerable<DocumentoRateio> DocumentoRateioList
        {
            get { return _DocumentoRateioList; }
            set
            {
                // Same reference check and RaisePropertyChanged as DocumentoDetalheParcelaList; no
                // validation runs.
                if (_DocumentoRateioList != value)
                {
                    _DocumentoRateioList = value;
                    RaisePropertyChanged("DocumentoRateioList");
                }
            }
        }

        /// <summary>
        /// History list, tied to the header by the same two keys.
        /// </summary>
        [XmlIgnore]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_DocumentoDetalhe_DocumentoHistorico", "IdDocumento,IdOperacaoFinalidade", "IdDocumento,IdOperacaoFinalidade", IsForeignKey = false)]
        [DataMember(Name = "DocumentoHistoricoList", EmitDefaultValue = true)]
        public IEnumerable<DocumentoHistorico> DocumentoHistoricoList
        {
            get { return _DocumentoHistoricoList; }
            set
            {
                if (_DocumentoHistoricoList != value)
                {
                    _DocumentoHistoricoList = value;
                    RaisePropertyChanged("DocumentoHistoricoList");
                }
            }
        }

        /// <summary>
        /// Movement list, the fourth composition of the header on the same two keys.
        /// </summary>
        [XmlIgnore]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_DocumentoDetalhe_DocumentoMov", "IdDocumento,IdOperacaoFinalidade", "IdDocumento,IdOperacaoFinalidade", IsForeignKey = false)]
        [DataMember(Name = "DocumentoMovList", EmitDefaultValue = true)]
        public IEnumerable<DocumentoMov> DocumentoMovList
        {
            get { return _DocumentoMovList; }
            set
            {
                // Same reference comparison as the other lists, so only a different list object
                // raises the event.
                if (_DocumentoMovList != value)
                {
                    _DocumentoMovList = value;
                    RaisePropertyChanged("DocumentoMovList");
                }
            }
        }
    }
}
