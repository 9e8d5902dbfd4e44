/*
 * Provides lazily created entity sets for fiscal notes and their integration and log records,
 * fiscal items, recipient manifestations, authorized XML, stores and notes in transit. On its
 * first read, each getter builds an ExtendedDbSet bound to this context and applies SetFilter
 * calls. The filters are chosen from the current IdBeltaro, IdGpeconList, IsUserMultiGpecon,
 * IdGpecon and Filiais values. The getter then caches the set in its backing field and returns
 * that same instance on every later read. Filters are chosen only at that first read, so these
 * scoping values must be set before a set is first touched.
 */
using Beltaro.Adm.Proxy;
using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using System.Linq;
using System.Security;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM.Contracts;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
    public partial class BeltaroAdministrativo
    {
        /// <summary>
        /// Lazily builds the fiscal integration set for incoming invoices. Filters are fixed when
        /// it is first built, so later changes to IdBeltaro or Filiais do not add or remove a
        /// filter on the cached set.
        /// </summary>
        public ExtendedDbSet<LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL> LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL
        {
            get
            {
                // A null backing field is the only thing that triggers building, so all the filter
                // setup below runs at most once per cached instance.
                if (_lNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL == null)
                {
                    _lNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL = new ExtendedDbSet<LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL>(this);
                    // The test reads the IdBeltaro property, while the filter compares against the
                    // _idBeltaro field. When IdBeltaro is zero or below, no ID_BELTARO filter is
                    // added and the set covers rows of every ID_BELTARO.
                    if (this.IdBeltaro > 0)
                        _lNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL.SetFilter((e => e.ID_BELTARO == this._idBeltaro), true);

                    // Because of the Count() > 0 test, a null or empty Filiais adds no Filiais
                    // filter. Otherwise rows are kept by the ID_FILIAL_PFJ of their related
                    // LNF_NOTA_FISCAL_ENTRADA, which is reached through the navigation property
                    // rather than a column on this entity.
                    if (this.Filiais != null && this.Filiais.Count() > 0)
                        _lNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL.SetFilter(e => this.Filiais.Contains(e.LNF_NOTA_FISCAL_ENTRADA.ID_FILIAL_PFJ), true);
                }
                return _lNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL;
            }
            // The setter assigns only when the reference differs. Assigning null clears the cache,
            // so the next read rebuilds the set with whatever scoping values are current at that
            // moment.
            set { if (_lNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL != value)_lNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL = value; }
        }
        /// <summary>
        /// Only the ID_BELTARO filter applies here. Unlike the entry integration set above, this
        /// set gets no Filiais or ID_GPECON filter.
        /// </summary>
        public ExtendedDbSet<LNF_NOTA_FISCAL_SAIDA_LOG_INTEGRACAO_FISCAL> LNF_NOTA_FISCAL_SAIDA_LOG_INTEGRACAO_FISCAL
        {
            get
            {
                if (_lNF_NOTA_FISCAL_SAIDA_LOG_INTEGRACAO_FISCAL == null)
                {
                    _lNF_NOTA_FISCAL_SAIDA_LOG_INTEGRACAO_FISCAL = new ExtendedDbSet<LNF_NOTA_FISCAL_SAIDA_LOG_INTEGRACAO_FISCAL>(this);
                    if (this.IdBeltaro > 0)
                        _lNF_NOTA_FISCAL_SAIDA_LOG_INTEGRACAO_FISCAL.SetFilter((e => e.ID_BELTARO == this._idBeltaro), true);
                }
                return _lNF_NOTA_FISCAL_SAIDA_LOG_INTEGRACAO_FISCAL;
            }
            set { if (_lNF_NOTA_FISCAL_SAIDA_LOG_INTEGRACAO_FISCAL != value)_lNF_NOTA_FISCAL_SAIDA_LOG_INTEGRACAO_FISCAL = value; }
        }
        /// <summary>
        /// Scoped exactly like LNF_NOTA_FISCAL_SAIDA_LOG_INTEGRACAO_FISCAL: a single ID_BELTARO
        /// filter when IdBeltaro is positive, and nothing else.
        /// </summary>
        public ExtendedDbSet<LNF_NOTA_FISCAL_ENTRADA_LOG_INTEGRACAO_FISCAL> LNF_NOTA_FISCAL_ENTRADA_LOG_INTEGRACAO_FISCAL
        {
            get
            {
                if (_lNF_NOTA_FISCAL_ENTRADA_LOG_INTEGRACAO_FISCAL == null)
                {
                    _lNF_NOTA_FISCAL_ENTRADA_LOG_INTEGRACAO_FISCAL = new ExtendedDbSet<LNF_NOTA_FISCAL_ENTRADA_LOG_INTEGRACAO_FISCAL>(this);
                    if (this.IdBeltaro > 0)
                        _lNF_NOTA_FISCAL_ENTRADA_LOG_INTEGRACAO_FISCAL.SetFilter((e => e.ID_BELTARO == this._idBeltaro), true);
                }
                return _lNF_NOTA_FISCAL_ENTRADA_LOG_INTEGRACAO_FISCAL;
            }
            set { if (_lNF_NOTA_FISCAL_ENTRADA_LOG_INTEGRACAO_FISCAL != value)_lNF_NOTA_FISCAL_ENTRADA_LOG_INTEGRACAO_FISCAL = value; }
        }
        /// <summary>
        /// With IdBeltaro at zero or below, this cached set carries no filter at all and spans
        /// every row of PRD_ITEM_FISCAL_INTEGRACAO_FISCAL.
        /// </summary>
        public ExtendedDbSet<PRD_ITEM_FISCAL_INTEGRACAO_FISCAL> PRD_ITEM_FISCAL_INTEGRACAO_FISCAL
        {
            get
            {
                if (_pRD_ITEM_FISCAL_INTEGRACAO_FISCAL == null)
                {
                    _pRD_ITEM_FISCAL_INTEGRACAO_FISCAL = new ExtendedDbSet<PRD_ITEM_FISCAL_INTEGRACAO_FISCAL>(this);
                    if (this.IdBeltaro > 0)
                        _pRD_ITEM_FISCAL_INTEGRACAO_FISCAL.SetFilter((e => e.ID_BELTARO == this._idBeltaro), true);
                }
                return _pRD_ITEM_FISCAL_INTEGRACAO_FISCAL;
            }
            set { if (_pRD_ITEM_FISCAL_INTEGRACAO_FISCAL != value)_pRD_ITEM_FISCAL_INTEGRACAO_FISCAL = value; }
        }
        /// <summary>
        /// Same single ID_BELTARO scoping as PRD_ITEM_FISCAL_INTEGRACAO_FISCAL, with no Filiais or
        /// ID_GPECON restriction.
        /// </summary>
        public ExtendedDbSet<PRD_ITEM_FISCAL_LOG_INTEGRACAO_FISCAL> PRD_ITEM_FISCAL_LOG_INTEGRACAO_FISCAL
        {
            get
            {
                if (_pRD_ITEM_FISCAL_LOG_INTEGRACAO_FISCAL == null)
                {
                    _pRD_ITEM_FISCAL_LOG_INTEGRACAO_FISCAL = new ExtendedDbSet<PRD_ITEM_FISCAL_LOG_INTEGRACAO_FISCAL>(this);
                    if (this.IdBeltaro > 0)
                        _pRD_ITEM_FISCAL_LOG_INTEGRACAO_FISCAL.SetFilter((e => e.ID_BELTARO == this._idBeltaro), true);
                }
                return _pRD_ITEM_FISCAL_LOG_INTEGRACAO_FISCAL;
            }
            set { if (_pRD_ITEM_FISCAL_LOG_INTEGRACAO_FISCAL != value)_pRD_ITEM_FISCAL_LOG_INTEGRACAO_FISCAL = value; }
        }
        /// <summary>
        /// Only ID_BELTARO scoping. No navigation to the parent note is used, so Filiais does not
        /// narrow these log rows.
        /// </summary>
        public ExtendedDbSet<LNF_NOTA_FISCAL_RELACIONADA_LOG_INTEGRACAO_FISCAL> LNF_NOTA_FISCAL_RELACIONADA_LOG_INTEGRACAO_FISCAL
        {
            get
            {
                if (_lNF_NOTA_FISCAL_RELACIONADA_LOG_INTEGRACAO_FISCAL == null)
                {
                    _lNF_NOTA_FISCAL_RELACIONADA_LOG_INTEGRACAO_FISCAL = new ExtendedDbSet<LNF_NOTA_FISCAL_RELACIONADA_LOG_INTEGRACAO_FISCAL>(this);
                    if (this.IdBeltaro > 0)
                        _lNF_NOTA_FISCAL_RELACIONADA_LOG_INTEGRACAO_FISCAL.SetFilter((e => e.ID_BELTARO == this._idBeltaro), true);
                }
                return _lNF_NOTA_FISCAL_RELACIONADA_LOG_INTEGRACAO_FISCAL;
            }
            set { if (_lNF_NOTA_FISCAL_RELACIONADA_LOG_INTEGRACAO_FISCAL != value)_lNF_NOTA_FISCAL_RELACIONADA_LOG_INTEGRACAO_FISCAL = value; }
        }
        /// <summary>
        /// Scoped like its log counterpart above: one ID_BELTARO filter when IdBeltaro is positive.
        /// </summary>
        public ExtendedDbSet<LNF_NOTA_FISCAL_RELACIONADA_INTEGRACAO_FISCAL> LNF_NOTA_FISCAL_RELACIONADA_INTEGRACAO_FISCAL
        {
            get
            {
                if (_lNF_NOTA_FISCAL_RELACIONADA_INTEGRACAO_FISCAL == null)
                {
                    _lNF_NOTA_FISCAL_RELACIONADA_INTEGRACAO_FISCAL = new ExtendedDbSet<LNF_NOTA_FISCAL_RELACIONADA_INTEGRACAO_FISCAL>(this);
                    if (this.IdBeltaro > 0)
                        _lNF_NOTA_FISCAL_RELACIONADA_INTEGRACAO_FISCAL.SetFilter((e => e.ID_BELTARO == this._idBeltaro), true);
                }
                return _lNF_NOTA_FISCAL_RELACIONADA_INTEGRACAO_FISCAL;
            }
            set { if (_lNF_NOTA_FISCAL_RELACIONADA_INTEGRACAO_FISCAL != value)_lNF_NOTA_FISCAL_RELACIONADA_INTEGRACAO_FISCAL = value; }
        }
        /// <summary>
        /// No SetFilter call is made for this set, so it covers all LCF_INTEGRACAO_FISCAL rows
        /// whatever IdBeltaro, IdGpecon or Filiais hold.
        /// </summary>
        public ExtendedDbSet<LCF_INTEGRACAO_FISCAL> LCF_INTEGRACAO_FISCAL
        {
            get
            {
                if (_lCF_INTEGRACAO_FISCAL == null)
                {
                    _lCF_INTEGRACAO_FISCAL = new ExtendedDbSet<LCF_INTEGRACAO_FISCAL>(this);
                }
                return _lCF_INTEGRACAO_FISCAL;
            }
            set { if (_lCF_INTEGRACAO_FISCAL != value)_lCF_INTEGRACAO_FISCAL = value; }
        }
        /// <summary>
        /// Like LCF_INTEGRACAO_FISCAL, this set is built without any filter. Replacing it through
        /// the setter is the only way to give it different contents.
        /// </summary>
        public ExtendedDbSet<LCF_LOG_INTEGRACAO_FISCAL> LCF_LOG_INTEGRACAO_FISCAL
        {
            get
            {
                if (_lCF_LOG_INTEGRACAO_FISCAL == null)
                {
                    _lCF_LOG_INTEGRACAO_FISCAL = new ExtendedDbSet<LCF_LOG_INTEGRACAO_FISCAL>(this);
                }
                return _lCF_LOG_INTEGRACAO_FISCAL;
            }
            set { if (_lCF_LOG_INTEGRACAO_FISCAL != value)_lCF_LOG_INTEGRACAO_FISCAL = value; }
        }
        /// <summary>
        /// Only the ID_BELTARO filter is applied, and only when IdBeltaro is positive.
        /// </summary>
        public ExtendedDbSet<LNF_STATUS_NOTA_FISCAL_DOME> LNF_STATUS_NOTA_FISCAL_DOME
        {
            get
            {
                if (_lNF_STATUS_NOTA_FISCAL_DOME == null)
                {
                    _lNF_STATUS_NOTA_FISCAL_DOME = new ExtendedDbSet<LNF_STATUS_NOTA_FISCAL_DOME>(this);
                    if (this.IdBeltaro > 0)
                        _lNF_STATUS_NOTA_FISCAL_DOME.SetFilter((e => e.ID_BELTARO == this._idBeltaro), true);
                }
                return _lNF_STATUS_NOTA_FISCAL_DOME;
            }
            set { if (_lNF_STATUS_NOTA_FISCAL_DOME != value)_lNF_STATUS_NOTA_FISCAL_DOME = value; }
        }
        /// <summary>
        /// Same single ID_BELTARO scoping as the other PRD_ITEM_FISCAL sets.
        /// </summary>
        public ExtendedDbSet<PRD_ITEM_FISCAL_ADM> PRD_ITEM_FISCAL_ADM
        {
            get
            {
                if (_pRD_ITEM_FISCAL_ADM == null)
                {
                    _pRD_ITEM_FISCAL_ADM = new ExtendedDbSet<PRD_ITEM_FISCAL_ADM>(this);
                    if (this.IdBeltaro > 0)
                        _pRD_ITEM_FISCAL_ADM.SetFilter((e => e.ID_BELTARO == this._idBeltaro), true);
                }
                return _pRD_ITEM_FISCAL_ADM;
            }
            set { if (_pRD_ITEM_FISCAL_ADM != value)_pRD_ITEM_FISCAL_ADM = value; }
        }
        /// <summary>
        /// Applies up to three filters in turn: ID_BELTARO, then one ID_GPECON filter chosen from
        /// two branches, then Filiais. Each step is decided independently from the values present
        /// at first read.
        /// </summary>
        public ExtendedDbSet<LNF_MANIFESTACAO_DESTINATARIO> LNF_MANIFESTACAO_DESTINATARIO
        {
            get
            {
                if (_lNF_MANIFESTACAO_DESTINATARIO == null)
                {
                    _lNF_MANIFESTACAO_DESTINATARIO = new ExtendedDbSet<LNF_MANIFESTACAO_DESTINATARIO>(this);
                    if (this.IdBeltaro > 0)
                        _lNF_MANIFESTACAO_DESTINATARIO.SetFilter((e => e.ID_BELTARO == this._idBeltaro), true);

                    // The membership filter is used only when IdGpeconList holds more than one
                    // entry. A null list, or a list with a single entry, falls to the branch
                    // below, which compares against _idGpecon and not against the list's element.
                    if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
                    {
                        _lNF_MANIFESTACAO_DESTINATARIO.SetFilter(e => this.IdGpeconList.Contains(e.ID_GPECON), true);
                    }
                    else if (!(this.IsUserMultiGpecon && this.IdGpecon == this.IdBeltaro) && this.IdGpecon>0)
                    {
                        // The equality filter is skipped when IdGpecon is zero or below, or when
                        // IsUserMultiGpecon is true and IdGpecon equals IdBeltaro. Example:
                        // IdGpecon = 7, IdBeltaro = 7 and IsUserMultiGpecon = true gives no
                        // ID_GPECON filter. The same values with IsUserMultiGpecon = false add
                        // ID_GPECON == _idGpecon.
                        _lNF_MANIFESTACAO_DESTINATARIO.SetFilter(e => e.ID_GPECON ==this._idGpecon, true);
                    }

                    if (this.Filiais != null && this.Filiais.Count() > 0)
                    {
                        // This is added on top of whichever ID_GPECON filter was chosen above, or
                        // on its own if none was. It uses this entity's own ID_FILIAL_PFJ column.
                        _lNF_MANIFESTACAO_DESTINATARIO.SetFilter(e => this.Filiais.Contains(e.ID_FILIAL_PFJ), true);
                    }
                }
                return _lNF_MANIFESTACAO_DESTINATARIO;
            }
            set { if (_lNF_MANIFESTACAO_DESTINATARIO != value)_lNF_MANIFESTACAO_DESTINATARIO = value; }
        }

        /// <summary>
        /// Same three-step scoping as LNF_MANIFESTACAO_DESTINATARIO, except that both ID_GPECON
        /// checks go through the TBC_FILIAL navigation property, because the value is read from the
        /// related filial row.
        /// </summary>
        public ExtendedDbSet<LNF_NOTA_FISCAL_AUT_XML_FILIAL> LNF_NOTA_FISCAL_AUT_XML_FILIAL
        {
            get
            {
                if (_lNF_NOTA_FISCAL_AUT_XML_FILIAL == null)
                {
                    _lNF_NOTA_FISCAL_AUT_XML_FILIAL = new ExtendedDbSet<LNF_NOTA_FISCAL_AUT_XML_FILIAL>(this);
                    if (this.IdBeltaro > 0)
                        _lNF_NOTA_FISCAL_AUT_XML_FILIAL.SetFilter((e => e.ID_BELTARO == this._idBeltaro), true);

                    if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
                    {
                        // More than one entry in IdGpeconList keeps rows whose
                        // TBC_FILIAL.ID_GPECON is in the list. With one entry or none, the
                        // decision passes to the single-value branch.
                        _lNF_NOTA_FISCAL_AUT_XML_FILIAL.SetFilter(e => this.IdGpeconList.Contains(e.TBC_FILIAL.ID_GPECON), true);
                    }
                    else if (!(this.IsUserMultiGpecon && this.IdGpecon == this.IdBeltaro) && this.IdGpecon>0)
                    {
                        _lNF_NOTA_FISCAL_AUT_XML_FILIAL.SetFilter(e => e.TBC_FILIAL.ID_GPECON ==this._idGpecon, true);
                    }

                    if (this.Filiais != null && this.Filiais.Count() > 0)
                    {
                        // The Filiais filter matches the ID_FILIAL_PFJ column of this entity
                        // directly, not of the related TBC_FILIAL.
                        _lNF_NOTA_FISCAL_AUT_XML_FILIAL.SetFilter(e => this.Filiais.Contains(e.ID_FILIAL_PFJ), true);
                    }
                }
                return _lNF_NOTA_FISCAL_AUT_XML_FILIAL;
            }
            set { if (_lNF_NOTA_FISCAL_AUT_XML_FILIAL != value)_lNF_NOTA_FISCAL_AUT_XML_FILIAL = value; }
        }

        /// <summary>
        /// Only ID_BELTARO scoping applies here. Unlike LNF_NOTA_FISCAL_AUT_XML_FILIAL, this set is
        /// not narrowed by ID_GPECON or Filiais.
        /// </summary>
        public ExtendedDbSet<LNF_NOTA_FISCAL_AUT_XML> LNF_NOTA_FISCAL_AUT_XML
        {
            get
            {
                if (_lNF_NOTA_FISCAL_AUT_XML == null)
                {
                    _lNF_NOTA_FISCAL_AUT_XML = new ExtendedDbSet<LNF_NOTA_FISCAL_AUT_XML>(this);
                    if (this.IdBeltaro > 0)
                        _lNF_NOTA_FISCAL_AUT_XML.SetFilter((e => e.ID_BELTARO == this._idBeltaro), true);
                }
                return _lNF_NOTA_FISCAL_AUT_XML;
            }
            set { if (_lNF_NOTA_FISCAL_AUT_XML != value)_lNF_NOTA_FISCAL_AUT_XML = value; }
        }


        /// <summary>
        /// One ID_BELTARO filter when IdBeltaro is positive, and no other scoping.
        /// </summary>
        public ExtendedDbSet<LNF_NOTA_FISCAL_CC> LNF_NOTA_FISCAL_CC
        {
            get
            {
                if (_lNF_NOTA_FISCAL_CC == null)
                {
                    _lNF_NOTA_FISCAL_CC = new ExtendedDbSet<LNF_NOTA_FISCAL_CC>(this);
                    if (this.IdBeltaro > 0)
                        _lNF_NOTA_FISCAL_CC.SetFilter((e => e.ID_BELTARO == this._idBeltaro), true);
                }
                return _lNF_NOTA_FISCAL_CC;
            }
            set { if (_lNF_NOTA_FISCAL_CC != value)_lNF_NOTA_FISCAL_CC = value; }
        }

        /// <summary>
        /// Scoped like LNF_NOTA_FISCAL_AUT_XML_FILIAL: ID_BELTARO, then ID_GPECON through
        /// TBC_FILIAL, then Filiais on its own ID_FILIAL_PFJ.
        /// </summary>
        public ExtendedDbSet<LNF_NOTA_FISCAL_ENTRADA> LNF_NOTA_FISCAL_ENTRADA
        {
            get
            {
                if (_lNF_NOTA_FISCAL_ENTRADA == null)
                {
                    _lNF_NOTA_FISCAL_ENTRADA = new ExtendedDbSet<LNF_NOTA_FISCAL_ENTRADA>(this);
                    if (this.IdBeltaro > 0)
                        _lNF_NOTA_FISCAL_ENTRADA.SetFilter((e => e.ID_BELTARO == this._idBeltaro), true);

                    if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
                    {
                        _lNF_NOTA_FISCAL_ENTRADA.SetFilter(e => this.IdGpeconList.Contains(e.TBC_FILIAL.ID_GPECON), true);
                    }
                    else if (!(this.IsUserMultiGpecon && this.IdGpecon == this.IdBeltaro) && this.IdGpecon>0)
                    {
                        _lNF_NOTA_FISCAL_ENTRADA.SetFilter(e => e.TBC_FILIAL.ID_GPECON ==this._idGpecon, true);
                    }

                    if (this.Filiais != null && this.Filiais.Count() > 0)
                    {
                        // The child sets LNF_NOTA_FISCAL_ENTRADA_ATENDIMENTO,
                        // LNF_NOTA_FISCAL_ENTRADA_ROMANEIO and
                        // LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL reach this same ID_FILIAL_PFJ
                        // through their LNF_NOTA_FISCAL_ENTRADA navigation property. Their Filiais
                        // filters therefore follow this one, but none of them applies the
                        // ID_GPECON filter.
                        _lNF_NOTA_FISCAL_ENTRADA.SetFilter(e => this.Filiais.Contains(e.ID_FILIAL_PFJ), true);
                    }
                }
                return _lNF_NOTA_FISCAL_ENTRADA;
            }
            set { if (_lNF_NOTA_FISCAL_ENTRADA != value)_lNF_NOTA_FISCAL_ENTRADA = value; }
        }
        /// <summary>
        /// Scoped by ID_BELTARO and by the Filiais of the parent LNF_NOTA_FISCAL_ENTRADA, with no
        /// ID_GPECON filter.
        /// </summary>
        public ExtendedDbSet<LNF_NOTA_FISCAL_ENTRADA_ATENDIMENTO> LNF_NOTA_FISCAL_ENTRADA_ATENDIMENTO
        {
            get
            {
                if (_lNF_NOTA_FISCAL_ENTRADA_ATENDIMENTO == null)
                {
                    _lNF_NOTA_FISCAL_ENTRADA_ATENDIMENTO = new ExtendedDbSet<LNF_NOTA_FISCAL_ENTRADA_ATENDIMENTO>(this);
                    if (this.IdBeltaro > 0)
                        _lNF_NOTA_FISCAL_ENTRADA_ATENDIMENTO.SetFilter((e => e.ID_BELTARO == this._idBeltaro), true);

                    if (this.Filiais != null && this.Filiais.Count() > 0)
                    {
                        // A row is kept only when its parent note's ID_FILIAL_PFJ is in Filiais. A
                        // null or empty Filiais skips this filter.
                        _lNF_NOTA_FISCAL_ENTRADA_ATENDIMENTO.SetFilter(e => this.Filiais.Contains(e.LNF_NOTA_FISCAL_ENTRADA.ID_FILIAL_PFJ), true);
                    }
                }
                return _lNF_NOTA_FISCAL_ENTRADA_ATENDIMENTO;
            }
            set { if (_lNF_NOTA_FISCAL_ENTRADA_ATENDIMENTO != value)_lNF_NOTA_FISCAL_ENTRADA_ATENDIMENTO = value; }
        }
        /// <summary>
        /// Only ID_BELTARO scoping applies. Filiais does not narrow these rows even though the
        /// related ATENDIMENTO and ROMANEIO sets are narrowed by it.
        /// </summary>
        public ExtendedDbSet<LNF_NOTA_FISCAL_ENTRADA_PARCELA> LNF_NOTA_FISCAL_ENTRADA_PARCELA
        {
            get
            {
                if (_lNF_NOTA_FISCAL_ENTRADA_PARCELA == null)
                {
                    _lNF_NOTA_FISCAL_ENTRADA_PARCELA = new ExtendedDbSet<LNF_NOTA_FISCAL_ENTRADA_PARCELA>(this);
                    if (this.IdBeltaro > 0)
                        _lNF_NOTA_FISCAL_ENTRADA_PARCELA.SetFilter((e => e.ID_BELTARO == this._idBeltaro), true);
                }
                return _lNF_NOTA_FISCAL_ENTRADA_PARCELA;
            }
            set { if (_lNF_NOTA_FISCAL_ENTRADA_PARCELA != value)_lNF_NOTA_FISCAL_ENTRADA_PARCELA = value; }
        }
        /// <summary>
        /// Same scoping as LNF_NOTA_FISCAL_ENTRADA_ATENDIMENTO: ID_BELTARO, then Filiais through
        /// the parent LNF_NOTA_FISCAL_ENTRADA.
        /// </summary>
        public ExtendedDbSet<LNF_NOTA_FISCAL_ENTRADA_ROMANEIO> LNF_NOTA_FISCAL_ENTRADA_ROMANEIO
        {
            get
            {
                if (_lNF_NOTA_FISCAL_ENTRADA_ROMANEIO == null)
                {
                    _lNF_NOTA_FISCAL_ENTRADA_ROMANEIO = new ExtendedDbSet<LNF_NOTA_FISCAL_ENTRADA_ROMANEIO>(this);
                    if (this.IdBeltaro > 0)
                        _lNF_NOTA_FISCAL_ENTRADA_ROMANEIO.SetFilter((e => e.ID_BELTARO == this._idBeltaro), true);

                    if (this.Filiais != null && this.Filiais.Count() > 0)
                    {
                        _lNF_NOTA_FISCAL_ENTRADA_ROMANEIO.SetFilter(e => this.Filiais.Contains(e.LNF_NOTA_FISCAL_ENTRADA.ID_FILIAL_PFJ), true);
                    }
                }
                return _lNF_NOTA_FISCAL_ENTRADA_ROMANEIO;
            }
            set { if (_lNF_NOTA_FISCAL_ENTRADA_ROMANEIO != value)_lNF_NOTA_FISCAL_ENTRADA_ROMANEIO = value; }
        }
        /// <summary>
        /// Like LNF_NOTA_FISCAL_ENTRADA_PARCELA, only the ID_BELTARO filter applies.
        /// </summary>
        public ExtendedDbSet<LNF_NOTA_FISCAL_ENTRADA_FATURA> LNF_NOTA_FISCAL_ENTRADA_FATURA
        {
            get
            {
                if (_lNF_NOTA_FISCAL_ENTRADA_FATURA == null)
                {
                    _lNF_NOTA_FISCAL_ENTRADA_FATURA = new ExtendedDbSet<LNF_NOTA_FISCAL_ENTRADA_FATURA>(this);
                    if (this.IdBeltaro > 0)
                        _lNF_NOTA_FISCAL_ENTRADA_FATURA.SetFilter((e => e.ID_BELTARO == this._idBeltaro), true);

                }
                return _lNF_NOTA_FISCAL_ENTRADA_FATURA;
            }
            set { if (_lNF_NOTA_FISCAL_ENTRADA_FATURA != value)_lNF_NOTA_FISCAL_ENTRADA_FATURA = value; }
        }

        /// <summary>
        /// Uses the same ID_BELTARO, ID_GPECON and Filiais sequence as
        /// LNF_MANIFESTACAO_DESTINATARIO, with every check on this entity's own columns.
        /// </summary>
        public ExtendedDbSet<LJV_LOJA> LJV_LOJA
        {
            get
            {
                if (_lJV_LOJA == null)
                {
                    _lJV_LOJA = new ExtendedDbSet<LJV_LOJA>(this);
                    if (this.IdBeltaro > 0)
                        _lJV_LOJA.SetFilter((e => e.ID_BELTARO == this._idBeltaro), true);

                    if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
                    {
                        // With IdGpeconList = {3, 4}, the set keeps rows whose ID_GPECON is 3 or
                        // 4. The single-value branch is not evaluated, so IdGpecon is ignored
                        // here.
                        _lJV_LOJA.SetFilter(e => this.IdGpeconList.Contains(e.ID_GPECON), true);
                    }
                    else if (!(this.IsUserMultiGpecon && this.IdGpecon == this.IdBeltaro) && this.IdGpecon > 0)
                    {
                        _lJV_LOJA.SetFilter(e => e.ID_GPECON == this._idGpecon, true);
                    }

                    if (this.Filiais != null && this.Filiais.Count() > 0)
                    {
                        _lJV_LOJA.SetFilter(e => this.Filiais.Contains(e.ID_FILIAL_PFJ), true);
                    }
                }
                return _lJV_LOJA;
            }
            set { if (_lJV_LOJA != value)_lJV_LOJA = value; }
        }


        /// <summary>
        /// Applies the ID_BELTARO and ID_GPECON steps on this entity's own columns but no Filiais
        /// step, so the Filiais value never narrows this set.
        /// </summary>
        public ExtendedDbSet<LNF_NOTA_FISCAL_TRANSITO> LNF_NOTA_FISCAL_TRANSITO
        {
            get
            {
                if (_lNF_NOTA_FISCAL_TRANSITO == null)
                {
                    _lNF_NOTA_FISCAL_TRANSITO = new ExtendedDbSet<LNF_NOTA_FISCAL_TRANSITO>(this);
                    if (this.IdBeltaro > 0)
                        _lNF_NOTA_FISCAL_TRANSITO.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);

                    if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
                    {
                        _lNF_NOTA_FISCAL_TRANSITO.SetFilter(e => this.IdGpeconList.Contains(e.ID_GPECON), true);
                    }
                    else if (!(this.IsUserMultiGpecon && this.IdGpecon == this.IdBeltaro) && this.IdGpecon > 0)
                    {
                        // This is reached only when IdGpeconList is null or has at most one entry,
                        // IdGpecon is positive, and not both IsUserMultiGpecon is true and
                        // IdGpecon equals IdBeltaro.
                        _lNF_NOTA_FISCAL_TRANSITO.SetFilter(e => e.ID_GPECON == this._idGpecon, true);
                    }
                }
                return _lNF_NOTA_FISCAL_TRANSITO;
            }
            // As with the other sets, assigning null discards the cached, filtered instance, and
            // the next read builds a new one under the current scoping values.
            set { if (_lNF_NOTA_FISCAL_TRANSITO != value) _lNF_NOTA_FISCAL_TRANSITO = value; }
        }
    }
}
