/*
 * Exposes entity sets of this context as ExtendedDbSet properties, each built on its first get and
 * then cached in a backing field. Every getter adds a tenant predicate on ID_BELTARO when
 * IdBeltaro is positive. Three sets also get predicates reached through a related entity, by
 * IdGpeconList or IdGpecon and by Filiais: CRM_CAMPANHA_ACAO_VENDA, CRM_CARTEIRA and STK_COLETA.
 * The getters read those context values while building a set, so callers must assign them before
 * first touching a property. Each setter replaces the cached instance, and assigning null makes
 * the next get build the set again.
 */
using Beltaro.LinqExtensions;
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;

namespace Beltaro.Operacional.BM
{
    public partial class BeltaroOperacional : DbContext
    {
        /// <summary>
        /// CRM_CAMPANHA_ACAO_OBJETIVO_ACAO gets only the tenant predicate. Every get after the
        /// first returns the cached instance from _cRM_CAMPANHA_ACAO_OBJETIVO_ACAO without running
        /// this setup again.
        /// </summary>
        public ExtendedDbSet<CRM_CAMPANHA_ACAO_OBJETIVO_ACAO> CRM_CAMPANHA_ACAO_OBJETIVO_ACAO
        {
            get
            {


                // The set and its filters are built once, on first access, from the values
                // IdBeltaro, IdGpecon, IdGpeconList and Filiais hold at that moment. If those
                // values change later, this set keeps the filters it was built with.
                if (this._cRM_CAMPANHA_ACAO_OBJETIVO_ACAO == null)
                {
                    // The set is created against this context before any predicate is attached. If
                    // no condition below holds, the set is returned with no predicate at all.
                    this._cRM_CAMPANHA_ACAO_OBJETIVO_ACAO = new ExtendedDbSet<CRM_CAMPANHA_ACAO_OBJETIVO_ACAO>(this);

                    // With IdBeltaro at zero or below, no tenant filter is added and the set
                    // returns rows of every tenant.
                    if (IdBeltaro > 0)
                        this._cRM_CAMPANHA_ACAO_OBJETIVO_ACAO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }

                // This instance, with whatever predicates were attached when it was built, is what
                // every later get returns until the setter replaces it.
                return this._cRM_CAMPANHA_ACAO_OBJETIVO_ACAO;
            }
            set
            {
                // The setter only swaps the cached reference and attaches no predicate, so a set
                // assigned here is returned exactly as given. Assigning null empties the cache,
                // and the next get builds a new set from the filter values current at that time.
                if (this._cRM_CAMPANHA_ACAO_OBJETIVO_ACAO != value)
                    this._cRM_CAMPANHA_ACAO_OBJETIVO_ACAO = value;
            }
        }

        /// <summary>
        /// CRM_CAMPANHA_ACAO_TIPO follows the same lazy build, with only the tenant predicate.
        /// </summary>
        public ExtendedDbSet<CRM_CAMPANHA_ACAO_TIPO> CRM_CAMPANHA_ACAO_TIPO
        {
            get
            {


                if (this._cRM_CAMPANHA_ACAO_TIPO == null)
                {
                    this._cRM_CAMPANHA_ACAO_TIPO = new ExtendedDbSet<CRM_CAMPANHA_ACAO_TIPO>(this);

                    if (IdBeltaro > 0)
                        this._cRM_CAMPANHA_ACAO_TIPO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }

                return this._cRM_CAMPANHA_ACAO_TIPO;
            }
            set
            {
                if (this._cRM_CAMPANHA_ACAO_TIPO != value)
                    this._cRM_CAMPANHA_ACAO_TIPO = value;
            }
        }

