/*
 * Serves read-only query endpoints over a set of entities through this partial part of the
 * controller, with each action marked by the FeedOperacionalBMControllerAuthorize attribute. The
 * entity-set actions return a set from Context whole, or filtered on its key columns, as an
 * IQueryable. The navigation actions, named Parent__Target, take one path: find a parent row by
 * key, read the property named by the navigation string, and return it as an IQueryable of the
 * target type. The actions share only the Context member and keep no state of their own, so they
 * can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// Returns what the TBC_PFJ row whose ID_PFJ equals key holds under the property named by
        /// navigation, typed as GEO_MUNICIPIO. The other TBC_PFJ navigation actions in this part
        /// copy this body and change only the target type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GEO_MUNICIPIO> GetTBC_PFJ__GEO_MUNICIPIO([FromODataUri] int key, [FromODataUri] string navigation)
        {
            // FirstOrDefault gives null when no row has this ID_PFJ; if several rows match, only
            // the first is used. The same navigation string goes to Include here and to
            // GetPropertyValue below, so both act on the same property name. Changing one call
            // without the other would make them name different properties.
            TBC_PFJ tBC_PFJ = Context.TBC_PFJ.Include(navigation).FirstOrDefault(e => e.ID_PFJ == key);

            // A missing parent is a separate case from a parent whose property is empty or null,
            // and it is handled by the final return.
            if (tBC_PFJ != null)
            {
                // The property is found by the name given in the request, not by a fixed member
                // access, so the name must match a property on TBC_PFJ for a value to come back.
                Object propertyValue = tBC_PFJ.GetPropertyValue(navigation);

                // A navigation property is either a single reference or a collection. A single
                // reference is wrapped in a one-element array so both shapes come back as
                // IQueryable. Any other value fails the cast in the else branch with an
                // InvalidCastException. A null reference, which is not matched by the "is" test,
                // gives an empty sequence.
                if (propertyValue == null)
                    return Enumerable.Empty<GEO_MUNICIPIO>().AsQueryable();
                if (propertyValue is GEO_MUNICIPIO)
                    return new GEO_MUNICIPIO[] { (GEO_MUNICIPIO) propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<GEO_MUNICIPIO>) propertyValue).AsQueryable();
            }

            // When no TBC_PFJ has the key, the action returns null instead of an empty sequence.
            // Callers can therefore tell "no parent" (null) apart from "parent with nothing under
            // this navigation" (empty).
            return null;
        }

        /// <summary>
        /// Same flow as the GEO_MUNICIPIO action, with GEO_PAIS as the target. For example, for key
        /// 5 a single GEO_PAIS reference comes back as a one-element sequence, and a null reference
        /// comes back empty.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GEO_PAIS> GetTBC_PFJ__GEO_PAIS([FromODataUri] int key, [FromODataUri] string navigation)
        {
            TBC_PFJ tBC_PFJ = Context.TBC_PFJ.Include(navigation).FirstOrDefault(e => e.ID_PFJ == key);

            if (tBC_PFJ != null)
            {
                Object propertyValue = tBC_PFJ.GetPropertyValue(navigation);

                if (propertyValue == null)
                    return Enumerable.Empty<GEO_PAIS>().AsQueryable();
                if (propertyValue is GEO_PAIS)
                    return new GEO_PAIS[] { (GEO_PAIS) propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<GEO_PAIS>) propertyValue).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Same flow for GEO_UNIDADE_FEDERACAO. In each copy, the target type appears in the
        /// method's return type, in Enumerable.Empty, in the is test and in both casts. A copy made
        /// for a new target must change all of these together, or the casts will fail at run time.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GEO_UNIDADE_FEDERACAO> GetTBC_PFJ__GEO_UNIDADE_FEDERACAO([FromODataUri] int key, [FromODataUri] string navigation)
        {
            TBC_PFJ tBC_PFJ = Context.TBC_PFJ.Include(navigation).FirstOrDefault(e => e.ID_PFJ == key);

            if (tBC_PFJ != null)
            {
                Object propertyValue = tBC_PFJ.GetPropertyValue(navigation);

                if (propertyValue == null)
                    return Enumerable.Empty<GEO_UNIDADE_FEDERACAO>().AsQueryable();
                if (propertyValue is GEO_UNIDADE_FEDERACAO)
                    return new GEO_UNIDADE_FEDERACAO[] { (GEO_UNIDADE_FEDERACAO) propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<GEO_UNIDADE_FEDERACAO>) propertyValue).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Same flow with LCF_INDICADOR_FISCAL_PFJ as the target type. The key is matched against
        /// ID_PFJ only.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_INDICADOR_FISCAL_PFJ> GetTBC_PFJ__LCF_INDICADOR_FISCAL_PFJ([FromODataUri] int key, [FromODataUri] string navigation)
        {
            TBC_PFJ tBC_PFJ = Context.TBC_PFJ.Include(navigation).FirstOrDefault(e => e.ID_PFJ == key);

            if (tBC_PFJ != null)
            {
                Object propertyValue = tBC_PFJ.GetPropertyValue(navigation);

                if (propertyValue == null)
                    return Enumerable.Empty<LCF_INDICADOR_FISCAL_PFJ>().AsQueryable();
                if (propertyValue is LCF_INDICADOR_FISCAL_PFJ)
                    return new LCF_INDICADOR_FISCAL_PFJ[] { (LCF_INDICADOR_FISCAL_PFJ) propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<LCF_INDICADOR_FISCAL_PFJ>) propertyValue).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Same flow for LCF_REGIME_TRIBUTARIO. The declared result type decides which property
        /// values unwrap without error.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_REGIME_TRIBUTARIO> GetTBC_PFJ__LCF_REGIME_TRIBUTARIO([FromODataUri] int key, [FromODataUri] string navigation)
        {
            TBC_PFJ tBC_PFJ = Context.TBC_PFJ.Include(navigation).FirstOrDefault(e => e.ID_PFJ == key);

            if (tBC_PFJ != null)
            {
                Object propertyValue = tBC_PFJ.GetPropertyValue(navigation);

                if (propertyValue == null)
                    return Enumerable.Empty<LCF_REGIME_TRIBUTARIO>().AsQueryable();
                if (propertyValue is LCF_REGIME_TRIBUTARIO)
                    return new LCF_REGIME_TRIBUTARIO[] { (LCF_REGIME_TRIBUTARIO) propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<LCF_REGIME_TRIBUTARIO>) propertyValue).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Same flow for LCF_AGRUPADOR_REGRA_PFJ, keyed on the parent's ID_PFJ.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_AGRUPADOR_REGRA_PFJ> GetTBC_PFJ__LCF_AGRUPADOR_REGRA_PFJ([FromODataUri] int key, [FromODataUri] string navigation)
        {
            TBC_PFJ tBC_PFJ = Context.TBC_PFJ.Include(navigation).FirstOrDefault(e => e.ID_PFJ == key);

            if (tBC_PFJ != null)
            {
                Object propertyValue = tBC_PFJ.GetPropertyValue(navigation);

                if (propertyValue == null)
                    return Enumerable.Empty<LCF_AGRUPADOR_REGRA_PFJ>().AsQueryable();
                if (propertyValue is LCF_AGRUPADOR_REGRA_PFJ)
                    return new LCF_AGRUPADOR_REGRA_PFJ[] { (LCF_AGRUPADOR_REGRA_PFJ) propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<LCF_AGRUPADOR_REGRA_PFJ>) propertyValue).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Same flow for STK_INVENTARIO_DOME_ITEM. As a trace: if navigation names a property
        /// holding a collection of three STK_INVENTARIO_DOME_ITEM rows, the is test fails, the cast
        /// to IEnumerable succeeds, and three items come back.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_INVENTARIO_DOME_ITEM> GetTBC_PFJ__STK_INVENTARIO_DOME_ITEM([FromODataUri] int key, [FromODataUri] string navigation)
        {
            TBC_PFJ tBC_PFJ = Context.TBC_PFJ.Include(navigation).FirstOrDefault(e => e.ID_PFJ == key);

            if (tBC_PFJ != null)
            {
                // The value is read from the instance that FirstOrDefault returned, after the
                // query has run. What the sequence holds is whatever that object holds at this
                // point.
                Object propertyValue = tBC_PFJ.GetPropertyValue(navigation);

                if (propertyValue == null)
                    return Enumerable.Empty<STK_INVENTARIO_DOME_ITEM>().AsQueryable();
                if (propertyValue is STK_INVENTARIO_DOME_ITEM)
                    return new STK_INVENTARIO_DOME_ITEM[] { (STK_INVENTARIO_DOME_ITEM) propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<STK_INVENTARIO_DOME_ITEM>) propertyValue).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Same flow for STK_ROMANEIO_NF_RELACIONADA. The result wraps objects already in memory,
        /// so further query operators on it run over those objects rather than against Context.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_ROMANEIO_NF_RELACIONADA> GetTBC_PFJ__STK_ROMANEIO_NF_RELACIONADA([FromODataUri] int key, [FromODataUri] string navigation)
        {
            TBC_PFJ tBC_PFJ = Context.TBC_PFJ.Include(navigation).FirstOrDefault(e => e.ID_PFJ == key);

            if (tBC_PFJ != null)
            {
                Object propertyValue = tBC_PFJ.GetPropertyValue(navigation);

                if (propertyValue == null)
                    return Enumerable.Empty<STK_ROMANEIO_NF_RELACIONADA>().AsQueryable();
                if (propertyValue is STK_ROMANEIO_NF_RELACIONADA)
                    return new STK_ROMANEIO_NF_RELACIONADA[] { (STK_ROMANEIO_NF_RELACIONADA) propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<STK_ROMANEIO_NF_RELACIONADA>) propertyValue).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Same flow for STK_ROMANEIO_NF.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_ROMANEIO_NF> GetTBC_PFJ__STK_ROMANEIO_NF([FromODataUri] int key, [FromODataUri] string navigation)
        {
            TBC_PFJ tBC_PFJ = Context.TBC_PFJ.Include(navigation).FirstOrDefault(e => e.ID_PFJ == key);

            if (tBC_PFJ != null)
            {
                Object propertyValue = tBC_PFJ.GetPropertyValue(navigation);

                if (propertyValue == null)
                    return Enumerable.Empty<STK_ROMANEIO_NF>().AsQueryable();
                if (propertyValue is STK_ROMANEIO_NF)
                    return new STK_ROMANEIO_NF[] { (STK_ROMANEIO_NF) propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<STK_ROMANEIO_NF>) propertyValue).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Same flow for TBC_CLIENTE_ATACADO. A single reference found here gives a sequence of
        /// exactly one element, never more.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_CLIENTE_ATACADO> GetTBC_PFJ__TBC_CLIENTE_ATACADO([FromODataUri] int key, [FromODataUri] string navigation)
        {
            TBC_PFJ tBC_PFJ = Context.TBC_PFJ.Include(navigation).FirstOrDefault(e => e.ID_PFJ == key);

            if (tBC_PFJ != null)
            {
                Object propertyValue = tBC_PFJ.GetPropertyValue(navigation);

                if (propertyValue == null)
                    return Enumerable.Empty<TBC_CLIENTE_ATACADO>().AsQueryable();
                if (propertyValue is TBC_CLIENTE_ATACADO)
                    return new TBC_CLIENTE_ATACADO[] { (TBC_CLIENTE_ATACADO) propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<TBC_CLIENTE_ATACADO>) propertyValue).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Same flow for TBC_FILIAL.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_FILIAL> GetTBC_PFJ__TBC_FILIAL([FromODataUri] int key, [FromODataUri] string navigation)
        {
            TBC_PFJ tBC_PFJ = Context.TBC_PFJ.Include(navigation).FirstOrDefault(e => e.ID_PFJ == key);

            if (tBC_PFJ != null)
            {
                Object propertyValue = tBC_PFJ.GetPropertyValue(navigation);

                if (propertyValue == null)
                    return Enumerable.Empty<TBC_FILIAL>().AsQueryable();
                if (propertyValue is TBC_FILIAL)
                    return new TBC_FILIAL[] { (TBC_FILIAL) propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<TBC_FILIAL>) propertyValue).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Same flow for TBC_FORNECEDOR. A missing TBC_PFJ gives null; an existing one with a null
        /// value gives an empty sequence.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_FORNECEDOR> GetTBC_PFJ__TBC_FORNECEDOR([FromODataUri] int key, [FromODataUri] string navigation)
        {
            TBC_PFJ tBC_PFJ = Context.TBC_PFJ.Include(navigation).FirstOrDefault(e => e.ID_PFJ == key);

            if (tBC_PFJ != null)
            {
                Object propertyValue = tBC_PFJ.GetPropertyValue(navigation);

                if (propertyValue == null)
                    return Enumerable.Empty<TBC_FORNECEDOR>().AsQueryable();
                if (propertyValue is TBC_FORNECEDOR)
                    return new TBC_FORNECEDOR[] { (TBC_FORNECEDOR) propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<TBC_FORNECEDOR>) propertyValue).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Same flow for TBC_GRUPO_ECONOMICO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_GRUPO_ECONOMICO> GetTBC_PFJ__TBC_GRUPO_ECONOMICO([FromODataUri] int key, [FromODataUri] string navigation)
        {
            TBC_PFJ tBC_PFJ = Context.TBC_PFJ.Include(navigation).FirstOrDefault(e => e.ID_PFJ == key);

            if (tBC_PFJ != null)
            {
                Object propertyValue = tBC_PFJ.GetPropertyValue(navigation);

                if (propertyValue == null)
                    return Enumerable.Empty<TBC_GRUPO_ECONOMICO>().AsQueryable();
                if (propertyValue is TBC_GRUPO_ECONOMICO)
                    return new TBC_GRUPO_ECONOMICO[] { (TBC_GRUPO_ECONOMICO) propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<TBC_GRUPO_ECONOMICO>) propertyValue).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Same flow for TBC_PFJ_ATRIBUTO_ESPECIALISTA. The reverse direction, from an attribute
        /// row back to TBC_PFJ, is handled by GetTBC_PFJ_ATRIBUTO_ESPECIALISTA__TBC_PFJ further
        /// down.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_PFJ_ATRIBUTO_ESPECIALISTA> GetTBC_PFJ__TBC_PFJ_ATRIBUTO_ESPECIALISTA([FromODataUri] int key, [FromODataUri] string navigation)
        {
            TBC_PFJ tBC_PFJ = Context.TBC_PFJ.Include(navigation).FirstOrDefault(e => e.ID_PFJ == key);

            if (tBC_PFJ != null)
            {
                Object propertyValue = tBC_PFJ.GetPropertyValue(navigation);

                if (propertyValue == null)
                    return Enumerable.Empty<TBC_PFJ_ATRIBUTO_ESPECIALISTA>().AsQueryable();
                if (propertyValue is TBC_PFJ_ATRIBUTO_ESPECIALISTA)
                    return new TBC_PFJ_ATRIBUTO_ESPECIALISTA[] { (TBC_PFJ_ATRIBUTO_ESPECIALISTA) propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<TBC_PFJ_ATRIBUTO_ESPECIALISTA>) propertyValue).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Same flow for TBC_PFJ_END_ELETRONICO. The reverse direction is
        /// GetTBC_PFJ_END_ELETRONICO__TBC_PFJ.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_PFJ_END_ELETRONICO> GetTBC_PFJ__TBC_PFJ_END_ELETRONICO([FromODataUri] int key, [FromODataUri] string navigation)
        {
            TBC_PFJ tBC_PFJ = Context.TBC_PFJ.Include(navigation).FirstOrDefault(e => e.ID_PFJ == key);

            if (tBC_PFJ != null)
            {
                Object propertyValue = tBC_PFJ.GetPropertyValue(navigation);

                if (propertyValue == null)
                    return Enumerable.Empty<TBC_PFJ_END_ELETRONICO>().AsQueryable();
                if (propertyValue is TBC_PFJ_END_ELETRONICO)
                    return new TBC_PFJ_END_ELETRONICO[] { (TBC_PFJ_END_ELETRONICO) propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<TBC_PFJ_END_ELETRONICO>) propertyValue).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Same flow for TBC_PFJ_ENDERECO. The reverse direction is GetTBC_PFJ_ENDERECO__TBC_PFJ.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_PFJ_ENDERECO> GetTBC_PFJ__TBC_PFJ_ENDERECO([FromODataUri] int key, [FromODataUri] string navigation)
        {
            TBC_PFJ tBC_PFJ = Context.TBC_PFJ.Include(navigation).FirstOrDefault(e => e.ID_PFJ == key);

            if (tBC_PFJ != null)
            {
                Object propertyValue = tBC_PFJ.GetPropertyValue(navigation);

                if (propertyValue == null)
                    return Enumerable.Empty<TBC_PFJ_ENDERECO>().AsQueryable();
                if (propertyValue is TBC_PFJ_ENDERECO)
                    return new TBC_PFJ_ENDERECO[] { (TBC_PFJ_ENDERECO) propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<TBC_PFJ_ENDERECO>) propertyValue).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Same flow for TBC_PFJ_TELEFONE.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_PFJ_TELEFONE> GetTBC_PFJ__TBC_PFJ_TELEFONE([FromODataUri] int key, [FromODataUri] string navigation)
        {
            TBC_PFJ tBC_PFJ = Context.TBC_PFJ.Include(navigation).FirstOrDefault(e => e.ID_PFJ == key);

            if (tBC_PFJ != null)
            {
                Object propertyValue = tBC_PFJ.GetPropertyValue(navigation);

                if (propertyValue == null)
                    return Enumerable.Empty<TBC_PFJ_TELEFONE>().AsQueryable();
                if (propertyValue is TBC_PFJ_TELEFONE)
                    return new TBC_PFJ_TELEFONE[] { (TBC_PFJ_TELEFONE) propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<TBC_PFJ_TELEFONE>) propertyValue).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Same flow for TBC_REGIAO_COMERCIAL.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_REGIAO_COMERCIAL> GetTBC_PFJ__TBC_REGIAO_COMERCIAL([FromODataUri] int key, [FromODataUri] string navigation)
        {
            TBC_PFJ tBC_PFJ = Context.TBC_PFJ.Include(navigation).FirstOrDefault(e => e.ID_PFJ == key);

            if (tBC_PFJ != null)
            {
                Object propertyValue = tBC_PFJ.GetPropertyValue(navigation);

                if (propertyValue == null)
                    return Enumerable.Empty<TBC_REGIAO_COMERCIAL>().AsQueryable();
                if (propertyValue is TBC_REGIAO_COMERCIAL)
                    return new TBC_REGIAO_COMERCIAL[] { (TBC_REGIAO_COMERCIAL) propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<TBC_REGIAO_COMERCIAL>) propertyValue).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Same flow for TBC_TRANSPORTADORA, the last TBC_PFJ navigation target in this part.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_TRANSPORTADORA> GetTBC_PFJ__TBC_TRANSPORTADORA([FromODataUri] int key, [FromODataUri] string navigation)
        {
            TBC_PFJ tBC_PFJ = Context.TBC_PFJ.Include(navigation).FirstOrDefault(e => e.ID_PFJ == key);

            if (tBC_PFJ != null)
            {
                Object propertyValue = tBC_PFJ.GetPropertyValue(navigation);

                if (propertyValue == null)
                    return Enumerable.Empty<TBC_TRANSPORTADORA>().AsQueryable();
                if (propertyValue is TBC_TRANSPORTADORA)
                    return new TBC_TRANSPORTADORA[] { (TBC_TRANSPORTADORA) propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<TBC_TRANSPORTADORA>) propertyValue).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Looks up TBC_PFJ_ATRIBUTO_ESPECIALISTA by a two-part key: key is compared with ID_PFJ
        /// and key1 with ID_PFJ_CHAVE_SK.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_PFJ_ATRIBUTO_ESPECIALISTA> GetTBC_PFJ_ATRIBUTO_ESPECIALISTA([FromODataUri] int key, [FromODataUri] int key1)
        {
            // Both comparisons are joined with &&, so a row must match on both columns. For
            // example, key 10 and key1 2 select only rows with ID_PFJ 10 and ID_PFJ_CHAVE_SK 2; a
            // row with ID_PFJ 10 and ID_PFJ_CHAVE_SK 3 is left out. The result is a filtered
            // sequence rather than a single entity, so no match gives an empty sequence, not null.
            return Context.TBC_PFJ_ATRIBUTO_ESPECIALISTA.Where(e => e.ID_PFJ == key &&
 e.ID_PFJ_CHAVE_SK == key1);
        }

        /// <summary>
        /// The parameterless overload serves the whole TBC_PFJ_ATRIBUTO_ESPECIALISTA set. It is
        /// told apart from the keyed overload by its parameter list.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_PFJ_ATRIBUTO_ESPECIALISTA> GetTBC_PFJ_ATRIBUTO_ESPECIALISTA()
        {
            // The set is returned with no filter, so any limiting has to be composed onto the
            // IQueryable by the caller.
            return Context.TBC_PFJ_ATRIBUTO_ESPECIALISTA;
        }

        /// <summary>
        /// Navigation from an attribute row, found by the same two-part key as the keyed lookup
        /// above, to the TBC_PFJ type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_PFJ> GetTBC_PFJ_ATRIBUTO_ESPECIALISTA__TBC_PFJ([FromODataUri] int key, [FromODataUri] int key1, [FromODataUri] string navigation)
        {
            // Both key parts must match, as in the keyed lookup. If several rows match,
            // FirstOrDefault takes the first; if none match, the method returns null.
            TBC_PFJ_ATRIBUTO_ESPECIALISTA tBC_PFJ_ATRIBUTO_ESPECIALISTA = Context.TBC_PFJ_ATRIBUTO_ESPECIALISTA.Include(navigation).FirstOrDefault(e => e.ID_PFJ == key &&
 e.ID_PFJ_CHAVE_SK == key1);

            if (tBC_PFJ_ATRIBUTO_ESPECIALISTA != null)
            {
                Object propertyValue = tBC_PFJ_ATRIBUTO_ESPECIALISTA.GetPropertyValue(navigation);

                // The same single-versus-collection unwrap applies with TBC_PFJ as the target
                // type. A null value gives an empty sequence; a navigation that yields neither a
                // TBC_PFJ nor a collection of TBC_PFJ throws at the cast.
                if (propertyValue == null)
                    return Enumerable.Empty<TBC_PFJ>().AsQueryable();
                if (propertyValue is TBC_PFJ)
                    return new TBC_PFJ[] { (TBC_PFJ) propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<TBC_PFJ>) propertyValue).AsQueryable();
            }

            // When no row matches both key parts, the result is null rather than an empty
            // sequence.
            return null;
        }

        /// <summary>
        /// Filters TBC_PFJ_END_ELETRONICO on its single key column, ID_PFJ_END_ELETRONICO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_PFJ_END_ELETRONICO> GetTBC_PFJ_END_ELETRONICO([FromODataUri] int key)
        {
            // Where on the IQueryable builds a query, and it runs only when the result is
            // enumerated. A key that matches no row gives an empty sequence here, whereas the
            // navigation actions return null for a missing parent.
            return Context.TBC_PFJ_END_ELETRONICO.Where(e => e.ID_PFJ_END_ELETRONICO == key);
        }

        /// <summary>
        /// The parameterless overload returns the whole TBC_PFJ_END_ELETRONICO set with no filter.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_PFJ_END_ELETRONICO> GetTBC_PFJ_END_ELETRONICO()
        {
            return Context.TBC_PFJ_END_ELETRONICO;
        }

        /// <summary>
        /// Navigation from one TBC_PFJ_END_ELETRONICO row to the TBC_PFJ type, keyed on
        /// ID_PFJ_END_ELETRONICO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_PFJ> GetTBC_PFJ_END_ELETRONICO__TBC_PFJ([FromODataUri] int key, [FromODataUri] string navigation)
        {
            // As in the other navigation actions, the navigation string is used both for Include
            // and for the later property read, so the two must stay the same value.
            TBC_PFJ_END_ELETRONICO tBC_PFJ_END_ELETRONICO = Context.TBC_PFJ_END_ELETRONICO.Include(navigation).FirstOrDefault(e => e.ID_PFJ_END_ELETRONICO == key);

            if (tBC_PFJ_END_ELETRONICO != null)
            {
                Object propertyValue = tBC_PFJ_END_ELETRONICO.GetPropertyValue(navigation);

                if (propertyValue == null)
                    return Enumerable.Empty<TBC_PFJ>().AsQueryable();
                if (propertyValue is TBC_PFJ)
                    return new TBC_PFJ[] { (TBC_PFJ) propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<TBC_PFJ>) propertyValue).AsQueryable();
            }

            // No row with this ID_PFJ_END_ELETRONICO gives null.
            return null;
        }

        /// <summary>
        /// Filters TBC_PFJ_ENDERECO on ID_PFJ_ENDERECO and returns zero or more rows as a query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_PFJ_ENDERECO> GetTBC_PFJ_ENDERECO([FromODataUri] int key)
        {
            return Context.TBC_PFJ_ENDERECO.Where(e => e.ID_PFJ_ENDERECO == key);
        }

        /// <summary>
        /// Returns the whole TBC_PFJ_ENDERECO set with no filter.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_PFJ_ENDERECO> GetTBC_PFJ_ENDERECO()
        {
            return Context.TBC_PFJ_ENDERECO;
        }

        /// <summary>
        /// Navigation from one TBC_PFJ_ENDERECO row to the TBC_PFJ type. A single reference becomes
        /// a one-element sequence, a collection is passed on as it is, and a null value gives an
        /// empty sequence.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_PFJ> GetTBC_PFJ_ENDERECO__TBC_PFJ([FromODataUri] int key, [FromODataUri] string navigation)
        {
            // The parent is matched on ID_PFJ_ENDERECO only; the first match is used.
            TBC_PFJ_ENDERECO tBC_PFJ_ENDERECO = Context.TBC_PFJ_ENDERECO.Include(navigation).FirstOrDefault(e => e.ID_PFJ_ENDERECO == key);

            if (tBC_PFJ_ENDERECO != null)
            {
                Object propertyValue = tBC_PFJ_ENDERECO.GetPropertyValue(navigation);

                if (propertyValue == null)
                    return Enumerable.Empty<TBC_PFJ>().AsQueryable();
                if (propertyValue is TBC_PFJ)
                    return new TBC_PFJ[] { (TBC_PFJ) propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<TBC_PFJ>) propertyValue).AsQueryable();
            }

            // No address row with this key gives null, not an empty sequence.
            return null;
        }

        /// <summary>
        /// Filters TBC_PFJ_TELEFONE on ID_PFJ_TELEFONE. As with the other keyed set actions, an
        /// unmatched key gives an empty sequence.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_PFJ_TELEFONE> GetTBC_PFJ_TELEFONE([FromODataUri] int key)
        {
            return Context.TBC_PFJ_TELEFONE.Where(e => e.ID_PFJ_TELEFONE == key);
        }
    }
}
