using Beltaro.LinqExtensions;
using System;
using System.Data.Entity;
using System.Linq;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    ///    Define a sessão do banco de dados.
    ///    Context settings.
    /// </summary>
    public partial class BeltaroOperacional : DbContext
    {
         /// <summary>
        ///     Representa a entidade do tipo PRD_TABELA_PRECO_LOJA
        ///     Represents the PRD_TABELA_PRECO_LOJA type entity
        /// </summary>
        public ExtendedDbSet<PRD_TABELA_PRECO_LOJA> PRD_TABELA_PRECO_LOJA
        {
            // Each set is built lazily on its first read and then cached for the life of this
            // context. Which filters get attached depends on IdBeltaro, IdGpeconList,
            // IsUserMultiGpecon, IdGpecon and Filiais as they stand at that first read. Changing
            // them afterwards does not add or remove filters.
            get
            {
                // The null test means filters are attached once per cached instance. Assigning
                // null through the setter makes the next read build a new set with freshly chosen
                // filters.
                if (_pRD_TABELA_PRECO_LOJA == null)
                {
                    _pRD_TABELA_PRECO_LOJA = new ExtendedDbSet<PRD_TABELA_PRECO_LOJA>(this);
                    // The tenant condition is added only for a positive IdBeltaro. With zero or a
                    // negative value, this set gets no tenant condition at all. The lambda reads
                    // _idBeltaro through this, so the expression refers to the field rather than
                    // to a copy taken here.
                    if (IdBeltaro > 0)
                        _pRD_TABELA_PRECO_LOJA.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    // Only a list with two or more groups is used as a list. A list with exactly
                    // one entry falls through to the single-id branches, so IdGpecon alone
                    // decides. For example, a list of {7} with IdGpecon 0 gives no group
                    // condition. A multi-group user whose IdGpecon equals IdBeltaro gets no group
                    // condition, and so sees every group of the tenant. IdGpecon of zero or less
                    // also gives no group condition.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        // The economic group of a store price table is reached through its
                        // LJV_LOJA, so the filter depends on that navigation being mapped.
                        _pRD_TABELA_PRECO_LOJA.SetFilter(e => IdGpeconList.Contains(e.LJV_LOJA.ID_GPECON));
                    }
                    else if (IsUserMultiGpecon && IdGpecon == IdBeltaro)
                    {
                        // do nothing
                    }
                    else if (IdGpecon > 0)
                        _pRD_TABELA_PRECO_LOJA.SetFilter(e => e.LJV_LOJA.ID_GPECON == _idGpecon);
                    // A null or empty Filiais means no branch restriction. This check is
                    // independent of the group chain above, so a set can be narrowed by both group
                    // and branch at once.
                    if (Filiais != null && Filiais.Count() > 0)
                        _pRD_TABELA_PRECO_LOJA.SetFilter(e => Filiais.Contains(e.LJV_LOJA.ID_FILIAL_PFJ));
                }
                return _pRD_TABELA_PRECO_LOJA;
            }
            // Assigning a set replaces the cached one as is. None of the filters built in the
            // getter are applied to a set supplied from outside.
            set
            {
                if (_pRD_TABELA_PRECO_LOJA != value)
                    _pRD_TABELA_PRECO_LOJA = value;
            }
        }

        /// <summary>
        ///     Representa a entidade do tipo PRD_TABELA_PRECO_GRUPO
        ///     Represents the PRD_TABELA_PRECO_GRUPO type entity
        /// </summary>
        public ExtendedDbSet<PRD_TABELA_PRECO_GRUPO> PRD_TABELA_PRECO_GRUPO
        {
            get
            {
                // The same lazy, build-once rule as PRD_TABELA_PRECO_LOJA applies to every set in
                // this class.
                if (_pRD_TABELA_PRECO_GRUPO == null)
                {
                    _pRD_TABELA_PRECO_GRUPO = new ExtendedDbSet<PRD_TABELA_PRECO_GRUPO>(this);
                    if (IdBeltaro > 0)
                        _pRD_TABELA_PRECO_GRUPO.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    // The group comes from the linked TBC_GRUPO_ECONOMICO. This set has no branch
                    // condition, so rows of every branch in the allowed groups are visible.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        _pRD_TABELA_PRECO_GRUPO.SetFilter(e => IdGpeconList.Contains(e.TBC_GRUPO_ECONOMICO.ID_GPECON));
                    }
                    else if (IsUserMultiGpecon && IdGpecon == IdBeltaro)
                    {
                        //do nothing
                    }
                    else if (IdGpecon > 0)
                        _pRD_TABELA_PRECO_GRUPO.SetFilter(e => e.TBC_GRUPO_ECONOMICO.ID_GPECON == _idGpecon);
                }
                return _pRD_TABELA_PRECO_GRUPO;
            }
            set
            {
                if (_pRD_TABELA_PRECO_GRUPO != value)
                    _pRD_TABELA_PRECO_GRUPO = value;
            }
        }
 
        /// <summary>
        ///     Representa a entidade do tipo PRD_TABELA_PRECO
        ///     Represents the PRD_TABELA_PRECO type entity
        /// </summary>
        public ExtendedDbSet<PRD_TABELA_PRECO> PRD_TABELA_PRECO
        {
            get
            {
                if (_pRD_TABELA_PRECO == null)
                {
                    _pRD_TABELA_PRECO = new ExtendedDbSet<PRD_TABELA_PRECO>(this);
                    // Price tables are narrowed by tenant only. Group and branch settings have no
                    // effect here.
                    if (IdBeltaro > 0)
                        _pRD_TABELA_PRECO.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                }
                return _pRD_TABELA_PRECO;
            }
            set
            {
                if (_pRD_TABELA_PRECO != value)
                    _pRD_TABELA_PRECO = value;
            }
        }
 
        /// <summary>
        ///     Representa a entidade do tipo PRD_SKU_REMARCACAO
        ///     Represents the PRD_SKU_REMARCACAO type entity
        /// </summary>
        public ExtendedDbSet<PRD_SKU_REMARCACAO> PRD_SKU_REMARCACAO
        {
            get
            {
                if (_pRD_SKU_REMARCACAO == null)
                {
                    _pRD_SKU_REMARCACAO = new ExtendedDbSet<PRD_SKU_REMARCACAO>(this);
                    // Markdown SKU rows carry no group condition.
                    if (IdBeltaro > 0)
                        _pRD_SKU_REMARCACAO.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    // The branch is taken from the parent PRD_REMARCACAO, not from the SKU row
                    // itself.
                    if (Filiais != null && Filiais.Count() > 0)
                        _pRD_SKU_REMARCACAO.SetFilter(e => Filiais.Contains(e.PRD_REMARCACAO.ID_FILIAL_PFJ));
                }
                return _pRD_SKU_REMARCACAO;
            }
            set
            {
                if (_pRD_SKU_REMARCACAO != value)
                    _pRD_SKU_REMARCACAO = value;
            }
        }
 
        /// <summary>
        ///     Representa a entidade do tipo PRD_SKU_PRECO
        ///     Represents the PRD_SKU_PRECO type entity
        /// </summary>
        public ExtendedDbSet<PRD_SKU_PRECO> PRD_SKU_PRECO
        {
            get
            {
                if (_pRD_SKU_PRECO == null)
                {
                    _pRD_SKU_PRECO = new ExtendedDbSet<PRD_SKU_PRECO>(this);
                    if (IdBeltaro > 0)
                        _pRD_SKU_PRECO.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    // The group is reached through the row's TBC_FILIAL, while the branch check
                    // below uses the row's own ID_FILIAL_PFJ.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        _pRD_SKU_PRECO.SetFilter(e => IdGpeconList.Contains(e.TBC_FILIAL.ID_GPECON));
                    }
                    else if (IsUserMultiGpecon && IdGpecon == IdBeltaro)
                    {
                        // do nothing
                    }
                    else if (IdGpecon > 0)
                        _pRD_SKU_PRECO.SetFilter(e => e.TBC_FILIAL.ID_GPECON == _idGpecon);
                    if (Filiais != null && Filiais.Count() > 0)
                        _pRD_SKU_PRECO.SetFilter(e => Filiais.Contains(e.ID_FILIAL_PFJ));
                }
                return _pRD_SKU_PRECO;
            }
            set
            {
                if (_pRD_SKU_PRECO != value)
                    _pRD_SKU_PRECO = value;
            }
        }
 
        /// <summary>
        ///     Representa a entidade do tipo PRD_REMARCACAO
        ///     Represents the PRD_REMARCACAO type entity
        /// </summary>
        public ExtendedDbSet<PRD_REMARCACAO> PRD_REMARCACAO
        {
            get
            {
                if (_pRD_REMARCACAO == null)
                {
                    _pRD_REMARCACAO = new ExtendedDbSet<PRD_REMARCACAO>(this);
                    // Markdowns carry no group condition, only tenant and branch.
                    if (IdBeltaro > 0)
                        _pRD_REMARCACAO.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    if (Filiais != null && Filiais.Count() > 0)
                        _pRD_REMARCACAO.SetFilter(e => Filiais.Contains(e.ID_FILIAL_PFJ));
                }
                return _pRD_REMARCACAO;
            }
            set
            {
                if (_pRD_REMARCACAO != value)
                    _pRD_REMARCACAO = value;
            }
        }
 
        /// <summary>
        ///     Representa a entidade do tipo PRD_SKU_PRECO_STK
        ///     Represents the PRD_SKU_PRECO_STK type entity
        /// </summary>
        public ExtendedDbSet<PRD_SKU_PRECO_STK> PRD_SKU_PRECO_STK
        {
            get
            {
                if (_pRD_SKU_PRECO_STK == null)
                {
                    _pRD_SKU_PRECO_STK = new ExtendedDbSet<PRD_SKU_PRECO_STK>(this);
                    if (IdBeltaro > 0)
                        _pRD_SKU_PRECO_STK.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    // As with PRD_SKU_PRECO_REMARCACAO rows, the branch comes from the parent
                    // PRD_REMARCACAO.
                    if (Filiais != null && Filiais.Count() > 0)
                        _pRD_SKU_PRECO_STK.SetFilter(e => Filiais.Contains(e.PRD_REMARCACAO.ID_FILIAL_PFJ));
                }
                return _pRD_SKU_PRECO_STK;
            }
            set
            {
                if (_pRD_SKU_PRECO_STK != value)
                    _pRD_SKU_PRECO_STK = value;
            }
        }
 
        /// <summary>
        ///     Representa a entidade do tipo PRD_SKU_PRECO_HISTORICO
        ///     Represents the PRD_SKU_PRECO_HISTORICO type entity
        /// </summary>
        public ExtendedDbSet<PRD_SKU_PRECO_HISTORICO> PRD_SKU_PRECO_HISTORICO
        {
            get
            {
                if (_pRD_SKU_PRECO_HISTORICO == null)
                {
                    _pRD_SKU_PRECO_HISTORICO = new ExtendedDbSet<PRD_SKU_PRECO_HISTORICO>(this);
                    if (IdBeltaro > 0)
                        _pRD_SKU_PRECO_HISTORICO.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    // Price history follows the same group and branch rules as PRD_SKU_PRECO:
                    // group via TBC_FILIAL, branch via its own ID_FILIAL_PFJ.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        _pRD_SKU_PRECO_HISTORICO.SetFilter(e => IdGpeconList.Contains(e.TBC_FILIAL.ID_GPECON));
                    }
                    else if (IsUserMultiGpecon && IdGpecon == IdBeltaro)
                    {
                        // do nothing
                    }
                    else if (IdGpecon > 0)
                        _pRD_SKU_PRECO_HISTORICO.SetFilter(e => e.TBC_FILIAL.ID_GPECON == _idGpecon);
                    if (Filiais != null && Filiais.Count() > 0)
                        _pRD_SKU_PRECO_HISTORICO.SetFilter(e => Filiais.Contains(e.ID_FILIAL_PFJ));
                }
                return _pRD_SKU_PRECO_HISTORICO;
            }
            set
            {
                if (_pRD_SKU_PRECO_HISTORICO != value)
                    _pRD_SKU_PRECO_HISTORICO = value;
            }
        }
 
        /// <summary>
        ///     Representa a entidade do tipo PRD_REMARCACAO_FILIAL
        ///     Represents the PRD_REMARCACAO_FILIAL type entity
        /// </summary>
        public ExtendedDbSet<PRD_REMARCACAO_FILIAL> PRD_REMARCACAO_FILIAL
        {
            get
            {
                if (_pRD_REMARCACAO_FILIAL == null)
                {
                    _pRD_REMARCACAO_FILIAL = new ExtendedDbSet<PRD_REMARCACAO_FILIAL>(this);
                    // Filtering starts at the tenant condition, followed by the group and branch
                    // conditions.
                    if (IdBeltaro > 0)
                        _pRD_REMARCACAO_FILIAL.SetFilter(e => e.PRD_REMARCACAO.ID_BELTARO == _idBeltaro);
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        _pRD_REMARCACAO_FILIAL.SetFilter(e => IdGpeconList.Contains(e.TBC_FILIAL.ID_GPECON));
                    }
                    else if (IsUserMultiGpecon && IdGpecon == IdBeltaro)
                    {
                        // do nothing
                    }
                    else if (IdGpecon > 0)
                        _pRD_REMARCACAO_FILIAL.SetFilter(e => e.TBC_FILIAL.ID_GPECON == _idGpecon);
                    if (Filiais != null && Filiais.Count() > 0)
                        _pRD_REMARCACAO_FILIAL.SetFilter(e => Filiais.Contains(e.ID_FILIAL_PFJ));
                }
                return _pRD_REMARCACAO_FILIAL;
            }
            set
            {
                if (_pRD_REMARCACAO_FILIAL != value)
                    _pRD_REMARCACAO_FILIAL = value;
            }
        }
 
        /// <summary>
        ///     Representa a entidade do tipo PRD_TIPO_PRECO_OPERACAO_FINALIDADE
        ///     Represents the PRD_TIPO_PRECO_OPERACAO_FINALIDADE type entity
        /// </summary>
        public ExtendedDbSet<PRD_TIPO_PRECO_OPERACAO_FINALIDADE> PRD_TIPO_PRECO_OPERACAO_FINALIDADE
        {
            get
            {
                if (_pRD_TIPO_PRECO_OPERACAO_FINALIDADE == null)
                {
                    _pRD_TIPO_PRECO_OPERACAO_FINALIDADE = new ExtendedDbSet<PRD_TIPO_PRECO_OPERACAO_FINALIDADE>(this);
                    // Narrowed by tenant only. Group and branch settings have no effect here.
                    if (IdBeltaro > 0)
                        _pRD_TIPO_PRECO_OPERACAO_FINALIDADE.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                }
                return _pRD_TIPO_PRECO_OPERACAO_FINALIDADE;
            }
            set
            {
                if (_pRD_TIPO_PRECO_OPERACAO_FINALIDADE != value)
                    _pRD_TIPO_PRECO_OPERACAO_FINALIDADE = value;
            }
        }

        /// <summary>
        ///     Representa a entidade do tipo PRD_REMARCACAO_KIT_LOG
        ///     Represents the PRD_REMARCACAO_KIT_LOG type entity
        /// </summary>
        public ExtendedDbSet<PRD_REMARCACAO_KIT_LOG> PRD_REMARCACAO_KIT_LOG
        {
            get
            {
                if (_pRD_REMARCACAO_KIT_LOG == null)
                {
                    // No filter of any kind is attached, so this set exposes every row the
                    // underlying DbSet reaches.
                    _pRD_REMARCACAO_KIT_LOG = new ExtendedDbSet<PRD_REMARCACAO_KIT_LOG>(this);

                }
                return _pRD_REMARCACAO_KIT_LOG;
            }
            set
            {
                if (_pRD_REMARCACAO_KIT_LOG != value)
                    _pRD_REMARCACAO_KIT_LOG = value;
            }
        }
 
        /// <summary>
        ///     Representa a entidade do tipo LJV_PEDIDO
        ///     Represents the LJV_PEDIDO type entity
        /// </summary>
        public ExtendedDbSet<LJV_PEDIDO> LJV_PEDIDO
        {
            get
            {
                if (_lJV_PEDIDO == null)
                {
                    _lJV_PEDIDO = new ExtendedDbSet<LJV_PEDIDO>(this);
                    if (IdBeltaro > 0)
                        _lJV_PEDIDO.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    // Orders hold their own ID_GPECON and ID_FILIAL_PFJ, so no navigation is
                    // needed. The child sets below filter through LJV_PEDIDO and must stay
                    // consistent with this one.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        _lJV_PEDIDO.SetFilter(e => IdGpeconList.Contains(e.ID_GPECON));
                    }
                    else if (IsUserMultiGpecon && IdGpecon == IdBeltaro)
                    {
                        // do nothing
                    }
                    else if (IdGpecon > 0)
                        _lJV_PEDIDO.SetFilter(e => e.ID_GPECON == _idGpecon);
                    if (Filiais != null && Filiais.Count() > 0)
                        _lJV_PEDIDO.SetFilter(e => Filiais.Contains(e.ID_FILIAL_PFJ));
                }
                return _lJV_PEDIDO;
            }
            set
            {
                if (_lJV_PEDIDO != value)
                    _lJV_PEDIDO = value;
            }
        }
 
        /// <summary>
        ///     Representa a entidade do tipo LJV_PEDIDO_ENTREGA
        ///     Represents the LJV_PEDIDO_ENTREGA type entity
        /// </summary>
        public ExtendedDbSet<LJV_PEDIDO_ENTREGA> LJV_PEDIDO_ENTREGA
        {
            get
            {
                if (_lJV_PEDIDO_ENTREGA == null)
                {
                    _lJV_PEDIDO_ENTREGA = new ExtendedDbSet<LJV_PEDIDO_ENTREGA>(this);
                    if (IdBeltaro > 0)
                        _lJV_PEDIDO_ENTREGA.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    // Deliveries take both group and branch from their parent LJV_PEDIDO. A
                    // delivery is visible only when its order is.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        _lJV_PEDIDO_ENTREGA.SetFilter(e => IdGpeconList.Contains(e.LJV_PEDIDO.ID_GPECON));
                    }
                    else if (IsUserMultiGpecon && IdGpecon == IdBeltaro)
                    {
                        // do nothing
                    }
                    else if (IdGpecon > 0)
                        _lJV_PEDIDO_ENTREGA.SetFilter(e => e.LJV_PEDIDO.ID_GPECON == _idGpecon);
                    if (Filiais != null && Filiais.Count() > 0)
                        _lJV_PEDIDO_ENTREGA.SetFilter(e => Filiais.Contains(e.LJV_PEDIDO.ID_FILIAL_PFJ));
                }
                return _lJV_PEDIDO_ENTREGA;
            }
            set
            {
                if (_lJV_PEDIDO_ENTREGA != value)
                    _lJV_PEDIDO_ENTREGA = value;
            }
        }
 
        /// <summary>
        ///     Representa a entidade do tipo LJV_PEDIDO_ITEM
        ///     Represents the LJV_PEDIDO_ITEM type entity
        /// </summary>
        public ExtendedDbSet<LJV_PEDIDO_ITEM> LJV_PEDIDO_ITEM
        {
            get
            {
                if (_lJV_PEDIDO_ITEM == null)
                {
                    _lJV_PEDIDO_ITEM = new ExtendedDbSet<LJV_PEDIDO_ITEM>(this);
                    if (IdBeltaro > 0)
                        _lJV_PEDIDO_ITEM.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    // Items take group and branch from the parent LJV_PEDIDO, matching the order
                    // set's own conditions.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        _lJV_PEDIDO_ITEM.SetFilter(e => IdGpeconList.Contains(e.LJV_PEDIDO.ID_GPECON));
                    }
                    else if (IsUserMultiGpecon && IdGpecon == IdBeltaro)
                    {
                        // do nothing
                    }
                    else if (IdGpecon > 0)
                        _lJV_PEDIDO_ITEM.SetFilter(e => e.LJV_PEDIDO.ID_GPECON == _idGpecon);
                    if (Filiais != null && Filiais.Count() > 0)
                        _lJV_PEDIDO_ITEM.SetFilter(e => Filiais.Contains(e.LJV_PEDIDO.ID_FILIAL_PFJ));
                }
                return _lJV_PEDIDO_ITEM;
            }
            set
            {
                if (_lJV_PEDIDO_ITEM != value)
                    _lJV_PEDIDO_ITEM = value;
            }
        }
 
        /// <summary>
        ///     Representa a entidade do tipo LJV_PEDIDO_PGTO
        ///     Represents the LJV_PEDIDO_PGTO type entity
        /// </summary>
        public ExtendedDbSet<LJV_PEDIDO_PGTO> LJV_PEDIDO_PGTO
        {
            get
            {
                if (_lJV_PEDIDO_PGTO == null)
                {
                    _lJV_PEDIDO_PGTO = new ExtendedDbSet<LJV_PEDIDO_PGTO>(this);
                    if (IdBeltaro > 0)
                        _lJV_PEDIDO_PGTO.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    // Payments take group and branch from the parent LJV_PEDIDO.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        _lJV_PEDIDO_PGTO.SetFilter(e => IdGpeconList.Contains(e.LJV_PEDIDO.ID_GPECON));
                    }
                    else if (IsUserMultiGpecon && IdGpecon == IdBeltaro)
                    {
                        // do nothing
                    }
                    else if (IdGpecon > 0)
                        _lJV_PEDIDO_PGTO.SetFilter(e => e.LJV_PEDIDO.ID_GPECON == _idGpecon);
                    if (Filiais != null && Filiais.Count() > 0)
                        _lJV_PEDIDO_PGTO.SetFilter(e => Filiais.Contains(e.LJV_PEDIDO.ID_FILIAL_PFJ));
                }
                return _lJV_PEDIDO_PGTO;
            }
            set
            {
                if (_lJV_PEDIDO_PGTO != value)
                    _lJV_PEDIDO_PGTO = value;
            }
        }
 
        /// <summary>
        ///     Representa a entidade do tipo LJV_PEDIDO_LOG
        ///     Represents the LJV_PEDIDO_LOG type entity
        /// </summary>
        public ExtendedDbSet<LJV_PEDIDO_LOG> LJV_PEDIDO_LOG
        {
            get
            {
                if (_lJV_PEDIDO_LOG == null)
                {
                    _lJV_PEDIDO_LOG = new ExtendedDbSet<LJV_PEDIDO_LOG>(this);
                    // Log rows are narrowed through the tenant, group and branch of their parent
                    // LJV_PEDIDO.
                    if (IdBeltaro > 0)
                        _lJV_PEDIDO_LOG.SetFilter(e => e.LJV_PEDIDO.ID_BELTARO == _idBeltaro);
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        _lJV_PEDIDO_LOG.SetFilter(e => IdGpeconList.Contains(e.LJV_PEDIDO.ID_GPECON));
                    }
                    else if (IsUserMultiGpecon && IdGpecon == IdBeltaro)
                    {
                        // do nothing
                    }
                    else if (IdGpecon > 0)
                        _lJV_PEDIDO_LOG.SetFilter(e => e.LJV_PEDIDO.ID_GPECON == _idGpecon);
                    if (Filiais != null && Filiais.Count() > 0)
                        _lJV_PEDIDO_LOG.SetFilter(e => Filiais.Contains(e.LJV_PEDIDO.ID_FILIAL_PFJ));
                }
                return _lJV_PEDIDO_LOG;
            }
            set
            {
                if (_lJV_PEDIDO_LOG != value)
                    _lJV_PEDIDO_LOG = value;
            }
        }
 
        /// <summary>
        ///     Representa a entidade do tipo LJV_PEDIDO_PGTO_RATEIO
        ///     Represents the LJV_PEDIDO_PGTO_RATEIO type entity
        /// </summary>
        public ExtendedDbSet<LJV_PEDIDO_PGTO_RATEIO> LJV_PEDIDO_PGTO_RATEIO
        {
            get
            {
                if (_lJV_PEDIDO_PGTO_RATEIO == null)
                {
                    _lJV_PEDIDO_PGTO_RATEIO = new ExtendedDbSet<LJV_PEDIDO_PGTO_RATEIO>(this);
                    // Payment splits are narrowed by tenant only. Unlike the other order children,
                    // they get no group or branch condition through LJV_PEDIDO.
                    if (IdBeltaro > 0)
                        _lJV_PEDIDO_PGTO_RATEIO.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                }
                return _lJV_PEDIDO_PGTO_RATEIO;
            }
            set
            {
                if (_lJV_PEDIDO_PGTO_RATEIO != value)
                    _lJV_PEDIDO_PGTO_RATEIO = value;
            }
        }
 
        /// <summary>
        ///     Representa a entidade do tipo LJV_PEDIDO_ENTREGA_LISTA
        ///     Represents the LJV_PEDIDO_ENTREGA_LISTA type entity
        /// </summary>
        public ExtendedDbSet<LJV_PEDIDO_ENTREGA_LISTA> LJV_PEDIDO_ENTREGA_LISTA
        {
            get
            {
                if (_lJV_PEDIDO_ENTREGA_LISTA == null)
                {
                    _lJV_PEDIDO_ENTREGA_LISTA = new ExtendedDbSet<LJV_PEDIDO_ENTREGA_LISTA>(this);
                    if (IdBeltaro > 0)
                        _lJV_PEDIDO_ENTREGA_LISTA.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    // Delivery lists take group and branch from the parent LJV_PEDIDO.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        _lJV_PEDIDO_ENTREGA_LISTA.SetFilter(e => IdGpeconList.Contains(e.LJV_PEDIDO.ID_GPECON));
                    }
                    else if (IsUserMultiGpecon && IdGpecon == IdBeltaro)
                    {
                        // do nothing
                    }
                    else if (IdGpecon > 0)
                        _lJV_PEDIDO_ENTREGA_LISTA.SetFilter(e => e.LJV_PEDIDO.ID_GPECON == _idGpecon);
                    if (Filiais != null && Filiais.Count() > 0)
                        _lJV_PEDIDO_ENTREGA_LISTA.SetFilter(e => Filiais.Contains(e.LJV_PEDIDO.ID_FILIAL_PFJ));
                }
                return _lJV_PEDIDO_ENTREGA_LISTA;
            }
            set
            {
                if (_lJV_PEDIDO_ENTREGA_LISTA != value)
                    _lJV_PEDIDO_ENTREGA_LISTA = value;
            }
        }
 
        /// <summary>
        ///     Representa a entidade do tipo PRM_PROMOCAO
        ///     Represents the PRM_PROMOCAO type entity
        /// </summary>
        public ExtendedDbSet<PRM_PROMOCAO> PRM_PROMOCAO
        {
            get
            {
                if (_pRM_PROMOCAO == null)
                {
                    _pRM_PROMOCAO = new ExtendedDbSet<PRM_PROMOCAO>(this);
                    // Promotions are narrowed by tenant only. Group and branch settings have no
                    // effect here.
                    if (IdBeltaro > 0)
                        _pRM_PROMOCAO.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                }
                return _pRM_PROMOCAO;
            }
            set
            {
                if (_pRM_PROMOCAO != value)
                    _pRM_PROMOCAO = value;
            }
        }
 
        /// <summary>
        ///     Representa a entidade do tipo PRM_PROMOCAO_ARTIGO_BRINDE
        ///     Represents the PRM_PROMOCAO_ARTIGO_BRINDE type entity
        /// </summary>
        public ExtendedDbSet<PRM_PROMOCAO_ARTIGO_BRINDE> PRM_PROMOCAO_ARTIGO_BRINDE
        {
            get
            {
                if (_pRM_PROMOCAO_ARTIGO_BRINDE == null)
                {
                    _pRM_PROMOCAO_ARTIGO_BRINDE = new ExtendedDbSet<PRM_PROMOCAO_ARTIGO_BRINDE>(this);
                    // Gift articles are narrowed by tenant only, independently of the filters on
                    // PRM_PROMOCAO.
                    if (IdBeltaro > 0)
                        _pRM_PROMOCAO_ARTIGO_BRINDE.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                }
                return _pRM_PROMOCAO_ARTIGO_BRINDE;
            }
            set
            {
                if (_pRM_PROMOCAO_ARTIGO_BRINDE != value)
                    _pRM_PROMOCAO_ARTIGO_BRINDE = value;
            }
        }
    }
}
