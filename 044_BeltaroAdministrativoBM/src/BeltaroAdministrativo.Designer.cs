namespace Beltaro.Administrativo.BM
{
    using Beltaro.LinqExtensions;
    using System.Data.Entity;
    using System.Linq;

    /// <summary>
    /// Classe que representa o modelo de entidade do módulo Administrativo.
    /// </summary>
    public partial class BeltaroAdministrativo : DbContext
    {
        #region DBSETS
        /// <summary>
        /// Conjunto de objetos base da entidade LNF_NOTA_FISCAL_TRANSITO_ITEM.
        /// </summary>
        public ExtendedDbSet<LNF_NOTA_FISCAL_TRANSITO_ITEM> LNF_NOTA_FISCAL_TRANSITO_ITEM
        {
            get
            {
                if (_lNF_NOTA_FISCAL_TRANSITO_ITEM == null)
                {
                    _lNF_NOTA_FISCAL_TRANSITO_ITEM = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_TRANSITO_ITEM>(this);

                    if (this.IdBeltaro > 0)  
                        _lNF_NOTA_FISCAL_TRANSITO_ITEM.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);

                    if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
                    {
                        _lNF_NOTA_FISCAL_TRANSITO_ITEM.SetFilter(e => this.IdGpeconList.Contains((int)e.ID_GPECON), true);
                    }
                    else if ((!this.IsUserMultiGpecon || this.IdGpecon != this.IdBeltaro) && this.IdGpecon > 0)
                        _lNF_NOTA_FISCAL_TRANSITO_ITEM.SetFilter(e => e.ID_GPECON == this._idGpecon, true);
                }
                return _lNF_NOTA_FISCAL_TRANSITO_ITEM;
            }
            set
            {
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_TRANSITO_ITEM, value))
                    _lNF_NOTA_FISCAL_TRANSITO_ITEM = value;
            }
        }
        public ExtendedDbSet<LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_DOME> LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_DOME
        {
            get
            {
                if (_lNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_DOME == null)
                {
                    _lNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_DOME = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_DOME>(this);

                    if (this.IdBeltaro > 0)
                        _lNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_DOME.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);

                }
                return _lNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_DOME;
            }
            set
            {
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_DOME, value))
                    _lNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_DOME = value;
            }
        }
        /// <summary>
        /// Conjunto de objetos base da entidade LNF_NOTA_FISCAL_ITEM_ENTRADA.
        /// </summary>
        public ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_ENTRADA> LNF_NOTA_FISCAL_ITEM_ENTRADA
        {
            get
            {
                if (_lNF_NOTA_FISCAL_ITEM_ENTRADA == null)
                {
                    _lNF_NOTA_FISCAL_ITEM_ENTRADA = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_ENTRADA>(this);

                    if (this.IdBeltaro > 0)  
                        _lNF_NOTA_FISCAL_ITEM_ENTRADA.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);

                    if (this.Filiais != null && this.Filiais.Count() > 0)
                        _lNF_NOTA_FISCAL_ITEM_ENTRADA.SetFilter(e => Filiais.Contains((int)e.LNF_NOTA_FISCAL_ENTRADA.ID_FILIAL_PFJ), true); 
                }
                return _lNF_NOTA_FISCAL_ITEM_ENTRADA;
            }
            set
            {
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_ITEM_ENTRADA, value))
                    _lNF_NOTA_FISCAL_ITEM_ENTRADA = value;
            }
        }

        /// <summary>
        /// Conjunto de objetos base da entidade LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.
        /// </summary>
        public ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO> LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO
        {
            get
            {
                if (_lNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO == null)
                {
                    _lNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO>(this);

                    if (this.IdBeltaro > 0)  
                        _lNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return _lNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO;
            }
            set
            {
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO, value))
                    _lNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO = value;
            }
        }
        /// <summary>
        /// Conjunto de objetos base da entidade LNF_ITEM_FISCAL_ITEM_PFJ.
        /// </summary>
        public ExtendedDbSet<LNF_ITEM_FISCAL_ITEM_PFJ> LNF_ITEM_FISCAL_ITEM_PFJ
        {
            get
            {
                if (_lNF_ITEM_FISCAL_ITEM_PFJ == null)
                {
                    _lNF_ITEM_FISCAL_ITEM_PFJ = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_ITEM_FISCAL_ITEM_PFJ>(this);

                    if (this.IdBeltaro > 0)  
                        _lNF_ITEM_FISCAL_ITEM_PFJ.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return _lNF_ITEM_FISCAL_ITEM_PFJ;
            }
            set
            {
                if (!ReferenceEquals(_lNF_ITEM_FISCAL_ITEM_PFJ, value))
                    _lNF_ITEM_FISCAL_ITEM_PFJ = value;
            }
        }
        /// <summary>
        /// Conjunto de objetos base da entidade LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.
        /// </summary>
        public ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO> LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO
        {
            get
            {
                if (_lNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO == null)
                {
                    _lNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO>(this);

                    if (this.IdBeltaro > 0)  
                        _lNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return _lNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO;
            }
            set
            {
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO, value))
                    _lNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO = value;
            }
        }
        /// <summary>
        /// Conjunto de objetos base da entidade LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.
        /// </summary>
        public ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO> LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO
        {
            get
            {
                if (_lNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO == null)
                {
                    _lNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO>(this);

                    if (this.IdBeltaro > 0)  
                        _lNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return _lNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO;
            }
            set
            {
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO, value))
                    _lNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO = value;
            }
        }
        /// <summary>
        /// Conjunto de objetos base da entidade LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.
        /// </summary>
        public ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG> LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG
        {
            get
            {
                if (_lNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG == null)
                {
                    _lNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG>(this);

                    if (this.IdBeltaro > 0)  
                        _lNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return _lNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG;
            }
            set
            {
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG, value))
                    _lNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG = value;
            }
        }
        /// <summary>
        /// Conjunto de objetos base da entidade LNF_NOTA_FISCAL_LOG.
        /// </summary>
        public ExtendedDbSet<LNF_NOTA_FISCAL_LOG> LNF_NOTA_FISCAL_LOG
        {
            get
            {
                if (_lNF_NOTA_FISCAL_LOG == null)
                {
                    _lNF_NOTA_FISCAL_LOG = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_LOG>(this);

                    if (this.IdBeltaro > 0)  
                        _lNF_NOTA_FISCAL_LOG.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return _lNF_NOTA_FISCAL_LOG;
            }
            set
            {
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_LOG, value))
                    _lNF_NOTA_FISCAL_LOG = value;
            }
        }
        /// <summary>
        /// Conjunto de objetos base da entidade MVD_DOCUMENTO_MOV_RESUMO_NF.
        /// </summary>
        public ExtendedDbSet<MVD_DOCUMENTO_MOV_RESUMO_NF> MVD_DOCUMENTO_MOV_RESUMO_NF
        {
            get
            {
                if (_mVD_DOCUMENTO_MOV_RESUMO_NF == null)
                {
                    _mVD_DOCUMENTO_MOV_RESUMO_NF = new Beltaro.LinqExtensions.ExtendedDbSet<MVD_DOCUMENTO_MOV_RESUMO_NF>(this);
                }
                return _mVD_DOCUMENTO_MOV_RESUMO_NF;
            }
            set
            {
                if (!ReferenceEquals(_mVD_DOCUMENTO_MOV_RESUMO_NF, value))
                    _mVD_DOCUMENTO_MOV_RESUMO_NF = value;
            }
        }
        /// <summary>
        /// Conjunto de objetos base da entidade LNF_INUTILIZACAO_NF.
        /// </summary>
        public ExtendedDbSet<LNF_INUTILIZACAO_NF> LNF_INUTILIZACAO_NF
        {
            get
            {
                if (_lNF_INUTILIZACAO_NF == null)
                {
                    _lNF_INUTILIZACAO_NF = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_INUTILIZACAO_NF>(this);

                    if (this.IdBeltaro > 0)  
                        _lNF_INUTILIZACAO_NF.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);

                    if (this.Filiais != null && this.Filiais.Count() > 0)
                        _lNF_INUTILIZACAO_NF.SetFilter(e => Filiais.Contains((int)e.LNF_INUTILIZACAO.ID_FILIAL_PFJ), true); 
                }
                return _lNF_INUTILIZACAO_NF;
            }
            set
            {
                if (!ReferenceEquals(_lNF_INUTILIZACAO_NF, value))
                    _lNF_INUTILIZACAO_NF = value;
            }
        }
        /// <summary>
        /// Conjunto de objetos base da entidade LNF_INUTILIZACAO.
        /// </summary>
        public ExtendedDbSet<LNF_INUTILIZACAO> LNF_INUTILIZACAO
        {
            get
            {
                if (_lNF_INUTILIZACAO == null)
                {
                    _lNF_INUTILIZACAO = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_INUTILIZACAO>(this);

                    if (this.IdBeltaro > 0)  
                        _lNF_INUTILIZACAO.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);

                    if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
                    {
                        _lNF_INUTILIZACAO.SetFilter(e => this.IdGpeconList.Contains((int)e.TBC_FILIAL.ID_GPECON), true);
                    }

                    else if ((!this.IsUserMultiGpecon || this.IdGpecon != this.IdBeltaro) && this.IdGpecon > 0)
                        _lNF_INUTILIZACAO.SetFilter(e => e.TBC_FILIAL.ID_GPECON == this._idGpecon, true);

                    if (this.Filiais != null && this.Filiais.Count() > 0)
                        _lNF_INUTILIZACAO.SetFilter(e => Filiais.Contains((int)e.ID_FILIAL_PFJ), true); 
                }
                return _lNF_INUTILIZACAO;
            }
            set
            {
                if (!ReferenceEquals(_lNF_INUTILIZACAO, value))
                    _lNF_INUTILIZACAO = value;
            }
        }
        /// <summary>
        /// Conjunto de objetos base da entidade PRD_ITEM_FISCAL.
        /// </summary>
        public ExtendedDbSet<PRD_ITEM_FISCAL> PRD_ITEM_FISCAL
        {
            get
            {
                if (_pRD_ITEM_FISCAL == null)
                {
                    _pRD_ITEM_FISCAL = new Beltaro.LinqExtensions.ExtendedDbSet<PRD_ITEM_FISCAL>(this);

                    if (this.IdBeltaro > 0)  
                        _pRD_ITEM_FISCAL.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return _pRD_ITEM_FISCAL;
            }
            set
            {
                if (!ReferenceEquals(_pRD_ITEM_FISCAL, value))
                    _pRD_ITEM_FISCAL = value;
            }
        }
        /// <summary>
        /// Conjunto de objetos base da entidade PRD_ITEM_FISCAL_NVE.
        /// </summary>
        public ExtendedDbSet<PRD_ITEM_FISCAL_NVE> PRD_ITEM_FISCAL_NVE
        {
            get
            {
                if (_pRD_ITEM_FISCAL_NVE == null)
                {
                    _pRD_ITEM_FISCAL_NVE = new Beltaro.LinqExtensions.ExtendedDbSet<PRD_ITEM_FISCAL_NVE>(this);

                    if (this.IdBeltaro > 0)  
                        _pRD_ITEM_FISCAL_NVE.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return _pRD_ITEM_FISCAL_NVE;
            }
            set
            {
                if (!ReferenceEquals(_pRD_ITEM_FISCAL_NVE, value))
                    _pRD_ITEM_FISCAL_NVE = value;
            }
        }
        /// <summary>
        /// Conjunto de objetos base da entidade PRD_ITEM_FISCAL_SKU.
        /// </summary>
        public ExtendedDbSet<PRD_ITEM_FISCAL_SKU> PRD_ITEM_FISCAL_SKU
        {
            get
            {
                if (_pRD_ITEM_FISCAL_SKU == null)
                {
                    _pRD_ITEM_FISCAL_SKU = new Beltaro.LinqExtensions.ExtendedDbSet<PRD_ITEM_FISCAL_SKU>(this);

                    if (this.IdBeltaro > 0)  
                        _pRD_ITEM_FISCAL_SKU.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return _pRD_ITEM_FISCAL_SKU;
            }
            set
            {
                if (!ReferenceEquals(_pRD_ITEM_FISCAL_SKU, value))
                    _pRD_ITEM_FISCAL_SKU = value;
            }
        }
        /// <summary>
        /// Conjunto de objetos base da entidade PRD_ITEM_FISCAL_CEST.
        /// </summary>
        public ExtendedDbSet<PRD_ITEM_FISCAL_CEST> PRD_ITEM_FISCAL_CEST
        {
            get
            {
                if (_pRD_ITEM_FISCAL_CEST == null)
                {
                    _pRD_ITEM_FISCAL_CEST = new Beltaro.LinqExtensions.ExtendedDbSet<PRD_ITEM_FISCAL_CEST>(this);
                }
                return _pRD_ITEM_FISCAL_CEST;
            }
            set
            {
                if (!ReferenceEquals(_pRD_ITEM_FISCAL_CEST, value))
                    _pRD_ITEM_FISCAL_CEST = value;
            }
        }
        public ExtendedDbSet<LNF_NOTA_FISCAL_PAGAMENTO> LNF_NOTA_FISCAL_PAGAMENTO
        {
            get
            {
                if (_lNF_NOTA_FISCAL_PAGAMENTO == null)
                {
                    _lNF_NOTA_FISCAL_PAGAMENTO = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_PAGAMENTO>(this);

                    if (this.IdBeltaro > 0)  
                        _lNF_NOTA_FISCAL_PAGAMENTO.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return _lNF_NOTA_FISCAL_PAGAMENTO;
            }
            set
            {
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_PAGAMENTO, value))
                    _lNF_NOTA_FISCAL_PAGAMENTO = value;
            }
        }

        /// <summary>
        /// Conjunto de objetos base da entidade LNF_NOTA_FISCAL_SAIDA.
        /// </summary>
        public ExtendedDbSet<LNF_NOTA_FISCAL_SAIDA> LNF_NOTA_FISCAL_SAIDA
        {
            get
            {
                if (_lNF_NOTA_FISCAL_SAIDA == null)
                {
                    _lNF_NOTA_FISCAL_SAIDA = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_SAIDA>(this);

                    if (this.IdBeltaro > 0)  
                        _lNF_NOTA_FISCAL_SAIDA.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);

                    if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
                    {
                        _lNF_NOTA_FISCAL_SAIDA.SetFilter(e => this.IdGpeconList.Contains((int)e.TBC_FILIAL.ID_GPECON), true);
                    }
                    else if ((!this.IsUserMultiGpecon || this.IdGpecon != this.IdBeltaro) && this.IdGpecon > 0)
                        _lNF_NOTA_FISCAL_SAIDA.SetFilter(e => e.TBC_FILIAL.ID_GPECON == this._idGpecon, true);

                    if (this.Filiais != null && this.Filiais.Count() > 0)
                        _lNF_NOTA_FISCAL_SAIDA.SetFilter(e => Filiais.Contains((int)e.ID_FILIAL_PFJ), true); 
                }
                return _lNF_NOTA_FISCAL_SAIDA;
            }
            set
            {
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_SAIDA, value))
                    _lNF_NOTA_FISCAL_SAIDA = value;
            }
        }

        /// <summary>
        /// Conjunto de objetos base da entidade LNF_NOTA_FISCAL_SAIDA_PARCELA.
        /// </summary>
        public ExtendedDbSet<LNF_NOTA_FISCAL_SAIDA_PARCELA> LNF_NOTA_FISCAL_SAIDA_PARCELA
        {
            get
            {
                if (_lNF_NOTA_FISCAL_SAIDA_PARCELA == null)
                {
                    _lNF_NOTA_FISCAL_SAIDA_PARCELA = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_SAIDA_PARCELA>(this);

                    if (this.IdBeltaro > 0)  
                        _lNF_NOTA_FISCAL_SAIDA_PARCELA.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return _lNF_NOTA_FISCAL_SAIDA_PARCELA;
            }
            set
            {
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_SAIDA_PARCELA, value))
                    _lNF_NOTA_FISCAL_SAIDA_PARCELA = value;
            }
        }
        /// <summary>
        /// Conjunto de objetos base da entidade LNF_NOTA_FISCAL_SAIDA_ATENDIMENTO.
        /// </summary>
        public ExtendedDbSet<LNF_NOTA_FISCAL_SAIDA_ATENDIMENTO> LNF_NOTA_FISCAL_SAIDA_ATENDIMENTO
        {
            get
            {
                if (_lNF_NOTA_FISCAL_SAIDA_ATENDIMENTO == null)
                {
                    _lNF_NOTA_FISCAL_SAIDA_ATENDIMENTO = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_SAIDA_ATENDIMENTO>(this);

                    if (this.IdBeltaro > 0)  
                        _lNF_NOTA_FISCAL_SAIDA_ATENDIMENTO.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);

                    if (this.Filiais != null && this.Filiais.Count() > 0)
                        _lNF_NOTA_FISCAL_SAIDA_ATENDIMENTO.SetFilter(e => Filiais.Contains((int)e.LNF_NOTA_FISCAL_SAIDA.ID_FILIAL_PFJ), true);
                }
                return _lNF_NOTA_FISCAL_SAIDA_ATENDIMENTO;
            }
            set
            {
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_SAIDA_ATENDIMENTO, value))
                    _lNF_NOTA_FISCAL_SAIDA_ATENDIMENTO = value;
            }
        }

        /// <summary>
        /// Conjunto de objetos base da entidade LNF_NOTA_FISCAL_SAIDA_ROMANEIO.
        /// </summary>
        public ExtendedDbSet<LNF_NOTA_FISCAL_SAIDA_ROMANEIO> LNF_NOTA_FISCAL_SAIDA_ROMANEIO
        {
            get
            {
                if (_lNF_NOTA_FISCAL_SAIDA_ROMANEIO == null)
                {
                    _lNF_NOTA_FISCAL_SAIDA_ROMANEIO = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_SAIDA_ROMANEIO>(this);

                    if (this.IdBeltaro > 0)  
                        _lNF_NOTA_FISCAL_SAIDA_ROMANEIO.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);

                    if (this.Filiais != null && this.Filiais.Count() > 0)
                        _lNF_NOTA_FISCAL_SAIDA_ROMANEIO.SetFilter(e => Filiais.Contains((int)e.LNF_NOTA_FISCAL_SAIDA.ID_FILIAL_PFJ), true);
                }
                return _lNF_NOTA_FISCAL_SAIDA_ROMANEIO;
            }
            set
            {
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_SAIDA_ROMANEIO, value))
                    _lNF_NOTA_FISCAL_SAIDA_ROMANEIO = value;
            }
        }
        /// <summary>
        /// Conjunto de objetos base da entidade LNF_NOTA_FISCAL_SAIDA_FATURA.
        /// </summary>
        public ExtendedDbSet<LNF_NOTA_FISCAL_SAIDA_FATURA> LNF_NOTA_FISCAL_SAIDA_FATURA
        {
            get
            {
                if (_lNF_NOTA_FISCAL_SAIDA_FATURA == null)
                {
                    _lNF_NOTA_FISCAL_SAIDA_FATURA = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_SAIDA_FATURA>(this);

                    if (this.IdBeltaro > 0)  
                        _lNF_NOTA_FISCAL_SAIDA_FATURA.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);

                    if (this.Filiais != null && this.Filiais.Count() > 0)
                        _lNF_NOTA_FISCAL_SAIDA_FATURA.SetFilter(e => Filiais.Contains((int)e.LNF_NOTA_FISCAL_SAIDA.ID_FILIAL_PFJ), true);
                }
                return _lNF_NOTA_FISCAL_SAIDA_FATURA;
            }
            set
            {
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_SAIDA_FATURA, value))
                    _lNF_NOTA_FISCAL_SAIDA_FATURA = value;
            }
        }
        /// <summary>
        /// Conjunto de objetos base da entidade LNF_NOTA_FISCAL_ITEM_SAIDA.
        /// </summary>
        public ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_SAIDA> LNF_NOTA_FISCAL_ITEM_SAIDA
        {
            get
            {
                if (_lNF_NOTA_FISCAL_ITEM_SAIDA == null)
                {
                    _lNF_NOTA_FISCAL_ITEM_SAIDA = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_SAIDA>(this);

                    if (this.IdBeltaro > 0)  
                        _lNF_NOTA_FISCAL_ITEM_SAIDA.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);

                    if (this.Filiais != null && this.Filiais.Count() > 0)
                        _lNF_NOTA_FISCAL_ITEM_SAIDA.SetFilter(e => Filiais.Contains((int)e.LNF_NOTA_FISCAL_SAIDA.ID_FILIAL_PFJ), true);
                }
                return _lNF_NOTA_FISCAL_ITEM_SAIDA;
            }
            set
            {
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_ITEM_SAIDA, value))
                    _lNF_NOTA_FISCAL_ITEM_SAIDA = value;
            }
        }
        /// <summary>
        /// Conjunto de objetos base da entidade LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO.
        /// </summary>
        public ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO> LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO
        {
            get
            {
                if (_lNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO == null)
                {
                    _lNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO>(this);

                    if (this.IdBeltaro > 0)  
                        _lNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return _lNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO;
            }
            set
            {
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO, value))
                    _lNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO = value;
            }
        }
    }


    #endregion
}
