/*
 * Lazily builds and caches this context's query sets for product grouping, catalog, document
 * status, stock inventory and store service records, one property per set. Each getter creates its
 * set on the first read and adds row filters through SetFilter, using the tenant, group and branch
 * settings the context holds at that moment. Every later read returns the same cached instance.
 * Because the filters are chosen once per instance, IdBeltaro, IdGpecon, IdGpeconList,
 * IsUserMultiGpecon and Filiais must be set before a set is first read. Setters replace the cached
 * instance, and assigning null makes the next read rebuild it under the settings current then.
 */
namespace Beltaro.Operacional.BM
{
    using System;
    using Beltaro.LinqExtensions;
    using System.Linq;
    using System.Data.Entity;

    public partial class BeltaroOperacional
    {
        /// <summary>
        /// Built once on first read and cached. The tenant filter is added only if IdBeltaro is
        /// above zero at that moment. A later change to IdBeltaro does not add or remove the filter
        /// on the cached view. The lambda reads the _idBeltaro field rather than a captured copy.
        /// </summary>
        public DbSetView<W_PRD_GRUPO_MERCADOLOGICO> W_PRD_GRUPO_MERCADOLOGICO
        {
            get
            {
                // A null field is the only signal to build. It covers both the first read and a
                // read after the setter stored null.
                if (_w_PRD_GRUPO_MERCADOLOGICO == null) 
                {
                    // The view receives this context, the base query from GetQuery(this), and
                    // GetQueryByParam as a method group. GetQueryByParam is handed over for the
                    // view to use and is not invoked here.
                    _w_PRD_GRUPO_MERCADOLOGICO = new DbSetView<W_PRD_GRUPO_MERCADOLOGICO>(this, Beltaro.Operacional.BM.W_PRD_GRUPO_MERCADOLOGICO.GetQuery(this), Beltaro.Operacional.BM.W_PRD_GRUPO_MERCADOLOGICO.GetQueryByParam);
                    // With IdBeltaro at 0 or below, the view is cached with no filter. It stays
                    // that way for this instance unless the property is first set to null.
                    if(IdBeltaro > 0)
                        _w_PRD_GRUPO_MERCADOLOGICO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);

                }
                // Later reads skip construction entirely, so a filter missing at first read is
                // never added here.
                return _w_PRD_GRUPO_MERCADOLOGICO;
            }
            // An assigned view is returned as given. Since the field is then non-null, the getter
            // adds no tenant filter to it.
            set
            {
                // The reference check only skips assigning a view to itself. Any other value, null
                // included, is stored.
                if(_w_PRD_GRUPO_MERCADOLOGICO != value)
                    _w_PRD_GRUPO_MERCADOLOGICO = value;
            }
        }

