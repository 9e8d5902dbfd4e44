/*
 * Gives the context lazily built, cached query sets over the LNF_ tables. Each getter wraps an
 * ExtendedDbSet bound to this context and attaches up to three SetFilter predicates, in this
 * order: a tenant match on ID_BELTARO, a group match on ID_GPECON (from a list or from a single
 * id), and a branch match on ID_FILIAL_PFJ. Each table gets only the tiers its own getter spells
 * out, and several tables get none. Some tables read their group or branch column from a related
 * row through a navigation property instead of from their own columns. The getter and setter of
 * each property share one backing field, and the setter adds no filters.
 */
namespace Beltaro.Administrativo.BM
{
    using System.Data.Entity;
    using System.Linq;

    public partial class BeltaroAdministrativo : DbContext
    {
        /// <summary>
        /// Each getter builds its set on first access and caches it. Whether a filter is attached
        /// is decided only then, so IdBeltaro, IdGpecon, IdGpeconList, IsUserMultiGpecon and
        /// Filiais must hold their final values before any table is first read.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO> LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO
        {
            get
            {
                if (_lNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO == null)
                {
                    // The set is constructed with this context so its queries run through it.
                    // Because of the null check above, this runs once per cached value, and again
                    // only after the setter has stored null.
                    _lNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO>(this);
                    // The tenant filter is attached only when IdBeltaro is positive. With zero or
                    // a negative value, the set returns rows for every tenant.
                    if (IdBeltaro > 0)
                        _lNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.SetFilter((e) => e.ID_BELTARO == _idBeltaro, true);
                }
                // Returns the same instance on every call until the setter replaces it, so filters
                // attached on the first read stay on every later query made through this property.
                return _lNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO;
            }
            // Stores any value, including null. Storing null empties the cache, so the next get
            // builds a fresh set and re-tests IdBeltaro at that moment. A set assigned here keeps
            // whatever filters it already carries, because this getter attaches none to it.
            set
            {
                // The reference check only skips assigning the same instance again; it changes
                // nothing else.
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO, value))
                    _lNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO = value;
            }
        }
        public Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO> LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO
        {
            get
            {
                if (_lNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO == null)
                {
                    _lNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO>(this);
                    // Tenant-only scoping, as for LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO: no group or
                    // branch filter is applied to this table.
                    if (IdBeltaro > 0)
                        _lNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.SetFilter((e) => e.ID_BELTARO == _idBeltaro, true);
                }
                return _lNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO;
            }
            set
            {
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO, value))
                    _lNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO = value;
            }
        }
        public Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG> LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG
        {
            get
            {
                if (_lNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG == null)
                {
                    _lNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG>(this);
                    // The guard tests the IdBeltaro property, while the lambda refers to the
                    // _idBeltaro field through the captured context, so the value compared is the
                    // field as it stands when the lambda is evaluated.
                    if (IdBeltaro > 0)
                        _lNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG.SetFilter((e) => e.ID_BELTARO == _idBeltaro, true);
                }
                return _lNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG;
            }
            set
            {
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG, value))
                    _lNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG = value;
            }
        }
        public Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_XML> LNF_NOTA_FISCAL_XML
        {
            get
            {
                if (_lNF_NOTA_FISCAL_XML == null)
                {
                    _lNF_NOTA_FISCAL_XML = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_XML>(this);
                    // Tenant-only. The group and branch filters appear on the XML_IMP_DIRETA sets
                    // below, not on this one.
                    if (IdBeltaro > 0)
                        _lNF_NOTA_FISCAL_XML.SetFilter((e) => e.ID_BELTARO == _idBeltaro, true);
                }
                return _lNF_NOTA_FISCAL_XML;
            }
            set
            {
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_XML, value))
                    _lNF_NOTA_FISCAL_XML = value;
            }
        }
        public Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_XML_IMP_DIRETA> LNF_NOTA_FISCAL_XML_IMP_DIRETA
        {
            get
            {
                if (_lNF_NOTA_FISCAL_XML_IMP_DIRETA == null)
                {
                    _lNF_NOTA_FISCAL_XML_IMP_DIRETA = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_XML_IMP_DIRETA>(this);
                    // Three tiers follow in order: tenant, group, branch. Each tier is skipped on
                    // its own when its inputs are missing or not positive.
                    if (IdBeltaro > 0)
                        _lNF_NOTA_FISCAL_XML_IMP_DIRETA.SetFilter((e) => e.ID_BELTARO == _idBeltaro, true);
                    // The group tier takes one of two forms. A list with two or more ids wins:
                    // IdGpeconList {4, 9} keeps rows whose ID_GPECON is 4 or 9. A null list, or a
                    // list of exactly one id, falls through to the single-id test below, which
                    // reads IdGpecon and not the list's element.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        // ID_GPECON is cast to int so Contains can compare it with the list's int
                        // elements. The list is read through the IdGpeconList property inside the
                        // lambda.
                        _lNF_NOTA_FISCAL_XML_IMP_DIRETA.SetFilter((e) => IdGpeconList.Contains((int)e.ID_GPECON), true);
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                    {
                        // Reached only when the list form was skipped and IdGpecon is positive,
                        // except when the user is multi-group and IdGpecon equals IdBeltaro.
                        // IsUserMultiGpecon false and IdGpecon 5 filter on 5. IsUserMultiGpecon
                        // true, IdGpecon 5 and IdBeltaro 5 add no filter. IsUserMultiGpecon true,
                        // IdGpecon 5 and IdBeltaro 2 filter on 5. IdGpecon 0 never filters.
                        _lNF_NOTA_FISCAL_XML_IMP_DIRETA.SetFilter((e) => e.ID_GPECON == _idGpecon, true);
                    }
                    // The branch tier applies only to a non-null, non-empty Filiais. {3, 7} keeps
                    // rows whose ID_FILIAL_PFJ is 3 or 7, while an empty collection adds no filter
                    // and leaves every branch visible. Filiais is enumerated by Count() here and
                    // read again inside the lambda.
                    if (Filiais != null && Filiais.Count() > 0)
                        _lNF_NOTA_FISCAL_XML_IMP_DIRETA.SetFilter((e) => Filiais.Contains((int)e.ID_FILIAL_PFJ), true);
                }
                return _lNF_NOTA_FISCAL_XML_IMP_DIRETA;
            }
            set
            {
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_XML_IMP_DIRETA, value))
                    _lNF_NOTA_FISCAL_XML_IMP_DIRETA = value;
            }
        }
        public Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG> LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG
        {
            get
            {
                if (_lNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG == null)
                {
                    _lNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG>(this);
                    // The tenant test uses the log row's own ID_BELTARO. The group and branch
                    // tiers below read columns of the parent row through the
                    // LNF_NOTA_FISCAL_XML_IMP_DIRETA navigation property.
                    if (IdBeltaro > 0)
                        _lNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG.SetFilter((e) => e.ID_BELTARO == _idBeltaro, true);
                    // Same precedence as the parent set: two or more ids select the list form;
                    // otherwise the single-id test below decides.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        _lNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG.SetFilter((e) => IdGpeconList.Contains((int)e.LNF_NOTA_FISCAL_XML_IMP_DIRETA.ID_GPECON), true);
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                    {
                        // Compares the parent row's ID_GPECON, so a log entry follows the group of
                        // the row it belongs to.
                        _lNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG.SetFilter((e) => e.LNF_NOTA_FISCAL_XML_IMP_DIRETA.ID_GPECON == _idGpecon, true);
                    }
                    // Branch membership comes from the parent's ID_FILIAL_PFJ, so Filiais {3}
                    // hides log entries whose parent row has another branch.
                    if (Filiais != null && Filiais.Count() > 0)
                        _lNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG.SetFilter((e) => Filiais.Contains((int)e.LNF_NOTA_FISCAL_XML_IMP_DIRETA.ID_FILIAL_PFJ), true);
                }
                return _lNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG;
            }
            set
            {
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG, value))
                    _lNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG = value;
            }
        }
        public Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_OBS_FISCO_CONT> LNF_NOTA_FISCAL_OBS_FISCO_CONT
        {
            get
            {
                if (_lNF_NOTA_FISCAL_OBS_FISCO_CONT == null)
                {
                    // No tenant, group or branch filter is ever attached here, so this set returns
                    // rows whatever the scoping values hold.
                    _lNF_NOTA_FISCAL_OBS_FISCO_CONT = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_OBS_FISCO_CONT>(this);
                }
                return _lNF_NOTA_FISCAL_OBS_FISCO_CONT;
            }
            set
            {
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_OBS_FISCO_CONT, value))
                    _lNF_NOTA_FISCAL_OBS_FISCO_CONT = value;
            }
        }
        public Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT> LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT
        {
            get
            {
                if (_lNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT == null)
                {
                    // Unfiltered like LNF_NOTA_FISCAL_OBS_FISCO_CONT: the scoping values have no
                    // effect on this set.
                    _lNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT>(this);
                }
                return _lNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT;
            }
            set
            {
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT, value))
                    _lNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT = value;
            }
        }
        public Beltaro.LinqExtensions.ExtendedDbSet<LNF_REF_PAGAMENTO_ANTECIPADO> LNF_REF_PAGAMENTO_ANTECIPADO
        {
            get
            {
                if (_lNF_REF_PAGAMENTO_ANTECIPADO == null)
                {
                    _lNF_REF_PAGAMENTO_ANTECIPADO = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_REF_PAGAMENTO_ANTECIPADO>(this);
                    // Tenant-only, like the item set that follows.
                    if (IdBeltaro > 0)
                        _lNF_REF_PAGAMENTO_ANTECIPADO.SetFilter((e) => e.ID_BELTARO == _idBeltaro, true);
                }
                return _lNF_REF_PAGAMENTO_ANTECIPADO;
            }
            set
            {
                if (!ReferenceEquals(_lNF_REF_PAGAMENTO_ANTECIPADO, value))
                    _lNF_REF_PAGAMENTO_ANTECIPADO = value;
            }
        }
        public Beltaro.LinqExtensions.ExtendedDbSet<LNF_REF_PAGAMENTO_ANTECIPADO_ITEM> LNF_REF_PAGAMENTO_ANTECIPADO_ITEM
        {
            get
            {
                if (_lNF_REF_PAGAMENTO_ANTECIPADO_ITEM == null)
                {
                    _lNF_REF_PAGAMENTO_ANTECIPADO_ITEM = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_REF_PAGAMENTO_ANTECIPADO_ITEM>(this);
                    if (IdBeltaro > 0)
                        _lNF_REF_PAGAMENTO_ANTECIPADO_ITEM.SetFilter((e) => e.ID_BELTARO == _idBeltaro, true);
                }
                return _lNF_REF_PAGAMENTO_ANTECIPADO_ITEM;
            }
            set
            {
                if (!ReferenceEquals(_lNF_REF_PAGAMENTO_ANTECIPADO_ITEM, value))
                    _lNF_REF_PAGAMENTO_ANTECIPADO_ITEM = value;
            }
        }
        public Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_VINCULO> LNF_NOTA_FISCAL_VINCULO
        {
            get
            {
                if (_lNF_NOTA_FISCAL_VINCULO == null)
                {
                    // Unfiltered; rows of every ID_BELTARO value are visible through this set.
                    _lNF_NOTA_FISCAL_VINCULO = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_VINCULO>(this);
                }
                return _lNF_NOTA_FISCAL_VINCULO;
            }
            set
            {
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_VINCULO, value))
                    _lNF_NOTA_FISCAL_VINCULO = value;
            }
        }
        public Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_EVENTO> LNF_NOTA_FISCAL_EVENTO
        {
            get
            {
                if (_lNF_NOTA_FISCAL_EVENTO == null)
                {
                    _lNF_NOTA_FISCAL_EVENTO = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_EVENTO>(this);
                    // Tenant-only. The related item and type sets below attach no filter at all.
                    if (IdBeltaro > 0)
                        _lNF_NOTA_FISCAL_EVENTO.SetFilter((e) => e.ID_BELTARO == _idBeltaro, true);
                }
                return _lNF_NOTA_FISCAL_EVENTO;
            }
            set
            {
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_EVENTO, value))
                    _lNF_NOTA_FISCAL_EVENTO = value;
            }
        }
        public Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_TIPO_EVENTO> LNF_NOTA_FISCAL_TIPO_EVENTO
        {
            get
            {
                if (_lNF_NOTA_FISCAL_TIPO_EVENTO == null)
                {
                    // Unfiltered; the scoping values are never consulted here.
                    _lNF_NOTA_FISCAL_TIPO_EVENTO = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_TIPO_EVENTO>(this);
                }
                return _lNF_NOTA_FISCAL_TIPO_EVENTO;
            }
            set
            {
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_TIPO_EVENTO, value))
                    _lNF_NOTA_FISCAL_TIPO_EVENTO = value;
            }
        }
        public Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_EVENTO> LNF_NOTA_FISCAL_ITEM_EVENTO
        {
            get
            {
                if (_lNF_NOTA_FISCAL_ITEM_EVENTO == null)
                {
                    // Unfiltered, unlike LNF_NOTA_FISCAL_EVENTO above, which is tenant-scoped.
                    _lNF_NOTA_FISCAL_ITEM_EVENTO = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_EVENTO>(this);
                }
                return _lNF_NOTA_FISCAL_ITEM_EVENTO;
            }
            set
            {
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_ITEM_EVENTO, value))
                    _lNF_NOTA_FISCAL_ITEM_EVENTO = value;
            }
        }
        public Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_RASTRO> LNF_NOTA_FISCAL_ITEM_RASTRO
        {
            get
            {
                if (_lNF_NOTA_FISCAL_ITEM_RASTRO == null)
                {
                    _lNF_NOTA_FISCAL_ITEM_RASTRO = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_RASTRO>(this);
                    // Tenant-only scoping.
                    if (IdBeltaro > 0)
                        _lNF_NOTA_FISCAL_ITEM_RASTRO.SetFilter((e) => e.ID_BELTARO == _idBeltaro, true);
                }
                return _lNF_NOTA_FISCAL_ITEM_RASTRO;
            }
            set
            {
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_ITEM_RASTRO, value))
                    _lNF_NOTA_FISCAL_ITEM_RASTRO = value;
            }
        }
        public Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_RATEIO> LNF_NOTA_FISCAL_ITEM_RATEIO
        {
            get
            {
                if (_lNF_NOTA_FISCAL_ITEM_RATEIO == null)
                {
                    _lNF_NOTA_FISCAL_ITEM_RATEIO = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_RATEIO>(this);
                    if (IdBeltaro > 0)
                        _lNF_NOTA_FISCAL_ITEM_RATEIO.SetFilter((e) => e.ID_BELTARO == _idBeltaro, true);
                    // The tenant and branch tiers use this row's own columns, but the group tier
                    // reads ID_GPECON from the related TBC_FILIAL row.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        // Keeps rows whose TBC_FILIAL has an ID_GPECON in the list. The cast to
                        // int matches the list's element type, as in the other list filters.
                        _lNF_NOTA_FISCAL_ITEM_RATEIO.SetFilter((e) => IdGpeconList.Contains((int)e.TBC_FILIAL.ID_GPECON), true);
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                    {
                        // The single-id form also goes through TBC_FILIAL, under the same
                        // conditions traced for LNF_NOTA_FISCAL_XML_IMP_DIRETA.
                        _lNF_NOTA_FISCAL_ITEM_RATEIO.SetFilter((e) => e.TBC_FILIAL.ID_GPECON == _idGpecon, true);
                    }
                    // Tests the row's own ID_FILIAL_PFJ and not TBC_FILIAL, so the group and
                    // branch tiers read different columns of the same row.
                    if (Filiais != null && Filiais.Count() > 0)
                        _lNF_NOTA_FISCAL_ITEM_RATEIO.SetFilter((e) => Filiais.Contains((int)e.ID_FILIAL_PFJ), true);
                }
                return _lNF_NOTA_FISCAL_ITEM_RATEIO;
            }
            set
            {
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_ITEM_RATEIO, value))
                    _lNF_NOTA_FISCAL_ITEM_RATEIO = value;
            }
        }
        public Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_RATEIO> LNF_NOTA_FISCAL_RATEIO
        {
            get
            {
                if (_lNF_NOTA_FISCAL_RATEIO == null)
                {
                    _lNF_NOTA_FISCAL_RATEIO = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_RATEIO>(this);
                    if (IdBeltaro > 0)
                        _lNF_NOTA_FISCAL_RATEIO.SetFilter((e) => e.ID_BELTARO == _idBeltaro, true);
                    // Same three tiers and the same sources as LNF_NOTA_FISCAL_ITEM_RATEIO: group
                    // through TBC_FILIAL, tenant and branch from this row.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        _lNF_NOTA_FISCAL_RATEIO.SetFilter((e) => IdGpeconList.Contains((int)e.TBC_FILIAL.ID_GPECON), true);
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                    {
                        _lNF_NOTA_FISCAL_RATEIO.SetFilter((e) => e.TBC_FILIAL.ID_GPECON == _idGpecon, true);
                    }
                    // With Filiais null or empty, only the tenant and group tiers can apply.
                    if (Filiais != null && Filiais.Count() > 0)
                        _lNF_NOTA_FISCAL_RATEIO.SetFilter((e) => Filiais.Contains((int)e.ID_FILIAL_PFJ), true);
                }
                return _lNF_NOTA_FISCAL_RATEIO;
            }
            set
            {
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_RATEIO, value))
                    _lNF_NOTA_FISCAL_RATEIO = value;
            }
        }
        public Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_RELACIONADA> LNF_NOTA_FISCAL_ITEM_RELACIONADA
        {
            get
            {
                if (_lNF_NOTA_FISCAL_ITEM_RELACIONADA == null)
                {
                    _lNF_NOTA_FISCAL_ITEM_RELACIONADA = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_RELACIONADA>(this);
                    // Tenant-only scoping.
                    if (IdBeltaro > 0)
                        _lNF_NOTA_FISCAL_ITEM_RELACIONADA.SetFilter((e) => e.ID_BELTARO == _idBeltaro, true);
                }
                return _lNF_NOTA_FISCAL_ITEM_RELACIONADA;
            }
            set
            {
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_ITEM_RELACIONADA, value))
                    _lNF_NOTA_FISCAL_ITEM_RELACIONADA = value;
            }
        }
        public Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_SALDO_RETORNAR> LNF_NOTA_FISCAL_SALDO_RETORNAR
        {
            get
            {
                if (_lNF_NOTA_FISCAL_SALDO_RETORNAR == null)
                {
                    _lNF_NOTA_FISCAL_SALDO_RETORNAR = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_SALDO_RETORNAR>(this);
                    // Tenant-only scoping.
                    if (IdBeltaro > 0)
                        _lNF_NOTA_FISCAL_SALDO_RETORNAR.SetFilter((e) => e.ID_BELTARO == _idBeltaro, true);
                }
                return _lNF_NOTA_FISCAL_SALDO_RETORNAR;
            }
            set
            {
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_SALDO_RETORNAR, value))
                    _lNF_NOTA_FISCAL_SALDO_RETORNAR = value;
            }
        }
        public Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_RELACIONADA> LNF_NOTA_FISCAL_RELACIONADA
        {
            get
            {
                if (_lNF_NOTA_FISCAL_RELACIONADA == null)
                {
                    _lNF_NOTA_FISCAL_RELACIONADA = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_RELACIONADA>(this);
                    // Tenant-only scoping.
                    if (IdBeltaro > 0)
                        _lNF_NOTA_FISCAL_RELACIONADA.SetFilter((e) => e.ID_BELTARO == _idBeltaro, true);
                }
                return _lNF_NOTA_FISCAL_RELACIONADA;
            }
            set
            {
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_RELACIONADA, value))
                    _lNF_NOTA_FISCAL_RELACIONADA = value;
            }
        }
        public Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_CUPOM_REFERENCIADO> LNF_NOTA_FISCAL_CUPOM_REFERENCIADO
        {
            get
            {
                if (_lNF_NOTA_FISCAL_CUPOM_REFERENCIADO == null)
                {
                    _lNF_NOTA_FISCAL_CUPOM_REFERENCIADO = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_CUPOM_REFERENCIADO>(this);
                    // Tenant-only scoping.
                    if (IdBeltaro > 0)
                        _lNF_NOTA_FISCAL_CUPOM_REFERENCIADO.SetFilter((e) => e.ID_BELTARO == _idBeltaro, true);
                }
                return _lNF_NOTA_FISCAL_CUPOM_REFERENCIADO;
            }
            set
            {
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_CUPOM_REFERENCIADO, value))
                    _lNF_NOTA_FISCAL_CUPOM_REFERENCIADO = value;
            }
        }
        public Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_ATENDIMENTO> LNF_NOTA_FISCAL_ATENDIMENTO
        {
            get
            {
                if (_lNF_NOTA_FISCAL_ATENDIMENTO == null)
                {
                    // Unfiltered; no scoping value is checked when this set is built.
                    _lNF_NOTA_FISCAL_ATENDIMENTO = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_ATENDIMENTO>(this);
                }
                return _lNF_NOTA_FISCAL_ATENDIMENTO;
            }
            set
            {
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_ATENDIMENTO, value))
                    _lNF_NOTA_FISCAL_ATENDIMENTO = value;
            }
        }
        public Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_ST_SALDO> LNF_NOTA_FISCAL_ST_SALDO
        {
            get
            {
                if (_lNF_NOTA_FISCAL_ST_SALDO == null)
                {
                    _lNF_NOTA_FISCAL_ST_SALDO = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_ST_SALDO>(this);
                    // Tenant and branch tiers only. No group filter is attached, so IdGpecon,
                    // IdGpeconList and IsUserMultiGpecon have no effect on this table.
                    if (IdBeltaro > 0)
                        _lNF_NOTA_FISCAL_ST_SALDO.SetFilter((e) => e.ID_BELTARO == _idBeltaro, true);
                    // Uses the row's own ID_FILIAL_PFJ. An empty Filiais leaves only the tenant
                    // filter.
                    if (Filiais != null && Filiais.Count() > 0)
                        _lNF_NOTA_FISCAL_ST_SALDO.SetFilter((e) => Filiais.Contains((int)e.ID_FILIAL_PFJ), true);
                }
                return _lNF_NOTA_FISCAL_ST_SALDO;
            }
            set
            {
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_ST_SALDO, value))
                    _lNF_NOTA_FISCAL_ST_SALDO = value;
            }
        }
        public Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_ST_SALDO_INTEGRACAO> LNF_NOTA_FISCAL_ST_SALDO_INTEGRACAO
        {
            get
            {
                if (_lNF_NOTA_FISCAL_ST_SALDO_INTEGRACAO == null)
                {
                    _lNF_NOTA_FISCAL_ST_SALDO_INTEGRACAO = new Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_ST_SALDO_INTEGRACAO>(this);
                    // Only the branch tier applies, read from the parent LNF_NOTA_FISCAL_ST_SALDO
                    // row. No ID_BELTARO test is made on this set, so with Filiais null or empty
                    // no filter is attached at all.
                    if (Filiais != null && Filiais.Count() > 0)
                        _lNF_NOTA_FISCAL_ST_SALDO_INTEGRACAO.SetFilter((e) => Filiais.Contains((int)e.LNF_NOTA_FISCAL_ST_SALDO.ID_FILIAL_PFJ), true);
                }
                return _lNF_NOTA_FISCAL_ST_SALDO_INTEGRACAO;
            }
            set
            {
                if (!ReferenceEquals(_lNF_NOTA_FISCAL_ST_SALDO_INTEGRACAO, value))
                    _lNF_NOTA_FISCAL_ST_SALDO_INTEGRACAO = value;
            }
        }
    }
}
