/*
 * Two query operations of a partial domain service. Each one first authorizes the caller by hand,
 * then returns a deferred LINQ projection from an entity table into a client-facing type. The
 * authorization result is shared through IsSecure. Once a check passes, the flag stays true, so
 * later guarded queries on the same service instance skip their own checks, whatever entity they
 * return. GetPrdSkuCodigoBarraNoAssociations carries IgnoreAttribute, so it is not exposed as a
 * client query and is reached only from other server code.
 */
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.Configuracao.BM;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewArtigoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ArtigoDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Retorna a Entidade <see cref="PrdGrade" />
        /// </summary>
        /// <returns>IQueryable da entidade <see cref="PrdGrade" />.</returns>
        [PrdGradeQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<PrdGrade> GetPrdGrade()
        {
            // The check runs only while IsSecure is false, and is skipped when the current
            // operation is this query itself, since the framework already applies the attribute
            // on the method in that case. It runs when the query is reached from another
            // operation, with no ServiceContext or with no AuthorizationContext.
            if (!this.IsSecure && (((this.AuthorizationContext != null) && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "GetPrdGrade")))) == false))
            {
                // The attribute is created directly because the method is also called from other
                // operations, where the framework would not evaluate it.
                var PrdGradeQueryCustomAuthorizationAuto = new PrdGradeQueryCustomAuthorizationAutoAttribute();

                // The service instance itself is passed as the authorization context, so the
                // attribute sees the same AuthorizationContext and ServiceContext that the guard
                // tested.
                var customAttrResult = PrdGradeQueryCustomAuthorizationAuto.Authorize(this);
                // Any result other than Allowed aborts the query with the attribute's message.
                // IsSecure then stays false, so the next call checks again.
                if (customAttrResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(customAttrResult.ErrorMessage);
                // Setting the flag here, after the check passes, is what lets nested query calls
                // on this instance skip repeated authorization.
                this.IsSecure = true;
            }
            // The query is deferred, so the authorization above runs when this method is called,
            // not when the result is later enumerated.
            return from entity0 in DbContext.PRD_GRADE
                   select new PrdGrade
                   {
                       // Only DescGrade and IdGrade are read from PRD_GRADE. Every other member
                       // gets a fixed value: empty strings, 0, nullable ints set to 0 rather than
                       // null, and false for all fifty Tam flags.
                       CodAtributo1 = "",
                       CodAtributo2 = "",
                       CodAtributo3 = "",
                       CodAtributo4 = "",
                       DescGrade = entity0.DESC_GRADE,
                       DescResumidaAtributo1 = "",
                       DescResumidaAtributo2 = "",
                       DescResumidaAtributo3 = "",
                       DescResumidaAtributo4 = "",
                       IdArtigo = 0,
                       IdGrade = entity0.ID_GRADE,
                       IdPrdVarianteValor1 = ((int?)(0)),
                       IdPrdVarianteValor2 = ((int?)(0)),
                       IdPrdVarianteValor3 = ((int?)(0)),
                       IdPrdVarianteValor4 = ((int?)(0)),
                       IdPrdVarianteValorHorizontal = ((int?)(0)),
                       Tam01 = false,
                       Tam02 = false,
                       Tam03 = false,
                       Tam04 = false,
                       Tam05 = false,
                       Tam06 = false,
                       Tam07 = false,
                       Tam08 = false,
                       Tam09 = false,
                       Tam10 = false,
                       Tam11 = false,
                       Tam12 = false,
                       Tam13 = false,
                       Tam14 = false,
                       Tam15 = false,
                       Tam16 = false,
                       Tam17 = false,
                       Tam18 = false,
                       Tam19 = false,
                       Tam20 = false,
                       Tam21 = false,
                       Tam22 = false,
                       Tam23 = false,
                       Tam24 = false,
                       Tam25 = false,
                       Tam26 = false,
                       Tam27 = false,
                       Tam28 = false,
                       Tam29 = false,
                       Tam30 = false,
                       Tam31 = false,
                       Tam32 = false,
                       Tam33 = false,
                       Tam34 = false,
                       Tam35 = false,
                       Tam36 = false,
                       Tam37 = false,
                       Tam38 = false,
                       Tam39 = false,
                       Tam40 = false,
                       Tam41 = false,
                       Tam42 = false,
                       Tam43 = false,
                       Tam44 = false,
                       Tam45 = false,
                       Tam46 = false,
                       Tam47 = false,
                       Tam48 = false,
                       Tam49 = false,
                       Tam50 = false
                   };
        }
    
        
        /// <summary>
        /// Retorna a Entidade <see cref="PrdSkuCodigoBarra" />
        /// </summary>
        /// <returns>IQueryable da entidade <see cref="PrdSkuCodigoBarra" />.</returns>
        [IgnoreAttribute()]
        [PrdSkuCodigoBarraQueryCustomAuthorizationAuto()]
        public IQueryable<PrdSkuCodigoBarra> GetPrdSkuCodigoBarraNoAssociations()
        {
            // This is the same guard as in GetPrdGrade, keyed to this method's operation name. If
            // the method is renamed without updating the string, the check runs even when this
            // method is the current operation.
            if (!this.IsSecure && (((this.AuthorizationContext != null) && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "GetPrdSkuCodigoBarraNoAssociations")))) == false))
            {
                // A new attribute instance is built on each unsecured call; it holds no state
                // between calls.
                var PrdSkuCodigoBarraQueryCustomAuthorizationAuto = new PrdSkuCodigoBarraQueryCustomAuthorizationAutoAttribute();

                // The attribute is evaluated against this service, exactly as in GetPrdGrade.
                var customAttrResult = PrdSkuCodigoBarraQueryCustomAuthorizationAuto.Authorize(this);
                // A denied result throws before IsSecure is touched.
                if (customAttrResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(customAttrResult.ErrorMessage);
                // Later guarded queries on this instance now skip their checks, including
                // GetPrdGrade.
                this.IsSecure = true;
            }
            // The let clause follows the PRD_SKU_PRODUTO navigation to take ID_SKU from the
            // related product row. DescSequencialCodigoBarra is always the fixed string "-1"
            // rather than a column value.
            return from entity0 in DbContext.PRD_SKU_CODIGO_BARRA
                   let entity0_Al1 = entity0.PRD_SKU_PRODUTO
                   select new PrdSkuCodigoBarra {  CodigoBarra = entity0.CODIGO_BARRA,  IdSku = entity0_Al1.ID_SKU,  IdSkuCodigoBarra = entity0.ID_SKU_CODIGO_BARRA,  Inativo = entity0.INATIVO,  IndicaAlternativo = entity0.INDICA_ALTERNATIVO,  IndicaGtinFiscal = entity0.INDICA_GTIN_FISCAL,  LxTipoCodigoBarra = entity0.LX_TIPO_CODIGO_BARRA,  DescSequencialCodigoBarra = "-1" };
        }
    }
}
