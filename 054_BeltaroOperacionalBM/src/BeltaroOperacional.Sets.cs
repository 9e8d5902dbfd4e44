/*
 * Exposes a block of the context's entity sets as ExtendedDbSet properties, each backed by a
 * private instance field of the partial class. The first read of a property builds the set for
 * this context and caches it in that field, so every later read returns the same object. Most
 * getters also install a filter that keeps rows whose ID_BELTARO equals _idBeltaro, but only when
 * IdBeltaro is positive at that first read. Eight sets never get that filter: LCF_AGRUPADOR_REGRA,
 * LCF_AGRUPADOR_REGRA_PFJ, LCF_CLASSIFICACAO_FISCAL, LCF_CLASSIF_FISCAL,
 * LCF_CLASSIF_FISCAL_SERVICO, LJV_ECF_OPERACAO_DETALHE, CRM_GRUPO_EVENTO_CALENDARIO and
 * TBC_DATA_VIEW. The setters replace the cached object, and assigning null makes the next read
 * build a new one.
 */
using Beltaro.LinqExtensions;
using System.Data.Entity;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// The sets whose backing fields BeltaroOperacional.cs declares and GetDbSet names, built like the other
    /// pieces: created on first read and, for tenant entities, filtered by ID_BELTARO when IdBeltaro is positive.
    /// </summary>
    public partial class BeltaroOperacional : DbContext
    {
        /// <summary>
        /// This getter has no IdBeltaro branch, so its queries return rows for every ID_BELTARO
        /// value, whatever tenant the context holds. The unfiltered sets named above all follow
        /// this shape. These properties are typed as the concrete ExtendedDbSet and have a setter,
        /// unlike the read-only IDbSet properties of MVD_DOCUMENTO_SEQUENCIAL. This lets callers
        /// reach ExtendedDbSet members directly and replace the instance.
        /// </summary>
        public ExtendedDbSet<LCF_AGRUPADOR_REGRA> LCF_AGRUPADOR_REGRA
        {
            get
            {
                // The null test makes creation lazy. The set is built only when the property is
                // first read, and every later read goes straight to the return. A context that
                // never touches this property never builds the set.
                if (this._lCF_AGRUPADOR_REGRA == null)
                {
                    // The new set receives this context. The field is reached through this, so it
                    // is an instance field: each BeltaroOperacional object builds and caches its
                    // own set on its own first read.
                    this._lCF_AGRUPADOR_REGRA = new ExtendedDbSet<LCF_AGRUPADOR_REGRA>(this);
                }
                // The cached object is returned, so repeated reads give back one instance, and
                // anything configured on it stays in place between reads.
                return this._lCF_AGRUPADOR_REGRA;
            }
            // The setter is the only other writer of the field shown here. Whatever it stores is
            // what the getter returns from then on, as long as the value is not null.
            set
            {
                // The value is stored only when != finds a difference, so assigning the same
                // instance does nothing. Assigning null clears the cache: the next read builds a
                // new set and, for filtered entities, decides about the filter again.
                if (this._lCF_AGRUPADOR_REGRA != value)
                    this._lCF_AGRUPADOR_REGRA = value;
            }
        }

        /// <summary>
        /// Like LCF_AGRUPADOR_REGRA, this getter never calls SetFilter. With IdBeltaro at 7 or at
        /// 0, reads see the same rows, and any tenant restriction has to be written into the query
        /// itself.
        /// </summary>
        public ExtendedDbSet<LCF_AGRUPADOR_REGRA_PFJ> LCF_AGRUPADOR_REGRA_PFJ
        {
            get
            {
                if (this._lCF_AGRUPADOR_REGRA_PFJ == null)
                {
                    this._lCF_AGRUPADOR_REGRA_PFJ = new ExtendedDbSet<LCF_AGRUPADOR_REGRA_PFJ>(this);
                }
                return this._lCF_AGRUPADOR_REGRA_PFJ;
            }
            // No filter is applied to an assigned value. A set passed in here is returned exactly
            // as it was configured before the assignment.
            set
            {
                if (this._lCF_AGRUPADOR_REGRA_PFJ != value)
                    this._lCF_AGRUPADOR_REGRA_PFJ = value;
            }
        }

        /// <summary>
        /// This set is unfiltered and separate from LCF_CLASSIF_FISCAL below. Each has its own
        /// backing field, its own lazy creation and its own cached instance.
        /// </summary>
        public ExtendedDbSet<LCF_CLASSIFICACAO_FISCAL> LCF_CLASSIFICACAO_FISCAL
        {
            get
            {
                if (this._lCF_CLASSIFICACAO_FISCAL == null)
                {
                    this._lCF_CLASSIFICACAO_FISCAL = new ExtendedDbSet<LCF_CLASSIFICACAO_FISCAL>(this);
                }
                return this._lCF_CLASSIFICACAO_FISCAL;
            }
            set
            {
                if (this._lCF_CLASSIFICACAO_FISCAL != value)
                    this._lCF_CLASSIFICACAO_FISCAL = value;
            }
        }

        /// <summary>
        /// This getter never reads IdBeltaro. The set behaves the same for a context with a
        /// positive tenant and for one whose IdBeltaro is 0 or negative.
        /// </summary>
        public ExtendedDbSet<LCF_CLASSIF_FISCAL> LCF_CLASSIF_FISCAL
        {
            get
            {
                if (this._lCF_CLASSIF_FISCAL == null)
                {
                    this._lCF_CLASSIF_FISCAL = new ExtendedDbSet<LCF_CLASSIF_FISCAL>(this);
                }
                return this._lCF_CLASSIF_FISCAL;
            }
            set
            {
                if (this._lCF_CLASSIF_FISCAL != value)
                    this._lCF_CLASSIF_FISCAL = value;
            }
        }

        /// <summary>
        /// This is the last set of the first unfiltered block. Every set from LJV_ADM_CARTAO
        /// through LJV_LANCAMENTO_TIPO adds the ID_BELTARO filter when it is built and IdBeltaro is
        /// positive.
        /// </summary>
        public ExtendedDbSet<LCF_CLASSIF_FISCAL_SERVICO> LCF_CLASSIF_FISCAL_SERVICO
        {
            get
            {
                if (this._lCF_CLASSIF_FISCAL_SERVICO == null)
                {
                    this._lCF_CLASSIF_FISCAL_SERVICO = new ExtendedDbSet<LCF_CLASSIF_FISCAL_SERVICO>(this);
                }
                return this._lCF_CLASSIF_FISCAL_SERVICO;
            }
            set
            {
                if (this._lCF_CLASSIF_FISCAL_SERVICO != value)
                    this._lCF_CLASSIF_FISCAL_SERVICO = value;
            }
        }

        /// <summary>
        /// This is the first set in this piece whose creation can add the tenant filter. The filter
        /// keeps rows whose ID_BELTARO equals _idBeltaro. For example, a first read with IdBeltaro
        /// at 7 returns a filtered set, while a first read with IdBeltaro at 0 returns the full
        /// table.
        /// </summary>
        public ExtendedDbSet<LJV_ADM_CARTAO> LJV_ADM_CARTAO
        {
            get
            {
                if (this._lJV_ADM_CARTAO == null)
                {
                    // The set is assigned to the field before the filter is applied, so the filter
                    // is set on the same object that the cache holds and that every later read
                    // returns.
                    this._lJV_ADM_CARTAO = new ExtendedDbSet<LJV_ADM_CARTAO>(this);
                    // The test is strictly greater than zero, so an IdBeltaro of -1 takes the same
                    // path as 0 and leaves the set unfiltered. The decision is made only here,
                    // inside the null branch. Once the set is cached, a later change to IdBeltaro
                    // does not add a filter or take one away.
                    if (IdBeltaro > 0)
                        this._lJV_ADM_CARTAO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._lJV_ADM_CARTAO;
            }
            // If a set assigned here has no filter, it replaces a filtered one, even when
            // IdBeltaro is positive. The getter does not check or reapply the filter on an
            // instance that already exists.
            set
            {
                if (this._lJV_ADM_CARTAO != value)
                    this._lJV_ADM_CARTAO = value;
            }
        }

        /// <summary>
        /// This set is built and filtered independently of LJV_ADM_CARTAO. Reading one does not
        /// create the other, so each takes its filter decision from IdBeltaro at the moment of its
        /// own first read.
        /// </summary>
        public ExtendedDbSet<LJV_ADM_CARTAO_TARIFA> LJV_ADM_CARTAO_TARIFA
        {
            get
            {
                if (this._lJV_ADM_CARTAO_TARIFA == null)
                {
                    this._lJV_ADM_CARTAO_TARIFA = new ExtendedDbSet<LJV_ADM_CARTAO_TARIFA>(this);
                    // The gate reads the IdBeltaro property, while the filter compares against the
                    // _idBeltaro field. The tenant used for matching is whatever that field holds,
                    // not a value copied at this line.
                    if (IdBeltaro > 0)
                        this._lJV_ADM_CARTAO_TARIFA.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._lJV_ADM_CARTAO_TARIFA;
            }
            set
            {
                if (this._lJV_ADM_CARTAO_TARIFA != value)
                    this._lJV_ADM_CARTAO_TARIFA = value;
            }
        }

        /// <summary>
        /// LCF_AGRUPADOR_REGRA is never filtered, but this set gets the tenant filter when
        /// IdBeltaro is positive. For the same context, the two sets can therefore expose different
        /// ranges of rows.
        /// </summary>
        public ExtendedDbSet<LCF_AGRUPADOR_REGRA_LOCAL> LCF_AGRUPADOR_REGRA_LOCAL
        {
            get
            {
                if (this._lCF_AGRUPADOR_REGRA_LOCAL == null)
                {
                    this._lCF_AGRUPADOR_REGRA_LOCAL = new ExtendedDbSet<LCF_AGRUPADOR_REGRA_LOCAL>(this);
                    // If the first read happens while IdBeltaro is 0, this set stays unfiltered on
                    // every later read. The branch runs only while the field is null, and the
                    // setter can reset it to null.
                    if (IdBeltaro > 0)
                        this._lCF_AGRUPADOR_REGRA_LOCAL.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._lCF_AGRUPADOR_REGRA_LOCAL;
            }
            set
            {
                if (this._lCF_AGRUPADOR_REGRA_LOCAL != value)
                    this._lCF_AGRUPADOR_REGRA_LOCAL = value;
            }
        }

        /// <summary>
        /// This set follows the same lazy, tenant-filtered pattern as LCF_AGRUPADOR_REGRA_LOCAL,
        /// with its own field, so filtering one of them has no effect on the other.
        /// </summary>
        public ExtendedDbSet<LCF_AGRUPADOR_REGRA_LOCAL_PRD> LCF_AGRUPADOR_REGRA_LOCAL_PRD
        {
            get
            {
                if (this._lCF_AGRUPADOR_REGRA_LOCAL_PRD == null)
                {
                    this._lCF_AGRUPADOR_REGRA_LOCAL_PRD = new ExtendedDbSet<LCF_AGRUPADOR_REGRA_LOCAL_PRD>(this);
                    // The lambda refers to _idBeltaro through this rather than copying its value
                    // into a local. When the expression is evaluated, it reads whatever the field
                    // holds at that time.
                    if (IdBeltaro > 0)
                        this._lCF_AGRUPADOR_REGRA_LOCAL_PRD.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._lCF_AGRUPADOR_REGRA_LOCAL_PRD;
            }
            set
            {
                if (this._lCF_AGRUPADOR_REGRA_LOCAL_PRD != value)
                    this._lCF_AGRUPADOR_REGRA_LOCAL_PRD = value;
            }
        }

        /// <summary>
        /// The ID_BELTARO filter applies to this table's own column. A row appears here only if its
        /// own ID_BELTARO matches, regardless of the rows it relates to in PRD_ARTIGO.
        /// </summary>
        public ExtendedDbSet<PRD_ARTIGO_ATRIBUTO> PRD_ARTIGO_ATRIBUTO
        {
            get
            {
                if (this._pRD_ARTIGO_ATRIBUTO == null)
                {
                    // Rows added through this set are not stamped here. If the entity is an
                    // IBeltaro, SaveChanges stamps ID_BELTARO on added rows, and only when
                    // IdBeltaro is positive.
                    this._pRD_ARTIGO_ATRIBUTO = new ExtendedDbSet<PRD_ARTIGO_ATRIBUTO>(this);
                    if (IdBeltaro > 0)
                        this._pRD_ARTIGO_ATRIBUTO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._pRD_ARTIGO_ATRIBUTO;
            }
            set
            {
                if (this._pRD_ARTIGO_ATRIBUTO != value)
                    this._pRD_ARTIGO_ATRIBUTO = value;
            }
        }

        /// <summary>
        /// This set is tenant-filtered on its own ID_BELTARO column when IdBeltaro is positive at
        /// first read, like the other PRD_ARTIGO_* sets.
        /// </summary>
        public ExtendedDbSet<PRD_ARTIGO_VARIANTE_VALOR> PRD_ARTIGO_VARIANTE_VALOR
        {
            get
            {
                if (this._pRD_ARTIGO_VARIANTE_VALOR == null)
                {
                    this._pRD_ARTIGO_VARIANTE_VALOR = new ExtendedDbSet<PRD_ARTIGO_VARIANTE_VALOR>(this);
                    // This test is the same strict positive test used by the other filtered
                    // getters. A context created with IdBeltaro at 0 sees every tenant's rows in
                    // this set.
                    if (IdBeltaro > 0)
                        this._pRD_ARTIGO_VARIANTE_VALOR.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._pRD_ARTIGO_VARIANTE_VALOR;
            }
            set
            {
                if (this._pRD_ARTIGO_VARIANTE_VALOR != value)
                    this._pRD_ARTIGO_VARIANTE_VALOR = value;
            }
        }

        /// <summary>
        /// This set follows the same lazy, conditionally filtered construction. Its cache is
        /// independent of PRD_ARTIGO, so reading one leaves the other field null until its own
        /// first read.
        /// </summary>
        public ExtendedDbSet<PRD_ARTIGO_MERCADOLOGICO> PRD_ARTIGO_MERCADOLOGICO
        {
            get
            {
                if (this._pRD_ARTIGO_MERCADOLOGICO == null)
                {
                    this._pRD_ARTIGO_MERCADOLOGICO = new ExtendedDbSet<PRD_ARTIGO_MERCADOLOGICO>(this);
                    if (IdBeltaro > 0)
                        this._pRD_ARTIGO_MERCADOLOGICO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._pRD_ARTIGO_MERCADOLOGICO;
            }
            set
            {
                if (this._pRD_ARTIGO_MERCADOLOGICO != value)
                    this._pRD_ARTIGO_MERCADOLOGICO = value;
            }
        }

        /// <summary>
        /// This set is filtered per tenant when IdBeltaro is positive. It is distinct from
        /// TBC_BANDEIRA_REDE further down, which has its own field and filter decision.
        /// </summary>
        public ExtendedDbSet<PRD_ARTIGO_BANDEIRA> PRD_ARTIGO_BANDEIRA
        {
            get
            {
                if (this._pRD_ARTIGO_BANDEIRA == null)
                {
                    this._pRD_ARTIGO_BANDEIRA = new ExtendedDbSet<PRD_ARTIGO_BANDEIRA>(this);
                    if (IdBeltaro > 0)
                        this._pRD_ARTIGO_BANDEIRA.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._pRD_ARTIGO_BANDEIRA;
            }
            set
            {
                if (this._pRD_ARTIGO_BANDEIRA != value)
                    this._pRD_ARTIGO_BANDEIRA = value;
            }
        }

        /// <summary>
        /// This set is tenant-filtered on first read when IdBeltaro is positive. Once cached, that
        /// choice holds until the setter replaces the instance or resets it to null.
        /// </summary>
        public ExtendedDbSet<PRD_STATUS> PRD_STATUS
        {
            get
            {
                if (this._pRD_STATUS == null)
                {
                    this._pRD_STATUS = new ExtendedDbSet<PRD_STATUS>(this);
                    if (IdBeltaro > 0)
                        this._pRD_STATUS.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._pRD_STATUS;
            }
            set
            {
                if (this._pRD_STATUS != value)
                    this._pRD_STATUS = value;
            }
        }

        /// <summary>
        /// Reading PRD_ARTIGO does not build the PRD_ARTIGO_* sets around it. Each related set has
        /// its own field and is created only on its own first read.
        /// </summary>
        public ExtendedDbSet<PRD_ARTIGO> PRD_ARTIGO
        {
            get
            {
                if (this._pRD_ARTIGO == null)
                {
                    this._pRD_ARTIGO = new ExtendedDbSet<PRD_ARTIGO>(this);
                    if (IdBeltaro > 0)
                        this._pRD_ARTIGO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._pRD_ARTIGO;
            }
            // Assigning another ExtendedDbSet puts it in this context's field. The getter then
            // returns it as it is, without checking which context it was built with or whether it
            // carries the tenant filter.
            set
            {
                if (this._pRD_ARTIGO != value)
                    this._pRD_ARTIGO = value;
            }
        }

        /// <summary>
        /// This set is filtered by ID_BELTARO when IdBeltaro is positive at first read. Otherwise
        /// it exposes all rows for the lifetime of the cached instance.
        /// </summary>
        public ExtendedDbSet<PRD_ARTIGO_APLICACAO> PRD_ARTIGO_APLICACAO
        {
            get
            {
                if (this._pRD_ARTIGO_APLICACAO == null)
                {
                    this._pRD_ARTIGO_APLICACAO = new ExtendedDbSet<PRD_ARTIGO_APLICACAO>(this);
                    if (IdBeltaro > 0)
                        this._pRD_ARTIGO_APLICACAO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._pRD_ARTIGO_APLICACAO;
            }
            set
            {
                if (this._pRD_ARTIGO_APLICACAO != value)
                    this._pRD_ARTIGO_APLICACAO = value;
            }
        }

        /// <summary>
        /// This set is built the same way as the other PRD_ARTIGO_* sets. The tenant filter depends
        /// only on IdBeltaro at the first read of this property.
        /// </summary>
        public ExtendedDbSet<PRD_ARTIGO_CANAL_VENDA> PRD_ARTIGO_CANAL_VENDA
        {
            get
            {
                if (this._pRD_ARTIGO_CANAL_VENDA == null)
                {
                    this._pRD_ARTIGO_CANAL_VENDA = new ExtendedDbSet<PRD_ARTIGO_CANAL_VENDA>(this);
                    if (IdBeltaro > 0)
                        this._pRD_ARTIGO_CANAL_VENDA.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._pRD_ARTIGO_CANAL_VENDA;
            }
            set
            {
                if (this._pRD_ARTIGO_CANAL_VENDA != value)
                    this._pRD_ARTIGO_CANAL_VENDA = value;
            }
        }

        /// <summary>
        /// Each TCS_ATRIBUTO_* set filters on its own ID_BELTARO column. The tenant check is
        /// applied per table, not inherited through TCS_ATRIBUTO.
        /// </summary>
        public ExtendedDbSet<TCS_ATRIBUTO> TCS_ATRIBUTO
        {
            get
            {
                if (this._tCS_ATRIBUTO == null)
                {
                    this._tCS_ATRIBUTO = new ExtendedDbSet<TCS_ATRIBUTO>(this);
                    if (IdBeltaro > 0)
                        this._tCS_ATRIBUTO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._tCS_ATRIBUTO;
            }
            set
            {
                if (this._tCS_ATRIBUTO != value)
                    this._tCS_ATRIBUTO = value;
            }
        }

        /// <summary>
        /// This set has the same lazy, conditionally filtered construction as TCS_ATRIBUTO, and its
        /// field is independent of TCS_ATRIBUTO's.
        /// </summary>
        public ExtendedDbSet<TCS_ATRIBUTO_DEFINICAO> TCS_ATRIBUTO_DEFINICAO
        {
            get
            {
                if (this._tCS_ATRIBUTO_DEFINICAO == null)
                {
                    this._tCS_ATRIBUTO_DEFINICAO = new ExtendedDbSet<TCS_ATRIBUTO_DEFINICAO>(this);
                    if (IdBeltaro > 0)
                        this._tCS_ATRIBUTO_DEFINICAO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._tCS_ATRIBUTO_DEFINICAO;
            }
            set
            {
                if (this._tCS_ATRIBUTO_DEFINICAO != value)
                    this._tCS_ATRIBUTO_DEFINICAO = value;
            }
        }

        /// <summary>
        /// This set is filtered by ID_BELTARO when IdBeltaro is positive when it is built.
        /// Otherwise it stays unfiltered until the cache is cleared through the setter.
        /// </summary>
        public ExtendedDbSet<TCS_ATRIBUTO_DEFINICAO_FILTRO> TCS_ATRIBUTO_DEFINICAO_FILTRO
        {
            get
            {
                if (this._tCS_ATRIBUTO_DEFINICAO_FILTRO == null)
                {
                    this._tCS_ATRIBUTO_DEFINICAO_FILTRO = new ExtendedDbSet<TCS_ATRIBUTO_DEFINICAO_FILTRO>(this);
                    if (IdBeltaro > 0)
                        this._tCS_ATRIBUTO_DEFINICAO_FILTRO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._tCS_ATRIBUTO_DEFINICAO_FILTRO;
            }
            set
            {
                if (this._tCS_ATRIBUTO_DEFINICAO_FILTRO != value)
                    this._tCS_ATRIBUTO_DEFINICAO_FILTRO = value;
            }
        }

        /// <summary>
        /// This set gets the tenant filter on first read if IdBeltaro is above zero. It is separate
        /// from TCS_ATRIBUTO_DEFINICAO_FILTRO, with its own cache.
        /// </summary>
        public ExtendedDbSet<TCS_ATRIBUTO_FILTRO> TCS_ATRIBUTO_FILTRO
        {
            get
            {
                if (this._tCS_ATRIBUTO_FILTRO == null)
                {
                    this._tCS_ATRIBUTO_FILTRO = new ExtendedDbSet<TCS_ATRIBUTO_FILTRO>(this);
                    if (IdBeltaro > 0)
                        this._tCS_ATRIBUTO_FILTRO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._tCS_ATRIBUTO_FILTRO;
            }
            set
            {
                if (this._tCS_ATRIBUTO_FILTRO != value)
                    this._tCS_ATRIBUTO_FILTRO = value;
            }
        }

        /// <summary>
        /// This set is built lazily and, for a positive IdBeltaro, limited to rows whose ID_BELTARO
        /// equals _idBeltaro.
        /// </summary>
        public ExtendedDbSet<TCS_ATRIBUTO_TIPO> TCS_ATRIBUTO_TIPO
        {
            get
            {
                if (this._tCS_ATRIBUTO_TIPO == null)
                {
                    this._tCS_ATRIBUTO_TIPO = new ExtendedDbSet<TCS_ATRIBUTO_TIPO>(this);
                    if (IdBeltaro > 0)
                        this._tCS_ATRIBUTO_TIPO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._tCS_ATRIBUTO_TIPO;
            }
            set
            {
                if (this._tCS_ATRIBUTO_TIPO != value)
                    this._tCS_ATRIBUTO_TIPO = value;
            }
        }

        /// <summary>
        /// This set follows the same pattern. A first read with IdBeltaro at 5 yields only rows
        /// with ID_BELTARO equal to _idBeltaro, and a first read at 0 yields every row.
        /// </summary>
        public ExtendedDbSet<TCS_ATRIBUTO_VALOR> TCS_ATRIBUTO_VALOR
        {
            get
            {
                if (this._tCS_ATRIBUTO_VALOR == null)
                {
                    this._tCS_ATRIBUTO_VALOR = new ExtendedDbSet<TCS_ATRIBUTO_VALOR>(this);
                    if (IdBeltaro > 0)
                        this._tCS_ATRIBUTO_VALOR.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._tCS_ATRIBUTO_VALOR;
            }
            set
            {
                if (this._tCS_ATRIBUTO_VALOR != value)
                    this._tCS_ATRIBUTO_VALOR = value;
            }
        }

        /// <summary>
        /// This set is tenant-filtered, unlike TBC_DATA_VIEW further down, whose getter has no
        /// SetFilter call at all.
        /// </summary>
        public ExtendedDbSet<TBC_BANDEIRA_REDE> TBC_BANDEIRA_REDE
        {
            get
            {
                if (this._tBC_BANDEIRA_REDE == null)
                {
                    this._tBC_BANDEIRA_REDE = new ExtendedDbSet<TBC_BANDEIRA_REDE>(this);
                    if (IdBeltaro > 0)
                        this._tBC_BANDEIRA_REDE.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._tBC_BANDEIRA_REDE;
            }
            set
            {
                if (this._tBC_BANDEIRA_REDE != value)
                    this._tBC_BANDEIRA_REDE = value;
            }
        }

        /// <summary>
        /// This set is filtered by ID_BELTARO when IdBeltaro is positive on the first read, and it
        /// uses the same shared _idBeltaro field as every other filtered set in this piece.
        /// </summary>
        public ExtendedDbSet<LJV_CAIXA_CTRL> LJV_CAIXA_CTRL
        {
            get
            {
                if (this._lJV_CAIXA_CTRL == null)
                {
                    this._lJV_CAIXA_CTRL = new ExtendedDbSet<LJV_CAIXA_CTRL>(this);
                    if (IdBeltaro > 0)
                        this._lJV_CAIXA_CTRL.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._lJV_CAIXA_CTRL;
            }
            set
            {
                if (this._lJV_CAIXA_CTRL != value)
                    this._lJV_CAIXA_CTRL = value;
            }
        }

        /// <summary>
        /// This set is tenant-filtered on creation when IdBeltaro is positive. Its filter choice is
        /// independent of LJV_CAIXA_CTRL's, because each is decided at its own first read.
        /// </summary>
        public ExtendedDbSet<LJV_CAIXA_FECHAMENTO> LJV_CAIXA_FECHAMENTO
        {
            get
            {
                if (this._lJV_CAIXA_FECHAMENTO == null)
                {
                    this._lJV_CAIXA_FECHAMENTO = new ExtendedDbSet<LJV_CAIXA_FECHAMENTO>(this);
                    if (IdBeltaro > 0)
                        this._lJV_CAIXA_FECHAMENTO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._lJV_CAIXA_FECHAMENTO;
            }
            set
            {
                if (this._lJV_CAIXA_FECHAMENTO != value)
                    this._lJV_CAIXA_FECHAMENTO = value;
            }
        }

        /// <summary>
        /// This set has the same lazy construction, with the ID_BELTARO filter only when IdBeltaro
        /// is greater than zero.
        /// </summary>
        public ExtendedDbSet<LJV_CAIXA_LANCAMENTO> LJV_CAIXA_LANCAMENTO
        {
            get
            {
                if (this._lJV_CAIXA_LANCAMENTO == null)
                {
                    this._lJV_CAIXA_LANCAMENTO = new ExtendedDbSet<LJV_CAIXA_LANCAMENTO>(this);
                    if (IdBeltaro > 0)
                        this._lJV_CAIXA_LANCAMENTO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._lJV_CAIXA_LANCAMENTO;
            }
            set
            {
                if (this._lJV_CAIXA_LANCAMENTO != value)
                    this._lJV_CAIXA_LANCAMENTO = value;
            }
        }

        /// <summary>
        /// This set is filtered per tenant when IdBeltaro is positive at first read. The _DOC and
        /// _PGTO sets below decide their filters separately.
        /// </summary>
        public ExtendedDbSet<LJV_CAIXA_RECEBIMENTO> LJV_CAIXA_RECEBIMENTO
        {
            get
            {
                if (this._lJV_CAIXA_RECEBIMENTO == null)
                {
                    this._lJV_CAIXA_RECEBIMENTO = new ExtendedDbSet<LJV_CAIXA_RECEBIMENTO>(this);
                    if (IdBeltaro > 0)
                        this._lJV_CAIXA_RECEBIMENTO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._lJV_CAIXA_RECEBIMENTO;
            }
            set
            {
                if (this._lJV_CAIXA_RECEBIMENTO != value)
                    this._lJV_CAIXA_RECEBIMENTO = value;
            }
        }

        /// <summary>
        /// This set is built and filtered on its own first read. Reading LJV_CAIXA_RECEBIMENTO does
        /// not create it.
        /// </summary>
        public ExtendedDbSet<LJV_CAIXA_RECEBIMENTO_DOC> LJV_CAIXA_RECEBIMENTO_DOC
        {
            get
            {
                if (this._lJV_CAIXA_RECEBIMENTO_DOC == null)
                {
                    this._lJV_CAIXA_RECEBIMENTO_DOC = new ExtendedDbSet<LJV_CAIXA_RECEBIMENTO_DOC>(this);
                    if (IdBeltaro > 0)
                        this._lJV_CAIXA_RECEBIMENTO_DOC.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._lJV_CAIXA_RECEBIMENTO_DOC;
            }
            set
            {
                if (this._lJV_CAIXA_RECEBIMENTO_DOC != value)
                    this._lJV_CAIXA_RECEBIMENTO_DOC = value;
            }
        }

        /// <summary>
        /// This set follows the same pattern: it is cached after the first read and tenant-filtered
        /// only if IdBeltaro was positive then.
        /// </summary>
        public ExtendedDbSet<LJV_CAIXA_RECEBIMENTO_PGTO> LJV_CAIXA_RECEBIMENTO_PGTO
        {
            get
            {
                if (this._lJV_CAIXA_RECEBIMENTO_PGTO == null)
                {
                    this._lJV_CAIXA_RECEBIMENTO_PGTO = new ExtendedDbSet<LJV_CAIXA_RECEBIMENTO_PGTO>(this);
                    if (IdBeltaro > 0)
                        this._lJV_CAIXA_RECEBIMENTO_PGTO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._lJV_CAIXA_RECEBIMENTO_PGTO;
            }
            set
            {
                if (this._lJV_CAIXA_RECEBIMENTO_PGTO != value)
                    this._lJV_CAIXA_RECEBIMENTO_PGTO = value;
            }
        }

        /// <summary>
        /// This set is filtered by ID_BELTARO when IdBeltaro is positive. LJV_CTRL_LOG below has
        /// its own field and filter decision.
        /// </summary>
        public ExtendedDbSet<LJV_CTRL> LJV_CTRL
        {
            get
            {
                if (this._lJV_CTRL == null)
                {
                    this._lJV_CTRL = new ExtendedDbSet<LJV_CTRL>(this);
                    if (IdBeltaro > 0)
                        this._lJV_CTRL.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._lJV_CTRL;
            }
            set
            {
                if (this._lJV_CTRL != value)
                    this._lJV_CTRL = value;
            }
        }

        /// <summary>
        /// This set gets the tenant filter on first read when IdBeltaro is positive. Replacing it
        /// through the setter discards that filtered instance from the cache.
        /// </summary>
        public ExtendedDbSet<LJV_CTRL_LOG> LJV_CTRL_LOG
        {
            get
            {
                if (this._lJV_CTRL_LOG == null)
                {
                    this._lJV_CTRL_LOG = new ExtendedDbSet<LJV_CTRL_LOG>(this);
                    if (IdBeltaro > 0)
                        this._lJV_CTRL_LOG.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._lJV_CTRL_LOG;
            }
            set
            {
                if (this._lJV_CTRL_LOG != value)
                    this._lJV_CTRL_LOG = value;
            }
        }

        /// <summary>
        /// When IdBeltaro is positive, this set is filtered by ID_BELTARO.
        /// LJV_ECF_OPERACAO_DETALHE, further down, never is.
        /// </summary>
        public ExtendedDbSet<LJV_ECF_OPERACAO> LJV_ECF_OPERACAO
        {
            get
            {
                if (this._lJV_ECF_OPERACAO == null)
                {
                    this._lJV_ECF_OPERACAO = new ExtendedDbSet<LJV_ECF_OPERACAO>(this);
                    if (IdBeltaro > 0)
                        this._lJV_ECF_OPERACAO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._lJV_ECF_OPERACAO;
            }
            set
            {
                if (this._lJV_ECF_OPERACAO != value)
                    this._lJV_ECF_OPERACAO = value;
            }
        }

        /// <summary>
        /// This is the last filtered set before the unfiltered LJV_ECF_OPERACAO_DETALHE. It is
        /// filtered when IdBeltaro is positive on the first read.
        /// </summary>
        public ExtendedDbSet<LJV_LANCAMENTO_TIPO> LJV_LANCAMENTO_TIPO
        {
            get
            {
                if (this._lJV_LANCAMENTO_TIPO == null)
                {
                    this._lJV_LANCAMENTO_TIPO = new ExtendedDbSet<LJV_LANCAMENTO_TIPO>(this);
                    if (IdBeltaro > 0)
                        this._lJV_LANCAMENTO_TIPO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._lJV_LANCAMENTO_TIPO;
            }
            set
            {
                if (this._lJV_LANCAMENTO_TIPO != value)
                    this._lJV_LANCAMENTO_TIPO = value;
            }
        }

        /// <summary>
        /// This getter has no filter branch. With a positive IdBeltaro, LJV_ECF_OPERACAO shows only
        /// rows with a matching ID_BELTARO, while this set shows every row of its table.
        /// </summary>
        public ExtendedDbSet<LJV_ECF_OPERACAO_DETALHE> LJV_ECF_OPERACAO_DETALHE
        {
            get
            {
                if (this._lJV_ECF_OPERACAO_DETALHE == null)
                {
                    this._lJV_ECF_OPERACAO_DETALHE = new ExtendedDbSet<LJV_ECF_OPERACAO_DETALHE>(this);
                }
                return this._lJV_ECF_OPERACAO_DETALHE;
            }
            set
            {
                if (this._lJV_ECF_OPERACAO_DETALHE != value)
                    this._lJV_ECF_OPERACAO_DETALHE = value;
            }
        }

        /// <summary>
        /// This set is tenant-filtered on creation when IdBeltaro is positive. The filtered pattern
        /// resumes here after the unfiltered set above.
        /// </summary>
        public ExtendedDbSet<LJV_LANCAMENTO_TIPO_LOJA> LJV_LANCAMENTO_TIPO_LOJA
        {
            get
            {
                if (this._lJV_LANCAMENTO_TIPO_LOJA == null)
                {
                    this._lJV_LANCAMENTO_TIPO_LOJA = new ExtendedDbSet<LJV_LANCAMENTO_TIPO_LOJA>(this);
                    if (IdBeltaro > 0)
                        this._lJV_LANCAMENTO_TIPO_LOJA.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._lJV_LANCAMENTO_TIPO_LOJA;
            }
            set
            {
                if (this._lJV_LANCAMENTO_TIPO_LOJA != value)
                    this._lJV_LANCAMENTO_TIPO_LOJA = value;
            }
        }

        /// <summary>
        /// This set is filtered by ID_BELTARO when IdBeltaro is positive. Its filter is separate
        /// from that of CRM_DATAS_EVENTO_CALENDARIO.
        /// </summary>
        public ExtendedDbSet<CRM_DATAS> CRM_DATAS
        {
            get
            {
                if (this._cRM_DATAS == null)
                {
                    this._cRM_DATAS = new ExtendedDbSet<CRM_DATAS>(this);
                    if (IdBeltaro > 0)
                        this._cRM_DATAS.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._cRM_DATAS;
            }
            set
            {
                if (this._cRM_DATAS != value)
                    this._cRM_DATAS = value;
            }
        }

        /// <summary>
        /// This set has the same lazy construction, with the tenant filter only for an IdBeltaro
        /// above zero.
        /// </summary>
        public ExtendedDbSet<CRM_EVENTO_CALENDARIO> CRM_EVENTO_CALENDARIO
        {
            get
            {
                if (this._cRM_EVENTO_CALENDARIO == null)
                {
                    this._cRM_EVENTO_CALENDARIO = new ExtendedDbSet<CRM_EVENTO_CALENDARIO>(this);
                    if (IdBeltaro > 0)
                        this._cRM_EVENTO_CALENDARIO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._cRM_EVENTO_CALENDARIO;
            }
            set
            {
                if (this._cRM_EVENTO_CALENDARIO != value)
                    this._cRM_EVENTO_CALENDARIO = value;
            }
        }

        /// <summary>
        /// This set is filtered on its own ID_BELTARO column when IdBeltaro is positive,
        /// independently of CRM_DATAS and CRM_EVENTO_CALENDARIO.
        /// </summary>
        public ExtendedDbSet<CRM_DATAS_EVENTO_CALENDARIO> CRM_DATAS_EVENTO_CALENDARIO
        {
            get
            {
                if (this._cRM_DATAS_EVENTO_CALENDARIO == null)
                {
                    this._cRM_DATAS_EVENTO_CALENDARIO = new ExtendedDbSet<CRM_DATAS_EVENTO_CALENDARIO>(this);
                    if (IdBeltaro > 0)
                        this._cRM_DATAS_EVENTO_CALENDARIO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._cRM_DATAS_EVENTO_CALENDARIO;
            }
            set
            {
                if (this._cRM_DATAS_EVENTO_CALENDARIO != value)
                    this._cRM_DATAS_EVENTO_CALENDARIO = value;
            }
        }

        /// <summary>
        /// This getter has no SetFilter call, so it is unfiltered even though the CRM sets around
        /// it are tenant-filtered. Every row of this table is visible whatever IdBeltaro holds.
        /// </summary>
        public ExtendedDbSet<CRM_GRUPO_EVENTO_CALENDARIO> CRM_GRUPO_EVENTO_CALENDARIO
        {
            get
            {
                if (this._cRM_GRUPO_EVENTO_CALENDARIO == null)
                {
                    this._cRM_GRUPO_EVENTO_CALENDARIO = new ExtendedDbSet<CRM_GRUPO_EVENTO_CALENDARIO>(this);
                }
                return this._cRM_GRUPO_EVENTO_CALENDARIO;
            }
            set
            {
                if (this._cRM_GRUPO_EVENTO_CALENDARIO != value)
                    this._cRM_GRUPO_EVENTO_CALENDARIO = value;
            }
        }

        /// <summary>
        /// This set is unfiltered. The getter never reads IdBeltaro, so TBC_DATA_VIEW returns the
        /// same rows for every context.
        /// </summary>
        public ExtendedDbSet<TBC_DATA_VIEW> TBC_DATA_VIEW
        {
            get
            {
                if (this._tBC_DATA_VIEW == null)
                {
                    this._tBC_DATA_VIEW = new ExtendedDbSet<TBC_DATA_VIEW>(this);
                }
                return this._tBC_DATA_VIEW;
            }
            set
            {
                if (this._tBC_DATA_VIEW != value)
                    this._tBC_DATA_VIEW = value;
            }
        }

        /// <summary>
        /// This set is filtered by ID_BELTARO when IdBeltaro is positive at first read. The CRM
        /// sets from here on all use this filtered shape.
        /// </summary>
        public ExtendedDbSet<CRM_ACAO_CONTATO_FEEDBACK> CRM_ACAO_CONTATO_FEEDBACK
        {
            get
            {
                if (this._cRM_ACAO_CONTATO_FEEDBACK == null)
                {
                    this._cRM_ACAO_CONTATO_FEEDBACK = new ExtendedDbSet<CRM_ACAO_CONTATO_FEEDBACK>(this);
                    if (IdBeltaro > 0)
                        this._cRM_ACAO_CONTATO_FEEDBACK.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._cRM_ACAO_CONTATO_FEEDBACK;
            }
            set
            {
                if (this._cRM_ACAO_CONTATO_FEEDBACK != value)
                    this._cRM_ACAO_CONTATO_FEEDBACK = value;
            }
        }

        /// <summary>
        /// This set is tenant-filtered on creation when IdBeltaro is above zero, with its own field
        /// and cache.
        /// </summary>
        public ExtendedDbSet<CRM_ACAO_CONTATO_STATUS> CRM_ACAO_CONTATO_STATUS
        {
            get
            {
                if (this._cRM_ACAO_CONTATO_STATUS == null)
                {
                    this._cRM_ACAO_CONTATO_STATUS = new ExtendedDbSet<CRM_ACAO_CONTATO_STATUS>(this);
                    if (IdBeltaro > 0)
                        this._cRM_ACAO_CONTATO_STATUS.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._cRM_ACAO_CONTATO_STATUS;
            }
            set
            {
                if (this._cRM_ACAO_CONTATO_STATUS != value)
                    this._cRM_ACAO_CONTATO_STATUS = value;
            }
        }

        /// <summary>
        /// This set has the same lazy, conditionally filtered construction. A first read with
        /// IdBeltaro at 0 leaves it unfiltered for as long as this instance stays cached.
        /// </summary>
        public ExtendedDbSet<CRM_ACAO_LOG_CONTATO> CRM_ACAO_LOG_CONTATO
        {
            get
            {
                if (this._cRM_ACAO_LOG_CONTATO == null)
                {
                    this._cRM_ACAO_LOG_CONTATO = new ExtendedDbSet<CRM_ACAO_LOG_CONTATO>(this);
                    if (IdBeltaro > 0)
                        this._cRM_ACAO_LOG_CONTATO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._cRM_ACAO_LOG_CONTATO;
            }
            set
            {
                if (this._cRM_ACAO_LOG_CONTATO != value)
                    this._cRM_ACAO_LOG_CONTATO = value;
            }
        }

        /// <summary>
        /// This set is filtered by ID_BELTARO when IdBeltaro is positive at first read.
        /// </summary>
        public ExtendedDbSet<CRM_BANDEIRA_MAIL_MARKETING> CRM_BANDEIRA_MAIL_MARKETING
        {
            get
            {
                if (this._cRM_BANDEIRA_MAIL_MARKETING == null)
                {
                    this._cRM_BANDEIRA_MAIL_MARKETING = new ExtendedDbSet<CRM_BANDEIRA_MAIL_MARKETING>(this);
                    if (IdBeltaro > 0)
                        this._cRM_BANDEIRA_MAIL_MARKETING.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._cRM_BANDEIRA_MAIL_MARKETING;
            }
            set
            {
                if (this._cRM_BANDEIRA_MAIL_MARKETING != value)
                    this._cRM_BANDEIRA_MAIL_MARKETING = value;
            }
        }

        /// <summary>
        /// This set gets the tenant filter on creation when IdBeltaro is positive. It is separate
        /// from the credential set that follows.
        /// </summary>
        public ExtendedDbSet<CRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO> CRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO
        {
            get
            {
                if (this._cRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO == null)
                {
                    this._cRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO = new ExtendedDbSet<CRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO>(this);
                    if (IdBeltaro > 0)
                        this._cRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._cRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO;
            }
            set
            {
                if (this._cRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO != value)
                    this._cRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO = value;
            }
        }

        /// <summary>
        /// This set has its own field and filter decision, with the same ID_BELTARO filter when
        /// IdBeltaro is above zero.
        /// </summary>
        public ExtendedDbSet<CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO> CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO
        {
            get
            {
                if (this._cRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO == null)
                {
                    this._cRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO = new ExtendedDbSet<CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO>(this);
                    if (IdBeltaro > 0)
                        this._cRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._cRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO;
            }
            set
            {
                if (this._cRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO != value)
                    this._cRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO = value;
            }
        }

        /// <summary>
        /// This set is filtered by ID_BELTARO when IdBeltaro is positive. The CRM_CAMPANHA_* sets
        /// below each decide their filter on their own first read.
        /// </summary>
        public ExtendedDbSet<CRM_CAMPANHA> CRM_CAMPANHA
        {
            get
            {
                if (this._cRM_CAMPANHA == null)
                {
                    this._cRM_CAMPANHA = new ExtendedDbSet<CRM_CAMPANHA>(this);
                    if (IdBeltaro > 0)
                        this._cRM_CAMPANHA.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._cRM_CAMPANHA;
            }
            set
            {
                if (this._cRM_CAMPANHA != value)
                    this._cRM_CAMPANHA = value;
            }
        }

        /// <summary>
        /// This set is tenant-filtered on first read when IdBeltaro is positive, and it is cached
        /// for all later reads.
        /// </summary>
        public ExtendedDbSet<CRM_CAMPANHA_ACAO> CRM_CAMPANHA_ACAO
        {
            get
            {
                if (this._cRM_CAMPANHA_ACAO == null)
                {
                    this._cRM_CAMPANHA_ACAO = new ExtendedDbSet<CRM_CAMPANHA_ACAO>(this);
                    if (IdBeltaro > 0)
                        this._cRM_CAMPANHA_ACAO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._cRM_CAMPANHA_ACAO;
            }
            set
            {
                if (this._cRM_CAMPANHA_ACAO != value)
                    this._cRM_CAMPANHA_ACAO = value;
            }
        }

        /// <summary>
        /// This set follows the same pattern, filtered on its own ID_BELTARO column rather than
        /// through CRM_CAMPANHA_ACAO.
        /// </summary>
        public ExtendedDbSet<CRM_CAMPANHA_ACAO_ITEM> CRM_CAMPANHA_ACAO_ITEM
        {
            get
            {
                if (this._cRM_CAMPANHA_ACAO_ITEM == null)
                {
                    this._cRM_CAMPANHA_ACAO_ITEM = new ExtendedDbSet<CRM_CAMPANHA_ACAO_ITEM>(this);
                    if (IdBeltaro > 0)
                        this._cRM_CAMPANHA_ACAO_ITEM.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._cRM_CAMPANHA_ACAO_ITEM;
            }
            set
            {
                if (this._cRM_CAMPANHA_ACAO_ITEM != value)
                    this._cRM_CAMPANHA_ACAO_ITEM = value;
            }
        }

        /// <summary>
        /// This set is built lazily and limited to rows whose ID_BELTARO equals _idBeltaro when
        /// IdBeltaro is positive.
        /// </summary>
        public ExtendedDbSet<CRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTO> CRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTO
        {
            get
            {
                if (this._cRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTO == null)
                {
                    this._cRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTO = new ExtendedDbSet<CRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTO>(this);
                    if (IdBeltaro > 0)
                        this._cRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._cRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTO;
            }
            set
            {
                if (this._cRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTO != value)
                    this._cRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTO = value;
            }
        }

        /// <summary>
        /// This set is filtered by ID_BELTARO when IdBeltaro is above zero at first read. Assigning
        /// null through the setter makes that decision happen again.
        /// </summary>
        public ExtendedDbSet<CRM_CAMPANHA_ACAO_LIMITADOR> CRM_CAMPANHA_ACAO_LIMITADOR
        {
            get
            {
                if (this._cRM_CAMPANHA_ACAO_LIMITADOR == null)
                {
                    this._cRM_CAMPANHA_ACAO_LIMITADOR = new ExtendedDbSet<CRM_CAMPANHA_ACAO_LIMITADOR>(this);
                    if (IdBeltaro > 0)
                        this._cRM_CAMPANHA_ACAO_LIMITADOR.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._cRM_CAMPANHA_ACAO_LIMITADOR;
            }
            set
            {
                if (this._cRM_CAMPANHA_ACAO_LIMITADOR != value)
                    this._cRM_CAMPANHA_ACAO_LIMITADOR = value;
            }
        }

        /// <summary>
        /// This is the last set in this piece. It is built, cached and tenant-filtered in the same
        /// way as the CRM_CAMPANHA_* sets before it.
        /// </summary>
        public ExtendedDbSet<CRM_CAMPANHA_ACAO_MEIO> CRM_CAMPANHA_ACAO_MEIO
        {
            get
            {
                if (this._cRM_CAMPANHA_ACAO_MEIO == null)
                {
                    this._cRM_CAMPANHA_ACAO_MEIO = new ExtendedDbSet<CRM_CAMPANHA_ACAO_MEIO>(this);
                    if (IdBeltaro > 0)
                        this._cRM_CAMPANHA_ACAO_MEIO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._cRM_CAMPANHA_ACAO_MEIO;
            }
            set
            {
                if (this._cRM_CAMPANHA_ACAO_MEIO != value)
                    this._cRM_CAMPANHA_ACAO_MEIO = value;
            }
        }
    }
}
