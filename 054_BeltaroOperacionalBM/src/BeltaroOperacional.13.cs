/*
 * Exposes tables of the context as ExtendedDbSet properties that are built on first read and kept
 * in backing fields. Each getter follows one path: when its field is null, it creates a set bound
 * to this context, attaches the scope filters chosen for that table, stores the set and returns
 * it. Every later read returns the stored set. IdBeltaro, IdGpeconList, IsUserMultiGpecon,
 * IdGpecon and Filiais therefore need to be set before a set is first read. Some tables get
 * account, group and branch filters, some only the account filter, and most tenant tables get
 * none.
 */
using Beltaro.LinqExtensions;
using System;
using System.Data.Entity;
using System.Linq;
using System.Security;

namespace Beltaro.Operacional.BM
{                                               
    public partial class BeltaroOperacional : DbContext
    {

        /// <summary>
        /// Each set is built and filtered once, on first read, and then cached in its backing
        /// field. Which filters it carries depends on IdBeltaro, IdGpeconList, IsUserMultiGpecon,
        /// IdGpecon and Filiais at that moment. Changing them later does not add or remove filters
        /// on this set.
        /// </summary>
        public ExtendedDbSet<GALRALIO_REQUISICAO> GALRALIO_REQUISICAO {
            get {
                // A null field is the only signal to build. The getter never checks whether the
                // scope values changed, so a stored set keeps whatever filters it got when it was
                // built.
                if (_galraLio_REQUISICAO == null) {
                    // The new set is stored in the field before its filters are attached. The
                    // getter returns only after the last SetFilter call below.
                    _galraLio_REQUISICAO = new Beltaro.LinqExtensions.ExtendedDbSet<Beltaro.Operacional.BM.GALRALIO_REQUISICAO>(this);
                    // With IdBeltaro at 0 or less, no account filter is added.
                    if (IdBeltaro > 0) _galraLio_REQUISICAO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // The group filter takes one of two forms. With two or more ids in
                    // IdGpeconList, a row must match any of them; for example {3, 7} keeps groups
                    // 3 and 7. A list with exactly one id is ignored, and the single IdGpecon is
                    // used instead. That single-id filter is skipped when IdGpecon is 0 or less.
                    // It is also skipped for a multi-group user whose IdGpecon equals IdBeltaro,
                    // and that user then sees every group of the account.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                        _galraLio_REQUISICAO.SetFilter(e => IdGpeconList.Contains(e.ID_GPECON), true);
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) _galraLio_REQUISICAO.SetFilter(e => e.ID_GPECON == _idGpecon, true);
                    // The branch filter does not depend on which group form was chosen above. A
                    // null or empty Filiais adds nothing. For example, Filiais {10, 12} keeps rows
                    // whose ID_FILIAL_PFJ is 10 or 12.
                    if (Filiais != null && Filiais.Count() > 0) _galraLio_REQUISICAO.SetFilter(e => Filiais.Contains(e.ID_FILIAL_PFJ), true);
                }
                // A later read skips the block above and returns the same instance, with the
                // filters it already carries.
                return _galraLio_REQUISICAO;
            }
            set {
                // The assignment runs only when the reference differs. Assigning null clears the
                // cache, so the next read builds a new set with the scope values current at that
                // time. A non-null set assigned here is returned as it is, and this code adds no
                // filters to it.
                if (_galraLio_REQUISICAO != value) _galraLio_REQUISICAO = value;
            }
        }