        /// <summary>
        /// Same lazy pattern as the grouping view. Only the tenant filter is applied, and only when
        /// IdBeltaro is above zero at first read.
        /// </summary>
        public DbSetView<W_PRD_SKU_MERCADOLOGICO> W_PRD_SKU_MERCADOLOGICO
        {
            get
            {
                if (_w_PRD_SKU_MERCADOLOGICO == null) 
                {
                    // This uses the same constructor shape as the grouping view: a base query from
                    // this entity's own GetQuery(this), plus its GetQueryByParam.
                    _w_PRD_SKU_MERCADOLOGICO = new DbSetView<W_PRD_SKU_MERCADOLOGICO>(this, Beltaro.Operacional.BM.W_PRD_SKU_MERCADOLOGICO.GetQuery(this), Beltaro.Operacional.BM.W_PRD_SKU_MERCADOLOGICO.GetQueryByParam);
                    if(IdBeltaro > 0)
                        _w_PRD_SKU_MERCADOLOGICO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);

                }
                return _w_PRD_SKU_MERCADOLOGICO;
            }
            set
            {
                if(_w_PRD_SKU_MERCADOLOGICO != value)
                    _w_PRD_SKU_MERCADOLOGICO = value;
            }
        }

        /// <summary>
        /// Unlike its neighbours, this view gets no SetFilter call. Any restriction on its rows
        /// comes only from the base query built by GetQuery(this).
        /// </summary>
        public DbSetView<W_PRD_SKU_PRODUTO_REGRA_FISCAL> W_PRD_SKU_PRODUTO_REGRA_FISCAL
        {
            get
            {
                if (_w_PRD_SKU_PRODUTO_REGRA_FISCAL == null) 
                {
                    // Nothing follows construction, so the values of IdBeltaro, IdGpecon or
                    // Filiais at first read have no effect on this view.
                    _w_PRD_SKU_PRODUTO_REGRA_FISCAL = new DbSetView<W_PRD_SKU_PRODUTO_REGRA_FISCAL>(this, Beltaro.Operacional.BM.W_PRD_SKU_PRODUTO_REGRA_FISCAL.GetQuery(this), Beltaro.Operacional.BM.W_PRD_SKU_PRODUTO_REGRA_FISCAL.GetQueryByParam);

                }
                return _w_PRD_SKU_PRODUTO_REGRA_FISCAL;
            }
            set
            {
                if(_w_PRD_SKU_PRODUTO_REGRA_FISCAL != value)
                    _w_PRD_SKU_PRODUTO_REGRA_FISCAL = value;
            }
        }

        /// <summary>
        /// Plain set rather than a view. Only the tenant filter is added, when IdBeltaro is above
        /// zero at first read.
        /// </summary>
        public ExtendedDbSet<W_PRD_DEFINICAO_GRUPO_MERCADOLOGICO> W_PRD_DEFINICAO_GRUPO_MERCADOLOGICO
        {
            get
            {
                if (_w_PRD_DEFINICAO_GRUPO_MERCADOLOGICO == null)
                {
                    // ExtendedDbSet is built from the context alone. Unlike the views above, it
                    // gets no separate base query or parameterized query.
                    _w_PRD_DEFINICAO_GRUPO_MERCADOLOGICO = new ExtendedDbSet<W_PRD_DEFINICAO_GRUPO_MERCADOLOGICO>(this);
                    if (IdBeltaro > 0)
                        _w_PRD_DEFINICAO_GRUPO_MERCADOLOGICO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _w_PRD_DEFINICAO_GRUPO_MERCADOLOGICO;
            }
            set
            {
                if (_w_PRD_DEFINICAO_GRUPO_MERCADOLOGICO != value)
                    _w_PRD_DEFINICAO_GRUPO_MERCADOLOGICO = value;
            }
        }

        /// <summary>
        /// Only the tenant filter is added, when IdBeltaro is above zero at first read.
        /// </summary>
        public ExtendedDbSet<W_PRD_VALOR_ATRIBUTO_MERCADOLOGICO> W_PRD_VALOR_ATRIBUTO_MERCADOLOGICO
        {
            get
            {
                if (_w_PRD_VALOR_ATRIBUTO_MERCADOLOGICO == null)
                {
                    _w_PRD_VALOR_ATRIBUTO_MERCADOLOGICO = new ExtendedDbSet<W_PRD_VALOR_ATRIBUTO_MERCADOLOGICO>(this);
                    if (IdBeltaro > 0)
                        _w_PRD_VALOR_ATRIBUTO_MERCADOLOGICO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _w_PRD_VALOR_ATRIBUTO_MERCADOLOGICO;
            }
            set
            {
                if (_w_PRD_VALOR_ATRIBUTO_MERCADOLOGICO != value)
                    _w_PRD_VALOR_ATRIBUTO_MERCADOLOGICO = value;
            }
        }

        /// <summary>
        /// The status set gets only the tenant filter. Its log set below also receives group and
        /// branch filters.
        /// </summary>
        public ExtendedDbSet<MVD_DOCUMENTO_STATUS> MVD_DOCUMENTO_STATUS
        {
            get
            {
                if (_mVD_DOCUMENTO_STATUS == null)
                {
                    _mVD_DOCUMENTO_STATUS = new ExtendedDbSet<MVD_DOCUMENTO_STATUS>(this);
                    if (IdBeltaro > 0)
                        _mVD_DOCUMENTO_STATUS.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _mVD_DOCUMENTO_STATUS;
            }
            set
            {
                if (_mVD_DOCUMENTO_STATUS != value)
                    _mVD_DOCUMENTO_STATUS = value;
            }
        }

        /// <summary>
        /// The log set can receive up to two filters after construction: one on the tenant and one
        /// on the group, both read from the log row's own columns. It has no branch filter.
        /// </summary>
        public ExtendedDbSet<MVD_DOCUMENTO_STATUS_LOG> MVD_DOCUMENTO_STATUS_LOG
        {
            get
            {
                if (_mVD_DOCUMENTO_STATUS_LOG == null)
                {
                    _mVD_DOCUMENTO_STATUS_LOG = new ExtendedDbSet<MVD_DOCUMENTO_STATUS_LOG>(this);
                    if (IdBeltaro > 0)
                        _mVD_DOCUMENTO_STATUS_LOG.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // The group filter takes one of two forms, or none. A list with more than one
                    // id, such as [3, 7], gets a Contains filter. A one-entry list such as [3]
                    // falls through to the single-id test, which uses IdGpecon and not that entry.
                    // In that test, IdGpecon 5 with IdBeltaro 5 adds no filter when
                    // IsUserMultiGpecon is true, but adds one when it is false. An IdGpecon of 0
                    // never adds one.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        // The lambda refers to IdGpeconList through this rather than to a list
                        // copied here, and it tests the log row's ID_GPECON.
                        _mVD_DOCUMENTO_STATUS_LOG.SetFilter(e => IdGpeconList.Contains(e.ID_GPECON), true);
                    }
                    else if((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                    {
                        // The lambda compares against the _idGpecon field, while the guard above
                        // tested the IdGpecon property.
                        _mVD_DOCUMENTO_STATUS_LOG.SetFilter(e => e.ID_GPECON == _idGpecon, true); 
                    }

                }
                return _mVD_DOCUMENTO_STATUS_LOG;
            }
            set
            {
                if (_mVD_DOCUMENTO_STATUS_LOG != value)
                    _mVD_DOCUMENTO_STATUS_LOG = value;
            }
        }

        /// <summary>
        /// Inventory records get the tenant filter on their own column and the group filter through
        /// their TBC_FILIAL navigation. They also get a branch filter on their own ID_FILIAL_PFJ.
        /// </summary>
        public ExtendedDbSet<STK_INVENTARIO_DOME> STK_INVENTARIO_DOME
        {
            get
            {
                if (_sTK_INVENTARIO_DOME == null)
                {
                    _sTK_INVENTARIO_DOME = new ExtendedDbSet<STK_INVENTARIO_DOME>(this);
                    if (IdBeltaro > 0)
                        _sTK_INVENTARIO_DOME.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        // The group id is read from the related TBC_FILIAL record, not from a
                        // column on the inventory row.
                        _sTK_INVENTARIO_DOME.SetFilter(e => IdGpeconList.Contains(e.TBC_FILIAL.ID_GPECON), true);
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                    {
                        _sTK_INVENTARIO_DOME.SetFilter(e => e.TBC_FILIAL.ID_GPECON == _idGpecon, true);
                    }

                    // The branch filter is decided apart from the group branch above, so it is
                    // added alongside whichever group filter was chosen. A null or empty Filiais
                    // adds nothing.
                    if (Filiais != null && Filiais.Count() > 0)
                        _sTK_INVENTARIO_DOME.SetFilter(e => Filiais.Contains(e.ID_FILIAL_PFJ), true);
                }
                return _sTK_INVENTARIO_DOME;
            }
            set
            {
                if (_sTK_INVENTARIO_DOME != value)
                    _sTK_INVENTARIO_DOME = value;
            }
        }

        /// <summary>
        /// Inventory items get no group filter. They get only the tenant filter and the branch
        /// filter.
        /// </summary>
        public ExtendedDbSet<STK_INVENTARIO_DOME_ITEM> STK_INVENTARIO_DOME_ITEM
        {
            get
            {
                if (_sTK_INVENTARIO_DOME_ITEM == null)
                {
                    _sTK_INVENTARIO_DOME_ITEM = new ExtendedDbSet<STK_INVENTARIO_DOME_ITEM>(this);
                    if (IdBeltaro > 0)
                        _sTK_INVENTARIO_DOME_ITEM.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);                    

                    // The branch is read from the parent STK_INVENTARIO_DOME record, so an item
                    // matches when its inventory belongs to one of the listed branches.
                    if (Filiais != null && Filiais.Count() > 0)
                        _sTK_INVENTARIO_DOME_ITEM.SetFilter(e => Filiais.Contains(e.STK_INVENTARIO_DOME.ID_FILIAL_PFJ), true);
                }
                return _sTK_INVENTARIO_DOME_ITEM;
            }
            set
            {
                if (_sTK_INVENTARIO_DOME_ITEM != value)
                    _sTK_INVENTARIO_DOME_ITEM = value;
            }
        }

        /// <summary>
        /// Catalog sets from here down to the unit conversion set apply only the tenant filter,
        /// when IdBeltaro is above zero at first read.
        /// </summary>
        public ExtendedDbSet<PRD_CATALOGO> PRD_CATALOGO
        {
            get
            {
                if (_pRD_CATALOGO == null)
                {
                    _pRD_CATALOGO = new ExtendedDbSet<PRD_CATALOGO>(this);
                    if (IdBeltaro > 0)
                        _pRD_CATALOGO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                // A catalog set built while IdBeltaro was 0 or below keeps returning every
                // tenant's rows reachable through this set, even after IdBeltaro changes.
                return _pRD_CATALOGO;
            }
            set
            {
                if (_pRD_CATALOGO != value)
                    _pRD_CATALOGO = value;
            }
        }

        public ExtendedDbSet<PRD_COLECAO> PRD_COLECAO
        {
            get
            {
                if (_pRD_COLECAO == null)
                {
                    _pRD_COLECAO = new ExtendedDbSet<PRD_COLECAO>(this);
                    if (IdBeltaro > 0)
                        _pRD_COLECAO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                // As with every property here, replacing this set through the setter bypasses the
                // tenant filter, because the getter adds filters only while the field is null.
                return _pRD_COLECAO;
            }
            set
            {
                if (_pRD_COLECAO != value)
                    _pRD_COLECAO = value;
            }
        }

        public ExtendedDbSet<PRD_INSTRUCAO_LAVAGEM> PRD_INSTRUCAO_LAVAGEM
        {
            get
            {
                if (_pRD_INSTRUCAO_LAVAGEM == null)
                {
                    _pRD_INSTRUCAO_LAVAGEM = new ExtendedDbSet<PRD_INSTRUCAO_LAVAGEM>(this);
                    if (IdBeltaro > 0)
                        _pRD_INSTRUCAO_LAVAGEM.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _pRD_INSTRUCAO_LAVAGEM;
            }
            set
            {
                if (_pRD_INSTRUCAO_LAVAGEM != value)
                    _pRD_INSTRUCAO_LAVAGEM = value;
            }
        }

        public ExtendedDbSet<PRD_MARCA_FABRICANTE> PRD_MARCA_FABRICANTE
        {
            get
            {
                if (_pRD_MARCA_FABRICANTE == null)
                {
                    _pRD_MARCA_FABRICANTE = new ExtendedDbSet<PRD_MARCA_FABRICANTE>(this);
                    if (IdBeltaro > 0)
                        _pRD_MARCA_FABRICANTE.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _pRD_MARCA_FABRICANTE;
            }
            set
            {
                if (_pRD_MARCA_FABRICANTE != value)
                    _pRD_MARCA_FABRICANTE = value;
            }
        }

        public ExtendedDbSet<PRD_COR_BASICA> PRD_COR_BASICA
        {
            get
            {
                if (_pRD_COR_BASICA == null)
                {
                    _pRD_COR_BASICA = new ExtendedDbSet<PRD_COR_BASICA>(this);
                    if (IdBeltaro > 0)
                        _pRD_COR_BASICA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _pRD_COR_BASICA;
            }
            set
            {
                if (_pRD_COR_BASICA != value)
                    _pRD_COR_BASICA = value;
            }
        }

        public ExtendedDbSet<PRD_CATALOGO_CANAL_VENDA> PRD_CATALOGO_CANAL_VENDA
        {
            get
            {
                if (_pRD_CATALOGO_CANAL_VENDA == null)
                {
                    _pRD_CATALOGO_CANAL_VENDA = new ExtendedDbSet<PRD_CATALOGO_CANAL_VENDA>(this);
                    if (IdBeltaro > 0)
                        _pRD_CATALOGO_CANAL_VENDA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _pRD_CATALOGO_CANAL_VENDA;
            }
            set
            {
                if (_pRD_CATALOGO_CANAL_VENDA != value)
                    _pRD_CATALOGO_CANAL_VENDA = value;
            }
        }

        public ExtendedDbSet<PRD_MEDIDA_PRODUTO> PRD_MEDIDA_PRODUTO
        {
            get
            {
                if (_pRD_MEDIDA_PRODUTO == null)
                {
                    _pRD_MEDIDA_PRODUTO = new ExtendedDbSet<PRD_MEDIDA_PRODUTO>(this);
                    if (IdBeltaro > 0)
                        _pRD_MEDIDA_PRODUTO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _pRD_MEDIDA_PRODUTO;
            }
            set
            {
                if (_pRD_MEDIDA_PRODUTO != value)
                    _pRD_MEDIDA_PRODUTO = value;
            }
        }

        public ExtendedDbSet<PRD_TABELA_MEDIDA_PRODUTO> PRD_TABELA_MEDIDA_PRODUTO
        {
            get
            {
                if (_pRD_TABELA_MEDIDA_PRODUTO == null)
                {
                    _pRD_TABELA_MEDIDA_PRODUTO = new ExtendedDbSet<PRD_TABELA_MEDIDA_PRODUTO>(this);
                    if (IdBeltaro > 0)
                        _pRD_TABELA_MEDIDA_PRODUTO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _pRD_TABELA_MEDIDA_PRODUTO;
            }
            set
            {
                if (_pRD_TABELA_MEDIDA_PRODUTO != value)
                    _pRD_TABELA_MEDIDA_PRODUTO = value;
            }
        }

        public ExtendedDbSet<PRD_TABELA_MEDIDA> PRD_TABELA_MEDIDA
        {
            get
            {
                if (_pRD_TABELA_MEDIDA == null)
                {
                    _pRD_TABELA_MEDIDA = new ExtendedDbSet<PRD_TABELA_MEDIDA>(this);
                    if (IdBeltaro > 0)
                        _pRD_TABELA_MEDIDA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _pRD_TABELA_MEDIDA;
            }
            set
            {
                if (_pRD_TABELA_MEDIDA != value)
                    _pRD_TABELA_MEDIDA = value;
            }
        }

        /// <summary>
        /// Unit conversions are the last of the sets that receive only the tenant filter.
        /// </summary>
        public ExtendedDbSet<TBC_UNIDADE_MEDIDA_CONVERSAO> TBC_UNIDADE_MEDIDA_CONVERSAO
        {
            get
            {
                if (_tBC_UNIDADE_MEDIDA_CONVERSAO == null)
                {
                    _tBC_UNIDADE_MEDIDA_CONVERSAO = new ExtendedDbSet<TBC_UNIDADE_MEDIDA_CONVERSAO>(this);
                    if (IdBeltaro > 0)
                        _tBC_UNIDADE_MEDIDA_CONVERSAO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _tBC_UNIDADE_MEDIDA_CONVERSAO;
            }
            set
            {
                if (_tBC_UNIDADE_MEDIDA_CONVERSAO != value)
                    _tBC_UNIDADE_MEDIDA_CONVERSAO = value;
            }
        }

        /// <summary>
        /// Service records can get three filters in order: tenant, then group, then branch. All
        /// three are read from the record's own ID_BELTARO, ID_GPECON and ID_FILIAL_PFJ columns.
        /// </summary>
        public ExtendedDbSet<LJV_ATENDIMENTO> LJV_ATENDIMENTO
        {
            get
            {
                if (_lJV_ATENDIMENTO == null)
                {
                    _lJV_ATENDIMENTO = new ExtendedDbSet<LJV_ATENDIMENTO>(this);
                    if (IdBeltaro > 0)
                        _lJV_ATENDIMENTO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        // This uses the same more-than-one rule as the log set. A two-id list
                        // filters by Contains, and a single-id list falls back to the IdGpecon
                        // test.
                        _lJV_ATENDIMENTO.SetFilter(e => IdGpeconList.Contains(e.ID_GPECON), true);
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                    {
                        _lJV_ATENDIMENTO.SetFilter(e => e.ID_GPECON == _idGpecon, true);
                    }
                    // The branch list is checked with Count() > 0, unlike the group list, which
                    // needs more than one entry before its list form is used.
                    if (Filiais != null && Filiais.Count() > 0)
                        _lJV_ATENDIMENTO.SetFilter(e => Filiais.Contains(e.ID_FILIAL_PFJ), true);

                }
                return _lJV_ATENDIMENTO;
            }
            set
            {
                if (_lJV_ATENDIMENTO != value)
                    _lJV_ATENDIMENTO = value;
            }
        }

        /// <summary>
        /// Promotion actions take their tenant from their own column, but their group and branch
        /// from the parent LJV_ATENDIMENTO record.
        /// </summary>
        public ExtendedDbSet<LJV_ATENDIMENTO_ACAO_PROMOCAO> LJV_ATENDIMENTO_ACAO_PROMOCAO
        {
            get
            {
                if (_lJV_ATENDIMENTO_ACAO_PROMOCAO == null)
                {
                    _lJV_ATENDIMENTO_ACAO_PROMOCAO = new ExtendedDbSet<LJV_ATENDIMENTO_ACAO_PROMOCAO>(this);
                    if (IdBeltaro > 0)
                        _lJV_ATENDIMENTO_ACAO_PROMOCAO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        // Group membership comes from the parent service record's ID_GPECON, so a
                        // promotion action matches when its service record is in the list.
                        _lJV_ATENDIMENTO_ACAO_PROMOCAO.SetFilter(e => IdGpeconList.Contains(e.LJV_ATENDIMENTO.ID_GPECON), true);
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                    {
                        _lJV_ATENDIMENTO_ACAO_PROMOCAO.SetFilter(e => e.LJV_ATENDIMENTO.ID_GPECON == _idGpecon, true);
                    }
                    if (Filiais != null && Filiais.Count() > 0)
                        _lJV_ATENDIMENTO_ACAO_PROMOCAO.SetFilter(e => Filiais.Contains(e.LJV_ATENDIMENTO.ID_FILIAL_PFJ), true);
                }
                return _lJV_ATENDIMENTO_ACAO_PROMOCAO;
            }
            set
            {
                if (_lJV_ATENDIMENTO_ACAO_PROMOCAO != value)
                    _lJV_ATENDIMENTO_ACAO_PROMOCAO = value;
            }
        }

        /// <summary>
        /// Discounts get only the tenant filter. Unlike the other child sets of the service record,
        /// they get no group or branch filter through the parent.
        /// </summary>
        public ExtendedDbSet<LJV_ATENDIMENTO_DESCONTO> LJV_ATENDIMENTO_DESCONTO
        {
            get
            {
                if (_lJV_ATENDIMENTO_DESCONTO == null)
                {
                    _lJV_ATENDIMENTO_DESCONTO = new ExtendedDbSet<LJV_ATENDIMENTO_DESCONTO>(this);
                    if (IdBeltaro > 0)
                        _lJV_ATENDIMENTO_DESCONTO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _lJV_ATENDIMENTO_DESCONTO;
            }
            set
            {
                if (_lJV_ATENDIMENTO_DESCONTO != value)
                    _lJV_ATENDIMENTO_DESCONTO = value;
            }
        }

        /// <summary>
        /// Fiscal documents follow the promotion action pattern: tenant on their own column, group
        /// and branch through the parent LJV_ATENDIMENTO.
        /// </summary>
        public ExtendedDbSet<LJV_ATENDIMENTO_DOC_FISCAL> LJV_ATENDIMENTO_DOC_FISCAL
        {
            get
            {
                if (_lJV_ATENDIMENTO_DOC_FISCAL == null)
                {
                    _lJV_ATENDIMENTO_DOC_FISCAL = new ExtendedDbSet<LJV_ATENDIMENTO_DOC_FISCAL>(this);
                    if (IdBeltaro > 0)
                        _lJV_ATENDIMENTO_DOC_FISCAL.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        _lJV_ATENDIMENTO_DOC_FISCAL.SetFilter(e => IdGpeconList.Contains(e.LJV_ATENDIMENTO.ID_GPECON), true);
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                    {
                        _lJV_ATENDIMENTO_DOC_FISCAL.SetFilter(e => e.LJV_ATENDIMENTO.ID_GPECON == _idGpecon, true);
                    }
                    // The branch comes from the parent record's ID_FILIAL_PFJ, matching the branch
                    // filter on LJV_ATENDIMENTO itself.
                    if (Filiais != null && Filiais.Count() > 0)
                        _lJV_ATENDIMENTO_DOC_FISCAL.SetFilter(e => Filiais.Contains(e.LJV_ATENDIMENTO.ID_FILIAL_PFJ), true);

                }
                return _lJV_ATENDIMENTO_DOC_FISCAL;
            }
            set
            {
                if (_lJV_ATENDIMENTO_DOC_FISCAL != value)
                    _lJV_ATENDIMENTO_DOC_FISCAL = value;
            }
        }

        /// <summary>
        /// Loyalty entries use the same three-step filtering as fiscal documents, with group and
        /// branch read through LJV_ATENDIMENTO.
        /// </summary>
        public ExtendedDbSet<LJV_ATENDIMENTO_FIDELIDADE> LJV_ATENDIMENTO_FIDELIDADE
        {
            get
            {
                if (_lJV_ATENDIMENTO_FIDELIDADE == null)
                {
                    _lJV_ATENDIMENTO_FIDELIDADE = new ExtendedDbSet<LJV_ATENDIMENTO_FIDELIDADE>(this);
                    if (IdBeltaro > 0)
                        _lJV_ATENDIMENTO_FIDELIDADE.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        _lJV_ATENDIMENTO_FIDELIDADE.SetFilter(e => IdGpeconList.Contains(e.LJV_ATENDIMENTO.ID_GPECON), true);
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                    {
                        _lJV_ATENDIMENTO_FIDELIDADE.SetFilter(e => e.LJV_ATENDIMENTO.ID_GPECON == _idGpecon, true);
                    }
                    if (Filiais != null && Filiais.Count() > 0)
                        _lJV_ATENDIMENTO_FIDELIDADE.SetFilter(e => Filiais.Contains(e.LJV_ATENDIMENTO.ID_FILIAL_PFJ), true);

                }
                // The set returned here keeps the filters chosen at its first read until the
                // setter replaces it or sets it to null.
                return _lJV_ATENDIMENTO_FIDELIDADE;
            }
            set
            {
                if (_lJV_ATENDIMENTO_FIDELIDADE != value)
                    _lJV_ATENDIMENTO_FIDELIDADE = value;
            }
        }
    }
}
