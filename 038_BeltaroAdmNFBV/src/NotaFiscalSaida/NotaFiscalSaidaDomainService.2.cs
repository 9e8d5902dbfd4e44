/*
 * Prunes an incoming change set to its header entries, saves it inside a read-committed
 * transaction, records temporary-to-real key mappings after saving, and builds filtered lookup
 * queries over the TBC_PFJ table. Submit calls AdjustHierarchyForSaving first, then validates and
 * snapshots keys. It then calls base.Submit, which calls PersistChangeSet, where the
 * transactionScope field is created; Submit completes and disposes that scope afterwards. The
 * currentChangeSet, transactionScope, _controlKeyMapping and _keyMappings members are shared
 * across these steps. The lookup variants with fewer arguments delegate to the three-argument
 * methods with empty strings.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    public partial class NotaFiscalSaidaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns a change set with unassociated child entries dropped. Header entries go to the
        /// entity's own AdjustHierarchyForSaving, and each listed child type's entries that still
        /// carry an operation are set to DomainOperation.None. A new ChangeSet is built only if
        /// something changed; otherwise the caller gets the same instance back.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool adjusted = false;
            // The type-name test on top of the 'is' check restricts the match to objects whose
            // runtime class is named exactly LnfNotaFiscalSaida, so subclasses with another name
            // are skipped. Entries that arrived with Associations or OriginalAssociations are left
            // untouched.
            var changeSetEntries = changeSet.ChangeSetEntries.Where(e => (e.Entity is
                LnfNotaFiscalSaida && ((object)e.Entity).GetType().Name == "LnfNotaFiscalSaida" && e.Associations == null && e.OriginalAssociations == null)).ToList();

            #region AdjustHierarchyEnumerator
            foreach (var changeSetEntry in changeSetEntries)
            {
                // The header's method receives both its entry and the whole change set and reports
                // through its return value whether it changed anything; only a true result counts
                // toward rebuilding here.
                if (((LnfNotaFiscalSaida)changeSetEntry.Entity).AdjustHierarchyForSaving(changeSetEntry, changeSet))
                {
                    if (!adjusted)
                        adjusted = true;
                }
            }

            // The same filter pattern repeats for every child type below. The Operation != None
            // test keeps already-neutralized entries from counting, so a change set with nothing
            // left to neutralize keeps adjusted false.
            var changeSetEntry2 = changeSet.ChangeSetEntries.Where(e => (e.Entity is
                LnfNotaFiscalItemSaida && ((object)e.Entity).GetType().Name == "LnfNotaFiscalItemSaida" && e.Operation !=
                DomainOperation.None && e.Associations == null && e.OriginalAssociations == null)).ToList();

            foreach (var changeSetEntry in changeSetEntry2)
            {
                // Setting None does not remove the entry from ChangeSetEntries; removal happens
                // only in the rebuild at the end of the method.
                changeSetEntry.Operation = DomainOperation.None;
                if (!adjusted)
                    adjusted = true;
            }

            var changeSetEntry3 = changeSet.ChangeSetEntries.Where(e => (e.Entity is
                LnfNotaFiscalItemRelacionada && ((object)e.Entity).GetType().Name == "LnfNotaFiscalItemRelacionada" && e.Operation !=
                DomainOperation.None && e.Associations == null && e.OriginalAssociations == null)).ToList();

            foreach (var changeSetEntry in changeSetEntry3)
            {
                changeSetEntry.Operation = DomainOperation.None;
                if (!adjusted)
                    adjusted = true;
            }

            var changeSetEntry4 = changeSet.ChangeSetEntries.Where(e => (e.Entity is
                LnfNotaFiscalRelacionada && ((object)e.Entity).GetType().Name == "LnfNotaFiscalRelacionada" && e.Operation !=
                DomainOperation.None && e.Associations == null && e.OriginalAssociations == null)).ToList();

            foreach (var changeSetEntry in changeSetEntry4)
            {
                changeSetEntry.Operation = DomainOperation.None;
                if (!adjusted)
                    adjusted = true;
            }

            var changeSetEntry5 = changeSet.ChangeSetEntries.Where(e => (e.Entity is
                LnfNotaFiscalRelacionadaItens && ((object)e.Entity).GetType().Name == "LnfNotaFiscalRelacionadaItens" && e.Operation !=
                DomainOperation.None && e.Associations == null && e.OriginalAssociations == null)).ToList();

            foreach (var changeSetEntry in changeSetEntry5)
            {
                changeSetEntry.Operation = DomainOperation.None;
                if (!adjusted)
                    adjusted = true;
            }

            var changeSetEntry6 = changeSet.ChangeSetEntries.Where(e => (e.Entity is
                LnfNotaFiscalItemSaidaImposto && ((object)e.Entity).GetType().Name == "LnfNotaFiscalItemSaidaImposto" && e.Operation !=
                DomainOperation.None && e.Associations == null && e.OriginalAssociations == null)).ToList();

            foreach (var changeSetEntry in changeSetEntry6)
            {
                changeSetEntry.Operation = DomainOperation.None;
                if (!adjusted)
                    adjusted = true;
            }

            var changeSetEntry7 = changeSet.ChangeSetEntries.Where(e => (e.Entity is
                LnfNotaFiscalItemSaidaImpostoPorItem && ((object)e.Entity).GetType().Name == "LnfNotaFiscalItemSaidaImpostoPorItem" && e.Operation !=
                DomainOperation.None && e.Associations == null && e.OriginalAssociations == null)).ToList();

            foreach (var changeSetEntry in changeSetEntry7)
            {
                changeSetEntry.Operation = DomainOperation.None;
                if (!adjusted)
                    adjusted = true;
            }

            var changeSetEntry8 = changeSet.ChangeSetEntries.Where(e => (e.Entity is
                LnfNotaFiscalItemSaidaImpostoAgrupado && ((object)e.Entity).GetType().Name == "LnfNotaFiscalItemSaidaImpostoAgrupado" && e.Operation !=
                DomainOperation.None && e.Associations == null && e.OriginalAssociations == null)).ToList();

            foreach (var changeSetEntry in changeSetEntry8)
            {
                changeSetEntry.Operation = DomainOperation.None;
                if (!adjusted)
                    adjusted = true;
            }

            var changeSetEntry9 = changeSet.ChangeSetEntries.Where(e => (e.Entity is
                LnfNotaFiscalCupomReferenciado && ((object)e.Entity).GetType().Name == "LnfNotaFiscalCupomReferenciado" && e.Operation !=
                DomainOperation.None && e.Associations == null && e.OriginalAssociations == null)).ToList();

            foreach (var changeSetEntry in changeSetEntry9)
            {
                changeSetEntry.Operation = DomainOperation.None;
                if (!adjusted)
                    adjusted = true;
            }

            var changeSetEntry10 = changeSet.ChangeSetEntries.Where(e => (e.Entity is
                LnfNotaFiscalSaidaParcela && ((object)e.Entity).GetType().Name == "LnfNotaFiscalSaidaParcela" && e.Operation !=
                DomainOperation.None && e.Associations == null && e.OriginalAssociations == null)).ToList();

            foreach (var changeSetEntry in changeSetEntry10)
            {
                changeSetEntry.Operation = DomainOperation.None;
                if (!adjusted)
                    adjusted = true;
            }

            var changeSetEntry11 = changeSet.ChangeSetEntries.Where(e => (e.Entity is
                LnfNotaFiscalItemSaidaRomaneio && ((object)e.Entity).GetType().Name == "LnfNotaFiscalItemSaidaRomaneio" && e.Operation !=
                DomainOperation.None && e.Associations == null && e.OriginalAssociations == null)).ToList();

            foreach (var changeSetEntry in changeSetEntry11)
            {
                changeSetEntry.Operation = DomainOperation.None;
                if (!adjusted)
                    adjusted = true;
            }

            var changeSetEntry12 = changeSet.ChangeSetEntries.Where(e => (e.Entity is
                LnfNotaFiscalItemSaidaVeiculo && ((object)e.Entity).GetType().Name == "LnfNotaFiscalItemSaidaVeiculo" && e.Operation !=
                DomainOperation.None && e.Associations == null && e.OriginalAssociations == null)).ToList();

            foreach (var changeSetEntry in changeSetEntry12)
            {
                changeSetEntry.Operation = DomainOperation.None;
                if (!adjusted)
                    adjusted = true;
            }

            var changeSetEntry13 = changeSet.ChangeSetEntries.Where(e => (e.Entity is
                LnfNotaFiscalRateio && ((object)e.Entity).GetType().Name == "LnfNotaFiscalRateio" && e.Operation !=
                DomainOperation.None && e.Associations == null && e.OriginalAssociations == null)).ToList();

            foreach (var changeSetEntry in changeSetEntry13)
            {
                changeSetEntry.Operation = DomainOperation.None;
                if (!adjusted)
                    adjusted = true;
            }

            var changeSetEntry14 = changeSet.ChangeSetEntries.Where(e => (e.Entity is
                LnfNotaFiscalItemRateio && ((object)e.Entity).GetType().Name == "LnfNotaFiscalItemRateio" && e.Operation !=
                DomainOperation.None && e.Associations == null && e.OriginalAssociations == null)).ToList();

            foreach (var changeSetEntry in changeSetEntry14)
            {
                changeSetEntry.Operation = DomainOperation.None;
                if (!adjusted)
                    adjusted = true;
            }

            var changeSetEntry15 = changeSet.ChangeSetEntries.Where(e => (e.Entity is
                LnfNotaFiscalPagamento && ((object)e.Entity).GetType().Name == "LnfNotaFiscalPagamento" && e.Operation !=
                DomainOperation.None && e.Associations == null && e.OriginalAssociations == null)).ToList();

            foreach (var changeSetEntry in changeSetEntry15)
            {
                changeSetEntry.Operation = DomainOperation.None;
                if (!adjusted)
                    adjusted = true;
            }

            var changeSetEntry16 = changeSet.ChangeSetEntries.Where(e => (e.Entity is
                LnfNotaFiscalItemObsFiscoCont && ((object)e.Entity).GetType().Name == "LnfNotaFiscalItemObsFiscoCont" && e.Operation !=
                DomainOperation.None && e.Associations == null && e.OriginalAssociations == null)).ToList();

            foreach (var changeSetEntry in changeSetEntry16)
            {
                changeSetEntry.Operation = DomainOperation.None;
                if (!adjusted)
                    adjusted = true;
            }

            var changeSetEntry17 = changeSet.ChangeSetEntries.Where(e => (e.Entity is
                LnfNotaFiscalObsFiscoCont && ((object)e.Entity).GetType().Name == "LnfNotaFiscalObsFiscoCont" && e.Operation !=
                DomainOperation.None && e.Associations == null && e.OriginalAssociations == null)).ToList();

            foreach (var changeSetEntry in changeSetEntry17)
            {
                changeSetEntry.Operation = DomainOperation.None;
                if (!adjusted)
                    adjusted = true;
            }

            var changeSetEntry18 = changeSet.ChangeSetEntries.Where(e => (e.Entity is
                LnfRefPagamentoAntecipado && ((object)e.Entity).GetType().Name == "LnfRefPagamentoAntecipado" && e.Operation !=
                DomainOperation.None && e.Associations == null && e.OriginalAssociations == null)).ToList();

            foreach (var changeSetEntry in changeSetEntry18)
            {
                changeSetEntry.Operation = DomainOperation.None;
                if (!adjusted)
                    adjusted = true;
            }

            #endregion

            // Example: a header Update plus two LnfNotaFiscalItemSaida Inserts, none with
            // association data. Both items become None and adjusted is true, so the rebuilt set
            // holds the header entry plus any others whose operation is not None.
            if (adjusted)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));
            return changeSet;
        }

        // Metodos avaliados apenas nos services que derivam a classe DomainService.

        public override bool Submit(ChangeSet changeSet)
        {
            // Stays false when validation stops the save, so the caller sees a failed submit.
            var submitted = false;

            try
            {
                // The pruned set replaces the parameter and is stored in currentChangeSet, so
                // every later hook and base.Submit see the same entries.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                // Returning here skips base.Submit, so no transaction scope is created;
                // OnSavedChanges and SaveMedia are also skipped, although the finally block still
                // runs.
                if (!this.OnValidatingChanges(changeSet))
                    return false;

                // Controle para refrescar o valor da chave de todos os registros inseridos
                Dictionary<object, object> saveOrder = new Dictionary<object, object>();
                // Before saving, each entry's key values are joined with ":::" and remembered per
                // entity object, so the pre-save key of an inserted row survives the refresh. For
                // example, key values -1 and 7 give "-1:::7". Types with no key properties fall
                // back to the EntityUniqueKey property. Adding the same entity object twice
                // throws, and the catch below turns that into a DomainException.
                if (this._controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        var keys = entry.Entity.GetType().GetKeyProperties();
                        if (keys.Count == 0)
                            keys.Add("EntityUniqueKey");
                        var keyProperties = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p))); ;
                        if (!keyProperties.IsNullOrEmpty())
                            saveOrder.Add(entry.Entity, keyProperties);
                    }
                }

                // Runs before the transaction exists, since the scope is only opened later inside
                // PersistChangeSet.
                this.OnSavingChanges(changeSet);

                // Runs the domain operations and calls PersistChangeSet, which sets the
                // transactionScope field used below.
                submitted = base.Submit(changeSet);

                // If the change set has errors, Complete is never called, so disposing the scope
                // in finally rolls the ambient transaction back; OnSavedChanges and SaveMedia
                // still run afterwards.
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities refresh their keys so that the values written by the
                        // store are read before the mapping below is built.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        // The key string is recomputed after saving. For inserts, the pre-save
                        // string from saveOrder becomes TempValue and the refreshed one becomes
                        // RealValue, so "-1" might map to "42". Deletes record a null RealValue,
                        // and updates map the key to itself.
                        if (this._controlKeyMapping && saveOrder.ContainsKey(entry.Entity))
                        {
                            var typeEntity = entry.Entity.GetType();
                            var keys = typeEntity.GetKeyProperties();
                            if (keys.Count == 0)
                                keys.Add("EntityUniqueKey");
                            var keyProperties = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!keyProperties.IsNullOrEmpty())
                            {
                                this._keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = typeEntity.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : keyProperties,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)saveOrder[entry.Entity] : keyProperties
                                });
                            }
                        }
                    }

                    // Runs while the scope is still open, so work done here joins the same
                    // transaction before Complete.
                    this.OnTransactedChanges(changeSet);

                    // The scope is null on SQLite, where PersistChangeSet opens no transaction.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception e)
            {
                // Only the message and the caught exception's InnerException are carried into the
                // DomainException.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // Disposing after Complete commits, and disposing without it rolls back. Clearing
                // the field keeps a later Submit on this instance from reusing a disposed scope.
                if (!transactionScope.IsNull())
                {
                    if (transactionScope != null)
                        transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // These run after the scope has been disposed, so their work is outside the
            // transaction. They run whenever no exception was thrown, including when the change
            // set has errors.
            this.OnSavedChanges(changeSet);

            this.SaveMedia(changeSet);

            return submitted;
        }

        /// <summary>
        /// Invoked from base.Submit. It opens a Required scope at ReadCommitted instead of
        /// TransactionScope's default Serializable isolation, then lets OnTransactingChanges act
        /// before InvokeSaveChanges writes. The result is handed back to base.Submit.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // Required joins an existing ambient transaction rather than starting a separate one.
            this.transactionScope =
                GetEDM().ProviderName == "SQLite"
                ? null
                : new TransactionScope(
                    TransactionScopeOption.Required,
                    new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });

            this.OnTransactingChanges(this.ChangeSet);

            var changesPersisted = this.InvokeSaveChanges();

            return changesPersisted;
        }

        /// <summary>
        /// Three empty strings mean no serialized search and no property filter, so every TBC_PFJ
        /// row is projected before the OnLookingUpLookUpDestinatario hook runs.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpDestinatario> GetAllLookUpDestinatario()
        {
            return this.GetLookUpDestinatario(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// An empty property value means propertyName adds no filter; it only triggers the per-UF
        /// collapse when it is "IdUf".
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpDestinatario> GetLookUpDestinatarioByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpDestinatario(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Builds a deferred query. The search becomes a dynamic where clause with parameters,
        /// which is applied to TBC_PFJ and projected onto LookUpDestinatario. The entity's hook
        /// then gets the query and may replace it. Nothing reaches the database until the caller
        /// enumerates the result.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpDestinatario> GetLookUpDestinatario(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a new one aimed at the TBC_PFJ entity set is used;
            // EntityName is overwritten in both cases.
            var entitySearch = (!serializedEntitySearch.IsNullOrEmpty() ? (EntitySearch)SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = ModelHelpers.GetTableAttribute(typeof(Beltaro.Administrativo.BM.TBC_PFJ)).EntitySetName });
            entitySearch.EntityName = "LookUpDestinatario";

            // A value is deserialized only when both the property name and its serialized value
            // are non-empty.
            var propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()
                                ? (object)SerializationManager<object>.StringToObject(serializedPropertyValue)
                                : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                // The && joins the new condition to any expressions the serialized search already
                // carried, so both must hold.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", @"&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % selects Like, so "123%" gives a prefix match; any other
                // value, including a number, uses ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            var whereClause = string.Empty;
            var objectParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                // Field names on the search are resolved against LookUpDestinatario.
                // GetEntityQueryExpression then fills whereClause and objectParameters by
                // reference.
                var queryFilters = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpDestinatario), true);
                DbContextExtensions.GetEntityQueryExpression(queryFilters, ref whereClause, objectParameters);
            }
            // "true" makes the string-based Where match every row when no filter was produced.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            var queryLookUpDestinatario = this.DbContext.TBC_PFJ.Where(whereClause, objectParameters.ToArray()).Select(entity => new LookUpDestinatario()
            {
                IdPfjDest = entity.ID_PFJ,
                CodigoPfjDestinatario = entity.CODIGO_PFJ,
                CnpjCpfDest = entity.CNPJ_CPF,
                RazaoSocialNomeCompletoDest = entity.RAZAO_SOCIAL_NOME_COMPLETO,

                NomeFantasiaApelidoDest = entity.NOME_FANTASIA_APELIDO,
                IdPfjEmiss = entity.ID_PFJ,
                IdOperacaoFinalidade = entity.ID_PFJ,

                IdUf = entity.GEO_UNIDADE_FEDERACAO.ID_UF,
                IdRegimeTributario = entity.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO,
                IdMunicipio = entity.GEO_MUNICIPIO.ID_MUNICIPIO,
                IdPais = entity.GEO_PAIS.ID_PAIS,

                IdAgrupadorRegra = entity.LCF_AGRUPADOR_REGRA_PFJ.ID_AGRUPADOR_REGRA,
                IdIndicadorFiscalPfj = entity.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ,
            });

            // For IdUf only, each row keeps just IdUf and every other member becomes a constant,
            // so Distinct yields one row per distinct UF id.
            if (propertyName.InList(new string[] { "IdUf" }))
            {
                queryLookUpDestinatario = queryLookUpDestinatario.Select(r => new LookUpDestinatario()
                {
                    IdPfjDest = 0,
                    CodigoPfjDestinatario = "",
                    CnpjCpfDest = "",
                    RazaoSocialNomeCompletoDest = "",

                    NomeFantasiaApelidoDest = "",
                    IdPfjEmiss = 0,
                    IdOperacaoFinalidade = 0,

                    IdUf = r.IdUf,
                    IdRegimeTributario = null,
                    IdMunicipio = null,
                    IdPais = null,

                    IdAgrupadorRegra = null,
                    IdIndicadorFiscalPfj = null,
                }).Distinct();
            }

            // The hook receives the property name and the final search and may swap in a different
            // query through the ref parameter.
            LnfNotaFiscalSaida.OnLookingUpLookUpDestinatario(ref queryLookUpDestinatario, propertyName, entitySearch);

            return queryLookUpDestinatario;
        }

        /// <summary>
        /// Unfiltered issuer lookup, built the same way as the recipient one.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpEmissor> GetAllLookUpEmissor()
        {
            return this.GetLookUpEmissor(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// As with the recipient variant, only propertyName and the serialized search reach
        /// GetLookUpEmissor, because the property value is empty.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpEmissor> GetLookUpEmissorByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpEmissor(propertyName, string.Empty, serializedEntitySearch);
        }
    }
}