        /// <summary>
        /// CRM_CAMPANHA_ACAO_VEICULO follows the same lazy build, with only the tenant predicate.
        /// </summary>
        public ExtendedDbSet<CRM_CAMPANHA_ACAO_VEICULO> CRM_CAMPANHA_ACAO_VEICULO
        {
            get
            {


                if (this._cRM_CAMPANHA_ACAO_VEICULO == null)
                {
                    this._cRM_CAMPANHA_ACAO_VEICULO = new ExtendedDbSet<CRM_CAMPANHA_ACAO_VEICULO>(this);

                    if (IdBeltaro > 0)
                        this._cRM_CAMPANHA_ACAO_VEICULO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }

                return this._cRM_CAMPANHA_ACAO_VEICULO;
            }
            set
            {
                if (this._cRM_CAMPANHA_ACAO_VEICULO != value)
                    this._cRM_CAMPANHA_ACAO_VEICULO = value;
            }
        }

        /// <summary>
        /// Besides the tenant predicate, this set is narrowed through its CRM_CARGA_LOJA_VENDA
        /// navigation. Rows are kept or dropped by the ID_GPECON and ID_FILIAL_PFJ of that related
        /// row, not by columns of their own.
        /// </summary>
        public ExtendedDbSet<CRM_CAMPANHA_ACAO_VENDA> CRM_CAMPANHA_ACAO_VENDA
        {
            get
            {


                if (this._cRM_CAMPANHA_ACAO_VENDA == null)
                {
                    this._cRM_CAMPANHA_ACAO_VENDA = new ExtendedDbSet<CRM_CAMPANHA_ACAO_VENDA>(this);

                    if (IdBeltaro > 0)
                        this._cRM_CAMPANHA_ACAO_VENDA.SetFilter(e => e.ID_BELTARO == this._idBeltaro);

                    // Because the test is Count() > 1, a list with a single entry does not use
                    // this branch. For example, IdGpeconList {3} falls through to the IdGpecon
                    // test, while {3, 5} keeps rows whose related ID_GPECON is 3 or 5.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        // Entity Framework turns Contains over an in-memory list into an IN test
                        // on the related ID_GPECON column.
                        _cRM_CAMPANHA_ACAO_VENDA.SetFilter(e => IdGpeconList.Contains(e.CRM_CARGA_LOJA_VENDA.ID_GPECON));
                    }
                    else if (IsUserMultiGpecon == false || IdGpecon != IdBeltaro)
                    {
                        // Reached when IdGpeconList is null or has at most one entry, and either
                        // IsUserMultiGpecon is false or IdGpecon differs from IdBeltaro. With
                        // IsUserMultiGpecon true and both ids equal to 7, no GPECON predicate is
                        // added. An IdGpecon of 0 or below also adds none.
                        if (IdGpecon > 0)
                            this._cRM_CAMPANHA_ACAO_VENDA.SetFilter(e => e.CRM_CARGA_LOJA_VENDA.ID_GPECON == this._idGpecon);
                    }

                    // A null or empty Filiais adds no branch predicate. Otherwise only rows whose
                    // related ID_FILIAL_PFJ is in Filiais remain. This step runs whichever GPECON
                    // outcome came before it.
                    if (Filiais != null && Filiais.Count() > 0)
                        this._cRM_CAMPANHA_ACAO_VENDA.SetFilter(e => Filiais.Contains(e.CRM_CARGA_LOJA_VENDA.ID_FILIAL_PFJ));

                }

                return this._cRM_CAMPANHA_ACAO_VENDA;
            }
            set
            {
                if (this._cRM_CAMPANHA_ACAO_VENDA != value)
                    this._cRM_CAMPANHA_ACAO_VENDA = value;
            }
        }

