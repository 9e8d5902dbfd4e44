/*
 * Maps ModelClass1 to dbo.ModelClass1 and exposes static query entry points. GetQuery forwards to
 * GetQueryByParam with an empty predicate and no parameters; GetQueryByParam casts the context to
 * BeltaroOperacional and rewrites the predicate with ToDynamicLinqExpression against ModelClass1's
 * type, handing it the parameters and a scratch list.
 */
namespace Beltaro.Operacional.BM
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.ModelConfiguration;
    using System.Data.Common;

    using Beltaro.Tools;
    using Beltaro.LinqExtensions.Dynamic;
    
    
    [Table("ModelClass1", Schema = "dbo")]
    [Audit(AuditType.Create)]
    public class ModelClass1 
    {

        public void RefreshComposedKeys()
        {
        }

		public static IQueryable<ModelClass1> GetQuery(DbContext ctx)
        {
            return GetQueryByParam(ctx, "");
        }

        /// <summary>
        /// parameters is a params array, so callers may pass none; it and tmpList both go into the
        /// predicate rewrite.
        /// </summary>
        public static IQueryable<ModelClass1> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            // The cast throws InvalidCastException when ctx is not a BeltaroOperacional.
            BeltaroOperacional _ctx = (BeltaroOperacional)ctx;
        
              
            //Workarround for strings
            List<object> tmpList = new List<object>();

            //Rename params
            predicate = predicate.ToDynamicLinqExpression(typeof(ModelClass1), parameters, tmpList);

            return null;
        }

    }
}
