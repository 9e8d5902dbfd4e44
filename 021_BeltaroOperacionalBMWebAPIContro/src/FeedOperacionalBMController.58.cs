#pragma warning disable 1591

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    using System;
    using System.Data.Entity;
    using System.Linq;
    using System.Web.Http.OData;
    using System.Web.Http.OData.Routing;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System.Collections.Generic;
    using System.Web.Http;
    using Beltaro.Business.Tools;

    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// Returns the LNF_CONDICAO_PAGAMENTO_FILTRO rows linked to the LNF_CONDICAO_PAGAMENTO
        /// whose ID_CONDICAO_PAGAMENTO equals key, or null when no such parent exists. The
        /// navigation string picks which member of the parent is loaded and read, so it must name a
        /// member that holds LNF_CONDICAO_PAGAMENTO_FILTRO data for the cast below to succeed.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LNF_CONDICAO_PAGAMENTO_FILTRO> GetLNF_CONDICAO_PAGAMENTO__LNF_CONDICAO_PAGAMENTO_FILTRO([FromODataUri] int key, string navigation)
        {
            // The string Include eager-loads the navigation path in the same query, so the member
            // read by name on the next lines already holds data; FirstOrDefault runs the query now
            // and yields null when no row has this key.
            LNF_CONDICAO_PAGAMENTO var_lnf_condicao_pagamento = Context.LNF_CONDICAO_PAGAMENTO.Include(navigation).FirstOrDefault(e => e.ID_CONDICAO_PAGAMENTO == key);
            // An unknown key skips the member read entirely and falls through to the null return,
            // so callers see null rather than an empty sequence for a missing parent.
            if (var_lnf_condicao_pagamento != null)
            {
                // GetPropertyValue reads the member whose name is in navigation; depending on the
                // relationship the result is one entity, a collection of entities, or null when
                // the reference or collection is unset.
                Object result_LNF_CONDICAO_PAGAMENTO__LNF_CONDICAO_PAGAMENTO_FILTRO = var_lnf_condicao_pagamento.GetPropertyValue(navigation);
                // A single related entity is wrapped in a one-element array so the return type
                // stays a sequence; for example, a reference to one filter row yields a queryable
                // with Count 1. Otherwise the value is cast to IEnumerable: null becomes an empty
                // sequence through ??, while a non-null value of another type makes the cast throw
                // InvalidCastException.
                if (result_LNF_CONDICAO_PAGAMENTO__LNF_CONDICAO_PAGAMENTO_FILTRO is LNF_CONDICAO_PAGAMENTO_FILTRO)
                    return (new LNF_CONDICAO_PAGAMENTO_FILTRO[]{(LNF_CONDICAO_PAGAMENTO_FILTRO) result_LNF_CONDICAO_PAGAMENTO__LNF_CONDICAO_PAGAMENTO_FILTRO}).AsQueryable();
                else
                    return ((IEnumerable<LNF_CONDICAO_PAGAMENTO_FILTRO>) result_LNF_CONDICAO_PAGAMENTO__LNF_CONDICAO_PAGAMENTO_FILTRO ?? Enumerable.Empty<LNF_CONDICAO_PAGAMENTO_FILTRO>()).AsQueryable();
            }
            // Reached only when no parent row matched key; this null is distinct from the empty
            // sequence returned for a parent with nothing related.
            return null;
        }

        /// <summary>
        /// Same lookup as the filter action but typed for LNF_CONDICAO_PAGAMENTO_PARCELA; for
        /// example, key 7 with navigation naming a collection of three parcel rows returns those
        /// three, and a parcel collection with no rows returns an empty sequence.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LNF_CONDICAO_PAGAMENTO_PARCELA> GetLNF_CONDICAO_PAGAMENTO__LNF_CONDICAO_PAGAMENTO_PARCELA([FromODataUri] int key, string navigation)
        {
            // Include must run before FirstOrDefault, because the string Include is composed into
            // the query and has no effect on an entity that has already been fetched.
            LNF_CONDICAO_PAGAMENTO var_lnf_condicao_pagamento = Context.LNF_CONDICAO_PAGAMENTO.Include(navigation).FirstOrDefault(e => e.ID_CONDICAO_PAGAMENTO == key);
            if (var_lnf_condicao_pagamento != null)
            {
                Object result_LNF_CONDICAO_PAGAMENTO__LNF_CONDICAO_PAGAMENTO_PARCELA = var_lnf_condicao_pagamento.GetPropertyValue(navigation);
                // The is test is what lets one action body serve both reference and collection
                // navigations; the declared element type decides which shape counts as a single
                // entity.
                if (result_LNF_CONDICAO_PAGAMENTO__LNF_CONDICAO_PAGAMENTO_PARCELA is LNF_CONDICAO_PAGAMENTO_PARCELA)
                    return (new LNF_CONDICAO_PAGAMENTO_PARCELA[]{(LNF_CONDICAO_PAGAMENTO_PARCELA) result_LNF_CONDICAO_PAGAMENTO__LNF_CONDICAO_PAGAMENTO_PARCELA}).AsQueryable();
                else
                    return ((IEnumerable<LNF_CONDICAO_PAGAMENTO_PARCELA>) result_LNF_CONDICAO_PAGAMENTO__LNF_CONDICAO_PAGAMENTO_PARCELA ?? Enumerable.Empty<LNF_CONDICAO_PAGAMENTO_PARCELA>()).AsQueryable();
            }
            // Null here means the LNF_CONDICAO_PAGAMENTO key was not found, not that the parcel
            // collection was empty.
            return null;
        }

        /// <summary>
        /// Returns the STK_ROMANEIO_NF data reachable from the LNF_CONDICAO_PAGAMENTO with the
        /// given key, using the same load, read-by-name and normalize steps as the actions above.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_ROMANEIO_NF> GetLNF_CONDICAO_PAGAMENTO__STK_ROMANEIO_NF([FromODataUri] int key, string navigation)
        {
            // The parent query filters only on ID_CONDICAO_PAGAMENTO; navigation affects what is
            // loaded, not which parent is chosen.
            LNF_CONDICAO_PAGAMENTO var_lnf_condicao_pagamento = Context.LNF_CONDICAO_PAGAMENTO.Include(navigation).FirstOrDefault(e => e.ID_CONDICAO_PAGAMENTO == key);
            if (var_lnf_condicao_pagamento != null)
            {
                Object result_LNF_CONDICAO_PAGAMENTO__STK_ROMANEIO_NF = var_lnf_condicao_pagamento.GetPropertyValue(navigation);
                if (result_LNF_CONDICAO_PAGAMENTO__STK_ROMANEIO_NF is STK_ROMANEIO_NF)
                    return (new STK_ROMANEIO_NF[]{(STK_ROMANEIO_NF) result_LNF_CONDICAO_PAGAMENTO__STK_ROMANEIO_NF}).AsQueryable();
                else
                    return ((IEnumerable<STK_ROMANEIO_NF>) result_LNF_CONDICAO_PAGAMENTO__STK_ROMANEIO_NF ?? Enumerable.Empty<STK_ROMANEIO_NF>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Returns the TBC_CLIENTE_ATACADO data linked to the LNF_CONDICAO_PAGAMENTO with the given
        /// key; as in the other navigation actions, null means no parent was found and an empty
        /// result means the member was unset.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_CLIENTE_ATACADO> GetLNF_CONDICAO_PAGAMENTO__TBC_CLIENTE_ATACADO([FromODataUri] int key, string navigation)
        {
            LNF_CONDICAO_PAGAMENTO var_lnf_condicao_pagamento = Context.LNF_CONDICAO_PAGAMENTO.Include(navigation).FirstOrDefault(e => e.ID_CONDICAO_PAGAMENTO == key);
            if (var_lnf_condicao_pagamento != null)
            {
                Object result_LNF_CONDICAO_PAGAMENTO__TBC_CLIENTE_ATACADO = var_lnf_condicao_pagamento.GetPropertyValue(navigation);
                if (result_LNF_CONDICAO_PAGAMENTO__TBC_CLIENTE_ATACADO is TBC_CLIENTE_ATACADO)
                    return (new TBC_CLIENTE_ATACADO[]{(TBC_CLIENTE_ATACADO) result_LNF_CONDICAO_PAGAMENTO__TBC_CLIENTE_ATACADO}).AsQueryable();
                else
                    return ((IEnumerable<TBC_CLIENTE_ATACADO>) result_LNF_CONDICAO_PAGAMENTO__TBC_CLIENTE_ATACADO ?? Enumerable.Empty<TBC_CLIENTE_ATACADO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Returns the TBC_FORNECEDOR data linked to the LNF_CONDICAO_PAGAMENTO with the given key,
        /// wrapping a single supplier entity in a one-element sequence.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_FORNECEDOR> GetLNF_CONDICAO_PAGAMENTO__TBC_FORNECEDOR([FromODataUri] int key, string navigation)
        {
            LNF_CONDICAO_PAGAMENTO var_lnf_condicao_pagamento = Context.LNF_CONDICAO_PAGAMENTO.Include(navigation).FirstOrDefault(e => e.ID_CONDICAO_PAGAMENTO == key);
            if (var_lnf_condicao_pagamento != null)
            {
                Object result_LNF_CONDICAO_PAGAMENTO__TBC_FORNECEDOR = var_lnf_condicao_pagamento.GetPropertyValue(navigation);
                if (result_LNF_CONDICAO_PAGAMENTO__TBC_FORNECEDOR is TBC_FORNECEDOR)
                    return (new TBC_FORNECEDOR[]{(TBC_FORNECEDOR) result_LNF_CONDICAO_PAGAMENTO__TBC_FORNECEDOR}).AsQueryable();
                else
                    return ((IEnumerable<TBC_FORNECEDOR>) result_LNF_CONDICAO_PAGAMENTO__TBC_FORNECEDOR ?? Enumerable.Empty<TBC_FORNECEDOR>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Filters the LNF_CONDICAO_PAGAMENTO_FILTRO set on ID_CONDICAO_PAGAMENTO_FILTRO and
        /// returns the query without running it, so the caller enumerates it; an unknown key gives
        /// an empty sequence rather than null, unlike the navigation actions.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LNF_CONDICAO_PAGAMENTO_FILTRO> GetLNF_CONDICAO_PAGAMENTO_FILTRO([FromODataUri] int key)
        {
            // The Where result is already an IQueryable, so AsQueryable returns it unchanged and
            // the database is queried only when the result is enumerated.
            return Context.LNF_CONDICAO_PAGAMENTO_FILTRO.Where(e => e.ID_CONDICAO_PAGAMENTO_FILTRO == key).AsQueryable();
        }

        /// <summary>
        /// The parameterless overload returns the entire LNF_CONDICAO_PAGAMENTO_FILTRO set as a
        /// deferred query; any narrowing has to be applied to the returned IQueryable before it is
        /// enumerated.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LNF_CONDICAO_PAGAMENTO_FILTRO> GetLNF_CONDICAO_PAGAMENTO_FILTRO()
        {
            return Context.LNF_CONDICAO_PAGAMENTO_FILTRO.AsQueryable();
        }

        /// <summary>
        /// Starts from an LNF_CONDICAO_PAGAMENTO_FILTRO row found by ID_CONDICAO_PAGAMENTO_FILTRO
        /// and returns its TBC_FILIAL data through the same load, read and normalize steps.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_FILIAL> GetLNF_CONDICAO_PAGAMENTO_FILTRO__TBC_FILIAL([FromODataUri] int key, string navigation)
        {
            // The filter row is loaded together with the path in navigation, so the member read
            // below reflects the database at the time of this query.
            LNF_CONDICAO_PAGAMENTO_FILTRO var_lnf_condicao_pagamento_filtro = Context.LNF_CONDICAO_PAGAMENTO_FILTRO.Include(navigation).FirstOrDefault(e => e.ID_CONDICAO_PAGAMENTO_FILTRO == key);
            if (var_lnf_condicao_pagamento_filtro != null)
            {
                Object result_LNF_CONDICAO_PAGAMENTO_FILTRO__TBC_FILIAL = var_lnf_condicao_pagamento_filtro.GetPropertyValue(navigation);
                if (result_LNF_CONDICAO_PAGAMENTO_FILTRO__TBC_FILIAL is TBC_FILIAL)
                    return (new TBC_FILIAL[]{(TBC_FILIAL) result_LNF_CONDICAO_PAGAMENTO_FILTRO__TBC_FILIAL}).AsQueryable();
                else
                    return ((IEnumerable<TBC_FILIAL>) result_LNF_CONDICAO_PAGAMENTO_FILTRO__TBC_FILIAL ?? Enumerable.Empty<TBC_FILIAL>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Returns the LJV_LOJA data reachable from the LNF_CONDICAO_PAGAMENTO_FILTRO with the
        /// given key, or null when that filter row does not exist.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_LOJA> GetLNF_CONDICAO_PAGAMENTO_FILTRO__LJV_LOJA([FromODataUri] int key, string navigation)
        {
            LNF_CONDICAO_PAGAMENTO_FILTRO var_lnf_condicao_pagamento_filtro = Context.LNF_CONDICAO_PAGAMENTO_FILTRO.Include(navigation).FirstOrDefault(e => e.ID_CONDICAO_PAGAMENTO_FILTRO == key);
            if (var_lnf_condicao_pagamento_filtro != null)
            {
                Object result_LNF_CONDICAO_PAGAMENTO_FILTRO__LJV_LOJA = var_lnf_condicao_pagamento_filtro.GetPropertyValue(navigation);
                if (result_LNF_CONDICAO_PAGAMENTO_FILTRO__LJV_LOJA is LJV_LOJA)
                    return (new LJV_LOJA[]{(LJV_LOJA) result_LNF_CONDICAO_PAGAMENTO_FILTRO__LJV_LOJA}).AsQueryable();
                else
                    return ((IEnumerable<LJV_LOJA>) result_LNF_CONDICAO_PAGAMENTO_FILTRO__LJV_LOJA ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Returns the TBC_FORNECEDOR data of the LNF_CONDICAO_PAGAMENTO_FILTRO with the given key;
        /// it returns the same element type as the LNF_CONDICAO_PAGAMENTO supplier action but
        /// starts from a different parent set and key column.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_FORNECEDOR> GetLNF_CONDICAO_PAGAMENTO_FILTRO__TBC_FORNECEDOR([FromODataUri] int key, string navigation)
        {
            LNF_CONDICAO_PAGAMENTO_FILTRO var_lnf_condicao_pagamento_filtro = Context.LNF_CONDICAO_PAGAMENTO_FILTRO.Include(navigation).FirstOrDefault(e => e.ID_CONDICAO_PAGAMENTO_FILTRO == key);
            if (var_lnf_condicao_pagamento_filtro != null)
            {
                Object result_LNF_CONDICAO_PAGAMENTO_FILTRO__TBC_FORNECEDOR = var_lnf_condicao_pagamento_filtro.GetPropertyValue(navigation);
                if (result_LNF_CONDICAO_PAGAMENTO_FILTRO__TBC_FORNECEDOR is TBC_FORNECEDOR)
                    return (new TBC_FORNECEDOR[]{(TBC_FORNECEDOR) result_LNF_CONDICAO_PAGAMENTO_FILTRO__TBC_FORNECEDOR}).AsQueryable();
                else
                    return ((IEnumerable<TBC_FORNECEDOR>) result_LNF_CONDICAO_PAGAMENTO_FILTRO__TBC_FORNECEDOR ?? Enumerable.Empty<TBC_FORNECEDOR>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Returns the TBC_GRUPO_ECONOMICO data of the LNF_CONDICAO_PAGAMENTO_FILTRO with the given
        /// key, normalized to a sequence of zero, one or more rows.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_GRUPO_ECONOMICO> GetLNF_CONDICAO_PAGAMENTO_FILTRO__TBC_GRUPO_ECONOMICO([FromODataUri] int key, string navigation)
        {
            LNF_CONDICAO_PAGAMENTO_FILTRO var_lnf_condicao_pagamento_filtro = Context.LNF_CONDICAO_PAGAMENTO_FILTRO.Include(navigation).FirstOrDefault(e => e.ID_CONDICAO_PAGAMENTO_FILTRO == key);
            if (var_lnf_condicao_pagamento_filtro != null)
            {
                Object result_LNF_CONDICAO_PAGAMENTO_FILTRO__TBC_GRUPO_ECONOMICO = var_lnf_condicao_pagamento_filtro.GetPropertyValue(navigation);
                if (result_LNF_CONDICAO_PAGAMENTO_FILTRO__TBC_GRUPO_ECONOMICO is TBC_GRUPO_ECONOMICO)
                    return (new TBC_GRUPO_ECONOMICO[]{(TBC_GRUPO_ECONOMICO) result_LNF_CONDICAO_PAGAMENTO_FILTRO__TBC_GRUPO_ECONOMICO}).AsQueryable();
                else
                    return ((IEnumerable<TBC_GRUPO_ECONOMICO>) result_LNF_CONDICAO_PAGAMENTO_FILTRO__TBC_GRUPO_ECONOMICO ?? Enumerable.Empty<TBC_GRUPO_ECONOMICO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Returns the PRD_SKU_PRODUTO data of the LNF_CONDICAO_PAGAMENTO_FILTRO with the given
        /// key; an unset member yields an empty sequence rather than null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_SKU_PRODUTO> GetLNF_CONDICAO_PAGAMENTO_FILTRO__PRD_SKU_PRODUTO([FromODataUri] int key, string navigation)
        {
            LNF_CONDICAO_PAGAMENTO_FILTRO var_lnf_condicao_pagamento_filtro = Context.LNF_CONDICAO_PAGAMENTO_FILTRO.Include(navigation).FirstOrDefault(e => e.ID_CONDICAO_PAGAMENTO_FILTRO == key);
            if (var_lnf_condicao_pagamento_filtro != null)
            {
                Object result_LNF_CONDICAO_PAGAMENTO_FILTRO__PRD_SKU_PRODUTO = var_lnf_condicao_pagamento_filtro.GetPropertyValue(navigation);
                if (result_LNF_CONDICAO_PAGAMENTO_FILTRO__PRD_SKU_PRODUTO is PRD_SKU_PRODUTO)
                    return (new PRD_SKU_PRODUTO[]{(PRD_SKU_PRODUTO) result_LNF_CONDICAO_PAGAMENTO_FILTRO__PRD_SKU_PRODUTO}).AsQueryable();
                else
                    return ((IEnumerable<PRD_SKU_PRODUTO>) result_LNF_CONDICAO_PAGAMENTO_FILTRO__PRD_SKU_PRODUTO ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Returns the TBC_CLIENTE_ATACADO data of the LNF_CONDICAO_PAGAMENTO_FILTRO with the given
        /// key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_CLIENTE_ATACADO> GetLNF_CONDICAO_PAGAMENTO_FILTRO__TBC_CLIENTE_ATACADO([FromODataUri] int key, string navigation)
        {
            LNF_CONDICAO_PAGAMENTO_FILTRO var_lnf_condicao_pagamento_filtro = Context.LNF_CONDICAO_PAGAMENTO_FILTRO.Include(navigation).FirstOrDefault(e => e.ID_CONDICAO_PAGAMENTO_FILTRO == key);
            if (var_lnf_condicao_pagamento_filtro != null)
            {
                Object result_LNF_CONDICAO_PAGAMENTO_FILTRO__TBC_CLIENTE_ATACADO = var_lnf_condicao_pagamento_filtro.GetPropertyValue(navigation);
                if (result_LNF_CONDICAO_PAGAMENTO_FILTRO__TBC_CLIENTE_ATACADO is TBC_CLIENTE_ATACADO)
                    return (new TBC_CLIENTE_ATACADO[]{(TBC_CLIENTE_ATACADO) result_LNF_CONDICAO_PAGAMENTO_FILTRO__TBC_CLIENTE_ATACADO}).AsQueryable();
                else
                    return ((IEnumerable<TBC_CLIENTE_ATACADO>) result_LNF_CONDICAO_PAGAMENTO_FILTRO__TBC_CLIENTE_ATACADO ?? Enumerable.Empty<TBC_CLIENTE_ATACADO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Follows the filter row back to LNF_CONDICAO_PAGAMENTO, the reverse of the first action
        /// in this class; a single parent reference comes back as a one-element sequence.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LNF_CONDICAO_PAGAMENTO> GetLNF_CONDICAO_PAGAMENTO_FILTRO__LNF_CONDICAO_PAGAMENTO([FromODataUri] int key, string navigation)
        {
            LNF_CONDICAO_PAGAMENTO_FILTRO var_lnf_condicao_pagamento_filtro = Context.LNF_CONDICAO_PAGAMENTO_FILTRO.Include(navigation).FirstOrDefault(e => e.ID_CONDICAO_PAGAMENTO_FILTRO == key);
            if (var_lnf_condicao_pagamento_filtro != null)
            {
                Object result_LNF_CONDICAO_PAGAMENTO_FILTRO__LNF_CONDICAO_PAGAMENTO = var_lnf_condicao_pagamento_filtro.GetPropertyValue(navigation);
                if (result_LNF_CONDICAO_PAGAMENTO_FILTRO__LNF_CONDICAO_PAGAMENTO is LNF_CONDICAO_PAGAMENTO)
                    return (new LNF_CONDICAO_PAGAMENTO[]{(LNF_CONDICAO_PAGAMENTO) result_LNF_CONDICAO_PAGAMENTO_FILTRO__LNF_CONDICAO_PAGAMENTO}).AsQueryable();
                else
                    return ((IEnumerable<LNF_CONDICAO_PAGAMENTO>) result_LNF_CONDICAO_PAGAMENTO_FILTRO__LNF_CONDICAO_PAGAMENTO ?? Enumerable.Empty<LNF_CONDICAO_PAGAMENTO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Returns the MVD_DOCUMENTO_TIPO data of the LNF_CONDICAO_PAGAMENTO_FILTRO with the given
        /// key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<MVD_DOCUMENTO_TIPO> GetLNF_CONDICAO_PAGAMENTO_FILTRO__MVD_DOCUMENTO_TIPO([FromODataUri] int key, string navigation)
        {
            LNF_CONDICAO_PAGAMENTO_FILTRO var_lnf_condicao_pagamento_filtro = Context.LNF_CONDICAO_PAGAMENTO_FILTRO.Include(navigation).FirstOrDefault(e => e.ID_CONDICAO_PAGAMENTO_FILTRO == key);
            if (var_lnf_condicao_pagamento_filtro != null)
            {
                Object result_LNF_CONDICAO_PAGAMENTO_FILTRO__MVD_DOCUMENTO_TIPO = var_lnf_condicao_pagamento_filtro.GetPropertyValue(navigation);
                if (result_LNF_CONDICAO_PAGAMENTO_FILTRO__MVD_DOCUMENTO_TIPO is MVD_DOCUMENTO_TIPO)
                    return (new MVD_DOCUMENTO_TIPO[]{(MVD_DOCUMENTO_TIPO) result_LNF_CONDICAO_PAGAMENTO_FILTRO__MVD_DOCUMENTO_TIPO}).AsQueryable();
                else
                    return ((IEnumerable<MVD_DOCUMENTO_TIPO>) result_LNF_CONDICAO_PAGAMENTO_FILTRO__MVD_DOCUMENTO_TIPO ?? Enumerable.Empty<MVD_DOCUMENTO_TIPO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Filters LNF_CONDICAO_PAGAMENTO_PARCELA on ID_CONDICAO_PAGAMENTO_PARCELA as a deferred
        /// query; a key that matches nothing returns an empty sequence.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LNF_CONDICAO_PAGAMENTO_PARCELA> GetLNF_CONDICAO_PAGAMENTO_PARCELA([FromODataUri] int key)
        {
            return Context.LNF_CONDICAO_PAGAMENTO_PARCELA.Where(e => e.ID_CONDICAO_PAGAMENTO_PARCELA == key).AsQueryable();
        }

        /// <summary>
        /// Returns the whole LNF_CONDICAO_PAGAMENTO_PARCELA set without filtering; the query runs
        /// only when the caller enumerates it.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LNF_CONDICAO_PAGAMENTO_PARCELA> GetLNF_CONDICAO_PAGAMENTO_PARCELA()
        {
            return Context.LNF_CONDICAO_PAGAMENTO_PARCELA.AsQueryable();
        }

        /// <summary>
        /// Follows a parcel row, found by ID_CONDICAO_PAGAMENTO_PARCELA, to its
        /// LNF_CONDICAO_PAGAMENTO; a single reference becomes a one-element sequence, and an unset
        /// reference becomes an empty one.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LNF_CONDICAO_PAGAMENTO> GetLNF_CONDICAO_PAGAMENTO_PARCELA__LNF_CONDICAO_PAGAMENTO([FromODataUri] int key, string navigation)
        {
            LNF_CONDICAO_PAGAMENTO_PARCELA var_lnf_condicao_pagamento_parcela = Context.LNF_CONDICAO_PAGAMENTO_PARCELA.Include(navigation).FirstOrDefault(e => e.ID_CONDICAO_PAGAMENTO_PARCELA == key);
            if (var_lnf_condicao_pagamento_parcela != null)
            {
                Object result_LNF_CONDICAO_PAGAMENTO_PARCELA__LNF_CONDICAO_PAGAMENTO = var_lnf_condicao_pagamento_parcela.GetPropertyValue(navigation);
                if (result_LNF_CONDICAO_PAGAMENTO_PARCELA__LNF_CONDICAO_PAGAMENTO is LNF_CONDICAO_PAGAMENTO)
                    return (new LNF_CONDICAO_PAGAMENTO[]{(LNF_CONDICAO_PAGAMENTO) result_LNF_CONDICAO_PAGAMENTO_PARCELA__LNF_CONDICAO_PAGAMENTO}).AsQueryable();
                else
                    return ((IEnumerable<LNF_CONDICAO_PAGAMENTO>) result_LNF_CONDICAO_PAGAMENTO_PARCELA__LNF_CONDICAO_PAGAMENTO ?? Enumerable.Empty<LNF_CONDICAO_PAGAMENTO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Returns the MVD_DOCUMENTO_TIPO data of the LNF_CONDICAO_PAGAMENTO_PARCELA with the given
        /// key, or null when the parcel row is missing.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<MVD_DOCUMENTO_TIPO> GetLNF_CONDICAO_PAGAMENTO_PARCELA__MVD_DOCUMENTO_TIPO([FromODataUri] int key, string navigation)
        {
            LNF_CONDICAO_PAGAMENTO_PARCELA var_lnf_condicao_pagamento_parcela = Context.LNF_CONDICAO_PAGAMENTO_PARCELA.Include(navigation).FirstOrDefault(e => e.ID_CONDICAO_PAGAMENTO_PARCELA == key);
            if (var_lnf_condicao_pagamento_parcela != null)
            {
                Object result_LNF_CONDICAO_PAGAMENTO_PARCELA__MVD_DOCUMENTO_TIPO = var_lnf_condicao_pagamento_parcela.GetPropertyValue(navigation);
                if (result_LNF_CONDICAO_PAGAMENTO_PARCELA__MVD_DOCUMENTO_TIPO is MVD_DOCUMENTO_TIPO)
                    return (new MVD_DOCUMENTO_TIPO[]{(MVD_DOCUMENTO_TIPO) result_LNF_CONDICAO_PAGAMENTO_PARCELA__MVD_DOCUMENTO_TIPO}).AsQueryable();
                else
                    return ((IEnumerable<MVD_DOCUMENTO_TIPO>) result_LNF_CONDICAO_PAGAMENTO_PARCELA__MVD_DOCUMENTO_TIPO ?? Enumerable.Empty<MVD_DOCUMENTO_TIPO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Filters LNF_OPERACAO_FILTRO on ID_OPERACAO_FILTRO and returns the unexecuted query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LNF_OPERACAO_FILTRO> GetLNF_OPERACAO_FILTRO([FromODataUri] int key)
        {
            return Context.LNF_OPERACAO_FILTRO.Where(e => e.ID_OPERACAO_FILTRO == key).AsQueryable();
        }

        /// <summary>
        /// Returns every LNF_OPERACAO_FILTRO row as a deferred query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LNF_OPERACAO_FILTRO> GetLNF_OPERACAO_FILTRO()
        {
            return Context.LNF_OPERACAO_FILTRO.AsQueryable();
        }

        /// <summary>
        /// Returns the LCF_OPERACAO_FINALIDADE data of the LNF_OPERACAO_FILTRO with the given key,
        /// through the same load, read and normalize steps as the other navigation actions.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LCF_OPERACAO_FINALIDADE> GetLNF_OPERACAO_FILTRO__LCF_OPERACAO_FINALIDADE([FromODataUri] int key, string navigation)
        {
            LNF_OPERACAO_FILTRO var_lnf_operacao_filtro = Context.LNF_OPERACAO_FILTRO.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO_FILTRO == key);
            if (var_lnf_operacao_filtro != null)
            {
                Object result_LNF_OPERACAO_FILTRO__LCF_OPERACAO_FINALIDADE = var_lnf_operacao_filtro.GetPropertyValue(navigation);
                if (result_LNF_OPERACAO_FILTRO__LCF_OPERACAO_FINALIDADE is LCF_OPERACAO_FINALIDADE)
                    return (new LCF_OPERACAO_FINALIDADE[]{(LCF_OPERACAO_FINALIDADE) result_LNF_OPERACAO_FILTRO__LCF_OPERACAO_FINALIDADE}).AsQueryable();
                else
                    return ((IEnumerable<LCF_OPERACAO_FINALIDADE>) result_LNF_OPERACAO_FILTRO__LCF_OPERACAO_FINALIDADE ?? Enumerable.Empty<LCF_OPERACAO_FINALIDADE>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Returns the TBC_GRUPO_ECONOMICO data of the LNF_OPERACAO_FILTRO with the given key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_GRUPO_ECONOMICO> GetLNF_OPERACAO_FILTRO__TBC_GRUPO_ECONOMICO([FromODataUri] int key, string navigation)
        {
            LNF_OPERACAO_FILTRO var_lnf_operacao_filtro = Context.LNF_OPERACAO_FILTRO.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO_FILTRO == key);
            if (var_lnf_operacao_filtro != null)
            {
                Object result_LNF_OPERACAO_FILTRO__TBC_GRUPO_ECONOMICO = var_lnf_operacao_filtro.GetPropertyValue(navigation);
                if (result_LNF_OPERACAO_FILTRO__TBC_GRUPO_ECONOMICO is TBC_GRUPO_ECONOMICO)
                    return (new TBC_GRUPO_ECONOMICO[]{(TBC_GRUPO_ECONOMICO) result_LNF_OPERACAO_FILTRO__TBC_GRUPO_ECONOMICO}).AsQueryable();
                else
                    return ((IEnumerable<TBC_GRUPO_ECONOMICO>) result_LNF_OPERACAO_FILTRO__TBC_GRUPO_ECONOMICO ?? Enumerable.Empty<TBC_GRUPO_ECONOMICO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// The key here is long rather than int, matching the type of ID_FINALIDADE that the filter
        /// compares against; otherwise it works like the other key lookups.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LPD_FINALIDADE> GetLPD_FINALIDADE([FromODataUri] long key)
        {
            return Context.LPD_FINALIDADE.Where(e => e.ID_FINALIDADE == key).AsQueryable();
        }

        /// <summary>
        /// Returns the entire LPD_FINALIDADE set as a deferred query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LPD_FINALIDADE> GetLPD_FINALIDADE()
        {
            return Context.LPD_FINALIDADE.AsQueryable();
        }

        /// <summary>
        /// Returns the LPD_FINALIDADE_CONSENTIMENTO data of the LPD_FINALIDADE with the given long
        /// key, using the same load, read and normalize steps as the int-keyed actions.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LPD_FINALIDADE_CONSENTIMENTO> GetLPD_FINALIDADE__LPD_FINALIDADE_CONSENTIMENTO([FromODataUri] long key, string navigation)
        {
            LPD_FINALIDADE var_lpd_finalidade = Context.LPD_FINALIDADE.Include(navigation).FirstOrDefault(e => e.ID_FINALIDADE == key);
            if (var_lpd_finalidade != null)
            {
                Object result_LPD_FINALIDADE__LPD_FINALIDADE_CONSENTIMENTO = var_lpd_finalidade.GetPropertyValue(navigation);
                // For example, a navigation naming a collection of two consent rows returns both
                // rows, while a member holding one LPD_FINALIDADE_CONSENTIMENTO entity returns a
                // sequence with Count 1.
                if (result_LPD_FINALIDADE__LPD_FINALIDADE_CONSENTIMENTO is LPD_FINALIDADE_CONSENTIMENTO)
                    return (new LPD_FINALIDADE_CONSENTIMENTO[]{(LPD_FINALIDADE_CONSENTIMENTO) result_LPD_FINALIDADE__LPD_FINALIDADE_CONSENTIMENTO}).AsQueryable();
                else
                    return ((IEnumerable<LPD_FINALIDADE_CONSENTIMENTO>) result_LPD_FINALIDADE__LPD_FINALIDADE_CONSENTIMENTO ?? Enumerable.Empty<LPD_FINALIDADE_CONSENTIMENTO>()).AsQueryable();
            }
            // Null means no LPD_FINALIDADE has this key; a parent with no consent rows returns an
            // empty sequence instead.
            return null;
        }
    }
}
#pragma warning restore 1591
