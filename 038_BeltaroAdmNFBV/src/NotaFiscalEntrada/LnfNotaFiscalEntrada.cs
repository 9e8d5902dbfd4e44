/*
 * Represents one incoming fiscal note as an entity: a header of scalar values, plus eleven child
 * collections that hold items, taxes, related notes, installments, apportionments, payments and
 * notes text. The constructor can fill a fixed set of defaults or leave every field at its type
 * default. GetFlatEntities turns the header and its children into one flat list, with the header
 * first. It does this by appending each child's own flattened result, in a fixed collection order.
 * ResetDetails goes down the same eleven collections, resets every child, and then sets each
 * collection to null, so calling GetFlatEntities afterwards yields only the header.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;



namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada {
    public partial class LnfNotaFiscalEntrada :Entity {
        /// <summary>
        /// Scalar header state starts here. Fields typed as Nullable can hold no value, while plain
        /// value types such as bool, short, byte and decimal always hold one and start at zero or
        /// false.
        /// </summary>
        private string _CnpjFilial;
        private string _CodigoCondPagto;
        private string _CodigoFilial;
        private string _CodigoPfjDestinatario;
        private string _CodigoPfjEmiss;
        private string _CodigoPfjTransp;
        private string _CodigoTransportadora;
        private string _CodModeloFiscal;
        private string _CodSerie;
        private string _CodSkuAdd;
        private Nullable<DateTime> _DataEmissao;
        private Nullable<DateTime> _DataEntradaSaida;
        private Nullable<DateTime> _DataFiscal;
        private Nullable<DateTime> _DataHoraAutorizacaoNfe;
        private Nullable<DateTime> _DataPrevEntrega;
        private string _DescCondicaoPgto;
        private string _DescDocumentoTipo;
        private string _DescFinalidade;
        private string _DescModeloFiscal;
        private string _DescOperacao;
        private string _DescOperacaoFinalidade;
        /// <summary>
        /// Non-nullable, so a note built with setDefaults false reads this as false rather than as
        /// unknown.
        /// </summary>
        private bool _FinanceiroGerado;
        private Nullable<int> _IdCondicaoPagamento;
        private Nullable<int> _IdDocSerie;
        private short _IdDocumentoTipo;
        private int _IdFilialPfj;
        private Nullable<short> _IdFinalidade;
        private Nullable<short> _IdIndicadorFiscalPfjDestinatario;
        private Nullable<short> _IdIndicadorFiscalPfjEmissor;
        private Nullable<short> _IdIndicadorFiscalPfjFilial;
        private Nullable<int> _IdMatrizContabil;
        private Nullable<int> _IdModeloFiscal;
        private Nullable<int> _IdMunicipioDestinatario;
        private Nullable<int> _IdMunicipioEmissor;
        private Nullable<int> _IdMunicipioFilial;
        /// <summary>
        /// Unlike most other Id fields this is a non-nullable long, so it is 0 until assigned and
        /// can never be absent.
        /// </summary>
        private long _IdNotaFiscalEntrada;
        private Nullable<long> _IdNotaFiscalEntradaCompl;
        private Nullable<long> _IdNotaFiscalEntradaRateio;
        private Nullable<short> _IdOperacao;
        private Nullable<int> _IdOperacaoFinalidade;
        private Nullable<short> _IdPaisDestinatario;
        private Nullable<short> _IdPaisEmissor;
        private Nullable<short> _IdPaisFilial;
        private Nullable<int> _IdPfjDest;
        private Nullable<int> _IdPfjEmiss;
        private Nullable<short> _IdRegimeTributarioDestinatario;
        private Nullable<short> _IdRegimeTributarioEmissor;
        private Nullable<short> _IdRegimeTributarioFilial;
        private Nullable<int> _IdTransportadora;
        private Nullable<short> _IdUfDestinatario;
        private Nullable<short> _IdUfEmissor;
        private Nullable<short> _IdUfFilial;
        private Nullable<bool> _IndicaComplementar;
        private Nullable<bool> _IndicaFinanceiro;
        private Nullable<bool> _IndicaItemFiscal;
        private bool _IndicaNfIntegrada;
        private bool _IndicaNfPropria;
        private bool _IndicaProcessaNota;
        private Nullable<bool> _IndicaProduto;
        private string _InscrEstadualTransp;
        private string _LogradouroTransp;
        /// <summary>
        /// Fields with the Lx prefix store numeric codes; each has a matching string field further
        /// down, named after it with the suffix Name.
        /// </summary>
        private Nullable<short> _LxFinalidadeEmissaoNf;
        private Nullable<short> _LxIndicadorFormaPgto;
        /// <summary>
        /// Non-nullable short, so without defaults this code is 0, not the 9 the constructor sets.
        /// </summary>
        private short _LxIndicadorPresenca;
        private byte _LxModalidadeFrete;
        private Nullable<short> _LxOrigemNf;
        private Nullable<short> _LxStatusNfe;
        private Nullable<byte> _LxStatusRecebimento;
        private string _MensagemErro;
        private string _MunicipioTransp;
        private string _NaturezaOperacao;
        private string _NfDanfeChave;
        private Nullable<long> _NfNumero;
        private string _NfSerie;
        private string _NomeFantasiaApelidoDest;
        private string _NomeFantasiaApelidoEmiss;
        private string _NomeFantasiaApelidoTransp;
        private string _NomeFantasiaFilial;
        private string _NomeFilial;
        private Nullable<int> _NrAvisoRecebto;
        private string _NumeroTransp;
        private string _ObsNotaFiscal;
        private string _ObsNotaFiscalFisco;
        private string _ObsNotaFiscalFiscoSistema;
        private string _ObsSistema;
        /// <summary>
        /// Weights and ValorTotalProduto are plain decimals and start at 0, while the other Valor
        /// fields are nullable and start empty.
        /// </summary>
        private decimal _PesoBruto;
        private decimal _PesoLiquido;
        private string _RazaoSocialNomeCompletoDest;
        private string _RazaoSocialNomeCompletoEmiss;
        private string _RazaoSocialNomeCompletoFilial;
        private string _RazaoSocialNomeCompletoTransp;
        private string _SiglaDocumentoTipo;
        private string _UfEmiss;
        private string _UfTransp;
        private Nullable<decimal> _ValorAcrescimoItem;
        private Nullable<decimal> _ValorAcrescimoNf;
        private Nullable<decimal> _ValorDescontoItem;
        private Nullable<decimal> _ValorDescontoNf;
        private Nullable<decimal> _ValorDespesa;
        private Nullable<decimal> _ValorFrete;
        private Nullable<decimal> _ValorImpostoAgregado;
        private Nullable<decimal> _ValorSeguro;
        private Nullable<decimal> _ValorTotal;
        /// <summary>
        /// ValorTotalNf is separate from ValorTotal and is not touched by the defaults, so a new
        /// note has ValorTotal 0 and ValorTotalNf null.
        /// </summary>
        private Nullable<decimal> _ValorTotalNf;
        private decimal _ValorTotalProduto;
        private Nullable<short> _LxTipoNotaCredito;
        /// <summary>
        /// Child collections are typed as IEnumerable, so callers may store a list, an array or a
        /// lazy query; each is read by GetFlatEntities and set to null by ResetDetails.
        /// </summary>
        private IEnumerable<LnfNotaFiscalCupomReferenciado> _LnfNotaFiscalCupomReferenciadoList;
        private IEnumerable<LnfNotaFiscalEntradaParcela> _LnfNotaFiscalEntradaParcelaList;
        private IEnumerable<LnfNotaFiscalItemEntrada> _LnfNotaFiscalItemEntradaList;
        private IEnumerable<LnfNotaFiscalItemEntradaImposto> _LnfNotaFiscalItemEntradaImpostoList;
        private IEnumerable<LnfNotaFiscalItemEntradaImpostoAgrupado> _LnfNotaFiscalItemEntradaImpostoAgrupadoList;
        private IEnumerable<LnfNotaFiscalItemEntradaImpostoOrig> _LnfNotaFiscalItemEntradaImpostoOrigList;
        private IEnumerable<LnfNotaFiscalItemRelacionada> _LnfNotaFiscalItemRelacionadaList;
        private IEnumerable<LnfNotaFiscalObsFiscoCont> _LnfNotaFiscalObsFiscoContList;
        private IEnumerable<LnfNotaFiscalPagamento> _LnfNotaFiscalPagamentoList;
        private IEnumerable<LnfNotaFiscalRateio> _LnfNotaFiscalRateioList;
        private IEnumerable<LnfNotaFiscalRelacionada> _LnfNotaFiscalRelacionadaList;
        /// <summary>
        /// One display-name string per Lx code field, eight in all, matched to those codes by name.
        /// </summary>
        private string _lxFinalidadeEmissaoNfName;
        private string _lxIndicadorFormaPgtoName;
        private string _lxIndicadorPresencaName;
        private string _lxModalidadeFreteName;
        private string _lxOrigemNfName;
        private string _lxStatusNfeName;
        private string _lxStatusRecebimentoName;
        private string _lxTipoNotaCreditoName;
        /// <summary>
        /// Chains to the flag constructor with true, so a parameterless construction always applies
        /// the defaults below.
        /// </summary>
        public LnfNotaFiscalEntrada() : 
                this(true) {
        }
        /// <summary>
        /// With setDefaults false nothing runs: strings and nullables stay null, value types stay 0
        /// or false, and every child collection stays null.
        /// </summary>
        public LnfNotaFiscalEntrada(bool setDefaults) {
            if ((setDefaults == true)) {
                // Both dates go through their property setters and read DateTime.Now in separate
                // calls, so they can differ by a few ticks and follow the server's local clock
                // rather than UTC.
                this.DataEmissao = System.DateTime.Now;
                this.DataEntradaSaida = System.DateTime.Now;
                // These starting codes are what a freshly created note carries until the user or
                // caller changes them; editing any of them changes the default for every new note.
                this.LxIndicadorFormaPgto = ((short)(100));
                this.LxIndicadorPresenca = ((short)(9));
                this.LxModalidadeFrete = ((byte)(9));
                this.LxOrigemNf = ((short)(1));
                // LxStatusNfe and LxStatusRecebimento get non-null codes here, so a defaulted note
                // never starts with those statuses empty.
                this.LxStatusNfe = ((short)(15));
                this.LxStatusRecebimento = ((byte)(3));
                // Only ValorTotal is set to zero; the other nullable amounts remain null on a new
                // note.
                this.ValorTotal = 0M;
            }
        }
        /// <summary>
        /// Returns the header followed by every detail entity reachable through the eleven
        /// collections, as one list; virtual, so a derived type can add or reorder entries.
        /// </summary>
        public virtual List<Object> GetFlatEntities() {
            // The header is placed at index 0 before any child, so a caller that walks the list in
            // order always meets the parent before its details.
            List<Object> lstFlatNfEntrada = ((List<Object>)(new List<Object>() {
                        this}));
            // The null test avoids a NullReferenceException on collections that were never loaded
            // or were cleared by ResetDetails. Count() on an IEnumerable may enumerate the whole
            // sequence, and the foreach then enumerates it again, so a lazy query here is run
            // twice.
            if (((this.LnfNotaFiscalItemEntradaList != null) 
                        && (this.LnfNotaFiscalItemEntradaList.Count() > 0))) {
                foreach (LnfNotaFiscalItemEntrada lnfNotaFiscalItemEntrada in this.LnfNotaFiscalItemEntradaList) {
                    // Each child's flattened result is appended as one contiguous block. For
                    // example, two items returning three entries each plus one installment
                    // returning one entry gives 1 + 6 + 1 = 8 entries: header, item one's block,
                    // item two's block, installment.
                    lstFlatNfEntrada.AddRange(lnfNotaFiscalItemEntrada.GetFlatEntities());
                }
            }
            // The collection order below is fixed by the sequence of these blocks and differs from
            // the field declaration order; moving a block changes where its entities appear in the
            // result.
            if (((this.LnfNotaFiscalItemRelacionadaList != null) 
                        && (this.LnfNotaFiscalItemRelacionadaList.Count() > 0))) {
                foreach (LnfNotaFiscalItemRelacionada lnfNotaFiscalItemRelacionada in this.LnfNotaFiscalItemRelacionadaList) {
                    lstFlatNfEntrada.AddRange(lnfNotaFiscalItemRelacionada.GetFlatEntities());
                }
            }
            if (((this.LnfNotaFiscalRelacionadaList != null) 
                        && (this.LnfNotaFiscalRelacionadaList.Count() > 0))) {
                foreach (LnfNotaFiscalRelacionada lnfNotaFiscalRelacionada in this.LnfNotaFiscalRelacionadaList) {
                    lstFlatNfEntrada.AddRange(lnfNotaFiscalRelacionada.GetFlatEntities());
                }
            }
            // Item taxes are appended after items, item relations and related notes, and before
            // original, coupon and grouped tax entries.
            if (((this.LnfNotaFiscalItemEntradaImpostoList != null) 
                        && (this.LnfNotaFiscalItemEntradaImpostoList.Count() > 0))) {
                foreach (LnfNotaFiscalItemEntradaImposto lnfNotaFiscalItemEntradaImposto in this.LnfNotaFiscalItemEntradaImpostoList) {
                    lstFlatNfEntrada.AddRange(lnfNotaFiscalItemEntradaImposto.GetFlatEntities());
                }
            }
            if (((this.LnfNotaFiscalItemEntradaImpostoOrigList != null) 
                        && (this.LnfNotaFiscalItemEntradaImpostoOrigList.Count() > 0))) {
                foreach (LnfNotaFiscalItemEntradaImpostoOrig lnfNotaFiscalItemEntradaImpostoOrig in this.LnfNotaFiscalItemEntradaImpostoOrigList) {
                    lstFlatNfEntrada.AddRange(lnfNotaFiscalItemEntradaImpostoOrig.GetFlatEntities());
                }
            }
            if (((this.LnfNotaFiscalCupomReferenciadoList != null) 
                        && (this.LnfNotaFiscalCupomReferenciadoList.Count() > 0))) {
                foreach (LnfNotaFiscalCupomReferenciado lnfNotaFiscalCupomReferenciado in this.LnfNotaFiscalCupomReferenciadoList) {
                    lstFlatNfEntrada.AddRange(lnfNotaFiscalCupomReferenciado.GetFlatEntities());
                }
            }
            if (((this.LnfNotaFiscalItemEntradaImpostoAgrupadoList != null) 
                        && (this.LnfNotaFiscalItemEntradaImpostoAgrupadoList.Count() > 0))) {
                foreach (LnfNotaFiscalItemEntradaImpostoAgrupado lnfNotaFiscalItemEntradaImpostoAgrupado in this.LnfNotaFiscalItemEntradaImpostoAgrupadoList) {
                    lstFlatNfEntrada.AddRange(lnfNotaFiscalItemEntradaImpostoAgrupado.GetFlatEntities());
                }
            }
            // Installments come after all tax collections and before apportionments, payments and
            // notes text.
            if (((this.LnfNotaFiscalEntradaParcelaList != null) 
                        && (this.LnfNotaFiscalEntradaParcelaList.Count() > 0))) {
                foreach (LnfNotaFiscalEntradaParcela lnfNotaFiscalEntradaParcela in this.LnfNotaFiscalEntradaParcelaList) {
                    lstFlatNfEntrada.AddRange(lnfNotaFiscalEntradaParcela.GetFlatEntities());
                }
            }
            if (((this.LnfNotaFiscalRateioList != null) 
                        && (this.LnfNotaFiscalRateioList.Count() > 0))) {
                foreach (LnfNotaFiscalRateio lnfNotaFiscalRateio in this.LnfNotaFiscalRateioList) {
                    lstFlatNfEntrada.AddRange(lnfNotaFiscalRateio.GetFlatEntities());
                }
            }
            // Payments are flattened after apportionments; an empty payment collection adds
            // nothing, the same as a null one.
            if (((this.LnfNotaFiscalPagamentoList != null) 
                        && (this.LnfNotaFiscalPagamentoList.Count() > 0))) {
                foreach (LnfNotaFiscalPagamento lnfNotaFiscalPagamento in this.LnfNotaFiscalPagamentoList) {
                    lstFlatNfEntrada.AddRange(lnfNotaFiscalPagamento.GetFlatEntities());
                }
            }
            // The notes-text collection is always the last block, so its entities are always at
            // the tail of the list.
            if (((this.LnfNotaFiscalObsFiscoContList != null) 
                        && (this.LnfNotaFiscalObsFiscoContList.Count() > 0))) {
                foreach (LnfNotaFiscalObsFiscoCont lnfNotaFiscalObsFiscoCont in this.LnfNotaFiscalObsFiscoContList) {
                    lstFlatNfEntrada.AddRange(lnfNotaFiscalObsFiscoCont.GetFlatEntities());
                }
            }
            // Never null and never empty: with every collection null or empty the result is a
            // one-element list holding only this note.
            return lstFlatNfEntrada;
        }
        /// <summary>Descarta as alterações feitas em todas as entidades do detalhe. Após a chamada a esse método as entidades filhas deixam de fazer parte do contexto de atualização e não podem mais ser usadas.</summary>
        public virtual void ResetDetails() {
            // Each child is reset before its collection is nulled, because the loop needs the
            // collection; setting it to null first would skip the children's own resets.
            if ((this.LnfNotaFiscalItemEntradaList != null)) {
                foreach (LnfNotaFiscalItemEntrada lnfNotaFiscalItemEntrada in this.LnfNotaFiscalItemEntradaList) {
                    lnfNotaFiscalItemEntrada.ResetDetails();
                }
                // Nulling through the property means a later GetFlatEntities skips this collection
                // entirely. Unlike the flattening code, there is no Count() test, so empty
                // collections are also set to null here.
                this.LnfNotaFiscalItemEntradaList = null;
            }
            if ((this.LnfNotaFiscalItemRelacionadaList != null)) {
                foreach (LnfNotaFiscalItemRelacionada lnfNotaFiscalItemRelacionada in this.LnfNotaFiscalItemRelacionadaList) {
                    lnfNotaFiscalItemRelacionada.ResetDetails();
                }
                this.LnfNotaFiscalItemRelacionadaList = null;
            }
            // Related notes are reset independently of the item-level relations above; each
            // collection is handled on its own, so a null one does not stop the rest.
            if ((this.LnfNotaFiscalRelacionadaList != null)) {
                foreach (LnfNotaFiscalRelacionada lnfNotaFiscalRelacionada in this.LnfNotaFiscalRelacionadaList) {
                    lnfNotaFiscalRelacionada.ResetDetails();
                }
                this.LnfNotaFiscalRelacionadaList = null;
            }
            if ((this.LnfNotaFiscalItemEntradaImpostoList != null)) {
                foreach (LnfNotaFiscalItemEntradaImposto lnfNotaFiscalItemEntradaImposto in this.LnfNotaFiscalItemEntradaImpostoList) {
                    lnfNotaFiscalItemEntradaImposto.ResetDetails();
                }
                this.LnfNotaFiscalItemEntradaImpostoList = null;
            }
            // The original-tax children get their own ResetDetails call, like every other child
            // type, so clearing cascades as deep as each child's own method goes.
            if ((this.LnfNotaFiscalItemEntradaImpostoOrigList != null)) {
                foreach (LnfNotaFiscalItemEntradaImpostoOrig lnfNotaFiscalItemEntradaImpostoOrig in this.LnfNotaFiscalItemEntradaImpostoOrigList) {
                    lnfNotaFiscalItemEntradaImpostoOrig.ResetDetails();
                }
                this.LnfNotaFiscalItemEntradaImpostoOrigList = null;
            }
            if ((this.LnfNotaFiscalCupomReferenciadoList != null)) {
                foreach (LnfNotaFiscalCupomReferenciado lnfNotaFiscalCupomReferenciado in this.LnfNotaFiscalCupomReferenciadoList) {
                    lnfNotaFiscalCupomReferenciado.ResetDetails();
                }
                this.LnfNotaFiscalCupomReferenciadoList = null;
            }
            if ((this.LnfNotaFiscalItemEntradaImpostoAgrupadoList != null)) {
                foreach (LnfNotaFiscalItemEntradaImpostoAgrupado lnfNotaFiscalItemEntradaImpostoAgrupado in this.LnfNotaFiscalItemEntradaImpostoAgrupadoList) {
                    lnfNotaFiscalItemEntradaImpostoAgrupado.ResetDetails();
                }
                this.LnfNotaFiscalItemEntradaImpostoAgrupadoList = null;
            }
            // Installments are cleared in the same relative position they hold in GetFlatEntities;
            // the two methods visit the eleven collections in matching order.
            if ((this.LnfNotaFiscalEntradaParcelaList != null)) {
                foreach (LnfNotaFiscalEntradaParcela lnfNotaFiscalEntradaParcela in this.LnfNotaFiscalEntradaParcelaList) {
                    lnfNotaFiscalEntradaParcela.ResetDetails();
                }
                this.LnfNotaFiscalEntradaParcelaList = null;
            }
            if ((this.LnfNotaFiscalRateioList != null)) {
                foreach (LnfNotaFiscalRateio lnfNotaFiscalRateio in this.LnfNotaFiscalRateioList) {
                    lnfNotaFiscalRateio.ResetDetails();
                }
                this.LnfNotaFiscalRateioList = null;
            }
            // Payments are reset and nulled like the others; if a child's ResetDetails throws,
            // this collection and all later ones are left as they were.
            if ((this.LnfNotaFiscalPagamentoList != null)) {
                foreach (LnfNotaFiscalPagamento lnfNotaFiscalPagamento in this.LnfNotaFiscalPagamentoList) {
                    lnfNotaFiscalPagamento.ResetDetails();
                }
                this.LnfNotaFiscalPagamentoList = null;
            }
            // Last collection handled; once this completes, all eleven collection properties are
            // null, and only the header's scalar fields keep their values.
            if ((this.LnfNotaFiscalObsFiscoContList != null)) {
                foreach (LnfNotaFiscalObsFiscoCont lnfNotaFiscalObsFiscoCont in this.LnfNotaFiscalObsFiscoContList) {
                    lnfNotaFiscalObsFiscoCont.ResetDetails();
                }
                this.LnfNotaFiscalObsFiscoContList = null;
            }
        }
    }
}
