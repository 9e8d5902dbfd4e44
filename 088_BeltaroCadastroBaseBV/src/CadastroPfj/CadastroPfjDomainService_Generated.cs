/*Generated using Service_DomainService_GeneratedTemplate.tt in project Beltaro.Tools*/
namespace Beltaro.CadastroBase.BV.CadastroPfj
{
	using System;
	using System.ComponentModel.Composition;
    using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Data;
	using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
	using Beltaro.Tools;
	using Beltaro.CadastroBase.BM;
	using Beltaro.CadastroBase.BV;
	using Beltaro.Data;
	/// <summary>
    /// Serviço para manter os dados do cadastro de PESSOA FÍSICA OU JURÍDICA.
	/// </summary>
	public partial class CadastroPfjDomainService : System.ServiceModel.DomainServices.Server.DomainService, Beltaro.Data.IDataServiceContext
	{
        /// <summary>
        /// Converts one LjvLoja change from this service into a list of Beltaro.Data.EntityChange
        /// entries built on the Beltaro.Operacional LjvLoja type, tagged "serviceContext1". The
        /// Ignore attribute stops RIA Services from exposing it as a domain operation. Each of the
        /// four handled operations adds exactly one entry. The only field that is not copied name
        /// for name is IdBandeiraRede, which is filled from IdBandeiraRedeLoja.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
		private List<Beltaro.Data.EntityChange> GetRepresentations(LjvLoja entity, LjvLoja original, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
		{
			// The list is created fresh on each call, so the foreach in the Insert branch only
			// ever sees the entry added by that same branch.
			List<Beltaro.Data.EntityChange> entityChanges = new List<Beltaro.Data.EntityChange>();
			switch (operation)
			{
				// An entity with no pending operation is still sent, as an Update whose Entity and
				// Original are the same instance, so no field can differ between the two.
				case System.ServiceModel.DomainServices.Server.ChangeOperation.None:
					Beltaro.Operacional.CadastroBase.BV.Loja.LjvLoja lJVLOJA = new Beltaro.Operacional.CadastroBase.BV.Loja.LjvLoja
						{
							Bairro = entity.Bairro,
							Cep = entity.Cep,
							Cidade = entity.Cidade,
							CodLoja = entity.CodLoja,
							Complemento = entity.Complemento,
							DataAtualizacao = entity.DataAtualizacao,
							DataCadastro = entity.DataCadastro,
							Ddd = entity.Ddd,
							DescBandeiraRede = entity.DescBandeiraRede,
							DescLoja = entity.DescLoja,
							DescPais = entity.DescPais,
							DescUf = entity.DescUf,
							IdBandeiraRede = entity.IdBandeiraRedeLoja,
							IdCep = entity.IdCep,
							IdFilialPfj = entity.IdFilialPfj,
							IdGpecon = entity.IdGpecon,
							IdLjvCanalVenda = entity.IdLjvCanalVenda,
							IdLoja = entity.IdLoja,
							IdRegiaoComercial = entity.IdRegiaoComercial,
							IdStkDeposito = entity.IdStkDeposito,
							InativoLoja = entity.InativoLoja,
							IndicaEcommerce = entity.IndicaEcommerce,
							IndicaFranquia = entity.IndicaFranquia,
							IndicaSomenteCrm = entity.IndicaSomenteCrm,
							Logradouro = entity.Logradouro,
							Numero = entity.Numero,
							Telefone = entity.Telefone,
							TipoLogradouro = entity.TipoLogradouro,
						};
					// Representation stays null here, so no local object is tied to this entry.
					entityChanges.Add(new Beltaro.Data.EntityChange() { Entity = lJVLOJA, Original = lJVLOJA, Operation = System.ServiceModel.DomainServices.Server.ChangeOperation.Update, Representation = null, Mark = "serviceContext1" });
				break;
				// A delete copies the current values and sends no Original; the copy carries
				// IdLoja and the other fields the target needs to identify the row.
				case System.ServiceModel.DomainServices.Server.ChangeOperation.Delete:
					Beltaro.Operacional.CadastroBase.BV.Loja.LjvLoja lJVLOJA1 = new Beltaro.Operacional.CadastroBase.BV.Loja.LjvLoja
						{
							Bairro = entity.Bairro,
							Cep = entity.Cep,
							Cidade = entity.Cidade,
							CodLoja = entity.CodLoja,
							Complemento = entity.Complemento,
							DataAtualizacao = entity.DataAtualizacao,
							DataCadastro = entity.DataCadastro,
							Ddd = entity.Ddd,
							DescBandeiraRede = entity.DescBandeiraRede,
							DescLoja = entity.DescLoja,
							DescPais = entity.DescPais,
							DescUf = entity.DescUf,
							IdBandeiraRede = entity.IdBandeiraRedeLoja,
							IdCep = entity.IdCep,
							IdFilialPfj = entity.IdFilialPfj,
							IdGpecon = entity.IdGpecon,
							IdLjvCanalVenda = entity.IdLjvCanalVenda,
							IdLoja = entity.IdLoja,
							IdRegiaoComercial = entity.IdRegiaoComercial,
							IdStkDeposito = entity.IdStkDeposito,
							InativoLoja = entity.InativoLoja,
							IndicaEcommerce = entity.IndicaEcommerce,
							IndicaFranquia = entity.IndicaFranquia,
							IndicaSomenteCrm = entity.IndicaSomenteCrm,
							Logradouro = entity.Logradouro,
							Numero = entity.Numero,
							Telefone = entity.Telefone,
							TipoLogradouro = entity.TipoLogradouro,
						};
					// Original is null because a delete has no prior state to compare against.
					entityChanges.Add(new Beltaro.Data.EntityChange() { Entity = lJVLOJA1, Original = null, Operation = System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, Representation = null, Mark = "serviceContext1" });
				break;
				// Only the insert branch keeps the local entity in Representation and registers a
				// refresh key, pairing the local instance with the key name IdLoja on both sides.
				case System.ServiceModel.DomainServices.Server.ChangeOperation.Insert:
					Beltaro.Operacional.CadastroBase.BV.Loja.LjvLoja lJVLOJA2 = new Beltaro.Operacional.CadastroBase.BV.Loja.LjvLoja
						{
							Bairro = entity.Bairro,
							Cep = entity.Cep,
							Cidade = entity.Cidade,
							CodLoja = entity.CodLoja,
							Complemento = entity.Complemento,
							DataAtualizacao = entity.DataAtualizacao,
							DataCadastro = entity.DataCadastro,
							Ddd = entity.Ddd,
							DescBandeiraRede = entity.DescBandeiraRede,
							DescLoja = entity.DescLoja,
							DescPais = entity.DescPais,
							DescUf = entity.DescUf,
							IdBandeiraRede = entity.IdBandeiraRedeLoja,
							IdCep = entity.IdCep,
							IdFilialPfj = entity.IdFilialPfj,
							IdGpecon = entity.IdGpecon,
							IdLjvCanalVenda = entity.IdLjvCanalVenda,
							IdLoja = entity.IdLoja,
							IdRegiaoComercial = entity.IdRegiaoComercial,
							IdStkDeposito = entity.IdStkDeposito,
							InativoLoja = entity.InativoLoja,
							IndicaEcommerce = entity.IndicaEcommerce,
							IndicaFranquia = entity.IndicaFranquia,
							IndicaSomenteCrm = entity.IndicaSomenteCrm,
							Logradouro = entity.Logradouro,
							Numero = entity.Numero,
							Telefone = entity.Telefone,
							TipoLogradouro = entity.TipoLogradouro,
						};
					entityChanges.Add(new Beltaro.Data.EntityChange() { Entity = lJVLOJA2, Original = null, Operation = System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, Representation = entity, Mark = "serviceContext1" });
					// At this point entityChanges holds exactly the one insert entry, so the loop
					// adds the IdLoja pair once.
					foreach (Beltaro.Data.EntityChange entityChange in entityChanges)
					{
						entityChange.KeysForRefresh.Add("IdLoja", "IdLoja");
					}
				break;
				// An update copies the current values into one object and, when available, the
				// original values into a second, so the receiver gets both states.
				case System.ServiceModel.DomainServices.Server.ChangeOperation.Update:
					Beltaro.Operacional.CadastroBase.BV.Loja.LjvLoja lJVLOJA3 = new Beltaro.Operacional.CadastroBase.BV.Loja.LjvLoja
						{
							Bairro = entity.Bairro,
							Cep = entity.Cep,
							Cidade = entity.Cidade,
							CodLoja = entity.CodLoja,
							Complemento = entity.Complemento,
							DataAtualizacao = entity.DataAtualizacao,
							DataCadastro = entity.DataCadastro,
							Ddd = entity.Ddd,
							DescBandeiraRede = entity.DescBandeiraRede,
							DescLoja = entity.DescLoja,
							DescPais = entity.DescPais,
							DescUf = entity.DescUf,
							IdBandeiraRede = entity.IdBandeiraRedeLoja,
							IdCep = entity.IdCep,
							IdFilialPfj = entity.IdFilialPfj,
							IdGpecon = entity.IdGpecon,
							IdLjvCanalVenda = entity.IdLjvCanalVenda,
							IdLoja = entity.IdLoja,
							IdRegiaoComercial = entity.IdRegiaoComercial,
							IdStkDeposito = entity.IdStkDeposito,
							InativoLoja = entity.InativoLoja,
							IndicaEcommerce = entity.IndicaEcommerce,
							IndicaFranquia = entity.IndicaFranquia,
							IndicaSomenteCrm = entity.IndicaSomenteCrm,
							Logradouro = entity.Logradouro,
							Numero = entity.Numero,
							Telefone = entity.Telefone,
							TipoLogradouro = entity.TipoLogradouro,
						};
					// If the caller passes no original (null), Original is left null instead of
					// being built from empty data.
					Beltaro.Operacional.CadastroBase.BV.Loja.LjvLoja lJVLOJA4 = original != null ? new Beltaro.Operacional.CadastroBase.BV.Loja.LjvLoja
						{
							Bairro = original.Bairro,
							Cep = original.Cep,
							Cidade = original.Cidade,
							CodLoja = original.CodLoja,
							Complemento = original.Complemento,
							DataAtualizacao = original.DataAtualizacao,
							DataCadastro = original.DataCadastro,
							Ddd = original.Ddd,
							DescBandeiraRede = original.DescBandeiraRede,
							DescLoja = original.DescLoja,
							DescPais = original.DescPais,
							DescUf = original.DescUf,
							IdBandeiraRede = original.IdBandeiraRedeLoja,
							IdCep = original.IdCep,
							IdFilialPfj = original.IdFilialPfj,
							IdGpecon = original.IdGpecon,
							IdLjvCanalVenda = original.IdLjvCanalVenda,
							IdLoja = original.IdLoja,
							IdRegiaoComercial = original.IdRegiaoComercial,
							IdStkDeposito = original.IdStkDeposito,
							InativoLoja = original.InativoLoja,
							IndicaEcommerce = original.IndicaEcommerce,
							IndicaFranquia = original.IndicaFranquia,
							IndicaSomenteCrm = original.IndicaSomenteCrm,
							Logradouro = original.Logradouro,
							Numero = original.Numero,
							Telefone = original.Telefone,
							TipoLogradouro = original.TipoLogradouro,
						} : null;
					entityChanges.Add(new Beltaro.Data.EntityChange() { Entity = lJVLOJA3, Original = lJVLOJA4, Operation = System.ServiceModel.DomainServices.Server.ChangeOperation.Update, Representation = null, Mark = "serviceContext1" });
				break;
			}
			// When the operation matches none of the four cases, the list comes back empty and the
			// caller adds nothing.
			return entityChanges;
		}
        /// <summary>
        /// Walks the current RIA ChangeSet and appends a representation for every StkDeposito entry
        /// to the caller's list, which it mutates in place rather than returning a new one.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
		private void SaveBufferRepresentationsOfStkDeposito(List<Beltaro.Data.EntityChange> entityChanges)
		{
			// The `is` test alone would also accept subclasses; the exact type-name check drops
			// any derived type whose runtime name is not "StkDeposito".
			foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry changeSetEntry in this.ChangeSet.ChangeSetEntries.Where(e => e.Entity is StkDeposito && e.Entity.GetType().Name == "StkDeposito"))
			{
				StkDeposito deposito = (StkDeposito)changeSetEntry.Entity;
				// The original is fetched from the ChangeSet only for Update, and null is passed
				// for every other operation. This matches GetRepresentations, which reads original
				// only in its Update branch.
				entityChanges.AddRange(this.GetRepresentations(deposito, this.ChangeSet.GetChangeOperation(deposito) == System.ServiceModel.DomainServices.Server.ChangeOperation.Update ? this.ChangeSet.GetOriginal(deposito) : null, this.ChangeSet.GetChangeOperation(deposito)));
			}
		}
        /// <summary>
        /// Works like the LjvLoja overload, but targets the Beltaro.Operacional StkDeposito type
        /// with seven copied fields, tags every entry "serviceContext0" and uses IdStkDeposito as
        /// the refresh key.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
		private List<Beltaro.Data.EntityChange> GetRepresentations(StkDeposito entity, StkDeposito original, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
		{
			List<Beltaro.Data.EntityChange> entityChanges = new List<Beltaro.Data.EntityChange>();
			switch (operation)
			{
				// No pending operation is sent as an Update with Entity and Original as the same
				// copy, as in the LjvLoja overload.
				case System.ServiceModel.DomainServices.Server.ChangeOperation.None:
					Beltaro.Operacional.CadastroBase.BV.Deposito.StkDeposito sTKDEPOSITO = new Beltaro.Operacional.CadastroBase.BV.Deposito.StkDeposito
						{
							CodDeposito = entity.CodDeposito,
							CtrlStkLocalizacao = entity.CtrlStkLocalizacao,
							CtrlStkLote = entity.CtrlStkLote,
							DescDeposito = entity.DescDeposito,
							IdFilialPfj = entity.IdFilialPfj,
							IdLoja = entity.IdLoja,
							IdStkDeposito = entity.IdStkDeposito,
						};
					entityChanges.Add(new Beltaro.Data.EntityChange() { Entity = sTKDEPOSITO, Original = sTKDEPOSITO, Operation = System.ServiceModel.DomainServices.Server.ChangeOperation.Update, Representation = null, Mark = "serviceContext0" });
				break;
				case System.ServiceModel.DomainServices.Server.ChangeOperation.Delete:
					Beltaro.Operacional.CadastroBase.BV.Deposito.StkDeposito sTKDEPOSITO1 = new Beltaro.Operacional.CadastroBase.BV.Deposito.StkDeposito
						{
							CodDeposito = entity.CodDeposito,
							CtrlStkLocalizacao = entity.CtrlStkLocalizacao,
							CtrlStkLote = entity.CtrlStkLote,
							DescDeposito = entity.DescDeposito,
							IdFilialPfj = entity.IdFilialPfj,
							IdLoja = entity.IdLoja,
							IdStkDeposito = entity.IdStkDeposito,
						};
					// A delete has no Original and no Representation, only the copied values.
					entityChanges.Add(new Beltaro.Data.EntityChange() { Entity = sTKDEPOSITO1, Original = null, Operation = System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, Representation = null, Mark = "serviceContext0" });
				break;
				case System.ServiceModel.DomainServices.Server.ChangeOperation.Insert:
					Beltaro.Operacional.CadastroBase.BV.Deposito.StkDeposito sTKDEPOSITO2 = new Beltaro.Operacional.CadastroBase.BV.Deposito.StkDeposito
						{
							CodDeposito = entity.CodDeposito,
							CtrlStkLocalizacao = entity.CtrlStkLocalizacao,
							CtrlStkLote = entity.CtrlStkLote,
							DescDeposito = entity.DescDeposito,
							IdFilialPfj = entity.IdFilialPfj,
							IdLoja = entity.IdLoja,
							IdStkDeposito = entity.IdStkDeposito,
						};
					// Representation holds the local StkDeposito so the insert entry stays linked
					// to the object the client submitted.
					entityChanges.Add(new Beltaro.Data.EntityChange() { Entity = sTKDEPOSITO2, Original = null, Operation = System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, Representation = entity, Mark = "serviceContext0" });
					// The list holds only this insert entry, so the IdStkDeposito pair is added
					// exactly once.
					foreach (Beltaro.Data.EntityChange entityChange in entityChanges)
					{
						entityChange.KeysForRefresh.Add("IdStkDeposito", "IdStkDeposito");
					}
				break;
				case System.ServiceModel.DomainServices.Server.ChangeOperation.Update:
					Beltaro.Operacional.CadastroBase.BV.Deposito.StkDeposito sTKDEPOSITO3 = new Beltaro.Operacional.CadastroBase.BV.Deposito.StkDeposito
						{
							CodDeposito = entity.CodDeposito,
							CtrlStkLocalizacao = entity.CtrlStkLocalizacao,
							CtrlStkLote = entity.CtrlStkLote,
							DescDeposito = entity.DescDeposito,
							IdFilialPfj = entity.IdFilialPfj,
							IdLoja = entity.IdLoja,
							IdStkDeposito = entity.IdStkDeposito,
						};
					// When SaveBufferRepresentationsOfStkDeposito passes GetOriginal's result and
					// it is null, Original stays null here.
					Beltaro.Operacional.CadastroBase.BV.Deposito.StkDeposito sTKDEPOSITO4 = original != null ? new Beltaro.Operacional.CadastroBase.BV.Deposito.StkDeposito
						{
							CodDeposito = original.CodDeposito,
							CtrlStkLocalizacao = original.CtrlStkLocalizacao,
							CtrlStkLote = original.CtrlStkLote,
							DescDeposito = original.DescDeposito,
							IdFilialPfj = original.IdFilialPfj,
							IdLoja = original.IdLoja,
							IdStkDeposito = original.IdStkDeposito,
						} : null;
					entityChanges.Add(new Beltaro.Data.EntityChange() { Entity = sTKDEPOSITO3, Original = sTKDEPOSITO4, Operation = System.ServiceModel.DomainServices.Server.ChangeOperation.Update, Representation = null, Mark = "serviceContext0" });
				break;
			}
			// An unmatched operation returns an empty list.
			return entityChanges;
		}
        /// <summary>
        /// Passes three empty strings, so no property condition is added and no search is
        /// deserialized. The where clause falls back to "true" and every LCF_AGRUPADOR_REGRA_PFJ
        /// row is projected.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public System.Linq.IQueryable<LookUpLcfAgrupadorRegraPfj> GetAllLookUpLcfAgrupadorRegraPfj()
        {
            return this.GetLookUpLcfAgrupadorRegraPfj(string.Empty, string.Empty, string.Empty);
        }
        /// <summary>
        /// Leaves the property value empty, so only the serialized search (if any) filters;
        /// propertyName alone adds no condition.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public System.Linq.IQueryable<LookUpLcfAgrupadorRegraPfj> GetLookUpLcfAgrupadorRegraPfjByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLcfAgrupadorRegraPfj(propertyName, string.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// Builds a filtered, projected query over LCF_AGRUPADOR_REGRA_PFJ. It starts from an
        /// optional serialized EntitySearch, optionally ANDs in one property condition, turns the
        /// result into a string predicate with parameters, and projects each row into
        /// LookUpLcfAgrupadorRegraPfj. The result is an IQueryable, so nothing runs until the
        /// caller enumerates it.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public System.Linq.IQueryable<LookUpLcfAgrupadorRegraPfj> GetLookUpLcfAgrupadorRegraPfj(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a new one is created whose EdmEntityName names the
            // table; a deserialized search keeps whatever EdmEntityName it carried.
            Beltaro.Tools.EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch) : new Beltaro.Tools.EntitySearch{ EdmEntityName = "LCF_AGRUPADOR_REGRA_PFJ" };
            // EntityName is overwritten in both cases, so a serialized search always ends up
            // labelled with this lookup type.
            entitySearch.EntityName = "LookUpLcfAgrupadorRegraPfj";
            // The value is deserialized only when both propertyName and serializedPropertyValue
            // are non-empty; otherwise it is null and the block below is skipped.
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if(!propertyValue.IsNullOrEmpty())
            {
                // An "&&" Condition is inserted only when expressions already exist. The new
                // Field/Operator/Value triple is therefore ANDed onto the search, and a lone
                // condition does not start with a connector.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&")); 
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing '%' uses Like and anything else uses ==. For example,
                // "CE%" gives Like, while "CE" or the number 5 gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null) && (propertyValue is string) && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string whereExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // With no expressions at all, the translation step is skipped and whereExpression
            // stays empty.
            if(entitySearch.Expressions.Count > 0)
            {
                List<Beltaro.Tools.EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                // The search is wrapped in a one-item list because both helpers take a list; the
                // LookUp type is passed so its property names can be matched during the field
                // replacement.
                var newEntitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfAgrupadorRegraPfj), true);
                // Fills whereExpression by reference and appends the values to parameters, using
                // "it" as the row alias in the generated predicate.
                Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref whereExpression, parameters, "", "it", 0);
            } 
            // An empty predicate is replaced by "true" so the string Where still receives valid
            // input and keeps every row.
            if (whereExpression.IsNullOrEmpty()) whereExpression = "true";
            // Only three columns are projected into the lookup type, so callers see just the code,
            // description and id of each row.
            var lookUpLcfAgrupadorRegraPfj = this.DbContext.LCF_AGRUPADOR_REGRA_PFJ.Where(whereExpression, parameters.ToArray()).Select(entity => new LookUpLcfAgrupadorRegraPfj {
																				CodAgrupadorRegra = entity.COD_AGRUPADOR_REGRA,
																				DescAgrupadorRegra = entity.DESC_AGRUPADOR_REGRA,
																				IdAgrupadorRegra = entity.ID_AGRUPADOR_REGRA}
															);
            return lookUpLcfAgrupadorRegraPfj;
        }
        /// <summary>
        /// Same as GetAllLookUpLcfAgrupadorRegraPfj, but over LCF_INDICADOR_FISCAL_PFJ: empty
        /// arguments give the unfiltered list.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public System.Linq.IQueryable<LookUpLcfIndicadorFiscalPfj> GetAllLookUpLcfIndicadorFiscalPfj()
        {
            return this.GetLookUpLcfIndicadorFiscalPfj(string.Empty, string.Empty, string.Empty);
        }
        /// <summary>
        /// Only the serialized search can filter here, because the property value is always empty.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public System.Linq.IQueryable<LookUpLcfIndicadorFiscalPfj> GetLookUpLcfIndicadorFiscalPfjByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLcfIndicadorFiscalPfj(propertyName, string.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// Follows the same build steps as GetLookUpLcfAgrupadorRegraPfj for
        /// LCF_INDICADOR_FISCAL_PFJ. It differs only in the table, the label and a two-field
        /// projection with no code column.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public System.Linq.IQueryable<LookUpLcfIndicadorFiscalPfj> GetLookUpLcfIndicadorFiscalPfj(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            Beltaro.Tools.EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch) : new Beltaro.Tools.EntitySearch{ EdmEntityName = "LCF_INDICADOR_FISCAL_PFJ" };
            entitySearch.EntityName = "LookUpLcfIndicadorFiscalPfj";
            // propertyName is ignored unless a serialized value accompanies it.
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if(!propertyValue.IsNullOrEmpty())
            {
                // The && connector appears only when the deserialized search already has
                // expressions.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&")); 
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A '%' inside a string value turns the comparison into Like, for example
                // "SIMPLES%", and otherwise it stays ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null) && (propertyValue is string) && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string whereExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if(entitySearch.Expressions.Count > 0)
            {
                List<Beltaro.Tools.EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                var newEntitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfIndicadorFiscalPfj), true);
                // The filter is rendered with the "it" alias and collected parameters, as in the
                // other lookups.
                Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref whereExpression, parameters, "", "it", 0);
            } 
            // "true" stands in for a missing predicate, so an unfiltered call returns all rows.
            if (whereExpression.IsNullOrEmpty()) whereExpression = "true";
            // Projects only the id and description.
            var lookUpLcfIndicadorFiscalPfj = this.DbContext.LCF_INDICADOR_FISCAL_PFJ.Where(whereExpression, parameters.ToArray()).Select(entity => new LookUpLcfIndicadorFiscalPfj {
																				IdIndicadorFiscalPfj = entity.ID_INDICADOR_FISCAL_PFJ,
																				DescIndicadorFiscalPfj = entity.DESC_INDICADOR_FISCAL_PFJ}
															);
            return lookUpLcfIndicadorFiscalPfj;
        }
        /// <summary>
        /// Calls the full method with empty arguments, so the result covers all
        /// LCF_REGIME_TRIBUTARIO rows.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public System.Linq.IQueryable<LookUpLcfRegimeTributario> GetAllLookUpLcfRegimeTributario()
        {
            return this.GetLookUpLcfRegimeTributario(string.Empty, string.Empty, string.Empty);
        }
        /// <summary>
        /// The property value is forced empty, so only serializedEntitySearch narrows the result.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public System.Linq.IQueryable<LookUpLcfRegimeTributario> GetLookUpLcfRegimeTributarioByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLcfRegimeTributario(propertyName, string.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// Uses the same filter construction as the other lookups, over LCF_REGIME_TRIBUTARIO.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public System.Linq.IQueryable<LookUpLcfRegimeTributario> GetLookUpLcfRegimeTributario(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // EdmEntityName is set only on a newly created search; a deserialized one keeps its
            // own.
            Beltaro.Tools.EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch) : new Beltaro.Tools.EntitySearch{ EdmEntityName = "LCF_REGIME_TRIBUTARIO" };
            entitySearch.EntityName = "LookUpLcfRegimeTributario";
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            // A condition is added only when a value was deserialized and passes the IsNullOrEmpty
            // check.
            if(!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&")); 
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like is chosen only for string values containing '%'.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null) && (propertyValue is string) && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string whereExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if(entitySearch.Expressions.Count > 0)
            {
                List<Beltaro.Tools.EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                // Field replacement uses LookUpLcfRegimeTributario's type, matching the projection
                // below.
                var newEntitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfRegimeTributario), true);
                Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref whereExpression, parameters, "", "it", 0);
            } 
            // The "true" fallback keeps the string Where valid when there is no filter.
            if (whereExpression.IsNullOrEmpty()) whereExpression = "true";
            // COD_REGIME_TRIBUTACAO maps to CodRegimeTributacao, while the id column keeps the
            // "Tributario" spelling as IdRegimeTributario.
            var lookUpLcfRegimeTributario = this.DbContext.LCF_REGIME_TRIBUTARIO.Where(whereExpression, parameters.ToArray()).Select(entity => new LookUpLcfRegimeTributario {
																				CodRegimeTributacao = entity.COD_REGIME_TRIBUTACAO,
																				DescRegimeTributacao = entity.DESC_REGIME_TRIBUTACAO,
																				IdRegimeTributario = entity.ID_REGIME_TRIBUTARIO}
															);
            return lookUpLcfRegimeTributario;
        }
        /// <summary>
        /// Returns every LookUpWGeoEndereco row by passing empty name, value and search to
        /// GetLookUpWGeoEndereco.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public System.Linq.IQueryable<LookUpWGeoEndereco> GetAllLookUpWGeoEndereco()
        {
            return this.GetLookUpWGeoEndereco(string.Empty, string.Empty, string.Empty);
        }
        /// <summary>
        /// Forwards propertyName and the serialized search with an empty property value, so only
        /// the search can filter.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public System.Linq.IQueryable<LookUpWGeoEndereco> GetLookUpWGeoEnderecoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpWGeoEndereco(propertyName, string.Empty, serializedEntitySearch);
        }
	}
}
