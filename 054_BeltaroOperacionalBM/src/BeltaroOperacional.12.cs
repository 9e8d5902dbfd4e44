/*
 * Exposes promotion, ECF fiscal-printer, commercial-region and report tables of this context as
 * lazily built ExtendedDbSet properties, plus one DbSetView over a composed query. Each getter
 * creates its set on first read with this context as the constructor argument, attaches the
 * filters that apply to that table at that moment, and caches the result in a backing field that
 * later reads return unchanged. Most sets get only the ID_BELTARO filter. LJV_ECF and
 * TBC_REGIAO_COMERCIAL also get an ID_GPECON filter, and some ECF sets a Filiais filter, while two
 * report sets get none. Assigning null through a setter drops the cached set, so the next read
 * rebuilds it with the context state current at that time.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Mapping;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;
using Entity = System.Data.Entity;

namespace Beltaro.Operacional.BM
{
    public partial class BeltaroOperacional : DbContext
    {
        #region DBSets Beltaro

        /// <summary>
        /// Sets the pattern for the promotion properties that follow: build once, add only the
        /// tenant filter, cache. Whether the filter is added is decided by the state at the first
        /// read.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<PRM_PROMOCAO_BRINDE_TERCEIRO> PRM_PROMOCAO_BRINDE_TERCEIRO
        {
            get
            {
                // A null backing field is the only trigger for building. A set assigned through
                // the setter is returned as-is, and no filter is added to it here.
                if (_pRM_PROMOCAO_BRINDE_TERCEIRO == null)
                {
                    _pRM_PROMOCAO_BRINDE_TERCEIRO = new LinqExtensions.ExtendedDbSet<PRM_PROMOCAO_BRINDE_TERCEIRO>(this);
                    // When IdBeltaro is zero or negative no tenant filter is added and the set
                    // returns rows of every tenant. The filter is added only once, when the set is
                    // first built, so changing the tenant afterwards does not affect this cached
                    // set.
                    if (IdBeltaro > 0)
                    _pRM_PROMOCAO_BRINDE_TERCEIRO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }

                // Later reads return this same instance, so filters attached above stay in force
                // until the field is reassigned.
                return _pRM_PROMOCAO_BRINDE_TERCEIRO;
            }
            // The reference check makes assigning the current instance a no-op. Assigning null
            // clears the cache, so the next get builds a fresh set and checks IdBeltaro again.
            set
            { if (_pRM_PROMOCAO_BRINDE_TERCEIRO != value) _pRM_PROMOCAO_BRINDE_TERCEIRO = value; }
        }

        /// <summary>
        /// Same lazy build and tenant-only filtering as PRM_PROMOCAO_BRINDE_TERCEIRO. Every
        /// property down to PRM_PROMOCAO_CUPOM_OFERTA repeats this shape with its own entity type
        /// and backing field.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<PRM_PROMOCAO_CUPOM> PRM_PROMOCAO_CUPOM
        {
            get
            {
                if (_pRM_PROMOCAO_CUPOM == null)
                {
                    _pRM_PROMOCAO_CUPOM = new LinqExtensions.ExtendedDbSet<PRM_PROMOCAO_CUPOM>(this);
                    // IdBeltaro is checked at the first read of each property, not once for the
                    // whole context. Sets first read at different times can therefore differ in
                    // whether they carry the tenant filter.
                    if (IdBeltaro > 0)
                    _pRM_PROMOCAO_CUPOM.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }

                return _pRM_PROMOCAO_CUPOM;
            }
            set
            { if (_pRM_PROMOCAO_CUPOM != value) _pRM_PROMOCAO_CUPOM = value; }
        }

        public Beltaro.LinqExtensions.ExtendedDbSet<PRM_PROMOCAO_ESCALA_VALORES> PRM_PROMOCAO_ESCALA_VALORES
        {
            get
            {
                if (_pRM_PROMOCAO_ESCALA_VALORES == null)
                {
                    _pRM_PROMOCAO_ESCALA_VALORES = new LinqExtensions.ExtendedDbSet<PRM_PROMOCAO_ESCALA_VALORES>(this);
                    if (IdBeltaro > 0)
                    _pRM_PROMOCAO_ESCALA_VALORES.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }

                return _pRM_PROMOCAO_ESCALA_VALORES;
            }
            set
            { if (_pRM_PROMOCAO_ESCALA_VALORES != value) _pRM_PROMOCAO_ESCALA_VALORES = value; }
        }

        public Beltaro.LinqExtensions.ExtendedDbSet<PRM_PROMOCAO_FILTRO_CEP> PRM_PROMOCAO_FILTRO_CEP
        {
            get
            {
                if (_pRM_PROMOCAO_FILTRO_CEP == null)
                {
                    _pRM_PROMOCAO_FILTRO_CEP = new LinqExtensions.ExtendedDbSet<PRM_PROMOCAO_FILTRO_CEP>(this);
                    if (IdBeltaro > 0)
                    _pRM_PROMOCAO_FILTRO_CEP.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }

                return _pRM_PROMOCAO_FILTRO_CEP;
            }
            set
            { if (_pRM_PROMOCAO_FILTRO_CEP != value) _pRM_PROMOCAO_FILTRO_CEP = value; }
        }

        public Beltaro.LinqExtensions.ExtendedDbSet<PRM_PROMOCAO_FILTRO_OPERACAO_VENDA> PRM_PROMOCAO_FILTRO_OPERACAO_VENDA
        {
            get
            {
                if (_pRM_PROMOCAO_FILTRO_OPERACAO_VENDA == null)
                {
                    _pRM_PROMOCAO_FILTRO_OPERACAO_VENDA = new LinqExtensions.ExtendedDbSet<PRM_PROMOCAO_FILTRO_OPERACAO_VENDA>(this);
                    if (IdBeltaro > 0)
                    _pRM_PROMOCAO_FILTRO_OPERACAO_VENDA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }

                return _pRM_PROMOCAO_FILTRO_OPERACAO_VENDA;
            }
            set
            { if (_pRM_PROMOCAO_FILTRO_OPERACAO_VENDA != value) _pRM_PROMOCAO_FILTRO_OPERACAO_VENDA = value; }
        }

        public Beltaro.LinqExtensions.ExtendedDbSet<PRM_PROMOCAO_FILTRO_PRODUTO> PRM_PROMOCAO_FILTRO_PRODUTO
        {
            get
            {
                if (_pRM_PROMOCAO_FILTRO_PRODUTO == null)
                {
                    _pRM_PROMOCAO_FILTRO_PRODUTO = new LinqExtensions.ExtendedDbSet<PRM_PROMOCAO_FILTRO_PRODUTO>(this);
                    if (IdBeltaro > 0)
                    _pRM_PROMOCAO_FILTRO_PRODUTO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }

                return _pRM_PROMOCAO_FILTRO_PRODUTO;
            }
            set
            { if (_pRM_PROMOCAO_FILTRO_PRODUTO != value) _pRM_PROMOCAO_FILTRO_PRODUTO = value; }
        }

        public Beltaro.LinqExtensions.ExtendedDbSet<PRM_PROMOCAO_FILTRO_TIPO_PGTO> PRM_PROMOCAO_FILTRO_TIPO_PGTO
        {
            get
            {
                if (_pRM_PROMOCAO_FILTRO_TIPO_PGTO == null)
                {
                    _pRM_PROMOCAO_FILTRO_TIPO_PGTO = new LinqExtensions.ExtendedDbSet<PRM_PROMOCAO_FILTRO_TIPO_PGTO>(this);
                    if (IdBeltaro > 0)
                    _pRM_PROMOCAO_FILTRO_TIPO_PGTO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }

                return _pRM_PROMOCAO_FILTRO_TIPO_PGTO;
            }
            set
            { if (_pRM_PROMOCAO_FILTRO_TIPO_PGTO != value) _pRM_PROMOCAO_FILTRO_TIPO_PGTO = value; }
        }

        public Beltaro.LinqExtensions.ExtendedDbSet<PRM_PROMOCAO_GRUPO> PRM_PROMOCAO_GRUPO
        {
            get
            {
                if (_pRM_PROMOCAO_GRUPO == null)
                {
                    _pRM_PROMOCAO_GRUPO = new LinqExtensions.ExtendedDbSet<PRM_PROMOCAO_GRUPO>(this);
                    if (IdBeltaro > 0)
                    _pRM_PROMOCAO_GRUPO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }

                return _pRM_PROMOCAO_GRUPO;
            }
            set
            { if (_pRM_PROMOCAO_GRUPO != value) _pRM_PROMOCAO_GRUPO = value; }
        }

        public Beltaro.LinqExtensions.ExtendedDbSet<PRM_PROMOCAO_TAG> PRM_PROMOCAO_TAG
        {
            get
            {
                if (_pRM_PROMOCAO_TAG == null)
                {
                    _pRM_PROMOCAO_TAG = new LinqExtensions.ExtendedDbSet<PRM_PROMOCAO_TAG>(this);
                    if (IdBeltaro > 0)
                    _pRM_PROMOCAO_TAG.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }

                return _pRM_PROMOCAO_TAG;
            }
            set
            { if (_pRM_PROMOCAO_TAG != value) _pRM_PROMOCAO_TAG = value; }
        }

        public Beltaro.LinqExtensions.ExtendedDbSet<PRM_TIPO_OFERTA> PRM_TIPO_OFERTA
        {
            get
            {
                if (_pRM_TIPO_OFERTA == null)
                {
                    _pRM_TIPO_OFERTA = new LinqExtensions.ExtendedDbSet<PRM_TIPO_OFERTA>(this);
                    if (IdBeltaro > 0)
                    _pRM_TIPO_OFERTA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }

                return _pRM_TIPO_OFERTA;
            }
            set
            { if (_pRM_TIPO_OFERTA != value) _pRM_TIPO_OFERTA = value; }
        }

        public Beltaro.LinqExtensions.ExtendedDbSet<PRM_PROMOCAO_CUPOM_CODIGO> PRM_PROMOCAO_CUPOM_CODIGO
        {
            get
            {
                if (_pRM_PROMOCAO_CUPOM_CODIGO == null)
                {
                    _pRM_PROMOCAO_CUPOM_CODIGO = new LinqExtensions.ExtendedDbSet<PRM_PROMOCAO_CUPOM_CODIGO>(this);
                    if (IdBeltaro > 0)
                    _pRM_PROMOCAO_CUPOM_CODIGO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }

                return _pRM_PROMOCAO_CUPOM_CODIGO;
            }
            set
            { if (_pRM_PROMOCAO_CUPOM_CODIGO != value) _pRM_PROMOCAO_CUPOM_CODIGO = value; }
        }

        public Beltaro.LinqExtensions.ExtendedDbSet<PRM_PROMOCAO_HORARIO> PRM_PROMOCAO_HORARIO
        {
            get
            {
                if (_pRM_PROMOCAO_HORARIO == null)
                {
                    _pRM_PROMOCAO_HORARIO = new LinqExtensions.ExtendedDbSet<PRM_PROMOCAO_HORARIO>(this);
                    if (IdBeltaro > 0)
                    _pRM_PROMOCAO_HORARIO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }

                return _pRM_PROMOCAO_HORARIO;
            }
            set
            { if (_pRM_PROMOCAO_HORARIO != value) _pRM_PROMOCAO_HORARIO = value; }
        }

        public Beltaro.LinqExtensions.ExtendedDbSet<PRM_PROMOCAO_FILTRO_LOJA> PRM_PROMOCAO_FILTRO_LOJA
        {
            get
            {
                if (_pRM_PROMOCAO_FILTRO_LOJA == null)
                {
                    _pRM_PROMOCAO_FILTRO_LOJA = new LinqExtensions.ExtendedDbSet<PRM_PROMOCAO_FILTRO_LOJA>(this);
                    if (IdBeltaro > 0)
                    _pRM_PROMOCAO_FILTRO_LOJA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }

                return _pRM_PROMOCAO_FILTRO_LOJA;
            }
            set
            { if (_pRM_PROMOCAO_FILTRO_LOJA != value) _pRM_PROMOCAO_FILTRO_LOJA = value; }
        }

        public Beltaro.LinqExtensions.ExtendedDbSet<PRM_PROMOCAO_TIPO_OFERTA> PRM_PROMOCAO_TIPO_OFERTA
        {
            get
            {
                if (_pRM_PROMOCAO_TIPO_OFERTA == null)
                {
                    _pRM_PROMOCAO_TIPO_OFERTA = new LinqExtensions.ExtendedDbSet<PRM_PROMOCAO_TIPO_OFERTA>(this);
                    if (IdBeltaro > 0)
                    _pRM_PROMOCAO_TIPO_OFERTA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }

                return _pRM_PROMOCAO_TIPO_OFERTA;
            }
            set
            { if (_pRM_PROMOCAO_TIPO_OFERTA != value) _pRM_PROMOCAO_TIPO_OFERTA = value; }
        }

        public Beltaro.LinqExtensions.ExtendedDbSet<PRM_PROMOCAO_HIERARQUIA> PRM_PROMOCAO_HIERARQUIA
        {
            get
            {
                if (_pRM_PROMOCAO_HIERARQUIA == null)
                {
                    _pRM_PROMOCAO_HIERARQUIA = new LinqExtensions.ExtendedDbSet<PRM_PROMOCAO_HIERARQUIA>(this);
                    if (IdBeltaro > 0)
                    _pRM_PROMOCAO_HIERARQUIA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }

                return _pRM_PROMOCAO_HIERARQUIA;
            }
            set
            { if (_pRM_PROMOCAO_HIERARQUIA != value) _pRM_PROMOCAO_HIERARQUIA = value; }
        }

        public Beltaro.LinqExtensions.ExtendedDbSet<PRM_PROMOCAO_CUPOM_OFERTA> PRM_PROMOCAO_CUPOM_OFERTA
        {
            get
            {
                if (_pRM_PROMOCAO_CUPOM_OFERTA == null)
                {
                    _pRM_PROMOCAO_CUPOM_OFERTA = new LinqExtensions.ExtendedDbSet<PRM_PROMOCAO_CUPOM_OFERTA>(this);
                    if (IdBeltaro > 0)
                    _pRM_PROMOCAO_CUPOM_OFERTA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }

                return _pRM_PROMOCAO_CUPOM_OFERTA;
            }
            set
            { if (_pRM_PROMOCAO_CUPOM_OFERTA != value) _pRM_PROMOCAO_CUPOM_OFERTA = value; }
        }

        /// <summary>
        /// Unlike the sets around it, this is a view over a composed query rather than a table set,
        /// and this getter adds no tenant, group or branch filter of its own.
        /// </summary>
        public Beltaro.LinqExtensions.DbSetView<PromocaoAtendimento> PromocaoAtendimento
        {
            get
            {
                // GetQuery(this) is called only here, on the first read, to build the base query
                // against this context. GetQueryByParam is passed as a method group and is not
                // invoked at this point.
                if (_promocaoAtendimento == null)
                    _promocaoAtendimento = new Beltaro.LinqExtensions.DbSetView<PromocaoAtendimento>(this, Beltaro.Operacional.BM.PromocaoAtendimento.GetQuery(this), Beltaro.Operacional.BM.PromocaoAtendimento.GetQueryByParam);
                return _promocaoAtendimento;
            }
            set
            {
                // Assigning null makes the next read call GetQuery(this) again and build a new
                // view.
                if (_promocaoAtendimento != value)
                    _promocaoAtendimento = value;
            }
        }

	    /// <summary>
        /// Cupom fiscal do ECF.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<LJV_ECF> LJV_ECF
        {
            get
            {
                // Up to three filters are attached on first build, in this order: tenant, group
                // through TBC_FILIAL.ID_GPECON, then branch list. Each one depends on the context
                // state at that moment.
                if (_lJV_ECF == null)
                {
                    _lJV_ECF = new LinqExtensions.ExtendedDbSet<LJV_ECF>(this);
                    // The group and branch filters below are added whether or not this tenant
                    // filter was added, so a non-positive IdBeltaro can still leave the set
                    // narrowed by group or branch.
                    if (IdBeltaro > 0)
                        _lJV_ECF.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // Group scoping takes one of two exclusive paths. If IdGpeconList holds two or
                    // more ids, the list filter is used. Otherwise a single-group filter on
                    // _idGpecon is added when IdGpecon is positive and either the user is not
                    // multi-group or IdGpecon differs from IdBeltaro. Example: with one id in the
                    // list, IsUserMultiGpecon true and IdGpecon and IdBeltaro both 7, no group
                    // filter is added. With IdGpecon 9 instead, the _idGpecon filter is added. In
                    // both cases the single listed id is ignored.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        // The lambda refers to the IdGpeconList property, not a copy taken now, so
                        // the list contents are read when the filter is evaluated. The match uses
                        // the related TBC_FILIAL row's ID_GPECON rather than a column of the ECF
                        // row.
                        _lJV_ECF.SetFilter(e => IdGpeconList.Contains(e.TBC_FILIAL.ID_GPECON), true);
                    }
                    else if ((IsUserMultiGpecon == false || IdGpecon != IdBeltaro) && IdGpecon > 0) _lJV_ECF.SetFilter(e => e.TBC_FILIAL.ID_GPECON == _idGpecon, true);
                    // A null or empty Filiais adds no branch restriction. A non-empty one keeps
                    // only rows whose ID_FILIAL_PFJ is in it, and the lambda reads Filiais when it
                    // is evaluated.
                    if (Filiais != null && Filiais.Count() > 0) _lJV_ECF.SetFilter(e => Filiais.Contains(e.ID_FILIAL_PFJ), true);
                }

                return _lJV_ECF;
            }
            set
            { if (_lJV_ECF != value) _lJV_ECF = value; }
        }
		
        public Beltaro.LinqExtensions.ExtendedDbSet<LJV_ECF_CONFIG> LJV_ECF_CONFIG
        {
            get
            {
                if (_lJV_ECF_CONFIG == null)
                {
                    _lJV_ECF_CONFIG = new LinqExtensions.ExtendedDbSet<LJV_ECF_CONFIG>(this);
                    if (IdBeltaro > 0)
                    _lJV_ECF_CONFIG.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                         // The branch restriction goes through the related LJV_ECF row's
                         // ID_FILIAL_PFJ. This set gets no group filter, unlike LJV_ECF itself.
                         if (Filiais != null && Filiais.Count() > 0) _lJV_ECF_CONFIG.SetFilter(e => Filiais.Contains(e.LJV_ECF.ID_FILIAL_PFJ), true);
                }

                return _lJV_ECF_CONFIG;
            }
            set
            { if (_lJV_ECF_CONFIG != value) _lJV_ECF_CONFIG = value; }
        }
		
        /// <summary>
        /// The reduction sets from here through LJV_ID_PAF_ECF, and LJV_ECF_REDUCAO_GERENCIAL
        /// below, get only the tenant filter, with no group or branch scoping.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<LJV_ECF_REDUCAO> LJV_ECF_REDUCAO
        {
            get
            {
                if (_lJV_ECF_REDUCAO == null)
                {
                    _lJV_ECF_REDUCAO = new LinqExtensions.ExtendedDbSet<LJV_ECF_REDUCAO>(this);
                    if (IdBeltaro > 0)
                    _lJV_ECF_REDUCAO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }

                return _lJV_ECF_REDUCAO;
            }
            set
            { if (_lJV_ECF_REDUCAO != value) _lJV_ECF_REDUCAO = value; }
        }
		
        public Beltaro.LinqExtensions.ExtendedDbSet<LJV_ECF_REDUCAO_NAO_FISCAL> LJV_ECF_REDUCAO_NAO_FISCAL
        {
            get
            {
                if (_lJV_ECF_REDUCAO_NAO_FISCAL == null)
                {
                    _lJV_ECF_REDUCAO_NAO_FISCAL = new LinqExtensions.ExtendedDbSet<LJV_ECF_REDUCAO_NAO_FISCAL>(this);
                    if (IdBeltaro > 0)
                    _lJV_ECF_REDUCAO_NAO_FISCAL.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }

                return _lJV_ECF_REDUCAO_NAO_FISCAL;
            }
            set
            { if (_lJV_ECF_REDUCAO_NAO_FISCAL != value) _lJV_ECF_REDUCAO_NAO_FISCAL = value; }
        }
		
        public Beltaro.LinqExtensions.ExtendedDbSet<LJV_ECF_REDUCAO_PGTO> LJV_ECF_REDUCAO_PGTO
        {
            get
            {
                if (_lJV_ECF_REDUCAO_PGTO == null)
                {
                    _lJV_ECF_REDUCAO_PGTO = new LinqExtensions.ExtendedDbSet<LJV_ECF_REDUCAO_PGTO>(this);
                    if (IdBeltaro > 0)
                    _lJV_ECF_REDUCAO_PGTO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }

                return _lJV_ECF_REDUCAO_PGTO;
            }
            set
            { if (_lJV_ECF_REDUCAO_PGTO != value) _lJV_ECF_REDUCAO_PGTO = value; }
        }
		
        public Beltaro.LinqExtensions.ExtendedDbSet<LJV_ECF_REDUCAO_TOTALIZADOR> LJV_ECF_REDUCAO_TOTALIZADOR
        {
            get
            {
                if (_lJV_ECF_REDUCAO_TOTALIZADOR == null)
                {
                    _lJV_ECF_REDUCAO_TOTALIZADOR = new LinqExtensions.ExtendedDbSet<LJV_ECF_REDUCAO_TOTALIZADOR>(this);
                    if (IdBeltaro > 0)
                    _lJV_ECF_REDUCAO_TOTALIZADOR.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }

                return _lJV_ECF_REDUCAO_TOTALIZADOR;
            }
            set
            { if (_lJV_ECF_REDUCAO_TOTALIZADOR != value) _lJV_ECF_REDUCAO_TOTALIZADOR = value; }
        }
		
        public Beltaro.LinqExtensions.ExtendedDbSet<LJV_ID_PAF_ECF> LJV_ID_PAF_ECF
        {
            get
            {
                if (_lJV_ID_PAF_ECF == null)
                {
                    _lJV_ID_PAF_ECF = new LinqExtensions.ExtendedDbSet<LJV_ID_PAF_ECF>(this);
                    if (IdBeltaro > 0)
                    _lJV_ID_PAF_ECF.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }

                return _lJV_ID_PAF_ECF;
            }
            set
            { if (_lJV_ID_PAF_ECF != value) _lJV_ID_PAF_ECF = value; }
        }

        public Beltaro.LinqExtensions.ExtendedDbSet<LJV_ID_PAF_ECF_AUTORIZADO> LJV_ID_PAF_ECF_AUTORIZADO
        {
            get
            {
                if (_lJV_ID_PAF_ECF_AUTORIZADO == null)
                {
                    _lJV_ID_PAF_ECF_AUTORIZADO = new LinqExtensions.ExtendedDbSet<LJV_ID_PAF_ECF_AUTORIZADO>(this);
                    if (IdBeltaro > 0)
                    _lJV_ID_PAF_ECF_AUTORIZADO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                         // Uses the same branch scoping as LJV_ECF_CONFIG, matched through the
                         // related LJV_ECF row, and likewise no group filter.
                         if (Filiais != null && Filiais.Count() > 0) _lJV_ID_PAF_ECF_AUTORIZADO.SetFilter(e => Filiais.Contains(e.LJV_ECF.ID_FILIAL_PFJ), true);
                }

                return _lJV_ID_PAF_ECF_AUTORIZADO;
            }
            set
            { if (_lJV_ID_PAF_ECF_AUTORIZADO != value) _lJV_ID_PAF_ECF_AUTORIZADO = value; }
        }

        /// <summary>
        /// Tenant filter only, like the other reduction sets.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<LJV_ECF_REDUCAO_GERENCIAL> LJV_ECF_REDUCAO_GERENCIAL
        {
            get
            {
                if (_lJV_ECF_REDUCAO_GERENCIAL == null)
                {
                    _lJV_ECF_REDUCAO_GERENCIAL = new LinqExtensions.ExtendedDbSet<LJV_ECF_REDUCAO_GERENCIAL>(this);
                    if (IdBeltaro > 0)
                    _lJV_ECF_REDUCAO_GERENCIAL.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }

                return _lJV_ECF_REDUCAO_GERENCIAL;
            }
            set
            { if (_lJV_ECF_REDUCAO_GERENCIAL != value) _lJV_ECF_REDUCAO_GERENCIAL = value; }
        }
		
        /// <summary>
        /// Scoped by tenant and group but not by branch, so Filiais never narrows this set.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<TBC_REGIAO_COMERCIAL> TBC_REGIAO_COMERCIAL
        {
            get
            {
                if (_tBC_REGIAO_COMERCIAL == null)
                {
                    _tBC_REGIAO_COMERCIAL = new LinqExtensions.ExtendedDbSet<TBC_REGIAO_COMERCIAL>(this);
                    if (IdBeltaro > 0)
                    _tBC_REGIAO_COMERCIAL.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // Same two-path group rule as LJV_ECF, except that the match uses the region's
                    // own ID_GPECON column instead of going through a related row.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        _tBC_REGIAO_COMERCIAL.SetFilter(e => IdGpeconList.Contains(e.ID_GPECON), true);
                    }
                    else if ((IsUserMultiGpecon == false || IdGpecon != IdBeltaro) && IdGpecon > 0) _tBC_REGIAO_COMERCIAL.SetFilter(e => e.ID_GPECON == _idGpecon, true);
                }

                return _tBC_REGIAO_COMERCIAL;
            }
            set
            { if (_tBC_REGIAO_COMERCIAL != value) _tBC_REGIAO_COMERCIAL = value; }
        }
        
        /// <summary>
        /// Gets the tenant filter only.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<TCS_RELATORIO> TCS_RELATORIO
        {
            get
            {
                if (_tCS_RELATORIO == null)
                {
                    _tCS_RELATORIO = new LinqExtensions.ExtendedDbSet<TCS_RELATORIO>(this);
                    if (IdBeltaro > 0)
                    _tCS_RELATORIO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }

                return _tCS_RELATORIO;
            }
            set
            { if (_tCS_RELATORIO != value) _tCS_RELATORIO = value; }
        }
		
        /// <summary>
        /// Unlike every table set before it, this getter adds no filter at all.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<TCS_RELATORIO_COLUNA> TCS_RELATORIO_COLUNA
        {
            get
            {
                if (_tCS_RELATORIO_COLUNA == null)
                {
                    // This set is built with no ID_BELTARO, ID_GPECON or Filiais filter, so a
                    // query through it alone returns columns of every tenant whatever IdBeltaro
                    // is.
                    _tCS_RELATORIO_COLUNA = new LinqExtensions.ExtendedDbSet<TCS_RELATORIO_COLUNA>(this);
                }

                return _tCS_RELATORIO_COLUNA;
            }
            set
            { if (_tCS_RELATORIO_COLUNA != value) _tCS_RELATORIO_COLUNA = value; }
        }
		
        /// <summary>
        /// Also built with no filter, like TCS_RELATORIO_COLUNA, so IdBeltaro has no effect on what
        /// it returns.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<TCS_RELATORIO_PERFIL> TCS_RELATORIO_PERFIL
        {
            get
            {
                if (_tCS_RELATORIO_PERFIL == null)
                {
                    _tCS_RELATORIO_PERFIL = new LinqExtensions.ExtendedDbSet<TCS_RELATORIO_PERFIL>(this);
                }

                // As with the other properties, this cached instance is returned until the setter
                // replaces it.
                return _tCS_RELATORIO_PERFIL;
            }
            set
            { if (_tCS_RELATORIO_PERFIL != value) _tCS_RELATORIO_PERFIL = value; }
        }
		#endregion
	}
}
