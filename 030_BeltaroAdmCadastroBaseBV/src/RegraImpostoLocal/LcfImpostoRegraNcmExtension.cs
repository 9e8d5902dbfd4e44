namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal {
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    public partial class LcfImpostoRegraNcm
    {
        /// <summary>
        /// Method to load lcfImpostoRegra
        /// </summary>
        /// <param name="context">The data context.</param>
        public void LoadParent(RegraImpostoLocalDomainService context)
        {
            // One equality filter on LcfImpostoRegra: IdImpostoRegra == this.IdImpostoRegra.
            var searchExpressionIdImpostoRegra = new List<EntitySearch>() { new EntitySearch("LcfImpostoRegra") { Expressions = { new EntitySearchExpression(EntitySearchExpressionName.ColumnName, nameof(IdImpostoRegra)), new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="), new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdImpostoRegra) } } };
            // The domain service takes the filter as a serialized string.
            var searchStringIdImpostoRegra = SerializationManager<List<EntitySearch>>.ObjectToString(searchExpressionIdImpostoRegra);
            var queryIdImpostoRegra = context.GetLcfImpostoRegraByEntitySearchNoAssociations(searchStringIdImpostoRegra, "");
            // Takes the first match. If none is found, LcfImpostoRegra becomes null, replacing any
            // parent loaded before.
            this.LcfImpostoRegra = queryIdImpostoRegra.Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Gets a list composed by the current entity and its dependents.
        /// </summary>
        /// <returns>A list of entities.</returns>
        public virtual List<object> GetFlatEntities()
        {
            // This entity has no children, so the flat list always holds only this entity.
            var list = new List<object>() { this };
            return list;
        }
        
        /// <summary>
        /// Resets entity details (children).
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        
        /// <summary>
        /// Resets the current change state.
        /// </summary>
        public virtual void ResetChangeState()
        {
            // Restores the initial value given in the field declaration.
            this.ChangeState = "N";
        }
    }
}
