/*
 * Before a save, gives keys to newly added entities of three types found in the change tracker.
 * Fiscal classifications get the highest stored id plus one, counting up per row; tax rules get a
 * fresh Guid; CFOP rules without a positive key get the highest stored id plus one, counting up
 * per row. The max queries run against the database, so they see only rows already saved, not the
 * ones still pending in this save.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Migrations;
using System.Linq;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity.Migrations.Model;
using System.Data.Entity.Infrastructure;

namespace Beltaro.Federado.BM
{
    public class ContextEvents
    {


        public static bool BeforeSaveChanges(DbContext context)
        {
            var classfiscal = context.ChangeTracker
                .Entries()
                .Where(c => c.State == EntityState.Added
                    && c.Entity.IsTypeOf("LCF_CLASSIFICACAO_FISCAL"));

            // offset keeps the rows of one save apart: with a stored max of 40, three added
            // classifications get 41, 42 and 43.
            int offset = 0;
            foreach (var row in classfiscal)
            {
                BeltaroFederado model = context as BeltaroFederado;
                var id_max = model.LCF_CLASSIFICACAO_FISCAL.Select(r => r.ID_CLASSIF_FISCAL)
                    .OrderByDescending(r => r)
                    .FirstOrDefault();
                var classificacao = row.Entity as LCF_CLASSIFICACAO_FISCAL;
                // The keys follow the highest stored id, so a first row on an empty table gets
                // 1.
                classificacao.ID_CLASSIF_FISCAL = (short)(id_max + 1 + offset++);
            }

            var _impostoRegra = context.ChangeTracker
                .Entries()
                .Where(c => c.State == EntityState.Added
                    && c.Entity.IsTypeOf("LCF_IMPOSTO_REGRA"));

            foreach (var row in _impostoRegra)
            {
                LCF_IMPOSTO_REGRA _regraImposto = row.Entity as LCF_IMPOSTO_REGRA;
                _regraImposto.UID_IMPOSTO_REGRA = Guid.NewGuid();
            }

            var _regraCfop = context.ChangeTracker
                .Entries()
                .Where(c => c.State == EntityState.Added
                    && c.Entity.IsTypeOf("LCF_REGRA_CFOP"));

            int offsetCfop = 0;
            foreach (var row in _regraCfop)
            {
                LCF_REGRA_CFOP _cfopRegra = row.Entity as LCF_REGRA_CFOP;
                // A rule sent with its own key keeps it; one sent without (0, or a temporary
                // negative key) gets the next key after the highest stored id.
                if (_cfopRegra.ID_REGRA_CFOP > 0)
                    continue;
                // A separate context reads only saved rules, so offsetCfop is what spaces the
                // pending ones.
                BeltaroFederado model = new BeltaroFederado();
                var id = model.LCF_REGRA_CFOP.Select(f => f.ID_REGRA_CFOP)
                    .OrderByDescending(f => f)
                    .FirstOrDefault();
                _cfopRegra.ID_REGRA_CFOP = id + 1 + offsetCfop++;
            }
            // No path returns false.
            return true;
        }

        /// <summary>
        /// Runs nothing after a save.
        /// </summary>
        public static void AfterSaveChanges(DbContext context)
        {
        }
    }
}