        /// <summary>
        /// CRM_CAMPANHA_GERACAO_AUTOMATICA has the tenant predicate only. It is built on first get
        /// and reused afterwards.
        /// </summary>
        public ExtendedDbSet<CRM_CAMPANHA_GERACAO_AUTOMATICA> CRM_CAMPANHA_GERACAO_AUTOMATICA
        {
            get
            {


                if (this._cRM_CAMPANHA_GERACAO_AUTOMATICA == null)
                {
                    this._cRM_CAMPANHA_GERACAO_AUTOMATICA = new ExtendedDbSet<CRM_CAMPANHA_GERACAO_AUTOMATICA>(this);

                    if (IdBeltaro > 0)
                        this._cRM_CAMPANHA_GERACAO_AUTOMATICA.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }

                return this._cRM_CAMPANHA_GERACAO_AUTOMATICA;
            }
            set
            {
                if (this._cRM_CAMPANHA_GERACAO_AUTOMATICA != value)
                    this._cRM_CAMPANHA_GERACAO_AUTOMATICA = value;
            }
        }

        /// <summary>
        /// CRM_EVENTO_ACAO_ITEM is narrowed by ID_BELTARO alone, when IdBeltaro is positive. It is
        /// never restricted by GPECON or Filiais.
        /// </summary>
        public ExtendedDbSet<CRM_EVENTO_ACAO_ITEM> CRM_EVENTO_ACAO_ITEM
        {
            get
            {


                if (this._cRM_EVENTO_ACAO_ITEM == null)
                {
                    this._cRM_EVENTO_ACAO_ITEM = new ExtendedDbSet<CRM_EVENTO_ACAO_ITEM>(this);

                    if (IdBeltaro > 0)
                        this._cRM_EVENTO_ACAO_ITEM.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }

                return this._cRM_EVENTO_ACAO_ITEM;
            }
            set
            {
                if (this._cRM_EVENTO_ACAO_ITEM != value)
                    this._cRM_EVENTO_ACAO_ITEM = value;
            }
        }

        /// <summary>
        /// CRM_EVENTO_MAIL_MARKETING uses the same tenant-only pattern, cached in
        /// _cRM_EVENTO_MAIL_MARKETING.
        /// </summary>
        public ExtendedDbSet<CRM_EVENTO_MAIL_MARKETING> CRM_EVENTO_MAIL_MARKETING
        {
            get
            {


                if (this._cRM_EVENTO_MAIL_MARKETING == null)
                {
                    this._cRM_EVENTO_MAIL_MARKETING = new ExtendedDbSet<CRM_EVENTO_MAIL_MARKETING>(this);

                    if (IdBeltaro > 0)
                        this._cRM_EVENTO_MAIL_MARKETING.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }

                return this._cRM_EVENTO_MAIL_MARKETING;
            }
            set
            {
                if (this._cRM_EVENTO_MAIL_MARKETING != value)
                    this._cRM_EVENTO_MAIL_MARKETING = value;
            }
        }

        /// <summary>
        /// CRM_PARCEIRO_ENVIO uses the same tenant-only pattern. Setting it to null forces a
        /// rebuild on the next get.
        /// </summary>
        public ExtendedDbSet<CRM_PARCEIRO_ENVIO> CRM_PARCEIRO_ENVIO
        {
            get
            {


                if (this._cRM_PARCEIRO_ENVIO == null)
                {
                    this._cRM_PARCEIRO_ENVIO = new ExtendedDbSet<CRM_PARCEIRO_ENVIO>(this);

                    if (IdBeltaro > 0)
                        this._cRM_PARCEIRO_ENVIO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }

                return this._cRM_PARCEIRO_ENVIO;
            }
            set
            {
                if (this._cRM_PARCEIRO_ENVIO != value)
                    this._cRM_PARCEIRO_ENVIO = value;
            }
        }

        /// <summary>
        /// CRM_TIPO_OFERTA has the tenant predicate only.
        /// </summary>
        public ExtendedDbSet<CRM_TIPO_OFERTA> CRM_TIPO_OFERTA
        {
            get
            {


                if (this._cRM_TIPO_OFERTA == null)
                {
                    this._cRM_TIPO_OFERTA = new ExtendedDbSet<CRM_TIPO_OFERTA>(this);

                    if (IdBeltaro > 0)
                        this._cRM_TIPO_OFERTA.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }

                return this._cRM_TIPO_OFERTA;
            }
            set
            {
                if (this._cRM_TIPO_OFERTA != value)
                    this._cRM_TIPO_OFERTA = value;
            }
        }