        /// <summary>
        /// Items have no group or branch filter on their own columns. Both are read through the
        /// parent GALRALIO_REQUISICAO navigation, so the query reaches the parent table. The account
        /// still comes from the item's own ID_BELTARO.
        /// </summary>
        public ExtendedDbSet<GALRALIO_REQUISICAO_ITEM> GALRALIO_REQUISICAO_ITEM {
            get {
                if (_galraLio_REQUISICAO_ITEM == null) {
                    _galraLio_REQUISICAO_ITEM = new Beltaro.LinqExtensions.ExtendedDbSet<Beltaro.Operacional.BM.GALRALIO_REQUISICAO_ITEM>(this);
                    if (IdBeltaro > 0) _galraLio_REQUISICAO_ITEM.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // When the list has two or more ids, IdGpecon is ignored even if it is
                    // positive. For example, IdGpeconList {3, 7} with IdGpecon 5 keeps items whose
                    // parent row is in group 3 or 7, and drops items in group 5.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                        _galraLio_REQUISICAO_ITEM.SetFilter(e => IdGpeconList.Contains(e.GALRALIO_REQUISICAO.ID_GPECON), true);
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) _galraLio_REQUISICAO_ITEM.SetFilter(e => e.GALRALIO_REQUISICAO.ID_GPECON == _idGpecon, true);
                    // A branch filter through the parent row matches the branch filter on
                    // GALRALIO_REQUISICAO itself. An item and its parent are therefore in or out
                    // of scope together for group and branch.
                    if (Filiais != null && Filiais.Count() > 0) _galraLio_REQUISICAO_ITEM.SetFilter(e => Filiais.Contains(e.GALRALIO_REQUISICAO.ID_FILIAL_PFJ), true);
                }
                return _galraLio_REQUISICAO_ITEM;
            }
            set {
                // Same rule as the other setters: a different reference replaces the set, and null
                // forces a rebuild on the next read.
                if (_galraLio_REQUISICAO_ITEM != value) _galraLio_REQUISICAO_ITEM = value;
            }
        }

        /// <summary>
        /// Only the account filter applies here, on the row's own ID_BELTARO. No group or branch
        /// filter is attached, so every group and branch of the account is visible.
        /// </summary>
        public ExtendedDbSet<GALRALIO_REQUISICAO_ITEM_PEDIDO> GALRALIO_REQUISICAO_ITEM_PEDIDO {
            get {
                if (_galraLio_REQUISICAO_ITEM_PEDIDO == null) {
                    _galraLio_REQUISICAO_ITEM_PEDIDO = new Beltaro.LinqExtensions.ExtendedDbSet<Beltaro.Operacional.BM.GALRALIO_REQUISICAO_ITEM_PEDIDO>(this);
                    // When IdBeltaro is 0 or less, this set has no filter at all and returns rows
                    // of every account.
                    if (IdBeltaro > 0) _galraLio_REQUISICAO_ITEM_PEDIDO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _galraLio_REQUISICAO_ITEM_PEDIDO;
            }
            set {
                if (_galraLio_REQUISICAO_ITEM_PEDIDO != value) _galraLio_REQUISICAO_ITEM_PEDIDO = value;
            }
        }

        /// <summary>
        /// No filter is set here, so this set returns rows of every account, group and branch. The
        /// same holds for the other tenant sets, except LJV_ZENRATIX_TENANT_GPECON and
        /// LJV_ZENRATIX_TENANT_MAIN.
        /// </summary>
        public ExtendedDbSet<LJV_ZENRATIX_TENANT> LJV_ZENRATIX_TENANT {
            get {
                if (_lJV_ZENRATIX_TENANT == null) {
                    _lJV_ZENRATIX_TENANT = new Beltaro.LinqExtensions.ExtendedDbSet<Beltaro.Operacional.BM.LJV_ZENRATIX_TENANT>(this);
                }
                return _lJV_ZENRATIX_TENANT;
            }
            set {
                if (_lJV_ZENRATIX_TENANT != value) _lJV_ZENRATIX_TENANT = value;
            }
        }

        public ExtendedDbSet<LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO> LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO {
            get {
                if (_lJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO == null) {
                    _lJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO = new Beltaro.LinqExtensions.ExtendedDbSet<Beltaro.Operacional.BM.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO>(this);
                }
                return _lJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO;
            }
            set {
                if (_lJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO != value) _lJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO = value;
            }
        }

        public ExtendedDbSet<LJV_ZENRATIX_TENANT_AUTENTICACAO> LJV_ZENRATIX_TENANT_AUTENTICACAO {
            get {
                if (_lJV_ZENRATIX_TENANT_AUTENTICACAO == null) {
                    _lJV_ZENRATIX_TENANT_AUTENTICACAO = new Beltaro.LinqExtensions.ExtendedDbSet<Beltaro.Operacional.BM.LJV_ZENRATIX_TENANT_AUTENTICACAO>(this);
                }
                return _lJV_ZENRATIX_TENANT_AUTENTICACAO;
            }
            set {
                if (_lJV_ZENRATIX_TENANT_AUTENTICACAO != value) _lJV_ZENRATIX_TENANT_AUTENTICACAO = value;
            }
        }

        public ExtendedDbSet<LJV_ZENRATIX_TENANT_CONEXAO> LJV_ZENRATIX_TENANT_CONEXAO {
            get {
                if (_lJV_ZENRATIX_TENANT_CONEXAO == null) {
                    _lJV_ZENRATIX_TENANT_CONEXAO = new Beltaro.LinqExtensions.ExtendedDbSet<Beltaro.Operacional.BM.LJV_ZENRATIX_TENANT_CONEXAO>(this);
                }
                return _lJV_ZENRATIX_TENANT_CONEXAO;
            }
            set {
                if (_lJV_ZENRATIX_TENANT_CONEXAO != value) _lJV_ZENRATIX_TENANT_CONEXAO = value;
            }
        }

        public ExtendedDbSet<LJV_ZENRATIX_TENANT_CONFIG> LJV_ZENRATIX_TENANT_CONFIG {
            get {
                if (_lJV_ZENRATIX_TENANT_CONFIG == null) {
                    _lJV_ZENRATIX_TENANT_CONFIG = new Beltaro.LinqExtensions.ExtendedDbSet<Beltaro.Operacional.BM.LJV_ZENRATIX_TENANT_CONFIG>(this);
                }
                return _lJV_ZENRATIX_TENANT_CONFIG;
            }
            set {
                if (_lJV_ZENRATIX_TENANT_CONFIG != value) _lJV_ZENRATIX_TENANT_CONFIG = value;
            }
        }

        /// <summary>
        /// The only scope filter here is the group filter on the row's own ID_GPECON. There is no
        /// account or branch filter, and IdBeltaro matters only through its comparison with
        /// IdGpecon in the multi-group test.
        /// </summary>
        public ExtendedDbSet<LJV_ZENRATIX_TENANT_GPECON> LJV_ZENRATIX_TENANT_GPECON {
            get {
                if (_lJV_ZENRATIX_TENANT_GPECON == null) {
                    _lJV_ZENRATIX_TENANT_GPECON = new Beltaro.LinqExtensions.ExtendedDbSet<Beltaro.Operacional.BM.LJV_ZENRATIX_TENANT_GPECON>(this);
                    // Worked case for the single-id branch. IsUserMultiGpecon false with IdGpecon
                    // 4 gives ID_GPECON == 4. IsUserMultiGpecon true with IdGpecon 4 and IdBeltaro
                    // 4 makes the condition false, so no filter is added. Because this set has no
                    // account filter either, that user then reads rows of every group, whatever
                    // account they belong to.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                        _lJV_ZENRATIX_TENANT_GPECON.SetFilter(e => IdGpeconList.Contains(e.ID_GPECON), true);
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) _lJV_ZENRATIX_TENANT_GPECON.SetFilter(e => e.ID_GPECON == _idGpecon, true);
                }
                return _lJV_ZENRATIX_TENANT_GPECON;
            }
            set {
                if (_lJV_ZENRATIX_TENANT_GPECON != value) _lJV_ZENRATIX_TENANT_GPECON = value;
            }
        }

        public ExtendedDbSet<LJV_ZENRATIX_TENANT_TYPE> LJV_ZENRATIX_TENANT_TYPE {
            get {
                if (_lJV_ZENRATIX_TENANT_TYPE == null) {
                    _lJV_ZENRATIX_TENANT_TYPE = new Beltaro.LinqExtensions.ExtendedDbSet<Beltaro.Operacional.BM.LJV_ZENRATIX_TENANT_TYPE>(this);
                }
                return _lJV_ZENRATIX_TENANT_TYPE;
            }
            set {
                if (_lJV_ZENRATIX_TENANT_TYPE != value) _lJV_ZENRATIX_TENANT_TYPE = value;
            }
        }

        public ExtendedDbSet<LJV_ZENRATIX_TENANT_USUARIO> LJV_ZENRATIX_TENANT_USUARIO {
            get {
                if (_lJV_ZENRATIX_TENANT_USUARIO == null) {
                    _lJV_ZENRATIX_TENANT_USUARIO = new Beltaro.LinqExtensions.ExtendedDbSet<Beltaro.Operacional.BM.LJV_ZENRATIX_TENANT_USUARIO>(this);
                }
                return _lJV_ZENRATIX_TENANT_USUARIO;
            }
            set {
                if (_lJV_ZENRATIX_TENANT_USUARIO != value) _lJV_ZENRATIX_TENANT_USUARIO = value;
            }
        }

        /// <summary>
        /// Only the account filter applies. No group or branch filter is attached.
        /// </summary>
        public ExtendedDbSet<LJV_ZENRATIX_TENANT_MAIN> LJV_ZENRATIX_TENANT_MAIN {
            get
            {
                if (_lJV_ZENRATIX_TENANT_MAIN == null)
                {
                    _lJV_ZENRATIX_TENANT_MAIN = new Beltaro.LinqExtensions.ExtendedDbSet<Beltaro.Operacional.BM.LJV_ZENRATIX_TENANT_MAIN>(this);
                    if (IdBeltaro > 0) _lJV_ZENRATIX_TENANT_MAIN.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _lJV_ZENRATIX_TENANT_MAIN;
            }
            set
            {
                if (_lJV_ZENRATIX_TENANT_MAIN != value) _lJV_ZENRATIX_TENANT_MAIN = value;
            }
        }
        /// <summary>
        /// No filter is attached, so every row of the table is returned regardless of account,
        /// group or branch.
        /// </summary>
        public ExtendedDbSet<LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM> LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM
        {
            get
            {
                if (_lJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM == null)
                {
                    _lJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM = new Beltaro.LinqExtensions.ExtendedDbSet<Beltaro.Operacional.BM.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM>(this);
                }
                return _lJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM;
            }
            set
            {
                if (_lJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM != value) _lJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM = value;
            }
        }

        /// <summary>
        /// The account filter uses this row's own ID_BELTARO. The group and branch filters go
        /// through the STK_ROMANEIO navigation, so scope comes from the parent row's ID_GPECON and
        /// ID_FILIAL_PFJ.
        /// </summary>
        public ExtendedDbSet<STK_ROMANEIO_AJUSTE> STK_ROMANEIO_AJUSTE {
            get {
                if (_sTK_ROMANEIO_AJUSTE == null) {
                    _sTK_ROMANEIO_AJUSTE = new Beltaro.LinqExtensions.ExtendedDbSet<Beltaro.Operacional.BM.STK_ROMANEIO_AJUSTE>(this);
                    if (IdBeltaro > 0) _sTK_ROMANEIO_AJUSTE.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // With a list of two or more ids, IdGpecon is ignored. A list of exactly one
                    // id falls through to the single IdGpecon test.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                        _sTK_ROMANEIO_AJUSTE.SetFilter(e => IdGpeconList.Contains(e.STK_ROMANEIO.ID_GPECON), true);
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) _sTK_ROMANEIO_AJUSTE.SetFilter(e => e.STK_ROMANEIO.ID_GPECON == _idGpecon, true);
                    // A null or empty Filiais leaves branches unrestricted, in the same way as for
                    // the parent set.
                    if (Filiais != null && Filiais.Count() > 0) _sTK_ROMANEIO_AJUSTE.SetFilter(e => Filiais.Contains(e.STK_ROMANEIO.ID_FILIAL_PFJ), true);
                }
                return _sTK_ROMANEIO_AJUSTE;
            }
            set {
                if (_sTK_ROMANEIO_AJUSTE != value) _sTK_ROMANEIO_AJUSTE = value;
            }
        }

        /// <summary>
        /// Only the account filter applies. This row has no group or branch filter, unlike
        /// STK_ROMANEIO_AJUSTE, which filters both through its parent.
        /// </summary>
        public ExtendedDbSet<STK_ROMANEIO_AJUSTE_ITEM> STK_ROMANEIO_AJUSTE_ITEM {
            get {
                if (_sTK_ROMANEIO_AJUSTE_ITEM == null) {
                    _sTK_ROMANEIO_AJUSTE_ITEM = new Beltaro.LinqExtensions.ExtendedDbSet<Beltaro.Operacional.BM.STK_ROMANEIO_AJUSTE_ITEM>(this);
                    if (IdBeltaro > 0) _sTK_ROMANEIO_AJUSTE_ITEM.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _sTK_ROMANEIO_AJUSTE_ITEM;
            }
            set {
                if (_sTK_ROMANEIO_AJUSTE_ITEM != value) _sTK_ROMANEIO_AJUSTE_ITEM = value;
            }
        }

        /// <summary>
        /// Only the account filter is attached. Group and branch are not restricted.
        /// </summary>
        public ExtendedDbSet<STK_ROMANEIO_AJUSTE_DETALHE> STK_ROMANEIO_AJUSTE_DETALHE {
            get {
                if (_sTK_ROMANEIO_AJUSTE_DETALHE == null)
                {
                    _sTK_ROMANEIO_AJUSTE_DETALHE = new Beltaro.LinqExtensions.ExtendedDbSet<Beltaro.Operacional.BM.STK_ROMANEIO_AJUSTE_DETALHE>(this);
                    if (IdBeltaro > 0) _sTK_ROMANEIO_AJUSTE_DETALHE.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _sTK_ROMANEIO_AJUSTE_DETALHE;
            }
            set
            {
                if (_sTK_ROMANEIO_AJUSTE_DETALHE != value) _sTK_ROMANEIO_AJUSTE_DETALHE = value;
            }
        }
        /// <summary>
        /// Only the account filter applies to this set, so every group and branch of the account is
        /// visible.
        /// </summary>
        public ExtendedDbSet<STK_INVENTARIO_SETOR> STK_INVENTARIO_SETOR {
            get {
                if (_sTK_INVENTARIO_SETOR == null) {
                    _sTK_INVENTARIO_SETOR = new Beltaro.LinqExtensions.ExtendedDbSet<Beltaro.Operacional.BM.STK_INVENTARIO_SETOR>(this);
                    if (IdBeltaro > 0) _sTK_INVENTARIO_SETOR.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _sTK_INVENTARIO_SETOR;
            }
            set {
                if (_sTK_INVENTARIO_SETOR != value) _sTK_INVENTARIO_SETOR = value;
            }
        }

        /// <summary>
        /// Group and branch scope comes from the parent STK_ROMANEIO, as in STK_ROMANEIO_AJUSTE.
        /// The account filter uses this row's own column.
        /// </summary>
        public ExtendedDbSet<STK_ROMANEIO_CONFERENCIA> STK_ROMANEIO_CONFERENCIA {
            get {
                if (_sTK_ROMANEIO_CONFERENCIA == null) {
                    _sTK_ROMANEIO_CONFERENCIA = new Beltaro.LinqExtensions.ExtendedDbSet<Beltaro.Operacional.BM.STK_ROMANEIO_CONFERENCIA>(this);
                    if (IdBeltaro > 0) _sTK_ROMANEIO_CONFERENCIA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                        _sTK_ROMANEIO_CONFERENCIA.SetFilter(e => IdGpeconList.Contains(e.STK_ROMANEIO.ID_GPECON), true);
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) _sTK_ROMANEIO_CONFERENCIA.SetFilter(e => e.STK_ROMANEIO.ID_GPECON == _idGpecon, true);
                    if (Filiais != null && Filiais.Count() > 0) _sTK_ROMANEIO_CONFERENCIA.SetFilter(e => Filiais.Contains(e.STK_ROMANEIO.ID_FILIAL_PFJ), true);
                }
                return _sTK_ROMANEIO_CONFERENCIA;
            }
            set {
                if (_sTK_ROMANEIO_CONFERENCIA != value) _sTK_ROMANEIO_CONFERENCIA = value;
            }
        }

        /// <summary>
        /// Scoped like STK_ROMANEIO_CONFERENCIA: the account from its own ID_BELTARO, and the group
        /// and branch from the STK_ROMANEIO navigation.
        /// </summary>
        public ExtendedDbSet<STK_ROMANEIO_NF_PAGAMENTO> STK_ROMANEIO_NF_PAGAMENTO {
            get {
                if (_sTK_ROMANEIO_NF_PAGAMENTO == null) {
                    _sTK_ROMANEIO_NF_PAGAMENTO = new Beltaro.LinqExtensions.ExtendedDbSet<Beltaro.Operacional.BM.STK_ROMANEIO_NF_PAGAMENTO>(this);
                    if (IdBeltaro > 0) _sTK_ROMANEIO_NF_PAGAMENTO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                        _sTK_ROMANEIO_NF_PAGAMENTO.SetFilter(e => IdGpeconList.Contains(e.STK_ROMANEIO.ID_GPECON), true);
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) _sTK_ROMANEIO_NF_PAGAMENTO.SetFilter(e => e.STK_ROMANEIO.ID_GPECON == _idGpecon, true);
                    if (Filiais != null && Filiais.Count() > 0) _sTK_ROMANEIO_NF_PAGAMENTO.SetFilter(e => Filiais.Contains(e.STK_ROMANEIO.ID_FILIAL_PFJ), true);
                }
                return _sTK_ROMANEIO_NF_PAGAMENTO;
            }
            set {
                if (_sTK_ROMANEIO_NF_PAGAMENTO != value) _sTK_ROMANEIO_NF_PAGAMENTO = value;
            }
        }

        /// <summary>
        /// The group and branch filters read this table's own ID_GPECON and ID_FILIAL_PFJ. These
        /// are the columns that the child sets reach through their STK_ROMANEIO navigation, so
        /// filtered children line up with filtered parents.
        /// </summary>
        public ExtendedDbSet<STK_ROMANEIO> STK_ROMANEIO {
            get {
                if (_sTK_ROMANEIO == null) {
                    _sTK_ROMANEIO = new Beltaro.LinqExtensions.ExtendedDbSet<Beltaro.Operacional.BM.STK_ROMANEIO>(this);
                    if (IdBeltaro > 0) _sTK_ROMANEIO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                        _sTK_ROMANEIO.SetFilter(e => IdGpeconList.Contains(e.ID_GPECON), true);
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) _sTK_ROMANEIO.SetFilter(e => e.ID_GPECON == _idGpecon, true);
                    // For example, Filiais {10} keeps only rows of branch 10. The child sets that
                    // read the branch through STK_ROMANEIO keep only rows whose parent is in
                    // branch 10.
                    if (Filiais != null && Filiais.Count() > 0) _sTK_ROMANEIO.SetFilter(e => Filiais.Contains(e.ID_FILIAL_PFJ), true);
                }
                return _sTK_ROMANEIO;
            }
            set {
                if (_sTK_ROMANEIO != value) _sTK_ROMANEIO = value;
            }
        }

        /// <summary>
        /// The group and branch filters go through the parent STK_ROMANEIO. The account filter uses
        /// this row's own ID_BELTARO.
        /// </summary>
        public ExtendedDbSet<STK_ROMANEIO_ITEM> STK_ROMANEIO_ITEM {
            get {
                if (_sTK_ROMANEIO_ITEM == null) {
                    _sTK_ROMANEIO_ITEM = new Beltaro.LinqExtensions.ExtendedDbSet<Beltaro.Operacional.BM.STK_ROMANEIO_ITEM>(this);
                    if (IdBeltaro > 0) _sTK_ROMANEIO_ITEM.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                        _sTK_ROMANEIO_ITEM.SetFilter(e => IdGpeconList.Contains(e.STK_ROMANEIO.ID_GPECON), true);
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) _sTK_ROMANEIO_ITEM.SetFilter(e => e.STK_ROMANEIO.ID_GPECON == _idGpecon, true);
                    if (Filiais != null && Filiais.Count() > 0) _sTK_ROMANEIO_ITEM.SetFilter(e => Filiais.Contains(e.STK_ROMANEIO.ID_FILIAL_PFJ), true);
                }
                return _sTK_ROMANEIO_ITEM;
            }
            set {
                if (_sTK_ROMANEIO_ITEM != value) _sTK_ROMANEIO_ITEM = value;
            }
        }

        /// <summary>
        /// Only the account filter applies here. Group and branch are not restricted, unlike
        /// STK_ROMANEIO_ITEM.
        /// </summary>
        public ExtendedDbSet<STK_ROMANEIO_DETALHE> STK_ROMANEIO_DETALHE {
            get {
                if (_sTK_ROMANEIO_DETALHE == null) {
                    _sTK_ROMANEIO_DETALHE = new Beltaro.LinqExtensions.ExtendedDbSet<Beltaro.Operacional.BM.STK_ROMANEIO_DETALHE>(this);
                    if (IdBeltaro > 0) _sTK_ROMANEIO_DETALHE.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _sTK_ROMANEIO_DETALHE;
            }
            set {
                if (_sTK_ROMANEIO_DETALHE != value) _sTK_ROMANEIO_DETALHE = value;
            }
        }

        /// <summary>
        /// The scope sources are mixed here. The group comes from the TBC_FILIAL navigation, while
        /// the account and the branch come from this row's own columns.
        /// </summary>
        public ExtendedDbSet<STK_CUSTO> STK_CUSTO {
            get {
                if (_sTK_CUSTO == null) {
                    _sTK_CUSTO = new Beltaro.LinqExtensions.ExtendedDbSet<Beltaro.Operacional.BM.STK_CUSTO>(this);
                    if (IdBeltaro > 0) _sTK_CUSTO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // The group test compares TBC_FILIAL.ID_GPECON, not a column on this table.
                    // For example, IdGpeconList {3, 7} keeps rows whose TBC_FILIAL is in group 3
                    // or 7.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                        _sTK_CUSTO.SetFilter(e => IdGpeconList.Contains(e.TBC_FILIAL.ID_GPECON), true);
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) _sTK_CUSTO.SetFilter(e => e.TBC_FILIAL.ID_GPECON == _idGpecon, true);
                    // The branch filter reads this row's own ID_FILIAL_PFJ, not TBC_FILIAL's. A
                    // null or empty Filiais adds no branch filter.
                    if (Filiais != null && Filiais.Count() > 0) _sTK_CUSTO.SetFilter(e => Filiais.Contains(e.ID_FILIAL_PFJ), true);
                }
                return _sTK_CUSTO;
            }
            set {
                if (_sTK_CUSTO != value) _sTK_CUSTO = value;
            }
        }

        /// <summary>
        /// Scoped like the other children of STK_ROMANEIO: the account from its own column, and the
        /// group and branch through the parent navigation.
        /// </summary>
        public ExtendedDbSet<STK_ROMANEIO_NF> STK_ROMANEIO_NF {
            get {
                if (_sTK_ROMANEIO_NF == null) {
                    _sTK_ROMANEIO_NF = new Beltaro.LinqExtensions.ExtendedDbSet<Beltaro.Operacional.BM.STK_ROMANEIO_NF>(this);
                    if (IdBeltaro > 0) _sTK_ROMANEIO_NF.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                        _sTK_ROMANEIO_NF.SetFilter(e => IdGpeconList.Contains(e.STK_ROMANEIO.ID_GPECON), true);
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) _sTK_ROMANEIO_NF.SetFilter(e => e.STK_ROMANEIO.ID_GPECON == _idGpecon, true);
                    // A null or empty Filiais leaves branches unrestricted. Otherwise, only rows
                    // whose parent STK_ROMANEIO branch is in Filiais are kept.
                    if (Filiais != null && Filiais.Count() > 0) _sTK_ROMANEIO_NF.SetFilter(e => Filiais.Contains(e.STK_ROMANEIO.ID_FILIAL_PFJ), true);
                }
                return _sTK_ROMANEIO_NF;
            }
            set {
                // As with every setter here, assigning null makes the next read rebuild the set
                // with the scope values current then.
                if (_sTK_ROMANEIO_NF != value) _sTK_ROMANEIO_NF = value;
            }
        }
    }
}