        /// <summary>
        /// CRM_CARTEIRA is filtered like CRM_CAMPANHA_ACAO_VENDA, but the GPECON and branch tests
        /// go through each row's LJV_LOJA navigation.
        /// </summary>
        public ExtendedDbSet<CRM_CARTEIRA> CRM_CARTEIRA
        {
            get
            {


                if (this._cRM_CARTEIRA == null)
                {
                    this._cRM_CARTEIRA = new ExtendedDbSet<CRM_CARTEIRA>(this);

                    if (IdBeltaro > 0)
                        this._cRM_CARTEIRA.SetFilter(e => e.ID_BELTARO == this._idBeltaro);

                    // The branch choice is the same as above. With IdGpeconList {2, 4, 9}, only
                    // rows whose LJV_LOJA.ID_GPECON is 2, 4 or 9 remain, and IdGpecon is not
                    // consulted.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        _cRM_CARTEIRA.SetFilter(e => IdGpeconList.Contains(e.LJV_LOJA.ID_GPECON));
                    }
                    else if (IsUserMultiGpecon == false || IdGpecon != IdBeltaro)
                    {
                        // Only a positive IdGpecon adds the single-value test. For example, with
                        // IdGpeconList null, IsUserMultiGpecon false and IdGpecon 5, the rows left
                        // are those whose LJV_LOJA.ID_GPECON is 5.
                        if (IdGpecon > 0)
                            this._cRM_CARTEIRA.SetFilter(e => e.LJV_LOJA.ID_GPECON == this._idGpecon);
                    }

                    // Filiais is applied after either GPECON outcome, including when no GPECON
                    // predicate was added. It compares against LJV_LOJA.ID_FILIAL_PFJ.
                    if (Filiais != null && Filiais.Count() > 0)
                        this._cRM_CARTEIRA.SetFilter(e => Filiais.Contains(e.LJV_LOJA.ID_FILIAL_PFJ));

                }

                return this._cRM_CARTEIRA;
            }
            set
            {
                if (this._cRM_CARTEIRA != value)
                    this._cRM_CARTEIRA = value;
            }
        }

        /// <summary>
        /// CRM_REGRA_ALOCACAO has the tenant predicate only, with no LJV_LOJA-based narrowing like
        /// CRM_CARTEIRA.
        /// </summary>
        public ExtendedDbSet<CRM_REGRA_ALOCACAO> CRM_REGRA_ALOCACAO
        {
            get
            {


                if (this._cRM_REGRA_ALOCACAO == null)
                {
                    this._cRM_REGRA_ALOCACAO = new ExtendedDbSet<CRM_REGRA_ALOCACAO>(this);

                    if (IdBeltaro > 0)
                        this._cRM_REGRA_ALOCACAO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }

                return this._cRM_REGRA_ALOCACAO;
            }
            set
            {
                if (this._cRM_REGRA_ALOCACAO != value)
                    this._cRM_REGRA_ALOCACAO = value;
            }
        }

        /// <summary>
        /// PRD_CLASSE and the PRD_ sets after it all follow the tenant-only pattern. None of them
        /// is narrowed by GPECON or Filiais.
        /// </summary>
        public ExtendedDbSet<PRD_CLASSE> PRD_CLASSE
        {
            get
            {


                if (this._pRD_CLASSE == null)
                {
                    this._pRD_CLASSE = new ExtendedDbSet<PRD_CLASSE>(this);

                    if (IdBeltaro > 0)
                        this._pRD_CLASSE.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }

                return this._pRD_CLASSE;
            }
            set
            {
                if (this._pRD_CLASSE != value)
                    this._pRD_CLASSE = value;
            }
        }

        public ExtendedDbSet<PRD_CLASSE_ATRIBUTO> PRD_CLASSE_ATRIBUTO
        {
            get
            {
                if (this._pRD_CLASSE_ATRIBUTO == null)
                {
                    this._pRD_CLASSE_ATRIBUTO = new ExtendedDbSet<PRD_CLASSE_ATRIBUTO>(this);

                    if (IdBeltaro > 0)
                        this._pRD_CLASSE_ATRIBUTO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }

                return this._pRD_CLASSE_ATRIBUTO;
            }
            set
            {
                if (this._pRD_CLASSE_ATRIBUTO != value)
                    this._pRD_CLASSE_ATRIBUTO = value;
            }
        }

        /// <summary>
        /// PRD_GRUPO_CLASSE uses the same lazy build, cached in _pRD_GRUPO_CLASSE.
        /// </summary>
        public ExtendedDbSet<PRD_GRUPO_CLASSE> PRD_GRUPO_CLASSE
        {
            get
            {
                if (this._pRD_GRUPO_CLASSE == null)
                {
                    this._pRD_GRUPO_CLASSE = new ExtendedDbSet<PRD_GRUPO_CLASSE>(this);

                    if (IdBeltaro > 0)
                        this._pRD_GRUPO_CLASSE.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }

                return this._pRD_GRUPO_CLASSE;
            }
            set
            {
                if (this._pRD_GRUPO_CLASSE != value)
                    this._pRD_GRUPO_CLASSE = value;
            }
        }

        public ExtendedDbSet<PRD_CLASSE_ATRIBUTO_FILTRO> PRD_CLASSE_ATRIBUTO_FILTRO
        {
            get
            {


                if (this._pRD_CLASSE_ATRIBUTO_FILTRO == null)
                {
                    this._pRD_CLASSE_ATRIBUTO_FILTRO = new ExtendedDbSet<PRD_CLASSE_ATRIBUTO_FILTRO>(this);

                    if (IdBeltaro > 0)
                        this._pRD_CLASSE_ATRIBUTO_FILTRO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }

                return this._pRD_CLASSE_ATRIBUTO_FILTRO;
            }
            set
            {
                if (this._pRD_CLASSE_ATRIBUTO_FILTRO != value)
                    this._pRD_CLASSE_ATRIBUTO_FILTRO = value;
            }
        }

        /// <summary>
        /// PRD_CLASSE_VARIANTE_NIVEL has the tenant predicate only.
        /// </summary>
        public ExtendedDbSet<PRD_CLASSE_VARIANTE_NIVEL> PRD_CLASSE_VARIANTE_NIVEL
        {
            get
            {


                if (this._pRD_CLASSE_VARIANTE_NIVEL == null)
                {
                    this._pRD_CLASSE_VARIANTE_NIVEL = new ExtendedDbSet<PRD_CLASSE_VARIANTE_NIVEL>(this);

                    if (IdBeltaro > 0)
                        this._pRD_CLASSE_VARIANTE_NIVEL.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }

                return this._pRD_CLASSE_VARIANTE_NIVEL;
            }
            set
            {
                if (this._pRD_CLASSE_VARIANTE_NIVEL != value)
                    this._pRD_CLASSE_VARIANTE_NIVEL = value;
            }
        }

        public ExtendedDbSet<PRD_CLASSE_VARIANTE> PRD_CLASSE_VARIANTE
        {
            get
            {


                if (this._pRD_CLASSE_VARIANTE == null)
                {
                    this._pRD_CLASSE_VARIANTE = new ExtendedDbSet<PRD_CLASSE_VARIANTE>(this);

                    if (IdBeltaro > 0)
                        this._pRD_CLASSE_VARIANTE.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }

                return this._pRD_CLASSE_VARIANTE;
            }
            set
            {
                if (this._pRD_CLASSE_VARIANTE != value)
                    this._pRD_CLASSE_VARIANTE = value;
            }
        }

        /// <summary>
        /// The CRM_PFJ_ sets from here on are tenant-only as well. Each has its own backing field,
        /// so building one does not build the others.
        /// </summary>
        public ExtendedDbSet<CRM_PFJ_END_ELETRONICO> CRM_PFJ_END_ELETRONICO
        {
            get
            {


                if (this._cRM_PFJ_END_ELETRONICO == null)
                {
                    this._cRM_PFJ_END_ELETRONICO = new ExtendedDbSet<CRM_PFJ_END_ELETRONICO>(this);

                    if (IdBeltaro > 0)
                        this._cRM_PFJ_END_ELETRONICO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }

                return this._cRM_PFJ_END_ELETRONICO;
            }
            set
            {
                if (this._cRM_PFJ_END_ELETRONICO != value)
                    this._cRM_PFJ_END_ELETRONICO = value;
            }
        }

        public ExtendedDbSet<CRM_PFJ_ENDERECO> CRM_PFJ_ENDERECO
        {
            get
            {


                if (this._cRM_PFJ_ENDERECO == null)
                {
                    this._cRM_PFJ_ENDERECO = new ExtendedDbSet<CRM_PFJ_ENDERECO>(this);

                    if (IdBeltaro > 0)
                        this._cRM_PFJ_ENDERECO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }

                return this._cRM_PFJ_ENDERECO;
            }
            set
            {
                if (this._cRM_PFJ_ENDERECO != value)
                    this._cRM_PFJ_ENDERECO = value;
            }
        }

        public ExtendedDbSet<CRM_PFJ_ATRIBUTO> CRM_PFJ_ATRIBUTO
        {
            get
            {


                if (this._cRM_PFJ_ATRIBUTO == null)
                {
                    this._cRM_PFJ_ATRIBUTO = new ExtendedDbSet<CRM_PFJ_ATRIBUTO>(this);

                    if (IdBeltaro > 0)
                        this._cRM_PFJ_ATRIBUTO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }

                return this._cRM_PFJ_ATRIBUTO;
            }
            set
            {
                if (this._cRM_PFJ_ATRIBUTO != value)
                    this._cRM_PFJ_ATRIBUTO = value;
            }
        }

        /// <summary>
        /// CRM_PFJ gets the tenant predicate only. Reading it through this property never restricts
        /// by GPECON or Filiais, unlike CRM_CARTEIRA.
        /// </summary>
        public ExtendedDbSet<CRM_PFJ> CRM_PFJ
        {
            get
            {


                if (this._cRM_PFJ == null)
                {
                    this._cRM_PFJ = new ExtendedDbSet<CRM_PFJ>(this);

                    if (IdBeltaro > 0)
                        this._cRM_PFJ.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }

                return this._cRM_PFJ;
            }
            set
            {
                if (this._cRM_PFJ != value)
                    this._cRM_PFJ = value;
            }
        }

        public ExtendedDbSet<CRM_PFJ_TELEFONE> CRM_PFJ_TELEFONE
        {
            get
            {


                if (this._cRM_PFJ_TELEFONE == null)
                {
                    this._cRM_PFJ_TELEFONE = new ExtendedDbSet<CRM_PFJ_TELEFONE>(this);

                    if (IdBeltaro > 0)
                        this._cRM_PFJ_TELEFONE.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }

                return this._cRM_PFJ_TELEFONE;
            }
            set
            {
                if (this._cRM_PFJ_TELEFONE != value)
                    this._cRM_PFJ_TELEFONE = value;
            }
        }

        /// <summary>
        /// CRM_ESCOLARIDADE and the sets through CRM_SEGMENTO_CLIENTE keep the same rule: a tenant
        /// predicate only when IdBeltaro is positive.
        /// </summary>
        public ExtendedDbSet<CRM_ESCOLARIDADE> CRM_ESCOLARIDADE
        {
            get
            {


                if (this._cRM_ESCOLARIDADE == null)
                {
                    this._cRM_ESCOLARIDADE = new ExtendedDbSet<CRM_ESCOLARIDADE>(this);

                    if (IdBeltaro > 0)
                        this._cRM_ESCOLARIDADE.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }

                return this._cRM_ESCOLARIDADE;
            }
            set
            {
                if (this._cRM_ESCOLARIDADE != value)
                    this._cRM_ESCOLARIDADE = value;
            }
        }

        public ExtendedDbSet<CRM_PROFISSAO> CRM_PROFISSAO
        {
            get
            {


                if (this._cRM_PROFISSAO == null)
                {
                    this._cRM_PROFISSAO = new ExtendedDbSet<CRM_PROFISSAO>(this);

                    if (IdBeltaro > 0)
                        this._cRM_PROFISSAO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }

                return this._cRM_PROFISSAO;
            }
            set
            {
                if (this._cRM_PROFISSAO != value)
                    this._cRM_PROFISSAO = value;
            }
        }

        public ExtendedDbSet<CRM_FAIXA_RENDA> CRM_FAIXA_RENDA
        {
            get
            {


                if (this._cRM_FAIXA_RENDA == null)
                {
                    this._cRM_FAIXA_RENDA = new ExtendedDbSet<CRM_FAIXA_RENDA>(this);

                    if (IdBeltaro > 0)
                        this._cRM_FAIXA_RENDA.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }

                return this._cRM_FAIXA_RENDA;
            }
            set
            {
                if (this._cRM_FAIXA_RENDA != value)
                    this._cRM_FAIXA_RENDA = value;
            }
        }

        /// <summary>
        /// CRM_TIPO_CLIENTE has the tenant predicate only. Its set is separate from
        /// CRM_SUBTIPO_CLIENTE, and the two are built independently.
        /// </summary>
        public ExtendedDbSet<CRM_TIPO_CLIENTE> CRM_TIPO_CLIENTE
        {
            get
            {


                if (this._cRM_TIPO_CLIENTE == null)
                {
                    this._cRM_TIPO_CLIENTE = new ExtendedDbSet<CRM_TIPO_CLIENTE>(this);

                    if (IdBeltaro > 0)
                        this._cRM_TIPO_CLIENTE.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }

                return this._cRM_TIPO_CLIENTE;
            }
            set
            {
                if (this._cRM_TIPO_CLIENTE != value)
                    this._cRM_TIPO_CLIENTE = value;
            }
        }

        public ExtendedDbSet<CRM_SUBTIPO_CLIENTE> CRM_SUBTIPO_CLIENTE
        {
            get
            {


                if (this._cRM_SUBTIPO_CLIENTE == null)
                {
                    this._cRM_SUBTIPO_CLIENTE = new ExtendedDbSet<CRM_SUBTIPO_CLIENTE>(this);

                    if (IdBeltaro > 0)
                        this._cRM_SUBTIPO_CLIENTE.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }

                return this._cRM_SUBTIPO_CLIENTE;
            }
            set
            {
                if (this._cRM_SUBTIPO_CLIENTE != value)
                    this._cRM_SUBTIPO_CLIENTE = value;
            }
        }

        public ExtendedDbSet<CRM_CLASSIFICACAO_CLIENTE> CRM_CLASSIFICACAO_CLIENTE
        {
            get
            {


                if (this._cRM_CLASSIFICACAO_CLIENTE == null)
                {
                    this._cRM_CLASSIFICACAO_CLIENTE = new ExtendedDbSet<CRM_CLASSIFICACAO_CLIENTE>(this);

                    if (IdBeltaro > 0)
                        this._cRM_CLASSIFICACAO_CLIENTE.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }

                return this._cRM_CLASSIFICACAO_CLIENTE;
            }
            set
            {
                if (this._cRM_CLASSIFICACAO_CLIENTE != value)
                    this._cRM_CLASSIFICACAO_CLIENTE = value;
            }
        }

        public ExtendedDbSet<CRM_SEGMENTO_CLIENTE> CRM_SEGMENTO_CLIENTE
        {
            get
            {


                if (this._cRM_SEGMENTO_CLIENTE == null)
                {
                    this._cRM_SEGMENTO_CLIENTE = new ExtendedDbSet<CRM_SEGMENTO_CLIENTE>(this);

                    if (IdBeltaro > 0)
                        this._cRM_SEGMENTO_CLIENTE.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }

                return this._cRM_SEGMENTO_CLIENTE;
            }
            set
            {
                if (this._cRM_SEGMENTO_CLIENTE != value)
                    this._cRM_SEGMENTO_CLIENTE = value;
            }
        }

        /// <summary>
        /// The fully qualified type names resolve to the same ExtendedDbSet and CRM_PFJ_COAF types
        /// that the using directives and the enclosing namespace make visible elsewhere.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<Beltaro.Operacional.BM.CRM_PFJ_COAF> CRM_PFJ_COAF
        {
            get
            {


                if (this._cRM_PFJ_COAF == null)
                {
                    this._cRM_PFJ_COAF = new ExtendedDbSet<CRM_PFJ_COAF>(this);

                    if (IdBeltaro > 0)
                        this._cRM_PFJ_COAF.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }

                return this._cRM_PFJ_COAF;
            }
            set
            {
                if (this._cRM_PFJ_COAF != value)
                    this._cRM_PFJ_COAF = value;
            }
        }

        /// <summary>
        /// STK_COLETA is the third set with extra predicates. Here they follow STK_ROMANEIO, so a
        /// row is kept or dropped by the ID_GPECON and ID_FILIAL_PFJ of its related STK_ROMANEIO.
        /// </summary>
        public ExtendedDbSet<STK_COLETA> STK_COLETA
        {
            get
            {
                if (this._sTK_COLETA == null)
                {
                    this._sTK_COLETA = new ExtendedDbSet<STK_COLETA>(this);

                    if (IdBeltaro > 0)
                        this._sTK_COLETA.SetFilter(e => e.ID_BELTARO == this._idBeltaro);

                    // IdGpeconList.Count() is evaluated here, when the set is first built, to
                    // choose between the list predicate and the single IdGpecon predicate.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        _sTK_COLETA.SetFilter(e => IdGpeconList.Contains(e.STK_ROMANEIO.ID_GPECON));
                    }
                    else if (IsUserMultiGpecon == false || IdGpecon != IdBeltaro)
                    {
                        // When IsUserMultiGpecon is true and IdGpecon equals IdBeltaro, this block
                        // is skipped and no GPECON predicate is added to STK_COLETA.
                        if (IdGpecon > 0)
                            this._sTK_COLETA.SetFilter(e => e.STK_ROMANEIO.ID_GPECON == this._idGpecon);
                    }

                    // The branch predicate on STK_ROMANEIO.ID_FILIAL_PFJ is added only when
                    // Filiais has at least one entry.
                    if (Filiais != null && Filiais.Count() > 0)
                        this._sTK_COLETA.SetFilter(e => Filiais.Contains(e.STK_ROMANEIO.ID_FILIAL_PFJ));
                }

                return this._sTK_COLETA;
            }
            set
            {
                if (this._sTK_COLETA != value)
                    this._sTK_COLETA = value;
            }
        }

        /// <summary>
        /// Unlike STK_COLETA, STK_COLETA_ITEM gets only the tenant predicate here, with no GPECON
        /// or Filiais restriction.
        /// </summary>
        public ExtendedDbSet<STK_COLETA_ITEM> STK_COLETA_ITEM
        {
            get
            {


                if (this._sTK_COLETA_ITEM == null)
                {
                    this._sTK_COLETA_ITEM = new ExtendedDbSet<STK_COLETA_ITEM>(this);

                    if (IdBeltaro > 0)
                        this._sTK_COLETA_ITEM.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }

                return this._sTK_COLETA_ITEM;
            }
            set
            {
                if (this._sTK_COLETA_ITEM != value)
                    this._sTK_COLETA_ITEM = value;
            }
        }
    }
}
